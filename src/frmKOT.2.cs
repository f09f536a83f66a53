/*
 * Saves the order being edited on this form as a KOT and then prints it. KOtPrint first fills in
 * defaults for table, waiter, customer, service charge and pax, then inserts or updates the header
 * row in tblOrder and adds a tblLog row. It rewrites tblOrderDetail from the grid and, for new
 * orders, adds tblOrderChairDetail rows. Printer names, copy counts and on/off switches come from
 * tblApplicationSettings and, with counter billing, tblCounter, and they drive calls to
 * NormalPrint, SplitPrint and SplitMultyPrint with the saved OrderId. The header must be written
 * before the details, and the details before printing, because every later step works from that
 * OrderId alone.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using XeniaPUI;
using Restaurant.Class;

namespace Restaurant
{
    public partial class frmKOT : Form
    {
        #region Methods
        /// <summary>
        /// Reads the form fields tbl, tbl1, wtr, wtr1, KOTType, EditMode, Id, kpc and Printer1 and
        /// may change them. In edit mode the form closes at the end. Otherwise the form is reset
        /// for the next order. Printing only happens when the header write returns a nonzero
        /// result.
        /// </summary>
        public void KOtPrint()
        {
            // A non-empty table label overrides whatever table id and name the fields already
            // hold.
            if (lblTableId.Text != "")
            {
                tbl = lblTableId.Text;
                tbl1 = lblTable.Text;
            }
            // With no order type chosen, the order is stored and printed as "Dine In Normal".
            if (KOTType == "")
            {
                KOTType = "Dine In Normal";
            }
            // tbl goes into the SQL without quotes (TableId = 0), so an empty value would leave a
            // gap in the statement. "0" keeps it valid.
            if (tbl == "")
            {
                tbl = "0";
            }
            // wtr is also placed unquoted in the insert as WaiterId, so it defaults to "0" in the
            // same way.
            if (wtr == "")
            {
                wtr = "0";
            }
            // The placeholder name is written into the order header and into each detail row's
            // WaiterName.
            if (wtr1 == "")
            {
                wtr1 = "<WAITER>";
            }
            // The placeholder is stored as the table name in the header and in each detail row's
            // TableName.
            if (tbl1 == "")
            {
                tbl1 = "<TABLE>";
            }
            // lblCustomer.Text becomes LedgerId, unquoted, in the edit update, so an empty label
            // is replaced with "100" to keep the statement complete.
            if (lblCustomer.Text == "")
            {
                lblCustomer.Text = "100";
            }
            // This runs after the defaults above, so the selected table and waiter replace them.
            // Both combos must have a selection here, because casting a null SelectedItem and
            // reading its member throws.
            if (clsMain.BillThroughKB)
            {
                tbl = ((Table)cmbTable.SelectedItem).TableId.ToString();
                tbl1 = ((Table)cmbTable.SelectedItem).TableName.ToString();
                wtr = ((Waiter)cmbWaiter.SelectedItem).WaiterId.ToString();
                wtr1 = ((Waiter)cmbWaiter.SelectedItem).WaiterName.ToString();
            }
            // no becomes the OrderNo of a new order. In edit mode it is computed but the update
            // keeps lblKOTNo.Text instead.
            string no = obj.GetNewID("tblOrder", "AutoNumber", "OrderType='KOT'").ToString();


            // strQry holds the header statement and later each detail or delete statement. Qry2
            // holds the log insert.
            string strQry = "", Qry2 = "";

            // The service charge is concatenated unquoted, so an empty label is replaced with 0.
            if (lblServiceCharge.Text == "")
                lblServiceCharge.Text = "0";


            // Pax is at least 1. A blank entry or "0" both become "1".
            if (txtPax.Text.Trim() == "" || txtPax.Text.Trim() == "0")
            {
                txtPax.Text = "1";
            }
            // Edit mode updates the existing header row identified by Id. Otherwise a new header
            // row is inserted.
            if (EditMode)
            {
                obj.Flag = 115;

                // The SET list leaves out OrderDate, AutoNumber, Date, the waiter columns and the
                // price list columns, so those keep their stored values on edit. LedgerId comes
                // from lblCustomer.Text here, while Ledger comes from the customer combo.
                // Convert.ToDecimal throws a FormatException if the service charge percent text is
                // not numeric.
                strQry = "UPDATE [tblOrder]" + "SET [OrderNo] = '" + lblKOTNo.Text.Replace("'", "''") + "'" +
               ",[OrderType] ='KOT'" +
               ",[Type] ='" + KOTType + "'" +
               ",[RoomId] =" + ((Room)cmbRoom.SelectedItem).RoomId + "" +
               ",[Room] = '" + ((Room)cmbRoom.SelectedItem).RoomName + "'" +
               ",[LedgerId] = " + lblCustomer.Text + "" +
               ",[Ledger] = '" + ((Customer)cmbCustomer.SelectedItem).CustomerName + "'" +
               ",[TableId] = " + tbl + "" +
               ",[Table] ='" + tbl1 + "'" +
               ",[PAX]='" + txtPax.Text.Replace("'", "''") + "'" +
               ",[CostCenterId]=" + ((CostCenter)cmbCostCenter.SelectedItem).CostCenterId + "" +
               ",[CostCenter]='" + ((CostCenter)cmbCostCenter.SelectedItem).CostCenterName + "'" +
               ",[CounterId]=" + ((Counter)cmbCounter.SelectedItem).CounterId + "" +
               ",[Counter]='" + ((Counter)cmbCounter.SelectedItem).CounterName + "'" +
               ",[Amount] = " + lblTotal.Text + "" +
               ",[Narration] = '" + txtNarration.Text.Replace("'", "''") + "'" +
               ",[UserId]=" + userid + "" +
               ",[ServiceCharge]=" + lblServiceCharge.Text + "" +
               ",[ServiceChargePer]=" + Convert.ToDecimal(txtServiceChargePer.Text) + "" +
               "  WHERE [OrderId] = " + Id + "";
                // The log row uses a 12-hour time with AM/PM and marks the activity EDIT, keyed by
                // the KOT number shown on the form.
                Qry2 ="INSERT INTO [tblLog]([Date],[TrType],[TrNo],[Activity],[UserId]) VALUES "
                   + "('" + DateTime.Now.ToString("dd-MMM-yyyy hh:mm tt") + "','KOT','" + lblKOTNo.Text.Replace("'", "''") + "',"
                   + "'EDIT',"+clsMain.GUserId+")"; 
              
            }
            else
            {
                obj.Flag = 113;

                // GetNewID is called again with the same arguments as for no. Its result n is
                // stored as AutoNumber and also set on obj.
                int n = obj.GetNewID("tblOrder", "AutoNumber", "OrderType='KOT'");
                obj.AutoNumber = n;
                // New header values: PriceListId 0 and PriceList empty, Priority 0, and Ready,
                // Processed and Cancelled stored as the text 'False', since a bool turns into
                // "False". OrderDate comes from the date picker text and Date from the current
                // clock. LedgerId comes from the customer combo's CustomerId.
                strQry = "INSERT INTO [tblOrder] "
                                 + "([OrderDate],[OrderNo],[AutoNumber],[OrderType],[Type],[CostCenterId] ,"
                                 + "[CostCenter] ,[RoomId] ,[Room] ,[LedgerId] ,[Ledger] ,[TableId],[Table],[PAX],[PriceListId],[PriceList],[CounterId],[Counter],[Amount],[Narration],[UserId],[Priority],[Ready],[Processed] "
                                 + ",[Date] ,[Cancelled],[WaiterId],[WaiterName],[ServiceCharge],[ServiceChargePer],[OnlinePricelist])"
                                 + "VALUES "
                          + "('" + dtpDate.Text + "','" + no + "'," + n + ",'KOT','" + KOTType + "'," + ((CostCenter)cmbCostCenter.SelectedItem).CostCenterId + ",'"
                                 + ((CostCenter)cmbCostCenter.SelectedItem).CostCenterName + "'," + ((Room)cmbRoom.SelectedItem).RoomId + ",'"
                                 + ((Room)cmbRoom.SelectedItem).RoomName + "'," + ((Customer)cmbCustomer.SelectedItem).CustomerId + ",'" + ((Customer)cmbCustomer.SelectedItem).CustomerName + "',"
                                 + tbl + ",'" + tbl1 + "','" + txtPax.Text.Replace("'", "''") + "',0,'',"
                                 + ((Counter)cmbCounter.SelectedItem).CounterId + ",'" + ((Counter)cmbCounter.SelectedItem).CounterName + "'," + lblTotal.Text + ",'" + txtNarration.Text.Replace("'", "''") + "',"
                                 + userid + ",0,'" + false + "','" + false + "','" + System.DateTime.Now + "','" + false + "'," + wtr + ",'" + wtr1 + "'," + lblServiceCharge.Text + ","
                                 + "" + Convert.ToDecimal(txtServiceChargePer.Text) + ",'" + PriceListName + "')";

                // The NEW log row takes its number from lblKOTNo.Text, not from the freshly
                // computed no.
                Qry2 = "INSERT INTO [tblLog]([Date],[TrType],[TrNo],[Activity],[UserId]) VALUES "
                   + "('" + DateTime.Now.ToString("dd-MMM-yyyy hh:mm tt") + "','KOT','" + lblKOTNo.Text.Replace("'", "''") + "',"
                  + "'NEW'," + clsMain.GUserId + ")"; 

            }
            // i is kept to gate all printing later. The log insert runs whatever i turns out to
            // be.
            int i = obj.ExecuteQuery(strQry);
            obj.ExecuteQuery(Qry2);
            // OrderNoExists runs only after both the header and the log statements have been sent.
            OrderNoExists();

            // Every detail insert and print call below uses OrderId, so it must be set before the
            // grid loop.
            int OrderId;
            if (EditMode)
            {
                // Editing reuses the row's Id and deletes all of its detail rows first. The loop
                // below then inserts the grid again in full, so the stored lines end up matching
                // the grid exactly.
                OrderId = Convert.ToInt32(Id);
                obj.Flag = 116;
                strQry = "DELETE FROM [tblOrderDetail] WHERE [OrderId] =" + OrderId + "";
                obj.ExecuteQuery(strQry);
            }
            else
            {
                // For a new order the id is taken as the highest OrderId, read right after the
                // header insert.
                OrderId = obj.GetMaxID("tblOrder", "OrderId");

            }
            // These are declared outside the loop, so narr keeps its value from the previous row
            // unless the narration branch sets it again.
            string itm = ""; string Lang = ""; string Lang1 = "";
            string narr = "";

            // Each grid row becomes one tblOrderDetail row tied to OrderId.
            for (int j = 0; j < dgv.Rows.Count; j++)
            {
                // ItemName must be non-null on every row, because ToString is called on it
                // directly.
                itm = dgv.Rows[j].Cells["ItemName"].Value.ToString();

                // The two local-language columns can be null. They are read as empty strings
                // instead.
                if (dgv.Rows[j].Cells["LocalLanguage"].Value != null)
                {
                    Lang = dgv.Rows[j].Cells["LocalLanguage"].Value.ToString();
                }
                else
                {
                    Lang = "";
                }
                if (dgv.Rows[j].Cells["LocalLanguage1"].Value != null)
                {
                    Lang1 = dgv.Rows[j].Cells["LocalLanguage1"].Value.ToString();
                }
                else
                {
                    Lang1 = "";
                }
                // With narration on, a cell holds "name#note". The part before the first '#' is
                // kept as the name, and the loop leaves the last '#' segment as the narration. For
                // example "Tea#less sugar#hot" gives itm "Tea" and narr "hot". "Tea" alone, or
                // "Tea#", gives narr "Nil".
                if (clsMain.NarrationActive == true)
                {
                    if (itm != "")
                    {
                        string[] itmArr = new string[10];

                        itmArr = itm.Split('#');
                        itm = itmArr[0].ToString();
                        narr = "";
                        for (int k = 1; k < itmArr.Length; k++)
                        {
                            narr = itmArr[k].ToString();
                        }
                        if (narr == "") narr = "Nil";
                    }

                    // The local-language name is also cut at the first '#'. Its notes are only
                    // used when the item name gave none, which is when narr is still "Nil".
                    if (Lang != "")
                    {
                        string[] itmArr = new string[10];


                        itmArr = Lang.Split('#');
                        Lang = itmArr[0].ToString();

                        if (narr == "Nil")
                        {


                            for (int k = 1; k < itmArr.Length; k++)
                            {
                                narr = itmArr[k].ToString();
                            }
                            if (narr == "") narr = "Nil";
                        }
                    }

                    // The second local-language name is the last fallback source for the
                    // narration, and it too is cut at the first '#'.
                    if (Lang1 != "")
                    {
                        string[] itmArr = new string[10];

                        itmArr = Lang1.Split('#');
                        Lang1 = itmArr[0].ToString();
                        if (narr == "Nil")
                        {


                            for (int k = 1; k < itmArr.Length; k++)
                            {
                                narr = itmArr[k].ToString();
                            }
                            if (narr == "") narr = "Nil";
                        }
                    }
                }
                obj.Flag = 114;

                // Item and language names are written as N'' Unicode literals with quotes doubled.
                // Narration is quoted without the N prefix. Ids, quantity, rate and amount come
                // straight from the cells without quotes. Table and waiter names are copied onto
                // every row.
                strQry = "INSERT INTO [tblOrderDetail] "
                    + "([OrderId],[ItemId],[CategoryId],[ItemCode],[ItemName],[Narration],[Qty],[Rate],[Amount],[TableName],[WaiterName],[LocalLanguage],[LocalLanguage1]) "
                                 + "VALUES (" + OrderId + ","
                                 + dgv.Rows[j].Cells["ItemId"].Value + "," + dgv.Rows[j].Cells["CategoryId"].Value + ", '"
                                 + dgv.Rows[j].Cells["ItemCode"].Value.ToString() + "',N'" + itm.Replace("'", "''") + "','"
                                 + narr.Replace("'", "''") + "'," + dgv.Rows[j].Cells["Qty"].Value + ","
                                 + dgv.Rows[j].Cells["Rate"].Value + "," + dgv.Rows[j].Cells["Amount"].Value + ", '" + tbl1 + "','" + wtr1 + "',"
                                 + "N'" + Lang.Replace("'", "''") + "',N'" + Lang1.Replace("'", "''") + "')";
                obj.ExecuteQuery(strQry);




            }
            #region ChairSettings
            // Chair rows are only written for new orders, because the edit branch is empty.
            // ChairArrayId is indexed in step with ChairArray, so it must be at least as long.
            if (clsMain.ChairSettings == true)
            {
                int ij = 0;
                string strQry2 = "";
                if (EditMode == true)
                {

                }
                else
                {
                    if (ChairArray != null && ChairArray.Length > 0)
                    {
                        for (int ch = 0; ch < ChairArray.Length; ch++)
                        {
                            // Each selected chair is stored against this OrderId with Status
                            // 'True'.
                            strQry2 = "INSERT INTO tblOrderChairDetail(OrderId,ChairId,ChairName,Status)VALUES(" + OrderId + "," + ChairArrayId[ch].ToString() + ",'" + ChairArray[ch].ToString() + "','True')";
                            obj.ExecuteQuery(strQry2);
                        }
                    }
                }
            }
            #endregion

            #region Printer Settings
            // Settings are read and copies printed only when the header write returned a nonzero
            // result.
            if (i != 0)
            {
                // printer is the main KOT printer, Ppinter the parcel printer, POSPrinter the POS
                // printer, and printer11 the counter's own printer.
                string printer = "";
                string Ppinter = "";
                string POSPrinter = "";
                bool Parcel = false;
                string LanguageStatus = "";

                string POSP = "";

                string printer11 = "";
                bool CounterPrint = false;
                int CounterCount = 0;
                // With counter billing, the counter row is looked up by the combo text. If several
                // rows match, the last one wins. If none matches, CounterPrint stays false and
                // CounterCount stays 0, so no counter copies print.
                if (clsMain.BillThroughCounter)
                {
                    strQry = "SELECT [KOTPrinter],[KOTPrint],[KOTPrintNo] "
                                + "FROM [tblCounter] WHERE [Counter]='" + cmbCounter.Text.Replace("'", "''") + "'";

                    DataSet dsPrintSettings = new DataSet();

                    dsPrintSettings = obj.ExecuteSelectQuery(strQry);
                    foreach (DataRow drPrint in dsPrintSettings.Tables[0].Rows)
                    {
                        printer11 = drPrint["KOTPrinter"].ToString();
                        CounterPrint = Convert.ToBoolean(drPrint["KOTPrint"].ToString());
                        CounterCount = Convert.ToInt32(drPrint["KOTPrintNo"].ToString());
                    }
                }
                #region KotPrintChecking

                // The prefix is completed by adding the key name and a closing quote. Each lookup
                // below keeps the last returned row's KeyValue.
                string strQry1 = "SELECT [KeyValue] "
                + "FROM [tblApplicationSettings] WHERE [KeyName]='";
                string KeyName = "";

                clsRestaurant objRes = new clsRestaurant();
                DataSet dsPrnt = new DataSet();
                objRes.Flag = 300;


                // KOTPrint is the main print switch. It is later converted with Convert.ToBoolean,
                // which throws on an empty string, so the setting must exist as True or False.
                KeyName = "KOTPrint";
                dsPrnt = obj.ExecuteSelectQuery(strQry1 + KeyName + "'");
                string Temp = "";
                foreach (DataRow drprnt in dsPrnt.Tables[0].Rows)
                {
                    Temp = drprnt["KeyValue"].ToString();

                }
                if (Temp != "")
                {
                    LanguageStatus = Temp;
                }
                #endregion
                #region "Getting Printer Name From DataBase"
                obj.Flag = 300;

                // The KOT printer name stays empty when the setting is missing.
                KeyName = "KOTPRINTERNAME";
                dsPrnt = obj.ExecuteSelectQuery(strQry1 + KeyName + "'");
                Temp = "";
                foreach (DataRow drprnt in dsPrnt.Tables[0].Rows)
                {
                    Temp = drprnt["KeyValue"].ToString();

                }
                if (Temp != "")
                {
                    printer = Temp;
                }

                #endregion

                #region "Getting POS Printer Name From DataBase"
                obj.Flag = 300;

                // This is the printer used for the single POS copy when KOTPOSPrint is true.
                KeyName = "KOTPOSPrinterName";
                dsPrnt = obj.ExecuteSelectQuery(strQry1 + KeyName + "'");
                Temp = "";
                foreach (DataRow drprnt in dsPrnt.Tables[0].Rows)
                {
                    Temp = drprnt["KeyValue"].ToString();

                }
                if (Temp != "")
                {
                    POSPrinter = Temp;
                }
                #endregion


                #region Getting KOT Print Copy From DataBase
                // kpc is a form field. When KOTPrintCopy is missing it keeps its earlier value,
                // and Convert.ToInt32 then parses that value.
                KeyName = "KOTPrintCopy";
                dsPrnt = obj.ExecuteSelectQuery(strQry1 + KeyName + "'");
                Temp = "";
                foreach (DataRow drprnt in dsPrnt.Tables[0].Rows)
                {
                    Temp = drprnt["KeyValue"].ToString();

                }
                if (Temp != "")
                {
                    kpc = Temp;
                }
                // PCount is the number of copies printed in the non-split KOT path. 0 prints none.
                int PCount = Convert.ToInt32(kpc);
                #endregion

                #region Getting POS Check

                obj.Flag = 300;

                // KOTPOSPrint is the POS switch and, like KOTPrint, must exist as True or False
                // for the conversion below.
                KeyName = "KOTPOSPrint";
                dsPrnt = obj.ExecuteSelectQuery(strQry1 + KeyName + "'");
                Temp = "";
                foreach (DataRow drprnt in dsPrnt.Tables[0].Rows)
                {
                    Temp = drprnt["KeyValue"].ToString();

                }
                if (Temp != "")
                {
                    POSP = Temp;
                }
                // The parcel printer name goes into Ppinter, used only for parcel copies.
                KeyName = "ParcelKotPrinterName";
                dsPrnt = obj.ExecuteSelectQuery(strQry1 + KeyName + "'");


                foreach (DataRow drprnt in dsPrnt.Tables[0].Rows)
                {
                    Temp = drprnt["KeyValue"].ToString();

                }
                if (Temp != "")
                {
                    Ppinter = Temp;
                }

                // ParcelKOTPrinter turns parcel printing on. Parcel stays false unless the value
                // found converts to true.
                KeyName = "ParcelKOTPrinter";
                dsPrnt = obj.ExecuteSelectQuery(strQry1 + KeyName + "'");

                foreach (DataRow drprnt in dsPrnt.Tables[0].Rows)
                {
                    Temp = drprnt["KeyValue"].ToString();

                }
                if (Temp != "")
                {
                    Parcel = Convert.ToBoolean(Temp);
                }

                // The parcel copy count reuses kpc. If the key is missing, ParcelCount equals the
                // KOT copy count, so KOTPrintCopy "2" alone gives ParcelCount 2.
                KeyName = "ParcelKOTCopy";
                dsPrnt = obj.ExecuteSelectQuery(strQry1 + KeyName + "'");
                Temp = "";

                foreach (DataRow drprnt in dsPrnt.Tables[0].Rows)
                {
                    Temp = drprnt["KeyValue"].ToString();

                }
                if (Temp != "")
                {
                    kpc = Temp;
                }
                int ParcelCount = Convert.ToInt32(kpc);

                #endregion

                // Both conversions throw unless their settings hold True or False text.
                bool KOTPrint = Convert.ToBoolean(LanguageStatus);
                bool POSKOTPrint = Convert.ToBoolean(POSP);


                //resting kot printer while printing
                if (clsMain.KOTPrinterWhilePrinting)
                {
                    // This happens after the stored setting is read, so the printer picked on
                    // screen takes priority over KOTPRINTERNAME.
                    printer = cmbKOTPrinter.Text;
                }

                #region EditMode
                // Editing prints only when reprinting is on. The form closes either way.
                if (EditMode == true)
                {
                    #region KOTReprinting
                    if (clsMain.Reprinting == true)
                    {
                        if (KOTPrint == true)
                        {
                            #region KOTSplitting

                            // Group split: one SplitPrint call per distinct category group among
                            // this order's lines, all sent to the same printer. PCount is not
                            // applied here.
                            if (clsMain.KOTSplitBill)
                            {
                                DataSet ds = new DataSet();

                                DataSet drst = new DataSet();
                                string G = "";
                                string GroupId = "";
                                // The groups are read from the detail rows just written, which is
                                // why printing has to follow the detail inserts.
                                drst = obj.ExecuteSelectQuery("SELECT DISTINCT A.[GroupId] AS GroupId FROM [tblCategory] A INNER JOIN [tblOrderDetail] B ON A.[CategoryId]=B.[CategoryId] WHERE B.[OrderId]=" + OrderId);

                                // When confirmation is on, one Yes/No prompt covers all group
                                // prints. No skips them all.
                                if (clsMain.CheckPrinting)
                                {
                                    DialogResult result = MessageBox.Show("Are you sure want to do Print KOT", "Warning",
                                   MessageBoxButtons.YesNo);
                                    if (result == DialogResult.Yes)
                                    {

                                        foreach (DataRow dr2 in drst.Tables[0].Rows)
                                        {
                                            GroupId = dr2["GroupId"].ToString();
                                            SplitPrint(OrderId, printer, GroupId);
                                        }
                                    }
                                }
                                else
                                {
                                    foreach (DataRow dr2 in drst.Tables[0].Rows)
                                    {
                                        GroupId = dr2["GroupId"].ToString();
                                        SplitPrint(OrderId, printer, GroupId);
                                    }
                                }
                            }
                            else if (clsMain.KOTSplitBillMulty)
                            {
                                DataSet dr = new DataSet();
                                dr = obj.ExecuteSelectQuery("SELECT DISTINCT B.[KOTPrinter] AS KOTPrinter from [tblOrderDetail] A INNER JOIN [tblCategory] B ON A.[CategoryId]=B.[CategoryId] WHERE A.[OrderId]='" + OrderId + "'");
                                if (clsMain.CheckPrinting)
                                {
                                    DialogResult result = MessageBox.Show("Are you sure want to do Print KOT", "Warning",
                                   MessageBoxButtons.YesNo);
                                    if (result == DialogResult.Yes)
                                    {

                                        // A category printer of "No" sets Printer1 to "No", which
                                        // sends that batch to the KOTPRINTERNAME setting. Printer1
                                        // is cleared for each row so one "No" does not carry into
                                        // the next row.
                                        foreach (DataRow ds in dr.Tables[0].Rows)
                                        {
                                            Printer1 = "";
                                            if (ds["KOTPrinter"].ToString() != "No")
                                            {
                                                printer = ds["KOTPrinter"].ToString();
                                            }
                                            else
                                            {
                                                Printer1 = "No";
                                            }
                                            if (Printer1 == "No")
                                            {

                                                strQry1 = "SELECT [KeyValue] "
                                                                + "FROM [tblApplicationSettings] WHERE [KeyName]='";
                                                KeyName = "";



                                                DataSet dsPrnt1 = new DataSet();
                                                objRes.Flag = 300;

                                                KeyName = "KOTPRINTERNAME";
                                                // If KOTPRINTERNAME is missing, printer keeps the
                                                // last value it was given, either the previous row's
                                                // printer or the main one.
                                                dsPrnt1 = obj.ExecuteSelectQuery(strQry1 + KeyName + "'");
                                                Temp = "";
                                                foreach (DataRow drprnt in dsPrnt1.Tables[0].Rows)
                                                {
                                                    Temp = drprnt["KeyValue"].ToString();

                                                }
                                                if (Temp != "")
                                                {
                                                    printer = Temp;
                                                }
                                            }
                                            SplitMultyPrint(OrderId, printer);
                                        }
                                    }
                                }
                                else
                                {
                                    foreach (DataRow ds in dr.Tables[0].Rows)
                                    {
                                        Printer1 = "";
                                        if (ds["KOTPrinter"].ToString() != "No")
                                        {
                                            printer = ds["KOTPrinter"].ToString();
                                        }
                                        else
                                        {
                                            Printer1 = "No";
                                        }
                                        if (Printer1 == "No")
                                        {

                                            strQry1 = "SELECT [KeyValue] "
                                                            + "FROM [tblApplicationSettings] WHERE [KeyName]='";
                                            KeyName = "";



                                            DataSet dsPrnt1 = new DataSet();
                                            objRes.Flag = 300;

                                            KeyName = "KOTPRINTERNAME";
                                            dsPrnt1 = obj.ExecuteSelectQuery(strQry1 + KeyName + "'");
                                            Temp = "";
                                            foreach (DataRow drprnt in dsPrnt1.Tables[0].Rows)
                                            {
                                                Temp = drprnt["KeyValue"].ToString();

                                            }
                                            if (Temp != "")
                                            {
                                                printer = Temp;
                                            }
                                        }
                                        SplitMultyPrint(OrderId, printer);
                                    }
                                }
                            }

                            else
                            {
                                // Without splitting, the whole order prints PCount times to the
                                // main printer. Confirmation, when on, is asked once before all
                                // copies.
                                if (clsMain.CheckPrinting)
                                {
                                    DialogResult result = MessageBox.Show("Are you sure want to do Print KOT", "Warning",
                                   MessageBoxButtons.YesNo);
                                    if (result == DialogResult.Yes)
                                    {
                                        for (int i1 = 0; i1 < PCount; i1++)
                                        {
                                            NormalPrint(OrderId, printer);
                                        }
                                    }
                                }
                                else
                                {
                                    for (int i1 = 0; i1 < PCount; i1++)
                                    {
                                        NormalPrint(OrderId, printer);
                                    }
                                }

                            }
                            #endregion
                        }

                        // In edit mode parcel copies print whatever the order type is, ParcelCount
                        // times to the parcel printer.
                        if (Parcel == true)
                        {
                            if (clsMain.CheckPrinting)
                            {
                                DialogResult result = MessageBox.Show("Are you sure want to do Print Parcel KOT", "Warning",
                               MessageBoxButtons.YesNo);
                                if (result == DialogResult.Yes)
                                {
                                    for (int i1 = 0; i1 < ParcelCount; i1++)
                                    {
                                        NormalPrint(OrderId, Ppinter);
                                    }
                                }
                            }
                            else
                            {
                                for (int i1 = 0; i1 < ParcelCount; i1++)
                                {
                                    NormalPrint(OrderId, Ppinter);
                                }
                            }

                        }

                        // The POS printer always gets exactly one copy, whatever the copy counts
                        // say.
                        if (POSKOTPrint == true)
                        {
                            if (clsMain.CheckPrinting)
                            {
                                DialogResult result = MessageBox.Show("Are you sure want to do Print KOT", "Warning",
                               MessageBoxButtons.YesNo);
                                if (result == DialogResult.Yes)
                                {
                                    NormalPrint(OrderId, POSPrinter);
                                }
                            }
                            else
                            {
                                NormalPrint(OrderId, POSPrinter);
                            }


                        }

                        // The counter's own printer gets CounterCount copies, read from
                        // tblCounter. Each channel that is on asks its own confirmation, so KOT,
                        // POS and counter together can mean three prompts.
                        if (clsMain.BillThroughCounter)
                        {
                            if (CounterPrint == true)
                            {
                                if (clsMain.CheckPrinting)
                                {
                                    DialogResult result = MessageBox.Show("Are you sure want to do Print KOT", "Warning",
                                   MessageBoxButtons.YesNo);
                                    if (result == DialogResult.Yes)
                                    {
                                        for (int i1 = 0; i1 < CounterCount; i1++)
                                        {
                                            NormalPrint(OrderId, printer11);
                                        }
                                    }
                                }
                                else
                                {
                                    for (int i1 = 0; i1 < CounterCount; i1++)
                                    {
                                        NormalPrint(OrderId, printer11);
                                    }
                                }

                            }
                        }

                    }
                    // Editing ends by closing the form, whether or not anything printed.
                    this.Close();
                    #endregion
                }
                #endregion
                else
                {
                    #region Normsl Mode
                    #region KOTPrint
                    // The new-order path repeats the edit path's choice between group split,
                    // printer split and plain copies.
                    if (KOTPrint == true)
                    {
                        #region KOTSplitting

                        if (clsMain.KOTSplitBill)
                        {
                            DataSet ds = new DataSet();

                            DataSet drst = new DataSet();
                            string G = "";
                            string GroupId = "";
                            drst = obj.ExecuteSelectQuery("SELECT DISTINCT A.[GroupId] AS GroupId FROM [tblCategory] A INNER JOIN [tblOrderDetail] B ON A.[CategoryId]=B.[CategoryId] WHERE B.[OrderId]=" + OrderId);

                            // Here the prompt only appears when the order has at least one
                            // category group. The edit path prompts even for an empty list.
                            if (drst.Tables[0].Rows.Count > 0)
                            {
                                if (clsMain.CheckPrinting)
                                {
                                    DialogResult result = MessageBox.Show("Are you sure want to do Print KOT", "Warning",
                                   MessageBoxButtons.YesNo);
                                    if (result == DialogResult.Yes)
                                    {
                                        foreach (DataRow dr2 in drst.Tables[0].Rows)
                                        {
                                            GroupId = dr2["GroupId"].ToString();
                                            SplitPrint(OrderId, printer, GroupId);

                                        }
                                    }
                                }
                                else
                                {
                                    foreach (DataRow dr2 in drst.Tables[0].Rows)
                                    {
                                        GroupId = dr2["GroupId"].ToString();
                                        SplitPrint(OrderId, printer, GroupId);

                                    }
                                }
                            }
                        }
                        else if (clsMain.KOTSplitBillMulty)
                        {
                            DataSet dr = new DataSet();
                            dr = obj.ExecuteSelectQuery("SELECT DISTINCT B.[KOTPrinter] AS KOTPrinter from [tblOrderDetail] A INNER JOIN [tblCategory] B ON A.[CategoryId]=B.[CategoryId] WHERE A.[OrderId]='" + OrderId + "'");
                            if (clsMain.CheckPrinting)
                            {
                                DialogResult result = MessageBox.Show("Are you sure want to do Print KOT", "Warning",
                               MessageBoxButtons.YesNo);
                                if (result == DialogResult.Yes)
                                {
                                    foreach (DataRow ds in dr.Tables[0].Rows)
                                    {
                                        Printer1 = "";
                                        // The "No" fallback works as in edit mode. printer is
                                        // overwritten for each row, so later rows start from the
                                        // previous row's printer.
                                        if (ds["KOTPrinter"].ToString() != "No")
                                        {
                                            printer = ds["KOTPrinter"].ToString();
                                        }
                                        else
                                        {
                                            Printer1 = "No";
                                        }
                                        if (Printer1 == "No")
                                        {
                                            strQry1 = "SELECT [KeyValue] "
                                                         + "FROM [tblApplicationSettings] WHERE [KeyName]='";
                                            KeyName = "";



                                            DataSet dsPrnt1 = new DataSet();
                                            objRes.Flag = 300;

                                            KeyName = "KOTPRINTERNAME";
                                            dsPrnt1 = obj.ExecuteSelectQuery(strQry1 + KeyName + "'");
                                            Temp = "";
                                            foreach (DataRow drprnt in dsPrnt1.Tables[0].Rows)
                                            {
                                                Temp = drprnt["KeyValue"].ToString();

                                            }
                                            if (Temp != "")
                                            {
                                                printer = Temp;
                                            }

                                        }
                                        SplitMultyPrint(OrderId, printer);
                                    }
                                }
                            }
                            else
                            {
                                foreach (DataRow ds in dr.Tables[0].Rows)
                                {
                                    Printer1 = "";
                                    if (ds["KOTPrinter"].ToString() != "No")
                                    {
                                        printer = ds["KOTPrinter"].ToString();
                                    }
                                    else
                                    {
                                        Printer1 = "No";
                                    }
                                    if (Printer1 == "No")
                                    {
                                        strQry1 = "SELECT [KeyValue] "
                                                        + "FROM [tblApplicationSettings] WHERE [KeyName]='";
                                        KeyName = "";



                                        DataSet dsPrnt1 = new DataSet();
                                        objRes.Flag = 300;

                                        KeyName = "KOTPRINTERNAME";
                                        dsPrnt1 = obj.ExecuteSelectQuery(strQry1 + KeyName + "'");
                                        Temp = "";
                                        foreach (DataRow drprnt in dsPrnt1.Tables[0].Rows)
                                        {
                                            Temp = drprnt["KeyValue"].ToString();

                                        }
                                        if (Temp != "")
                                        {
                                            printer = Temp;
                                        }

                                    }
                                    SplitMultyPrint(OrderId, printer);
                                }
                            }

                        }

                        #endregion
                        else
                        {
                            // For example, with PCount 2 and confirmation off, NormalPrint runs
                            // twice with the same OrderId and printer.
                            if (clsMain.CheckPrinting)
                            {
                                DialogResult result = MessageBox.Show("Are you sure want to do Print KOT", "Warning",
                               MessageBoxButtons.YesNo);
                                if (result == DialogResult.Yes)
                                {
                                    for (int i1 = 0; i1 < PCount; i1++)
                                    {
                                        NormalPrint(OrderId, printer);
                                    }
                                }
                            }
                            else
                            {
                                for (int i1 = 0; i1 < PCount; i1++)
                                {
                                    NormalPrint(OrderId, printer);
                                }
                            }

                        }
                    }

                    #endregion

                    #region Parcel
                    if (Parcel == true)
                    {
                        // For new orders, parcel copies only print for the delivery, take-away and
                        // online types. A dine-in order prints none even with Parcel on.
                        if (KOTType == "Door Delivery" || KOTType == "Take Away" || KOTType == "Online")
                        {
                            if (clsMain.CheckPrinting)
                            {
                                DialogResult result = MessageBox.Show("Are you sure want to do Print Parcel KOT", "Warning",
                               MessageBoxButtons.YesNo);
                                if (result == DialogResult.Yes)
                                {
                                    for (int i1 = 0; i1 < ParcelCount; i1++)
                                    {
                                        NormalPrint(OrderId, Ppinter);
                                    }
                                }
                            }
                            else
                            {
                                for (int i1 = 0; i1 < ParcelCount; i1++)
                                {
                                    NormalPrint(OrderId, Ppinter);
                                }
                            }

                        }
                    }
                    #endregion

                    #region POS
                    // One POS copy, asked separately from the KOT copies when confirmation is on.
                    if (POSKOTPrint == true)
                    {
                        if (clsMain.CheckPrinting)
                        {
                            DialogResult result = MessageBox.Show("Are you sure want to do Print KOT", "Warning",
                           MessageBoxButtons.YesNo);
                            if (result == DialogResult.Yes)
                            {
                                NormalPrint(OrderId, POSPrinter);
                            }
                        }
                        else
                        {
                            NormalPrint(OrderId, POSPrinter);
                        }
                    }
                    #endregion

                    // Counter copies depend on both counter billing and the counter's KOTPrint
                    // flag read earlier. For example, a Take Away order with PCount 2, Parcel on
                    // with ParcelCount 1, and POS on makes four NormalPrint calls.
                    if (clsMain.BillThroughCounter)
                    {
                        if (CounterPrint == true)
                        {
                            if (clsMain.CheckPrinting)
                            {
                                DialogResult result = MessageBox.Show("Are you sure want to do Print KOT", "Warning",
                               MessageBoxButtons.YesNo);
                                if (result == DialogResult.Yes)
                                {
                                    for (int i1 = 0; i1 < CounterCount; i1++)
                                    {
                                        NormalPrint(OrderId, printer11);
                                    }
                                }
                            }
                            else
                            {
                                for (int i1 = 0; i1 < CounterCount; i1++)
                                {
                                    NormalPrint(OrderId, printer11);
                                }
                            }

                        }
                    }

                    // After printing, the form is prepared for the next order. The category panel
                    // is enabled again and the large calculator hidden.
                    this.Reset();
                    flpCategory.Enabled = true;
                    gpxbigCalculator.Visible = false;
                    // Depending on the setting, the next order starts from waiter selection or
                    // from choosing the order type.
                    if (clsMain.WaiterThroughKOT)
                    {
                        WaiterLoad();
                    }
                    else
                    {
                        TypeOfKOT();

                    }
                    // The item button panel is kept when numeric item-code entry is on and cleared
                    // otherwise.
                    if (clsMain.ItemCodeWithNumericKP == true)
                    {
                    }
                    else
                    {
                        flp.Controls.Clear();
                    }

                    #endregion
                }
            }
            #endregion
        }
        #endregion
    }
}
