/*
 * Saves a restaurant bill from the form: it checks settings, permissions and input, optionally
 * asks for payment details in a settle dialog, then writes the sale header, item lines, order
 * links, chair rows, stock movements (including packing components), account postings and a
 * settlement row. The header must be written first, because a new bill's SalesId is read back from
 * tblSales afterwards, and every later table is keyed on that SalesId. State is shared through
 * form fields such as EditMode, Id, SalesId, the table and waiter fields and the payment strings,
 * which the settle dialog fills and the settlement insert reads. After saving, the bill, KOT,
 * parcel and counter copies are printed according to settings, and the form is reloaded. SqlText
 * doubles single quotes so that user text can sit inside the quoted SQL literals built throughout.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using Restaurant.Class;

namespace Restaurant
{
    public partial class frmRBill : Form
    {
        #region Events
        #region Save
        #region ButtonSaveClick
        /// <summary>
        /// Runs every guard in order, and each failing guard shows a message and returns before any
        /// database write. Once writing starts, each statement goes through its own ExecuteQuery
        /// call. The outer catch only shows the exception message; it does not undo any statement
        /// already sent. This also covers a failed Convert on label text and an invalid cast when a
        /// combo has no selected item.
        /// </summary>
        private void btnSave_Click_1(object sender, EventArgs e)
        {
            try
            {
                int SaveID = 0;
                int SaveAutoNumber = 0;

                int AdvOrderId = 0;
                int AdvOrderAutoNumber = 0;

                int SavedOrderAdv = 0;
                int SavedOrderRef = 0;
                // Sums the CommonDiscount cell of every grid row before the header is written, and
                // is stored in the header's CommonDiscount column on both insert and update.
                double TotalitemCommonDiscountRate = 0;

                #region Declarations
                // Copies the global user id into the form field, which goes unquoted into the
                // header UserId column.
                userid = clsMain.GUserId;

                // Read once, so the header Date, the log Date and each stock TrDate row of this
                // save share one timestamp.
                DateTime dt = DateTime.Now;
                // The AC percentage and charge stay 0 unless the AC expense setting is on and the
                // KOT type is "Dine In AC"; only the insert branch writes them.
                double acPer = 0;
                double acAmt = 0;

                string CostCenterStatus = "";
                string CashDeskStatus = "";
                #endregion

                #region Variables
                // The customer label goes unquoted into LedgerId, so an empty or "0" value is
                // replaced by "100" to keep the SQL numeric.
                if (lblCustomer.Text == "" || lblCustomer.Text=="0") { lblCustomer.Text = "100"; }
                #endregion
                #region Add.Ac
                if (clsMain.AddACExpence)
                {
                    if (KOTType == "Dine In AC")
                    {
                        acPer = clsMain.AddACExpenceRate;
                        // For example, an Amount label of 250.00 and a rate of 10 give acAmt = 250
                        // * 10 / 100 = 25. A non-numeric label throws and ends in the outer catch.
                        acAmt = Convert.ToDouble(lblAmount.Text) * acPer / 100;
                    }
                }
                #endregion
                #region CheckTransactionNo
                // An empty pax box becomes "0", so the Convert.ToInt32 in the limit check and the
                // zero test in the ticket check both see a number.
                if (txtPax.Text == "") { txtPax.Text = "0"; }
                #endregion
                #region CheckCompanyStatus
                // A closed company stops the save before permissions are even checked.
                if (clsMain.CompanyStatus == "Closed")
                {
                    MessageBox.Show("This Company Accounts are Closed !!!");
                    return;
                }
                #endregion
                #region CheckPermission
                // Edit mode needs UPDATE rights and a new bill needs CREATE rights; the same check
                // runs again just before the header SQL is built.
                if (EditMode)
                {
                    if (!clsMain.HasPermission("RBill", "UPDATE"))
                    {
                        MessageBox.Show("You have no permission to do this !!!"); return;
                    }
                }
                else
                {
                    if (!clsMain.HasPermission("RBill", "CREATE"))
                    {
                        MessageBox.Show("You have no permission to do this !!!"); return;
                    }
                }
                #endregion


                #region EmptyChecking
                if (dgv.Rows.Count == 0) { MessageBox.Show("Please select Items !!!"); return; }
                #endregion

                #region TrialCheck
                // Without registration, bill numbers above 500 are refused. The label is parsed as
                // an int, so a non-numeric bill number throws into the catch.
                if (!clsMain.IsRegistred)
                {
                    if (Convert.ToInt32(lblBillNo.Text) > 500)
                    {
                        MessageBox.Show("Trial version expired !!!"); return;
                    }
                }
                #endregion

                #region Category Limit
                //Check limit Exeeded or not
                if (clsMain.CategoryLimit)
                {
                    // Uses only the category of the first grid row. MaxNo is that category's daily
                    // limit, and used tickets are the summed Pax of today's sales that contain
                    // that category. For example, with MaxNo 50 and two sales today with Pax 20
                    // and 25, used = 45 and remaining = 5, so a pax of 6 is refused while 5 is
                    // accepted.
                    clsRestaurant obj = new clsRestaurant();
                    DataSet dsTemp = new DataSet();
                    int SumUsedTickets = 0;
                    int MaxNoTickets = 0;
                    int BalShow = 0;

                    string takenCatId = "";
                    if (dgv.Rows.Count > 0)
                        takenCatId = dgv.Rows[0].Cells["CategoryId"].Value.ToString();

                    // The category id is appended as raw text; the empty-grid guard above ensures
                    // a first row exists to take it from.
                    string strSql = "select MaxNo from tblCategory WHERE CategoryId=" + takenCatId;
                    dsTemp = obj.ExecuteSelectQuery(strSql);

                    // If the category has no row, MaxNoTickets stays 0. Used tickets can then
                    // never be below it, so the save is refused as over the limit.
                    foreach (DataRow drw in dsTemp.Tables[0].Rows)
                    {
                        MaxNoTickets = Convert.ToInt32(drw["MaxNo"].ToString());
                    }
                    // Grouping by SalesId and Pax gives one row per sale, so a sale with several
                    // lines in the category counts its Pax once. The date is matched with the
                    // current culture's short date string.
                    strSql = "select A.SalesId As Limit,A.Pax, B.CategoryId from tblSales A inner join tblSalesDetail B on A.SalesId=B.SalesId " +
                                "WHERE A.SalesDate='" + DateTime.Now.ToShortDateString() + "' AND B.CategoryId=" + takenCatId + " GROUP BY B.CategoryId, A.SalesId, A.Pax";
                    dsTemp = obj.ExecuteSelectQuery(strSql);

                    foreach (DataRow drw in dsTemp.Tables[0].Rows)
                    {
                        SumUsedTickets += Convert.ToInt32(drw["Pax"].ToString());
                    }

                    // When the limit is reached, the remaining label is shown as 0 and the save
                    // stops.
                    if (SumUsedTickets >= MaxNoTickets)
                    {
                        lblRemainingHead.Visible = true;
                        lblRemainingTickets.Visible = true;
                        lblRemainingTickets.Text = "0";
                        MessageBox.Show("Todays limit Exeeded !!!");
                        return;
                    }
                    else
                    {
                        lblRemainingHead.Visible = true;
                        lblRemainingTickets.Visible = true;
                        // In this branch used tickets are below MaxNo, so the balance is positive
                        // and is shown as the remaining count.
                        BalShow = MaxNoTickets - SumUsedTickets;
                        if (BalShow < 0)
                        {
                            lblRemainingTickets.Text = "0";
                        }
                        else
                        {
                            lblRemainingTickets.Text = BalShow.ToString();
                        }

                        // Compares the entered pax with the remaining balance. A pax text that is
                        // not an integer throws here.
                        if (BalShow < Convert.ToInt32(txtPax.Text.Trim()))
                        {
                            MessageBox.Show("Limit Exeeded... Please Enter Availabe Pax No!!!");
                            return;
                        }

                    }
                }
                #endregion

                #region HasTicket
                // With category limits on, a pax of zero passes the limit test, so this block
                // refuses it. The list covers an empty box and strings of one to eight zeros.
                if (clsMain.CategoryLimit)
                {
                    if (txtPax.Text == "" || txtPax.Text == "0" || txtPax.Text == "00" || txtPax.Text == "000" || txtPax.Text == "0000" || txtPax.Text == "00000" || txtPax.Text == "000000" || txtPax.Text == "0000000" || txtPax.Text == "00000000")
                    {
                        MessageBox.Show("Please Enter Pax No!!!"); return;
                    }
                }
                #endregion

                #region Empty Table and Waiter Check
                // Runs before the defaults below fill in placeholders, so it sees the real
                // selection: at least the table name or the waiter name must be set.
                if (clsMain.SalsManInPOS)
                {
                    if (tbl1 == "" && wtr1 == "")
                    {
                        MessageBox.Show("Please select Table or Waiter !!!"); return;
                    }
                }
                #endregion

                #region AssigningWaiter and Table
                // Ids default to "0" because they go unquoted into TableId and WaiterId. Names get
                // placeholder text so the quoted Table, WaiterName and Counter columns are never
                // empty. An empty counter name also sets CounterId to 0, and the placeholder
                // counter name is later used to find the new SalesId.
                if (wtr == "") { wtr = "0"; }//AssigningWaiter
                if (wtr1 == "") { wtr1 = "<WAITER>"; }//AssigningWaiter

                if (tbl == "") { tbl = "0"; }//AssigningTable
                if (tbl1 == "") { tbl1 = "<TABLE>"; }//AssigningTable
                if (Countername == "") { CounterId = 0; Countername = "<COUNTER>"; }//AssigningCounter
                #endregion

                #region CheckZeroRate
                // The zero-rate test compares the cell text with "0.00" and "0.000" only, matching
                // the two-decimal and three-decimal formats used in this form.
                for (int n = 0; n < dgv.Rows.Count; n++)
                {
                    if (dgv.Rows[n].Cells["Rate"].Value.ToString() == "0.00" || dgv.Rows[n].Cells["Rate"].Value.ToString() == "0.000")
                    {
                        MessageBox.Show("Please Insert Product Rate !!!"); return;
                    }
                }

                #endregion

                #region Calculation
                // New bills recompute the line values and then the totals, so the labels written
                // to the header agree with the grid. In edit mode the labels are used as they are.
                if (!EditMode)
                {
                    if (dgv.Rows.Count > 0)
                    {
                        Calculation();
                        Summaton();
                    }
                }
                else
                {
                    if (dgv.Rows.Count > 0)
                    {
                    }
                }
                #endregion

                #region CashDesk
                #region DetailedBilling
                // The settle dialog runs only for new bills, when the cash desk is not used as the
                // cash counter and detailed cash desk is on. All settlement strings are cleared
                // first, so values from an earlier bill cannot reach this bill's settlement row.
                if (!EditMode)
                {
                    if (!clsMain.CashdeskAsCashCounter)
                    {
                        if (clsMain.GIsCashDeskDetailed)
                        {
                            BillSettleCash = ""; Change = "";
                            BankName = ""; BankId = ""; CardNo = "";
                            VoucherAmount = ""; VoucherName = ""; VoucherNo = "";
                            MixedBankAmount = ""; MixedBankName = ""; MixedCardNo = "";
                            MixedCash = ""; MixedCredit = ""; MixedVoucherAmount = "";
                            MixedVoucherName = ""; MixedVoucherNo = "";

                            // The dialog is modal, so Status and Paymode are read only after the
                            // cashier closes it.
                            frmBillSettle obj = new frmBillSettle();
                            obj.LoadWindow(lblTotal.Text, cmbCustomer.Text);
                            obj.ShowDialog();
                            BillStatus = obj.Status;
                            PaymentMode = obj.Paymode;

                            // Amounts are stored as text in a fixed format. For example, a
                            // PaidAmount of 12.5 becomes "12.500" with the three-decimal currency
                            // format, or "12.50" otherwise.
                            if (PaymentMode == "Cash")
                            {
                                if (clsMain.MeddleEastCurrencyFormat)
                                {
                                    BillSettleCash = Convert.ToDouble(obj.PaidAmount).ToString("0.000");
                                    Change = Convert.ToDouble(obj.change).ToString("0.000");
                                }
                                else
                                {
                                    BillSettleCash = Convert.ToDouble(obj.PaidAmount).ToString("0.00");
                                    Change = Convert.ToDouble(obj.change).ToString("0.00");
                                }
                            }
                            if (PaymentMode == "Credit")
                            {
                                // The credit amount is always formatted with two decimals,
                                // whatever the currency format setting.
                                CreditAmount = Convert.ToDouble(obj.creditchange).ToString("0.00");
                            }
                            if (PaymentMode == "Card")
                            {
                                BankName = obj.BankName;
                                BankId = obj.BankId;
                                CardNo = obj.CardNo;
                            }
                            if (PaymentMode == "Voucher")
                            {
                                if (clsMain.MeddleEastCurrencyFormat)
                                {
                                    VoucherAmount = Convert.ToDouble(obj.VoucherAmount).ToString("0.000");
                                }
                                else
                                {
                                    VoucherAmount = Convert.ToDouble(obj.VoucherAmount).ToString("0.00");
                                }
                                VoucherName = obj.VoucherName;
                                VoucherNo = obj.VoucherNo;
                            }

                            // Mixed payment keeps one amount per tender (bank, cash, credit and
                            // voucher), plus the bank and voucher reference text.
                            if (PaymentMode == "Mixed")
                            {
                                if (clsMain.MeddleEastCurrencyFormat)
                                {
                                    MixedBankAmount = Convert.ToDouble(obj.MixedBankAmount).ToString("0.000");
                                    MixedCash = Convert.ToDouble(obj.MixedCash).ToString("0.000");
                                    MixedCredit = Convert.ToDouble(obj.MixedCredit).ToString("0.000");
                                    MixedVoucherAmount = Convert.ToDouble(obj.MixedVoucherAmount).ToString("0.000");
                                }
                                else
                                {
                                    MixedBankAmount = Convert.ToDouble(obj.MixedBankAmount).ToString("0.00");
                                    MixedCash = Convert.ToDouble(obj.MixedCash).ToString("0.00");
                                    MixedCredit = Convert.ToDouble(obj.MixedCredit).ToString("0.00");
                                    MixedVoucherAmount = Convert.ToDouble(obj.MixedVoucherAmount).ToString("0.00");
                                }
                                MixedBankName = obj.MixedBankName;
                                MixedCardNo = obj.MixedCardNo;
                                MixedVoucherName = obj.MixedVoucherName;
                                MixedVoucherNo = obj.MixedVoucherNo;
                            }
                        }
                    }
                }
                #endregion

                // A non-empty status from the dialog cancels the save. When the dialog is not
                // shown, BillStatus keeps whatever value the field already holds.
                if (BillStatus != "") { return; }
                #endregion

                // Edit mode takes the payment mode from the combo box, and a new bill keeps the
                // dialog's choice. Either way, an empty mode falls back to "Cash".
                if (EditMode)
                {
                    PaymentMode = cmbPaymentMode.Text;
                }

                if (PaymentMode == "") PaymentMode = "Cash";

                // An empty bill number skips only the save block; the sync and reload steps after
                // it still run.
                if (lblBillNo.Text == "") MessageBox.Show("Required field is missing !!!");
                else
                {
                    #region Save
                    // Keeps the bill number for TransactionVoidSave at the end of the save.
                    CostCenterStatus = lblBillNo.Text;
                    clsRestaurant objClsRestaurant = new clsRestaurant();

                    string isql = "", strIsql = "";

                    if (txtOtherExpense.Text.Trim() == "") txtOtherExpense.Text = "0";
                    if (txtDiscount.Text.Trim() == "") txtDiscount.Text = "0";

                    if (lblServiceCharge.Text == "") { lblServiceCharge.Text = "0"; lblServiceChargePer.Text = "0"; }
                    if (lblServiceChargePer.Text == "") 
                    { 
                        lblServiceChargePer.Text = "0";
                    }

                    // The value goes into the new header's Processed column: "False" when the cash
                    // desk acts as the cash counter, otherwise "True".
                    if (clsMain.CashdeskAsCashCounter)
                    {
                        CashDeskStatus = "False";
                    }
                    else
                    {
                        CashDeskStatus = "True";
                    }

                    if(txtDisPer.Text == "")
                    {
                        txtDisPer.Text = "0.00";
                    }

                    int spresult = 0;

                    for (int i = 0; i < dgv.Rows.Count; i++)
                    {
                        TotalitemCommonDiscountRate = TotalitemCommonDiscountRate + Convert.ToDouble(dgv.Rows[i].Cells["CommonDiscount"].Value);
                    }

                    if (EditMode)
                    {
                        if (!clsMain.HasPermission("RBill", "UPDATE"))
                        {
                            MessageBox.Show("You have no permission to do this"); return;
                        }
                        objClsRestaurant.Flag = 135;
                        // Rewrites the existing header selected by Id. AutoNumber, RefNo, the AC
                        // columns and the waiter columns are not in this statement and keep their
                        // stored values. Label values are placed unquoted, so they must hold plain
                        // numbers.
                        isql = "UPDATE [tblSales]" +
                                "SET [SalesNo] ='" + lblBillNo.Text + "',[SalesDate] = '" + dtpDate.Text + "',[SalesType] = 'RBill',[MOP] = '" + PaymentMode + "'" +
                                   ",[Type]='" + KOTType + "',[LedgerId] =" + lblCustomer.Text + ",[Ledger] = '" + SqlText(((Customer)cmbCustomer.SelectedItem).CustomerName) + "'" +
                                   ",[CounterId]=" + CounterId + ",[Counter]='" + Countername + "',[CostCenterId]= " + ((CostCenter)cmbCostCenter.SelectedItem).CostCenterId + ",[CostCenter]='" + ((CostCenter)cmbCostCenter.SelectedItem).CostCenterName + "'" +
                                   ",[RoomId] =" + ((Room)cmbRoom.SelectedItem).RoomId + ",[RoomNo] = '" + ((Room)cmbRoom.SelectedItem).RoomName + "'" +
                                   ",[TableId] = " + tbl + ",[Table] = '" + tbl1 + "',[PAX]='" + SqlText(txtPax.Text) + "'" +
                                   ",[GrossAmount] = " + lblGrossAmt.Text + ",[Discount] = " + Convert.ToDouble(txtDisPer.Text) + ",[NetAmount] = " + lblNetAmt.Text + "" +
                                   ",[TaxAmount] = " + lblTaxAmt.Text + ",[ServiceTax] = " + lblServiceTax.Text + ",[Amount] = " + lblAmount.Text + "" +
                                   ",[OtherExpense]=" + Convert.ToDouble(txtOtherExpense.Text) + ",[BillDiscount] = " + Convert.ToDouble(txtDiscount.Text) + ",[Roundoff]=" + RoundOff + ",[TotalAmount] = " + lblTotal.Text + "" +
                                   ",[Narration] = '" + SqlText(txtNarration.Text) + "',[UserId]=" + userid + ",[Cancelled] ='False',[ServiceCharge]=" + lblServiceCharge.Text + ",[ServiceChargePer]=" + lblServiceChargePer.Text + ",[Total]=" + lblTotalAfterDiscount.Text + ",[CommonDiscount]=" + TotalitemCommonDiscountRate + ",[OnlinePackingCharge]=" + onlinepackingchrg + "" +
                                 "  WHERE [SalesId] =" + Id + "";

                        // The edit log uses the bill number label as TrNo, with a 12-hour time
                        // format.
                        strIsql = "INSERT INTO [tblLog]([Date],[TrType],[TrNo],[Activity],[UserId]) VALUES ('" + dt.ToString("dd-MMM-yyyy hh:mm tt") + "','RBill','" + lblBillNo.Text + "','EDIT'," + clsMain.GUserId + ")";

                    }
                    else
                    {
                        if (!clsMain.HasPermission("RBill", "CREATE"))
                        {
                            MessageBox.Show("You have no permission to do this"); return;
                        }

                        string OrdNo = "";
                        // With KOT mode on, builds a narration suffix from the checked orders
                        // only. For example, checked orders 12 and 13 give "Order No :12,13, ",
                        // which is appended directly after the narration.
                        if (clsMain.WithKOT)
                        {
                            OrdNo = "Order No :";
                            for (int i = 0; i < chklstKOTListSelected.Items.Count; i++)
                            {
                                if (chklstKOTListSelected.GetItemChecked(i))
                                {
                                    OrdNo = OrdNo + ((KOT)chklstKOTListSelected.Items[i]).OrderNo + ",";
                                }
                            }
                            OrdNo = OrdNo + " ";
                        }
                        objClsRestaurant.Flag = 133;
                        // An empty narration becomes "Nil" before the suffix is added, for example
                        // "NilOrder No :12, ".
                        if (txtNarration.Text == "") { txtNarration.Text = "Nil"; }
                        string LedgerName = "";
                        LedgerName = ((Customer)cmbCustomer.SelectedItem).CustomerName;
                        // In employee mode an empty customer name is saved as the "<CUSTOMER>"
                        // placeholder.
                        if (clsMain.EmployeeMode)
                        {
                            if (((Customer)cmbCustomer.SelectedItem).CustomerName == "")
                            {
                                LedgerName = "<CUSTOMER>";
                            }
                            else
                            {
                                LedgerName = ((Customer)cmbCustomer.SelectedItem).CustomerName;
                            }
                        }
                        if (SavedOrderAdv != 0)
                        {
                            SaveID = SavedOrderAdv;
                            SaveAutoNumber = SavedOrderRef;
                        }
                        else
                        {
                            // SaveID is written as SalesNo and also used as the log's TrNo;
                            // SaveAutoNumber is written as AutoNumber. Both come from GetNewID on
                            // tblSales.AutoNumber.
                            SaveID = objClsRestaurant.GetNewID("tblSales", "AutoNumber", "");
                            SaveAutoNumber = objClsRestaurant.GetNewID("tblSales", "AutoNumber", "");
                        }
                        // RefNo comes from GetDayID for today's date, which gives a number that
                        // counts within the day.
                        int RefNo = objClsRestaurant.GetDayID("tblSales", "RefNo", DateTime.Now.ToString("dd-MMM-yyyy"), "");
                        AdvOrderId = SaveID + 1;
                        AdvOrderAutoNumber = 0;
                        AdvOrderAutoNumber = SaveAutoNumber + 1;

                        // The price list name is saved in OnlinePricelist only for "Online" bills;
                        // other types store the placeholder.
                        string PriceList = "<PRICELIST>";
                        if (KOTType == "Online")
                        {
                            PriceList = PriceListName;
                        }

                        // Resets the date picker to today, so a new bill's SalesDate is always the
                        // current date, whatever the picker showed.
                        dtpDate.Text = DateTime.Now.ToShortDateString();

                        // PriceListId and PriceList are fixed at 0 and 'Nil', Cancelled and Ready
                        // start as 'False', and the checked-order suffix is appended to the
                        // narration inside the same quoted value.
                        isql = "INSERT INTO [tblSales] ([SalesNo],[AutoNumber],[SalesDate],[SalesType],[MOP],[Type],[RefNo],[LedgerId],[Ledger],[RoomId],[RoomNo],[CostCenterId],[CostCenter],[CounterId],[Counter],[TableId],[Table],[PAX],[PriceListId],[PriceList],[GrossAmount],[Discount],[NetAmount],[TaxAmount],[ServiceTax],[Amount],[ACPercentage],[ACCharge],[OtherExpense],[BillDiscount],[Roundoff],[TotalAmount],[Narration],[UserId],[Date],[Cancelled],[Ready],[Processed],[WaiterId],[WaiterName],[ServiceCharge],[ServiceChargePer],[Total],[CommonDiscount],[OnlinePricelist],[OnlinePackingCharge])" +
                                "VALUES('"
                                + SaveID + "'," + SaveAutoNumber + ",'" + dtpDate.Text + "','RBill','" + PaymentMode + "','" + KOTType + "'," + RefNo + "," + lblCustomer.Text + ",'" + SqlText(LedgerName) + "'," + ((Room)cmbRoom.SelectedItem).RoomId + ",'" + ((Room)cmbRoom.SelectedItem).RoomName + "'," + ((CostCenter)cmbCostCenter.SelectedItem).CostCenterId + ",'" + ((CostCenter)cmbCostCenter.SelectedItem).CostCenterName + "'," + CounterId + ",'" + Countername + "'," + tbl + ",'" + tbl1 + "','" + SqlText(txtPax.Text) + "',0,'Nil'," + lblGrossAmt.Text + "," + Convert.ToDouble(txtDisPer.Text) + "," + lblNetAmt.Text + "" +
                                "," + lblTaxAmt.Text + "," + lblServiceTax.Text + "," + lblAmount.Text + "," + acPer + "," + acAmt + "," + Convert.ToDouble(txtOtherExpense.Text) + "," + Convert.ToDouble(txtDiscount.Text) + "," + RoundOff + "," + lblTotal.Text + ",'" + SqlText(txtNarration.Text) + OrdNo + "'," + userid + ",'" + dt.ToString("dd-MMM-yyyy HH:mm:ss") + "','False','False','" + CashDeskStatus + "'," + wtr + ", '" + wtr1 + "'," + lblServiceCharge.Text + "," + lblServiceChargePer.Text + "," + lblTotalAfterDiscount.Text + "," + TotalitemCommonDiscountRate + ",'" + PriceList + "'," + onlinepackingchrg + ")";

                        strIsql = "INSERT INTO [tblLog]([Date],[TrType],[TrNo],[Activity],[UserId]) VALUES ('" + dt.ToString("dd-MMM-yyyy hh:mm tt") + "','RBill','" + SaveID + "','NEW'," + clsMain.GUserId + ")";

                        SavedOrderAdv = objClsRestaurant.GetNewID("tblSales", "AutoNumber", "");
                        SavedOrderRef = objClsRestaurant.GetNewID("tblSales", "AutoNumber", "");

                    }
                    // Only the header statement's result is kept; a zero result later skips all
                    // printing.
                    spresult = objClsRestaurant.ExecuteQuery(isql);

                    SalesNoExists();

                    objClsRestaurant.ExecuteQuery(strIsql);


                    #region SalesDetail

                    // Edit mode reuses Id as SalesId and deletes the old lines, so every grid row
                    // is inserted again below. A new bill reads the highest SalesId for this
                    // counter name, which only works because the header insert ran first.
                    if (EditMode)
                    {
                        SalesId = Convert.ToInt32(Id);
                        objClsRestaurant.Flag = 136;
                        isql = "DELETE FROM [tblSalesDetail] WHERE [SalesId] = " + SalesId;

                        objClsRestaurant.ExecuteQuery(isql);
                    }
                    else
                    {
                        SalesId = objClsRestaurant.GetMaxIDCounter("tblSales", "SalesId", Countername);
                    }

                    string ItemCode = "", NarrationArabic = "", Narration1 = "", Narration = "";
                    int CompoundItemCount = 0;
                    DataSet dsSalesItemDetailsCalc = new DataSet();
                    int arrayindex = 0;

                    for (int i = 0; i < dgv.Rows.Count; i++)
                    {
                        // The variable takes the ItemName cell. With narration active, the text
                        // before the first '#' is saved as the item name and the text after it as
                        // the line narration.
                        ItemCode = dgv.Rows[i].Cells["ItemName"].Value.ToString();

                        if (dgv.Rows[i].Cells["LocalLanguage"].Value != null )
                        {
                            NarrationArabic = dgv.Rows[i].Cells["LocalLanguage"].Value.ToString();
                        }

                        if (dgv.Rows[i].Cells["LocalLanguage1"].Value != null )
                        {
                            Narration1 = dgv.Rows[i].Cells["LocalLanguage1"].Value.ToString();
                        }

                        // Splitting on '#': "Tea#less sugar" gives the name "Tea" and the
                        // narration "less sugar". "Tea#a#b" gives "b", because the loop keeps the
                        // last segment. A name with no '#' gives the narration "Nil".
                        if (clsMain.NarrationActive)
                        {
                            if (ItemCode != "")
                            {
                                string[] WordsNarration = new string[10];
                                WordsNarration = ItemCode.Split(new char[] { '#' });
                                ItemCode = WordsNarration[0].ToString();
                                Narration = "";
                                for (arrayindex = 1; arrayindex < WordsNarration.Length; arrayindex++)
                                {
                                    Narration = WordsNarration[arrayindex].ToString();
                                }
                                if (Narration == "")
                                {
                                    Narration = "Nil";
                                }
                            }
                            // The local-language texts are cut at their first '#' as well. Their
                            // trailing segment becomes the narration only when the item name
                            // supplied none (still "Nil").
                            if (NarrationArabic != "")
                            {
                                string[] WordsNarration = new string[10];
                                WordsNarration = NarrationArabic.Split(new char[] { '#' });
                                NarrationArabic = WordsNarration[0].ToString();
                                if (Narration == "Nil")
                                {
                                    for (arrayindex = 1; arrayindex < WordsNarration.Length; arrayindex++)
                                    {
                                        Narration = WordsNarration[arrayindex].ToString();
                                    }
                                    if (Narration == "")
                                    {
                                        Narration = "Nil";
                                    }
                                }

                            }
                            if (Narration1 != "")
                            {
                                string[] WordsNarration = new string[10];
                                WordsNarration = Narration1.Split(new char[] { '#' });
                                Narration1 = WordsNarration[0].ToString();
                                if (Narration == "Nil")
                                {
                                    for (arrayindex = 1; arrayindex < WordsNarration.Length; arrayindex++)
                                    {
                                        Narration = WordsNarration[arrayindex].ToString();
                                    }
                                    if (Narration == "")
                                    {
                                        Narration = "Nil";
                                    }
                                }
                            }
                        }

                        // Reads the item's CompoundItem value; the last row wins, and an item
                        // missing from tblItem counts as 0.
                        strIsql = "SELECT [CompoundItem] FROM tblItem WHERE [ItemId]=" + dgv.Rows[i].Cells["ItemId"].Value + "";
                        dsSalesItemDetailsCalc = objClsRestaurant.ExecuteSelectQuery(strIsql);
                        if (dsSalesItemDetailsCalc.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow drItem in dsSalesItemDetailsCalc.Tables[0].Rows)
                            {
                                CompoundItemCount = Convert.ToInt32(drItem["CompoundItem"].ToString());
                            }
                        }
                        else
                        {
                            CompoundItemCount = 0;
                        }
                        objClsRestaurant.Flag = 134;
                        // Line Discount is fixed at 0, and the N prefix on the two local-language
                        // values keeps Unicode text. CompoundItem is written quoted although it
                        // holds a number.
                        isql = "INSERT INTO [tblSalesDetail] ([SalesId],[ItemId],[ItemCode],[ItemName],[Qty],[Rate],[PRate],[GrossAmount],[Discount],[NetAmount],[TaxPer],[TaxAmount],[Amount],[CategoryId],[CompoundItem],[TableName],[WaiterName],[CommonDiscount],[Total],[SalesInc],[LocalLanguage],[LocalLanguage1],[Counter],[Narration]) VALUES  (" +
                            SalesId + "," + dgv.Rows[i].Cells["ItemId"].Value + ",'" + SqlText(dgv.Rows[i].Cells["ItemCode"].Value.ToString()) + "','" + SqlText(ItemCode) + "'," + dgv.Rows[i].Cells["Qnty"].Value + "," + dgv.Rows[i].Cells["Rate"].Value + "," +
                            dgv.Rows[i].Cells["PRate"].Value + "," + dgv.Rows[i].Cells["GrossAmt"].Value + ",0," + dgv.Rows[i].Cells["NetAmt"].Value + "," + dgv.Rows[i].Cells["TaxPer"].Value + "," + dgv.Rows[i].Cells["TaxAmt"].Value + "," +
                            dgv.Rows[i].Cells["Amount"].Value + "," + dgv.Rows[i].Cells["CategoryId"].Value + ",'" + CompoundItemCount + "','" + dgv.Rows[i].Cells["TableName"].Value + "','" + dgv.Rows[i].Cells["WaiterName"].Value + "'," + dgv.Rows[i].Cells["CommonDiscount"].Value + "," + dgv.Rows[i].Cells["Total"].Value + ",'" + dgv.Rows[i].Cells["SalesInc"].Value + "',N'" + SqlText(NarrationArabic) + "',N'" + SqlText(Narration1) + "','" + Countername + "','" + SqlText(Narration) + "')";
                        objClsRestaurant.ExecuteQuery(isql);
                    }
                    #endregion

                    #region KOT
                    // Links the sale to every order in the KOT list, whatever its check state,
                    // with one tblWaiterTableOrderDetail row per order.
                    int MaxListId = 0;
                    if (chklstKOTListSelected.Items.Count > 0)
                    {
                        for (int i = 0; i < chklstKOTListSelected.Items.Count; i++)
                        {
                            MaxListId = ((KOT)chklstKOTListSelected.Items[i]).OrderId;
                            isql = "INSERT INTO [tblWaiterTableOrderDetail] ([SalesId],[OrderId]) VALUES (" + SalesId + "," + MaxListId + ")";
                            objClsRestaurant.ExecuteQuery(isql);
                        }
                    }
                    #endregion
                    #region tblSalesChairDetail
                    // For new bills with chair settings on, writes one chair row per ChairArray
                    // entry, taking the id from ChairArrayId at the same index, so that array must
                    // be at least as long. The Status column receives OId.
                    if (clsMain.ChairSettings)
                    {
                        int ChairCount = 0;
                        if (EditMode)
                        {
                        }
                        else
                        {
                            if (ChairArray != null)
                            {
                                if (ChairArray.Length > 0)
                                {
                                    for (int i = 0; i < ChairArray.Length; i++)
                                    {
                                        isql = "INSERT INTO tblSalesChairDetail(SalesId,ChairId,ChairName,Status)" +
                                               "VALUES(" + SalesId + "," + ChairArrayId[i].ToString() + ",'" + ChairArray[i].ToString() + "'," + OId + ")";
                                        objClsRestaurant.ExecuteQuery(isql);
                                    }
                                }
                            }
                        }

                        // When OId is non-zero, marks the chair rows of each checked order with
                        // Status 'False'.
                        if (OId != 0)
                        {
                            if (EditMode)
                            {
                            }
                            else
                            {
                                if (chklstKOTListSelected.CheckedItems.Count > 0)
                                {
                                    for (int i = 0; i < chklstKOTListSelected.Items.Count; i++)
                                    {
                                        if (chklstKOTListSelected.GetItemChecked(i))
                                        {
                                            isql = "UPDATE tblOrderChairDetail SET Status='False' WHERE OrderId=" + ((KOT)chklstKOTListSelected.Items[i]).OrderId;
                                            objClsRestaurant.ExecuteQuery(isql);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    #endregion
                    #region Stock
                    // Edit mode first deletes this sale's 'RBill' stock rows. Each grid line is
                    // then written as a QtyOut movement at the line's PRate and Rate.
                    if (EditMode)
                    {
                        objClsRestaurant.Flag = 201;
                        isql = "DELETE FROM [tblStock] WHERE [TrId]= " + SalesId + " AND [TrType]='RBill'";
                        objClsRestaurant.ExecuteQuery(isql);
                    }
                    for (int i = 0; i < dgv.Rows.Count; i++)
                    {
                        objClsRestaurant.Flag = 200;
                        isql = "INSERT INTO [tblStock] ([TrDate],[TrId],[TrNo],[CostCenterId],[CostCenter],[TrType],[ItemId],[ItemCode],[ItemName],[QtyIn],[QtyOut],[PRate],[SRate])" +
                            "VALUES ('" + dt.ToString("dd-MMM-yyyy HH:mm:ss") + "'," + SalesId + ",'" + lblBillNo.Text + "'," + ((CostCenter)cmbCostCenter.SelectedItem).CostCenterId + ",'" + ((CostCenter)cmbCostCenter.SelectedItem).CostCenterName + "','RBill'" +
                            "," + dgv.Rows[i].Cells["ItemId"].Value + ",'" + SqlText(dgv.Rows[i].Cells["ItemCode"].Value.ToString()) + "','" + SqlText(dgv.Rows[i].Cells["ItemName"].Value.ToString()) + "',0," + dgv.Rows[i].Cells["Qnty"].Value + "," +
                            "" + dgv.Rows[i].Cells["PRate"].Value + "," + dgv.Rows[i].Cells["Rate"].Value + ")";
                        objClsRestaurant.ExecuteQuery(isql);
                    }

                    #region PackingItem
                    // Packing stock is derived from the line rows read back from tblSalesDetail,
                    // so this must follow the line inserts. For each sold item, every pack whose
                    // PackedItemId matches adds one QtyOut row per pack component, sized pack
                    // quantity × sold quantity. For example, 3 sold with a component quantity of 2
                    // gives an out quantity of 6.
                    string PackedItemId = "";
                    string PackId = "", PackingItemId = "";
                    double PackQty = 0;
                    double PackingStockQty = 0;
                    double PackStockQty = 0;

                    DataSet dsSalesItemDetails = new DataSet();
                    DataSet dsPack = new DataSet();
                    DataSet dsPackDetail = new DataSet();
                    dsSalesItemDetails = objClsRestaurant.ExecuteSelectQuery("SELECT [ItemId],[ItemCode],[ItemName],[Qty],[Rate] FROM [tblSalesDetail] where [SalesId]=" + SalesId);

                    foreach (DataRow drItem in dsSalesItemDetails.Tables[0].Rows)
                    {
                        PackedItemId = drItem["ItemId"].ToString();

                        PackQty = Convert.ToDouble(drItem["Qty"].ToString());

                        dsPack = objClsRestaurant.ExecuteSelectQuery("select [PackId] from tblPack where PackedItemId=" + PackedItemId);
                        if (dsPack.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow drPack in dsPack.Tables[0].Rows)
                            {
                                PackId = drPack["PackId"].ToString();

                                dsPackDetail = objClsRestaurant.ExecuteSelectQuery("Select * from tblPackDetail where PackId=" + PackId);
                                foreach (DataRow drPackDetail in dsPackDetail.Tables[0].Rows)
                                {
                                    PackingItemId = drPackDetail["PackingItemId"].ToString();
                                    PackingStockQty = Convert.ToDouble(drPackDetail["Qty"].ToString());

                                    PackStockQty = PackingStockQty * PackQty;

                                    // These component rows use TrType 'Sale', cost center id 1 and
                                    // the picker's date, unlike the 'RBill' rows above, which use
                                    // the save timestamp and the selected cost center id.
                                    isql = "INSERT INTO [tblStock] ([TrDate],[TrId],[TrNo],[CostCenterId],[CostCenter],[TrType],[ItemId],[ItemCode],[ItemName],[QtyIn],[QtyOut],[PRate],[SRate]) " +
                                        "VALUES ('" + dtpDate.Value.Date + "'," + SalesId + ",'" + lblBillNo.Text + "',1 ,'" + ((CostCenter)cmbCostCenter.SelectedItem).CostCenterName + "','Sale'," + PackingItemId + "" +
                                        ",'" + drPackDetail["PackingItemCode"].ToString() + "','" + drPackDetail["PackingItemName"].ToString() + "',0," + PackStockQty + "," + drPackDetail["PRate"].ToString() + "," + drItem["Rate"].ToString() + ")";
                                    objClsRestaurant.ExecuteQuery(isql);
                                }
                            }
                        }
                    }
                    #endregion
                    #endregion

                    #region Accounts
                    // Edit mode deletes the sale's earlier postings first, so the postings below
                    // replace them.
                    clsAccounts obAccTransaction = new clsAccounts();

                    if (EditMode)
                        obAccTransaction.DeletePosting(SalesId, "RBill");
                    // Defaults to ledger 1, CreditDebit 1 and "By Cash". Credit switches to the
                    // customer's id with 2, and Card switches to the customer's id with 0; the
                    // customer name then replaces "Cash" in the narration.
                    int dealerCreditLedger = 1;
                    int CreditDebit = 1;
                    string Narrtion = "By Cash";
                    if (PaymentMode == "Credit")
                    {
                        dealerCreditLedger = ((Customer)cmbCustomer.SelectedItem).CustomerId;
                        CreditDebit = 2;
                        Narrtion = "By " + ((Customer)cmbCustomer.SelectedItem).CustomerName;
                    }
                    if (PaymentMode == "Card")
                    {
                        dealerCreditLedger = ((Customer)cmbCustomer.SelectedItem).CustomerId;
                        CreditDebit = 0;
                        Narrtion = "By " + ((Customer)cmbCustomer.SelectedItem).CustomerName;
                    }
                    string accountsNarration = "To Sales";

                    // The sales posting excludes both taxes. For example, a total of 118 with tax
                    // 18 and service tax 0 posts 100 here, and a separate posting of 18 follows.
                    obAccTransaction.AccountsPosting(SalesId, lblBillNo.Text, Convert.ToDateTime(dtpDate.Value.Date),
                                                 "RBill", dealerCreditLedger, 3, CreditDebit, accountsNarration, Convert.ToDouble(lblTotal.Text)- Convert.ToDouble(lblTaxAmt.Text)- Convert.ToDouble(lblServiceTax.Text), "",
                                                 Narrtion, 0);

                    // Tax and service tax each get their own posting only when above 0. Both use
                    // the narration "To GST Collected" but go to different ledger ids.
                    if (Convert.ToDouble(lblTaxAmt.Text) > 0)
                    {
                        accountsNarration = "To GST Collected";
                        obAccTransaction.AccountsPosting(SalesId, lblBillNo.Text, Convert.ToDateTime(dtpDate.Value.Date),
                                                 "RBill", dealerCreditLedger, 35, CreditDebit, accountsNarration, Convert.ToDouble(lblTaxAmt.Text), "",
                                                 Narrtion, 0);
                    }



                    if (Convert.ToDouble(lblServiceTax.Text) > 0)
                    {
                        accountsNarration = "To GST Collected";
                        obAccTransaction.AccountsPosting(SalesId, lblBillNo.Text, Convert.ToDateTime(dtpDate.Value.Date),
                                                 "RBill", dealerCreditLedger, 14, CreditDebit, accountsNarration, Convert.ToDouble(lblServiceTax.Text), "",
                                                 Narrtion, 0);
                    }


                    #endregion

                    #region CashDeskDetailed Save
                    // Amount fields that were never filled are set to zero in the current currency
                    // format, because they go unquoted into the settlement insert; the text fields
                    // pass through SqlText. Every row starts with Status 'Pending'.
                    if (!clsMain.CashdeskAsCashCounter)
                    {
                        if (clsMain.GIsCashDeskDetailed)
                        {
                            if (BillSettleCash == "")
                            {
                                if (clsMain.MeddleEastCurrencyFormat)
                                {
                                    BillSettleCash = "0.000";
                                }
                                else
                                {
                                    BillSettleCash = "0.00";
                                }
                            }
                            if (Change == "")
                            {
                                if (clsMain.MeddleEastCurrencyFormat)
                                {
                                    Change = "0.000";
                                }
                                else
                                {
                                    Change = "0.00";
                                }
                            }
                            if (VoucherAmount == "")
                            {
                                if (clsMain.MeddleEastCurrencyFormat)
                                {
                                    VoucherAmount = "0.000";
                                }
                                else
                                {
                                    VoucherAmount = "0.00";
                                }
                            }
                            if (MixedBankAmount == "")
                            {
                                if (clsMain.MeddleEastCurrencyFormat)
                                {
                                    MixedBankAmount = "0.000";
                                }
                                else
                                {
                                    MixedBankAmount = "0.00";
                                }
                            }
                            if (MixedCash == "")
                            {
                                if (clsMain.MeddleEastCurrencyFormat)
                                {
                                    MixedCash = "0.000";
                                }
                                else
                                {
                                    MixedCash = "0.00";
                                }
                            }
                            if (MixedCredit == "")
                            {
                                if (clsMain.MeddleEastCurrencyFormat)
                                {
                                    MixedCredit = "0.000";
                                }
                                else
                                {
                                    MixedCredit = "0.00";
                                }
                            }
                            if (MixedVoucherAmount == "") 
                            {
                                if (clsMain.MeddleEastCurrencyFormat)
                                {
                                    MixedVoucherAmount = "0.000";
                                }
                                else
                                {
                                    MixedVoucherAmount = "0.00";
                                }
                            }
                            isql = "INSERT INTO [tblBillSettle] ([SalesId],[PaymentMode],[BillSettleCash],[Change],[BankName],[BankId],[CardNo],[VoucherAmount],[VoucherName],[VoucherNo],[MixedBankAmount],[MixedBankName],[MixedCardNo],[MixedCash],[MixedCredit],[MixedVoucherAmount],[MixedVoucherName],[MixedVoucherNo],[Status])VALUES " +
                                   "('" + SalesId + "','" + PaymentMode + "'," + BillSettleCash + ", " + Change + ",'" + SqlText(BankName) + "','" + SqlText(BankId) + "','" + SqlText(CardNo) + "'," + VoucherAmount + ",'" + SqlText(VoucherName) + "','" + SqlText(VoucherNo) + "'," + MixedBankAmount + ",'" + SqlText(MixedBankName) + "','" + SqlText(MixedCardNo) + "'," + MixedCash + "," + MixedCredit + "," + MixedVoucherAmount + ",'" + SqlText(MixedVoucherName) + "','" + SqlText(MixedVoucherNo) + "','Pending')";

                            objClsRestaurant.ExecuteQuery(isql);
                        }
                    }
                    #endregion

                    // Printing and the post-save form handling depend on the header statement
                    // having returned a non-zero result.
                    if (spresult != 0)
                    {
                        string MsgPrint = "", noOfCopy = "", noOFKOTPrintCopy = "";
                        string isql1 = "";
                        // Each setting lookup appends a key name and the closing quote to this
                        // prefix, and the last returned row wins.
                        string qry = "SELECT [KeyValue] FROM [tblApplicationSettings] WHERE [KeyName]='";
                        string BillPrinterName = "";

                        clsRestaurant objA = new clsRestaurant();
                        DataSet dsPR = new DataSet();
                        objA.Flag = 300;

                        isql1 = "RBillPrinterName";
                        dsPR = objClsRestaurant.ExecuteSelectQuery(qry + isql1 + "'");
                        string temp = "";
                        foreach (DataRow dr in dsPR.Tables[0].Rows)
                        {
                            temp = dr["KeyValue"].ToString();
                        }
                        if (temp != "")
                        {
                            BillPrinterName = temp;
                        }

                        isql1 = "RBillPrint";
                        dsPR = objClsRestaurant.ExecuteSelectQuery(qry + isql1 + "'");
                        foreach (DataRow dr in dsPR.Tables[0].Rows)
                        {
                            temp = dr["KeyValue"].ToString();
                        }
                        if (temp != "")
                        {
                            MsgPrint = temp;
                        }

                        isql1 = "KOTBillCopy";
                        dsPR = objClsRestaurant.ExecuteSelectQuery(qry + isql1 + "'");
                        foreach (DataRow dr in dsPR.Tables[0].Rows)
                        {
                            temp = dr["KeyValue"].ToString();
                        }
                        if (temp != "")
                        {
                            noOFKOTPrintCopy = temp;
                        }

                        // The KOT copy count is parsed here, before the parcel lookup reuses the
                        // same string, so a later value does not change it. A non-numeric setting
                        // throws into the catch.
                        int noOfKOTCopyDL = Convert.ToInt32(noOFKOTPrintCopy);

                        isql1 = "RBillCopy";
                        dsPR = objClsRestaurant.ExecuteSelectQuery(qry + isql1 + "'");
                        foreach (DataRow dr in dsPR.Tables[0].Rows)
                        {
                            temp = dr["KeyValue"].ToString();
                        }
                        if (temp != "")
                        {
                            noOfCopy = temp;
                        }


                        // RBillPrint must read "True" or "False"; the copy count comes from
                        // RBillCopy, or from the numeric up-down in employee mode.
                        bool printBill = Convert.ToBoolean(MsgPrint);
                        int StrNoOfCopy = Convert.ToInt32(noOfCopy);
                        if (clsMain.EmployeeMode)
                        {
                            StrNoOfCopy = Convert.ToInt32(nudPrint.Value);
                        }
                        isql1 = "ParcelKOTCopy";
                        dsPR = objClsRestaurant.ExecuteSelectQuery(qry + isql1 + "'");
                        foreach (DataRow dr in dsPR.Tables[0].Rows)
                        {
                            temp = dr["KeyValue"].ToString();
                        }
                        if (temp != "")
                        {
                            noOFKOTPrintCopy = temp;
                        }

                        int ParcelKOTCopy = Convert.ToInt32(noOFKOTPrintCopy);

                        #region CounterPrint
                        string CounterBillPrinterName = "";
                        bool BillPrint = false;
                        int BillPrinteNo = 0;
                        // When billing through a counter, that counter's own printer, print flag
                        // and copy count are read by the counter label; the last matching row
                        // wins.
                        if (clsMain.BillThroughCounter)
                        {
                            isql1 = "SELECT [BillPrinter],[BillPrint],[BillPrintNo] FROM [tblCounter] WHERE [Counter]='" + SqlText(lblCounter.Text) + "'";

                            DataSet dscount = new DataSet();
                            dscount = objClsRestaurant.ExecuteSelectQuery(isql1);

                            foreach (DataRow drcount in dscount.Tables[0].Rows)
                            {
                                CounterBillPrinterName = drcount["BillPrinter"].ToString();
                                BillPrint = Convert.ToBoolean(drcount["BillPrint"].ToString());
                                BillPrinteNo = Convert.ToInt32(drcount["BillPrintNo"].ToString());
                            }
                        }
                        #endregion

                        #region OldPrint
                        // Edit mode prints again only when reprinting is enabled, then closes the
                        // form. The customer bill is printed once here instead of the configured
                        // copy count.
                        if (EditMode)
                        {
                            if (clsMain.Reprinting)
                            {
                                #region Printing
                                if (printBill)
                                {
                                    if (clsMain.CheckPrinting)
                                    {
                                        // When CheckPrinting is on, each print group asks its own
                                        // yes/no question, and a "No" skips only that group.
                                        if (MessageBox.Show("Are you sure want to do Print Bill", "Warning", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                        {
                                            NormalPrint(SalesId, BillPrinterName);
                                        }
                                    }
                                    else
                                    {
                                        NormalPrint(SalesId, BillPrinterName);
                                    }
                                }
                                if (clsMain.KOTPrinter)
                                {
                                    // Split KOT printing sends one SplitPrint to the bill printer
                                    // for each distinct category group among this sale's lines; a
                                    // sale with no matching category prints nothing.
                                    if (clsMain.WithKOTSplitBill)
                                    {
                                        string groupcatname = "";
                                        DataSet dscat = new DataSet();
                                        dscat = objClsRestaurant.ExecuteSelectQuery("SELECT DISTINCT A.[GroupId] AS GroupId FROM [tblCategory] A INNER JOIN [tblSalesDetail] B ON A.[CategoryId]=B.[CategoryId] WHERE B.[SalesId]=" + SalesId);
                                        if (dscat.Tables[0].Rows.Count > 0)
                                        {
                                            if (clsMain.CheckPrinting)
                                            {
                                                if (MessageBox.Show("Are you sure want to do Print Bill", "Warning", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                                {
                                                    foreach (DataRow drcat in dscat.Tables[0].Rows)
                                                    {
                                                        groupcatname = drcat["GroupId"].ToString();
                                                        SplitPrint(SalesId, BillPrinterName, groupcatname);
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                foreach (DataRow drcat in dscat.Tables[0].Rows)
                                                {
                                                    groupcatname = drcat["GroupId"].ToString();
                                                    SplitPrint(SalesId, BillPrinterName, groupcatname); 
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Without split printing, the configured KOT copies go to
                                        // the KOT printer, plus one extra copy to the POS KOT
                                        // printer when that option is on.
                                        if (clsMain.CheckPrinting)
                                        {
                                            if (MessageBox.Show("Are you sure want to do Print Bill", "Warning", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                            {
                                                for (int i = 0; i < noOfKOTCopyDL; i++)
                                                {
                                                    NormalKOTPrint(SalesId, clsMain.KOTSetPrinterName);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            for (int i = 0; i < noOfKOTCopyDL; i++)
                                            {
                                                NormalKOTPrint(SalesId, clsMain.KOTSetPrinterName);
                                            }
                                        }
                                        if (clsMain.KOTPOSPrint)
                                        {
                                            if (clsMain.CheckPrinting)
                                            {
                                                if (MessageBox.Show("Are you sure want to do Print Bill", "Warning", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                                {
                                                    NormalKOTPrint(SalesId, clsMain.KOTPOSPrinterName);
                                                }
                                            }
                                            else
                                            {
                                                NormalKOTPrint(SalesId, clsMain.KOTPOSPrinterName);
                                            }
                                        }
                                    }
                                }
                                // Parcel KOTs are printed only for "Take Away", "Door Delivery"
                                // and "Online" bills, using the parcel copy count.
                                if (clsMain.ParcelKotPrinter)
                                {
                                    if (KOTType == "Take Away" || KOTType == "Door Delivery" || KOTType == "Online")
                                    {
                                        if (clsMain.CheckPrinting)
                                        {
                                            if (MessageBox.Show("Are you sure want to do Print Bill", "Warning", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                            {
                                                for (int i = 0; i < ParcelKOTCopy; i++)
                                                {
                                                    NormalKOTPrint(SalesId, clsMain.ParcelKotPrinterName);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            for (int i = 0; i < ParcelKOTCopy; i++)
                                            {
                                                NormalKOTPrint(SalesId, clsMain.ParcelKotPrinterName);
                                            }
                                        }
                                    }
                                }
                                #region Counter
                                if (clsMain.BillThroughCounter)
                                {
                                    if (BillPrint)
                                    {
                                        if (BillPrinteNo > 0)
                                        {
                                            if (clsMain.CheckPrinting)
                                            {
                                                if (MessageBox.Show("Are you sure want to do Print Bill", "Warning", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                                {
                                                    for (int no = 0; no < BillPrinteNo; no++)
                                                    {
                                                        NormalPrint(SalesId, CounterBillPrinterName);
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                for (int no = 0; no < BillPrinteNo; no++)
                                                {
                                                    NormalPrint(SalesId, CounterBillPrinterName);
                                                }
                                            }
                                        }
                                    }
                                }
                                #endregion

                                #endregion
                            }
                            // The edit path closes the form here, but the method keeps running
                            // through the sync and reload steps after the save block.
                            Close();
                        }
                        else
                        {

                            #region KOTCompleted
                            // For a new bill, the checked orders are marked processed, then the
                            // list is refilled with the KOT orders still unprocessed.
                            if (chklstKOTListSelected.CheckedItems.Count > 0)
                            {
                                for (int i = 0; i < chklstKOTListSelected.Items.Count; i++)
                                {
                                    objClsRestaurant.Flag = 139;
                                    if (chklstKOTListSelected.GetItemChecked(i))
                                    {
                                        isql = "UPDATE [tblOrder] SET [Processed]='True'  WHERE [OrderId]=" + ((KOT)chklstKOTListSelected.Items[i]).OrderId;
                                        objClsRestaurant.ExecuteQuery(isql);
                                    }
                                }

                                DataSet dsLed = new DataSet();
                                objClsRestaurant.Flag = 143;
                                if (clsMain.ChairSettings)
                                {
                                    // In chair mode, STUFF with FOR XML PATH joins the order's
                                    // chair names with commas and removes the leading comma, so an
                                    // entry shows as, for example, "7 C1,C2".
                                    isql = "SELECT A.[OrderId],A.[OrderNo],A.[Ledger],STUFF((SELECT ','+B.ChairName FROM tblOrderChairDetail B WHERE A.[OrderId]=B.[OrderId]FOR XML PATH('')), 1, 1, '') AS ChairName FROM [tblOrder] A inner join tblOrderChairDetail B ON A.[OrderId]=B.[OrderId] WHERE A.[OrderType]='KOT' AND A.[Processed]='False' GROUP BY A.[OrderId],A.[OrderNo],A.[Ledger]";
                                }
                                else
                                {
                                    isql = "SELECT [OrderId],[OrderNo] FROM [tblOrder] WHERE [OrderType]='KOT' AND [Processed]='False' ORDER BY [OrderNo]";
                                }


                                dsLed = objClsRestaurant.ExecuteSelectQuery(isql);
                                chklstKOTListSelected.Items.Clear();
                                foreach (DataRow dr in dsLed.Tables[0].Rows)
                                {
                                    if (clsMain.ChairSettings)
                                    {
                                        chklstKOTListSelected.Items.Add(new KOT(Convert.ToInt32(dr["OrderId"]), dr["OrderNo"].ToString() + " " + dr["ChairName"].ToString()));
                                    }
                                    else
                                    {
                                        chklstKOTListSelected.Items.Add(new KOT(Convert.ToInt32(dr["OrderId"]), dr["OrderNo"].ToString()));
                                    }
                                }
                            }
                            #endregion
                            #region NewPrintingOrg
                            #region Printing

                            // TockenManagementWrite runs once before the copies; NoOfPrint goes up
                            // by one for each bill copy sent.
                            if (printBill)
                            {
                                TockenManagementWrite();
                                if (clsMain.CheckPrinting)
                                {
                                    if (MessageBox.Show("Are you sure want to do Print Bill", "Warning", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {
                                        for (int i = 0; i < StrNoOfCopy; i++)
                                        {
                                            NoOfPrint++;
                                            NormalPrint(SalesId, BillPrinterName);
                                        }
                                    }
                                }
                                else
                                {
                                    for (int i = 0; i < StrNoOfCopy; i++)
                                    {
                                        NoOfPrint++;
                                        NormalPrint(SalesId, BillPrinterName);
                                    }
                                }
                            }

                            #region KOTDinnerBill
                            if (clsMain.KOTPrinter)
                            {
                                if (clsMain.WithKOTSplitBill)
                                {
                                    string groupcatname = "";
                                    DataSet dscat = new DataSet();
                                    dscat = objClsRestaurant.ExecuteSelectQuery("SELECT DISTINCT A.[GroupId] AS GroupId FROM [tblCategory] A INNER JOIN [tblSalesDetail] B ON A.[CategoryId]=B.[CategoryId] WHERE B.[SalesId]=" + SalesId);
                                    if (dscat.Tables[0].Rows.Count > 0)
                                    {
                                        if (clsMain.CheckPrinting)
                                        {
                                            if (MessageBox.Show("Are you sure want to do Print Bill", "Warning", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                            {
                                                foreach (DataRow drcat in dscat.Tables[0].Rows)
                                                {
                                                    groupcatname = drcat["GroupId"].ToString();
                                                    SplitPrint(SalesId, BillPrinterName, groupcatname);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            foreach (DataRow drcat in dscat.Tables[0].Rows)
                                            {
                                                groupcatname = drcat["GroupId"].ToString();
                                                SplitPrint(SalesId, BillPrinterName, groupcatname);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    if (clsMain.CheckPrinting)
                                    {
                                        if (MessageBox.Show("Are you sure want to do Print KOT", "Warning", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                        {
                                            for (int i = 0; i < noOfKOTCopyDL; i++)
                                            {
                                                NormalKOTPrint(SalesId, clsMain.KOTSetPrinterName);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        for (int i = 0; i < noOfKOTCopyDL; i++)
                                        {
                                            NormalKOTPrint(SalesId, clsMain.KOTSetPrinterName);
                                        }
                                    }

                                    if (clsMain.KOTPOSPrint)
                                    {
                                        if (clsMain.CheckPrinting)
                                        {
                                            if (MessageBox.Show("Are you sure want to do Print Bill", "Warning", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                            {
                                                NormalKOTPrint(SalesId, clsMain.KOTPOSPrinterName);
                                            }
                                        }
                                        else
                                        {
                                            NormalKOTPrint(SalesId, clsMain.KOTPOSPrinterName);
                                        }
                                    }
                                }
                            }
                            #endregion

                            // On a new bill, parcel KOTs also need the KOT-with-bill setting,
                            // which the edit path does not check.
                            if (clsMain.KOTWithBill)
                            {
                                if (clsMain.ParcelKotPrinter)
                                {
                                    if (KOTType == "Door Delivery" || KOTType == "Take Away" || KOTType == "Online")
                                    {
                                        #region ParcelKOTPrinting
                                        if (clsMain.CheckPrinting)
                                        {
                                            if (MessageBox.Show("Are you sure want to do Print Bill", "Warning", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                            {
                                                for (int i = 0; i < ParcelKOTCopy; i++)
                                                {
                                                    NormalKOTPrint(SalesId, clsMain.ParcelKotPrinterName);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            for (int i = 0; i < ParcelKOTCopy; i++)
                                            {
                                                NormalKOTPrint(SalesId, clsMain.ParcelKotPrinterName);
                                            }
                                        }
                                        #endregion
                                    }
                                }
                            }

                            #region CounterPrint
                            if (clsMain.BillThroughCounter)
                            {
                                if (BillPrint)
                                {
                                    if (BillPrinteNo > 0)
                                    {
                                        #region BillPrint
                                        if (clsMain.CheckPrinting)
                                        {
                                            if (MessageBox.Show("Are you sure want to do Print Bill", "Warning", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                            {
                                                for (int no = 0; no < BillPrinteNo; no++)
                                                {
                                                    NormalPrint(SalesId, CounterBillPrinterName);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            for (int no = 0; no < BillPrinteNo; no++)
                                            {
                                                NormalPrint(SalesId, CounterBillPrinterName);
                                            }
                                        }
                                        #endregion
                                    }
                                }
                            }
                            #endregion
                            #endregion
                            #region Pole Display
                            // Pads the text with 60 spaces, then cuts it to exactly 40 characters.
                            // For example, "Bill Amt :125.00" (16 characters) is sent with 24
                            // trailing spaces, and a longer total is cut off.
                            if (clsMain.PoleDisplay)
                            {
                                string strPole = "Bill Amt :" + lblTotal.Text;
                                strPole = strPole + "                                                            ";
                                strPole = strPole.Substring(0, 40);
                                POS.PoleDisplay.Display(strPole);
                            }
                            #endregion

                            #region CashDesk
                            // Opens the cash desk as a non-modal MDI child that receives the bill
                            // total, so the bill screen stays usable.
                            if (clsMain.GIsCashDesk)
                            {
                                frmCashDesk obj = new frmCashDesk();
                                obj.LoadWindow(Convert.ToDouble(lblTotal.Text));
                                obj.MdiParent = this.MdiParent;
                                obj.Show();
                            }
                            #endregion

                            // Clears the bill, re-enables the category panel and hides the keypad
                            // box; only the numeric-keypad branch below shows it again.
                            Reset();
                            flpCategory.Enabled = true;
                            groupBox4.Visible = false;
                            #region SalesmaninPOS
                            // After a new bill the screen reloads waiters in salesman mode,
                            // categories in direct billing mode, or the KOT types otherwise.
                            if (clsMain.SalsManInPOS)
                            {
                                WaiterLoad();
                            }
                            else if (clsMain.DirectBilling)
                            {
                                if (clsMain.DisplayItemCode)
                                {
                                    isql = "SELECT [tblItem].[ItemId],[tblItem].[ItemCode] AS [ItemName] FROM [tblCategory],[tblItem] WHERE [tblCategory].[CategoryId]=[tblItem].[CategoryId] AND [tblItem].[Active]='True' AND [tblCategory].[SalesItem]='True' ORDER BY [tblItem].[ItemCode]";
                                }
                                else if (clsMain.ItemCodeWithNumericKP)
                                {
                                    // In numeric-keypad mode the keypad group box comes to the
                                    // front and the category panel stays disabled, so items are
                                    // entered by code.
                                    groupBox4.Visible = true;
                                    groupBox4.BringToFront();
                                    flpCategory.Enabled = false;
                                    isql = "SELECT [tblItem].[ItemId],[tblItem].[ItemCode] AS [ItemName] FROM [tblCategory],[tblItem] WHERE [tblCategory].[CategoryId]=[tblItem].[CategoryId] AND [tblItem].[Active]='True' AND [tblCategory].[SalesItem]='True' ORDER BY [tblItem].[ItemCode]";
                                }
                                else
                                {
                                    isql = "SELECT [tblItem].[ItemId],[tblItem].[ItemName] AS [ItemName] FROM [tblCategory],[tblItem] WHERE [tblCategory].[CategoryId]=[tblItem].[CategoryId] AND [tblItem].[Active]='True' AND [tblCategory].[SalesItem]='True' ORDER BY [tblItem].[ItemName]";
                                    groupBox4.Visible = false;
                                }
                                CategoryLoad();
                            }
                            else
                            {
                                TypeOfKOT();
                            }
                            #endregion
                            #endregion
                        }

                        if (clsMain.VoidDetails)
                        {
                            // Passes the bill number kept before saving.
                            TransactionVoidSave(CostCenterStatus);
                        }
                        #endregion
                    }

                    // The item button panel is cleared except in numeric-keypad mode.
                    if (clsMain.ItemCodeWithNumericKP)
                    {
                    }
                    else
                    {
                        flp.Controls.Clear();
                    }
                    #endregion
                }

                // These steps run even when the save block was skipped for an empty bill number,
                // and also after the edit path's Close.
                if (clsMain.AutoSync)
                {
                    Synchronise();
                }
                //Listbox Reload
                KOTLoad();
                //CustomerLoad
                LedgerLoad();
                if (cmbCustomer.Items.Count > 0) { cmbCustomer.SelectedIndex = 0; }

                // Clears the selected table and waiter so the next bill starts without them. Ids
                // go back to "0" and names to empty, which the salesman check and the defaults
                // read on the next save.
                tbl1 = ""; wtr1 = ""; tbl = "0"; wtr = "0";
                TableColorChange();
            }
            catch (Exception ex)
            {
                // Shows only the message. Statements already executed stay in the database, and
                // the rest of the save is skipped.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Doubles each single quote so the text fits inside a quoted SQL literal; for example,
        /// "Chef's Special" becomes "Chef''s Special". A null input returns null, which string
        /// concatenation treats as empty.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion 
        #endregion
        #endregion
    }
}
