/*
 * Moves a restaurant company into a new financial year on SQL Server. The user picks a company in
 * the grid, and one button click upgrades the schema through clsRestaurant and records the new
 * year range. It then backs up, creates a database named after the company and the calendar year,
 * and copies each listed table from the current database into it. Finally it adjusts settings in
 * the copy and deletes transaction rows through clsRestaurant. Connection settings are read from
 * Resources\ServerName.ini at load into fields that every hand-built SqlConnection here uses. The
 * button runs its steps in a fixed order on the UI thread, while a BackgroundWorker only animates
 * the progress bar on a timer and closes the form when its loop ends.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Restaurant.Class;
using System.IO;
using System.Data.SqlClient;



namespace Restaurant
{
    public partial class frmChangeFinancialYear : Form
    {
        /// <summary>
        /// Shared query helper for most methods in this form. UpdateDatabase and DbRestore each
        /// declare a local of the same name, which hides this field inside those two methods.
        /// </summary>
        clsRestaurant obj = new clsRestaurant();
        /// <summary>
        /// Filled from the first line of ServerName.ini by ServerLoad. Every connection string
        /// built by hand below starts with it, so the form must have finished loading before the
        /// button's steps run.
        /// </summary>
        String servername = "";
        /// <summary>
        /// Third line of the ini. Only CreateDatabase's connection string and the new per-company
        /// ini file use it; the other connection strings carry the fixed user ID written into them.
        /// </summary>
        String username = "";
        /// <summary>
        /// Fourth line of the ini. It is spliced into each connection string and copied into the
        /// per-company ini file written by ServerFileCreation.
        /// </summary>
        String password = "";
        /// <summary>
        /// Second line of the ini, naming the current database. DbRestore uses it as the source of
        /// its three-part names, and RestoreDatabase uses it for its reading connection.
        /// </summary>
        String database = "";
        /// <summary>
        /// ServerFileCreation and BackupDatabase overwrite this field with the current time. The
        /// other methods that need the year declare their own local dt instead.
        /// </summary>
        DateTime dt = new DateTime();
        /// <summary>
        /// Name of the database made by CreateDatabase. It stays empty until that call succeeds,
        /// and DbRestore does nothing while it is empty, so CreateDatabase has to run first.
        /// </summary>
        string NewDb = "";

        public frmChangeFinancialYear()
        {
            // Builds the controls and hooks the Load, grid click, button click and worker events.
            // Every handler below depends on this call running first.
            InitializeComponent();
        }

        /// <summary>
        /// Runs CompanyLoad, DateSetting and ServerLoad. None of them reads another's result, but
        /// the button handler needs all three done: the grid rows, the picker range and the
        /// connection fields.
        /// </summary>
        private void frmChangeFinancialYear_Load(object sender, EventArgs e)
        {
            CompanyLoad();
            DateSetting();
            ServerLoad();

        }

        /// <summary>
        /// Reads four lines in fixed order: server, database, user name, password. The constructor
        /// throws FileNotFoundException during Load if the file is absent. A file with fewer lines
        /// leaves the later fields null, because ReadLine returns null at end of stream.
        /// </summary>
        public void ServerLoad()
        {
            // Application.StartupPath is the folder of the running executable, so the lookup does
            // not depend on the process's working directory.
            string pth = Application.StartupPath + "\\Resources";
            StreamReader reader = new StreamReader(pth + "\\ServerName.ini");
            servername = reader.ReadLine();
            database = reader.ReadLine();
            username = reader.ReadLine();
            password = reader.ReadLine();

        }
        /// <summary>
        /// Brings the schema reached through clsRestaurant up to the shape the rest of the form
        /// uses, in three phases. First it creates missing tables, then adds columns with a one-off
        /// backfill, then normalises blank or NULL values. CREATE statements are guarded by an
        /// existence check, and each backfill UPDATE runs only when the ALTER just before it
        /// returned non-zero. The method runs on every button click before any validation, so each
        /// statement has to tolerate being issued again.
        /// </summary>
        public void UpdateDatabase()
        {
            // Holds the value returned by the latest ExecuteQuery or ExecuteQuery1 call. The two
            // lines after each statement fold a non-zero value into IsUpdated.
            int Result = 0;
            bool IsUpdated = false;
            clsRestaurant obj = new clsRestaurant();

            string sql = "";


            //Table Creation
            ////New Table
            sql = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblWaiter') CREATE TABLE [dbo].[tblWaiter]([WaiterId] [int] IDENTITY(1,1) NOT NULL," +
                   "	[WaiterType] [nvarchar](50) NULL,[Name] [nvarchar](500) NULL,[UserName] [nvarchar](500) NULL,[Password] [nvarchar](500) NULL,[Active] [bit] NULL,[Assign] [bit] NULL,[Commission] [decimal](18, 2) NULL)";

            // The IF NOT EXISTS test matches TABLE_NAME alone, in any schema. A table of that name
            // under a schema other than dbo therefore also stops dbo.tblWaiter from being created.
            Result = obj.ExecuteQuery(sql);
            if (Result != 0)
                IsUpdated = true;

            sql = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblItemNarration') CREATE TABLE [dbo].[tblItemNarration]([NarrationId] [int] IDENTITY(1,1) NOT NULL,[ItemId] [int] NULL,[ItemName] [nvarchar](500) NULL,[Narration] [nvarchar](4000) NULL,[Code] [nvarchar](500) NULL)";

            Result = obj.ExecuteQuery(sql);
            if (Result != 0)
                IsUpdated = true;

            // Created without the CategoryId and Category columns. The tblSubCategory ALTER
            // further down adds them, so a fresh table and an older one end in the same shape.
            sql = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblSubCategory') CREATE TABLE [tblSubCategory] ([SubCategoryId] [int] IDENTITY(1,1) NOT NULL, [SubCategory] [nvarchar](50) NULL, [Description] [nvarchar](200) NULL, [Active] [bit] NULL)";

            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            sql = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblEndOfYear') CREATE TABLE [dbo].[tblEndOfYear]([EndofYearId] [int] IDENTITY(1,1) NOT NULL,[CompanyCode] [nvarchar](4000) NULL,[Startdate] [datetime] NULL,[Enddate] [datetime] NULL,[Status] [nvarchar](50) NULL)";

            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;


            // Holds the Status and Debut columns that CompanyLoad filters on with
            // Status='Approved' AND Debut='No'. This CREATE gives them no defaults, so a newly
            // inserted company shows in the grid only once both columns carry those values.
            sql = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblCompanySettings') CREATE TABLE [dbo].[tblCompanySettings]([CompanyId] [int] IDENTITY(1,1) NOT NULL,[CompanyName] [nvarchar](500) NULL,[AddressLine1] [nvarchar](4000) NULL,[AddressLine2] [nvarchar](4000) NULL,[AddressLine3] [nvarchar](4000) NULL,[City] [nvarchar](500) NULL,[PhoneNumber] [nvarchar](50) NULL,[MobileNumber] [nvarchar](50) NULL,[Email] [nvarchar](500) NULL,[Website] [nvarchar](500) NULL,[VATNo] [nvarchar](500) NULL,[CSTNo] [nvarchar](500) NULL,[PANNo] [nvarchar](500) NULL,[FinYearSettingsDate] [datetime] NULL,[FinYearEndingDate] [datetime] NULL,[Status] [nvarchar](50) NULL,[Debut] [nvarchar](50) NULL)";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            // The column is spelled FinancilaYearTo, and ChangeFinancialYear inserts into it by
            // that exact name, so a rename has to change both places. The table has no key, so the
            // button handler's name lookup is the only duplicate check made against it.
            sql = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblFinancialYearSetting') CREATE TABLE [dbo].[tblFinancialYearSetting]([CompanyId] [int] NULL,[CompanyName] [nvarchar](500) NULL,[FinancialYearFrom] [datetime] NULL,[FinancilaYearTo] [datetime] NULL,[Status] [nvarchar](50) NULL)";

            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            sql = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblVoidTransaction') CREATE TABLE [dbo].[tblVoidTransaction]([TransactionId] [int] IDENTITY(1,1) NOT NULL,"
                   + "	[BillNo] [nvarchar](50) NULL,[ItemName] [nvarchar](500) NULL,[VoidMode] [nvarchar](500) NULL,[Date] [datetime] NULL,[BillStatus] [nvarchar](500) NULL)";

            Result = obj.ExecuteQuery(sql);
            if (Result != 0)
                IsUpdated = true;

            sql = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblDiscount') CREATE TABLE [dbo].[tblDiscount]([Id] [int] IDENTITY(1,1) NOT NULL,"
                   + "	[UserId] [nvarchar](50) NULL,[DiscountPwd] [nvarchar](500) NULL,[DiscountDate] [datetime] NULL,[Status] [nvarchar](500) NULL)";

            Result = obj.ExecuteQuery(sql);
            if (Result != 0)
                IsUpdated = true;

            sql = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblBillSettle') CREATE TABLE [dbo].[tblBillSettle]([SalesId] [nvarchar](50) NULL,[PaymentMode] [nvarchar](500) NULL,"
                   + "[BillSettleCash] [decimal](18, 2) NULL,[Change] [decimal](18, 2) NULL,[BankName] [nvarchar](500) NULL,[BankId] [nvarchar](500) NULL,[CardNo] [nvarchar](500) NULL,[VoucherAmount] [decimal](18, 2) NULL,"
                   + "[VoucherName] [nvarchar](500) NULL,[VoucherNo] [nvarchar](500) NULL,[MixedBankAmount] [decimal](18, 2) NULL,[MixedBankName] [nvarchar](500) NULL,[MixedCardNo] [nvarchar](500) NULL,"
                   + "[MixedCash] [decimal](18, 2) NULL,[MixedCredit] [nvarchar](500) NULL,[MixedVoucherAmount] [decimal](18, 2) NULL,[MixedVoucherName] [nvarchar](500) NULL,[MixedVoucherNo] [nvarchar](500) NULL,[Status] [nvarchar](500) NULL)";

            Result = obj.ExecuteQuery(sql);
            if (Result != 0)
                IsUpdated = true;

            sql = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblPhysicalStock') CREATE TABLE [dbo].[tblPhysicalStock]([PhysicalStockId] [int] NULL,[ItemId] [int] NULL,"
                  + "[ItemCode] [nvarchar](500) NULL,[ItemName] [nvarchar](500) NULL,[QuantityInHand] [decimal](18, 2) NULL,[ActualQuantity] [decimal](18, 2) NULL)";

            Result = obj.ExecuteQuery(sql);
            if (Result != 0)
                IsUpdated = true;

            sql = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblSyncSetting') CREATE TABLE [dbo].[tblSyncSetting]([SyncSettingsId] [int] NULL,[ServerName]  [nvarchar](500) NULL,"
                  + "[Database] [nvarchar](500) NULL,[Username] [nvarchar](500) NULL,[Password] [nvarchar](500) NULL,[Status] [nvarchar](500) NULL)";

            Result = obj.ExecuteQuery(sql);
            if (Result != 0)
                IsUpdated = true;

            // Unlike most tables created here, tblChair has a PRIMARY KEY. The two chair detail
            // tables created next hold a ChairId column declared without a foreign key.
            sql = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblChair') CREATE TABLE [dbo].[tblChair]([ChairId] [int] IDENTITY(1,1) PRIMARY KEY,[TableId] [int] NULL,[Table] [nvarchar](500) NULL,[ChairName] [nvarchar](500) NULL,[Status] [nvarchar](500) NULL)";

            Result = obj.ExecuteQuery(sql);
            if (Result != 0)
                IsUpdated = true;

            sql = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblOrderChairDetail') CREATE TABLE [dbo].[tblOrderChairDetail]([OrderChairId] [int] IDENTITY(1,1) PRIMARY KEY,[OrderId] [int] NULL,[ChairId] [int] NULL,[ChairName] [nvarchar](500) NULL,[Status] [nvarchar](50) NULL)";

            Result = obj.ExecuteQuery(sql);
            if (Result != 0)
                IsUpdated = true;

            sql = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblSalesChairDetail') CREATE TABLE [dbo].[tblSalesChairDetail]([SalesChairId] [int] IDENTITY(1,1) PRIMARY KEY,[SalesId] [int] NULL,[ChairId] [int] NULL,[ChairName] [nvarchar](500) NULL,[Status] [nvarchar](500) NULL)";

            Result = obj.ExecuteQuery(sql);
            if (Result != 0)
                IsUpdated = true;

            sql = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblWaiterTableOrderDetail') CREATE TABLE [dbo].[tblWaiterTableOrderDetail]([SalesId] [int] NULL,[OrderId] [int] NULL)";

            Result = obj.ExecuteQuery(sql);
            if (Result != 0)
                IsUpdated = true;



            // Created with its Default column already present. The later ALTER that adds Default
            // therefore changes only a tblLanguageSettings made before this CREATE.
            sql = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblLanguageSettings') CREATE TABLE [dbo].[tblLanguageSettings]([LanguageId] [int] IDENTITY(1,1) NOT NULL,"
                   + "	[Language] [nvarchar](500) NULL,[Active] [bit] NULL,[Default] [bit] NULL)";

            Result = obj.ExecuteQuery(sql);
            if (Result != 0)
                IsUpdated = true;


            sql = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblFeedback') CREATE TABLE [dbo].[tblFeedback]([FeedbackId] [int] IDENTITY(1,1) NOT NULL,"
                   + "	[OrderId] [int] NULL,[Name] [nvarchar](500) NULL,[Mobile] [nvarchar](500) NULL,[Email] [nvarchar](500) NULL,[Rating] [decimal](18,2) NULL)";

            Result = obj.ExecuteQuery(sql);
            if (Result != 0)
                IsUpdated = true;


            /*********************Alter Table Creation*************/

            //tblRestaurantSettings
            sql = "ALTER TABLE [tblRestaurantSettings] ADD [RestId] [int] NULL";
            // From here each new column follows one pattern. An ALTER TABLE ADD runs first, then,
            // only if it returned non-zero, an UPDATE gives every existing row a starting value,
            // since rows already present get NULL in a new column. SQL Server rejects adding a
            // column name that already exists.
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            // This second test of the same Result decides whether to backfill; the test above only
            // feeds IsUpdated.
            if (Result != 0)
            {
                // Every existing settings row gets RestId 1, with no WHERE clause.
                sql = "UPDATE [tblRestaurantSettings] SET [RestId] =1";
                Result = obj.ExecuteQuery1(sql);
                if (Result != 0)
                    IsUpdated = true;
            }

            //tblLanguageSettings
            sql = "ALTER TABLE [tblLanguageSettings] ADD [Default] [bit] NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            if (Result != 0)
            {
                // SQL Server converts the strings 'True' and 'False' to bit 1 and 0, which is how
                // the bit backfills in this method are written.
                sql = "UPDATE [tblLanguageSettings] SET [Default] ='False'";
                Result = obj.ExecuteQuery1(sql);
                if (Result != 0)
                    IsUpdated = true;
            }

            //tblCategory
            sql = "ALTER TABLE [tblCategory] ADD [SubCategoryId] [int] NULL,[SubCategory] [nvarchar](50) NULL";
            // A single ALTER adds both columns, so both are added or neither is, and the backfill
            // below sets both together.
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            if (Result != 0)
            {
                // Existing categories get SubCategoryId 0 and the literal text <NONE>.
                sql = "UPDATE [tblCategory] SET [SubCategoryId] =0,[SubCategory] ='<NONE>'";
                Result = obj.ExecuteQuery1(sql);
                if (Result != 0)
                    IsUpdated = true;
            }

            // No backfill follows, so KOTPrinter stays NULL for every category that existed before
            // the column was added.
            sql = "ALTER TABLE [tblCategory] ADD [KOTPrinter] [nvarchar](4000) NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            sql = "ALTER TABLE [tblCategory] ADD [GroupId] [int] NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            if (Result != 0)
            {
                sql = "UPDATE [tblCategory] SET [GroupId] =0";
                Result = obj.ExecuteQuery1(sql);
                if (Result != 0)
                    IsUpdated = true;
            }
            sql = "ALTER TABLE [tblCategory] ADD [MaxNo] [int] NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            if (Result != 0)
            {
                sql = "UPDATE [tblCategory] SET [MaxNo] =0";
                Result = obj.ExecuteQuery1(sql);
                if (Result != 0)
                    IsUpdated = true;
            }

            // Added without a backfill, so existing categories keep NULL here.
            sql = "ALTER TABLE [tblCategory] ADD [LocalLanguage] [nvarchar](4000) NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            //tblSubCategory
            sql = "ALTER TABLE [tblSubCategory] ADD [CategoryId][int] NULL,[Category] [nvarchar](500) NULL";
            // Adds the two columns that the CREATE of tblSubCategory above leaves out; existing
            // rows are not backfilled.
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            //tblTable
            sql = "ALTER TABLE [tblTable] ADD [Type] [nvarchar](50) NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            if (Result != 0)
            {
                // Existing tables get Type 'Normal'.
                sql = "UPDATE [tblTable] SET [Type] ='Normal'";
                Result = obj.ExecuteQuery1(sql);
                if (Result != 0)
                    IsUpdated = true;
            }
            sql = "ALTER TABLE [tblTable] ADD [ServiceCharge] [decimal](18,2) NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            if (Result != 0)
            {
                // SQL Server converts the string '0.00' to a decimal(18,2) zero.
                sql = "UPDATE [tblTable] SET [ServiceCharge] ='0.00'";
                Result = obj.ExecuteQuery1(sql);
                if (Result != 0)
                    IsUpdated = true;
            }

            //tblSales
            sql = "ALTER TABLE [tblSales] ADD [Type] [nvarchar](50) NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            if (Result != 0)
            {
                // Existing sales get 'Dine In Normal', the same text used later for tblOrder and
                // tblCounter types and by the blank-Type clean-up below.
                sql = "UPDATE [tblSales] SET [Type] ='Dine In Normal'";
                Result = obj.ExecuteQuery1(sql);
                if (Result != 0)
                    IsUpdated = true;
            }

            sql = "ALTER TABLE [tblSales] ADD [PAX] [nvarchar](50) NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            if (Result != 0)
            {
                // PAX on sales is backfilled with an empty string, while tblOrder's PAX further
                // down starts at '0'.
                sql = "UPDATE [tblSales] SET [PAX] =''";
                Result = obj.ExecuteQuery1(sql);
                if (Result != 0)
                    IsUpdated = true;
            }

            sql = "ALTER TABLE [tblSales] ADD [ServiceTax] [decimal](18, 2) NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            if (Result != 0)
            {
                sql = "UPDATE [tblSales] SET [ServiceTax] = 0.00";
                Result = obj.ExecuteQuery1(sql);
                if (Result != 0)
                    IsUpdated = true;
            }

            sql = "ALTER TABLE [tblSales] ADD [RefNo] [int] NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            if (Result != 0)
            {
                sql = "UPDATE [tblSales] SET [RefNo] = 0";
                Result = obj.ExecuteQuery1(sql);
                if (Result != 0)
                    IsUpdated = true;
            }

            sql = "ALTER TABLE [tblSales] ADD [WaiterId] [int] NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            if (Result != 0)
            {
                sql = "UPDATE [tblSales] SET [WaiterId] = 0";
                Result = obj.ExecuteQuery1(sql);
                if (Result != 0)
                    IsUpdated = true;
            }

            sql = "ALTER TABLE [tblSales] ADD [WaiterName] [nvarchar](500) NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            if (Result != 0)
            {
                // '<WAITER>' is the placeholder waiter name also written into tblOrder,
                // tblSalesDetail and tblOrderDetail below.
                sql = "UPDATE [tblSales] SET [WaiterName] = '<WAITER>'";
                Result = obj.ExecuteQuery1(sql);
                if (Result != 0)
                    IsUpdated = true;
            }
            sql = "ALTER TABLE [tblSales] ADD [ACPercentage] [decimal](18, 2) NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            if (Result != 0)
            {
                sql = "UPDATE [tblSales] SET [ACPercentage] = 0.00";
                Result = obj.ExecuteQuery1(sql);
                if (Result != 0)
                    IsUpdated = true;
            }

            sql = "ALTER TABLE [tblSales] ADD [ACCharge] [decimal](18, 2) NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            if (Result != 0)
            {
                sql = "UPDATE [tblSales] SET [ACCharge] = 0.00";
                Result = obj.ExecuteQuery1(sql);
                if (Result != 0)
                    IsUpdated = true;
            }

            sql = "ALTER TABLE [tblSales] ADD [ServiceCharge] [decimal](18, 2) NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            if (Result != 0)
            {
                sql = "UPDATE [tblSales] SET [ServiceCharge] = 0.00";
                Result = obj.ExecuteQuery1(sql);
                if (Result != 0)
                    IsUpdated = true;
            }

            sql = "ALTER TABLE [tblSales] ADD [ServiceChargePer] [decimal](18, 2) NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            if (Result != 0)
            {
                sql = "UPDATE [tblSales] SET [ServiceChargePer] = 0.00";
                Result = obj.ExecuteQuery1(sql);
                if (Result != 0)
                    IsUpdated = true;
            }

            sql = "ALTER TABLE [tblSales] ADD [ChairId] [int] NULL,[ChairName] [nvarchar](500) NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            if (Result != 0)
            {
                // The string '0' converts to int 0. '<CHAIR>' is the same placeholder the NULL
                // clean-up a few statements later writes.
                sql = "UPDATE [tblSales] SET [ChairId]='0',[ChairName] = '<CHAIR>'";
                Result = obj.ExecuteQuery1(sql);
                if (Result != 0)
                    IsUpdated = true;
            }

            // From here the updates are unconditional and run on every call. They replace blank or
            // NULL values in rows written at any time, not just those present when the column was
            // added. For example, a sale with an empty MOP becomes 'Cash'. Each touches only rows
            // matching its WHERE, so a clean table returns zero.
            sql = "update tblSales set [MOP]='Cash' where [MOP]=''";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            sql = "update tblSales set [ServiceChargePer]=0.00 where [ServiceChargePer] is null";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            sql = "update tblSales set [ServiceCharge]=0.00 where [ServiceCharge] is null";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            // An empty Narration becomes 'Nil', the same text the tblSalesDetail backfill uses.
            sql = "update tblSales set [Narration]='Nil' where [Narration]=''";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            sql = "update tblSales set [ChairId]=0 where [ChairId] is null";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            sql = "update tblSales set [ChairName]='<CHAIR>' where [ChairName] is null";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            sql = "update tblSales set [Type]='Dine In Normal' where [Type]=''";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            // Total, CommonDiscount and DiscountedAmount on tblSales each start at 0 for existing
            // rows.
            sql = "ALTER TABLE [tblSales] ADD [Total] [decimal](18, 2) NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            if (Result != 0)
            {
                sql = "UPDATE [tblSales] SET [Total] = 0";
                Result = obj.ExecuteQuery1(sql);
                if (Result != 0)
                    IsUpdated = true;
            }

            sql = "ALTER TABLE [tblSales] ADD [CommonDiscount] [decimal](18, 2) NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            if (Result != 0)
            {
                sql = "UPDATE [tblSales] SET [CommonDiscount] = 0";
                Result = obj.ExecuteQuery1(sql);
                if (Result != 0)
                    IsUpdated = true;
            }


            sql = "ALTER TABLE [tblSales] ADD [DiscountedAmount] [decimal](18, 2) NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            if (Result != 0)
            {
                sql = "UPDATE [tblSales] SET [DiscountedAmount] = 0";
                Result = obj.ExecuteQuery1(sql);
                if (Result != 0)
                    IsUpdated = true;
            }

            //tblOrder
            sql = "ALTER TABLE [tblOrder] ADD [PAX] [nvarchar](50) NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            if (Result != 0)
            {
                // Order PAX starts as the text '0', unlike the empty string used for sales.
                sql = "UPDATE [tblOrder] SET [PAX] ='0'";
                Result = obj.ExecuteQuery1(sql);
                if (Result != 0)
                    IsUpdated = true;
            }

            sql = "ALTER TABLE [tblOrder] ADD [Type] [nvarchar](50) NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            if (Result != 0)
            {
                sql = "UPDATE [tblOrder] SET [Type] ='Dine In Normal'";
                Result = obj.ExecuteQuery1(sql);
                if (Result != 0)
                    IsUpdated = true;
            }

            sql = "ALTER TABLE [tblOrder] ADD [WaiterId] [int] NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            if (Result != 0)
            {
                sql = "UPDATE [tblOrder] SET [WaiterId] =0";
                Result = obj.ExecuteQuery1(sql);
                if (Result != 0)
                    IsUpdated = true;
            }

            sql = "ALTER TABLE [tblOrder] ADD [WaiterName] [nvarchar](500) NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            if (Result != 0)
            {
                sql = "UPDATE [tblOrder] SET [WaiterName] ='<WAITER>'";
                Result = obj.ExecuteQuery1(sql);
                if (Result != 0)
                    IsUpdated = true;
            }

            sql = "ALTER TABLE [tblOrder] ADD [ServiceCharge] [decimal](18, 2) NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;
            if (Result != 0)
            {
                sql = "UPDATE [tblOrder] SET [ServiceCharge] = 0.00";
                Result = obj.ExecuteQuery1(sql);
                if (Result != 0)
                    IsUpdated = true;
            }
            sql = "ALTER TABLE [tblOrder] ADD [ServiceChargePer] [decimal](18, 2) NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            if (Result != 0)
            {
                sql = "UPDATE [tblOrder] SET [ServiceChargePer] = 0.00";
                Result = obj.ExecuteQuery1(sql);
                if (Result != 0)
                    IsUpdated = true;
            }

            sql = "ALTER TABLE [tblOrder] ADD [ChairId] [int] NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            if (Result != 0)
            {
                sql = "UPDATE [tblOrder] SET [ChairId] =0";
                Result = obj.ExecuteQuery1(sql);
                if (Result != 0)
                    IsUpdated = true;
            }

            // Unconditional NULL clean-up for order service charges, as done for tblSales above.
            sql = "update [tblOrder] SET ServiceChargePer='0.00' where ServiceChargePer is null";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            sql = "update [tblOrder] SET ServiceCharge='0.00' where ServiceCharge is null";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            // Changes OrderNo's type to int. SQL Server refuses the change if any stored value
            // cannot convert; issuing it again when the column is already int leaves the data as
            // it is.
            sql = "alter table [tblOrder] alter column OrderNo int";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            //tblPurchase
            sql = "ALTER TABLE [tblPurchase] ADD [TaxMode] [nvarchar](50) NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            if (Result != 0)
            {
                // Existing purchases get TaxMode 'VAT'.
                sql = "UPDATE [tblPurchase] SET [TaxMode] ='VAT'";
                Result = obj.ExecuteQuery1(sql);
                if (Result != 0)
                    IsUpdated = true;
            }

            //tblSalesDetail
            sql = "ALTER TABLE [tblSalesDetail] ADD [Order] [int] IDENTITY(1,1) NOT NULL";
            // Adding an IDENTITY column numbers existing rows itself, so no backfill follows. SQL
            // Server allows one identity column per table, so this ALTER is rejected on a table
            // that already has one.
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            sql = "ALTER TABLE [tblSalesDetail] ADD [PRate] [decimal](18, 2) NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            if (Result != 0)
            {
                // PRate starts as a copy of each row's own Rate, not as a constant.
                sql = "UPDATE [tblSalesDetail] SET [PRate] = [Rate]";
                Result = obj.ExecuteQuery1(sql);
                if (Result != 0)
                    IsUpdated = true;
            }
            sql = "ALTER TABLE [tblSalesDetail] ADD [CategoryId] [int] NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            if (Result != 0)
            {
                sql = "UPDATE [tblSalesDetail] SET [CategoryId] = 0";
                Result = obj.ExecuteQuery1(sql);
                if (Result != 0)
                    IsUpdated = true;
            }

            sql = "ALTER TABLE [tblSalesDetail] ADD [CompoundItem] [int] NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            if (Result != 0)
            {
                sql = "UPDATE [tblSalesDetail] SET [CompoundItem] = 0";
                Result = obj.ExecuteQuery1(sql);
                if (Result != 0)
                    IsUpdated = true;
            }
            sql = "ALTER TABLE [tblSalesDetail] ADD [WaiterName] [nvarchar](50) NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            if (Result != 0)
            {
                sql = "UPDATE [tblSalesDetail] SET [WaiterName] = '<WAITER>'";
                Result = obj.ExecuteQuery1(sql);
                if (Result != 0)
                    IsUpdated = true;
            }
            sql = "ALTER TABLE [tblSalesDetail] ADD [TableName] [nvarchar](50) NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            if (Result != 0)
            {
                sql = "UPDATE [tblSalesDetail] SET [TableName] = '<TABLE>'";
                Result = obj.ExecuteQuery1(sql);
                if (Result != 0)
                    IsUpdated = true;
            }
            sql = "ALTER TABLE [tblSalesDetail] ADD [OrderId] [int] NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            if (Result != 0)
            {
                sql = "UPDATE [tblSalesDetail] SET [OrderId] = 0";
                Result = obj.ExecuteQuery1(sql);
                if (Result != 0)
                    IsUpdated = true;
            }
            sql = "ALTER TABLE [tblSalesDetail] ADD [CommonDiscount] [decimal](18, 2) NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            if (Result != 0)
            {
                sql = "UPDATE [tblSalesDetail] SET [CommonDiscount] = 0";
                Result = obj.ExecuteQuery1(sql);
                if (Result != 0)
                    IsUpdated = true;
            }
            sql = "ALTER TABLE [tblSalesDetail] ADD [Total] [decimal](18, 2) NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            if (Result != 0)
            {
                sql = "UPDATE [tblSalesDetail] SET [Total] = 0";
                Result = obj.ExecuteQuery1(sql);
                if (Result != 0)
                    IsUpdated = true;
            }
            sql = "ALTER TABLE [tblSalesDetail] ADD [SalesInc] [bit] NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            if (Result != 0)
            {
                // Every existing sales detail row gets SalesInc 1.
                sql = "UPDATE [tblSalesDetail] SET [SalesInc] = 'True'";
                Result = obj.ExecuteQuery1(sql);
                if (Result != 0)
                    IsUpdated = true;
            }

            sql = "ALTER TABLE [tblSalesDetail] ADD [LocalLanguage] [nvarchar](500) NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            sql = "ALTER TABLE [tblSalesDetail] ADD [LocalLanguage1] [nvarchar](500) NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            sql = "ALTER TABLE [tblSalesDetail] ADD [Counter] [nvarchar](500) NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            sql = "ALTER TABLE [tblSalesDetail] ADD [Narration] [nvarchar](500) NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            if (Result != 0)
            {
                sql = "UPDATE [tblSalesDetail] SET [Narration] = 'Nil'";
                Result = obj.ExecuteQuery1(sql);
                if (Result != 0)
                    IsUpdated = true;
            }

            //tblOrderDetail
            sql = "alter table [tblOrderDetail] drop column [Order]";
            // Whenever [Order] exists, this drops it together with its values. The next statement
            // adds it back as a nullable int with no backfill, so after both succeed the column is
            // NULL for every row.
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            sql = "ALTER TABLE [tblOrderDetail] ADD [Order] [int] NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            // A second IDENTITY column; the one-per-table limit applies here as well.
            sql = "ALTER TABLE [tblOrderDetail] ADD [OrderDetailId] [int] IDENTITY(1,1) NOT NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            sql = "ALTER TABLE [tblOrderDetail] ADD [CategoryId] [int] NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            if (Result != 0)
            {
                sql = "UPDATE [tblOrderDetail] SET [CategoryId] = 0";
                Result = obj.ExecuteQuery1(sql);
                if (Result != 0)
                    IsUpdated = true;
            }
            sql = "ALTER TABLE [tblOrderDetail] ADD [Narration] [nvarchar](100) NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            if (Result != 0)
            {
                // Unlike the other backfills this one has a WHERE. In a column that was just added
                // every row is NULL, so it reaches the same rows.
                sql = "UPDATE [tblOrderDetail] SET [Narration] = 'Nil' where [Narration] is null";
                Result = obj.ExecuteQuery1(sql);
                if (Result != 0)
                    IsUpdated = true;
            }
            sql = "ALTER TABLE [tblOrderDetail] ADD [TableName] [nvarchar](50) NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            if (Result != 0)
            {
                sql = "UPDATE [tblOrderDetail] SET [TableName] = '<TABLE>'";
                Result = obj.ExecuteQuery1(sql);
                if (Result != 0)
                    IsUpdated = true;
            }

            sql = "ALTER TABLE [tblOrderDetail] ADD [WaiterName] [nvarchar](50) NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            if (Result != 0)
            {
                sql = "UPDATE [tblOrderDetail] SET [WaiterName] = '<WAITER>'";
                Result = obj.ExecuteQuery1(sql);
                if (Result != 0)
                    IsUpdated = true;
            }

            sql = "ALTER TABLE [tblOrderDetail] ADD [LocalLanguage] [nvarchar](500) NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            sql = "ALTER TABLE [tblOrderDetail] ADD [LocalLanguage1] [nvarchar](500) NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            //tblLedger

            sql = "ALTER TABLE [tblLedger] ADD [Address] [nvarchar](200) NULL";
            // The tblLedger contact and description columns below are added without backfills and
            // stay NULL for existing ledgers.
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            sql = "ALTER TABLE [tblLedger] ADD [PhoneNo] [nvarchar](50) NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            sql = "ALTER TABLE [tblLedger] ADD [MobileNo] [nvarchar](50) NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            sql = "ALTER TABLE [tblLedger] ADD [Website] [nvarchar](50) NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            sql = "ALTER TABLE [tblLedger] ADD [Description] [nvarchar](200) NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            sql = "ALTER TABLE [tblLedger] ADD [TRN] [nvarchar](500) NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;


            //Item
            sql = "ALTER TABLE [tblItem] ADD [Image] [nvarchar](4000) NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            sql = "ALTER TABLE [tblItem] ADD [MappedId] [nvarchar](50) NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            if (Result != 0)
            {
                // MappedId is nvarchar, so the number 0 is stored as the text '0'; PackingItem and
                // CompoundItem below work the same way.
                sql = "UPDATE [tblItem] SET [MappedId] = 0";
                Result = obj.ExecuteQuery1(sql);
                if (Result != 0)
                    IsUpdated = true;
            }
            sql = "ALTER TABLE [tblItem] ADD [PackingItem] [nvarchar](50) NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            if (Result != 0)
            {
                sql = "UPDATE [tblItem] SET [PackingItem] = 0";
                Result = obj.ExecuteQuery1(sql);
                if (Result != 0)
                    IsUpdated = true;
            }
            sql = "ALTER TABLE [tblItem] ADD [Barcode] [nvarchar](50) NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            sql = "ALTER TABLE [tblItem] ADD [Class] [nvarchar](500) NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            sql = "ALTER TABLE [tblItem] ADD [CompoundItem] [nvarchar](50) NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            if (Result != 0)
            {
                sql = "UPDATE [tblItem] SET [CompoundItem] = 0";
                Result = obj.ExecuteQuery1(sql);
                if (Result != 0)
                    IsUpdated = true;
            }
            sql = "ALTER TABLE [tblItem] ADD [OpeningStock] [decimal](18, 2) NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            if (Result != 0)
            {
                sql = "UPDATE [tblItem] SET [OpeningStock] = 0";
                Result = obj.ExecuteQuery1(sql);
                if (Result != 0)
                    IsUpdated = true;
            }
            sql = "ALTER TABLE [tblItem] ADD [ServiceTax] [bit] NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            if (Result != 0)
            {
                sql = "UPDATE [tblItem] SET [ServiceTax] = 'True'";
                Result = obj.ExecuteQuery1(sql);
                if (Result != 0)
                    IsUpdated = true;
            }
            // Items get SubCategoryId and SubCategory with no backfill, unlike the matching
            // tblCategory columns above, so existing items keep NULL here.
            sql = "ALTER TABLE [tblItem] ADD [SubCategoryId] [int] NULL,[SubCategory][nvarchar](50) NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            sql = "ALTER TABLE [tblItem] ADD [RatePerWeight] [bit] NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            if (Result != 0)
            {
                sql = "UPDATE [tblItem] SET [RatePerWeight] = 'False'";
                Result = obj.ExecuteQuery1(sql);
                if (Result != 0)
                    IsUpdated = true;
            }
            sql = "ALTER TABLE [tblItem] ADD [AcGst] [decimal](18, 2) NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            if (Result != 0)
            {
                sql = "UPDATE [tblItem] SET [AcGst] = 0";
                Result = obj.ExecuteQuery1(sql);
                if (Result != 0)
                    IsUpdated = true;
            }
            sql = "ALTER TABLE [tblItem] ADD [AcGstSalesInc] [bit] NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            if (Result != 0)
            {
                sql = "UPDATE [tblItem] SET [AcGstSalesInc] = 'True'";
                Result = obj.ExecuteQuery1(sql);
                if (Result != 0)
                    IsUpdated = true;
            }
            sql = "ALTER TABLE [tblItem] ADD [ParcelGst] [decimal](18, 2) NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            if (Result != 0)
            {
                sql = "UPDATE [tblItem] SET [ParcelGst] = 0";
                Result = obj.ExecuteQuery1(sql);
                if (Result != 0)
                    IsUpdated = true;
            }
            sql = "ALTER TABLE [tblItem] ADD [ParcelGstSalesInc] [bit] NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            if (Result != 0)
            {
                sql = "UPDATE [tblItem] SET [ParcelGstSalesInc] = 'True'";
                Result = obj.ExecuteQuery1(sql);
                if (Result != 0)
                    IsUpdated = true;
            }

            sql = "ALTER TABLE [tblItem] ADD [LocalLanguage] [nvarchar](500) NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            sql = "ALTER TABLE [tblItem] ADD [LocalLanguage1] [nvarchar](500) NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            // Unconditional clean-up for items saved with a NULL RatePerWeight after its own
            // backfill ran.
            sql = "UPDATE [tblItem] SET [RatePerWeight] = 'False' where RatePerWeight is null";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;


            // ParcelRate and ACRate are not added anywhere in this method; these two updates
            // expect tblItem to have them already.
            sql = "update tblItem set ParcelRate='0' where ParcelRate is null";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            sql = "update tblItem set ACRate='0' where ACRate is null";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            sql = "ALTER TABLE [tblItem] ADD [DiscountItem] [bit] NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            if (Result != 0)
            {
                sql = "UPDATE [tblItem] SET [DiscountItem] = 'True'";
                Result = obj.ExecuteQuery1(sql);
                if (Result != 0)
                    IsUpdated = true;
            }

            // Unconditional NULL clean-up that keeps DiscountItem true for items saved without a
            // value.
            sql = "UPDATE [tblItem] SET [DiscountItem] = 'True' where DiscountItem is null";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;


            sql = "ALTER TABLE [tblItem] ADD [Cess] [decimal](18, 2) NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            if (Result != 0)
            {
                sql = "UPDATE [tblItem] SET [Cess] = 0";
                Result = obj.ExecuteQuery1(sql);
                if (Result != 0)
                    IsUpdated = true;
            }

            sql = "ALTER TABLE [tblItem] ADD [Unit] [nvarchar](50) NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            //tblWaiter
            sql = "ALTER TABLE [tblWaiter] ADD [WaiterType] [nvarchar](50) NULL";
            // The tblWaiter CREATE at the top already includes WaiterType, Assign and Commission.
            // These three ALTERs therefore add something only to a tblWaiter created before that
            // CREATE included them.
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            sql = "ALTER TABLE [tblWaiter] ADD [Assign] [bit] NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;
            if (Result != 0)
            {
                sql = "UPDATE [tblWaiter] SET [Assign] = 'True'";
                Result = obj.ExecuteQuery1(sql);
                if (Result != 0)
                    IsUpdated = true;
            }

            sql = "ALTER TABLE [tblWaiter] ADD [Commission] [Decimal](18,2) NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;
            if (Result != 0)
            {
                sql = "UPDATE [tblWaiter] SET [Commission] = 0.00";
                Result = obj.ExecuteQuery1(sql);
                if (Result != 0)
                    IsUpdated = true;
            }

            // Settings columns added without backfill; existing rows keep NULL in each.
            sql = "ALTER TABLE [tblRestaurantSettings] ADD [Image] [nvarchar](50) NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            sql = "ALTER TABLE [tblRestaurantSettings] ADD [EmailId] [nvarchar](500) NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            sql = "ALTER TABLE [tblRestaurantSettings] ADD [Pswd] [nvarchar](500) NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;


            sql = "ALTER TABLE [tblRestaurantSettings] ADD [ToEmailId] [nvarchar](500) NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            sql = "ALTER TABLE [tblRestaurantSettings] ADD [CCEmailId] [nvarchar](500) NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;


            sql = "ALTER TABLE [tblRestaurantSettings] ADD [Status] [nvarchar](50) NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            if (Result != 0)
            {
                // Existing settings rows start as 'Open'. CloseDebutCompany later sets every row
                // of this table to 'Closed'.
                sql = "UPDATE [tblRestaurantSettings] SET [Status] = 'Open'";
                Result = obj.ExecuteQuery1(sql);
                if (Result != 0)
                    IsUpdated = true;
            }

            // The CREATE above already includes Debut, so this matters only for an older
            // tblCompanySettings. No backfill follows, and a NULL Debut never equals 'No', so such
            // companies stay out of CompanyLoad's list until Debut is given that value.
            sql = "ALTER TABLE [tblCompanySettings] ADD [Debut] [nvarchar](50) NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            //tblCounter
            sql = "ALTER TABLE [tblCounter] ADD [Type] [nvarchar](500) NULL";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

            if (Result != 0)
            {
                // Existing counters get Type 'Dine In Normal'.
                sql = "UPDATE [tblCounter] SET [Type] = 'Dine In Normal'";
                Result = obj.ExecuteQuery1(sql);
                if (Result != 0)
                    IsUpdated = true;
            }

            // Runs on every call and sets KeyValue to '0' for the SERVICETAX key, replacing
            // whatever it held. If the key is absent, no row changes.
            sql = "UPDATE [tblApplicationSettings] SET [KeyValue] = '0' WHERE [KeyName]='SERVICETAX'";
            Result = obj.ExecuteQuery1(sql);
            if (Result != 0)
                IsUpdated = true;

        }

        /// <summary>
        /// The checks run in order: the grid holds a company, the name box is filled, no
        /// tblFinancialYearSetting row has that name, the info box is filled, and the user answers
        /// Yes. Each failed check shows a message and stops. The steps after confirmation share no
        /// transaction, so each step's changes stay if a later one throws.
        /// </summary>
        private void btnChangeFinancialYear_Click(object sender, EventArgs e)
        {
            // Rows.Count counts only loaded companies, because AllowUserToAddRows is false and the
            // grid has no placeholder row.
            if (dgv.Rows.Count > 0)
            {
                // The schema upgrade runs before every check below. It happens on each click,
                // including clicks that end at a message or a No answer.
                UpdateDatabase();
                if (txtCompanyName.Text != "")
                {
                    SqlConnection cn = new SqlConnection();
                    // Built from servername, database and password read by ServerLoad, with the
                    // fixed sa login.
                    cn.ConnectionString = "SERVER = " + servername + "; DATABASE = " + database + "; User ID = sa; Pwd = " + password + " ";
                    SqlCommand cmd = new SqlCommand();
                    cn.Open();
                    cmd.Connection = cn;
                    DataSet ds = new DataSet();
                    // Doubling single quotes keeps the name inside the SQL literal: Chef's Table
                    // becomes 'Chef''s Table'. The comparison uses the untrimmed text, whereas
                    // ChangeFinancialYear's own check trims it.
                    string sql = "SELECT * from tblFinancialYearSetting WHERE CompanyName='" + txtCompanyName.Text.Replace("'", "''") + "'";
                    // The SELECT runs through obj, not through cn, which is opened and closed
                    // around it.
                    ds = obj.ExecuteSelectQuery(sql);
                    cn.Close();
                    // Any row with this name, whatever its Status, stops the change.
                    // ChangeFinancialYear inserts such a row, so a second attempt with the same
                    // name ends here.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        MessageBox.Show("Company Already Exists!!");
                    }
                    else
                    {
                        // The info text is only checked for being non-empty; nothing below reads
                        // its content.
                        if (txtFinancialYearInfo.Text != "")
                        {
                            DialogResult result = MessageBox.Show("Are you sure want to Change Financial Year", "Warning", MessageBoxButtons.YesNo);
                            if (result == DialogResult.Yes)
                            {
                                // The worker's loop runs on a thread-pool thread while the calls
                                // below block the UI thread. Its progress and completion callbacks
                                // are queued to the UI thread, so they run only when messages are
                                // pumped: at BackupDatabase's DoEvents, or after this handler
                                // returns.
                                backgroundWorker1.RunWorkerAsync();
                                // The order matters. CreateDatabase sets NewDb before DbRestore
                                // and RestoreDatabase read it, and DbRestore creates and fills the
                                // tables that RestoreDatabase then adjusts. The copy also has to
                                // precede ClearTransactions, which empties the transaction tables
                                // it reads from.
                                ServerFileCreation();
                                // If an Approved row already exists, this shows its own message
                                // and inserts nothing, but the calls after it still run.
                                ChangeFinancialYear();
                                BackupDatabase();
                                CreateDatabase();
                                DbRestore();
                                // Runs after the copy, so the tblRestaurantSettings copied into
                                // NewDb keeps the Status it had before this update.
                                CloseDebutCompany();
                                RestoreDatabase();
                                ClearTransactions();
                            }

                        }
                        else
                        {
                            MessageBox.Show("Please Fill Financial Year Info..");
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Please Fill Company Name..");
                }
            }
            else
            {
                MessageBox.Show("Active Company Name Not Exists..");
            }
        }

        /// <summary>
        /// Copies each listed table from database into NewDb with SELECT INTO, all on one
        /// connection opened to NewDb. SELECT INTO creates the target table from the source's
        /// columns and copies every row. It brings over no indexes, constraints or triggers, and it
        /// fails if the target already exists, which CreateDatabase rules out by making NewDb
        /// fresh. The first statement that throws ends the method, leaving the tables after it
        /// uncopied.
        /// </summary>
        public void DbRestore()
        {
            int Result = 0;
            bool IsUpdated = false;
            clsRestaurant obj = new clsRestaurant();

            string sql = "";
            // An empty NewDb means CreateDatabase has not succeeded, and the method then does
            // nothing.
            if (NewDb != "")
            {
                // Only the target name is bracket-quoted by QuoteName; the source name goes in as
                // read from the ini.
                string newDbName = QuoteName(NewDb);
                SqlConnection cn = new SqlConnection();
                // Connects to the new database itself. The three-part names reach the source from
                // this same connection, so both databases must be on the same server.
                cn.ConnectionString = "SERVER = " + servername + "; DATABASE = " + NewDb + "; User ID = sa; Pwd = " + password + " ";
                SqlCommand cmd = new SqlCommand();
                cn.Open();
                cmd.Connection = cn;

                sql = "Select * into "+ newDbName + ".dbo.tblApplicationSettings from "+ database + ".dbo.tblApplicationSettings ";
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sql;
                // For SELECT INTO, ExecuteNonQuery returns the number of rows copied. An empty
                // source table still creates the target but returns 0, leaving IsUpdated
                // unchanged.
                Result = cmd.ExecuteNonQuery();
                if (Result != 0)
                    IsUpdated = true;

                // Account rows are copied here before ClearTransactions deletes them from the
                // source.
                sql = "Select * into " + newDbName + ".dbo.tblAccount from " + database + ".dbo.tblAccount ";
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sql;
                Result = cmd.ExecuteNonQuery();
                if (Result != 0)
                    IsUpdated = true;

                sql = "Select * into " + newDbName + ".dbo.tblAccountGroup from " + database + ".dbo.tblAccountGroup ";
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sql;
                Result = cmd.ExecuteNonQuery();
                if (Result != 0)
                    IsUpdated = true;

                sql = "Select * into " + newDbName + ".dbo.tblBillSettle from " + database + ".dbo.tblBillSettle ";
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sql;
                Result = cmd.ExecuteNonQuery();
                if (Result != 0)
                    IsUpdated = true;

                sql = "Select * into " + newDbName + ".dbo.tblCategory from " + database + ".dbo.tblCategory ";
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sql;
                Result = cmd.ExecuteNonQuery();
                if (Result != 0)
                    IsUpdated = true;

                sql = "Select * into " + newDbName + ".dbo.tblChair from " + database + ".dbo.tblChair ";
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sql;
                Result = cmd.ExecuteNonQuery();
                if (Result != 0)
                    IsUpdated = true;

                // Company settings are copied as they are, including Status and Debut.
                sql = "Select * into " + newDbName + ".dbo.tblCompanySettings from " + database + ".dbo.tblCompanySettings ";
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sql;
                Result = cmd.ExecuteNonQuery();
                if (Result != 0)
                    IsUpdated = true;

                sql = "Select * into " + newDbName + ".dbo.tblCostCenter from " + database + ".dbo.tblCostCenter ";
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sql;
                Result = cmd.ExecuteNonQuery();
                if (Result != 0)
                    IsUpdated = true;

                sql = "Select * into " + newDbName + ".dbo.tblCounter from " + database + ".dbo.tblCounter ";
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sql;
                Result = cmd.ExecuteNonQuery();
                if (Result != 0)
                    IsUpdated = true;

                sql = "Select * into " + newDbName + ".dbo.tblDiscount from " + database + ".dbo.tblDiscount ";
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sql;
                Result = cmd.ExecuteNonQuery();
                if (Result != 0)
                    IsUpdated = true;

                sql = "Select * into " + newDbName + ".dbo.tblEndOfYear from " + database + ".dbo.tblEndOfYear ";
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sql;
                Result = cmd.ExecuteNonQuery();
                if (Result != 0)
                    IsUpdated = true;

                sql = "Select * into " + newDbName + ".dbo.tblFeedback from " + database + ".dbo.tblFeedback ";
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sql;
                Result = cmd.ExecuteNonQuery();
                if (Result != 0)
                    IsUpdated = true;

                // The copy includes the row that ChangeFinancialYear inserted earlier in the same
                // click.
                sql = "Select * into " + newDbName + ".dbo.tblFinancialYearSetting from " + database + ".dbo.tblFinancialYearSetting ";
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sql;
                Result = cmd.ExecuteNonQuery();
                if (Result != 0)
                    IsUpdated = true;

                // Items are copied with their current CategoryId values, which RestoreDatabase
                // later realigns by category name.
                sql = "Select * into " + newDbName + ".dbo.tblItem from " + database + ".dbo.tblItem ";
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sql;
                Result = cmd.ExecuteNonQuery();
                if (Result != 0)
                    IsUpdated = true;

                sql = "Select * into " + newDbName + ".dbo.tblItemNarration from " + database + ".dbo.tblItemNarration ";
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sql;
                Result = cmd.ExecuteNonQuery();
                if (Result != 0)
                    IsUpdated = true;

                sql = "Select * into " + newDbName + ".dbo.tblLanguageSettings from " + database + ".dbo.tblLanguageSettings ";
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sql;
                Result = cmd.ExecuteNonQuery();
                if (Result != 0)
                    IsUpdated = true;

                sql = "Select * into " + newDbName + ".dbo.tblLedger from " + database + ".dbo.tblLedger ";
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sql;
                Result = cmd.ExecuteNonQuery();
                if (Result != 0)
                    IsUpdated = true;

                sql = "Select * into " + newDbName + ".dbo.tblLog from " + database + ".dbo.tblLog ";
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sql;
                Result = cmd.ExecuteNonQuery();
                if (Result != 0)
                    IsUpdated = true;

                sql = "Select * into " + newDbName + ".dbo.tblOrder from " + database + ".dbo.tblOrder ";
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sql;
                Result = cmd.ExecuteNonQuery();
                if (Result != 0)
                    IsUpdated = true;

                sql = "Select * into " + newDbName + ".dbo.tblOrderChairDetail from " + database + ".dbo.tblOrderChairDetail ";
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sql;
                Result = cmd.ExecuteNonQuery();
                if (Result != 0)
                    IsUpdated = true;

                sql = "Select * into " + newDbName + ".dbo.tblOrderDetail from " + database + ".dbo.tblOrderDetail ";
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sql;
                Result = cmd.ExecuteNonQuery();
                if (Result != 0)
                    IsUpdated = true;

                sql = "Select * into " + newDbName + ".dbo.tblPack from " + database + ".dbo.tblPack ";
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sql;
                Result = cmd.ExecuteNonQuery();
                if (Result != 0)
                    IsUpdated = true;

                sql = "Select * into " + newDbName + ".dbo.tblPackDetail from " + database + ".dbo.tblPackDetail ";
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sql;
                Result = cmd.ExecuteNonQuery();
                if (Result != 0)
                    IsUpdated = true;

                sql = "Select * into " + newDbName + ".dbo.tblPermission from " + database + ".dbo.tblPermission ";
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sql;
                Result = cmd.ExecuteNonQuery();
                if (Result != 0)
                    IsUpdated = true;

                sql = "Select * into " + newDbName + ".dbo.tblPhysicalStock from " + database + ".dbo.tblPhysicalStock ";
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sql;
                Result = cmd.ExecuteNonQuery();
                if (Result != 0)
                    IsUpdated = true;

                sql = "Select * into " + newDbName + ".dbo.tblProduction from " + database + ".dbo.tblProduction ";
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sql;
                Result = cmd.ExecuteNonQuery();
                if (Result != 0)
                    IsUpdated = true;

                sql = "Select * into " + newDbName + ".dbo.tblPurchase from " + database + ".dbo.tblPurchase ";
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sql;
                Result = cmd.ExecuteNonQuery();
                if (Result != 0)
                    IsUpdated = true;

                sql = "Select * into " + newDbName + ".dbo.tblPurchaseDetail from " + database + ".dbo.tblPurchaseDetail ";
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sql;
                Result = cmd.ExecuteNonQuery();
                if (Result != 0)
                    IsUpdated = true;

                sql = "Select * into " + newDbName + ".dbo.tblPurchaseItem from " + database + ".dbo.tblPurchaseItem ";
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sql;
                Result = cmd.ExecuteNonQuery();
                if (Result != 0)
                    IsUpdated = true;

                sql = "Select * into " + newDbName + ".dbo.tblRegister from " + database + ".dbo.tblRegister ";
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sql;
                Result = cmd.ExecuteNonQuery();
                if (Result != 0)
                    IsUpdated = true;

                // This copy is emptied and refilled with one row by RestoreDatabase.
                sql = "Select * into " + newDbName + ".dbo.tblRestaurantSettings from " + database + ".dbo.tblRestaurantSettings ";
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sql;
                Result = cmd.ExecuteNonQuery();
                if (Result != 0)
                    IsUpdated = true;

                sql = "Select * into " + newDbName + ".dbo.tblRoom from " + database + ".dbo.tblRoom ";
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sql;
                Result = cmd.ExecuteNonQuery();
                if (Result != 0)
                    IsUpdated = true;

                // Sales, orders, purchases, stock and their detail tables are copied in full;
                // these are the tables ClearTransactions empties afterwards in the source.
                sql = "Select * into " + newDbName + ".dbo.tblSales from " + database + ".dbo.tblSales ";
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sql;
                Result = cmd.ExecuteNonQuery();
                if (Result != 0)
                    IsUpdated = true;

                sql = "Select * into " + newDbName + ".dbo.tblSalesChairDetail from " + database + ".dbo.tblSalesChairDetail ";
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sql;
                Result = cmd.ExecuteNonQuery();
                if (Result != 0)
                    IsUpdated = true;

                sql = "Select * into " + newDbName + ".dbo.tblSalesDetail from " + database + ".dbo.tblSalesDetail ";
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sql;
                Result = cmd.ExecuteNonQuery();
                if (Result != 0)
                    IsUpdated = true;

                sql = "Select * into " + newDbName + ".dbo.tblSalesItem from " + database + ".dbo.tblSalesItem ";
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sql;
                Result = cmd.ExecuteNonQuery();
                if (Result != 0)
                    IsUpdated = true;

                sql = "Select * into " + newDbName + ".dbo.tblStock from " + database + ".dbo.tblStock ";
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sql;
                Result = cmd.ExecuteNonQuery();
                if (Result != 0)
                    IsUpdated = true;

                sql = "Select * into " + newDbName + ".dbo.tblStockTransfer from " + database + ".dbo.tblStockTransfer ";
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sql;
                Result = cmd.ExecuteNonQuery();
                if (Result != 0)
                    IsUpdated = true;

                sql = "Select * into " + newDbName + ".dbo.tblStockTransferDetail from " + database + ".dbo.tblStockTransferDetail ";
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sql;
                Result = cmd.ExecuteNonQuery();
                if (Result != 0)
                    IsUpdated = true;

                sql = "Select * into " + newDbName + ".dbo.tblSubCategory from " + database + ".dbo.tblSubCategory ";
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sql;
                Result = cmd.ExecuteNonQuery();
                if (Result != 0)
                    IsUpdated = true;

                sql = "Select * into " + newDbName + ".dbo.tblSyncSetting from " + database + ".dbo.tblSyncSetting ";
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sql;
                Result = cmd.ExecuteNonQuery();
                if (Result != 0)
                    IsUpdated = true;

                sql = "Select * into " + newDbName + ".dbo.tblTable from " + database + ".dbo.tblTable ";
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sql;
                Result = cmd.ExecuteNonQuery();
                if (Result != 0)
                    IsUpdated = true;

                // RestoreDatabase reads tblUserGroup and updates tblUser in NewDb, so these two
                // copies must exist before it runs.
                sql = "Select * into " + newDbName + ".dbo.tblUser from " + database + ".dbo.tblUser ";
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sql;
                Result = cmd.ExecuteNonQuery();
                if (Result != 0)
                    IsUpdated = true;

                sql = "Select * into " + newDbName + ".dbo.tblUserGroup from " + database + ".dbo.tblUserGroup ";
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sql;
                Result = cmd.ExecuteNonQuery();
                if (Result != 0)
                    IsUpdated = true;

                sql = "Select * into " + newDbName + ".dbo.tblVoidTransaction from " + database + ".dbo.tblVoidTransaction ";
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sql;
                Result = cmd.ExecuteNonQuery();
                if (Result != 0)
                    IsUpdated = true;

                sql = "Select * into " + newDbName + ".dbo.tblVoucher from " + database + ".dbo.tblVoucher ";
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sql;
                Result = cmd.ExecuteNonQuery();
                if (Result != 0)
                    IsUpdated = true;

                sql = "Select * into " + newDbName + ".dbo.tblWaiter from " + database + ".dbo.tblWaiter ";
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sql;
                Result = cmd.ExecuteNonQuery();
                if (Result != 0)
                    IsUpdated = true;

                sql = "Select * into " + newDbName + ".dbo.tblWaiterTableOrderDetail from " + database + ".dbo.tblWaiterTableOrderDetail ";
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sql;
                Result = cmd.ExecuteNonQuery();
                if (Result != 0)
                    IsUpdated = true;

                lblMessage.Text = "Restore Processing!!!....";
            }
        }

        /// <summary>
        /// Sets Status to 'Closed' on every row of tblRestaurantSettings, since there is no WHERE,
        /// through obj. The status label changes only when that call returns non-zero.
        /// </summary>
        public void CloseDebutCompany()
        {
            string sql = "UPDATE [tblRestaurantSettings] SET [Status]='Closed'";

            int Result = obj.ExecuteQuery(sql);
            if (Result != 0)
            {
                lblMessage.Text = "Old Accounts Closed Successfully..";
            }
        }

        /// <summary>
        /// Writes a five-line ini for the new company database into the Resources folder. The lines
        /// are server, database name, user name, password and the literal text Server. The first
        /// four follow the order ServerLoad reads from ServerName.ini.
        /// </summary>
        public void ServerFileCreation()
        {
            /****************FileCreation****************************/
            dt = System.DateTime.Now;
            // The calendar year of now, not the April-based range DateSetting puts in the pickers.
            // From January to March the years in the name are one ahead of that range.
            int n = dt.Year;
            //File creation
            String pth = Application.StartupPath + "\\Resources";
            // The file name uses the trimmed company name. A StreamWriter given an existing path
            // overwrites that file.
            StreamWriter writer = new StreamWriter(pth + "\\" + txtCompanyName.Text.Trim() + ".ini");
            writer.WriteLine(servername);
            // The same name CreateDatabase builds: the untrimmed company name, then n, an
            // underscore and n + 1. The ini therefore points at the database that is about to be
            // created.
            writer.WriteLine(txtCompanyName.Text + n + "_" + (n + 1));
            writer.WriteLine(username);
            writer.WriteLine(password);
            writer.WriteLine("Server");
            // Close flushes the buffered lines to disk; without it the file could be left empty or
            // partial.
            writer.Close();
            lblMessage.Text = "Initializing Server files!!!....";
        }
        /// <summary>
        /// Backs up the database named Restaurant, a fixed name rather than the database field, to
        /// Restaurant + n + _ + (n + 1) + .bak under Resources. BACKUP TO DISK paths are resolved
        /// by the SQL Server service on its own machine. The file lands in this application's
        /// folder only when both run on the same host and the service account can write there.
        /// </summary>
        public void BackupDatabase()
        {
            dt = System.DateTime.Now;
            int n = dt.Year;
          
            clsMain iobj = new clsMain();
            iobj.GetSource();

            string bkpath = Application.StartupPath + "\\Resources" + @"\Restaurant" + n + "_" + (n + 1) + ".bak";
            string bkfile = "Restaurant"+n + "_" + (n + 1) + ".bak";
            //Prepare The SQL Query
            string backup_Q = "BACKUP DATABASE [Restaurant] TO  DISK = N'" + bkpath + "' WITH NOINIT,  NAME = N'RESTAURANT-Full Database Backup', SKIP, NOREWIND, NOUNLOAD,  STATS = 10";
            clsRestaurant sql = new clsRestaurant();
            // WITH NOINIT appends to an existing file of that name instead of overwriting it, so a
            // second run in the same year adds another backup set. STATS = 10 asks the server for
            // progress messages every ten percent.
            sql.ExecuteQuery(backup_Q);
            // DoEvents handles pending window messages here, so queued worker progress updates
            // repaint the bar before the next blocking step.
            Application.DoEvents();
            lblMessage.Text = "Backup Processing!!!....";

        }

        /// <summary>
        /// Creates the empty per-company database and stores its name in NewDb for DbRestore and
        /// RestoreDatabase. It connects to master because the new database does not exist yet to
        /// connect to.
        /// </summary>
        public void CreateDatabase()
        {
            DateTime dt = new DateTime(); ;
            dt = System.DateTime.Now;
            int n = dt.Year;
            //Create Database           
            string CompanyName = txtCompanyName.Text + n + "_" + (n + 1);
            string CreateDB;
            SqlConnection cn = new SqlConnection();
            // Unlike the other connection strings, this one uses the username field and wraps the
            // password in single quotes.
            cn.ConnectionString = "SERVER = " + servername + "; DATABASE = master; User ID = " + username + "; Pwd = '" + password + "' ";
            cn.Open();
            // The name is bracket-quoted, so spaces or a closing bracket in the company name stay
            // part of one identifier.
            CreateDB = "CREATE DATABASE  " + QuoteName(CompanyName) + " ";
            SqlCommand cmd1 = new SqlCommand(CreateDB, cn);
            // SQL Server raises an error if a database of that name already exists. The exception
            // leaves this handler and the click handler, so none of the later steps run.
            cmd1.ExecuteNonQuery();
            // Set only after CREATE DATABASE returns, so a failed create leaves NewDb empty.
            NewDb = CompanyName;
            lblMessage.Text = "Initializing Old Company!!!....";
        }

        /// <summary>
        /// Wraps a name in square brackets and doubles each closing bracket inside it, so the
        /// result is one delimited identifier: a]b becomes [a]]b]. A null name throws at Replace.
        /// </summary>
        private static string QuoteName(string name)
        {
            return "[" + name.Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Grants the current Windows identity FullControl on the directory p. ContainerInherit and
        /// ObjectInherit pass the rule down to subfolders and files. PropagationFlags.None also
        /// applies it to p itself. Writing the ACL requires the caller to hold rights to change
        /// permissions on p.
        /// </summary>
        public void SetPermission(string p)
        {
            System.IO.DirectoryInfo dinfo = new System.IO.DirectoryInfo(p);
            System.Security.Principal.WindowsIdentity oWindowsIdentity = System.Security.Principal.WindowsIdentity.GetCurrent();
            System.Security.AccessControl.DirectorySecurity dSecurity = dinfo.GetAccessControl();
            dSecurity.AddAccessRule(new System.Security.AccessControl.FileSystemAccessRule(oWindowsIdentity.Name,
                    System.Security.AccessControl.FileSystemRights.FullControl,
                    System.Security.AccessControl.InheritanceFlags.ContainerInherit |
                    System.Security.AccessControl.InheritanceFlags.ObjectInherit,
                    System.Security.AccessControl.PropagationFlags.None,
                    System.Security.AccessControl.AccessControlType.Allow));
            dinfo.SetAccessControl(dSecurity);
        }

        /// <summary>
        /// Adjusts the copied database after DbRestore in three steps. It replaces the restaurant
        /// settings with one row built from four source columns, points the Administrator user at
        /// the ADMIN group's id, and realigns item CategoryId values with categories by name. cn
        /// reads the source database and cn1 writes NewDb, with cn1 opened and closed around each
        /// step.
        /// </summary>
        public void RestoreDatabase()
        {
            SqlConnection cn = new SqlConnection();
            SqlConnection cn1 = new SqlConnection();
            //------------------------------------
            cn.ConnectionString = "SERVER = " + servername + "; DATABASE = " + database + "; User ID = sa; Pwd = " + password + " ";
            cn1.ConnectionString = "SERVER = " + servername + "; DATABASE = " + NewDb + "; User ID = sa; Pwd = " + password + " ";

            //-------------------Copy Table-------------------
            string ResCode = "";
            string ResName = "";
            string Address = "";
            string Footer = "";
            
            
            
            // Empties the settings table copied into NewDb, so the insert below leaves exactly one
            // row. Its columns other than the four inserted, such as Status, are NULL.
            SqlCommand cmd3 = new SqlCommand("DELETE FROM tblRestaurantSettings ", cn1);

            cn.Open();
            cn1.Open();
            cmd3.ExecuteNonQuery();

            SqlCommand cmd4 = new SqlCommand("SELECT RestaurantCode,RestaurantName,Address,Footer FROM tblRestaurantSettings", cn);
            SqlDataReader dr = cmd4.ExecuteReader();
            // Only the last row read is kept, and with no rows the four values stay empty strings.
            // SqlDataReader.GetString throws when the column value is NULL.
            while (dr.Read())
            {
                ResCode = dr.GetString(0);
                ResName = dr.GetString(1);
                Address = dr.GetString(2);
                Footer = dr.GetString(3);
               
            }

            // The values are passed as parameters, so quotes in a name or address need no escaping
            // here.
            SqlCommand cmd10 = new SqlCommand("INSERT INTO tblRestaurantSettings(RestaurantCode,RestaurantName,Address,Footer)" +
                                               "VALUES(@ResCode,@ResName,@Address,@Footer) ", cn1);
            cmd10.Parameters.AddWithValue("@ResCode", ResCode);
            cmd10.Parameters.AddWithValue("@ResName", ResName);
            cmd10.Parameters.AddWithValue("@Address", Address);
            cmd10.Parameters.AddWithValue("@Footer", Footer);
            cmd10.ExecuteNonQuery();

            // Closing cn also closes the reader still open on it.
            cn1.Close();
            cn.Close();
            //------------------------UserGroup----------
            string UserId = "";
            cn1.Open();
            // The lookup runs against NewDb, so it finds the group id as it exists in the copy.
            string selUser = "SELECT UserGroupId from tblUserGroup Where UserGroup='ADMIN'";
            SqlCommand cmd1 = new SqlCommand();
            cmd1.Connection = cn1;
            SqlDataAdapter da1 = new SqlDataAdapter(selUser, cn1);
            DataSet ds1 = new DataSet();
            da1.Fill(ds1);
            cn1.Close();
            if (ds1.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr1 in ds1.Tables[0].Rows)
                {
                    // If several groups are named ADMIN, the last row returned supplies the id.
                    UserId = dr1["UserGroupId"].ToString();
                }
            }
            if (UserId != "")
            {
                cn1.Open();
                // The id text read back from UserGroupId is spliced into the statement. Only users
                // whose Name is exactly 'Administrator' are changed.
                SqlCommand cmd28 = new SqlCommand("UPDATE tblUser SET UserGroupId=" + UserId + " WHERE Name='Administrator'", cn1);
                cmd28.ExecuteNonQuery();
                cn1.Close();
            }
            
            //----------------------Category-------------------------
            string categoryid = "";
            string categorydesc = "";
            cn1.Open();
            string nwSql = "SELECT * from tblCategory";
            SqlCommand cmd2 = new SqlCommand();
            cmd2.Connection = cn1;
            SqlDataAdapter da2 = new SqlDataAdapter(nwSql, cn1);
            DataSet ds2 = new DataSet();
            da2.Fill(ds2);
            cn1.Close();
            if (ds2.Tables[0].Rows.Count > 0)
            {
                // For each category in the copy, items whose Category text equals that category's
                // name take its id. A category with id 7 named Drinks gives every item with
                // Category Drinks CategoryId 7. If two categories share a name, the one returned
                // later wins.
                foreach (DataRow dr5 in ds2.Tables[0].Rows)
                {
                    categoryid = dr5["CategoryId"].ToString();
                    categorydesc = dr5["Category"].ToString();
                    // CategoryId converts to an empty string only when the value is DBNull, so
                    // NULL ids are skipped.
                    if (categoryid != "")
                    {
                        cn1.Open();
                        SqlCommand cmd28 = new SqlCommand("UPDATE tblItem SET CategoryId=@CategoryId " +
                            " WHERE Category=@Category", cn1);
                        cmd28.Parameters.AddWithValue("@CategoryId", categoryid);
                        cmd28.Parameters.AddWithValue("@Category", categorydesc);
                        cmd28.ExecuteNonQuery();
                        cn1.Close();
                    }
                }
            }
            
 
        }

         public void ProgressEventHandler(Object sender, Microsoft.SqlServer.Management.Smo.PercentCompleteEventArgs e)  
           {  
                   // SMO reports Percent from 0 to 100, matching the ProgressBar's default Minimum
                   // and Maximum, which the designer leaves unchanged. A value outside that range
                   // makes the setter throw.
                   progressBar1.Value = e.Percent;
           }  

        /// <summary>
        /// Records the new year range for the chosen company in tblFinancialYearSetting as an
        /// Approved row, unless an Approved row already exists for the trimmed name. CompanyId
        /// comes from the hidden cell of the first selected grid row, and the range comes from the
        /// pickers' display text.
        /// </summary>
        public void ChangeFinancialYear()
        {
                bool Status = false;
                int row = 0;
                // Stops at the first selected row; with FullRowSelect, clicking any cell selects
                // its whole row. row keeps that index for the INSERT, and Status records whether a
                // selected row was found.
                for (row = 0; row < dgv.Rows.Count; row++)
                {
                    if (dgv.Rows[row].Selected)
                    {
                        Status = true;
                        break;
                    }

                }

                DataSet ds1 = new DataSet();
                // Trims the name and matches only Approved rows; the click handler's earlier check
                // matches any status without trimming.
                string aa = "SELECT CompanyName FROM tblFinancialYearSetting WHERE Status='Approved' AND CompanyName='" + txtCompanyName.Text.Trim().Replace("'", "''") + "' ORDER BY CompanyId";
                ds1 = obj.ExecuteSelectQuery(aa);
                if (ds1.Tables[0].Rows.Count > 0)
                {
                    MessageBox.Show("This company Already  Set Financial Year");
                }
                else
                {
                    // The dates go in as the pickers' Short-format text, and SQL Server converts
                    // that string using its own date settings. The stored date therefore depends
                    // on both the client culture and the server language. The name is inserted
                    // untrimmed, while the check above trimmed it.
                    string getsql = "INSERT INTO tblFinancialYearSetting(CompanyId,CompanyName,FinancialYearFrom,FinancilaYearTo,Status)" +
                   "VALUES(" + dgv.Rows[row].Cells["CompanyId"].Value + ",'" + txtCompanyName.Text.Replace("'", "''") + "'," +
                   "'" + dtpFrom.Text + "','" + dtpTo.Text + "','Approved')";
                    int Result = obj.ExecuteQuery(getsql);
                    // The success text appears only when the insert call returns non-zero;
                    // otherwise the label keeps its previous text.
                    if (Result != 0)
                    {
                        lblMessage.Text = "New Financial Year Created Successfully";
                    }

                }
        }

        /// <summary>
        /// Publishes the trimmed company name to the static clsMain.CompanyName, then deletes every
        /// row from the transaction tables through obj. These are orders, sales, purchases, stock,
        /// vouchers, accounts, production, logs and packs, with their detail tables. Items,
        /// categories, ledgers, users and settings are left in place. Return values are not
        /// checked, so each DELETE is issued whatever the earlier ones returned.
        /// </summary>
        public void ClearTransactions()
        {
            clsMain.CompanyName = txtCompanyName.Text.Trim();
            string sql = "DELETE FROM [tblOrder]";
            obj.ExecuteQuery(sql);
            sql = "DELETE FROM [tblOrderDetail]";
            obj.ExecuteQuery(sql);
            sql = "DELETE FROM [tblSales]";
            obj.ExecuteQuery(sql);
            sql = "DELETE FROM [tblSalesDetail]";
            obj.ExecuteQuery(sql);
            sql = "DELETE FROM [tblPurchase]";
            obj.ExecuteQuery(sql);
            sql = "DELETE FROM [tblPurchaseDetail]";
            obj.ExecuteQuery(sql);
            sql = "DELETE FROM [tblStockTransfer]";
            obj.ExecuteQuery(sql);
            sql = "DELETE FROM [tblStockTransferDetail]";
            obj.ExecuteQuery(sql);
            sql = "DELETE FROM [tblVoucher]";
            obj.ExecuteQuery(sql);
            sql = "DELETE FROM [tblStock]";
            obj.ExecuteQuery(sql);
            sql = "DELETE FROM [tblAccount]";
            obj.ExecuteQuery(sql);
            sql = "DELETE FROM [tblProduction]";
            obj.ExecuteQuery(sql);
            sql = "DELETE FROM [tblPurchaseItem]";
            obj.ExecuteQuery(sql);
            sql = "DELETE FROM [tblSalesItem]";
            obj.ExecuteQuery(sql);
            sql = "DELETE FROM [tblLog]";
            obj.ExecuteQuery(sql);
            sql = "DELETE FROM [tblPack]";
            obj.ExecuteQuery(sql);
            sql = "DELETE FROM [tblPackDetail]";
            obj.ExecuteQuery(sql);
        }

        /// <summary>
        /// Fills the pickers with the April-to-March financial year that contains today; Month &gt;
        /// 3 means April or later.
        /// </summary>
        public void DateSetting()
        {
            DateTime dt = new DateTime();
            dt = System.DateTime.Now;
            int n = dt.Year;
            // Parsed as .NET's DateTimePicker.Text does; Mono's Text setter takes only its own format.
            if (dt.Month > 3)
            {
                // In month 5 of year n the range is 1 April n to 31 March n + 1. In month 2 of
                // year n the else branch gives 1 April n - 1 to 31 March n.
                dtpFrom.Value = DateTime.Parse("01-April-" + n);
                dtpTo.Value = DateTime.Parse("31-March-" + (n + 1));
            }
            else
            {
                dtpFrom.Value = DateTime.Parse("01-April-" + (n - 1));
                dtpTo.Value = DateTime.Parse("31-March-" + n);
            }
        }

        /// <summary>
        /// Loads companies whose Status is 'Approved' and Debut is 'No', ordered by CompanyId, into
        /// the grid. An empty result leaves the grid empty, which the button handler reports as no
        /// active company.
        /// </summary>
        public void CompanyLoad()
        {
            DataSet ds = new DataSet();
            string sql = "SELECT CompanyId,CompanyName FROM tblCompanySettings WHERE Status='Approved' AND Debut='No' ORDER BY CompanyId";
            ds = obj.ExecuteSelectQuery(sql);
            // Clearing first keeps a repeated load from stacking duplicate rows.
            dgv.Rows.Clear();
            for (int row = 0; row < ds.Tables[0].Rows.Count; row++)
            {
                // Indexing the newly added row by row works because the grid was just cleared and
                // has no placeholder row, so its index equals the loop counter.
                dgv.Rows.Add();
                dgv.Rows[row].Cells["CompanyId"].Value = ds.Tables[0].Rows[row]["CompanyId"].ToString();
                dgv.Rows[row].Cells["CompanyName"].Value = ds.Tables[0].Rows[row]["CompanyName"].ToString();
            }
        }

        /// <summary>
        /// Reacts only to clicks in column 1, the visible CompanyName column; column 0 is the
        /// hidden CompanyId. The header row, whose RowIndex is -1, is ignored.
        /// </summary>
        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DateTime dt = new DateTime();
            dt = System.DateTime.Now;
            int n = dt.Year;
            if (e.ColumnIndex == 1 && e.RowIndex != -1)
            {
                DataSet ds = new DataSet();
                // Reads the name from tblCompanySettings by the hidden id rather than from the
                // cell. If no row matches, txtCompanyName keeps its previous text.
                string sql = "SELECT CompanyName FROM tblCompanySettings WHERE CompanyId=" + dgv.Rows[e.RowIndex].Cells[0].Value;
                ds = obj.ExecuteSelectQuery(sql);
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    txtCompanyName.Text = dr["CompanyName"].ToString();
                }
                // Copies the hidden id into the hidden label; ChangeFinancialYear takes the id
                // from the selected grid row, not from this label.
                lblCompanyId.Text = dgv.Rows[e.RowIndex].Cells[0].Value.ToString();
                // The info text is the name, an underscore, n, another underscore and n + 1, using
                // the calendar year. The database created later puts no underscore between the
                // name and the first year.
                txtFinancialYearInfo.Text = txtCompanyName.Text + "_" + n + "_" + (n + 1);
            }
        }

        /// <summary>
        /// BackgroundWorker raises this on the UI thread, so setting the bar and label here needs
        /// no Invoke. The value arrives from DoWork in the range 0 to 100.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
            lblStatus.Text = progressBar1.Value.ToString() + "%";
        }

        /// <summary>
        /// Runs on a worker thread, so it touches no controls and only calls ReportProgress. A
        /// hundred iterations of 100 ms make the bar take about ten seconds however long the
        /// database steps take. It reports 0 to 99, then 100 at the end.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            for (int i = 0; i < 100; i++)
            {
                System.Threading.Thread.Sleep(100);
                backgroundWorker1.ReportProgress(i);
            }
            backgroundWorker1.ReportProgress(100);
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Cancelled is true only if DoWork set e.Cancel, and Error holds any exception thrown
            // inside DoWork. Exceptions from the database steps in the click handler never reach
            // here.
            if (e.Cancelled)
            {
                MessageBox.Show("Task Cancelled");
            }
            else if (e.Error != null)
            {
                MessageBox.Show("Error while performing background operation.");
            }
            else
            {
                // This branch follows the end of DoWork's timed loop and does not depend on the
                // database steps' results. It then closes the form.
                MessageBox.Show("New Financial Year Created Successfully");
                this.Close();
            }
        }
    }
}
