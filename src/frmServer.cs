/*
 * Runs first-time setup for the Restaurant program's SQL Server database. On Load the server box
 * is filled with named instances found on the network, and the model box is set to its first
 * entry. Pressing OK writes the entered settings to Resources\ServerName.ini and reads them back
 * into the form's fields. It then creates the database through master, creates every table and
 * seeds the starting rows. Whether ServerName.ini exists is the state that decides if setup runs
 * at all, and the steps must keep their order because each one needs what the one before it made.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;
using Microsoft.Win32;
using System.Data.SqlClient;


namespace Restaurant
{
    public partial class frmServer : System.Windows.Forms.Form
    {

        /// <summary>
        /// Settings read back from ServerName.ini by StartUp, in the same order ServerSave writes
        /// them: server, database, user, password, model. All five start empty, and a field stays
        /// null if the file has fewer lines than expected. CreateDatabase does not use these
        /// fields; it reads the controls directly.
        /// </summary>
        string ServerName = "",UserName = "",Password = "",Database = "",Serverrol = "";
            

        #region Constructor

        /// <summary>
        /// Builds the form from the designer layout. That layout also wires btnOK, btnClose and the
        /// Load event to the handlers below, so a renamed handler must be renamed in the designer
        /// file too.
        /// </summary>
        public frmServer()
        {
            // Creates the controls and sets their defaults: database "Restaurant", user "sa", a
            // masked password box, and a model list holding "Server" and "Client". It also hooks
            // up the event handlers.
            InitializeComponent();
        }

        #endregion

        #region Events

        /// <summary>
        /// The existence of ServerName.ini marks setup as done. If the file is present, only a
        /// message is shown and the form stays open. Otherwise the full setup chain runs, and the
        /// form closes when it finishes without an exception.
        /// </summary>
        private void btnOK_Click(System.Object sender, System.EventArgs e)
        {
            // The same path is built in ServerSave and StartUp. If the file location changes, all
            // three places must change together, or the check here will never see the file the
            // others write.
            string filePath = System.Windows.Forms.Application.StartupPath + "\\Resources\\ServerName.ini";
            string folderPath = System.Windows.Forms.Application.StartupPath + "\\Resources";

            // Any earlier run that got as far as writing the file counts as finished, even if
            // later steps threw, so a second click here does no database work.
            if (System.IO.File.Exists(filePath))
            {
                MessageBox.Show("Ready");
            }
            else
            {
                // Writes the file before any database call. Because of this, a later failure still
                // leaves the marker file behind, and the next click skips setup.
                ServerSave();   
                // Reads the file just written back into the string fields. It opens the same path,
                // so it depends on ServerSave having created the Resources folder and the file.
                StartUp();

                // Creates the database first, since the table and row steps that follow need it to
                // exist. If CREATE DATABASE throws, for example because the name is already taken,
                // the SqlException leaves this handler before DbRestore, TableInsert or Close run.
                CreateDatabase();
                // Tables are created before TableInsert, because every seed statement there
                // inserts into a table that must already exist.
                DbRestore();
                // Runs last among the database steps. Its tblUser row points at UserGroupId 1, and
                // tblLedger rows point at account group ids, so it relies on DbRestore having
                // created those tables.
                TableInsert();

                MessageBox.Show("Ready");
                // Closing here only happens when every step above returned without an exception.
                this.Close();
            }
    

        }

        /// <summary>
        /// Adds an Allow rule giving full control of the folder at fullPath to the well-known
        /// Everyone identity. The rule is inherited by files and subfolders. The caller must have
        /// the right to change the folder's access control list, or the calls throw.
        /// </summary>
        private void GrantAccess(string fullPath)
        {
            // The folder must already exist. GetAccessControl reads the current security
            // descriptor so the new rule is added to it rather than replacing it.
            DirectoryInfo dInfo = new DirectoryInfo(fullPath);
            DirectorySecurity dSecurity = dInfo.GetAccessControl();
            // WorldSid is the built-in Everyone group. ObjectInherit and ContainerInherit apply
            // the rule to files and subfolders, and NoPropagateInherit stops that inheritance
            // after the folder's direct children.
            dSecurity.AddAccessRule(new FileSystemAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null),
                FileSystemRights.FullControl, InheritanceFlags.ObjectInherit |
                InheritanceFlags.ContainerInherit, PropagationFlags.NoPropagateInherit,
                AccessControlType.Allow));
            // The rule only takes effect when the changed descriptor is written back to the
            // folder.
            dInfo.SetAccessControl(dSecurity);
        }

        /// <summary>
        /// Writes the five settings as five lines, one value per line, in the order StartUp reads
        /// them. Any exception is caught and shown, so btnOK_Click always goes on to StartUp
        /// whether or not the write worked.
        /// </summary>
        public void ServerSave()
        {
            try
            {

                string folderPath = System.Windows.Forms.Application.StartupPath + "\\Resources";

                // The Resources folder may not exist on a first install. StreamWriter does not
                // create folders, so the folder is made first.
                if (System.IO.Directory.Exists(folderPath) == false)
                {
                    System.IO.Directory.CreateDirectory(folderPath);
                }

                string filePath = System.Windows.Forms.Application.StartupPath + "\\Resources\\ServerName.ini";


                // Opening with only a path overwrites any existing file rather than adding to it,
                // so each save leaves exactly the five lines below.
                System.IO.StreamWriter World = new System.IO.StreamWriter(filePath);
                // Line order is the file format. For example, server "PC1\SQLEXPRESS", database
                // "Restaurant" and user "sa" become lines one, two and three, followed by the
                // password and then "Server" or "Client".
                World.WriteLine(cboServerName.Text);
                World.WriteLine(txtDatabase.Text);
                World.WriteLine(txtUserName.Text);
                World.WriteLine(txtPassword.Text);
                // cboServerModel is a DropDownList, so its text is always one of its two items.
                // Load selects index 0 ("Server") unless the user picks "Client".
                World.WriteLine(cboServerModel.Text);
                // Closing flushes the buffered lines to disk. StartUp, called right after, only
                // sees the full contents once this has run.
                World.Close();

            }
            catch (Exception ex)
            {
                // Only the message text is shown. Nothing is rethrown, so the caller cannot tell
                // that saving failed.
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Loads the five lines of ServerName.ini back into the form's string fields. A missing
        /// file makes the StreamReader constructor throw, and that exception is not caught here.
        /// </summary>
        public void StartUp()
        {
            string filePath = System.Windows.Forms.Application.StartupPath + "\\Resources\\ServerName.ini";

            System.IO.StreamReader st = new System.IO.StreamReader(filePath);
            // ReadLine returns null once the end of the file is reached. With a three-line file,
            // for example, Password and Serverrol would be null.
            ServerName = st.ReadLine();
            Database = st.ReadLine();
            UserName = st.ReadLine();
            Password = st.ReadLine();
            Serverrol = st.ReadLine();
        }


        /// <summary>
        /// Connects to the master database on the server typed or picked in cboServerName, using
        /// the login "sa" and the password box. It then issues CREATE DATABASE for the name in
        /// txtDatabase. An existing database, a bad login or an unreachable server each surface as
        /// an exception thrown out of this method.
        /// </summary>
        public void CreateDatabase()
        {
            SqlConnection myConnection = new SqlConnection();
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
            builder.DataSource = cboServerName.Text;
            // CREATE DATABASE has to run from an existing database, and master is always present
            // on a SQL Server instance. The new database is not the target of this connection.
            builder.InitialCatalog = "master";
            builder.UserID = "sa";
            builder.Password = txtPassword.Text;
            myConnection.ConnectionString = builder.ConnectionString;
            myConnection.Open();
            string CommandText;
            // The name cannot be passed as a parameter, so it is placed inside square brackets.
            // Each "]" is doubled so the name cannot end the identifier early. For example, My]Db
            // becomes [My]]Db]. An empty name produces [] and is rejected by the server.
            CommandText = "CREATE DATABASE  [" + txtDatabase.Text.Replace("]", "]]") + "] ";
            SqlCommand  myCommand = new SqlCommand(CommandText, myConnection);
            // ExecuteNonQuery throws a SqlException when the server refuses the statement. Nothing
            // in this method catches it.
            myCommand.ExecuteNonQuery();

        }

        /// <summary>
        /// Seeds the starting rows: an admin user group, an admin user, eleven account groups and
        /// seven ledgers. Each INSERT sits behind IF NOT EXISTS on the whole table, so a table that
        /// already has any row is left untouched and running this again adds nothing.
        /// </summary>
        public void TableInsert()
        {
            int i = 0;
            bool rowsAffected = false;
            // clsRestaurant runs each statement. Which connection it uses is set inside that
            // class, not here.
            Class.clsRestaurant cls = new Class.clsRestaurant();
            string sqlCommand = "";
       

                    // 'True' is converted by SQL Server to bit 1 for the permission and Active
                    // columns. UserGroupId is an IDENTITY column, so in a table just created by
                    // DbRestore this first row gets id 1.
                    sqlCommand = "IF NOT EXISTS(SELECT * FROM [tblUserGroup]) INSERT INTO [tblUserGroup]([UserGroup],[Department],[Permissions],[View],[New],[Edit],[Delete],[Print],[Active]) VALUES('ADMIN','ADMINISTRATION','','True','True','True','True','True','True')";
                    i = cls.ExecuteQuery(sqlCommand);
                    if (i != 0) rowsAffected = true;

                    // UserGroupId 1 ties the admin user to the ADMIN group inserted just above.
                    // This only holds when that group received identity value 1, as it does in a
                    // freshly created tblUserGroup.
                    sqlCommand = "IF NOT EXISTS(SELECT * FROM [tblUser]) INSERT INTO [tblUser](Name,UserName,Password,UserGroupId,Active) VALUES('Administrator','admin','admin',1,'True')";
                    i = cls.ExecuteQuery(sqlCommand);
                    if (i != 0) rowsAffected = true;

                    // tblAccountGroup has no IDENTITY column, so ids 1 to 11 are given explicitly.
                    // SortOrder matches the id in each row. The tblLedger rows below refer to
                    // these ids.
                    sqlCommand = "IF NOT EXISTS(SELECT * FROM [tblAccountGroup]) INSERT INTO [tblAccountGroup]([AccountGroupId],[AccountGroup],[Nature],[SortOrder],[Active]) VALUES(1,'CASH-IN-HAND','Asset',1,'True'),(2,'BANK','Asset',2,'True'),(3,'SALES ACCOUNTS','Income',3,'True'),(4,'PURCHASE ACCOUNTS','Expense',4,'True'),(5,'DUTIES & TAXES','Liability',5,'True'),(6,'DIRECT EXPENSES','Expense',6,'True'),(7,'INDIRECT EXPENSES','Expense',7,'True'),(8,'DIRECT INCOMES','Income',8,'True'),(9,'INDIRECT INCOMES','Income',9,'True'),(10,'CUSTOMER','Asset',10,'True'),(11,'SUPPLIER','Liability',11,'True')";
                    i = cls.ExecuteQuery(sqlCommand);
                    if (i != 0) rowsAffected = true;

                    // Each ledger's AccountGroupId and AccountGroup name must match a row above.
                    // For example, SALES uses 3 with 'SALES ACCOUNTS', and both SERVICE TAX (14)
                    // and VAT COLLECTED (35) use 5 with 'DUTIES & TAXES'. LedgerId equals
                    // SortOrder in every row.
                    sqlCommand = "IF NOT EXISTS(SELECT * FROM [tblLedger]) INSERT INTO [tblLedger]([LedgerId],[LedgerName],[AliasName],[AccountGroupId],[AccountGroup],[CreditDays],[LedgerType],[SortOrder],[Active]) VALUES(1,'CASH','CASH',1,'CASH-IN-HAND',0,0,1,'True'),(2,'PURCHASE','PURCHASE',4,'PURCHASE ACCOUNTS',0,0,2,'True'),(3,'SALES','SALES',3,'SALES ACCOUNTS',0,0,3,'True'),(14,'SERVICE TAX','SERVICE TAX',5,'DUTIES & TAXES',0,0,14,'True'),(35,'VAT COLLECTED','VAT COLLECTED',5,'DUTIES & TAXES',0,0,35,'True'),(100,'CUSTOMER','CUSTOMER',10,'CUSTOMER',0,1,100,'True'),(101,'SUPPLIER','SUPPLIER',11,'SUPPLIER',0,0,101,'True')";
                    i = cls.ExecuteQuery(sqlCommand);
                    if (i != 0) rowsAffected = true;
                    
                    }


        /// <summary>
        /// Creates every application table in the new database through clsRestaurant, one CREATE
        /// TABLE statement at a time, then calls CreateProcedure. Each statement is guarded by a
        /// check on INFORMATION_SCHEMA.TABLES, so running this against a database that already has
        /// some tables only creates the missing ones.
        /// </summary>
        public void DbRestore()
        {
            int i = 0;
            bool rowsAffected = false;
            Class.clsRestaurant cls = new Class.clsRestaurant();
            string sqlCommand = "";
            // The guard compares TABLE_NAME alone, so a table of the same name in any schema
            // counts as existing and the CREATE is skipped.
            sqlCommand = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblUserGroup') CREATE TABLE [dbo].[tblUserGroup]([UserGroupId] [int] IDENTITY(1,1) NOT NULL,[UserGroup] [nvarchar](50) NOT NULL,[Department] [nvarchar](50) NULL,	[Permissions] [nvarchar](500) NULL,	[View] [bit] NULL,[New] [bit] NULL,	[Edit] [bit] NULL,	[Delete] [bit] NULL,[Print] [bit] NULL,	[Active] [bit] NULL)";
            i = cls.ExecuteQuery(sqlCommand);
            if (i != 0) rowsAffected = true;

            sqlCommand = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblUser') CREATE TABLE [dbo].[tblUser]([UserId] [int] IDENTITY(1,1) NOT NULL,	[Name] [nvarchar](100) NULL,[UserName] [nvarchar](50) NULL,	[Password] [nvarchar](50) NULL,	[UserGroupId] [int] NULL,[Active] [bit] NULL)";
            i = cls.ExecuteQuery(sqlCommand);
            if (i != 0) rowsAffected = true;

            sqlCommand = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblApplicationSettings') CREATE TABLE [dbo].[tblApplicationSettings]([KeyId] [int] IDENTITY(1,1) NOT NULL,[KeyName] [nvarchar](50) NULL,[KeyValue] [nvarchar](100) NULL)";
            i = cls.ExecuteQuery(sqlCommand);
            if (i != 0) rowsAffected = true;

            sqlCommand = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblAccount') CREATE TABLE [dbo].[tblAccount]([MainId] [int] IDENTITY(1,1) NOT NULL,[SubId] [int] NULL,[TrId] [int] NULL,[TrNo] [nvarchar](50) NULL,[TrDate] [datetime] NULL,	[TrType] [nvarchar](50) NULL,[DrLId] [int] NULL,[CrLId] [int] NULL,[Particulars] [nvarchar](200) NULL,[CrDr] [int] NULL,[AmountD] [decimal](18, 2) NULL,[AmountC] [decimal](18, 2) NULL,[Narration] [nvarchar](200) NULL,[UserNarration] [nvarchar](200) NULL,[UserId] [int] NULL,[RoomId] [int] NULL)";
            i = cls.ExecuteQuery(sqlCommand);
            if (i != 0) rowsAffected = true;

            // AccountGroupId has no IDENTITY here, so TableInsert must supply its values, which it
            // does as 1 to 11.
            sqlCommand = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblAccountGroup') CREATE TABLE [dbo].[tblAccountGroup]([AccountGroupId] [int] NOT NULL,[AccountGroup] [nvarchar](50) NULL,[Nature] [nvarchar](50) NULL,[SortOrder] [int] NULL,[Active] [bit] NULL)";
            i = cls.ExecuteQuery(sqlCommand);
            if (i != 0) rowsAffected = true;

            sqlCommand = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblBillSettle') CREATE TABLE [dbo].[tblBillSettle]([SalesId] [nvarchar](50) NULL,[PaymentMode] [nvarchar](500) NULL,[BillSettleCash] [decimal](18, 2) NULL,[Change] [decimal](18, 2) NULL,[BankName] [nvarchar](500) NULL,[BankId] [nvarchar](500) NULL,[CardNo] [nvarchar](500) NULL,[VoucherAmount] [decimal](18, 2) NULL,[VoucherName] [nvarchar](500) NULL,[VoucherNo] [nvarchar](500) NULL,[MixedBankAmount] [decimal](18, 2) NULL,[MixedBankName] [nvarchar](500) NULL,[MixedCardNo] [nvarchar](500) NULL,[MixedCash] [decimal](18, 2) NULL,[MixedCredit] [nvarchar](500) NULL,[MixedVoucherAmount] [decimal](18, 2) NULL,[MixedVoucherName] [nvarchar](500) NULL,[MixedVoucherNo] [nvarchar](500) NULL,[Status] [nvarchar](500) NULL)";
            i = cls.ExecuteQuery(sqlCommand);
            if (i != 0) rowsAffected = true;

            sqlCommand = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblCategory') CREATE TABLE [dbo].[tblCategory]([CategoryId] [int] IDENTITY(1,1) NOT NULL,	[Category] [nvarchar](50) NULL,	[Description] [nvarchar](100) NULL,	[KOTPrinter] [nvarchar](4000) NULL,	[PurchaseItem] [bit] NULL,	[SalesItem] [bit] NULL,	[Active] [bit] NULL,[SubCategoryId] [int] NULL,	[SubCategory] [nvarchar](50) NULL,	[GroupId] [int] NULL,[MaxNo] [int] NULL,[LocalLanguage] [nvarchar](4000) NULL)";
            i = cls.ExecuteQuery(sqlCommand);
            if (i != 0) rowsAffected = true;

            sqlCommand = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblChair') CREATE TABLE [dbo].[tblChair]([ChairId] [int] IDENTITY(1,1) NOT NULL,[TableId] [int] NULL,	[Table] [nvarchar](500) NULL,[ChairName] [nvarchar](500) NULL,[Status] [nvarchar](500) NULL)";
            i = cls.ExecuteQuery(sqlCommand);
            if (i != 0) rowsAffected = true;

            sqlCommand = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblCompanySettings') CREATE TABLE [dbo].[tblCompanySettings]([CompanyId] [int] IDENTITY(1,1) NOT NULL,[CompanyName] [nvarchar](500) NULL,	[AddressLine1] [nvarchar](4000) NULL,[AddressLine2] [nvarchar](4000) NULL,[AddressLine3] [nvarchar](4000) NULL,	[City] [nvarchar](500) NULL,[PhoneNumber] [nvarchar](50) NULL,[MobileNumber] [nvarchar](50) NULL,[Email] [nvarchar](500) NULL,[Website] [nvarchar](500) NULL,[VATNo] [nvarchar](500) NULL,[CSTNo] [nvarchar](500) NULL,	[PANNo] [nvarchar](500) NULL,[FinYearSettingsDate] [datetime] NULL,	[FinYearEndingDate] [datetime] NULL,[Status] [nvarchar](50) NULL,[Debut] [nvarchar](50) NULL)";
            i = cls.ExecuteQuery(sqlCommand);
            if (i != 0) rowsAffected = true;

            sqlCommand = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblCostCenter') CREATE TABLE [dbo].[tblCostCenter]([CostCenterId] [int] IDENTITY(1,1) NOT NULL,[CostCenter] [nvarchar](50) NULL,[Description] [nvarchar](100) NULL,[Active] [bit] NULL)";
            i = cls.ExecuteQuery(sqlCommand);
            if (i != 0) rowsAffected = true;

            sqlCommand = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblCounter') CREATE TABLE [dbo].[tblCounter]([CounterId] [int] IDENTITY(1,1) NOT NULL,[Counter] [nvarchar](50) NULL,[Description] [nvarchar](100) NULL,[Active] [bit] NULL,[Type] [nvarchar](500) NULL)";
            i = cls.ExecuteQuery(sqlCommand);
            if (i != 0) rowsAffected = true;

            sqlCommand = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblDiscount') CREATE TABLE [dbo].[tblDiscount]([Id] [int] IDENTITY(1,1) NOT NULL,	[UserId] [nvarchar](50) NULL,[DiscountPwd] [nvarchar](500) NULL,[DiscountDate] [datetime] NULL,	[Status] [nvarchar](500) NULL)";
            i = cls.ExecuteQuery(sqlCommand);
            if (i != 0) rowsAffected = true;

            sqlCommand = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblEndOfYear') CREATE TABLE [dbo].[tblEndOfYear]([EndofYearId] [int] IDENTITY(1,1) NOT NULL,[CompanyCode] [nvarchar](4000) NULL,[Startdate] [datetime] NULL,[Enddate] [datetime] NULL,[Status] [nvarchar](50) NULL)";
            i = cls.ExecuteQuery(sqlCommand);
            if (i != 0) rowsAffected = true;

            sqlCommand = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblFeedback') CREATE TABLE [dbo].[tblFeedback]([FeedbackId] [int] IDENTITY(1,1) NOT NULL,[OrderId] [int] NULL,[Name] [nvarchar](500) NULL,[Mobile] [nvarchar](500) NULL,[Email] [nvarchar](500) NULL,	[Rating] [decimal](18, 2) NULL)";
            i = cls.ExecuteQuery(sqlCommand);
            if (i != 0) rowsAffected = true;

            sqlCommand = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblFinancialYearSetting') CREATE TABLE [dbo].[tblFinancialYearSetting]([CompanyId] [int] NULL,[CompanyName] [nvarchar](500) NULL,[FinancialYearFrom] [datetime] NULL,	[FinancilaYearTo] [datetime] NULL,[Status] [nvarchar](50) NULL)";
            i = cls.ExecuteQuery(sqlCommand);
            if (i != 0) rowsAffected = true;

            sqlCommand = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblItem') CREATE TABLE [dbo].[tblItem]([ItemId] [int] IDENTITY(1,1) NOT NULL,	[ItemCode] [nvarchar](50) NULL,	[ItemName] [nvarchar](100) NULL,[CategoryId] [int] NULL,[Category] [nvarchar](50) NULL,	[PRate] [decimal](18, 2) NULL,[SRate] [decimal](18, 2) NULL,[MRP] [decimal](18, 2) NULL,[ParcelRate] [decimal](18, 2) NULL,[ACRate] [decimal](18, 2) NULL,[PriceListId] [int] NULL,	[CounterId] [int] NULL,	[CostCenterId] [int] NULL,[InputTax] [decimal](18, 2) NULL,	[OutPutTax] [decimal](18, 2) NULL,[CST] [decimal](18, 2) NULL,[SalesInc] [bit] NULL,[PurchaseInc] [bit] NULL,[Description] [nvarchar](100) NULL,[Active] [bit] NULL,[MappedId] [nvarchar](50) NULL,[PackingItem] [nvarchar](50) NULL,[Barcode] [nvarchar](50) NULL,[Class] [nvarchar](500) NULL,[CompoundItem] [nvarchar](50) NULL,	[OpeningStock] [decimal](18, 2) NULL,[ServiceTax] [bit] NULL,[SubCategoryId] [int] NULL,[SubCategory] [nvarchar](50) NULL,[RatePerWeight] [bit] NULL,[AcGst] [decimal](18, 2) NULL,	[AcGstSalesInc] [bit] NULL,	[ParcelGst] [decimal](18, 2) NULL,[ParcelGstSalesInc] [bit] NULL,[LocalLanguage] [nvarchar](500) NULL,[LocalLanguage1] [nvarchar](500) NULL,[Vajba] [bit] NULL,	[Unit] [nvarchar](50) NULL,	[DiscountItem] [bit] NULL,[Cess] [decimal](18, 2) NULL,[Image] [nvarchar](4000) NULL)";
            i = cls.ExecuteQuery(sqlCommand);
            if (i != 0) rowsAffected = true;

            sqlCommand = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblItemNarration') CREATE TABLE [dbo].[tblItemNarration]([NarrationId] [int] IDENTITY(1,1) NOT NULL,	[Narration] [nvarchar](50) NULL,[Code] [nvarchar](50) NULL)";
            i = cls.ExecuteQuery(sqlCommand);
            if (i != 0) rowsAffected = true;

            sqlCommand = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblLanguageSettings') CREATE TABLE [dbo].[tblLanguageSettings]([LanguageId] [int] IDENTITY(1,1) NOT NULL,	[Language] [nvarchar](500) NULL,[Active] [bit] NULL,[Default] [bit] NULL)";
            i = cls.ExecuteQuery(sqlCommand);
            if (i != 0) rowsAffected = true;

            // LedgerId is a plain int NOT NULL with no IDENTITY, which is why TableInsert writes
            // ledger ids such as 1, 14 and 100 itself.
            sqlCommand = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblLedger') CREATE TABLE [dbo].[tblLedger]([LedgerId] [int] NOT NULL,	[LedgerName] [nvarchar](100) NULL,[AliasName] [nvarchar](200) NULL,[AccountGroupId] [int] NULL,[AccountGroup] [nvarchar](50) NULL,[Type] [nvarchar](50) NULL,[CreditDays] [int] NULL,[LedgerType] [int] NULL,[SortOrder] [int] NULL,[Active] [bit] NULL,[Address] [nvarchar](200) NULL,	[PhoneNo] [nvarchar](50) NULL,[MobileNo] [nvarchar](50) NULL,[Website] [nvarchar](50) NULL,[Description] [nvarchar](200) NULL,[TRN] [nvarchar](500) NULL)";
            i = cls.ExecuteQuery(sqlCommand);
            if (i != 0) rowsAffected = true;

            sqlCommand = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblLog') CREATE TABLE [dbo].[tblLog]([LogId] [int] IDENTITY(1,1) NOT NULL,[Date] [datetime] NULL,[TrType] [nvarchar](50) NULL,[TrNo] [nvarchar](50) NULL,[Activity] [nvarchar](50) NULL,[UserId] [int] NULL)";
            i = cls.ExecuteQuery(sqlCommand);
            if (i != 0) rowsAffected = true;

            sqlCommand = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblOrder') CREATE TABLE [dbo].[tblOrder]([OrderId] [int] IDENTITY(1,1) NOT NULL,[OrderDate] [datetime] NULL,[OrderNo] [int] NULL,[AutoNumber] [int] NULL,[OrderType] [nvarchar](50) NULL,[CostCenterId] [int] NULL,[CostCenter] [nvarchar](50) NULL,[RoomId] [int] NULL,[Room] [nvarchar](50) NULL,[LedgerId] [int] NULL,[Ledger] [nvarchar](50) NULL,[TableId] [int] NULL,[Table] [nvarchar](50) NULL,[PriceListId] [int] NULL,[PriceList] [nvarchar](50) NULL,[CounterId] [int] NULL,[Counter] [nvarchar](100) NULL,[Amount] [decimal](18, 2) NULL,[Narration] [nvarchar](100) NULL,[UserId] [int] NULL,[Priority] [int] NULL,[Ready] [bit] NULL,[Processed] [bit] NULL,[Date] [datetime] NULL,[Cancelled] [bit] NULL,[PAX] [nvarchar](50) NULL,[Type] [nvarchar](50) NULL,[WaiterId] [int] NULL,[WaiterName] [nvarchar](500) NULL,[ServiceCharge] [decimal](18, 2) NULL,[ServiceChargePer] [decimal](18, 2) NULL,[ChairId] [int] NULL)";
            i = cls.ExecuteQuery(sqlCommand);
            if (i != 0) rowsAffected = true;

            sqlCommand = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblOrderChairDetail') CREATE TABLE [dbo].[tblOrderChairDetail]([OrderChairId] [int] IDENTITY(1,1) NOT NULL,[OrderId] [int] NULL,[ChairId] [int] NULL,[ChairName] [nvarchar](500) NULL,[Status] [nvarchar](50) NULL)";
            i = cls.ExecuteQuery(sqlCommand);
            if (i != 0) rowsAffected = true;

            sqlCommand = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblOrderDetail') CREATE TABLE [dbo].[tblOrderDetail]([OrderId] [int] NULL,[ItemId] [int] NULL,[CategoryId] [int] NULL,[ItemCode] [nvarchar](50) NULL,[ItemName] [nvarchar](100) NULL,[Qty] [decimal](18, 3) NULL,[Rate] [decimal](18, 2) NULL,[Amount] [decimal](18, 2) NULL,[Narration] [nvarchar](100) NULL,[TableName] [nvarchar](50) NULL,[WaiterName] [nvarchar](50) NULL,[LocalLanguage] [nvarchar](500) NULL,[OrderDetailId] [int] IDENTITY(1,1) NOT NULL,[Order] [int] NULL,[LocalLanguage1] [nvarchar](500) NULL)";
            i = cls.ExecuteQuery(sqlCommand);
            if (i != 0) rowsAffected = true;

            sqlCommand = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblPack') CREATE TABLE [dbo].[tblPack]([PackId] [int] IDENTITY(1,1) NOT NULL,[PackedItemId] [int] NULL,[PackedItemCode] [nvarchar](50) NULL,[PackedItemName] [nvarchar](100) NULL,[SRate] [decimal](18, 2) NULL,[OutputTax] [decimal](18, 2) NULL)";
            i = cls.ExecuteQuery(sqlCommand);
            if (i != 0) rowsAffected = true;

            sqlCommand = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblPackDetail') CREATE TABLE [dbo].[tblPackDetail]([PackId] [int] NULL,[PackingItemId] [int] NULL,[PackingItemCode] [nvarchar](50) NULL,[PackingItemName] [nvarchar](100) NULL,[Qty] [decimal](18, 3) NULL,[PRate] [decimal](18, 2) NULL,[InputTax] [decimal](18, 2) NULL)";
            i = cls.ExecuteQuery(sqlCommand);
            if (i != 0) rowsAffected = true;

            sqlCommand = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblPermission') CREATE TABLE [dbo].[tblPermission]([PermissionId] [int] IDENTITY(1,1) NOT NULL,[Permission] [nvarchar](100) NULL,[UserGroupId] [int] NULL,[CREATE] [bit] NULL,[UPDATE] [bit] NULL,[DELETE] [bit] NULL,[CANCEL] [bit] NULL,[VIEW] [bit] NULL,[PRINT] [bit] NULL,[Active] [bit] NULL)";
            i = cls.ExecuteQuery(sqlCommand);
            if (i != 0) rowsAffected = true;

            sqlCommand = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblPhysicalStock') CREATE TABLE [dbo].[tblPhysicalStock]([PhysicalStockId] [int] NULL,[ItemId] [int] NULL,[ItemCode] [nvarchar](500) NULL,[ItemName] [nvarchar](500) NULL,[QuantityInHand] [decimal](18, 2) NULL,[ActualQuantity] [decimal](18, 2) NULL)";
            i = cls.ExecuteQuery(sqlCommand);
            if (i != 0) rowsAffected = true;

            sqlCommand = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblProduction') CREATE TABLE [dbo].[tblProduction]([ProductionId] [int] IDENTITY(1,1) NOT NULL,[ProductionDate] [datetime] NULL,[AutoNumber] [int] NULL,[ProductionNo] [nvarchar](50) NULL,[RowMaterialCost] [decimal](18, 2) NULL,[OtherCost] [decimal](18, 2) NULL,[ProductionCost] [decimal](18, 2) NULL,[Profit] [decimal](18, 2) NULL,[Date] [datetime] NULL,[UserId] [int] NULL)";
            i = cls.ExecuteQuery(sqlCommand);
            if (i != 0) rowsAffected = true;

            sqlCommand = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblPurchase') CREATE TABLE [dbo].[tblPurchase]([PurchaseId] [int] IDENTITY(1,1) NOT NULL,[PurchaseNo] [nvarchar](50) NULL,[AutoNumber] [int] NULL,[PurchaseDate] [datetime] NULL,[PurchaseType] [nvarchar](50) NULL,[MOP] [nvarchar](50) NULL,[CostCenterId] [int] NULL,[CostCenter] [nvarchar](50) NULL,[LedgerId] [int] NULL,[Ledger] [nvarchar](100) NULL,[GrossAmount] [decimal](18, 2) NULL,[Discount] [decimal](18, 2) NULL,[NetAmount] [decimal](18, 2) NULL,[TaxAmount] [decimal](18, 2) NULL,[Amount] [decimal](18, 2) NULL,[BillDiscount] [decimal](18, 2) NULL,[OtherExpense] [decimal](18, 2) NULL,[Roundoff] [decimal](18, 2) NULL,[TotalAmount] [decimal](18, 2) NULL,[Narration] [nvarchar](100) NULL,[UserId] [int] NULL,[Date] [datetime] NULL,[TaxMode] [nvarchar](50) NULL)";
            i = cls.ExecuteQuery(sqlCommand);
            if (i != 0) rowsAffected = true;

            sqlCommand = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblPurchaseDetail') CREATE TABLE [dbo].[tblPurchaseDetail]([PurchaseId] [int] NULL,[ItemId] [int] NULL,[ItemCode] [nvarchar](50) NULL,[ItemName] [nvarchar](100) NULL,[Qty] [decimal](18, 2) NULL,[Rate] [decimal](18, 2) NULL,[GrossAmount] [decimal](18, 2) NULL,[Discount] [decimal](18, 2) NULL,[NetAmount] [decimal](18, 2) NULL,[TaxPer] [decimal](18, 2) NULL,[TaxAmount] [decimal](18, 2) NULL,[Amount] [decimal](18, 2) NULL)";
            i = cls.ExecuteQuery(sqlCommand);
            if (i != 0) rowsAffected = true;

            sqlCommand = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblPurchaseItem') CREATE TABLE [dbo].[tblPurchaseItem](	[ProductionId] [int] NULL,[ItemId] [int] NULL,[ItemCode] [nvarchar](50) NULL,[ItemName] [nvarchar](100) NULL,[Qty] [decimal](18, 2) NULL,[PRate] [decimal](18, 2) NULL,[InputTax] [decimal](18, 2) NULL,[Amount] [decimal](18, 2) NULL)";
            i = cls.ExecuteQuery(sqlCommand);
            if (i != 0) rowsAffected = true;

            sqlCommand = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblRegister') CREATE TABLE [dbo].[tblRegister]([ID] [int] IDENTITY(1,1) NOT NULL,[CDKey] [nvarchar](50) NULL,[ActivationCode] [nvarchar](50) NULL,[RegDate] [datetime] NULL)";
            i = cls.ExecuteQuery(sqlCommand);
            if (i != 0) rowsAffected = true;

            sqlCommand = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblRestaurantSettings') CREATE TABLE [dbo].[tblRestaurantSettings]([RestaurantId] [int] IDENTITY(1,1) NOT NULL,[RestaurantCode] [nvarchar](50) NULL,[RestaurantName] [nvarchar](100) NULL,[Address] [nvarchar](200) NULL,[ContactNo] [nvarchar](50) NULL,[MobileNo] [nvarchar](50) NULL,[Header] [nvarchar](200) NULL,[Footer] [nvarchar](200) NULL,[Tax] [bit] NULL,[DiscountType] [nvarchar](50) NULL,[Image] [nvarchar](50) NULL,[RestId] [int] NULL,[EmailId] [nvarchar](500) NULL,[Pswd] [nvarchar](500) NULL,[ToEmailId] [nvarchar](500) NULL,[CCEmailId] [nvarchar](500) NULL,[Status] [nvarchar](50) NULL)";
            i = cls.ExecuteQuery(sqlCommand);
            if (i != 0) rowsAffected = true;
           

            sqlCommand = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblRoom') CREATE TABLE [dbo].[tblRoom]([RoomId] [int] IDENTITY(1,1) NOT NULL,[RoomNo] [nvarchar](50) NULL,[RoomCategoryId] [int] NULL,[RoomLocation] [nvarchar](50) NULL,[PhoneNo] [nvarchar](50) NULL,[Description] [nvarchar](100) NULL,[Status] [int] NULL,[Vaccant] [bit] NULL,[Active] [bit] NULL)";
            i = cls.ExecuteQuery(sqlCommand);
            if (i != 0) rowsAffected = true;

            sqlCommand = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblSales') CREATE TABLE [dbo].[tblSales]([SalesId] [int] IDENTITY(1,1) NOT NULL,[SalesNo] [nvarchar](50) NULL,[AutoNumber] [int] NULL,[SalesDate] [datetime] NULL,[SalesType] [nvarchar](50) NULL,[MOP] [nvarchar](50) NULL,[Charge] [int] NULL,[OrderId] [int] NULL,[OrderNo] [nvarchar](50) NULL,[LedgerId] [int] NULL,[Ledger] [nvarchar](100) NULL,[CostCenterId] [int] NULL,[CostCenter] [nvarchar](50) NULL,[RoomId] [int] NULL,[RoomNo] [nvarchar](50) NULL,[TableId] [int] NULL,[Table] [nvarchar](50) NULL,[PriceListId] [int] NULL,[PriceList] [nvarchar](50) NULL,[CounterId] [int] NULL,[Counter] [nvarchar](50) NULL,[GrossAmount] [decimal](18, 2) NULL,[Discount] [decimal](18, 2) NULL,[NetAmount] [decimal](18, 2) NULL,[TaxAmount] [decimal](18, 2) NULL,[Amount] [decimal](18, 2) NULL,[OtherExpense] [decimal](18, 2) NULL,[BillDiscount] [decimal](18, 2) NULL,[Roundoff] [decimal](18, 2) NULL,[TotalAmount] [decimal](18, 2) NULL,[Narration] [nvarchar](100) NULL,[UserId] [int] NULL,[Date] [datetime] NULL,[Cancelled] [bit] NULL,[Processed] [bit] NULL,[Ready] [bit] NULL,[Type] [nvarchar](50) NULL,[PAX] [nvarchar](50) NULL,[ServiceTax] [decimal](18, 2) NULL,[RefNo] [int] NULL,[Credit] [decimal](18, 2) NULL,[Cash] [decimal](18, 2) NULL,[WaiterId] [int] NULL,[WaiterName] [nvarchar](500) NULL,[ACPercentage] [decimal](18, 2) NULL,[ACCharge] [decimal](18, 2) NULL,[ServiceCharge] [decimal](18, 2) NULL,[ServiceChargePer] [decimal](18, 2) NULL,[ChairId] [int] NULL,[ChairName] [nvarchar](500) NULL,[Total] [decimal](18, 2) NULL,[CommonDiscount] [decimal](18, 2) NULL,[DiscountedAmount] [decimal](18, 2) NULL)";
            i = cls.ExecuteQuery(sqlCommand);
            if (i != 0) rowsAffected = true;

            sqlCommand = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblSalesChairDetail') CREATE TABLE [dbo].[tblSalesChairDetail]([SalesChairId] [int] IDENTITY(1,1) NOT NULL,[SalesId] [int] NULL,[ChairId] [int] NULL,[ChairName] [nvarchar](500) NULL,[Status] [nvarchar](500) NULL)";
            i = cls.ExecuteQuery(sqlCommand);
            if (i != 0) rowsAffected = true;

            // Here IDENTITY is on the column named Order, not on SalesId. SalesId is an ordinary
            // nullable int that the caller fills.
            sqlCommand = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblSalesDetail') CREATE TABLE [dbo].[tblSalesDetail]([SalesId] [int] NULL,[ItemId] [int] NULL,[ItemCode] [nvarchar](50) NULL,[ItemName] [nvarchar](100) NULL,[Qty] [decimal](18, 3) NULL,[Rate] [decimal](18, 2) NULL,[GrossAmount] [decimal](18, 2) NULL,[Discount] [decimal](18, 2) NULL,[NetAmount] [decimal](18, 2) NULL,[TaxPer] [decimal](18, 2) NULL,[TaxAmount] [decimal](18, 2) NULL,[Amount] [decimal](18, 2) NULL,[Order] [int] IDENTITY(1,1) NOT NULL,[PRate] [decimal](18, 2) NULL,[CategoryId] [int] NULL,[CompoundItem] [int] NULL,[WaiterName] [nvarchar](50) NULL,[TableName] [nvarchar](50) NULL,[OrderId] [int] NULL,[CommonDiscount] [decimal](18, 2) NULL,[Total] [decimal](18, 2) NULL,[SalesInc] [bit] NULL,[LocalLanguage] [nvarchar](500) NULL,[LocalLanguage1] [nvarchar](500) NULL,[Counter] [nvarchar](500) NULL,[Narration] [nvarchar](500) NULL)";
            i = cls.ExecuteQuery(sqlCommand);
            if (i != 0) rowsAffected = true;

            sqlCommand = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblSalesItem') CREATE TABLE [dbo].[tblSalesItem]([ProductionId] [int] NULL,[ItemId] [int] NULL,[ItemCode] [nvarchar](50) NULL,[ItemName] [nvarchar](100) NULL,[Qty] [decimal](18, 2) NULL,[SRate] [decimal](18, 3) NULL,[OutputTax] [decimal](18, 2) NULL,[Amount] [decimal](18, 2) NULL)";
            i = cls.ExecuteQuery(sqlCommand);
            if (i != 0) rowsAffected = true;

            sqlCommand = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblStock') CREATE TABLE [dbo].[tblStock]([StockId] [int] IDENTITY(1,1) NOT NULL,[TrDate] [datetime] NULL,[TrId] [int] NULL,[TrNo] [nvarchar](50) NULL,[CostCenterId] [int] NULL,[CostCenter] [nvarchar](50) NULL,[TrType] [nvarchar](50) NULL,[ItemId] [int] NULL,[ItemCode] [nvarchar](50) NULL,[ItemName] [nvarchar](100) NULL,[QtyIn] [decimal](18, 2) NULL,[QtyOut] [decimal](18, 2) NULL,[PRate] [decimal](18, 2) NULL,[SRate] [decimal](18, 2) NULL,[Unit] [nvarchar](500) NULL)";
            i = cls.ExecuteQuery(sqlCommand);
            if (i != 0) rowsAffected = true;

            sqlCommand = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblStockTransfer') CREATE TABLE [dbo].[tblStockTransfer]([StockTransferId] [int] IDENTITY(1,1) NOT NULL,[StockTransferNo] [nvarchar](50) NULL,[Auto] [int] NULL,[StockTransferDate] [datetime] NULL,[FromCostCenterId] [int] NULL,[FromCostCenter] [nvarchar](50) NULL,[ToCostCenterId] [int] NULL,[ToCostCenter] [nvarchar](50) NULL,[Amount] [decimal](18, 2) NULL,[Narration] [nvarchar](100) NULL,[UserId] [int] NULL,[Date] [datetime] NULL)";
            i = cls.ExecuteQuery(sqlCommand);
            if (i != 0) rowsAffected = true;

            sqlCommand = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblStockTransferDetail') CREATE TABLE [dbo].[tblStockTransferDetail]([StockTransferId] [int] NULL,[ItemId] [int] NULL,[ItemCode] [nvarchar](50) NULL,[ItemName] [nvarchar](100) NULL,[Qty] [decimal](18, 3) NULL,[Rate] [decimal](18, 2) NULL,[Amount] [decimal](18, 2) NULL)";
            i = cls.ExecuteQuery(sqlCommand);
            if (i != 0) rowsAffected = true;

            sqlCommand = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblSubCategory') CREATE TABLE [dbo].[tblSubCategory]([SubCategoryId] [int] IDENTITY(1,1) NOT NULL,[SubCategory] [nvarchar](50) NULL,[Description] [nvarchar](200) NULL,[Active] [bit] NULL,[CategoryId] [int] NULL,[Category] [nvarchar](500) NULL)";
            i = cls.ExecuteQuery(sqlCommand);
            if (i != 0) rowsAffected = true;

            sqlCommand = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblSyncSetting') CREATE TABLE [dbo].[tblSyncSetting]([SyncSettingsId] [int] NULL,[ServerName] [nvarchar](500) NULL,[Database] [nvarchar](500) NULL,[Username] [nvarchar](500) NULL,[Password] [nvarchar](500) NULL,[Status] [nvarchar](500) NULL)";
            i = cls.ExecuteQuery(sqlCommand);
            if (i != 0) rowsAffected = true;

            sqlCommand = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblTable') CREATE TABLE [dbo].[tblTable]([TableId] [int] IDENTITY(1,1) NOT NULL,[Table] [nvarchar](50) NULL,[CostCenterId] [int] NULL,[CostCenter] [nvarchar](50) NULL,[PriceListId] [int] NULL,[PriceList] [nvarchar](50) NULL,[Description] [nvarchar](100) NULL,[Active] [bit] NULL,[Type] [nvarchar](50) NULL,[ServiceCharge] [decimal](18, 2) NULL)";
            i = cls.ExecuteQuery(sqlCommand);
            if (i != 0) rowsAffected = true;

            // tblUser was already handled near the top of this method. When that earlier statement
            // succeeded, the guard here finds the table and does nothing.
            sqlCommand = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblUser') CREATE TABLE [dbo].[tblUser]([UserId] [int] IDENTITY(1,1) NOT NULL,[Name] [nvarchar](100) NULL,[UserName] [nvarchar](50) NULL,[Password] [nvarchar](50) NULL,[UserGroupId] [int] NULL,[Active] [bit] NULL)";
            i = cls.ExecuteQuery(sqlCommand);
            if (i != 0) rowsAffected = true;

            // Same as tblUser above: the first tblUserGroup statement normally creates the table,
            // so this one is skipped by its guard.
            sqlCommand = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblUserGroup') CREATE TABLE [dbo].[tblUserGroup]([UserGroupId] [int] IDENTITY(1,1) NOT NULL,[UserGroup] [nvarchar](50) NOT NULL,[Department] [nvarchar](50) NULL,[Permissions] [nvarchar](500) NULL,[View] [bit] NULL,[New] [bit] NULL,[Edit] [bit] NULL,[Delete] [bit] NULL,[Print] [bit] NULL,[Active] [bit] NULL)";
            i = cls.ExecuteQuery(sqlCommand);
            if (i != 0) rowsAffected = true;

            sqlCommand = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblVoidTransaction') CREATE TABLE [dbo].[tblVoidTransaction]([TransactionId] [int] IDENTITY(1,1) NOT NULL,[BillNo] [nvarchar](50) NULL,[ItemName] [nvarchar](500) NULL,[VoidMode] [nvarchar](500) NULL,[Date] [datetime] NULL,[BillStatus] [nvarchar](500) NULL)";
            i = cls.ExecuteQuery(sqlCommand);
            if (i != 0) rowsAffected = true;

            sqlCommand = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblVoucher') CREATE TABLE [dbo].[tblVoucher]([VchId] [int] IDENTITY(1,1) NOT NULL,[VchNo] [nvarchar](50) NULL,[AutoNumber] [int] NULL,[VchDate] [datetime] NULL,[VchType] [nvarchar](50) NULL,[CrLId] [int] NULL,[DrLId] [int] NULL,[CrLedger] [nvarchar](200) NULL,[DrLedger] [nvarchar](200) NULL,[Amount] [decimal](18, 2) NULL,[RoomId] [int] NULL,[RoomNo] [nvarchar](50) NULL,[Narration] [nvarchar](200) NULL,[Date] [datetime] NULL,[UserId] [int] NULL)";
            i = cls.ExecuteQuery(sqlCommand);
            if (i != 0) rowsAffected = true;

            sqlCommand = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblWaiter') CREATE TABLE [dbo].[tblWaiter]([WaiterId] [int] IDENTITY(1,1) NOT NULL,[Name] [nvarchar](500) NULL,[UserName] [nvarchar](500) NULL,[Password] [nvarchar](500) NULL,[Active] [bit] NULL,[WaiterType] [nvarchar](50) NULL,[Assign] [bit] NULL,[Commission] [decimal](18, 2) NULL)";
            i = cls.ExecuteQuery(sqlCommand);
            if (i != 0) rowsAffected = true;

            sqlCommand = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblWaiterTableOrderDetail') CREATE TABLE [dbo].[tblWaiterTableOrderDetail]([SalesId] [int] NULL,[OrderId] [int] NULL)";
            i = cls.ExecuteQuery(sqlCommand);
            if (i != 0) rowsAffected = true;

            // Runs after every CREATE TABLE statement in this method has been issued.
            cls.CreateProcedure();


        }

        /// <summary>
        /// Closes the form without saving anything or touching the database.
        /// </summary>
        private void btnClose_Click(System.Object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Fills the server list before the form is shown, then sets the model to its first item so
        /// ServerSave always has a non-empty model line.
        /// </summary>
        private void frmServer_Load(object sender, EventArgs e)
        {
            InstantsLoad();
            // Index 0 is "Server", the first of the two items set in the designer.
            cboServerModel.SelectedIndex = 0;
        }

        #endregion

        #region Function
        /// <summary>
        /// Asks the network for visible SQL Server instances and adds only the named ones to
        /// cboServerName. The enumeration runs on the UI thread during Load, so the form appears
        /// only after it returns.
        /// </summary>
        public void InstantsLoad()
        {
            System.Data.Sql.SqlDataSourceEnumerator instance = System.Data.Sql.SqlDataSourceEnumerator.Instance;
            // The returned table has one row per instance found, with ServerName and InstanceName
            // columns among others. It can be empty, which leaves the box with no items.
            System.Data.DataTable dataTable = instance.GetDataSources();


           foreach(System.Data.DataRow row in dataTable.Rows)
           {
               // Rows with an empty InstanceName, which is how a default instance is reported, are
               // skipped. A server with only a default instance must be typed into the box, which
               // is still editable.
               if(!string.IsNullOrWhiteSpace(row["InstanceName"].ToString()))
               {
                   // Entries take the form "computer\instance". For example, server POS1 with
                   // instance SQLEXPRESS is added as POS1\SQLEXPRESS, which matches the hint in
                   // Label3.
                   cboServerName.Items.Add(row["ServerName"].ToString() + "\\" + row["InstanceName"].ToString());
               }
            }
        }
        
        void RestoreDB()
        {

        }
        #endregion

    }
}
