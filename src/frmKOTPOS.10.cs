/*
 * Saves the current KOT order from the form's item grid into tblOrder and tblOrderDetail, writes a
 * tblLog row, then prints the order according to settings read from tblApplicationSettings.
 * KOtPrint builds each SQL statement by joining strings, with SqlText escaping quoted text and
 * SqlNumber rendering numeric positions. In edit mode it updates the header row, deletes its
 * detail rows and reinserts them from the grid. Otherwise it inserts a new header and reads its id
 * back. When the header statement returns a nonzero result, it sends the order to NormalPrint,
 * SplitPrint or SplitMultyPrint, then closes the form (edit) or resets it for the next order
 * (new). State is shared through form fields such as obj, EditMode, Id, tbl, wtr, wtr1, kpc,
 * Printer1 and NOrderId.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing.Printing;
using System.Globalization;
using Restaurant.Class;
namespace Restaurant
{
    public partial class frmKOTPOS : Form
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL string literal; for
        /// example O'Neil becomes O''Neil. A null input returns null, which string concatenation
        /// then treats as empty.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Renders a value for an unquoted numeric position in a SQL statement. It converts the
        /// value to text with the invariant culture, so a decimal 12.5 becomes "12.5" whatever the
        /// machine's locale.
        /// </summary>
        private static string SqlNumber(object value)
        {
            string text = Convert.ToString(value, CultureInfo.InvariantCulture);
            decimal number;
            // Text that parses as a decimal under NumberStyles.Float (leading sign, decimal point,
            // exponent, surrounding spaces) is emitted unchanged, so "12.50" goes in as 12.50.
            // Empty text, which Convert.ToString returns for a null object, also passes through
            // unchanged.
            if (text.Length == 0 || decimal.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
            {
                return text;
            }
            // Anything else is emitted as an escaped, quoted string literal. For example "1,200"
            // (Float allows no thousands separator) becomes '1,200', and "abc" becomes 'abc',
            // leaving the conversion to the database.
            return "'" + SqlText(text) + "'";
        }

        /// <summary>
        /// Saves and prints the current order. The order of steps matters: the header is written
        /// first, then the log, then the details, which need the OrderId, then the settings are
        /// read and the order is printed. All printing, and the final close or reset, runs only
        /// when the header statement returned nonzero.
        /// </summary>
        public void KOtPrint()
        {
            // Apart from the ledger pair, these ids keep "0" and the names keep "" throughout this
            // method. The header therefore gets 0 for these id columns, and the placeholder text
            // set below for their names.
            string RoomId = "0"; string RoomName = "";
            string LedgerId = "0"; string LedgerName = "";
            string CCId = "0"; string CCName = "";
            string TableId = "0"; string TableName = "";
            string CounterId = "0"; string CounterName = "";

            // The customer id and name come from the form's labels, not from the grid.
            LedgerId = lblCustomerid.Text;
            LedgerName = lblCustomer.Text;

            // Each empty name is replaced with an angle-bracket placeholder, so the text columns
            // never get an empty value. An empty customer id becomes 0, so SqlNumber has a number
            // to emit.
            if (CounterName == "") { CounterName = "<COUNTER>"; }
            if (TableName == "") { TableName = "<Table>"; }
            if (LedgerName == "") { LedgerName = "<CUSTOMER>"; }
            if (LedgerId == "") { LedgerId = "0"; }
            if (CCName == "") { CCName = "<COSTCENTER>"; }
            if (RoomName == "") { RoomName = "<Room>"; }
            // tbl, wtr and wtr1 are form fields, so these defaults stay in them after this method
            // returns. An empty table id or waiter id becomes 0, and an empty waiter name gets a
            // placeholder.
            if (tbl == "") { tbl = "0"; }
            if (wtr == "") { wtr = "0"; }
            if (wtr1 == "") { wtr1 = "<Waiter>"; }

            // The next AutoNumber among KOT orders, as text. The insert below writes it as
            // OrderNo. The update path writes the label's KOT number instead.
            string LAuto = obj.GetNewID("tblOrder", "AutoNumber", "OrderType='KOT'").ToString();
            string strSql = "";
            string strLog = "";
            if (EditMode)
            {
                // obj.Flag is set before each database call, as in the form's existing comments.
                // The values are passed as they stand.
                obj.Flag = 115;//Update

                // Rewrites the header row whose OrderId equals Id, including Amount from the total
                // label and the current user. OrderDate, AutoNumber and the waiter columns keep
                // their stored values. The table columns take the local TableId and TableName, not
                // tbl and tbl1.
                strSql = "UPDATE [tblOrder]" +
                  "SET [OrderNo] = '" + SqlText(lblKOTNo.Text) +
                  "',[OrderType] ='KOT'" +
                  ",[Type] ='" + SqlText(KOTType) +
                  "',[RoomId] =" + SqlNumber(RoomId) +
                  ",[Room] = '" + SqlText(RoomName) +
                  "',[LedgerId] = " + SqlNumber(LedgerId) +
                  ",[Ledger] = '" + SqlText(LedgerName) +
                  "',[TableId] = " + SqlNumber(TableId) +
                  ",[Table] ='" + SqlText(TableName) +
                  "',[PAX]='" + SqlText(txtPax.Text) +
                  "',[CostCenterId]=" + SqlNumber(CCId) +
                  ",[CostCenter]='" + SqlText(CCName) +
                  "',[CounterId]=" + SqlNumber(CounterId) +
                  ",[Counter]='" + SqlText(CounterName) +
                  "',[Amount] = " + SqlNumber(lblTotal.Text) +
                  ",[Narration] = '" + SqlText(txtNarration.Text) +
                  "', [UserId]=" + SqlNumber(userid) +
                  "  WHERE [OrderId] = " + SqlNumber(Id);

                // The edit is logged with TrType 'RBill' and the label's order number. The current
                // time is inserted as text, using the current culture's DateTime format.
                strLog = "INSERT INTO [tblLog]([Date],[TrType],[TrNo],[Activity],[UserId]) VALUES ('" + DateTime.Now + "','RBill','" + SqlText(lblKOTNo.Text) + "','EDIT'," + SqlNumber(clsMain.GUserId) + ")";

            }
            else
            {

                //Insert
                obj.Flag = 113;

                // AutoNumber is fetched again here. It is stored on obj and written, unquoted,
                // into the AutoNumber column.
                int AutoNumber = obj.GetNewID("tblOrder", "AutoNumber", "OrderType='KOT'");
                obj.AutoNumber = AutoNumber;

                // The insert fills every header column. PriceListId gets 0 and PriceList gets an
                // empty string. Priority gets 0. Ready, Processed and Cancelled get 'False'. Date
                // gets the current time, and OrderDate gets the date picker's text. The table
                // columns take tbl and tbl1, and the waiter columns take wtr and wtr1.
                strSql = "INSERT INTO [tblOrder] " +
                         "([OrderDate]" +
                         ",[OrderNo]" +
                         ",[AutoNumber]" +
                         ",[OrderType]" +
                         ",[Type]" +
                         ",[CostCenterId]" +
                         ",[CostCenter]" +
                         ",[RoomId]" +
                         ",[Room]" +
                         ",[LedgerId]" +
                         ",[Ledger]" +
                         ",[TableId]" +
                         ",[Table]" +
                         ",[PAX]" +
                         ",[PriceListId]" +
                         ",[PriceList]" +
                         ",[CounterId]" +
                         ",[Counter]" +
                         ",[Amount]" +
                         ",[Narration]" +
                         ",[UserId]" +
                         ",[Priority]" +
                         ",[Ready]" +
                         ",[Processed] " +
                         ",[Date] " +
                         ",[Cancelled]" +
                         ",[WaiterId]" +
                         ",[WaiterName])" +
                         "VALUES " +
                         "('" + SqlText(dtpDate.Text) +
                         "','" + SqlText(LAuto) +
                         "'," + AutoNumber +
                         ",'KOT'" +
                         ",'" + SqlText(KOTType) +
                         "'," + SqlNumber(CCId) +
                         ",'" + SqlText(CCName) +
                         "'," + SqlNumber(RoomId) +
                         ",'" + SqlText(RoomName) +
                         "'," + SqlNumber(LedgerId) +
                         ",'" + SqlText(LedgerName) +
                         "'," + SqlNumber(tbl) +
                         ",'" + SqlText(tbl1) +
                         "','" + SqlText(txtPax.Text) +
                         "',0,''," + SqlNumber(CounterId) +
                         ",'" + SqlText(CounterName) +
                         "'," + SqlNumber(lblTotal.Text) +
                         ",'" + SqlText(txtNarration.Text) +
                         "'," + SqlNumber(userid) +
                         ",0,'False'" +
                         ",'False'" +
                         ",'" + DateTime.Now + "'" +
                         ",'False'" +
                         "," + SqlNumber(wtr) +
                         ",'" + SqlText(wtr1) +
                         "')";

                // New orders are logged with TrType 'KOT' and Activity 'NEW', using the same time
                // formatting as the edit log.
                strLog = "INSERT INTO [tblLog]([Date],[TrType],[TrNo],[Activity],[UserId]) VALUES ('" + DateTime.Now + "','KOT','" + SqlText(lblKOTNo.Text) + "','NEW'," + SqlNumber(clsMain.GUserId) + ")";


            }

            // Result keeps what ExecuteQuery returns for the header statement only. It decides
            // below whether anything is printed or reset. The log statement runs whatever that
            // result is.
            int Result = obj.ExecuteQuery(strSql);
            obj.ExecuteQuery(strLog);

            // For a new order, the id is the largest OrderId in tblOrder after the insert. The
            // insert statement itself returns no id, so it has to be read back.
            int OrderId = 0;

            if (EditMode == true)
            {
                // In edit mode every existing detail row for the order is deleted before the grid
                // rows are reinserted. The details then match the grid exactly, including lines
                // removed from it.
                OrderId = Convert.ToInt32(Id);
                //first we trash detail table order id's
                obj.Flag = 116;
                strSql = "DELETE FROM [tblOrderDetail] WHERE [OrderId] =" + OrderId;
                obj.ExecuteQuery(strSql);

            }
            else
            {
                //Grab order id
                OrderId = obj.GetMaxID("tblOrder", "OrderId");
            }


            // ItemName2 is declared outside the loop. It is cleared per row only when narration is
            // active.
            string ItemName1 = "";
            string ItemName2 = "";

            // Inserts one tblOrderDetail row per grid row, in grid order, all under the same
            // OrderId.
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                ItemName1 = dgv.Rows[i].Cells["ItemName"].Value.ToString();

             
                // With narration on, a cell such as "Tea#less sugar#hot" splits into "Tea" as the
                // item name and "hot" as the narration. The loop keeps only the last segment, so
                // the middle segments are dropped. A name without '#' gives an empty narration.
                if (clsMain.NarrationActive == true)
                {
                    string[] star = new string[10];
                    Array.Clear(star, 0, star.Length);
                    star = ItemName1.Split('#');

                    ItemName1 = star[0].ToString();
                    ItemName2 = "";

                    for (int j = 1; j < star.Length; j++)
                    {
                        ItemName2 = star[j].ToString();                     
                    }

                }

                // An empty narration is stored as "Nil". With narration off, ItemName2 is never
                // set, so every row gets "Nil".
                if (ItemName2 == "") { ItemName2 = "Nil"; }

                obj.Flag = 114;//Details Save

                // ItemId, CategoryId, Qty, Rate and Amount go through SqlNumber, and the code and
                // names through SqlText. The printing queries below join these rows to tblCategory
                // on CategoryId, so a row whose category has no match there is left out of split
                // printing.
                strSql = "INSERT INTO [tblOrderDetail] ([OrderId],[ItemId],[CategoryId],[ItemCode],[ItemName],[Narration],[Qty],[Rate],[Amount]) " +
                         "VALUES (" + OrderId + "," + SqlNumber(dgv.Rows[i].Cells["ItemId"].Value) + "," + SqlNumber(dgv.Rows[i].Cells["CategoryId"].Value) + ", '" + SqlText(dgv.Rows[i].Cells["ItemCode"].Value.ToString()) + "','" + SqlText(ItemName1) + "','" + SqlText(ItemName2) + "'," + SqlNumber(dgv.Rows[i].Cells["Qty"].Value) + "," + SqlNumber(dgv.Rows[i].Cells["Rate"].Value) + "," + SqlNumber(dgv.Rows[i].Cells["Amount"].Value) + ")";

             
                
                obj.ExecuteQuery(strSql);

            }

            if (Result != 0)
            {
                string KOTOption = ""; string PrintOption = ""; string PrinterName = ""; string POSPrinterName = "";

                // Each setting is read by appending its KeyName and a closing quote to this
                // prefix.
                string sqlQuery = "SELECT [KeyValue] FROM [tblApplicationSettings] WHERE [KeyName]='";

                //KOTOption
                string KeyName = "";
                clsRestaurant Tobj = new clsRestaurant();

                DataSet ds = new DataSet();
                Tobj.Flag = 300;//Application settings

                KeyName = "KOTPrint";
                // If several rows match, the loop keeps the last value. No row, or an empty value,
                // leaves the target variable at its earlier default.
                ds = obj.ExecuteSelectQuery(sqlQuery + KeyName + "'");

                string KeyName1 = "";
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    KeyName1 = row["KeyValue"].ToString();

                }
                if (KeyName1 != "")
                {
                    KOTOption = KeyName1;
                }


                // The same read pattern repeats for the KOT printer, the POS printer, the copy
                // count and the POS print switch.
                obj.Flag = 300;//Application settings

                KeyName = "KOTPRINTERNAME";
                ds = obj.ExecuteSelectQuery(sqlQuery + KeyName + "'");

                KeyName1 = "";
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    KeyName1 = row["KeyValue"].ToString();

                }
                if (KeyName1 != "")
                {
                    PrinterName = KeyName1;
                }

                obj.Flag = 300;//Application settings

                KeyName = "KOTPOSPrinterName";
                ds = obj.ExecuteSelectQuery(sqlQuery + KeyName + "'");

                KeyName1 = "";
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    KeyName1 = row["KeyValue"].ToString();

                }
                if (KeyName1 != "")
                {
                    POSPrinterName = KeyName1;
                }

                KeyName = "KOTPrintCopy";
                ds = obj.ExecuteSelectQuery(sqlQuery + KeyName + "'");

                KeyName1 = "";
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    KeyName1 = row["KeyValue"].ToString();

                }
                if (KeyName1 != "")
                {
                    // When KOTPrintCopy is missing or empty, kpc keeps whatever value the form
                    // field already held.
                    kpc = KeyName1;
                }

                // The number of copies for normal kitchen printing. A value of 0 or less prints no
                // copies.
                int KOTPrintCopy = Convert.ToInt32(kpc);


                obj.Flag = 300;//Application settings

                KeyName = "KOTPOSPrint";
                ds = obj.ExecuteSelectQuery(sqlQuery + KeyName + "'");

                KeyName1 = "";
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    KeyName1 = row["KeyValue"].ToString();

                }
                if (KeyName1 != "")
                {
                    PrintOption = KeyName1;
                }



                // Convert.ToBoolean accepts only "True" or "False", in any letter case. KOTPrint
                // and KOTPOSPrint must therefore hold one of these. An empty or missing value
                // throws FormatException here, before anything prints.
                bool KOTPrint = Convert.ToBoolean(KOTOption);
                bool PrintPOS = Convert.ToBoolean(PrintOption);


                // Both branches print the same way. One kitchen path is chosen: KOTSplitBill
                // first, then KOTSplitBillMulty, otherwise normal copies. An independent POS copy
                // follows. Edit mode then closes the form, and new mode resets it.
                if (EditMode == true)
                {
                    if (KOTPrint == true)
                    {


                        if (clsMain.KOTSplitBill == true)
                        {



                            #region Checking for split bill

                            DataSet dsPrinter = new DataSet();

                            string GroupIdd = "";


                            // Lists the distinct category groups of this order. SplitPrint is then
                            // called once per group, each time with the settings printer and the
                            // group id as text.
                            dsPrinter = obj.ExecuteSelectQuery("SELECT DISTINCT A.[GroupId] AS GroupId FROM [tblCategory] A INNER JOIN [tblOrderDetail] B ON A.[CategoryId]=B.[CategoryId] WHERE B.[OrderId]=" + OrderId);

                            // With CheckPrinting on, the user is asked once for the whole batch.
                            // Answering No skips every group.
                            if (clsMain.CheckPrinting == true)
                            {
                                DialogResult dlgr;
                                dlgr = MessageBox.Show("Are you sure want to do Print Bill", "Warning", MessageBoxButtons.YesNo);
                                if (dlgr == DialogResult.Yes)
                                {
                                    foreach (DataRow rowP in dsPrinter.Tables[0].Rows)
                                    {
                                        GroupIdd = rowP["GroupId"].ToString();


                                        SplitPrint(OrderId, PrinterName, GroupIdd);
                                    }

                                }


                            }
                            else
                            {


                                foreach (DataRow rowP in dsPrinter.Tables[0].Rows)
                                {
                                    GroupIdd = rowP["GroupId"].ToString();


                                    SplitPrint(OrderId, PrinterName, GroupIdd);
                                }
                            }




                            #endregion





                        }
                        else if (clsMain.KOTSplitBillMulty == true)
                        {
                            DataSet dsP = new DataSet();
                            // Lists the distinct KOTPrinter names of this order's categories. Each
                            // one gets a single SplitMultyPrint call. Here the OrderId is written
                            // as a quoted literal, unlike in the group query.
                            dsP = obj.ExecuteSelectQuery("SELECT DISTINCT B.[KOTPrinter] AS KOTPrinter from [tblOrderDetail] A INNER JOIN [tblCategory] B ON A.[CategoryId]=B.[CategoryId] WHERE A.[OrderId]='" + OrderId + "'");

                            if (clsMain.CheckPrinting == true)
                            {
                                DialogResult dlgr;
                                dlgr = MessageBox.Show("Are you sure want to do Print Bill", "Warning", MessageBoxButtons.YesNo);
                                if (dlgr == DialogResult.Yes)
                                {
                                    foreach (DataRow row in dsP.Tables[0].Rows)
                                    {
                                        // Printer1 is a form field, cleared for each row. A
                                        // category printer of "No" falls back to the
                                        // KOTPRINTERNAME setting. PrinterName carries over from
                                        // row to row. For example, with rows "Kitchen" then "No"
                                        // and an empty setting, the second call also goes to
                                        // "Kitchen".
                                        Printer1 = "";
                                        if (row["KOTPrinter"].ToString() != "No")
                                        {
                                            PrinterName = row["KOTPrinter"].ToString();
                                        }
                                        else
                                        {
                                            Printer1 = "No";
                                        }

                                        if (Printer1 == "No")
                                        {
                                            string StrSql = "SELECT [KeyValue] FROM [tblApplicationSettings] WHERE [KeyName]='";

                                            string KeyNameS = "";



                                            DataSet ds1 = new DataSet();
                                            Tobj.Flag = 300;//Application settings

                                            KeyNameS = "KOTPRINTERNAME";
                                            ds1 = obj.ExecuteSelectQuery(StrSql + KeyNameS + "'");

                                            string KeyNames = "";
                                            foreach (DataRow row1 in ds1.Tables[0].Rows)
                                            {
                                                KeyNames = row1["KeyValue"].ToString();

                                            }
                                            if (KeyNames != "")
                                            {
                                                PrinterName = KeyNames;
                                            }

                                        }
                                        SplitMultyPrint(OrderId, PrinterName);

                                    }

                                }


                            }
                            else
                            {

                                foreach (DataRow row in dsP.Tables[0].Rows)
                                {
                                    Printer1 = "";
                                    if (row["KOTPrinter"].ToString() != "No")
                                    {
                                        PrinterName = row["KOTPrinter"].ToString();
                                    }
                                    else
                                    {
                                        Printer1 = "No";
                                    }

                                    if (Printer1 == "No")
                                    {
                                        string StrSql = "SELECT [KeyValue] FROM [tblApplicationSettings] WHERE [KeyName]='";

                                        string KeyNameS = "";



                                        DataSet ds1 = new DataSet();
                                        Tobj.Flag = 300;//Application settings

                                        KeyNameS = "KOTPRINTERNAME";
                                        ds1 = obj.ExecuteSelectQuery(StrSql + KeyNameS + "'");

                                        string KeyNames = "";
                                        foreach (DataRow row1 in ds1.Tables[0].Rows)
                                        {
                                            KeyNames = row1["KeyValue"].ToString();

                                        }
                                        if (KeyNames != "")
                                        {
                                            PrinterName = KeyNames;
                                        }

                                    }
                                    SplitMultyPrint(OrderId, PrinterName);

                                }
                            }


                        }
                        else
                        {


                            if (clsMain.CheckPrinting == true)
                            {
                                DialogResult dlgr;
                                dlgr = MessageBox.Show("Are you sure want to do Print Bill", "Warning", MessageBoxButtons.YesNo);
                                if (dlgr == DialogResult.Yes)
                                {



                                    // Prints the whole order once per copy. For example, a
                                    // KOTPrintCopy of 2 prints it twice to the settings printer.
                                    for (int i = 0; i < KOTPrintCopy; i++)
                                    {

                                        NormalPrint(OrderId, PrinterName);

                                    }


                                }
                            }
                            else
                            {
                                for (int i = 0; i < KOTPrintCopy; i++)
                                {

                                    NormalPrint(OrderId, PrinterName);
                                }
                            }

                        }
                    }

                    // The POS copy is separate from the kitchen prints and has its own
                    // confirmation. It prints once to POSPrinterName, whichever kitchen path ran.
                    if (PrintPOS == true)
                    {
                        if (clsMain.CheckPrinting == true)
                        {
                            DialogResult dlgr;
                            dlgr = MessageBox.Show("Are you sure want to do Print Bill", "Warning", MessageBoxButtons.YesNo);
                            if (dlgr == DialogResult.Yes)
                            {
                                NormalPrint(OrderId, POSPrinterName);

                            }
                        }
                        else
                        {
                            NormalPrint(OrderId, POSPrinterName);
                        }


                    }



                    // Only the edit path closes the form. A new order instead resets it for the
                    // next entry.
                    this.Close();
                }
                else
                {

                    if (KOTPrint == true) 
                    {


                        if (clsMain.KOTSplitBill == true)
                        {



                            #region Checking for split bill

                            DataSet dsPrinter = new DataSet();

                            string GroupIdd = "";


                            dsPrinter = obj.ExecuteSelectQuery("SELECT DISTINCT A.[GroupId] AS GroupId FROM [tblCategory] A INNER JOIN [tblOrderDetail] B ON A.[CategoryId]=B.[CategoryId] WHERE B.[OrderId]=" + OrderId);
                            // Unlike the edit path, the new-order path skips the prompt entirely
                            // when the order has no category groups.
                            if (dsPrinter.Tables[0].Rows.Count > 0)
                            {


                                if (clsMain.CheckPrinting == true)
                                {
                                    DialogResult dlgr;
                                    dlgr = MessageBox.Show("Are you sure want to do Print Bill", "Warning", MessageBoxButtons.YesNo);
                                    if (dlgr == DialogResult.Yes)
                                    {
                                        foreach (DataRow rowP in dsPrinter.Tables[0].Rows)
                                        {
                                            GroupIdd = rowP["GroupId"].ToString();


                                            SplitPrint(OrderId, PrinterName, GroupIdd);
                                        }

                                    }


                                }
                                else
                                {


                                    foreach (DataRow rowP in dsPrinter.Tables[0].Rows)
                                    {
                                        GroupIdd = rowP["GroupId"].ToString();


                                        SplitPrint(OrderId, PrinterName, GroupIdd);


                                    }
                                }


                            }


                            #endregion





                        }
                        else if (clsMain.KOTSplitBillMulty == true)
                        {
                            DataSet dsP = new DataSet();

                            dsP = obj.ExecuteSelectQuery("SELECT DISTINCT B.[KOTPrinter] AS KOTPrinter from [tblOrderDetail] A INNER JOIN [tblCategory] B ON A.[CategoryId]=B.[CategoryId] WHERE A.[OrderId]='" + OrderId + "'");

                            if (clsMain.CheckPrinting == true)
                            {
                                DialogResult dlgr;
                                dlgr = MessageBox.Show("Are you sure want to do Print Bill", "Warning", MessageBoxButtons.YesNo);
                                if (dlgr == DialogResult.Yes)
                                {
                                    foreach (DataRow row in dsP.Tables[0].Rows)
                                    {
                                        Printer1 = "";
                                        if (row["KOTPrinter"].ToString() != "No")
                                        {
                                            PrinterName = row["KOTPrinter"].ToString();
                                        }
                                        else
                                        {
                                            Printer1 = "No";
                                        }

                                        if (Printer1 == "No")
                                        {
                                            string StrSql = "SELECT [KeyValue] FROM [tblApplicationSettings] WHERE [KeyName]='";

                                            string KeyNameS = "";



                                            DataSet ds1 = new DataSet();
                                            Tobj.Flag = 300;//Application settings

                                            KeyNameS = "KOTPRINTERNAME";
                                            ds1 = obj.ExecuteSelectQuery(StrSql + KeyNameS + "'");

                                            string KeyNames = "";
                                            foreach (DataRow row1 in ds1.Tables[0].Rows)
                                            {
                                                KeyNames = row1["KeyValue"].ToString();

                                            }
                                            if (KeyNames != "")
                                            {
                                                PrinterName = KeyNames;
                                            }

                                        }
                                        SplitMultyPrint(OrderId, PrinterName);

                                    }

                                }


                            }
                            else
                            {

                                foreach (DataRow row in dsP.Tables[0].Rows)
                                {
                                    Printer1 = "";
                                    if (row["KOTPrinter"].ToString() != "No")
                                    {
                                        PrinterName = row["KOTPrinter"].ToString();
                                    }
                                    else
                                    {
                                        Printer1 = "No";
                                    }

                                    if (Printer1 == "No")
                                    {
                                        string StrSql = "SELECT [KeyValue] FROM [tblApplicationSettings] WHERE [KeyName]='";

                                        string KeyNameS = "";



                                        DataSet ds1 = new DataSet();
                                        Tobj.Flag = 300;//Application settings

                                        KeyNameS = "KOTPRINTERNAME";
                                        ds1 = obj.ExecuteSelectQuery(StrSql + KeyNameS + "'");

                                        string KeyNames = "";
                                        foreach (DataRow row1 in ds1.Tables[0].Rows)
                                        {
                                            KeyNames = row1["KeyValue"].ToString();

                                        }
                                        if (KeyNames != "")
                                        {
                                            PrinterName = KeyNames;
                                        }

                                    }
                                    SplitMultyPrint(OrderId, PrinterName);

                                }
                            }


                        }
                        else
                        {


                            if (clsMain.CheckPrinting == true)
                            {
                                DialogResult dlgr;
                                dlgr = MessageBox.Show("Are you sure want to do Print Bill", "Warning", MessageBoxButtons.YesNo);
                                if (dlgr == DialogResult.Yes)
                                {



                                    for (int i = 0; i < KOTPrintCopy; i++)
                                    {

                                        NormalPrint(OrderId, PrinterName);

                                    }


                                }
                            }
                            else
                            {
                                for (int i = 0; i < KOTPrintCopy; i++)
                                {

                                    NormalPrint(OrderId, PrinterName);
                                }
                            }

                        }

                    }




                    if (PrintPOS == true)
                    {
                        if (clsMain.CheckPrinting == true)
                        {
                            DialogResult dlgr;
                            dlgr = MessageBox.Show("Are you sure want to do Print Bill", "Warning", MessageBoxButtons.YesNo);
                            if (dlgr == DialogResult.Yes)
                            {
                                NormalPrint(OrderId, POSPrinterName);

                            }
                        }
                        else
                        {
                            NormalPrint(OrderId, POSPrinterName);
                        }


                    }
                    // After printing, the form is cleared for the next order, the category panel
                    // is re-enabled and the big calculator is hidden.
                    Reset();
                    flpCategory.Enabled = true;
                    gpxbigCalculator.Visible = false;

                    // With WaiterThroughKOT on, the waiter screen opens when wtr is empty;
                    // otherwise the table screen opens. With it off, the KOT type screen opens
                    // when KOTType is empty; otherwise the table screen opens.
                    if (clsMain.WaiterThroughKOT == true)
                    {
                        if (wtr == "")
                        {
                            WaiterLoad();
                        }
                        else
                        {
                            TableLoad();
                        }
                    }
                    else
                    {
                        if (KOTType == "")
                        {
                            TypeOfKOT();
                        }
                        else
                        {
                            TableLoad();
                        }
                    }

                    // The item panel is cleared unless item-code entry with the numeric keypad is
                    // on.
                    if (clsMain.ItemCodeWithNumericKP != true)
                    {
                        flp.Controls.Clear();
                    }




                }

            }


        }
        /// <summary>
        /// Prints the whole order once to the named printer through printDocument_PrintPage, using
        /// a fresh PrintDocument for each call.
        /// </summary>
        private void NormalPrint(int OrderId, string PrinterName)
        {
            PrintDocument prt = new PrintDocument();
            // You must give your printer name here, otherwise, printDoc.PrintPage is not called.

            prt.PrinterSettings.PrinterName = PrinterName;

            // Zero margins, together with the custom paper size below, let the page handler draw
            // from the page edge. PaperSize takes hundredths of an inch, so 350 by 8000 is a page
            // 3.5 inches wide and 80 inches long, enough for a long order on one page.
            prt.PrinterSettings.DefaultPageSettings.Margins.Left = 0;
            prt.PrinterSettings.DefaultPageSettings.Margins.Top = 0;
            prt.PrinterSettings.DefaultPageSettings.Margins.Right = 0;
            prt.PrinterSettings.DefaultPageSettings.Margins.Bottom = 0;

            // Setting the page-size to a custom value 
            prt.DefaultPageSettings.PaperSize = new System.Drawing.Printing.PaperSize("Custom", 350, 8000);

            // The handler is attached to this document only, and the document is disposed after
            // printing.
            prt.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(printDocument_PrintPage);

            // An invalid printer name throws InvalidPrinterException, which is caught and ignored,
            // so nothing prints and no message appears. Other exceptions reach KOtPrint. The
            // document is disposed in every case.
            try
            {
                // NOrderId is a form field. Print raises PrintPage within this call, so a handler
                // that reads NOrderId sees this order. That is why the field is set before Print.
                NOrderId = OrderId;
                prt.Print();

            }

            catch (System.Drawing.Printing.InvalidPrinterException)
            {

            }
            finally
            {
                prt.Dispose();
            }




        }
    }
}
