/*
 * A password-gated maintenance dialog for the restaurant database: the caller passes an action
 * name, which is stored in a hidden label, and on Submit the typed password is checked against the
 * global password before the matching block of SQL runs. The actions cover wiping masters,
 * transactions or sales, resetting running numbers, marking orders processed, bringing an older
 * schema up to date, resetting application settings, restoring a backup through SMO, setting one
 * GST rate on all items, and deleting a company database. Some actions need extra input, and it
 * reaches the handler through state set before Submit: the constructor's second and third
 * arguments, LoadWindow's restore path, and the DateFrom and DateTo properties. Company deletion
 * reads connection details from .ini files under the Resources folder, then backs up the database,
 * compresses the backup and drops the database.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using Microsoft.SqlServer.Management.Smo;
using System.IO.Compression;
using Microsoft.Win32;

namespace Restaurant
{
    /// <summary>
    /// Nine of the twelve action blocks close the form after running once the user confirms.
    /// Restore Database, Set All GST and Delete Company leave it open, so Submit can be pressed
    /// again on the same instance. Shared state between the constructor, LoadWindow, the date
    /// properties and the Submit handler lives in fields of this form.
    /// </summary>
    public class frmPasswordCheck : Form
    {
        /// <summary>
        /// str selects the action and is copied into lblShow. The Submit handler compares that text
        /// against fixed strings, so it must match one of them exactly, including case and spacing,
        /// or no block runs after a correct password. str1 means something different for each
        /// action, and tm only matters for Set All GST.
        /// </summary>
        public frmPasswordCheck(string str,string str1,bool tm)
        {
            InitializeComponent();
            lblShow.Text  = str;
            if (str == "Set All GST")
            {
                GSTPercentage = str1;
                taxmode = tm;
            }
            else if (str == "Delete Company")
            {
                // For Delete Company, str1 names the company. It is used to find the company's row
                // in tblCompanySettings and to pick the file Resources\<name>.ini that holds that
                // company's connection details.
                SelectedComp = str1;
            }
            else
            {
                // Every other action lands here, but only Reset TRNo reads the result. A non-empty
                // str1 must be an integer string, or Convert.ToInt32 throws FormatException and
                // the form is not built. One is subtracted, so "101" stores "100" and "0" stores
                // "-1". An empty string stores "1" with no subtraction.
                if (str1 != "")
                {
                    lblBiilNo.Text =(Convert.ToInt32(str1) -1).ToString();
                }
                else
                {
                    lblBiilNo.Text = "1";
                }
            }
        }

        /// <summary>
        /// Backup file path used by Restore Database. It stays empty unless LoadWindow is called,
        /// and while it is empty the restore block does nothing and shows no message.
        /// </summary>
        private string RestorePath = "";
        /// <summary>
        /// Must be called before Submit for a restore to happen. It only stores the path and does
        /// not check that the file exists; a bad path only shows up when SMO tries to read the
        /// device.
        /// </summary>
        public void LoadWindow(string path)
        {
            RestorePath = path;
        }
        /// <summary>
        /// Text of the GST rate, parsed when Set All GST runs rather than here. It is public, so a
        /// caller may also set it after construction. Non-numeric text throws at Submit time,
        /// before any SQL is sent.
        /// </summary>
        public string GSTPercentage="0";
        /// <summary>
        /// Concatenated straight into the Set All GST statement, where bool.ToString yields 'True'
        /// or 'False'. Those strings are what the code stores in the bit columns SalesInc,
        /// AcGstSalesInc and ParcelGstSalesInc.
        /// </summary>
        private bool taxmode = true;
        /// <summary>
        /// Validation has two steps. An empty box is rejected before any trimming, so a box holding
        /// only spaces passes the first check and is then trimmed to an empty string for the
        /// password comparison. After a match, lblShow.Text is tested against each action name in
        /// turn. The tests are separate ifs, not else-ifs, but the label text does not change while
        /// the handler runs, so at most one block matches.
        /// </summary>
        private void btnControlSubmit_Click(object sender, EventArgs e)
        {
            if (txtControlPassword.Text != "")
            {
                // Leading and trailing spaces are dropped before comparing with the static
                // clsMain.GPassword. String == in C# is an ordinal, case-sensitive comparison, so
                // a password that differs only in letter case is refused.
                if (txtControlPassword.Text.Trim() == Class.clsMain.GPassword)
                {
                    // One statement buffer is reused by every action block below; each block
                    // assigns it before use, so no text carries over between statements.
                    string sSql;
                    // This block uses the form-level obj field instead of a local instance. It
                    // removes master data and transactions together, which is why the final
                    // message mentions both.
                    if (lblShow.Text == "Clear Masters")
                    {
                        // Answering No leaves the database untouched and the form open, so the
                        // user can press Close or try another Submit.
                        if (MessageBox.Show("Are you sure want to Clear Masters", "Warning", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // Each statement goes in its own call and no transaction is opened
                            // here. If one call fails partway, the tables already emptied stay
                            // empty and the later ones keep their rows. Each DELETE names a single
                            // table with no join, so their order carries no dependency in this
                            // code.
                            sSql = "DELETE FROM [tblCategory]";
                            obj.ExecuteQuery(sSql);
                            sSql = "DELETE FROM [tblItem]";
                            obj.ExecuteQuery(sSql);
                            // Five cost centers named in the WHERE clause survive the wipe. The
                            // match is on the CostCenter text, so a row spelled differently, such
                            // as with extra spaces, is deleted. 'MAIN' is also the value Default
                            // Settings writes as the default cost center.
                            sSql = "DELETE FROM [tblCostCenter] WHERE [CostCenter]<>'MAIN' AND [CostCenter]<>'RESTAURANT' AND [CostCenter]<>'KITCHEN' AND [CostCenter]<>'HOUSEKEEPING' AND [CostCenter]<>'STORE'";
                            obj.ExecuteQuery(sSql);
                            sSql = "DELETE FROM [tblTable]";
                            obj.ExecuteQuery(sSql);
                            sSql = "DELETE FROM [tblCounter]";
                            obj.ExecuteQuery(sSql);
                            // Ledger rows with LedgerId 101 or lower are kept, so id 101 stays and
                            // id 102 is removed.
                            sSql = "DELETE FROM [tblLedger] WHERE [LedgerId]>101";
                            obj.ExecuteQuery(sSql);
                            sSql = "DELETE FROM [tblPack]";
                            obj.ExecuteQuery(sSql);
                            sSql = "DELETE FROM [tblPackDetail]";
                            obj.ExecuteQuery(sSql);
                            sSql = "DELETE FROM [tblOrder]";
                            obj.ExecuteQuery(sSql);
                            sSql = "DELETE FROM [tblOrderDetail]";
                            obj.ExecuteQuery(sSql);
                            sSql = "DELETE FROM [tblSales]";
                            obj.ExecuteQuery(sSql);
                            sSql = "DELETE FROM [tblSalesDetail]";
                            obj.ExecuteQuery(sSql);
                            sSql = "DELETE FROM [tblPurchase]";
                            obj.ExecuteQuery(sSql);
                            sSql = "DELETE FROM [tblPurchaseDetail]";
                            obj.ExecuteQuery(sSql);
                            sSql = "DELETE FROM [tblStockTransfer]";
                            obj.ExecuteQuery(sSql);
                            sSql = "DELETE FROM [tblStockTransferDetail]";
                            obj.ExecuteQuery(sSql);
                             sSql = "DELETE FROM [tblVoucher]";
                            obj.ExecuteQuery(sSql);
                            sSql = "DELETE FROM [tblStock]";
                            obj.ExecuteQuery(sSql);
                            sSql = "DELETE FROM [tblAccount]";
                            obj.ExecuteQuery(sSql);
                            // Waiters and the log are cleared here but not by Clear Transactions.
                            // Clear Transactions instead removes production, item, bill settlement
                            // and chair detail rows that this block leaves in place.
                            sSql = "DELETE FROM [tblWaiter]";
                            obj.ExecuteQuery(sSql);
                            sSql = "DELETE FROM [tblLog]";
                            obj.ExecuteQuery(sSql);
                            MessageBox.Show("Masters and Transactions Cleared");
                            Close();
                        }
                        
                    }
                    // Master tables such as categories, items, dining tables, counters, ledgers,
                    // cost centers, packs and waiters are left intact. Only the transactional
                    // tables listed below are emptied.
                    if (lblShow.Text == "Clear Transactions")
                    {
                        if (MessageBox.Show("Are you sure want to Clear Transactions", "Warning", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // A local clsRestaurant shadows the form's obj field for the rest of
                            // this block, so these deletes do not go through the shared instance.
                            Class.clsRestaurant obj = new Restaurant.Class.clsRestaurant();
                            sSql = "DELETE FROM [tblOrder]";
                            obj.ExecuteQuery(sSql);
                            sSql = "DELETE FROM [tblOrderDetail]";
                            obj.ExecuteQuery(sSql);
                            sSql = "DELETE FROM [tblSales]";
                            obj.ExecuteQuery(sSql);
                            sSql = "DELETE FROM [tblSalesDetail]";
                            obj.ExecuteQuery(sSql);
                            sSql = "DELETE FROM [tblPurchase]";
                            obj.ExecuteQuery(sSql);
                            sSql = "DELETE FROM [tblPurchaseDetail]";
                            obj.ExecuteQuery(sSql);
                            sSql = "DELETE FROM [tblStockTransfer]";
                            obj.ExecuteQuery(sSql);
                            sSql = "DELETE FROM [tblStockTransferDetail]";
                            obj.ExecuteQuery(sSql);
                            sSql = "DELETE FROM [tblVoucher]";
                            obj.ExecuteQuery(sSql);
                            sSql = "DELETE FROM [tblStock]";
                            obj.ExecuteQuery(sSql);
                            sSql = "DELETE FROM [tblAccount]";
                            obj.ExecuteQuery(sSql);
                            // tblProduction, tblPurchaseItem and tblSalesItem are emptied only by
                            // this block among the actions in this form.
                            sSql = "DELETE FROM [tblProduction]";
                            obj.ExecuteQuery(sSql);
                            sSql = "DELETE FROM [tblPurchaseItem]";
                            obj.ExecuteQuery(sSql);
                            sSql = "DELETE FROM [tblSalesItem]";
                            obj.ExecuteQuery(sSql);
                            // tblBillSettle and the two chair detail tables carry SalesId or
                            // OrderId columns, as their CREATE statements in Update Database show.
                            // Emptying them together with the headers leaves no rows pointing at
                            // sales or orders that no longer exist.
                            sSql = "DELETE FROM [tblBillSettle]";
                            obj.ExecuteQuery(sSql);
                            sSql = "DELETE FROM [tblOrderChairDetail]";
                            obj.ExecuteQuery(sSql);
                            sSql = "DELETE FROM [tblSalesChairDetail]";
                            obj.ExecuteQuery(sSql);
                            MessageBox.Show("Transactions Cleared");
                            Close();
                        }
                    }
                    // Removes every sales header and line, plus the stock and account rows whose
                    // TrType is 'RBill'. Stock and account rows with any other TrType stay. Orders
                    // are untouched. Clear Sales does the same work but limited to a date range.
                    if (lblShow.Text == "Clear All Sales")
                    {
                        if (MessageBox.Show("Are you sure want to do Clear All Sales", "Warning", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            Class.clsRestaurant obj = new Restaurant.Class.clsRestaurant();
                            obj.ExecuteQuery("DELETE FROM [tblSales]");
                            obj.ExecuteQuery("DELETE FROM [tblSalesDetail]");
                            // The 'RBill' marker is the same value the date-bounded Clear Sales
                            // filters on, so both actions remove the same kind of stock and
                            // account entries.
                            obj.ExecuteQuery("DELETE FROM [tblStock] WHERE [TrType]='RBill'");
                            obj.ExecuteQuery("DELETE FROM [tblAccount] WHERE [TrType]='RBill'");
                            MessageBox.Show("Cleared");
                            Close();
                        }
                    }
                    // Writes the same number into the numbering column of every row in four
                    // tables; with no WHERE clause, all existing rows receive it. For example, a
                    // constructor argument of "101" writes 100 into each row.
                    if (lblShow.Text == "Reset TRNo")
                    {
                        if (MessageBox.Show("Are you sure want to Reset TRNo", "Warning", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // Guards the case where lblBiilNo was never filled. The constructor
                            // fills it for every action except Set All GST and Delete Company.
                            if (lblBiilNo.Text == "")
                            {
                                lblBiilNo.Text = "1";
                            }
                            Class.clsRestaurant obj = new Restaurant.Class.clsRestaurant();
                            // The value is concatenated as an unquoted number. The constructor
                            // built it from an integer, so the text is digits with an optional
                            // leading minus sign.
                            obj.ExecuteQuery("UPDATE  [tblSales] SET [AutoNumber]=" + lblBiilNo.Text + "");
                            obj.ExecuteQuery("UPDATE  [tblOrder] SET [AutoNumber]=" + lblBiilNo.Text + "");
                            obj.ExecuteQuery("UPDATE  [tblPurchase] SET [AutoNumber]=" + lblBiilNo.Text + "" );
                            // tblStockTransfer keeps its number in a column named Auto, not
                            // AutoNumber like the other three tables.
                            obj.ExecuteQuery("UPDATE [tblStockTransfer]  SET [Auto]=" + lblBiilNo.Text + "");
                            MessageBox.Show("Reset Completed");
                            Close();
                        }
                    }
                    // Flags every order whose OrderType is 'KOT' as processed by writing the text
                    // 'True' into Processed. PO orders are handled by the next block.
                    if (lblShow.Text == "Process All KOT")
                    {
                        if (MessageBox.Show("Are you sure want to do Process All KOT", "Warning", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            Class.clsRestaurant obj = new Restaurant.Class.clsRestaurant();
                            obj.ExecuteQuery("UPDATE [tblOrder] SET [Processed]='True' WHERE [OrderType]='KOT'");
                            MessageBox.Show("Processed");
                            Close();
                        }
                    }
                    // Same as the KOT block, but for orders whose OrderType is 'PO'.
                    if (lblShow.Text == "Process All PO")
                    {
                        if (MessageBox.Show("Are you sure want to do Process All PO", "Warning", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            Class.clsRestaurant obj = new Restaurant.Class.clsRestaurant();
                            obj.ExecuteQuery("UPDATE [tblOrder] SET [Processed]='True' WHERE [OrderType]='PO'");
                            MessageBox.Show("Processed");
                            Close();
                        }
                    }
                    // Deletes sales inside the DateFrom to DateTo window. Both properties must be
                    // set before Submit; otherwise they hold DateTime.MinValue.
                    if (lblShow.Text == "Clear Sales")
                    {
                        if (MessageBox.Show("Are you sure want to do Clear Sales", "Warning", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            Class.clsRestaurant obj = new Restaurant.Class.clsRestaurant();
                            DataSet ds = new DataSet();
                            // The dates are embedded through DateTime's default ToString, so the
                            // text follows the current culture's date and time pattern and SQL
                            // Server has to parse it. BETWEEN includes both ends of the range.
                            obj.ExecuteQuery("DELETE FROM [tblStock] WHERE [TrType]='RBill' AND [TrDate] BETWEEN '" + this.DateFrom + "' AND '" + this.DateTo + "'");
                            obj.ExecuteQuery("DELETE FROM [tblAccount] WHERE [TrType]='RBill' AND [TrDate] BETWEEN '" + this.DateFrom + "' AND '" + this.DateTo + "'");
                            // The ids are read before any header is deleted. Detail rows are found
                            // by SalesId, and once the header delete at the end has run there
                            // would be nothing left to look them up by.
                            string sQuery = "SELECT [SalesId] FROM  [tblSales] WHERE [SalesDate] BETWEEN '" + this.DateFrom + "' AND '" + this.DateTo + "'";
                            ds = obj.ExecuteSelectQuery(sQuery);
                            foreach (DataRow dr in ds.Tables[0].Rows)
                            {
                                // One DELETE is issued per sales header, so 40 sales in range
                                // means 40 detail deletes before the single header delete. SalesId
                                // is quoted as text in the WHERE clause.
                                sSql = "DELETE FROM [tblSalesDetail] WHERE [SalesId]='" + dr["SalesId"].ToString() + "'";
                                obj.ExecuteQuery(sSql);
                            }
                            // Headers go last, after their detail rows, and use the same date
                            // bounds as the SELECT above, so they cover the same set of sales.
                            obj.ExecuteQuery("DELETE FROM [tblSales] WHERE [SalesDate] BETWEEN '" + this.DateFrom + "' AND '" + this.DateTo + "'");
                            MessageBox.Show("Cleared");
                            Close();
                        }
                    }
                    // Brings an older database up to the schema this form expects. Unconditional
                    // steps run in sequence, whatever earlier steps returned. bResult becomes true
                    // as soon as any step returns a nonzero value, and it drives the final
                    // "Updated" message. Most ALTER TABLE ADD steps are followed by an UPDATE that
                    // gives existing rows a default, and that UPDATE runs only when the ALTER just
                    // before it returned nonzero.
                    if (lblShow.Text == "Update Database")
                    {
                        if (MessageBox.Show("Are you sure want to do Update Database", "Warning", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // iResult is overwritten by every call, so each gate below reads only
                            // the result of the call directly before it.
                            int iResult = 0; bool bResult = false;
                            Class.clsRestaurant obj = new Restaurant.Class.clsRestaurant();
                            sSql = "";

                            RegistryKey objRegistryKey;
                            // Opens the current Windows user's regional settings key with write
                            // access and sets both the short and the long date pattern to
                            // dd-MMM-yyyy. This changes how dates are shown for every program
                            // running under that user, not just this one.
                            objRegistryKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Control Panel\\International", true);
                            objRegistryKey.SetValue("sShortDate", "dd-MMM-yyyy");
                            objRegistryKey.SetValue("sLongDate", "dd-MMM-yyyy");

                        // Each CREATE TABLE is wrapped in IF NOT EXISTS on
                        // INFORMATION_SCHEMA.TABLES, so running the update again skips tables that
                        // already exist. The check matches on the name only. An existing table
                        // with the same name but fewer columns is left as it is, and the ALTER
                        // steps further down add the missing columns.
                        sSql = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblWaiter') CREATE TABLE [dbo].[tblWaiter](" +
 "[WaiterId] [int] IDENTITY(1,1) NOT NULL," +
 "	[WaiterType] [nvarchar](50) NULL," +
 "[Name] [nvarchar](500) NULL," +
 "[UserName] [nvarchar](500) NULL," +
 "[Password] [nvarchar](500) NULL," +
 "[Active] [bit] NULL," +
 "[Assign] [bit] NULL," +
 "[Commission] [decimal](18, 2) NULL)";
                            // The first two creates go through ExecuteQuery and the next four
                            // through ExecuteQuery1. Both kinds of result feed bResult in the same
                            // way.
                            iResult = obj.ExecuteQuery(sSql);
                            if (iResult != 0) bResult = true;

                            // Narration texts linked to items by ItemId and ItemName. Code is free
                            // text.
                            sSql = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblItemNarration') CREATE TABLE [dbo].[tblItemNarration](" +
 "[NarrationId] [int] IDENTITY(1,1) NOT NULL," +
 "[ItemId] [int] NULL," +
 "[ItemName] [nvarchar](500) NULL," +
 "[Narration] [nvarchar](4000) NULL," +
 "[Code] [nvarchar](500) NULL)";
                            iResult = obj.ExecuteQuery(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblSubCategory') CREATE TABLE [tblSubCategory] ([SubCategoryId] [int] IDENTITY(1,1) NOT NULL, [SubCategory] [nvarchar](50) NULL, [Description] [nvarchar](200) NULL, [Active] [bit] NULL)";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            // One row per company year-end period, with the company code stored as
                            // text.
                            sSql = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblEndOfYear') CREATE TABLE [dbo].[tblEndOfYear](" +
 "[EndofYearId] [int] IDENTITY(1,1) NOT NULL," +
 "[CompanyCode] [nvarchar](4000) NULL," +
 "[Startdate] [datetime] NULL," +
 "[Enddate] [datetime] NULL," +
 "[Status] [nvarchar](50) NULL)";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            // This is the table Debutcheck reads and Delete Company deletes from.
                            // Its Debut column decides whether a company may be deleted.
                            sSql = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblCompanySettings') CREATE TABLE [dbo].[tblCompanySettings](" +
 "[CompanyId] [int] IDENTITY(1,1) NOT NULL," +
 "[CompanyName] [nvarchar](500) NULL," +
 "[AddressLine1] [nvarchar](4000) NULL," +
 "[AddressLine2] [nvarchar](4000) NULL," +
 "[AddressLine3] [nvarchar](4000) NULL," +
 "[City] [nvarchar](500) NULL," +
 "[PhoneNumber] [nvarchar](50) NULL," +
 "[MobileNumber] [nvarchar](50) NULL," +
 "[Email] [nvarchar](500) NULL," +
 "[Website] [nvarchar](500) NULL," +
 "[VATNo] [nvarchar](500) NULL," +
 "[CSTNo] [nvarchar](500) NULL," +
 "[PANNo] [nvarchar](500) NULL," +
 "[FinYearSettingsDate] [datetime] NULL," +
 "[FinYearEndingDate] [datetime] NULL," +
 "[Status] [nvarchar](50) NULL,"+
 "[Debut] [nvarchar](50) NULL)";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            // Rows are linked to a company by CompanyName text as well as
                            // CompanyId, and Delete Company removes rows here by CompanyName. The
                            // column FinancilaYearTo keeps that spelling, so any query against it
                            // must use the name exactly as written.
                            sSql = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblFinancialYearSetting') CREATE TABLE [dbo].[tblFinancialYearSetting](" +
 "[CompanyId] [int] NULL," +
 "[CompanyName] [nvarchar](500) NULL," +
 "[FinancialYearFrom] [datetime] NULL," +
 "[FinancilaYearTo] [datetime] NULL," +
 "[Status] [nvarchar](50) NULL)";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            // BillNo is stored as nvarchar, not as an int, so comparisons with
                            // numeric bill ids elsewhere are comparisons of text.
                            sSql = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblVoidTransaction') CREATE TABLE [dbo].[tblVoidTransaction](" +
 "[TransactionId] [int] IDENTITY(1,1) NOT NULL," +
 "	[BillNo] [nvarchar](50) NULL," +
 "[ItemName] [nvarchar](500) NULL," +
 "[VoidMode] [nvarchar](500) NULL," +
 "[Date] [datetime] NULL," +
 "[BillStatus] [nvarchar](500) NULL)";
                            iResult = obj.ExecuteQuery(sSql);
                            if (iResult != 0) bResult = true;

                            // Discount password records per user, with a date and a status text.
                            sSql = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblDiscount') CREATE TABLE [dbo].[tblDiscount](" +
 "[Id] [int] IDENTITY(1,1) NOT NULL," +
 "	[UserId] [nvarchar](50) NULL," +
 "[DiscountPwd] [nvarchar](500) NULL," +
 "[DiscountDate] [datetime] NULL," +
 "[Status] [nvarchar](500) NULL)";
                            iResult = obj.ExecuteQuery(sSql);
                            if (iResult != 0) bResult = true;

                            // Holds cash, card, voucher and mixed-payment columns side by side.
                            // SalesId is nvarchar here, while tblSalesChairDetail stores SalesId
                            // as int. Clear Transactions empties this table.
                            sSql = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblBillSettle') CREATE TABLE [dbo].[tblBillSettle](" +
 "[SalesId] [nvarchar](50) NULL," +
"[PaymentMode] [nvarchar](500) NULL," +
"[BillSettleCash] [decimal](18, 2) NULL," +
"[Change] [decimal](18, 2) NULL," +
"[BankName] [nvarchar](500) NULL," +
"[BankId] [nvarchar](500) NULL," +
"[CardNo] [nvarchar](500) NULL," +
"[VoucherAmount] [decimal](18, 2) NULL," +
"[VoucherName] [nvarchar](500) NULL," +
"[VoucherNo] [nvarchar](500) NULL," +
"[MixedBankAmount] [decimal](18, 2) NULL," +
"[MixedBankName] [nvarchar](500) NULL," +
"[MixedCardNo] [nvarchar](500) NULL," +
"[MixedCash] [decimal](18, 2) NULL," +
"[MixedCredit] [nvarchar](500) NULL," +
"[MixedVoucherAmount] [decimal](18, 2) NULL," +
"[MixedVoucherName] [nvarchar](500) NULL," +
"[MixedVoucherNo] [nvarchar](500) NULL," +
"[Status] [nvarchar](500) NULL)";
                            iResult = obj.ExecuteQuery(sSql);
                            if (iResult != 0) bResult = true;

                            // PhysicalStockId is a plain int with no IDENTITY, so whatever inserts
                            // rows has to supply the id itself.
                            sSql = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblPhysicalStock') CREATE TABLE [dbo].[tblPhysicalStock](" +
 "[PhysicalStockId] [int] NULL," +
"[ItemId] [int] NULL," +
"[ItemCode] [nvarchar](500) NULL," +
"[ItemName] [nvarchar](500) NULL," +
"[QuantityInHand] [decimal](18, 2) NULL," +
"[ActualQuantity] [decimal](18, 2) NULL)";
                            iResult = obj.ExecuteQuery(sSql);
                            if (iResult != 0) bResult = true;

                            // SyncSettingsId also has no IDENTITY. The server, database, user and
                            // password for synchronisation are stored as plain nvarchar columns.
                            sSql = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblSyncSetting') CREATE TABLE [dbo].[tblSyncSetting](" +
"[SyncSettingsId] [int] NULL," +
"[ServerName]  [nvarchar](500) NULL," +
"[Database] [nvarchar](500) NULL," +
"[Username] [nvarchar](500) NULL," +
"[Password] [nvarchar](500) NULL," +
"[Status] [nvarchar](500) NULL)";
                            iResult = obj.ExecuteQuery(sSql);
                            if (iResult != 0) bResult = true;

                            // tblChair and the two chair detail tables are the only tables created
                            // in this block with a PRIMARY KEY. The column named Table is a
                            // reserved word, so queries must keep it in brackets.
                            sSql = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblChair') CREATE TABLE [dbo].[tblChair](" +
 "[ChairId] [int] IDENTITY(1,1) PRIMARY KEY," +
"[TableId] [int] NULL," +
"[Table] [nvarchar](500) NULL," +
"[ChairName] [nvarchar](500) NULL," +
"[Status] [nvarchar](500) NULL)";
                            iResult = obj.ExecuteQuery(sSql);
                            if (iResult != 0) bResult = true;

                            // Links chairs to orders by OrderId. Clear Transactions empties it.
                            sSql = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblOrderChairDetail') CREATE TABLE [dbo].[tblOrderChairDetail](" +
 "[OrderChairId] [int] IDENTITY(1,1) PRIMARY KEY," +
 "[OrderId] [int] NULL," +
"[ChairId] [int] NULL," +
"[ChairName] [nvarchar](500) NULL," +
"[Status] [nvarchar](50) NULL)";
                            iResult = obj.ExecuteQuery(sSql);
                            if (iResult != 0) bResult = true;

                            // Links chairs to sales by SalesId, which is stored as int here.
                            sSql = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblSalesChairDetail') CREATE TABLE [dbo].[tblSalesChairDetail](" +
 "[SalesChairId] [int] IDENTITY(1,1) PRIMARY KEY," +
 "[SalesId] [int] NULL," +
"[ChairId] [int] NULL," +
"[ChairName] [nvarchar](500) NULL," +
"[Status] [nvarchar](500) NULL)";
                            iResult = obj.ExecuteQuery(sSql);
                            if (iResult != 0) bResult = true;

                            // A two-column link between SalesId and OrderId with no key or
                            // identity, so duplicate pairs are possible.
                            sSql = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblWaiterTableOrderDetail') CREATE TABLE [dbo].[tblWaiterTableOrderDetail](" +
"[SalesId] [int] NULL," +
"[OrderId] [int] NULL)";
                            iResult = obj.ExecuteQuery(sSql);
                            if (iResult != 0) bResult = true;

                            // Language switches with Active and Default flags. A later ALTER adds
                            // Default for tables created before it was part of this definition.
                            sSql = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblLanguageSettings') CREATE TABLE [dbo].[tblLanguageSettings](" +
 "[LanguageId] [int] IDENTITY(1,1) NOT NULL," +
 "	[Language] [nvarchar](500) NULL," +
 "[Active] [bit] NULL," +
 "[Default] [bit] NULL)";
                            iResult = obj.ExecuteQuery(sSql);
                            if (iResult != 0) bResult = true;

                            // Shift records per user and counter, with opening and closing dates
                            // and serial numbers.
                            sSql = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblShiftSetting') CREATE TABLE [dbo].[tblShiftSetting](" +
 "[ShiftId] [int] IDENTITY(1,1) NOT NULL," +
 "	[UserId] [int] NULL," +
 "[CounterId] [int] NULL," +
 "[OpeningDate] [datetime] NULL," +
 "[ClosingDate] [datetime] NULL," +
 "[OpeningSN] [int] NULL," +
 "[ClosingSN] [int] NULL," +
 "[ShiftNo] [int] NULL)";
                            iResult = obj.ExecuteQuery(sSql);
                            if (iResult != 0) bResult = true;

                            // Customer feedback tied to an order, with a decimal rating.
                            sSql = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblFeedback') CREATE TABLE [dbo].[tblFeedback](" +
 "[FeedbackId] [int] IDENTITY(1,1) NOT NULL," +
 "	[OrderId] [int] NULL," +
 "[Name] [nvarchar](500) NULL," +
 "[Mobile] [nvarchar](500) NULL," +
 "[Email] [nvarchar](500) NULL," +
 "[Rating] [decimal](18,2) NULL)";
                            iResult = obj.ExecuteQuery(sSql);
                            if (iResult != 0) bResult = true;

                            // Has columns for English, Tarkish, Arabic and Malayalam labels. The
                            // seed below fills only English and Arabic, so the other two stay
                            // NULL.
                            sSql = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblLanguage') CREATE TABLE [dbo].[tblLanguage](" +
 "[Id] [int] IDENTITY(1,1) NOT NULL," +
 "	[English] [nvarchar](500) NULL," +
 "[Tarkish] [nvarchar](500) NULL," +
"[Arabic] [nvarchar](500) NULL," +
 "[Malayalam] [nvarchar](500) NULL)";
                            iResult = obj.ExecuteQuery(sSql);
                            if (iResult != 0) bResult = true;

                            // Gated only on the tblLanguage create, so the 32 label rows are
                            // inserted only when that call returned nonzero. Nothing here checks
                            // for rows that already exist, so any later nonzero return would
                            // insert the same labels again.
                            if (iResult != 0)
                            {
                                // The N prefix makes the literal a Unicode string, so the Arabic
                                // text keeps its characters in the nvarchar column instead of
                                // going through the database code page.
                                sSql = "INSERT INTO [tblLanguage] ([English],[Arabic]) VALUES('Tocken Number',N'رقم الرمز المميز')";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;

                                sSql = "INSERT INTO [tblLanguage] ([English],[Arabic]) VALUES('KOT Number',N'رقم طلب المطبخ')";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;

                                sSql = "INSERT INTO [tblLanguage] ([English],[Arabic]) VALUES('Date',N'تاريخ')";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;

                                sSql = "INSERT INTO [tblLanguage] ([English],[Arabic]) VALUES('Cost Center',N'مركز تقييم الكلفة، مركز التسعير، مركز التثمين')";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;

                                sSql = "INSERT INTO [tblLanguage] ([English],[Arabic]) VALUES('Waiter',N'نادل')";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;

                                sSql = "INSERT INTO [tblLanguage] ([English],[Arabic]) VALUES('Order Type',N'نوع الطلب')";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;

                                sSql = "INSERT INTO [tblLanguage] ([English],[Arabic]) VALUES('Chair',N'كرسي')";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;

                                sSql = "INSERT INTO [tblLanguage] ([English],[Arabic]) VALUES('Delivery Boy',N'فتى التوصيل')";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;

                                sSql = "INSERT INTO [tblLanguage] ([English],[Arabic]) VALUES('Round Off',N'نهاية الجولة')";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;

                                sSql = "INSERT INTO [tblLanguage] ([English],[Arabic]) VALUES('Table Number',N'رقم الطاولة')";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;

                                sSql = "INSERT INTO [tblLanguage] ([English],[Arabic]) VALUES('Biller',N'بيلر')";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;

                                sSql = "INSERT INTO [tblLanguage] ([English],[Arabic]) VALUES('Narration',N'رواية')";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;

                                sSql = "INSERT INTO [tblLanguage] ([English],[Arabic]) VALUES('Serial Number',N'رقم سري')";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;

                                sSql = "INSERT INTO [tblLanguage] ([English],[Arabic]) VALUES('Item',N'بند')";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;

                                sSql = "INSERT INTO [tblLanguage] ([English],[Arabic]) VALUES('Quantity',N'كمية')";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;

                                sSql = "INSERT INTO [tblLanguage] ([English],[Arabic]) VALUES('Counter',N'عداد')";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;

                                sSql = "INSERT INTO [tblLanguage] ([English],[Arabic]) VALUES('Total Items',N'مجموع العناصر')";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;

                                sSql = "INSERT INTO [tblLanguage] ([English],[Arabic]) VALUES('Bill Number',N'رقم الفاتوره')";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;

                                sSql = "INSERT INTO [tblLanguage] ([English],[Arabic]) VALUES('Pax',N'سلام')";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;

                                sSql = "INSERT INTO [tblLanguage] ([English],[Arabic]) VALUES('Payment Mode',N'طريقة الدفع')";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;

                                sSql = "INSERT INTO [tblLanguage] ([English],[Arabic]) VALUES('Rate',N'معدل')";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;

                                sSql = "INSERT INTO [tblLanguage] ([English],[Arabic]) VALUES('Amount',N'كمية')";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;

                                sSql = "INSERT INTO [tblLanguage] ([English],[Arabic]) VALUES('Gross Total',N'المجموع الكلي')";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;

                                sSql = "INSERT INTO [tblLanguage] ([English],[Arabic]) VALUES('Gross',N'إجمالي')";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;

                                sSql = "INSERT INTO [tblLanguage] ([English],[Arabic]) VALUES('Tax',N'ضريبة')";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;

                                sSql = "INSERT INTO [tblLanguage] ([English],[Arabic]) VALUES('VAT',N'ضريبة')";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;

                                sSql = "INSERT INTO [tblLanguage] ([English],[Arabic]) VALUES('Service Charge',N'تكلفة الخدمة')";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;

                                sSql = "INSERT INTO [tblLanguage] ([English],[Arabic]) VALUES('Other Expence',N'نفقات أخرى')";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;

                                sSql = "INSERT INTO [tblLanguage] ([English],[Arabic]) VALUES('Discount',N'خصم')";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;

                                sSql = "INSERT INTO [tblLanguage] ([English],[Arabic]) VALUES('Total',N'مجموع')";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;

                                sSql = "INSERT INTO [tblLanguage] ([English],[Arabic]) VALUES('Paid Amount',N'المبلغ المدفوع')";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;

                                // Each insert overwrites iResult. The token gate below replaces it
                                // again before reading, so none of these results reach that gate.
                                sSql = "INSERT INTO [tblLanguage] ([English],[Arabic]) VALUES('Change',N'يتغيرون')";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }

                            // ParcelCharge is defined when the table is created. PackingCharge is
                            // added at the very end of this block, after the Updated message.
                            sSql = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblPriceList') CREATE TABLE [dbo].[tblPriceList](" +
 "[PricelistId] [int] IDENTITY(1,1) NOT NULL," +
 "	[Pricelist] [nvarchar](500) NULL," +
 "[ParcelCharge] [decimal](18,2) NULL)";
                            iResult = obj.ExecuteQuery(sSql);
                            if (iResult != 0) bResult = true;

                            // Holds the token counter; the insert below gives it a starting row.
                            sSql = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblTokenSetting') CREATE TABLE [dbo].[tblTokenSetting ](" +
 "[TokenId] [int] IDENTITY(1,1) NOT NULL," +
 "	[Token] [int] NULL)";
                            iResult = obj.ExecuteQuery(sSql);
                            if (iResult != 0) bResult = true;

                            // Seeds one row with Token 0 when the create returned nonzero. As with
                            // the language rows, nothing checks for a row that is already there.
                            if (iResult != 0)
                            {
                                sSql = "INSERT INTO [tblTokenSetting] ([Token]) VALUES(0)";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }

                            // ALTER TABLE ADD has no existence guard, and SQL Server rejects it
                            // when the column is already present. The code sees the outcome only
                            // through ExecuteQuery1's return value, and the seeding UPDATE is
                            // gated on that value.
                            sSql = "ALTER TABLE [tblRestaurantSettings] ADD [RestId] [int] NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            if (iResult != 0)
                            {
                                // Every existing settings row gets RestId 1.
                                sSql = "UPDATE [tblRestaurantSettings] SET [RestId] =1";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }

                            // Holds the local language choice at restaurant level and is not
                            // seeded, so existing rows keep NULL.
                            sSql = "ALTER TABLE [tblRestaurantSettings] ADD [LocalLanguage] [nvarchar](400) NULL";    
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "ALTER TABLE [tblLanguageSettings] ADD [Default] [bit] NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            if (iResult != 0)
                            {
                                sSql = "UPDATE [tblRestaurantSettings] SET [Default] =False";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }

                            // Adds two columns in one ALTER. If either already exists, SQL Server
                            // rejects the whole statement, so neither column is added by it.
                            sSql = "ALTER TABLE [tblCategory] ADD [SubCategoryId] [int] NULL,[SubCategory] [nvarchar](50) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            if (iResult != 0)
                            {
                                // '<NONE>' paired with id 0 marks categories that have no
                                // sub-category.
                                sSql = "UPDATE [tblCategory] SET [SubCategoryId] =0,[SubCategory] ='<NONE>'";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }
                            // Printer name per category, stored as text and not seeded.
                            sSql = "ALTER TABLE [tblCategory] ADD [KOTPrinter] [nvarchar](4000) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            // Existing categories get GroupId 0 when the column is new.
                            sSql = "ALTER TABLE [tblCategory] ADD [GroupId] [int] NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            if (iResult != 0)
                            {
                                sSql = "UPDATE [tblCategory] SET [GroupId] =0";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }
                            // Existing categories get MaxNo 0 when the column is new.
                            sSql = "ALTER TABLE [tblCategory] ADD [MaxNo] [int] NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            if (iResult != 0)
                            {
                                sSql = "UPDATE [tblCategory] SET [MaxNo] =0";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }
                            sSql = "ALTER TABLE [tblCategory] ADD [LocalLanguage] [nvarchar](4000) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            // Gives sub-categories a parent category by id and by name; existing
                            // rows keep NULL in both.
                            sSql = "ALTER TABLE [tblSubCategory] ADD [CategoryId][int] NULL,[Category] [nvarchar](500) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                           // Unit text on stock rows, not seeded.
                           sSql="ALTER TABLE [tblStock] ADD [Unit] [nvarchar](500) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            // Table type text. The two remaps after the seed bring older values in
                            // line with the new names.
                            sSql = "ALTER TABLE [tblTable] ADD [Type] [nvarchar](50) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            if (iResult != 0)
                            {
                                // When the column is new, every table first gets 'Dine In Normal'.
                                sSql = "UPDATE [tblTable] SET [Type] ='Dine In Normal'";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }

                            // These two remaps run on every execution and convert the older short
                            // values 'Normal' and 'AC' to the 'Dine In' forms, so a table typed
                            // 'AC' becomes 'Dine In AC'. Rows already converted no longer match.
                            sSql = "UPDATE [tblTable] SET [Type] ='Dine In Normal' WHERE [Type]='Normal'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblTable] SET [Type] ='Dine In AC' WHERE [Type]='AC'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                             // The seed writes the string '0.00', which SQL Server converts to the
                             // decimal column.
                             sSql="ALTER TABLE [tblTable] ADD [ServiceCharge] [decimal](18,2) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            if (iResult != 0)
                            {
                                sSql = "UPDATE [tblTable] SET [ServiceCharge] ='0.00'";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }

                             // Sales get the same type text as tables. Existing sales are set to
                             // 'Dine In Normal' when the column is new.
                             sSql="ALTER TABLE [tblSales] ADD [Type] [nvarchar](50) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            if (iResult != 0)
                            {
                                sSql = "UPDATE [tblSales] SET [Type] ='Dine In Normal'";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }

                             // PAX on sales starts as an empty string, while the same column on
                             // orders below starts as '0'.
                             sSql="ALTER TABLE [tblSales] ADD [PAX] [nvarchar](50) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            if (iResult != 0)
                            {
                                sSql = "UPDATE [tblSales] SET [PAX] =''";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }


                            // Existing sales get 0.00 service tax when the column is new.
                            sSql = "ALTER TABLE [tblSales] ADD [ServiceTax] [decimal](18, 2) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            if (iResult != 0)
                            {
                                sSql = "UPDATE [tblSales] SET [ServiceTax] = 0.00";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }


                             // Existing sales get RefNo 0 when the column is new.
                             sSql="ALTER TABLE [tblSales] ADD [RefNo] [int] NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            if (iResult != 0)
                            {
                                sSql = "UPDATE [tblSales] SET [RefNo] = 0";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }

                            // Waiter id 0 and the name placeholder '<WAITER>' below form the "no
                            // waiter" pair, on sales as on orders and detail rows.
                            sSql = "ALTER TABLE [tblSales] ADD [WaiterId] [int] NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            if (iResult != 0)
                            {
                                sSql = "UPDATE [tblSales] SET [WaiterId] = 0";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }


                            sSql = "ALTER TABLE [tblSales] ADD [WaiterName] [nvarchar](500) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            if (iResult != 0)
                            {
                                sSql = "UPDATE [tblSales] SET [WaiterName] = '<WAITER>'";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }


                            // AC percentage and AC charge columns both start at 0.00 for existing
                            // sales.
                            sSql = "ALTER TABLE [tblSales] ADD [ACPercentage] [decimal](18, 2) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            if (iResult != 0)
                            {
                                sSql = "UPDATE [tblSales] SET [ACPercentage] = 0.00";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }


                            sSql = "ALTER TABLE [tblSales] ADD [ACCharge] [decimal](18, 2) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            if (iResult != 0)
                            {
                                sSql = "UPDATE [tblSales] SET [ACCharge] = 0.00";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }


                            // Service charge amount and percentage are added separately. Both are
                            // also filled on every run by the NULL checks that follow.
                            sSql = "ALTER TABLE [tblSales] ADD [ServiceCharge] [decimal](18, 2) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            if (iResult != 0)
                            {
                                sSql = "UPDATE [tblSales] SET [ServiceCharge] = 0.00";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }


                            sSql = "ALTER TABLE [tblSales] ADD [ServiceChargePer] [decimal](18, 2) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            if (iResult != 0)
                            {
                                sSql = "UPDATE [tblSales] SET [ServiceChargePer] = 0.00";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }

                            // ChairId and ChairName are added together, and existing rows get 0
                            // and '<CHAIR>'. The string '0' is converted to the int column.
                            sSql = "ALTER TABLE [tblSales] ADD [ChairId] [int] NULL,[ChairName] [nvarchar](500) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            if (iResult != 0)
                            {
                                sSql = "UPDATE [tblSales] SET [ChairId]='0',[ChairName] = '<CHAIR>'";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }

                            // These normalising UPDATEs run on every execution, not only when a
                            // column is new. A blank MOP becomes 'Cash', NULL service charge
                            // fields become 0.00, a blank Narration becomes 'Nil', NULL chair
                            // fields get 0 and '<CHAIR>', and a blank Type becomes 'Dine In
                            // Normal'. They catch any row that still holds NULL or an empty
                            // string, whenever it was written.
                            sSql = "update tblSales set [MOP]='Cash' where [MOP]=''";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "update tblSales set [ServiceChargePer]=0.00 where [ServiceChargePer] is null";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "update tblSales set [ServiceCharge]=0.00 where [ServiceCharge] is null";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            // 'Nil' is the blank narration marker, the same value used to seed
                            // narration on sales and order detail rows.
                            sSql = "update tblSales set [Narration]='Nil' where [Narration]=''";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "update tblSales set [ChairId]=0 where [ChairId] is null";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "update tblSales set [ChairName]='<CHAIR>' where [ChairName] is null";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "update tblSales set [Type]='Dine In Normal' where [Type]=''";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            // Total, CommonDiscount and DiscountedAmount start at 0 for existing
                            // sales. DiscountedAmount also has its NULLs filled on every run.
                            sSql = "ALTER TABLE [tblSales] ADD [Total] [decimal](18, 2) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            if (iResult != 0)
                            {
                                sSql = "UPDATE [tblSales] SET [Total] = 0";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }

                            sSql = "ALTER TABLE [tblSales] ADD [CommonDiscount] [decimal](18, 2) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            if (iResult != 0)
                            {
                                sSql = "UPDATE [tblSales] SET [CommonDiscount] = 0";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }

                            sSql = "ALTER TABLE [tblSales] ADD [DiscountedAmount] [decimal](18, 2) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            if (iResult != 0)
                            {
                                sSql = "UPDATE [tblSales] SET [DiscountedAmount] = 0";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }

                            sSql = "update tblSales set [DiscountedAmount]=0.00 where [DiscountedAmount] is null";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            // '<PRICELIST>' marks sales that have no online price list, in the
                            // same placeholder style as '<WAITER>' and '<CHAIR>'.
                            sSql = "ALTER TABLE [tblSales] ADD [OnlinePricelist] [nvarchar](500) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            if (iResult != 0)
                            {
                                sSql = "UPDATE [tblSales] SET [OnlinePricelist] ='<PRICELIST>'";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }

                            // Existing sales get 0.00 online packing charge when the column is
                            // new.
                            sSql = "ALTER TABLE [tblSales] ADD [OnlinePackingCharge] [decimal](18, 2) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            if (iResult != 0)
                            {
                                sSql = "UPDATE [tblSales] SET [OnlinePackingCharge] = 0.00";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }

                            // PAX on orders starts as the text '0'.
                            sSql = "ALTER TABLE [tblOrder] ADD [PAX] [nvarchar](50) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            if (iResult != 0)
                            {
                                sSql = "UPDATE [tblOrder] SET [PAX] ='0'";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }

                            // Orders get the same 'Dine In Normal' default type as sales and
                            // tables.
                            sSql = "ALTER TABLE [tblOrder] ADD [Type] [nvarchar](50) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            if (iResult != 0)
                            {
                                sSql = "UPDATE [tblOrder] SET [Type] ='Dine In Normal'";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }

                            // Waiter id 0 and the name '<WAITER>' are the "no waiter" pair on
                            // orders.
                            sSql = "ALTER TABLE [tblOrder] ADD [WaiterId] [int] NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            if (iResult != 0)
                            {
                                sSql = "UPDATE [tblOrder] SET [WaiterId] =0";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }

                            sSql = "ALTER TABLE [tblOrder] ADD [WaiterName] [nvarchar](500) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            if (iResult != 0)
                            {
                                sSql = "UPDATE [tblOrder] SET [WaiterName] ='<WAITER>'";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }


                            // Service charge and its percentage start at 0.00 and are also
                            // NULL-filled on every run further down.
                            sSql = "ALTER TABLE [tblOrder] ADD [ServiceCharge] [decimal](18, 2) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            if (iResult != 0)
                            {
                                sSql = "UPDATE [tblOrder] SET [ServiceCharge] = 0.00";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }


                            sSql = "ALTER TABLE [tblOrder] ADD [ServiceChargePer] [decimal](18, 2) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            if (iResult != 0)
                            {
                                sSql = "UPDATE [tblOrder] SET [ServiceChargePer] = 0.00";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }


                            // Orders get only ChairId, with no ChairName column, unlike sales.
                            sSql = "ALTER TABLE [tblOrder] ADD [ChairId] [int] NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            if (iResult != 0)
                            {
                                sSql = "UPDATE [tblOrder] SET [ChairId] =0";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }


                            // Like the sales normalisation, these fills run every time and replace
                            // NULL service charge values with 0.00.
                            sSql = "update [tblOrder] SET ServiceChargePer='0.00' where ServiceChargePer is null";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "update [tblOrder] SET ServiceCharge='0.00' where ServiceCharge is null";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            // Changes the type of OrderNo to int on every run. SQL Server fails
                            // the change if any existing value cannot convert, for example a
                            // non-numeric text value.
                            sSql = "alter table [tblOrder] alter column OrderNo int";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            // Online price list on orders is added but not seeded, so existing
                            // orders keep NULL.
                            sSql = "ALTER TABLE [tblOrder] ADD [OnlinePricelist] [nvarchar](500) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;


                            // Existing purchases get the tax mode 'VAT' when the column is new.
                            sSql = "ALTER TABLE [tblPurchase] ADD [TaxMode] [nvarchar](50) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            if (iResult != 0)
                            {
                                sSql = "UPDATE [tblPurchase] SET [TaxMode] ='VAT'";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }

                            // Adds an IDENTITY primary key to tblSalesDetail. SQL Server numbers
                            // the existing rows as it adds the column, and it rejects the
                            // statement if the table already has a primary key or that column.
                            sSql = "ALTER TABLE [tblSalesDetail] ADD [SalesOrderId] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            // PRate starts as a copy of each row's Rate, so a line at Rate 120.00
                            // gets PRate 120.00.
                            sSql = "ALTER TABLE [tblSalesDetail] ADD [PRate] [decimal](18, 2) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            if (iResult != 0)
                            {
                                sSql = "UPDATE [tblSalesDetail] SET [PRate] = [Rate]";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }

                            // CategoryId and CompoundItem start at 0 on existing sales lines.
                            sSql = "ALTER TABLE [tblSalesDetail] ADD [CategoryId] [int] NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            if (iResult != 0)
                            {
                                sSql = "UPDATE [tblSalesDetail] SET [CategoryId] = 0";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }


                            sSql = "ALTER TABLE [tblSalesDetail] ADD [CompoundItem] [int] NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            if (iResult != 0)
                            {
                                sSql = "UPDATE [tblSalesDetail] SET [CompoundItem] = 0";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }


                            // Detail rows carry waiter and table names as text, with placeholders
                            // '<WAITER>' and '<TABLE>' for existing rows.
                            sSql = "ALTER TABLE [tblSalesDetail] ADD [WaiterName] [nvarchar](50) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            if (iResult != 0)
                            {
                                sSql = "UPDATE [tblSalesDetail] SET [WaiterName] = '<WAITER>'";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }

                            sSql = "ALTER TABLE [tblSalesDetail] ADD [TableName] [nvarchar](50) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            if (iResult != 0)
                            {
                                sSql = "UPDATE [tblSalesDetail] SET [TableName] = '<TABLE>'";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }

                            // OrderId 0 on existing detail rows means they are linked to no order.
                            sSql = "ALTER TABLE [tblSalesDetail] ADD [OrderId] [int] NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            if (iResult != 0)
                            {
                                sSql = "UPDATE [tblSalesDetail] SET [OrderId] = 0";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }


                            // CommonDiscount and Total start at 0 on existing lines.
                            sSql = "ALTER TABLE [tblSalesDetail] ADD [CommonDiscount] [decimal](18, 2) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            if (iResult != 0)
                            {
                                sSql = "UPDATE [tblSalesDetail] SET [CommonDiscount] = 0";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }


                            sSql = "ALTER TABLE [tblSalesDetail] ADD [Total] [decimal](18, 2) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            if (iResult != 0)
                            {
                                sSql = "UPDATE [tblSalesDetail] SET [Total] = 0";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }

                            // Existing lines are marked SalesInc 'True' when the column is new,
                            // the same text form Set All GST writes into the item flags.
                            sSql = "ALTER TABLE [tblSalesDetail] ADD [SalesInc] [bit] NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            if (iResult != 0)
                            {
                                sSql = "UPDATE [tblSalesDetail] SET [SalesInc] = 'True'";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }

                            // Two local-language name columns and a counter name are added without
                            // seeds.
                            sSql = "ALTER TABLE [tblSalesDetail] ADD [LocalLanguage] [nvarchar](500) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "ALTER TABLE [tblSalesDetail] ADD [LocalLanguage1] [nvarchar](500) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "ALTER TABLE [tblSalesDetail] ADD [Counter] [nvarchar](500) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            // Unlike the order detail narration seed, this one sets 'Nil' on all
                            // rows, not only on NULLs; the column is new at that point, so every
                            // row is NULL anyway.
                            sSql = "ALTER TABLE [tblSalesDetail] ADD [Narration] [nvarchar](500) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            if (iResult != 0)
                            {
                                sSql = "UPDATE [tblSalesDetail] SET [Narration] = 'Nil'";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }

                            // Runs on every execution and recomputes Amount for all detail rows
                            // from the stored parts. NetAmount 100.00 and TaxAmount 5.00 give
                            // Amount 105.00. Any Amount stored independently is overwritten, and a
                            // NULL in either part yields NULL.
                            sSql = "UPDATE [tblSalesDetail] SET Amount=NetAmount+TaxAmount";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            // The drop runs unconditionally before [Order] is re-added as a
                            // nullable int. Whatever values the column held are discarded on each
                            // run where the drop succeeds, and the new column starts NULL on every
                            // row. Order is a reserved word, so it stays bracketed.
                            sSql = "alter table [tblOrderDetail] drop column [Order]";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "ALTER TABLE [tblOrderDetail] ADD [Order] [int] NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;


                            // Adds an IDENTITY column to order detail; SQL Server numbers the
                            // existing rows as the column is added.
                            sSql = "ALTER TABLE [tblOrderDetail] ADD [OrderDetailId] [int] IDENTITY(1,1) NOT NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            // Existing order lines get CategoryId 0 when the column is new.
                            sSql = "ALTER TABLE [tblOrderDetail] ADD [CategoryId] [int] NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            if (iResult != 0)
                            {
                                sSql = "UPDATE [tblOrderDetail] SET [CategoryId] = 0";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }

                            // Narration is limited to 100 characters here, while sales detail
                            // allows 500.
                            sSql = "ALTER TABLE [tblOrderDetail] ADD [Narration] [nvarchar](100) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            if (iResult != 0)
                            {
                                sSql = "UPDATE [tblOrderDetail] SET [Narration] = 'Nil' where [Narration] is null";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }


                            // Table and waiter names on order lines start as '<TABLE>' and
                            // '<WAITER>'.
                            sSql = "ALTER TABLE [tblOrderDetail] ADD [TableName] [nvarchar](50) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            if (iResult != 0)
                            {
                                sSql = "UPDATE [tblOrderDetail] SET [TableName] = '<TABLE>'";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }


                            sSql = "ALTER TABLE [tblOrderDetail] ADD [WaiterName] [nvarchar](50) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            if (iResult != 0)
                            {
                                sSql = "UPDATE [tblOrderDetail] SET [WaiterName] = '<WAITER>'";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }

                            // Two local-language name columns for order lines, not seeded.
                            sSql = "ALTER TABLE [tblOrderDetail] ADD [LocalLanguage] [nvarchar](500) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "ALTER TABLE [tblOrderDetail] ADD [LocalLanguage1] [nvarchar](500) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "ALTER TABLE [tblOrderDetail] ADD [OrderDetailId] [int] IDENTITY(1,1) NOT NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;


                            // Contact and description columns for ledgers. None are seeded, so
                            // existing ledgers keep NULL.
                            sSql = "ALTER TABLE [tblLedger] ADD [Address] [nvarchar](200) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "ALTER TABLE [tblLedger] ADD [PhoneNo] [nvarchar](50) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "ALTER TABLE [tblLedger] ADD [MobileNo] [nvarchar](50) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "ALTER TABLE [tblLedger] ADD [Website] [nvarchar](50) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "ALTER TABLE [tblLedger] ADD [Description] [nvarchar](200) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            // TRN text per ledger, not seeded.
                            sSql = "ALTER TABLE [tblLedger] ADD [TRN] [nvarchar](500) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            // Image holds a path or name of up to 4000 characters, not image data.
                            sSql = "ALTER TABLE [tblItem] ADD [Image] [nvarchar](4000) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            // MappedId and PackingItem are nvarchar columns, so the 0 written by
                            // their seeds is stored as the text '0'.
                            sSql = "ALTER TABLE [tblItem] ADD [MappedId] [nvarchar](50) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            if (iResult != 0)
                            {
                                sSql = "UPDATE [tblItem] SET [MappedId] = 0";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }

                            sSql = "ALTER TABLE [tblItem] ADD [PackingItem] [nvarchar](50) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            if (iResult != 0)
                            {
                                sSql = "UPDATE [tblItem] SET [PackingItem] = 0";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }

                            // Barcode and Class are added without seeds.
                            sSql = "ALTER TABLE [tblItem] ADD [Barcode] [nvarchar](50) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "ALTER TABLE [tblItem] ADD [Class] [nvarchar](500) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            // CompoundItem is nvarchar on items but int on sales detail; both
                            // start at 0.
                            sSql = "ALTER TABLE [tblItem] ADD [CompoundItem] [nvarchar](50) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            if (iResult != 0)
                            {
                                sSql = "UPDATE [tblItem] SET [CompoundItem] = 0";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }

                            // Existing items get opening stock 0 when the column is new.
                            sSql = "ALTER TABLE [tblItem] ADD [OpeningStock] [decimal](18, 2) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            if (iResult != 0)
                            {
                                sSql = "UPDATE [tblItem] SET [OpeningStock] = 0";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }


                            // Existing items get ServiceTax 'True' when the column is new.
                            sSql = "ALTER TABLE [tblItem] ADD [ServiceTax] [bit] NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            if (iResult != 0)
                            {
                                sSql = "UPDATE [tblItem] SET [ServiceTax] = 'True'";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }

                            // Items get a sub-category pair too, but unlike categories it is not
                            // seeded with '<NONE>'.
                            sSql = "ALTER TABLE [tblItem] ADD [SubCategoryId] [int] NULL,[SubCategory][nvarchar](50) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            // Existing items get RatePerWeight 'False', and later NULLs are also
                            // filled on every run below.
                            sSql = "ALTER TABLE [tblItem] ADD [RatePerWeight] [bit] NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            if (iResult != 0)
                            {
                                sSql = "UPDATE [tblItem] SET [RatePerWeight] = 'False'";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }

                            // AcGst, ParcelGst and their SalesInc flags are the columns Set All
                            // GST overwrites. Here they start at 0 and 'True'.
                            sSql = "ALTER TABLE [tblItem] ADD [AcGst] [decimal](18, 2) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            if (iResult != 0)
                            {
                                sSql = "UPDATE [tblItem] SET [AcGst] = 0";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }


                            sSql = "ALTER TABLE [tblItem] ADD [AcGstSalesInc] [bit] NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            if (iResult != 0)
                            {
                                sSql = "UPDATE [tblItem] SET [AcGstSalesInc] = 'True'";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }


                            sSql = "ALTER TABLE [tblItem] ADD [ParcelGst] [decimal](18, 2) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            if (iResult != 0)
                            {
                                sSql = "UPDATE [tblItem] SET [ParcelGst] = 0";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }

                            sSql = "ALTER TABLE [tblItem] ADD [ParcelGstSalesInc] [bit] NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            if (iResult != 0)
                            {
                                sSql = "UPDATE [tblItem] SET [ParcelGstSalesInc] = 'True'";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }


                            // Two local-language item name columns, not seeded.
                            sSql = "ALTER TABLE [tblItem] ADD [LocalLanguage] [nvarchar](500) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "ALTER TABLE [tblItem] ADD [LocalLanguage1] [nvarchar](500) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            // On every run, NULL Vajba and RatePerWeight become 'False', and NULL
                            // ParcelRate and ACRate become 0.
                            sSql = "UPDATE [tblItem] SET [Vajba] = 'False' where Vajba is null";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblItem] SET [RatePerWeight] = 'False' where RatePerWeight is null";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "update tblItem set ParcelRate='0' where ParcelRate is null";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "update tblItem set ACRate='0' where ACRate is null";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            // The new column defaults every existing item to 'True'. The next
                            // statement also fills any later NULLs with 'True' on each run.
                            sSql = "ALTER TABLE [tblItem] ADD [DiscountItem] [bit] NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            if (iResult != 0)
                            {
                                sSql = "UPDATE [tblItem] SET [DiscountItem] = 'True'";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }

                            sSql = "UPDATE [tblItem] SET [DiscountItem] = 'True' where DiscountItem is null";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            // Existing items get Cess 0 when the column is new.
                            sSql = "ALTER TABLE [tblItem] ADD [Cess] [decimal](18, 2) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            if (iResult != 0)
                            {
                                sSql = "UPDATE [tblItem] SET [Cess] = 0";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }


                            // Unit on items is added without a seed.
                            sSql = "ALTER TABLE [tblItem] ADD [Unit] [nvarchar](50) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;


                             // Existing items get OnlineRate 0 when the column is new.
                             sSql = "ALTER TABLE [tblItem] ADD [OnlineRate] [decimal](18, 2) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            if (iResult != 0)
                            {
                                sSql = "UPDATE [tblItem] SET [OnlineRate] = 0";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }

                             // These ALTERs matter for a tblWaiter created before these columns
                             // were part of its definition. On a table created by the statement at
                             // the top of this block, the columns already exist and SQL Server
                             // rejects the ADD.
                             sSql = "ALTER TABLE [tblWaiter] ADD [WaiterType] [nvarchar](50) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;


                             sSql = "ALTER TABLE [tblWaiter] ADD [Assign] [bit] NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            if (iResult != 0)
                            {
                                sSql = "UPDATE [tblWaiter] SET [Assign] = True";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }


                             // Existing waiters get commission 0.00 when the column is new.
                             sSql = "ALTER TABLE [tblWaiter] ADD [Commission] [Decimal](18,2) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            if (iResult != 0)
                            {
                                sSql = "UPDATE [tblWaiter] SET [Commission] = 0.00";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }

                             // Image and mail columns on restaurant settings are added without
                             // seeds, so existing rows keep NULL.
                             sSql = "ALTER TABLE [tblRestaurantSettings] ADD [Image] [nvarchar](50) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                             sSql = "ALTER TABLE [tblRestaurantSettings] ADD [EmailId] [nvarchar](500) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                             sSql = "ALTER TABLE [tblRestaurantSettings] ADD [Pswd] [nvarchar](500) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                              sSql = "ALTER TABLE [tblRestaurantSettings] ADD [ToEmailId] [nvarchar](500) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;


                             sSql = "ALTER TABLE [tblRestaurantSettings] ADD [CCEmailId] [nvarchar](500) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                             // Existing settings rows get Status 'Open' when the column is new.
                             sSql = "ALTER TABLE [tblRestaurantSettings] ADD [Status] [nvarchar](50) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            if (iResult != 0)
                            {
                                sSql = "UPDATE [tblRestaurantSettings] SET [Status] = 'Open'";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }

                            // Makes sure older company tables have the Debut column that
                            // Debutcheck reads. Nothing seeds it, so older rows hold NULL, which
                            // Debutcheck returns as an empty string; Delete Company then neither
                            // deletes the company nor shows a message.
                            sSql = "ALTER TABLE [tblCompanySettings] ADD [Debut] [nvarchar](50) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                             // Counters get the same 'Dine In Normal' default type as tables and
                             // sales.
                             sSql = "ALTER TABLE [tblCounter] ADD [Type] [nvarchar](500) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            if (iResult != 0)
                            {
                                sSql = "UPDATE [tblCounter] SET [Type] = 'Dine In Normal'";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }


                             // Printer names per counter, stored as text and not seeded.
                             sSql = "ALTER TABLE [tblCounter] ADD [BillPrinter] [nvarchar](500) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                             sSql = "ALTER TABLE [tblCounter] ADD [KOTPrinter] [nvarchar](500) NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                             sSql = "ALTER TABLE [tblCounter] ADD [BillPrint] [bit] NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            if (iResult != 0)
                            {
                                sSql = "UPDATE [tblCounter] SET [BillPrint] = False";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }


                             sSql = "ALTER TABLE [tblCounter] ADD [KOTPrint] [bit] NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            if (iResult != 0)
                            {
                                sSql = "UPDATE [tblCounter] SET [KOTPrint] = False";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }

                             // Print counts for KOT and bill start at 0 on existing counters.
                             sSql = "ALTER TABLE [tblCounter] ADD [KOTPrintNo] [int] NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            if (iResult != 0)
                            {
                                sSql = "UPDATE [tblCounter] SET [KOTPrintNo] = 0";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }


                            sSql = "ALTER TABLE [tblCounter] ADD [BillPrintNo] [int] NULL";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            if (iResult != 0)
                            {
                                sSql = "UPDATE [tblCounter] SET [BillPrintNo] = 0";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }

                            // Sets the SERVICETAX setting to '0' on every run, the same value
                            // Default Settings writes.
                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = '0' WHERE [KeyName]='SERVICETAX'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;
                            // Called after all the schema steps above. Its result is not checked
                            // and does not affect bResult.
                            obj.CreateProcedure();

                            // The message reflects only the steps up to this point; the
                            // PackingCharge step below runs afterwards and cannot change what was
                            // shown. If no step returned nonzero, no message appears and the form
                            // simply closes.
                            if (bResult)
                            {
                                MessageBox.Show("Updated");
                            }

                            //For Adding Price list charge
                            sSql = "ALTER TABLE [tblPriceList] ADD [PackingCharge] [decimal](18, 2) NULL";
                            // Adds PackingCharge to price lists and sets it to 0 on existing rows
                            // when the ALTER returned nonzero.
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            if (iResult != 0)
                            {
                                sSql = "UPDATE [tblPriceList] SET [PackingCharge] = 0";
                                iResult = obj.ExecuteQuery1(sSql);
                                if (iResult != 0) bResult = true;
                            }

                            // The form closes even when no step reported a change.
                            Close();
                        }
                    }
                    // Writes a fixed default into each named key of tblApplicationSettings through
                    // the form-level obj. UPDATE only touches keys already present, so a missing
                    // key stays missing. Values are stored as text: flags as 'True' or 'False',
                    // counts such as RBillCopy as '1', and a few names such as 'MAIN' or 'Biller'.
                    if (lblShow.Text == "Default Settings")
                    {
                        // Declared before the prompt, so they exist even when the user answers No,
                        // but only the Yes path uses them.
                        int iResult = 0; bool bResult = false;
                        sSql = "";
                        if (MessageBox.Show("Are you sure want to set Default Settings", "Warning", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // Key names are matched exactly as written, mixing upper case keys
                            // such as RBILLDISCOUNT with mixed-case ones such as BillTax; under a
                            // case-sensitive collation the spelling must match the stored KeyName.
                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'False' WHERE [KeyName]='RBILLDISCOUNT'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'True' WHERE [KeyName]='CASHDESK'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                           

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'False' WHERE [KeyName]='KOTPRINTER'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'False' WHERE [KeyName]='DISPLAYITEMCODE'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'False' WHERE [KeyName]='SUBCATEGORY'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'True' WHERE [KeyName]='KEYBOARD'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'False' WHERE [KeyName]='WITHKOT'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'False' WHERE [KeyName]='BillTax'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'False' WHERE [KeyName]='BillCostCenter'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'True' WHERE [KeyName]='BillTable'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'False' WHERE [KeyName]='BillServiceTax'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'False' WHERE [KeyName]='BillNarration'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'False' WHERE [KeyName]='KOTCounter'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'False' WHERE [KeyName]='CategorySize'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'False' WHERE [KeyName]='BillLogo'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'True' WHERE [KeyName]='BillDiscount'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'True' WHERE [KeyName]='KOTWaiter'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'True' WHERE [KeyName]='BillWaiter'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'False' WHERE [KeyName]='CustomerName'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'False' WHERE [KeyName]='NarrationActive'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'False' WHERE [KeyName]='TokenActive'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'False' WHERE [KeyName]='WAITERACTIVE'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'False' WHERE [KeyName]='KOTSPLITBILL'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'True' WHERE [KeyName]='RBillPrint'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            // Copy counts such as RBillCopy, KOTBillCopy and KOTPrintCopy are
                            // stored as the text '1', not as a flag.
                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = '1' WHERE [KeyName]='RBillCopy'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'True' WHERE [KeyName]='KOTPrint'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'False' WHERE [KeyName]='KOTPOSPrint'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'False' WHERE [KeyName]='ShowDescription'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'False' WHERE [KeyName]='KOTSPLITBILLMULTY'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'False' WHERE [KeyName]='CASHDESKDetailed'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'False' WHERE [KeyName]='DirectBilling'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'False' WHERE [KeyName]='ITEMCODEWITHNUMERICKP'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'False' WHERE [KeyName]='RoundOff'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = '1' WHERE [KeyName]='KOTBillCopy'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'True' WHERE [KeyName]='WaiterThroughKOT'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'False' WHERE [KeyName]='ItemMerging'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'True' WHERE [KeyName]='TypeOfKOTAdvanced'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'False' WHERE [KeyName]='ServiceCharge'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'False' WHERE [KeyName]='BillDiscountPwd'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = '0' WHERE [KeyName]='DiscountPercentage'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            // 'MAIN' is one of the five cost centers that Clear Masters keeps, so
                            // this default still exists after a masters wipe.
                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'MAIN' WHERE [KeyName]='DefaultCostCenter'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = '0' WHERE [KeyName]='AddACExpenceRate'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'False' WHERE [KeyName]='PackingChargeInclude'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'True' WHERE [KeyName]='LockCounter'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'False' WHERE [KeyName]='CashdeskAsCashCounter'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'False' WHERE [KeyName]='SyncronizationSettings'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'False' WHERE [KeyName]='ChairSettings'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'False' WHERE [KeyName]='KOTCustomer'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'True' WHERE [KeyName]='PrintDuplicate'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'False' WHERE [KeyName]='POSBiller'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'False' WHERE [KeyName]='KOTBiller'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'False' WHERE [KeyName]='PaymentMode'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            // Name fields are reset to plain labels: BillerName to 'Biller' and,
                            // further down, BillNoName to 'Bill No'.
                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'Biller' WHERE [KeyName]='BillerName'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'False' WHERE [KeyName]='ServiceChargePrint'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'False' WHERE [KeyName]='PrintComplementory'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'False' WHERE [KeyName]='ChairPOS'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'False' WHERE [KeyName]='WtScale'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'False' WHERE [KeyName]='KOTDescription'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'False' WHERE [KeyName]='EmployeeMode'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'False' WHERE [KeyName]='MultiDayReport'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            // Same SERVICETAX value that Update Database writes on every run.
                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = '0' WHERE [KeyName]='SERVICETAX'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'False' WHERE [KeyName]='KOTCostCenter'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'False' WHERE [KeyName]='WithKOTSplitBill'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'False' WHERE [KeyName]='PrinterOnTab'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'False' WHERE [KeyName]='KotNo'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'False' WHERE [KeyName]='BillCounter'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'False' WHERE [KeyName]='BillPAX'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'False' WHERE [KeyName]='DiscountRange'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;


                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'False' WHERE [KeyName]='BarcodeReading'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'False' WHERE [KeyName]='POSCurrency'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'True' WHERE [KeyName]='KOTTable'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'False' WHERE [KeyName]='OtherExpense'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'False' WHERE [KeyName]='DoorDeliveryinPOS'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'False' WHERE [KeyName]='AddACExpence'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'False' WHERE [KeyName]='ChairKOT'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'False' WHERE [KeyName]='MeddleEastCurrencyFormat'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'False' WHERE [KeyName]='KOTNarration'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'True' WHERE [KeyName]='OrderType'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'False' WHERE [KeyName]='SalsManInPOS'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'False' WHERE [KeyName]='BillThroughKB'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'False' WHERE [KeyName]='FontSettings'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'False' WHERE [KeyName]='AddACExpencePrint'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'Bill No' WHERE [KeyName]='BillNoName'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'False' WHERE [KeyName]='EditRateOnBilling'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = '1' WHERE [KeyName]='KOTPrintCopy'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'False' WHERE [KeyName]='AutoSync'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            // Spacing is reset to the text '0'.
                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = '0' WHERE [KeyName]='BottomLineSpacing'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'False' WHERE [KeyName]='CheckPrinting'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            sSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = 'False' WHERE [KeyName]='KOTPOS'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;

                            // Shown only if at least one key update returned nonzero; otherwise
                            // the form closes without a message.
                            if (bResult)
                            {
                                MessageBox.Show("Updated");
                            }

                            Close();
                        }
                    }
                    // Runs straight after the password check, with no Yes/No prompt and without
                    // closing the form. clsMain.GetSource must fill ServerName, UserName, Password
                    // and Database on the instance. The SMO ServerConnection uses SQL Server
                    // authentication with those values.
                    if (lblShow.Text == "Restore Database")
                    {
                        Class.clsMain objsource = new Class.clsMain();
                        objsource.GetSource();
                        Microsoft.SqlServer.Management.Common.ServerConnection objCon = new Microsoft.SqlServer.Management.Common.ServerConnection(objsource.ServerName, objsource.UserName, objsource.Password);
                        Microsoft.SqlServer.Management.Smo.Server objServer = new Microsoft.SqlServer.Management.Smo.Server(objCon);
                        // An empty RestorePath, meaning LoadWindow was not called or was given an
                        // empty string, skips the restore with no message.
                        if (RestorePath != "")
                        {
                            Microsoft.SqlServer.Management.Smo.Restore objrst = new Microsoft.SqlServer.Management.Smo.Restore();
                            // The data and log files go into a fixed folder on drive C, which is
                            // created if absent. SQL Server writes these files itself, so its
                            // service account needs access to that folder.
                            if (!Directory.Exists(@"C:\dbRestaurant"))
                            {
                                Directory.CreateDirectory(@"C:\dbRestaurant");
                            }
                            string mdf = @"C:\dbRestaurant\Restaurant.mdf";
                            string ldf = @"C:\dbRestaurant\Restaurant_log.ldf";
                            // RelocateFile maps a logical file name stored in the backup to a
                            // physical path. The names 'Restaurant' and 'Restaurant_log' must
                            // match the logical names inside the .bak, or SQL Server rejects the
                            // restore.
                            objrst.RelocateFiles.Add(new Microsoft.SqlServer.Management.Smo.RelocateFile("Restaurant", mdf));
                            objrst.RelocateFiles.Add(new Microsoft.SqlServer.Management.Smo.RelocateFile("Restaurant_log", ldf));
                            // The target name comes from GetSource, so the backup is restored
                            // under the current database name, whatever name it had when it was
                            // backed up.
                            objrst.Database = objsource.Database;
                            objrst.Action = Microsoft.SqlServer.Management.Smo.RestoreActionType.Database;
                            objrst.Devices.AddDevice(RestorePath, Microsoft.SqlServer.Management.Smo.DeviceType.File);

                            // ReplaceDatabase overwrites an existing database of that name and
                            // discards its current contents. A restore needs exclusive access, so
                            // other open connections to that database can block it.
                            objrst.ReplaceDatabase = true;
                            // SqlRestore runs synchronously and throws when SQL Server reports a
                            // failure, so the success message appears only after it returns.
                            objrst.SqlRestore(objServer);
                            MessageBox.Show("Restore Successfully");
                        }
                    }
                    // Writes one rate into OutPutTax, AcGst and ParcelGst, and one flag into the
                    // three matching SalesInc columns, for every item; there is no WHERE clause.
                    // With GSTPercentage "5" and tm true, the statement sets [OutPutTax] =
                    // 5,[AcGst]=5,[ParcelGst]=5,[SalesInc]='True' and likewise for the other two
                    // flags.
                    if (lblShow.Text == "Set All GST")
                    {
                        if (MessageBox.Show("Are you sure want to Set All GST", "Warning", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            int iResult = 0; bool bResult = false;
                            sSql = "";
                            
                            sSql = "UPDATE [tblItem] SET [OutPutTax] = " + Convert.ToDouble(GSTPercentage) + ",[AcGst]=" + Convert.ToDouble(GSTPercentage) + ",[ParcelGst]=" + Convert.ToDouble(GSTPercentage) + ",[SalesInc]='" + taxmode + "',[AcGstSalesInc]='" + taxmode + "',[ParcelGstSalesInc]='" + taxmode + "'";
                            iResult = obj.ExecuteQuery1(sSql);
                            if (iResult != 0) bResult = true;
                           
                            // The success message is shown whatever ExecuteQuery1 returned, and
                            // the form stays open.
                            MessageBox.Show("GST updated Successfully");
                        }
                    }
                    // Deletion goes ahead only when the company is not the one currently open and
                    // its Debut value is exactly "No". "Yes" gets a refusal message. Any other
                    // value, including the empty string returned for a missing row or a NULL
                    // column, ends without a message.
                    if (lblShow.Text == "Delete Company")
                    {
                        if (MessageBox.Show("Warning!! Company Will be permanently deleted and cannot be recovered. Are You Sure? ", "Warning", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            
                            // Fills servername, database, username and password from
                            // Resources\ServerName.ini. Debutcheck calls it again, so the file is
                            // read twice.
                            ServerLoad();
                            // clsMain.CompanyName is compared with SelectedComp using ordinal,
                            // case-sensitive string equality, so a name that differs only in case
                            // counts as a different company.
                            string Cname =Restaurant.Class.clsMain.CompanyName;
                            string Debutrs = Debutcheck(SelectedComp);
                            // Reads the selected company's own connection details from
                            // Resources\<company>.ini. The file must exist, or StreamReader throws
                            // FileNotFoundException before the current-company check below runs.
                            CurrentServerLoad(SelectedComp);
                            if (Cname == SelectedComp)
                            {
                                MessageBox.Show("Unable to Delete This Company!"); 
                            }
                            else
                            {
                                if (Debutrs == "No")
                                {
                                    Class.clsMain objsource = new Class.clsMain();
                                    objsource.GetSource();
                                    
                                    // The backup file name is the database name followed directly
                                    // by a timestamp in dd-MMM-yyyy-hh-mm-tt form (12-hour clock
                                    // with AM/PM), placed under AutoBackupPath. Two deletions of
                                    // the same database within one minute would share a name.
                                    string path = Class.clsMain.AutoBackupPath + "\\" + currentdatabase + System.DateTime.Now.ToString("dd-MMM-yyyy-hh-mm-tt") + ".bak";
                                    
                                    string backupName = "";
                                    backupName = currentdatabase + System.DateTime.Now.ToString("dd-MMM-yyyy-hh-mm-tt") + ".bak";

                                    // BACKUP runs through clsRestaurant's connection and the
                                    // server writes the file, so AutoBackupPath must be a path the
                                    // server can reach. NOINIT appends to an existing file of the
                                    // same name instead of overwriting it. STATS = 10 makes the
                                    // server report progress every 10 percent.
                                    sSql = "BACKUP DATABASE [" + currentdatabase + "] TO  DISK = N'" + path + "' WITH NOINIT,  NAME = N'RESTAURANT-Full Database Backup', SKIP, NOREWIND, NOUNLOAD,  STATS = 10";
                                    Class.clsRestaurant obj = new Restaurant.Class.clsRestaurant();
                                    obj.ExecuteQuery(sSql);
                                    // Lets the window repaint after the backup call returns; it
                                    // does not wait for anything.
                                    System.Windows.Forms.Application.DoEvents();
                                    // The .bak is compressed to <name>.bak.zip and then removed.
                                    // ZipFile's using blocks close both streams before it returns,
                                    // and File.Delete needs that, because an open handle on the
                                    // file would block the delete.
                                    System.IO.FileInfo fileToCompress = new System.IO.FileInfo(path);
                                    ZipFile(fileToCompress);
                                    File.Delete(path);

                                    // This connection goes to the main database named in
                                    // ServerName.ini, not to the company being deleted. That is
                                    // what lets the DROP below succeed, since SQL Server refuses
                                    // to drop a database that the session is currently using.
                                    SqlConnection oCon = new SqlConnection();
                                    oCon.ConnectionString = "SERVER = " + servername + "; DATABASE = " + database + "; User ID = " + username + "; Pwd = " + password + " ";
                                    SqlCommand oCmd = new SqlCommand();
                                    oCon.Open();
                                    oCmd.Connection = oCon;
                                    // The company row is deleted first, with @CompanyName bound on
                                    // oCmd as a parameter, so quotes in the name need no escaping.
                                    sSql = "DELETE [tblCompanySettings] WHERE [CompanyName]=@CompanyName";
                                    oCmd.CommandType = CommandType.Text;
                                    oCmd.CommandText = sSql;
                                    oCmd.Parameters.AddWithValue("@CompanyName", SelectedComp);
                                    int iResult = oCmd.ExecuteNonQuery();
                                    oCon.Close();

                                    // oCmd keeps its parameter collection between commands, so
                                    // this second DELETE reuses @CompanyName without adding it
                                    // again. The parameters are cleared only before the DROP.
                                    oCon.Open();
                                    oCmd.Connection = oCon;
                                    sSql = "DELETE [tblFinancialYearSetting]  WHERE [CompanyName]=@CompanyName";
                                    oCmd.CommandType = CommandType.Text;
                                    oCmd.CommandText = sSql;
                                    iResult = oCmd.ExecuteNonQuery();
                                    oCon.Close();

                                    oCon.Open();
                                    oCmd.Connection = oCon;
                                    oCmd.Parameters.Clear();
                                    // SINGLE_USER WITH ROLLBACK IMMEDIATE rolls back and
                                    // disconnects every other session on that database, which DROP
                                    // DATABASE requires. Both statements run in one batch on the
                                    // main-database connection.
                                    sSql = "ALTER DATABASE " + currentdatabase + " SET SINGLE_USER WITH ROLLBACK IMMEDIATE; DROP DATABASE " + currentdatabase + ";";
                                    oCmd.CommandType = CommandType.Text;
                                    oCmd.CommandText = sSql;
                                    iResult = oCmd.ExecuteNonQuery();
                                    oCon.Close();
                                    // Shown after the drop returns. The compressed backup under
                                    // AutoBackupPath is the only copy this code leaves.
                                    MessageBox.Show(SelectedComp + " Company Deleted");
                                }
                                // A company whose Debut is "Yes" is kept, and the user is told it
                                // cannot be deleted.
                                if (Debutrs == "Yes")
                                {
                                    MessageBox.Show("Unable to Delete This Company");
                                }
                            }
                        }
                    }
                    
                }
                else
                {
                    // A wrong password clears the box and returns focus to it; no action runs and
                    // the form stays open.
                    MessageBox.Show("incorrect Password");
                    txtControlPassword.Text = "";
                    txtControlPassword.Focus();
                }
            }
            else
            {
                // Reached only when the box is completely empty. Spaces alone pass the check above
                // and fail later as a wrong password.
                MessageBox.Show("Please Type Password");
                txtControlPassword.Text = "";
                txtControlPassword.Focus();
            }
        }
        /// <summary>
        /// Reads four lines in a fixed order: server, database, user and password. If the file has
        /// fewer lines, the later fields become null, because ReadLine returns null at the end of
        /// the stream. These values feed the connection strings in Debutcheck and Delete Company.
        /// </summary>
        public void ServerLoad()
        {
            string path = Application.StartupPath + "\\Resources";
            StreamReader sr = new StreamReader(path + "\\ServerName.ini");
            servername = sr.ReadLine();
            database = sr.ReadLine();
            username = sr.ReadLine();
            password = sr.ReadLine();
        }

        /// <summary>
        /// Shared instance used by Clear Masters, Default Settings, Set All GST and Debutcheck.
        /// Most other actions create their own local clsRestaurant.
        /// </summary>
        Class.clsRestaurant obj = new Class.clsRestaurant();
        #region [Variable Declaration...]

        /// <summary>
        /// Main connection details, filled by ServerLoad and empty until it runs.
        /// </summary>
        private string servername = "";
        private string username = "";
        private string password = "";
        private string database = "";
        #endregion
        /// <summary>
        /// Uses the same four-line layout as ServerLoad, but from a file named after the company:
        /// company "Main" reads Resources\Main.ini. The name is used as given, so it must be valid
        /// inside a file name.
        /// </summary>
        public void CurrentServerLoad(string curCompany)
        {
            string path = Application.StartupPath + "\\Resources";
            StreamReader sr = new StreamReader(path + "\\" + curCompany + ".ini");
            currentservername = sr.ReadLine();
            currentdatabase = sr.ReadLine();
            currentusername = sr.ReadLine();
            currentpassword = sr.ReadLine();
        }
        #region [Variable Declaration...]

        /// <summary>
        /// Of these, currentdatabase names the database that Delete Company backs up and drops.
        /// </summary>
        private string currentservername = "";
        private string currentusername = "";
        private string currentpassword = "";
        private string currentdatabase = "";
        #endregion
        /// <summary>
        /// Returns the Debut text of the company's row, or an empty string when no row matches. If
        /// several rows share the name, the last one read wins. Single quotes in the name are
        /// doubled before it is placed in the literal, and a null name is treated as empty.
        /// </summary>
        public string Debutcheck(string comp)
        {
            ServerLoad();
            string R = "";
            string sQuery = "";
            SqlConnection oCon = new SqlConnection();
            oCon.ConnectionString = "SERVER = " + servername + "; DATABASE = " + database + "; User ID = " + username + "; Pwd = " + password + " ";
            SqlCommand oCmd = new SqlCommand();
            oCon.Open();
            oCmd.Connection = oCon;
            DataSet ds = new DataSet();
            // Doubling quotes keeps the literal intact: the name A'B is sent as 'A''B'.
            sQuery = "SELECT [CompanyName],[Debut] FROM [tblCompanySettings] Where [CompanyName]='" + (comp ?? "").Replace("'", "''") + "'";
            ds = obj.ExecuteSelectQuery(sQuery);
            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // A NULL Debut comes back as DBNull, whose ToString is an empty string, so
                    // Delete Company treats it like a missing row.
                    R = dr["Debut"].ToString();
                }
            }
            
            return R;
        }
        /// <summary>
        /// Set only by the constructor for Delete Company, and empty for every other action.
        /// </summary>
        private string SelectedComp = "";
        /// <summary>
        /// Writes a GZip stream, not a multi-entry zip archive, to the original full name plus
        /// ".zip", so X.bak becomes X.bak.zip and any existing file of that name is overwritten.
        /// Hidden files and files whose extension is exactly ".zip" are left alone; the extension
        /// check is case-sensitive.
        /// </summary>
        public static void ZipFile(FileInfo fileToCompress)
        {
            using (FileStream originalFileStream = fileToCompress.OpenRead())
            {
                // != binds tighter than &, so the test reads as "not hidden" and "extension is not
                // .zip"; & on two bools evaluates both sides.
                if ((File.GetAttributes(fileToCompress.FullName) & FileAttributes.Hidden)
                                       != FileAttributes.Hidden & fileToCompress.Extension != ".zip")
                {
                    using (FileStream compressedFileStream = File.Create(fileToCompress.FullName + ".zip"))
                    {
                        using (GZipStream compressionStream = new GZipStream(compressedFileStream, CompressionMode.Compress))
                        {
                            // CopyTo streams the whole file through the compressor in chunks. The
                            // inner using disposes the GZipStream first, which writes the gzip
                            // trailer before the output file is closed.
                            originalFileStream.CopyTo(compressionStream);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Closes without running any action, whatever was typed.
        /// </summary>
        private void btnControlClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// lblShow carries the action name only for the Submit handler, so it is hidden here;
        /// lblBiilNo is already hidden by the designer settings.
        /// </summary>
        private void frmPasswordCheck_Load(object sender, EventArgs e)
        {
            lblShow.Visible = false;
        }

        /// <summary>
        /// Lower bound for Clear Sales, set by the caller before Submit. If it is never set, it is
        /// DateTime.MinValue.
        /// </summary>
        public DateTime DateFrom
        {
            get { return dateFrom; }
            set { dateFrom = value; }
        }private DateTime dateFrom;
  /// <summary>
  /// Upper bound for Clear Sales. BETWEEN includes it, and it also defaults to DateTime.MinValue
  /// when not set.
  /// </summary>
  public DateTime DateTo
        {
            get { return dateTo; }
            set { dateTo = value; }
        }private DateTime dateTo;

        /// <summary>
        /// components is never assigned in InitializeComponent, so the check skips it; base.Dispose
        /// releases the form and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtControlPassword = new System.Windows.Forms.TextBox();
            this.btnControlSubmit = new System.Windows.Forms.Button();
            this.btnControlClose = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lblShow = new System.Windows.Forms.Label();
            this.lblBiilNo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtControlPassword
            // 
            this.txtControlPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtControlPassword.Location = new System.Drawing.Point(89, 10);
            this.txtControlPassword.Name = "txtControlPassword";
            this.txtControlPassword.PasswordChar = '*';
            this.txtControlPassword.Size = new System.Drawing.Size(183, 29);
            this.txtControlPassword.TabIndex = 1;
            // 
            // btnControlSubmit
            // 
            this.btnControlSubmit.Location = new System.Drawing.Point(116, 51);
            this.btnControlSubmit.Name = "btnControlSubmit";
            this.btnControlSubmit.Size = new System.Drawing.Size(75, 43);
            this.btnControlSubmit.TabIndex = 2;
            this.btnControlSubmit.Text = "Submit";
            this.btnControlSubmit.UseVisualStyleBackColor = true;
            this.btnControlSubmit.Click += new System.EventHandler(this.btnControlSubmit_Click);
            // 
            // btnControlClose
            // 
            this.btnControlClose.Location = new System.Drawing.Point(197, 51);
            this.btnControlClose.Name = "btnControlClose";
            this.btnControlClose.Size = new System.Drawing.Size(75, 43);
            this.btnControlClose.TabIndex = 2;
            this.btnControlClose.Text = "Close";
            this.btnControlClose.UseVisualStyleBackColor = true;
            this.btnControlClose.Click += new System.EventHandler(this.btnControlClose_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Enter Pasword";
            // 
            // lblShow
            // 
            this.lblShow.AutoSize = true;
            this.lblShow.Location = new System.Drawing.Point(10, 80);
            this.lblShow.Name = "lblShow";
            this.lblShow.Size = new System.Drawing.Size(0, 13);
            this.lblShow.TabIndex = 3;
            // 
            // lblBiilNo
            // 
            this.lblBiilNo.AutoSize = true;
            this.lblBiilNo.Location = new System.Drawing.Point(55, 78);
            this.lblBiilNo.Name = "lblBiilNo";
            this.lblBiilNo.Size = new System.Drawing.Size(0, 13);
            this.lblBiilNo.TabIndex = 4;
            this.lblBiilNo.Visible = false;
            // 
            // frmPasswordCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 103);
            this.ControlBox = false;
            this.Controls.Add(this.lblBiilNo);
            this.Controls.Add(this.lblShow);
            this.Controls.Add(this.btnControlClose);
            this.Controls.Add(this.btnControlSubmit);
            this.Controls.Add(this.txtControlPassword);
            this.Controls.Add(this.label1);
            this.Name = "frmPasswordCheck";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmPasswordCheck_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Masks typed characters with '*'. The Submit handler reads the text both untrimmed and
        /// trimmed.
        /// </summary>
        private TextBox txtControlPassword;
        private Button btnControlSubmit;
        private Button btnControlClose;
        private Label label1;
        /// <summary>
        /// Holds the action name from the constructor, and the Submit handler branches on its text.
        /// </summary>
        private Label lblShow;
        /// <summary>
        /// Hidden holder for the number Reset TRNo writes, prepared by the constructor.
        /// </summary>
        private Label lblBiilNo;
        private System.ComponentModel.IContainer components = null;
    }
}
