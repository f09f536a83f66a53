/*
 * Saves a restaurant POS bill from the grid and on-screen totals, then prints it and resets the
 * screen. After permission, registration and item checks, btnSavePos_Click builds one SQL text for
 * the sales header, either an insert or an update. It then writes a log row, replaces the bill's
 * detail and stock rows, adds stock-out rows for packing items and re-posts the accounts entries.
 * Printing only runs if the header statement returned a nonzero result. Settings read from
 * tblApplicationSettings choose the printer, the copy counts and whether to print at all. For new
 * bills it also marks the chosen KOT orders processed and advances the token counter in Tocken.txt
 * through POSTockenManagementWrite.
 */
#region Using

using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

#endregion

namespace Restaurant
{
    public partial class frmKOTPOS : Form
    {
        /// <summary>
        /// Prepares text for a quoted SQL literal by doubling each single quote. For example, Joe's
        /// becomes Joe''s; null becomes an empty string.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Turns user-typed numeric text into a SQL number literal that does not depend on the
        /// machine's culture. Input that does not parse throws, and the save handler's catch shows
        /// that message.
        /// </summary>
        private static string ToSqlNumber(string value)
        {
            // NumberStyles.Float allows surrounding spaces, a sign, a decimal point and an
            // exponent, but not thousands separators. So "1,234" throws, while " 12.50 " parses to
            // 12.5.
            double number = double.Parse(value.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture);
            // The "R" round-trip format with the invariant culture always uses '.' as the decimal
            // point. For example, 12.5 becomes "12.5", never "12,5".
            return number.ToString("R", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Runs the whole save in order: checks, header, log, details, stock, packing stock,
        /// accounts, printing and screen reset. Each statement runs on its own, so a failure
        /// partway leaves the earlier statements applied. Any exception ends the method and is
        /// shown as a message box.
        /// </summary>
        private void btnSavePos_Click(object sender, EventArgs e)
        {
            try
            {
                // userid is concatenated without quotes into the header and log statements, so it
                // must hold a numeric id.
                userid = Class.clsMain.GUserId;
                DateTime varLogED = DateTime.Now;
                double svcCharge = 0;
                double svcPercent = 0;
                string pay_mode = "";
                string counterid = "0";
                string countername = "";
                string ccenterid = "0";
                string ccentername = "";
                string roomid = "0";
                string roomname = "";
                // When the extra charge is on, svcCharge holds the configured rate and svcPercent
                // holds the amount. For example, an amount of 200 at a rate of 5 gives 200*5/100 =
                // 10. They are stored as ACPercentage and ACCharge on new bills only.
                if (Class.clsMain.AddACExpence)
                {
                    svcCharge = Class.clsMain.AddACExpenceRate;
                    svcPercent = Convert.ToDouble(lblAmountPos.Text)*svcCharge/100;
                }
                // A blank pax count is stored as "0".
                if (txtPOSPax.Text == "")
                {
                    txtPOSPax.Text = "0";
                }

                #region MyRegion

                // The checks below stop the save early with a message and write nothing. A closed
                // company is refused before permissions are looked at.
                if (Class.clsMain.CompanyStatus == "Closed")
                {
                    MessageBox.Show("This Company Accounts are Closed !!!");
                    return;
                }

                // Editing an existing bill needs the UPDATE right on RBill, and a new bill needs
                // CREATE.
                if (EditMode)
                {
                    if (Class.clsMain.HasPermission("RBill", "UPDATE") == false)
                    {
                        MessageBox.Show("You have no permission to do this !!!");
                        return;
                    }
                }
                else
                {
                    if (Class.clsMain.HasPermission("RBill", "CREATE") == false)
                    {
                        MessageBox.Show("You have no permission to do this !!!");
                        return;
                    }
                }

                if (dgvPos.Rows.Count == 0)
                {
                    MessageBox.Show("Please select Items !!!");
                    return;
                }
                // An unregistered copy refuses bill numbers above 99. Convert.ToInt32 throws on a
                // non-numeric bill number, and the outer catch reports it.
                if (Class.clsMain.IsRegistred == false)
                {
                    if (Convert.ToInt32(lblBillNo.Text) > 99)
                    {
                        MessageBox.Show("Trial version expired !!!");
                        return;
                    }
                }

                #endregion

                if (Class.clsMain.SalsManInPOS)
                {
                }
                // Waiter and table ids default to "0", and their names to placeholder text. This
                // keeps the SQL built below from getting empty values in the unquoted id slots.
                if (wtr == "")
                {
                    wtr = "0";
                }
                if (wtr1 == "")
                {
                    wtr1 = "<WAITER>";
                }
                if (tbl == "")
                {
                    tbl = "0";
                }
                if (tbl1 == "")
                {
                    tbl1 = "<TABLE>";
                }
                // Blank amount labels are set to "0" or "0.00" for the same reason: they are
                // pasted unquoted into the SQL as numbers.
                if (lblCustomerid.Text == "")
                {
                    lblCustomerid.Text = "0";
                }
                if (lblCustomer.Text == "")
                {
                    lblCustomer.Text = "<CUSTOMER>";
                }
                if (roomname == "")
                {
                    roomname = "<Room>";
                }
                if (countername == "")
                {
                    countername = "<COUNTER>";
                }
                if (ccentername == "")
                {
                    ccentername = "<COSTCENTER>";
                }
                if (lblGrossAmt.Text == "")
                {
                    lblGrossAmt.Text = "0.00";
                }
                if (lblDiscount.Text == "")
                {
                    lblDiscount.Text = "0.00";
                }
                if (lblNetAmt.Text == "")
                {
                    lblNetAmt.Text = "0.00";
                }
                if (lblServiceTax.Text == "")
                {
                    lblServiceTax.Text = "0.00";
                }
                if (lblAmountPos.Text == "")
                {
                    lblAmountPos.Text = "0.00";
                }
                if (lblPosAmount.Text == "")
                {
                    lblPosAmount.Text = "0.00";
                }


                // A blank bill number is only reported here. Nothing is saved and the method falls
                // through to its end.
                if (lblBillNo.Text == "") MessageBox.Show("Required field is missing !!!");
                else
                {
                    Class.clsRestaurant objRestaurant = new Class.clsRestaurant();

                    // varId takes a value from GetNewID on tblSales.AutoNumber and is used as
                    // SalesNo when a new bill is inserted.
                    string varId = objRestaurant.GetNewID("tblSales", "AutoNumber", "").ToString();

                    string Query = "";
                    string LQuery = "";
                    // Blank other-expense and discount boxes are filled with 0.00 before
                    // ToSqlNumber, which would throw on empty text.
                    if (txtOtherExpense.Text.Trim() == "") txtOtherExpense.Text = "0.00";
                    if (txtDiscount.Text.Trim() == "") txtDiscount.Text = "0.00";
                    string otherExpense = ToSqlNumber(txtOtherExpense.Text);
                    string billDiscount = ToSqlNumber(txtDiscount.Text);
                    // billNo is the escaped bill number. It is used in the update, the log rows
                    // and every stock row.
                    string billNo = EscapeSqlText(lblBillNo.Text);
                    // EditMode updates the header row whose SalesId is Id and logs EDIT. Otherwise
                    // it inserts a new header and logs NEW. Flag is set on objRestaurant before
                    // each kind of statement.
                    if (EditMode)
                    {
                        if (Class.clsMain.HasPermission("RBill", "UPDATE") == false)
                        {
                            MessageBox.Show("You have no permission to do this");
                            return;
                        }
                        objRestaurant.Flag = 135;
                        // Rewrites every header column from the current screen and sets Cancelled
                        // back to False. AutoNumber, RefNo, the charge columns and the waiter
                        // columns are not in this statement.
                        Query = "UPDATE [tblSales]" +
                                "SET [SalesNo] ='" + billNo + "'" +
                                ",[SalesDate] = '" + dtpPosDate.Text + "'" +
                                ",[SalesType] = 'RBill'" +
                                ",[MOP] = '" + pay_mode + "'" +
                                ",[Type]='" + KOTType + "'" +
                                ",[LedgerId] =" + lblCustomerid.Text + "" +
                                ",[Ledger] = '" + EscapeSqlText(lblCustomer.Text) + "'" +
                                ",[CounterId]=" + counterid + "" +
                                ",[Counter]='" + countername + "'" +
                                ",[CostCenterId]= " + ccenterid + "" +
                                ",[CostCenter]='" + ccentername + "'" +
                                ",[RoomId] =" + roomid + "" +
                                ",[RoomNo] = '" + roomname + "'" +
                                ",[TableId] = " + tbl + "" +
                                ",[Table] = '" + EscapeSqlText(tbl1) + "'" +
                                ",[PAX]='" + EscapeSqlText(txtPOSPax.Text) + "'" +
                                ",[GrossAmount] = " + lblGrossAmt.Text + "" +
                                ",[Discount] = " + lblDiscount.Text + "" +
                                ",[NetAmount] = " + lblNetAmt.Text + "" +
                                ",[TaxAmount] = " + lblTaxAmt.Text + "" +
                                ",[ServiceTax] = " + lblServiceTax.Text + "" +
                                ",[Amount] = " + lblPosAmount.Text + "" +
                                ",[OtherExpense]=" + otherExpense + "" +
                                ",[BillDiscount] = " + billDiscount + "" +
                                ",[Roundoff]=" + RoundOff + "" +
                                ",[TotalAmount] = " + lblTotalPos.Text + "" +
                                ",[Narration] = '" + EscapeSqlText(txtPOSNarration.Text) + "'" +
                                ",[UserId]=" + userid + "" +
                                ",[Cancelled] ='False'" +
                                " WHERE [SalesId] =" + Id + "";

                        // The log date uses only the day part, while the header's Date column on
                        // insert also records the time.
                        LQuery = "INSERT INTO [tblLog]([Date],[TrType],[TrNo],[Activity],[UserId]) " +
                                 "VALUES ('" + varLogED.ToString("dd-MMM-yyyy") + "','RBill','" + billNo + "','EDIT'," +
                                 Class.clsMain.GUserId + ")";
                    }
                    else
                    {
                        if (Class.clsMain.HasPermission("RBill", "CREATE") == false)
                        {
                            MessageBox.Show("You have no permission to do this");
                            return;
                        }

                        string strOrderNo = "";
                        // With KOT in use, each checked order's number is collected into a suffix
                        // for the narration. For example, checked orders 12 and 15 give "Order No
                        // :12,15, ".
                        if (Class.clsMain.WithKOT)
                        {
                            strOrderNo = "Order No :";
                            for (int i = 0; i < clbKOT.Items.Count; i++)
                            {
                                if (clbKOT.GetItemChecked(i))
                                {
                                    strOrderNo = strOrderNo + ((KOT)(clbKOT.Items[i])).OrderNo + ",";
                                }
                            }
                            strOrderNo += " ";
                        }
                        objRestaurant.Flag = 133;
                        if (txtNarration.Text == "")
                        {
                            txtNarration.Text = "Nil";
                        }
                        // AutoNumber comes from GetNewID, and RefNo from GetDayID using today's
                        // date text.
                        int varAutoNumber = objRestaurant.GetNewID("tblSales", "AutoNumber", "");
                        int varRefNo = objRestaurant.GetDayID("tblSales", "RefNo",
                                                              DateTime.Now.ToString("dd-MMM-yyyy"), "");
                        // The column list and the VALUES list must stay in the same order: 40
                        // columns, each matched by position. PriceListId and PriceList are fixed
                        // at 0 and 'Nil'. Cancelled, Ready and Processed all start as False.
                        Query = "INSERT INTO [tblSales] " +
                                "([SalesNo],[AutoNumber],[SalesDate],[SalesType],[MOP],[Type],[RefNo],[LedgerId],[Ledger],[RoomId],[RoomNo],[CostCenterId]" +
                                ",[CostCenter]" +
                                ",[CounterId],[Counter],[TableId],[Table],[PAX],[PriceListId],[PriceList],[GrossAmount],[Discount],[NetAmount]" +
                                ",[TaxAmount],[ServiceTax],[Amount],[ACPercentage],[ACCharge],[OtherExpense],[BillDiscount],[Roundoff],[TotalAmount],[Narration],[UserId],[Date],[Cancelled],[Ready],[Processed],[WaiterId],[WaiterName])" +

                                "VALUES('" + varId + "'," + varAutoNumber + ",'" + dtpPosDate.Text + "'," + "'RBill','" + pay_mode + "','" + KOTType +
                                "'," + varRefNo + "," +
                                lblCustomerid.Text + ",'" + EscapeSqlText(lblCustomer.Text) + "'," + roomid + ",'" + roomname + "'," +
                                ccenterid + ",'" + ccentername + "'," + counterid + ",'" + countername + "'," + tbl +
                                ",'" + EscapeSqlText(tbl1) + "','" + EscapeSqlText(txtPOSPax.Text) + "',0,'Nil'," + lblGrossAmt.Text + "," +
                                lblDiscount.Text + "," + lblNetAmt.Text + "," + lblTaxAmt.Text + "," +
                                lblServiceTax.Text + "," +
                                lblAmountPos.Text + "," + svcCharge + "," + svcPercent + "," + otherExpense +
                                "," + billDiscount + "," + RoundOff + "," + lblTotalPos.Text + ",'" +
                                EscapeSqlText(txtPOSNarration.Text + strOrderNo) + "'," + userid + ",'" + varLogED.ToString("dd-MMM-yyyy HH:mm:ss") + "'" + ",'False','False','False'," + wtr +
                                ", '" + EscapeSqlText(wtr1) + "')";


                        LQuery = "INSERT INTO [tblLog]([Date],[TrType],[TrNo],[Activity],[UserId]) " +
                                 "VALUES ('" + varLogED.ToString("dd-MMM-yyyy") + "','RBill','" + billNo + "','NEW'," +
                                 Class.clsMain.GUserId + ")";
                        // Clearing the table and waiter names means the next new bill gets the
                        // placeholder names again unless they are chosen again.
                        tbl1 = "";
                        wtr1 = "";
                    }


                    // result is what ExecuteQuery returns for the header statement. Later it
                    // decides whether any printing happens. The log statement's return value is
                    // not used.
                    int result = objRestaurant.ExecuteQuery(Query);
                    objRestaurant.ExecuteQuery(LQuery);
                    // SalesId links the header to the detail, stock and accounts rows that follow.
                    // When editing, the old detail rows are deleted first so the grid replaces
                    // them all.
                    if (EditMode)
                    {
                        SalesId = Convert.ToInt32(Id);
                        objRestaurant.Flag = 136;
                        Query = "DELETE FROM [tblSalesDetail] WHERE [SalesId] = " + SalesId + "";

                        objRestaurant.ExecuteQuery(Query);
                    }
                    else
                    {
                        // For a new bill, the largest SalesId in tblSales is taken to be the row
                        // just inserted.
                        SalesId = objRestaurant.GetMaxID("tblSales", "SalesId");
                    }
                    // One detail row is written per grid row, with Discount fixed at 0. Values not
                    // wrapped in quotes go into the SQL as their raw cell text, so those cells
                    // must hold numbers.
                    for (int i = 0; i < dgvPos.Rows.Count; i++)
                    {
                        objRestaurant.Flag = 134;


                        Query = "INSERT INTO [tblSalesDetail] " +
                                "([SalesId],[ItemId],[ItemCode],[ItemName],[Qty],[Rate],[PRate],[GrossAmount],[Discount],[NetAmount],[TaxPer],[TaxAmount],[Amount],[CategoryId]) " +
                                "VALUES  (" +
                                SalesId + "," + dgvPos.Rows[i].Cells["ItemIdPos"].Value + ",'" +
                                EscapeSqlText(dgvPos.Rows[i].Cells["ItemCodePos"].Value.ToString()) + "','" +
                                EscapeSqlText(dgvPos.Rows[i].Cells["ItemPos"].Value.ToString()) + "'," +
                                dgvPos.Rows[i].Cells["QtyPos"].Value + "," + dgvPos.Rows[i].Cells["RatePos"].Value + "," +
                                dgvPos.Rows[i].Cells["PRatePos"].Value + "," + dgvPos.Rows[i].Cells["GrossAmtPos"].Value +
                                ",0," + dgvPos.Rows[i].Cells["NetAmtPos"].Value + "," +
                                dgvPos.Rows[i].Cells["TaxPerPos"].Value + "," + dgvPos.Rows[i].Cells["TaxAmtPos"].Value +
                                "," +
                                dgvPos.Rows[i].Cells["AmountPos"].Value + "," +
                                dgvPos.Rows[i].Cells["CategoryIdPos"].Value + ")";
                        objRestaurant.ExecuteQuery(Query);
                    }

                    #region MyRegion

                    // Stock movements for this bill are replaced the same way: delete the RBill
                    // rows for SalesId, then write one QtyOut row per grid row with QtyIn 0.
                    if (EditMode)
                    {
                        objRestaurant.Flag = 201;
                        Query = "DELETE FROM [tblStock] WHERE [TrId]= " + SalesId + " AND [TrType]='RBill'";
                        objRestaurant.ExecuteQuery(Query);
                    }
                    for (int i = 0; i < dgvPos.Rows.Count; i++)
                    {
                        objRestaurant.Flag = 200;

                        // dtpPosDate.Text is used as the date here, as it is in the header. This
                        // differs from the packing rows below, which use dtpPosDate.Value.Date.
                        Query = "INSERT INTO [tblStock] " +
                                "([TrDate],[TrId],[TrNo],[CostCenterId],[CostCenter],[TrType],[ItemId],[ItemCode],[ItemName],[QtyIn],[QtyOut],[PRate],[SRate])" +
                                "VALUES ('" + dtpPosDate.Text + "'," + SalesId + ",'" + billNo + "'," +
                                ccenterid + ",'" + ccentername + "','RBill'," +
                                dgvPos.Rows[i].Cells["ItemIdPos"].Value + ",'" +
                                EscapeSqlText(dgvPos.Rows[i].Cells["ItemCodePos"].Value.ToString()) + "','" +
                                EscapeSqlText(dgvPos.Rows[i].Cells["ItemPos"].Value.ToString()) + "',0," +
                                dgvPos.Rows[i].Cells["QtyPos"].Value + "," + dgvPos.Rows[i].Cells["PRatePos"].Value +
                                "," + dgvPos.Rows[i].Cells["RatePos"].Value + ")";
                        objRestaurant.ExecuteQuery(Query);
                    }

                    #endregion

                    #region Packing

                    string Qry;
                    string itemid = "";
                    string packItemid = "";
                    double packsrate = 0;
                    string packingitemid = "";
                    double packedqty = 0;
                    double qty = 0;

                    //retrieve pass item in sales detail

                    DataSet dsPassItems = new DataSet();
                    DataSet dsPackRecords = new DataSet();
                    DataSet dsPakRecords = new DataSet();
                    // Packing stock is worked out from the detail rows saved for this SalesId, not
                    // from the grid.
                    dsPassItems = objRestaurant.ExecuteSelectQuery(
                        "SELECT [ItemId],[ItemCode],[ItemName],[Qty],[Rate] FROM [tblSalesDetail] where [SalesId]=" +
                        SalesId);

                    foreach (DataRow var in dsPassItems.Tables[0].Rows)
                    {
                        itemid = var["ItemId"].ToString();
                        // packsrate holds the quantity sold on this detail line. It multiplies
                        // each packing item's quantity.
                        packsrate = Convert.ToDouble(var["Qty"].ToString());
                        // An item sold can appear as PackedItemId in any number of tblPack rows.
                        // Each pack's tblPackDetail rows list the packing items it uses.
                        dsPackRecords = objRestaurant.ExecuteSelectQuery("select [PackId] from tblPack where PackedItemId=" +
                                                                         itemid);
                        if (dsPackRecords.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow row in dsPackRecords.Tables[0].Rows)
                            {
                                DataRow rows = row;
                                packItemid = rows["PackId"].ToString();

                                dsPakRecords =
                                    objRestaurant.ExecuteSelectQuery("Select * from tblPackDetail where PackId=" +
                                                                     packItemid);
                                foreach (DataRow dataRow in dsPakRecords.Tables[0].Rows)
                                {
                                    packingitemid = dataRow["PackingItemId"].ToString();
                                    packedqty = Convert.ToDouble(dataRow["Qty"].ToString());
                                    // The stock taken is the pack-detail quantity times the
                                    // quantity sold. For example, 2 packing units per item with 3
                                    // items sold gives QtyOut 6.
                                    qty = packedqty*packsrate;


                                    // These rows use TrType 'Sale' and a cost center id of 1, not
                                    // the bill's RBill type and ccenterid. SRate is the sold
                                    // item's rate.
                                    Qry =
                                        "INSERT INTO [tblStock] ([TrDate],[TrId],[TrNo],[CostCenterId],[CostCenter],[TrType],[ItemId],[ItemCode],[ItemName],[QtyIn],[QtyOut],[PRate],[SRate]) " +
                                        "VALUES ('" + dtpPosDate.Value.Date + "'," + SalesId + ",'" +
                                        billNo + "'," +
                                        "1 ,'" + ccentername + "','Sale'," + packingitemid + ",'" +
                                        EscapeSqlText(dataRow["PackingItemCode"].ToString()) + "','" +
                                        EscapeSqlText(dataRow["PackingItemName"].ToString()) + "',0," + qty + "," + dataRow["PRate"] + "," +
                                        var["Rate"] + ")";
                                    objRestaurant.ExecuteQuery(Qry);
                                }
                            }
                        }
                    }

                    #endregion

                    #region Accounts Posting

                    // When editing, earlier postings for this SalesId are deleted first so
                    // re-posting does not double them.
                    Class.clsAccounts objaccounts = new Class.clsAccounts();
                    if (EditMode) objaccounts.DeletePosting(SalesId, "RBill");
                    int c = 1;
                    int d = 1;
                    string t = "By Cash";
                    // The default posting side uses the fixed value 1 with the narration "By
                    // Cash". If pay_mode is "Credit", the customer's ledger id and name are used
                    // and d becomes 0.
                    if (pay_mode == "Credit")
                    {
                        c = Convert.ToInt32(lblCustomerid.Text);
                        d = 0;
                        t = "By " + lblCustomer.Text;
                    }
                    string l = "To Sales";
                    // The sales amount posted is the total minus VAT minus service tax. For
                    // example, a total of 118 with tax 10 and service tax 8 posts 100. The tax
                    // parts are posted separately below.
                    objaccounts.AccountsPosting(SalesId, lblBillNo.Text, dtpPosDate.Value.Date, "RBill", c, 3, d, l,
                                                (Convert.ToDouble(lblTotalPos.Text) - Convert.ToDouble(lblTaxAmt.Text)) -
                                                Convert.ToDouble(lblServiceTax.Text),
                                                "", t, 0);
                    // VAT and service tax get their own posting only when their amount is
                    // positive. Each uses a different fixed account argument.
                    if (Convert.ToDouble(lblTaxAmt.Text) > 0)
                    {
                        l = "To VAT Collected";
                        objaccounts.AccountsPosting(SalesId, lblBillNo.Text, dtpPosDate.Value.Date, "RBill", c, 35, d, l,
                                                    Convert.ToDouble(lblTaxAmt.Text), "", t, 0);
                    }

                    if (Convert.ToDouble(lblServiceTax.Text) > 0)
                    {
                        l = "To Service Tax Collected";
                        objaccounts.AccountsPosting(SalesId, lblBillNo.Text, dtpPosDate.Value.Date, "RBill", c, 14, d, l,
                                                    Convert.ToDouble(lblServiceTax.Text), "", t, 0);
                    }

                    // From here on only printing and screen handling happen. The database work
                    // above has already been done.
                    if (result != 0)
                    {
                        string BillPrint, CopyKot, Copy, PrinterName;
                        BillPrint = CopyKot = Copy = PrinterName = "";
                        // Each setting is read by adding a key name and a closing quote to this
                        // prefix. strKey keeps the last row's KeyValue for that key.
                        Query = "SELECT [KeyValue] FROM [tblApplicationSettings] WHERE [KeyName]='";
                        string Keyy = "";
                        Class.clsRestaurant objPOSClass = new Class.clsRestaurant();
                        DataSet dsKey = new DataSet();
                        objPOSClass.Flag = 300;
                        Keyy = "RBillPrinterName";
                        dsKey = objRestaurant.ExecuteSelectQuery(Query + Keyy + "'");
                        string strKey = "";
                        foreach (DataRow dataRowKey in dsKey.Tables[0].Rows)
                        {
                            strKey = dataRowKey["KeyValue"].ToString();
                        }
                        if (strKey != "")
                        {
                            PrinterName = strKey;
                        }
                        Keyy = "RBillPrint";
                        dsKey = objRestaurant.ExecuteSelectQuery(Query + Keyy + "'");
                        foreach (DataRow dataRowKey in dsKey.Tables[0].Rows)
                        {
                            strKey = dataRowKey["KeyValue"].ToString();
                        }
                        if (strKey != "")
                        {
                            BillPrint = strKey;
                        }
                        Keyy = "KOTBillCopy";
                        dsKey = objRestaurant.ExecuteSelectQuery(Query + Keyy + "'");
                        foreach (DataRow dataRowKey in dsKey.Tables[0].Rows)
                        {
                            strKey = dataRowKey["KeyValue"].ToString();
                        }
                        if (strKey != "")
                        {
                            CopyKot = strKey;
                        }
                        // The KOT copy count must be numeric text. Convert.ToInt32 throws on an
                        // empty string, and the outer catch reports it.
                        int copykot = Convert.ToInt32(CopyKot);
                        Keyy = "RBillCopy";
                        dsKey = objRestaurant.ExecuteSelectQuery(Query + Keyy + "'");
                        foreach (DataRow dataRowKey in dsKey.Tables[0].Rows)
                        {
                            strKey = dataRowKey["KeyValue"].ToString();
                        }
                        if (strKey != "")
                        {
                            Copy = strKey;
                        }
                        // BillPrint must read True or False, or Convert.ToBoolean throws. cntK is
                        // the number of bill copies printed for a new bill.
                        bool finalBillPrint = Convert.ToBoolean(BillPrint);
                        int cntK = Convert.ToInt32(Copy);
                        #region Normal

                        // An edited bill prints one bill copy, may print KOTs and then closes the
                        // form. A new bill goes on to KOT processing, token, copies, display and
                        // reset.
                        if (EditMode)
                        {
                            if (finalBillPrint)
                            {
                                if (Class.clsMain.CheckPrinting)
                                {
                                    if (
                                        MessageBox.Show("Are you sure want to do Print Bill", "Warning",
                                                        MessageBoxButtons.YesNo) == DialogResult.Yes)
                                        NormalPOSPrint(SalesId, PrinterName);
                                }
                                else
                                {
                                    NormalPOSPrint(SalesId, PrinterName);
                                }
                            }
                            // When KOT printing is on, split mode prints one slip per category
                            // group found in the bill. Otherwise the whole KOT is printed copykot
                            // times on the KOT printer.
                            if (Class.clsMain.KOTPrinter)
                            {
                                if (Class.clsMain.WithKOTSplitBill)
                                {
                                    string groupIds = "";
                                    DataSet dsGroups = new DataSet();
                                    // DISTINCT GroupId over this bill's detail lines gives one
                                    // SplitPOSPrint call per group. With CheckPrinting, a single
                                    // confirmation covers all groups.
                                    dsGroups =
                                        objRestaurant.ExecuteSelectQuery(
                                            "SELECT DISTINCT A.[GroupId] AS GroupId FROM [tblCategory] A INNER JOIN [tblSalesDetail] B ON A.[CategoryId]=B.[CategoryId] WHERE B.[SalesId]=" +
                                            SalesId);
                                    if (dsGroups.Tables[0].Rows.Count > 0)
                                    {
                                        if (Class.clsMain.CheckPrinting)
                                        {
                                            if (
                                                MessageBox.Show("Are you sure want to do Print Bill", "Warning",
                                                                MessageBoxButtons.YesNo) == DialogResult.Yes)
                                            {
                                                foreach (DataRow dataRow in dsGroups.Tables[0].Rows)
                                                {
                                                    DataRow rows = dataRow;
                                                    groupIds = rows["GroupId"].ToString();
                                                    SplitPOSPrint(SalesId, PrinterName, groupIds);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            foreach (DataRow dataRow in dsGroups.Tables[0].Rows)
                                            {
                                                DataRow rows = dataRow;
                                                groupIds = rows["GroupId"].ToString();
                                                SplitPOSPrint(SalesId, PrinterName, groupIds);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    if (Class.clsMain.CheckPrinting)
                                    {
                                        if (
                                            MessageBox.Show("Are you sure want to do Print Bill", "Warning",
                                                            MessageBoxButtons.YesNo) == DialogResult.Yes)
                                        {
                                            for (int j = 0; j < copykot; j++)
                                            {
                                                NormalPOSKOTPrint(SalesId, Class.clsMain.KOTSetPrinterName);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        for (int j = 0; j < copykot; j++)
                                        {
                                            NormalPOSKOTPrint(SalesId, Class.clsMain.KOTSetPrinterName);
                                        }
                                    }
                                }
                            }
                            // Closing here means the edit path never reaches the reset and reload
                            // steps used for new bills.
                            Close();
                        }
                        else
                        {
                            // Every checked KOT order is marked Processed. The list is then
                            // rebuilt from the orders still unprocessed, in OrderNo order, so
                            // billed orders drop out of it.
                            if (clbKOT.CheckedItems.Count > 0)
                            {
                                for (int i = 0; i < clbKOT.Items.Count; i++)
                                {
                                    objRestaurant.Flag = 139;
                                    if (clbKOT.GetItemChecked(i))
                                    {
                                        Query = "UPDATE [tblOrder] SET [Processed]='True'  WHERE [OrderId]=" +
                                                ((KOT)(clbKOT.Items[i])).OrderId;
                                        objRestaurant.ExecuteQuery(Query);
                                    }
                                }
                                DataSet dsKOT = new DataSet();
                                objRestaurant.Flag = 143;
                                Query =
                                    "SELECT [OrderId],[OrderNo] FROM [tblOrder] WHERE [OrderType]='KOT' AND [Processed]='False' ORDER BY [OrderNo]";
                                dsKOT = objRestaurant.ExecuteSelectQuery(Query);
                                clbKOT.Items.Clear();
                                foreach (DataRow dataRow in dsKOT.Tables[0].Rows)
                                {
                                    DataRow rows = dataRow;
                                    clbKOT.Items.Add(new KOT(Convert.ToInt32(rows["OrderId"]),
                                                             rows["OrderNo"].ToString()));
                                }
                            }
                            // The token counter moves on once per new bill when bill printing is
                            // on, whether or not the confirmation below is accepted.
                            if (finalBillPrint)
                            {
                                POSTockenManagementWrite();
                                if (Class.clsMain.CheckPrinting)
                                {
                                    if (
                                        MessageBox.Show("Are you sure want to do Print Bill", "Warning",
                                                        MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {
                                        // NoOfPrint goes up once per copy printed. It only changes
                                        // on this path, not when an edited bill is reprinted.
                                        for (int i = 0; i < cntK; i++)
                                        {
                                            NoOfPrint += 1;
                                            NormalPOSPrint(SalesId, PrinterName);
                                        }
                                    }
                                }
                                else
                                {
                                    for (int i = 0; i < cntK; i++)
                                    {
                                        NoOfPrint += 1;
                                        NormalPOSPrint(SalesId, PrinterName);
                                    }
                                }
                            }
                            if (Class.clsMain.KOTPrinter)
                            {
                                if (Class.clsMain.WithKOTSplitBill)
                                {
                                    string groupIds = "";
                                    DataSet dsGroups = new DataSet();
                                    dsGroups =
                                        objRestaurant.ExecuteSelectQuery(
                                            "SELECT DISTINCT A.[GroupId] AS GroupId FROM [tblCategory] A INNER JOIN [tblSalesDetail] B ON A.[CategoryId]=B.[CategoryId] WHERE B.[SalesId]=" +
                                            SalesId);
                                    if (dsGroups.Tables[0].Rows.Count > 0)
                                    {
                                        if (Class.clsMain.CheckPrinting)
                                        {
                                            if (
                                                MessageBox.Show("Are you sure want to do Print Bill", "Warning",
                                                                MessageBoxButtons.YesNo) == DialogResult.Yes)
                                            {
                                                foreach (DataRow dataRow in dsGroups.Tables[0].Rows)
                                                {
                                                    DataRow rows = dataRow;
                                                    groupIds = rows["GroupId"].ToString();
                                                    SplitPOSPrint(SalesId, PrinterName, groupIds);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            foreach (DataRow dataRow in dsGroups.Tables[0].Rows)
                                            {
                                                DataRow rows = dataRow;
                                                groupIds = rows["GroupId"].ToString();
                                                SplitPOSPrint(SalesId, PrinterName, groupIds);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    if (Class.clsMain.CheckPrinting)
                                    {
                                        if (
                                            MessageBox.Show("Are you sure want to do Print Bill", "Warning",
                                                            MessageBoxButtons.YesNo) == DialogResult.Yes)
                                        {
                                            for (int i = 0; i < copykot; i++)
                                            {
                                                NormalPOSKOTPrint(SalesId, Class.clsMain.KOTSetPrinterName);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        for (int i = 0; i < copykot; i++)
                                        {
                                            NormalPOSKOTPrint(SalesId, Class.clsMain.KOTSetPrinterName);
                                        }
                                    }
                                }
                            }
                            if (Class.clsMain.PoleDisplay)
                            {
                                string strDis = "Bill Amt :" + lblTotalPos.Text;
                                strDis += "                                                            ";
                                // The text is padded with spaces and then cut to exactly 40
                                // characters. For example, "Bill Amt :118.00" is 16 characters
                                // followed by 24 spaces. Any part past 40 characters is dropped.
                                strDis = strDis.Substring(0, 40);
                                POS.PoleDisplay.Display(strDis);
                            }
                            // When the cash desk option is on, a cash desk window is opened as a
                            // child of the same MDI parent and given the bill total.
                            if (Class.clsMain.GIsCashDesk)
                            {
                                frmCashDesk objCashDesk = new frmCashDesk();
                                objCashDesk.LoadWindow(Convert.ToDouble(lblTotalPos.Text));
                                objCashDesk.MdiParent = MdiParent;
                                objCashDesk.Show();
                            }
                            // Resetting the screen re-enables category selection and hides the
                            // keypad. It then reloads either the waiter choice or the KOT type
                            // choice, depending on SalsManInPOS.
                            POSReset();
                            flpPosCategory.Enabled = true;
                            grpboxNumericKeypad.Visible = false;
                            if (Class.clsMain.SalsManInPOS)
                            {
                                POSWaiterLoad();
                            }
                            else
                            {
                                TypeOfKOTPOS();
                            }
                        }
                        // The item button panel is cleared after every save unless items are
                        // entered by code on the numeric keypad. This runs for both new and edited
                        // bills.
                        if (Class.clsMain.ItemCodeWithNumericKP)
                        {
                        }
                        else
                        {
                            flpPos.Controls.Clear();
                        }
                        #endregion
                    }

                    #endregion
                }
            }

            catch (Exception ex)
            {
                // Any failure, including a parse, conversion, file or database error, is only
                // shown as a message. Statements already run stay applied.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Moves the token counter in Tocken.txt forward and wraps it to 1 when it reaches the
        /// MaximumToken setting. For example, with a maximum of 50, 49 becomes 50 and 50 becomes 1.
        /// </summary>
        public void POSTockenManagementWrite()
        {
            int Maximum = 0;
            string Query = "SELECT [KeyValue] FROM [tblApplicationSettings] WHERE [KeyName]='";
            string Key = "";
            string strKey = "";
            Class.clsRestaurant objPOSClass = new Class.clsRestaurant();
            DataSet dsKey = new DataSet();
            objPOSClass.Flag = 300;
            // If no MaximumToken row exists, Maximum stays 0. Then Counter < Maximum is never
            // true, and every call writes 1.
            Key = "MaximumToken";
            dsKey = objPOSClass.ExecuteSelectQuery(Query + Key + "'");
            strKey = "";
            foreach (DataRow dataRowKey in dsKey.Tables[0].Rows)
            {
                strKey = dataRowKey["KeyValue"].ToString();
            }
            if (strKey != "")
            {
                Maximum = Convert.ToInt32(strKey);
            }

            int Tocken = 0;
            int Counter = 0;


            // Tocken.txt is opened by a relative path, so it is found in the process's current
            // directory. If it is missing, the exception reaches the save handler's catch.
            System.IO.StreamReader inputer = new System.IO.StreamReader("Tocken.txt");

            string line = inputer.ReadLine();
            // An empty first line counts as 0. An empty file makes ReadLine return null, and
            // Convert.ToInt32(null) also gives 0. Text that is not numeric throws.
            if (line == "")
            {
                Counter = 0;
            }
            else
            {
                Counter = Convert.ToInt32(line);
            }

            inputer.Close();

            // Both branches rewrite the whole file with only the new counter value.
            if (Counter < Maximum)
            {
                Counter = Counter + 1;

                System.IO.StreamWriter outPuter = new System.IO.StreamWriter("Tocken.txt");
                outPuter.WriteLine(Counter);
                outPuter.Close();
            }
            else
            {
                Counter = 1;


                System.IO.StreamWriter outPuter = new System.IO.StreamWriter("Tocken.txt");
                outPuter.WriteLine(Counter);
                outPuter.Close();
            }
        }
    }
}
