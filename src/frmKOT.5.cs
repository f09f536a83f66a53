/*
 * Adds a clicked menu item to the order grid and prints a kitchen order ticket for a saved order.
 * The item click reads the item's record, picks its rate from the current KOTType, computes amount
 * and tax, and recalculates totals. If merging is enabled, it then folds duplicate rows together.
 * NormalPrint stores the order id in the NOrderId field before calling Print, because the
 * PrintPage handler reads that field rather than taking a parameter. The handler queries the
 * order, chair, user, ledger and detail tables and draws each line further down a narrow roll
 * page.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Restaurant.Class;

namespace Restaurant
{
    public partial class frmKOT : Form
    {
        /// <summary>
        /// The clicked button's Name holds the ItemId used in the query, so only buttons named with
        /// a numeric id load an item. The steps run in order: default the order type, set the
        /// service charge box, add and price the row, recalculate, scroll, optionally merge
        /// duplicates, then refocus.
        /// </summary>
        private void btnItem_Click(object sender, EventArgs e)
        {
            // TxtAmt stays 0 here, so the AC rate below is ACRate unchanged. For example, ACRate
            // 120 becomes "120.00".
            double TxtAmt = 0;
            // An empty order type falls through to the final else branch below, so the row's
            // Charge is labelled "Dine In Normal".
            if (KOTType == "")
            {
                KOTType = "Dine In Normal";
            }
            // With service charge on, the percent box is shown and reset to "0" on every item
            // click, so any percent typed earlier is cleared.
            if (clsMain.ServiceCharge == true)
            {
                txtServiceChargePer.Visible = true;
                txtServiceChargePer.Text = "0";
                lblPer.Visible = true;
            }
            else
            {
                txtServiceChargePer.Visible = false;
                lblPer.Visible = false;
            }
            // The cast throws InvalidCastException if a control other than a Button raises this
            // event.
            Button SenderButton = (Button)sender;

            DataSet ds = new DataSet();

            obj.Flag = 102;

            // Holds the first-cell value of the row that the merge loop compares later rows
            // against.
            int ItemMergeId = 0;
            double TaxAmt = 0;
            // Get the Item Detail From Database
            ds = obj.ExecuteSelectQuery("SELECT [ItemId],[ItemCode],[ItemName],[CategoryId],[Category],[PRate],[SRate],[MRP],[ACRate],"
                + "[ParcelRate],[PriceListId],[InputTax],[OutPutTax],[CST],[SalesInc],[PurchaseInc],[Description],[Active],[LocalLanguage],[LocalLanguage1]"
                + " FROM [tblItem] WHERE [ItemId]=" + SenderButton.Name);
            // Each returned record adds one grid row. An empty result adds nothing, but the
            // scroll, merge and focus steps below still run.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                dgv.Rows.Add();
                dgv.Rows[dgv.Rows.Count - 1].Cells["ItemId"].Value = dr["ItemId"].ToString();
                dgv.Rows[dgv.Rows.Count - 1].Cells["CategoryId"].Value = dr["CategoryId"].ToString();
                dgv.Rows[dgv.Rows.Count - 1].Cells["ItemCode"].Value = dr["ItemCode"].ToString();
                dgv.Rows[dgv.Rows.Count - 1].Cells["ItemName"].Value = dr["ItemName"].ToString();
                // The LocalLanguage grid cell is filled from the LocalLanguage1 column, and the
                // next line does the reverse, so the two values are swapped between table and
                // grid.
                dgv.Rows[dgv.Rows.Count - 1].Cells["LocalLanguage"].Value = dr["LocalLanguage1"].ToString();
                dgv.Rows[dgv.Rows.Count - 1].Cells["LocalLanguage1"].Value = dr["LocalLanguage"].ToString();
                // A new row always starts at quantity 1. Merging below raises it when the same
                // item is already in the grid.
                dgv.Rows[dgv.Rows.Count - 1].Cells["Qty"].Value = "1";
                // The tax percent comes from the item's output tax column and is used for TaxAmt
                // below.
                dgv.Rows[dgv.Rows.Count - 1].Cells["TaxPer"].Value = dr["OutPutTax"].ToString();

                // SRate is the default rate, which the order-type branches below may overwrite.
                // The Middle East setting switches to three decimals: SRate 12.5 gives "12.500"
                // instead of "12.50".
                if (clsMain.MeddleEastCurrencyFormat == true)
                {
                    dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value = Convert.ToDouble(dr["SRate"]).ToString("0.000");
                }
                else
                {
                    dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value = Convert.ToDouble(dr["SRate"]).ToString("0.00");
                }
                // Each order type picks its own price column and Charge label. AC uses ACRate,
                // while Take Away and Door Delivery use ParcelRate.
                if (KOTType == "Dine In AC")
                {
                    if (clsMain.MeddleEastCurrencyFormat == true)
                    {
                        dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value = (Convert.ToDouble(dr["ACRate"]) + TxtAmt).ToString("0.000");
                    }
                    else
                    {
                        dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value = (Convert.ToDouble(dr["ACRate"]) + TxtAmt).ToString("0.00");
                    }                    
                    dgv.Rows[dgv.Rows.Count - 1].Cells["Charge"].Value = "AC";
                }
                else if (KOTType == "Take Away")
                {
                    // Parcel items get " (P)" appended to the grid name so they can be told apart
                    // from dine-in rows of the same item.
                    dgv.Rows[dgv.Rows.Count - 1].Cells["ItemName"].Value += " (P)";
                    if (clsMain.MeddleEastCurrencyFormat == true)
                    {
                        dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value = Convert.ToDouble(dr["ParcelRate"]).ToString("0.000");
                    }
                    else
                    {
                        dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value = Convert.ToDouble(dr["ParcelRate"]).ToString("0.00");
                    }
                    dgv.Rows[dgv.Rows.Count - 1].Cells["Charge"].Value = "Take Away";
                }
                else if (KOTType == "Door Delivery")
                {
                    dgv.Rows[dgv.Rows.Count - 1].Cells["ItemName"].Value += " (P)";
                    if (clsMain.MeddleEastCurrencyFormat == true)
                    {
                        dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value = Convert.ToDouble(dr["ParcelRate"]).ToString("0.000");                    
                    }
                    else
                    {
                        dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value = Convert.ToDouble(dr["ParcelRate"]).ToString("0.00");
                    }
                    dgv.Rows[dgv.Rows.Count - 1].Cells["Charge"].Value = "Door Delivery";
                }
                else if (KOTType == "Online")
                {
                    // Online orders read the whole item row and take the rate from the column
                    // named by PriceListName. That value is stored as the database text, without
                    // the decimal formatting, and no Charge label is set in this branch.
                    DataSet ds1 = new DataSet();
                    string str1 = "SELECT * FROM [tblItem] WHERE [ItemId]=" + SenderButton.Name;
                    ds1 = obj.ExecuteSelectQuery(str1);
                    foreach (DataRow row1 in ds1.Tables[0].Rows)
                    {
                        dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value = row1[PriceListName].ToString();
                    }
                }
                else
                {
                    dgv.Rows[dgv.Rows.Count - 1].Cells["Charge"].Value = "Dine In Normal";
                }
                // Amount is Qty times Rate, formatted to the currency decimals. For example, 1 ×
                // 45.50 gives "45.50".
                if (clsMain.MeddleEastCurrencyFormat == true)
                {
                    dgv.Rows[dgv.Rows.Count - 1].Cells["Amount"].Value = (Convert.ToDouble(dgv.Rows[dgv.Rows.Count - 1].Cells["Qty"].Value) * Convert.ToDouble(dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value)).ToString("0.000");
                }
                else
                {
                    dgv.Rows[dgv.Rows.Count - 1].Cells["Amount"].Value = (Convert.ToDouble(dgv.Rows[dgv.Rows.Count - 1].Cells["Qty"].Value) * Convert.ToDouble(dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value)).ToString("0.00");
                }
                // Tax is Amount × TaxPer / 100 and is stored unrounded. For example, 45.50 × 5 /
                // 100 = 2.275, saved as "2.275".
                TaxAmt = (Convert.ToDouble(dgv.Rows[dgv.Rows.Count - 1].Cells["Amount"].Value) * Convert.ToDouble(dgv.Rows[dgv.Rows.Count - 1].Cells["TaxPer"].Value)) / 100.00;
                dgv.Rows[dgv.Rows.Count - 1].Cells["TaxAmt"].Value = TaxAmt.ToString();

                // The new row is selected, and totals are recomputed while the row is still
                // separate, before the merge step below changes any quantities.
                dgv.Rows[dgv.Rows.Count - 1].Selected = true;
                Summaton();
                Calculation(); 
            }
            // Scrolls the grid so the last row is in view.
            dgv.FirstDisplayedScrollingRowIndex = dgv.Rows.Count - 1;

            #region Item Merging
            // For each row i, every later row with the same first-cell value is removed, and row
            // i's Qty goes up by 1 per removal. Row i's Amount is then recomputed from its own
            // Rate. For example, with A(1), B(1) and a new A: i=0 matches j=2, A becomes Qty 2
            // with Amount 2 × rate, and row 2 is removed. Matching uses the first cell alone, so
            // the kept row's Rate and Charge apply. TaxAmt is not recomputed here.
            if (clsMain.ItemMerging == true)
            {
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    ItemMergeId = Convert.ToInt32(dgv.Rows[i].Cells[0].Value);
                    for (int j = i + 1; j < dgv.Rows.Count; j++)
                    {
                        if (Convert.ToInt32(dgv.Rows[j].Cells[0].Value) == ItemMergeId)
                        {
                            dgv.Rows[i].Cells["Qty"].Value = Convert.ToDouble(dgv.Rows[i].Cells["Qty"].Value) + 1;
                            if (clsMain.MeddleEastCurrencyFormat == true)
                            {
                                dgv.Rows[i].Cells["Amount"].Value = (Convert.ToDouble(dgv.Rows[i].Cells["Qty"].Value) * Convert.ToDouble(dgv.Rows[i].Cells["Rate"].Value)).ToString("0.000");
                            }
                            else
                            {
                                dgv.Rows[i].Cells["Amount"].Value = (Convert.ToDouble(dgv.Rows[i].Cells["Qty"].Value) * Convert.ToDouble(dgv.Rows[i].Cells["Rate"].Value)).ToString("0.00");
                            }
                            dgv.Rows.RemoveAt(j);
                        }
                    }
                }
            }
            #endregion

            // In keyboard billing mode, focus returns to the item combo so the next item can be
            // typed straight away.
            if (clsMain.BillThroughKB == true)
            { 
                cmbItem.Focus();
            }
        }

        /// <summary>
        /// Prints one ticket to the named printer with zero margins. NOrderId must be set before
        /// Print, because the PrintPage handler reads the field. An InvalidPrinterException, for
        /// example from an unknown printer name, is swallowed, so nothing prints and the caller
        /// gets no error. Other exceptions still propagate after the document is disposed.
        /// </summary>
        private void NormalPrint(int OrderId, string PrinterName)
        {
            PrintDocument pd = new PrintDocument();
            pd.PrinterSettings.PrinterName = PrinterName;
            pd.PrinterSettings.DefaultPageSettings.Margins.Left = 0;
            pd.PrinterSettings.DefaultPageSettings.Margins.Top = 0;
            pd.PrinterSettings.DefaultPageSettings.Margins.Right = 0;
            pd.PrinterSettings.DefaultPageSettings.Margins.Bottom = 0;
            // PaperSize units are hundredths of an inch, so the page is 3.5 inches wide and 80
            // inches long. That gives one tall page for a roll printer.
            pd.DefaultPageSettings.PaperSize = new PaperSize("Custom", 350, 8000);
            // The handler never sets HasMorePages, so each Print call produces a single page
            // holding the whole ticket.
            pd.PrintPage += new PrintPageEventHandler(printDocument_PrintPage);
            try
            {
                NOrderId = OrderId;
                pd.Print();
            }
            catch (System.Drawing.Printing.InvalidPrinterException)
            {
            }
            finally
            {
                pd.Dispose();
            }
        }

        /// <summary>
        /// Builds the ticket in three parts: header from tblOrder and related tables, one block per
        /// tblOrderDetail row, then a footer. Pos is the running y coordinate, and each draw uses
        /// "Pos += n" so the increment happens before the text is placed. Lines drawn with a bare
        /// Pos share the previous line's row.
        /// </summary>
        private void printDocument_PrintPage(System.Object sender,
               System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Passes the event args to clsMain.PrintUnits before any drawing takes place.
            clsMain.PrintUnits(e);
            #region KOT Print
            DataSet ds = new DataSet();
            string CostCenter = "";
            string Remarks = "";
            string BillerName = "";

            string Service = "";
            string Dummy = "                                          ";
            string memberInfo = "";

            int MaxChar = 70;
            int MaxCharCaption = 0;
            int MaxCharHeader = 0;

            int Lft = 0;
            int LftCaption = 0;
            int LftHeader = 0;

            int Lft2 = 0;

            int header = 16;
            int footerSpacing = 160;

            int DistFrmTop = 0;

            string StrPosition = "";

            int OrderId = 0;
            string OrderNo = "";
            string TableNo = "";
            string Counter = "";

            string CostCenterV = "";
            string memberNarration = "";
            string WaiterName = "";

            string Ledger = "";

            string MobileNo = "";

            string Type = "";

            string PAX = "";

            int TableId = 0;

            int OperatorId = 0;

            string Operator = "";

            string ConfigInvoiceCaption = "";
            int InvoiceNoFrom = 0;

            string ItemName = "";
            int OrderDetailId = 0;
            string Narration = "";
            int SerialNo = 0;

            string SerialNoWise = "";

            string ComboGhee = "";

            string Qty = "";

            string Isremark = "";

            string Chair = "";

            int Sum = 0;

            int SEType = 1;
            int STax = 0;
            int NC = 0;

            string DescriptionName = "";

            string CostCenterCaption = "";
            string CounterCaption = "";

            string CustomerCaption = "";

            // This local obj hides the form's obj field inside this handler, so every query below
            // goes through this new instance.
            Class.clsRestaurant obj = new Class.clsRestaurant();

            Font ffont = new Font("Arial", 9, FontStyle.Bold);
            Brush fbrush = Brushes.Black;

            // Pos starts at 10, so the first header line, which adds 20, lands at y 30.
            float Pos = (10);
            float PosHeader = (15);

            StringFormat FormatRight = new StringFormat();
            FormatRight.Alignment = StringAlignment.Far;

            #region Load Records
            obj.Flag = 112;
            // Loads the order by NOrderId. If no row matches, the header strings stay empty and
            // TableId and OperatorId stay 0. In that case the running-order check is skipped and
            // the biller line shows the placeholder.
            ds = obj.ExecuteSelectQuery("SELECT [OrderNo],[OrderDate],[OrderType],[CostCenterId],[CostCenter],[RoomId],[Room],[LedgerId],"
              + " [Ledger],[TableId],[Table],[CounterId],[Counter],[PriceListId],[PriceList],[Amount],[Narration],[UserId],[Priority],[Ready],[Processed],"
              + " [Date],[Cancelled],[WaiterId],[WaiterName],[Type],[PAX]"
              + "  FROM [tblOrder] WHERE [OrderId]=" + NOrderId);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                OrderNo = "KOT No :" + dr["OrderNo"].ToString();                
                // The printed date is the time of printing, not the stored order date. It uses
                // day, abbreviated month, year and 12-hour time.
                Service = "Date :" + System.DateTime.Now.ToString("dd-MMM-yyyy hh:mm tt");
                TableNo = "Table No :" + dr["Table"].ToString();
                Counter = "Counter :" + dr["Counter"].ToString();

                // TableId and UserId are parsed from their text form, so a database null (empty
                // text) would make Convert.ToInt32 throw a FormatException.
                TableId = Convert.ToInt32(dr["TableId"].ToString());

                CostCenterV = "CostCenter : " + dr["CostCenter"].ToString();

                WaiterName = Class.clsMain.ShowWaiterName + ": " + dr["WaiterName"].ToString();

                Narration = "Narration : " + dr["Narration"].ToString();
                Ledger = dr["LedgerId"].ToString();

                Type = dr["Type"].ToString();
                PAX = dr["PAX"].ToString();

                OperatorId = Convert.ToInt32(dr["UserId"].ToString());
            }
            string StrSql = "";
            string str = "";
            // Chair names are joined without a separator, so C1 and C2 print as "Chair: C1C2".
            // With no chair rows, Chair stays empty and the chair line, if enabled, prints blank.
            StrSql = "SELECT [ChairName] FROM tblOrderChairDetail WHERE OrderId=" + NOrderId + "";
            ds = obj.ExecuteSelectQuery(StrSql);
            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                {
                    Chair = Chair + dr["ChairName"].ToString();
                }
                Chair = "Chair: " + Chair;
            }
            // Leading spaces push "KOT" toward the middle of the 3.5-inch page, since DrawString
            // here is given only a left x.
            memberNarration = "                       KOT";

            StrPosition = memberNarration;

            // FontF uses the configured item print size and is applied only to item names and
            // local-language names. Serial numbers, quantities and narration use ffont.
            ItemPrintSize = Class.clsMain.ItemKOTPrintSize;
            Font FontF = new Font("Arial", ItemPrintSize, FontStyle.Regular);
            #endregion

            #region Header
            memberNarration = "";

            ffont = new Font("Arial", 12, FontStyle.Bold);
            e.Graphics.DrawString(StrPosition, ffont, fbrush, 10, Pos += 20); //1

            ffont = new Font("Arial", 8, FontStyle.Bold | FontStyle.Italic);
            // memberInfo is empty, so this draws nothing but still moves Pos down 20, leaving a
            // gap under the title.
            e.Graphics.DrawString(memberInfo, ffont, fbrush, 10, Pos += 20); //2
            // Re-printed tickets for an edited order get an extra "EDITED" line in large bold
            // type.
            if (EditMode == true)
            {
                memberNarration = "EDITED";
                ffont = new Font("Arial", 12, FontStyle.Bold);
                e.Graphics.DrawString(memberNarration, ffont, fbrush, 10, Pos += 20); //3
            }
            String Line = "-----------------------------------------------";

            memberNarration = OrderNo + "           " + Service;
            ffont = new Font("Arial", 8, FontStyle.Regular);
            e.Graphics.DrawString(memberNarration, ffont, fbrush, 10, Pos += 20); //4
            // Each optional header line below is gated by its own clsMain flag and adds 20 to Pos
            // only when drawn, so disabled lines leave no gap.
            if (clsMain.KOTCostCenter == true)
            {
                memberNarration = CostCenterV;
                ffont = new Font("Arial", 8, FontStyle.Regular);
                e.Graphics.DrawString(memberNarration, ffont, fbrush, 10, Pos += 20); //5
            }
            if (clsMain.WaiterName == true)
            { 
                memberNarration = WaiterName;
                ffont = new Font("Arial", 8, FontStyle.Regular);
                e.Graphics.DrawString(memberNarration, ffont, fbrush, 10, Pos += 20); //6
            }
            memberNarration = "Order Type :" + Type;
            ffont = new Font("Arial", 8, FontStyle.Regular);
            e.Graphics.DrawString(memberNarration, ffont, fbrush, 10, Pos += 20); //7
            if (clsMain.KOTTable == true)
            {
                memberNarration = TableNo;
                ffont = new Font("Arial", 8, FontStyle.Regular);
                e.Graphics.DrawString(memberNarration, ffont, fbrush, 10, Pos += 20); //8
            }
            if (clsMain.ChairKOT == true)
            {
                memberNarration = Chair;
                ffont = new Font("Arial", 8, FontStyle.Regular);
                e.Graphics.DrawString(memberNarration, ffont, fbrush, 10, Pos += 20); //10
            }
            // If the user lookup returns no row, BillerName stays empty and "Biller: " prints
            // alone. An OperatorId of 0 prints the "<Biller>" placeholder instead.
            if (clsMain.KOTBiller == true)
            {
                if (OperatorId != 0)
                {
                    DataSet ds1 = new DataSet();
                    str = "SELECT UserName FROM tblUser WHERE UserId=" + OperatorId + "";
                    ds1 = obj.ExecuteSelectQuery(str);

                    foreach (System.Data.DataRow dr in ds1.Tables[0].Rows)
                    {
                        BillerName = dr["UserName"].ToString();
                    }

                    memberNarration = "Biller: " + BillerName;
                    ffont = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString(memberNarration, ffont, fbrush, 10, Pos += 20); //11
                }
                else
                {
                    memberNarration = "Biller: " + "<Biller>";
                    ffont = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString(memberNarration, ffont, fbrush, 10, Pos += 20); //11
                }
            }
            // Customer details print only when the customer combo shows a real customer. The
            // ledger itself is looked up by the order's stored LedgerId, not by the combo text.
            if (clsMain.KOTCustomer == true)
            {
                string Cus = ""; string Address = ""; string Phone = ""; string Mob = "";
                string[] AddressNew = new string[500];
                if (cmbCustomer.Text != "<CUSTOMER>")
                {
                    ds = new DataSet();
                    StrSql = "SELECT [LedgerId],[LedgerName],[Address],[PhoneNo],[MobileNo] FROM [tblLedger] where  [LedgerId]=" + Ledger + "";
                    ds = obj.ExecuteSelectQuery(StrSql);
                    foreach (DataRow dr1 in ds.Tables[0].Rows)
                    {
                        Cus = "Customer : " + dr1["LedgerName"].ToString();
                        // Multi-line addresses are split on '\n'. Each part is drawn indented at x
                        // 50, 15 units apart, which is tighter than the 20-unit header spacing.
                        AddressNew = dr1["Address"].ToString().Split('\n');
                        Phone = "Phone : " + dr1["PhoneNo"].ToString();
                        Mob = "Mob : " + dr1["MobileNo"].ToString();
                    }
                    memberNarration = Cus;
                    ffont = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString(memberNarration, ffont, fbrush, 10, Pos += 20); //12
                    foreach (var item in AddressNew)
                    {
                        memberNarration = item + "\n";
                        ffont = new Font("Arial", 8, FontStyle.Regular);
                        e.Graphics.DrawString(memberNarration, ffont, fbrush, 50, Pos += 15); //14
                    }
                    memberNarration = Phone;
                    ffont = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString(memberNarration, ffont, fbrush, 10, Pos += 20); //16
                    memberNarration = Mob;
                    ffont = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString(memberNarration, ffont, fbrush, 10, Pos += 20); //17
                }
            }
            if (clsMain.KOTNarration == true)
            { 
                memberNarration = Narration;
                ffont = new Font("Arial", 8, FontStyle.Regular);
                e.Graphics.DrawString(memberNarration, ffont, fbrush, 10, Pos += 20); //18
            }
            if (clsMain.KOTPax == true)
            { 
                memberNarration = "Pax :" + PAX;
                ffont = new Font("Arial", 8, FontStyle.Regular);
                e.Graphics.DrawString(memberNarration, ffont, fbrush, 10, Pos += 20); //19
            }

            // Another unprocessed order on the same table, other than this one, adds a bold
            // "RUNNING ORDER" line. A TableId of 0 skips the check.
            if (TableId != 0)
            {
                str = "select [Table] from tblOrder where Processed='false' AND [TableId]=" + TableId + " AND [OrderId]<>" + NOrderId;
                ds = obj.ExecuteSelectQuery(str);
                    
                if (ds.Tables[0].Rows.Count > 0)
                {
                    memberNarration = "RUNNING ORDER";
                    ffont = new Font("Arial", 9, FontStyle.Bold);
                    e.Graphics.DrawString(memberNarration, ffont, fbrush, 10, Pos += 20);
                }
            }

            ffont = new Font("Arial", 12, FontStyle.Regular);
            // Separator lines advance only 10 units, so they sit close under the preceding text.
            e.Graphics.DrawString(Line, ffont, fbrush, 10, Pos += 10); //20

            memberNarration = "SlNo Item                                                      Qty";
            ffont = new Font("Arial", 8, FontStyle.Regular);
            e.Graphics.DrawString(memberNarration, ffont, fbrush, 10, Pos += 20); //21

            ffont = new Font("Arial", 12, FontStyle.Regular);
            e.Graphics.DrawString(Line, ffont, fbrush, 10, Pos += 10); //22
            #endregion
            #region Content
            ffont = new Font("Arial", 8, FontStyle.Regular);

            int SlNo = 0;
            double TotalQty = 0;
            // Detail rows come back sorted by their [Order] column, which sets both the printed
            // sequence and the serial numbers.
            str = "SELECT [OrderId],[ItemId],[ItemCode],[ItemName],[Narration],[Qty],[Rate],[Amount],[LocalLanguage],[LocalLanguage1]"
                + " FROM [tblOrderDetail] WHERE [OrderId]=" + NOrderId + " ORDER BY [Order]";
            ds = obj.ExecuteSelectQuery(str);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                SlNo = SlNo + 1;
                ItemName = ""; string LocalLanguage = "";string LocalLanguage1="";
                SerialNo = SlNo;
                // The serial number is written as two digits followed by spaces: 1 becomes "01
                // ". This ItemName value is replaced from the row further down.
                ItemName = SlNo.ToString("00") + "   ";

                if (dr["LocalLanguage"].ToString() != null)
                {
                    // Local-language text is padded with spaces and then cut to exactly 30
                    // characters, so every local name has a fixed width. For example, "abc"
                    // becomes "abc" plus 27 spaces.
                    LocalLanguage = dr["LocalLanguage"].ToString() + "                                                                       ";
                }
                else
                {
                    LocalLanguage = "                                   ";
                }
                LocalLanguage = LocalLanguage.Substring(0, 30);

                if (dr["LocalLanguage1"].ToString() != null)
                {
                    LocalLanguage1 = dr["LocalLanguage1"].ToString() + "                                                                       ";
                }
                else
                {
                    LocalLanguage1 = "                                   ";
                }
                LocalLanguage1 = LocalLanguage1.Substring(0, 30);

                ItemName = dr["ItemName"].ToString();

                // Quantity is cut to its first four characters, so "2.000" prints as "2.00". The
                // text must be at least four characters long, or Substring throws.
                Qty = dr["Qty"].ToString();
                Qty = Qty.Substring(0, 4);
                // The footer total adds up the numeric quantities, not the number of lines. For
                // example, 2 and 1.5 print as "Total Items :3.5".
                TotalQty = TotalQty + Convert.ToDouble(dr["Qty"]);

                Narration = dr["Narration"].ToString();
                // A narration of "Nil" is treated as blank, so no narration line is drawn for that
                // item.
                if (Narration == "Nil")
                {
                    Narration = "";
                }

                string naration = SlNo.ToString("00") + "   ";
                string name = ItemName;
                string Narration1 = Narration;
                string LocalLanguagePrint = LocalLanguage;
                string LocalLanguage1Print = LocalLanguage1;
                string Qty1 = Qty;

                ItemPrintSize = Class.clsMain.ItemKOTPrintSize;//KOT print item size
                FontF = new Font("Arial", ItemPrintSize, FontStyle.Regular);

                #region Show Description
                // Looks up each item's description separately. A non-empty description is wrapped
                // in brackets, so "Spicy" becomes "(Spicy)". DescriptionName is declared outside
                // this loop, so it keeps its last value whenever no assignment runs for the
                // current item.
                if (Class.clsMain.ShowDescription == true)
                {
                    DataSet dscDS = new DataSet();
                    str = "SELECT [Description] FROM [tblItem] WHERE [ItemId]=" + dr["ItemId"].ToString() + "";
                    dscDS = obj.ExecuteSelectQuery(str);

                    if (dscDS.Tables[0].Rows.Count > 0)
                    {
                        foreach (System.Data.DataRow dscDr in dscDS.Tables[0].Rows)
                        {
                            DescriptionName = dscDr["Description"].ToString();
                        }
                        if(DescriptionName!="")
                        {
                            DescriptionName = "(" + DescriptionName + ")";
                        }
                    }
                    else
                    {
                        DescriptionName = "";
                    }
                }
                #endregion
                // There are three layouts: description on with a description, description on
                // without one, and description off. All three draw the serial at x 12, the name at
                // x 40 on the same row, and the quantity at x 220.
                if (Class.clsMain.ShowDescription == true)
                {
                    str = DescriptionName;
                    
                    if (DescriptionName != "")
                    {
                        // The serial starts a new row. The name that follows reuses the same Pos,
                        // so both sit on one line.
                        e.Graphics.DrawString(naration, ffont, fbrush, Lft = 12, Pos += 20);
                        // With local language on, the two fixed-width local names replace the
                        // English name. The second one drops a row.
                        if (clsMain.LocalLanguage == true)
                        {
                            e.Graphics.DrawString(LocalLanguagePrint, FontF, fbrush, Lft = 40,  Pos);
                            e.Graphics.DrawString(LocalLanguage1Print, FontF, fbrush, Lft = 40,  Pos += 20);
                            if (clsMain.NarrationActive == true)
                            {
                                if (Narration1 != "")
                                {
                                    e.Graphics.DrawString(Narration1, ffont, fbrush, Lft = 40,  Pos += 20);
                                }
                            }
                        }
                        else
                        {
                            // Names over 35 characters wrap after 34. For example, a 40-character
                            // name prints 34 characters, then the remaining 6 on the next row. A
                            // name of exactly 35 stays on one line.
                            if (name.Length > 35)
                            {
                                int LngNane = (name.Length - 34);
                                string NameKOTright = name.Substring(0, 34);
                                string NameKOTLeft = name.Substring(34, LngNane);
                                e.Graphics.DrawString(NameKOTright, FontF, fbrush, Lft = 40, Pos);
                                e.Graphics.DrawString(NameKOTLeft, FontF, fbrush, Lft = 40,  Pos += 20);
                            }
                            else
                            {
                                e.Graphics.DrawString(name, FontF, fbrush, Lft = 40, Pos);
                            }
                            if (clsMain.NarrationActive == true)
                            {
                                if (Narration1 != "")
                                {
                                    e.Graphics.DrawString(Narration1, ffont, fbrush, Lft = 40,  Pos += 20);
                                }
                            }
                        }
                        // Quantity uses the current Pos, so it lines up with the last line drawn
                        // for the item (a wrapped name or narration), not with the serial row.
                        e.Graphics.DrawString(Qty1, ffont, fbrush, Lft = 220,  Pos);
                        // Descriptions longer than 56 characters split after 55. For example, 60
                        // characters print as 55 then 5, each on its own row at x 12 below the
                        // quantity.
                        if (str.Length > 56)
                        {
                            int LngRemAr = (str.Length - 55);
                            string LeftTApprd = str.Substring(0, 55);
                            string RightTApprd = str.Substring(55, LngRemAr);
                            e.Graphics.DrawString(LeftTApprd, ffont, fbrush, Lft = 12,  Pos += 20);
                            e.Graphics.DrawString(RightTApprd, ffont, fbrush, Lft = 12, Pos += 20);
                        }
                        else
                        {
                            e.Graphics.DrawString(str, ffont, fbrush, Lft = 12, Pos += 20);
                        }

                    }
                    else
                    {
                        // With no description for this item, the layout matches the branch above
                        // minus the description line.
                        e.Graphics.DrawString(naration, ffont, fbrush, Lft = 12, Pos += 20);
                        if (clsMain.LocalLanguage == true)
                        {
                            e.Graphics.DrawString(LocalLanguagePrint, FontF, fbrush, Lft = 40,  Pos);
                            e.Graphics.DrawString(LocalLanguage1Print, FontF, fbrush, Lft = 40,  Pos += 20);
                            if (clsMain.NarrationActive == true)
                            {
                                if (Narration1 != "")
                                {
                                    e.Graphics.DrawString(Narration1, ffont, fbrush, Lft = 40,  Pos += 20);
                                }
                            }
                        }
                        else
                        {
                            if (name.Length > 35)
                            {
                                int LngNane = (name.Length - 34);
                                string NameKOTright = name.Substring(0, 34);
                                string NameKOTLeft = name.Substring(34, LngNane);
                                e.Graphics.DrawString(NameKOTright, FontF, fbrush, Lft = 40, Pos);
                                e.Graphics.DrawString(NameKOTLeft, FontF, fbrush, Lft = 40,  Pos += 20);
                            }
                            else
                            {
                                e.Graphics.DrawString(name, FontF, fbrush, Lft = 40, Pos);
                            }
                            if (clsMain.NarrationActive == true)
                            {
                                if (Narration1 != "")
                                {
                                    e.Graphics.DrawString(Narration1, ffont, fbrush, Lft = 40,  Pos += 20);
                                }
                            }
                        }
                        e.Graphics.DrawString(Qty1, ffont, fbrush, Lft = 220,  Pos);
                    }
                }
                else
                {
                    // With descriptions turned off, no description lookup or line appears. The
                    // name, local-language and narration handling are the same as above.
                    e.Graphics.DrawString(naration, ffont, fbrush, Lft = 12, Pos += 20);
                    if (clsMain.LocalLanguage == true)
                    {
                        e.Graphics.DrawString(LocalLanguagePrint, FontF, fbrush, Lft = 40, Pos);
                        e.Graphics.DrawString(LocalLanguage1Print, FontF, fbrush, Lft = 40, Pos += 20);
                        if (clsMain.NarrationActive == true)
                        {
                            if (Narration1 != "")
                            {
                                e.Graphics.DrawString(Narration1, ffont, fbrush, Lft = 40, Pos += 20);
                            }
                        }
                    }
                    else
                    {
                        if (name.Length > 35)
                        {
                            int LngName = (name.Length - 34);
                            string NameKOTright = name.Substring(0, 34);
                            string NameKOTLeft = name.Substring(34, LngName);
                            e.Graphics.DrawString(NameKOTright, FontF, fbrush, Lft = 40, Pos);
                            e.Graphics.DrawString(NameKOTLeft, FontF, fbrush, Lft = 40, Pos += 20);
                        }
                        else
                        {
                            e.Graphics.DrawString(name, FontF, fbrush, Lft = 40, Pos);
                        }
                        if (clsMain.NarrationActive == true)
                        {
                            if (Narration1 != "")
                            {
                                e.Graphics.DrawString(Narration1, ffont, fbrush, Lft = 40, Pos += 20);
                            }
                        }
                    }
                    e.Graphics.DrawString(Qty1, ffont, fbrush, Lft = 220, Pos);                        

                }
            }
            #endregion

            #region Footer
            // Closes the item list with a separator before the totals.
            ffont = new Font("Arial", 12, FontStyle.Regular);
            e.Graphics.DrawString(Line, ffont, fbrush, 10, Pos += 10);

            str = "SELECT [OrderNo],[OrderDate],[OrderType],[CostCenterId],[CostCenter],[RoomId],[Room],[LedgerId],"
             + " [Ledger],[TableId],[Table],[CounterId],[Counter],[PriceListId],[PriceList],[Amount],[Narration],[UserId],[Priority],[Ready],[Processed],"
             + " [Date],[Cancelled]"
             + "  FROM [tblOrder] WHERE [OrderId]=" + NOrderId;
            ds = obj.ExecuteSelectQuery(str);
            // The quantity total is drawn in bold at x 150, toward the right side of the ticket.
            memberNarration = "Total Items :" + TotalQty;
            ffont = new Font("Arial", 10, FontStyle.Bold);
            e.Graphics.DrawString(memberNarration, ffont, fbrush, 150, Pos += 20);

            ffont = new Font("Arial", 8, FontStyle.Bold | FontStyle.Italic);
            // memberInfo is still empty, so this only adds another 20-unit gap.
            e.Graphics.DrawString(memberInfo, ffont, fbrush, 10, Pos += 20);

            // The counter line is the last content line and is drawn only when its flag is set.
            if (clsMain.KOTCounter == true)
            {
                memberNarration = Counter;
                ffont = new Font("Arial", 8, FontStyle.Regular);
                e.Graphics.DrawString(memberNarration, ffont, fbrush, 10, Pos += 20); 
            }
            #endregion

            #region Bottom Line Spacing
            // Draws BottomLineSpacing + 1 dots, one per 20-unit step, because the loop runs from 0
            // up to and including the setting. For example, a setting of 3 prints 4 dots and
            // extends the printed area by 80 units below the last content line.
            if (clsMain.BottomLineSpacing > 0)
            {
                string Space = ".";
                for (int i = 0; i <= clsMain.BottomLineSpacing; i++)
                {
                    
                    ffont = new Font("Arial", 8, FontStyle.Bold | FontStyle.Italic);
                    e.Graphics.DrawString(Space, ffont, fbrush, 10, Pos += 20); 
                }
            }
            #endregion
            #endregion
        }
    }
}
