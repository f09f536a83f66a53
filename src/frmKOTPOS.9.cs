/*
 * Draws kitchen order tickets on a narrow receipt page and starts the save flow that leads to
 * them. Each of the two PrintPage handlers queries tblSales and tblSalesDetail through a new
 * clsRestaurant. Each then draws header lines, a numbered item list, a quantity total, optional
 * table and counter lines and trailing dots, advancing one running y coordinate per line.
 * NormalPOSKOTPrint stores the order id in the form field NOrderId before printing through
 * KOTprintDocument_PrintPage, which also reads SalesId, while the split handler reads NOrderId and
 * GrpId. btnSave_Click runs its checks in order before showing the waiter login panel or calling
 * KOtPrint.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Data.SqlClient;
using Restaurant.Class;

namespace Restaurant
{
    public partial class frmKOTPOS : Form
    {
        #region Events


        /// <summary>
        /// Prints only the detail lines of sales row NOrderId whose category belongs to group
        /// GrpId, so NOrderId and GrpId must both be set before printing starts.
        /// </summary>
        private void POSSplitprintDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            clsMain.PrintUnits(e);
            DataSet dsInv = new DataSet();

            string sTextToPrint = "";
            string secondline = "";
            clsRestaurant PobjClsRestaurant = new clsRestaurant();
            Font printFont = new Font("Arial", 9, System.Drawing.FontStyle.Bold);
            Brush myBrush = Brushes.Black;
            // Every DrawString below adds to y before drawing: 20 for a text line and 10 for a
            // separator. Each line's position is therefore the running sum, and the order of the
            // draw calls sets the layout.
            float x = 10; float y = 10;

            string sOTypeLoc = "";

            secondline = "                       KOT";
            string Temp = secondline;
            printFont = new Font("Arial", 12, System.Drawing.FontStyle.Bold);
            e.Graphics.DrawString(Temp, printFont, myBrush, 10, y += 20);
            printFont = new Font("Arial", 8, FontStyle.Bold | FontStyle.Italic);

            // sTextToPrint is empty, so this draws nothing but still moves y down 20, leaving a
            // blank gap under the title.
            e.Graphics.DrawString(sTextToPrint, printFont, myBrush, 10, y += 20);

            string stringSep = "-----------------------------------------------";

            PobjClsRestaurant.Flag = 112;
            string strqry = "SELECT [SalesNo],[SalesDate],[SalesType],[CostCenterId],[CostCenter],[LedgerId],[Ledger],[TableId],[Table],[CounterId],[Counter],[Type],[PriceListId],[PriceList],[Amount],[Narration],[UserId],[Ready],[Processed],[Date],[Cancelled],[WaiterId],[WaiterName]  FROM [tblSales] WHERE [SalesId]=" + NOrderId + "";
            dsInv = PobjClsRestaurant.ExecuteSelectQuery(strqry);
            // The header values come from the rows of this query. With several rows each draws its
            // own lines and sOTypeLoc keeps the last Type. With none, only the "Order Type :"
            // label below appears.
            foreach (DataRow drInv in dsInv.Tables[0].Rows)
            {
                String OrderNoLoc = "KOT No :" + drInv["SalesNo"].ToString();
                // The printed date is the current clock time, not the stored SalesDate.
                String SodateLoc = "Date :" + DateTime.Now.ToString("dd-MMM-yyyy hh:mm tt");
                sOTypeLoc = drInv["Type"].ToString();
                String firstline = OrderNoLoc + "           " + SodateLoc;
                printFont = new Font("Arial", 8, FontStyle.Regular);
                e.Graphics.DrawString(firstline, printFont, myBrush, 10, y += 20);
                if (clsMain.KOTCostCenter)
                {
                    String TableLoc = "CostCenter : " + drInv["CostCenter"].ToString();
                    secondline = TableLoc;
                    printFont = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString(secondline, printFont, myBrush, 10, y += 20);
                }

                if (clsMain.WaiterName)
                {
                    String CounterLoc = "Waiter : " + drInv["WaiterName"].ToString();
                    secondline = CounterLoc;
                    printFont = new Font("Arial", 7, FontStyle.Regular);
                    e.Graphics.DrawString(secondline, printFont, myBrush, 10, y += 20);

                }
            }
            secondline = "Order Type :" + sOTypeLoc;
            printFont = new Font("Arial", 7, FontStyle.Regular);
            e.Graphics.DrawString(secondline, printFont, myBrush, 10, y += 20);
            printFont = new Font("Arial", 12, FontStyle.Regular);
            // The separator uses a 12 pt font but advances y by only 10, so it sits close under
            // the previous line.
            e.Graphics.DrawString(stringSep, printFont, myBrush, 10, y += 10);

            secondline = "SlNo Item                                               Qty";

            printFont = new Font("Arial", 8, FontStyle.Regular);
            e.Graphics.DrawString(secondline, printFont, myBrush, 10, y += 20);

            printFont = new Font("Arial", 12, FontStyle.Regular);
            e.Graphics.DrawString(stringSep, printFont, myBrush, 10, y += 10);

            dsInv = PobjClsRestaurant.sp_ExecuteSelectQuery();

            int nSlNo = 0;
            double TotalItems = 0;

            // The join with tblCategory keeps only items whose category has GroupId equal to
            // GrpId, and rows come out sorted by the [Order] column.
            strqry = "SELECT A.[SalesId],A.[ItemId],A.[ItemCode],A.[ItemName],A.[Qty],A.[Rate],A.[Amount] FROM [tblSalesDetail] A INNER JOIN [tblCategory] B ON A.[CategoryId]=B.[CategoryId] WHERE A.[SalesId]=" + NOrderId + " AND B.[GroupId]=" + GrpId + " ORDER BY [Order]";
            dsInv = PobjClsRestaurant.ExecuteSelectQuery(strqry);
            foreach (DataRow drInv in dsInv.Tables[0].Rows)
            {
                nSlNo = nSlNo + 1;
                String SLNo = nSlNo.ToString("00") + "   ";
                string strItemName = drInv["ItemName"].ToString() + "                           ";
                // The name is padded with 27 spaces and then cut to 25 characters, so the quantity
                // column lines up. "Tea" prints as "Tea" plus 22 spaces, and longer names lose
                // everything past character 25.
                strItemName = strItemName.Substring(0, 25);
                string StrQty = drInv["Qty"].ToString() + "    ";
                // The quantity text is padded and cut to 4 characters, so "2" becomes "2   " and a
                // value shown as 12.000 prints as 12.0.
                StrQty = StrQty.Substring(0, 4);
                // TotalItems sums quantities, not rows: lines with Qty 2 and 1.5 give "Total Items
                // :3.5".
                TotalItems = TotalItems + Convert.ToDouble(drInv["Qty"]);

                String Sl = SLNo;
                String ItemName = strItemName;
                String Qty = StrQty;
                printFont = new Font("Arial", 8, FontStyle.Regular);
                // x is assigned inline to fixed columns 12, 40 and 225. Only the serial number
                // call moves y, so all three strings share one row.
                e.Graphics.DrawString(Sl, printFont, myBrush, x = 12, y += 20);
                e.Graphics.DrawString(ItemName, printFont, myBrush, x = 40, y);
                e.Graphics.DrawString(Qty, printFont, myBrush, x = 225, y);

            }

            printFont = new Font("Arial", 12, FontStyle.Regular);
            e.Graphics.DrawString(stringSep, printFont, myBrush, x = 10, y += 10);

            string Table = "";
            string Counter = "";

            // Reads the same sales row again only for Table and Counter. The last matching row
            // wins, and with no row both stay empty.
            strqry = "SELECT [SalesNo],[SalesDate],[SalesType],[CostCenterId],[CostCenter],[LedgerId],[Ledger],[TableId],[Table],[CounterId],[Counter],[PriceListId],[PriceList],[Amount],[Narration],[UserId],[Ready],[Processed],[Date],[Cancelled]  FROM [tblSales] WHERE [SalesId]=" + NOrderId + "";

            dsInv = PobjClsRestaurant.ExecuteSelectQuery(strqry);
            foreach (DataRow drInv in dsInv.Tables[0].Rows)
            {
                Table = drInv["Table"].ToString();
                Counter = "Counter :" + drInv["Counter"].ToString();
            }

            secondline = "Total Items :" + TotalItems.ToString();
            printFont = new Font("Arial", 10, FontStyle.Bold);
            e.Graphics.DrawString(secondline, printFont, myBrush, 150, y += 20);

            printFont = new Font("Arial", 8, FontStyle.Bold | FontStyle.Italic);
            e.Graphics.DrawString(sTextToPrint, printFont, myBrush, 10, y += 20);


            if (clsMain.KOTTable)
            {
                secondline = "Table :" + Table;
            }
            // When counters are shown, the Counter text is right-aligned to end at character 42 of
            // the same line.
            if (clsMain.KOTCounter)
            {
                secondline = secondline + "                                           ";
                // Padding first keeps Substring in range. For "Table :T5" (9 chars) and "Counter
                // :C1" (11 chars), 52 padded characters are cut to 31 and the counter is appended,
                // giving exactly 42.
                secondline = secondline.Substring(0, 42 - Counter.Length);
                secondline = secondline + Counter;
            }
            // The combined line is drawn only if at least one of the two options is on, so no
            // blank row is added otherwise.
            if (clsMain.KOTTable || clsMain.KOTCounter)
            {
                printFont = new Font("Arial", 8, FontStyle.Regular);
                e.Graphics.DrawString(secondline, printFont, myBrush, 10, y += 20);
            }
            if (clsMain.BottomLineSpacing > 0)
            {
                string tempdot = ".";
                // The loop bound is inclusive: a BottomLineSpacing of 3 draws 4 dots, each 20
                // units lower, adding blank paper at the end of the ticket.
                for (int FL = 0; FL <= clsMain.BottomLineSpacing; FL++)
                {
                    printFont = new Font("Arial", 8, FontStyle.Bold | FontStyle.Italic);
                    e.Graphics.DrawString(tempdot, printFont, myBrush, 10, y += 20);
                }
            }

        }


        /// <summary>
        /// Prints one ticket for the given order on the named printer through
        /// KOTprintDocument_PrintPage.
        /// </summary>
        private void NormalPOSKOTPrint(int OrderId, string PrinterName)
        {
            System.Drawing.Printing.PrintDocument POSKOTprintDocument = new System.Drawing.Printing.PrintDocument();
            POSKOTprintDocument.PrinterSettings.PrinterName = PrinterName;
            POSKOTprintDocument.PrinterSettings.DefaultPageSettings.Margins.Left = 0;
            POSKOTprintDocument.PrinterSettings.DefaultPageSettings.Margins.Top = 0;
            POSKOTprintDocument.PrinterSettings.DefaultPageSettings.Margins.Right = 0;
            POSKOTprintDocument.PrinterSettings.DefaultPageSettings.Margins.Bottom = 0;
            // PaperSize is in hundredths of an inch: 350 gives a 3.5 inch width and 8000 an 80
            // inch length, so the whole ticket fits on one long page.
            POSKOTprintDocument.DefaultPageSettings.PaperSize = new System.Drawing.Printing.PaperSize("Custom", 350, 80 * 100);
            POSKOTprintDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(KOTprintDocument_PrintPage);
            try
            {
                // NOrderId must be set before Print, because the page handler reads it while
                // printing. An InvalidPrinterException from an unknown printer name is caught and
                // ignored, so nothing prints and no message is shown.
                NOrderId = OrderId;
                POSKOTprintDocument.Print();
            }
            catch (System.Drawing.Printing.InvalidPrinterException)
            {
            }
        }


        /// <summary>
        /// Prints every detail line of sales row SalesId without a group filter. It reads Table and
        /// Counter from tblOrder by NOrderId, so both ids must be set.
        /// </summary>
        private void KOTprintDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            clsMain.PrintUnits(e);
            DataSet dsInv = new DataSet();

            string sTextToPrint = "";
            string secondline = "";

            string sTableLoc = "";
            string sOTypeLoc = "";
            String OrderNoLoc = "";
            String SodateLoc = "";
            String CostCenterLoc = "";

            clsRestaurant PobjClsRestaurant = new clsRestaurant();
            Font printFont = new Font("Arial", 9, System.Drawing.FontStyle.Bold);
            Brush myBrush = Brushes.Black;
            // y starts at 1 here, not 10, so this ticket begins nearer the top edge.
            float x = 10; float y = 1;
            PobjClsRestaurant.Flag = 112;


            string strqry = "SELECT [SalesNo],[AutoNumber],[SalesDate],[SalesType],[MOP],[Charge],[OrderId],[OrderNo],[LedgerId],[Ledger],[CostCenterId],[CostCenter],[RoomId],[RoomNo],[TableId],[Table],[CounterId],[Counter],[Type],[PriceListId],[PriceList],[GrossAmount],[Discount],[NetAmount],[TaxAmount],[Amount],[OtherExpense],[BillDiscount],[TotalAmount],[Narration],[UserId],[Date],[Cancelled],[Ready],[Processed] FROM [tblSales] WHERE [SalesId]=" + SalesId + "";
            dsInv = PobjClsRestaurant.ExecuteSelectQuery(strqry);
            // The header values are only captured here and drawn later. The last row wins, and
            // with no row the KOT number and date line prints as blank spacing.
            foreach (DataRow drInv in dsInv.Tables[0].Rows)
            {
                OrderNoLoc = "KOT No :" + drInv["SalesNo"].ToString();
                SodateLoc = "Date :" + DateTime.Now.ToString("dd-MMM-yyyy hh:mm tt");
                CostCenterLoc = "CostCenter : " + drInv["CostCenter"].ToString();
                sTableLoc = "Table : " + drInv["Table"].ToString();
                sOTypeLoc = drInv["Type"].ToString();
            }

            secondline = "                       KOT";
            String Temp = secondline;
            printFont = new Font("Arial", 12, System.Drawing.FontStyle.Bold);
            // The title is drawn at y = 2 and the empty line moves y to 22, so the token line,
            // added with only 1, lands at 23, just below.
            e.Graphics.DrawString(Temp, printFont, myBrush, 10, y += 1);
            printFont = new Font("Arial", 8, System.Drawing.FontStyle.Bold | FontStyle.Italic);

            e.Graphics.DrawString(sTextToPrint, printFont, myBrush, 10, y += 20);

            secondline = "-----------------------------------------------";
            String stringSep = secondline;
            String Tokenno = "";

            // The token number is read from the first line of Tocken.txt in the working directory
            // even when TokenActive is off, so a non-numeric first line throws
            // before anything else is drawn.
            StreamReader reader1 = new StreamReader("Tocken.txt");
            // An empty file makes ReadLine return null, which Convert.ToInt32 turns into 0.
            int Tokenno1 = Convert.ToInt32(reader1.ReadLine());
            reader1.Close();
            if (clsMain.TokenActive)
            {
                Tokenno = "Token No: " + Tokenno1.ToString();
                String TokenNoLoc = Tokenno;
                printFont = new Font("Arial", 12, FontStyle.Bold);
                e.Graphics.DrawString(TokenNoLoc, printFont, myBrush, 10, y += 1);
            }

            String firstline = OrderNoLoc + "           " + SodateLoc;
            printFont = new Font("Arial", 8, FontStyle.Regular);
            e.Graphics.DrawString(firstline, printFont, myBrush, 10, y += 20);

            if (clsMain.KOTTable)
            {
                String TableLoc1 = sTableLoc;
                printFont = new Font("Arial", 8, FontStyle.Regular);
                e.Graphics.DrawString(TableLoc1, printFont, myBrush, 10, y += 20);
            }

            secondline = "Order Type :" + sOTypeLoc;
            printFont = new Font("Arial", 7, FontStyle.Regular);
            e.Graphics.DrawString(secondline, printFont, myBrush, 10, y += 20);
            if (clsMain.KOTCostCenter)
            {
                secondline = CostCenterLoc;
                printFont = new Font("Arial", 8, FontStyle.Regular);
                e.Graphics.DrawString(secondline, printFont, myBrush, 10, y += 20);
            }
            printFont = new Font("Arial", 12, FontStyle.Regular);
            e.Graphics.DrawString(stringSep, printFont, myBrush, 10, y += 10);
            // The header is wider than in the split ticket, matching the 32-character name column
            // and the quantity column at x = 230.
            secondline = "SlNo Item                                                         Qty";

            printFont = new Font("Arial", 8, FontStyle.Regular);
            e.Graphics.DrawString(secondline, printFont, myBrush, 10, y += 20);

            printFont = new Font("Arial", 12, FontStyle.Regular);
            e.Graphics.DrawString(stringSep, printFont, myBrush, 10, y += 10);

            dsInv = PobjClsRestaurant.sp_ExecuteSelectQuery();

            int nSlNo = 0;
            double TotalItems = 0;

            strqry = "SELECT [SalesId],[ItemId],[ItemCode],[ItemName],[Qty],[Rate],[GrossAmount],[Discount] ,[NetAmount],[TaxPer],[TaxAmount],[Amount] FROM [tblSalesDetail] WHERE [SalesId]=" + SalesId + "";
            dsInv = PobjClsRestaurant.ExecuteSelectQuery(strqry);
            foreach (DataRow drInv in dsInv.Tables[0].Rows)
            {
                nSlNo = nSlNo + 1;
                String SLNo = nSlNo.ToString("00") + "   ";
                string strItemName = drInv["ItemName"].ToString() + "                               ";
                // The name is padded with 31 spaces and cut to 32 characters. A 40-character name
                // prints only its first 32, and a short name is filled out with spaces.
                strItemName = strItemName.Substring(0, 32);
                string StrQty = drInv["Qty"].ToString() + "    ";
                StrQty = StrQty.Substring(0, 4);
                // The total counts quantities, so two lines of 1 and 3 print "Total Items :4".
                TotalItems = TotalItems + Convert.ToDouble(drInv["Qty"]);

                String Sl = SLNo;
                String ItemName = strItemName;
                String Qty = StrQty;
                printFont = new Font("Arial", 8, FontStyle.Regular);
                e.Graphics.DrawString(Sl, printFont, myBrush, x = 12, y += 20);
                e.Graphics.DrawString(ItemName, printFont, myBrush, x = 40, y);
                e.Graphics.DrawString(Qty, printFont, myBrush, x = 230, y);

            }

            printFont = new Font("Arial", 12, FontStyle.Regular);
            e.Graphics.DrawString(stringSep, printFont, myBrush, x = 10, y += 10);

            string Table = "";
            string Counter = "";

            // Table and Counter come from tblOrder keyed by NOrderId, not from the sales row. If
            // no order row matches, Counter stays empty and the counter line prints blank.
            strqry = "SELECT [OrderNo],[OrderDate],[OrderType],[CostCenterId],[CostCenter],[RoomId],[Room],[LedgerId],[Ledger],[TableId],[Table],[CounterId],[Counter],[PriceListId],[PriceList],[Amount],[Narration],[UserId],[Priority],[Ready],[Processed],[Date],[Cancelled]  FROM [tblOrder] WHERE [OrderId]=" + NOrderId + "";

            dsInv = PobjClsRestaurant.ExecuteSelectQuery(strqry);
            foreach (DataRow drInv in dsInv.Tables[0].Rows)
            {
                Table = drInv["Table"].ToString();
                Counter = "Counter :" + drInv["Counter"].ToString();
            }

            secondline = "Total Items :" + TotalItems.ToString();
            printFont = new Font("Arial", 10, FontStyle.Bold);
            e.Graphics.DrawString(secondline, printFont, myBrush, 150, y += 20);


            printFont = new Font("Arial", 8, FontStyle.Bold | FontStyle.Italic);
            e.Graphics.DrawString(sTextToPrint, printFont, myBrush, 10, y += 20);
            // Unlike the split ticket, the counter gets its own line, and the table is printed
            // only near the top.
            if (clsMain.KOTCounter)
            {
                secondline = Counter;
                printFont = new Font("Arial", 8, FontStyle.Regular);
                e.Graphics.DrawString(secondline, printFont, myBrush, 10, y += 20);
            }
            if (clsMain.BottomLineSpacing > 0)
            {
                string tempdot = ".";
                for (int FL = 0; FL <= clsMain.BottomLineSpacing; FL++)
                {
                    printFont = new Font("Arial", 8, FontStyle.Bold | FontStyle.Italic);
                    e.Graphics.DrawString(tempdot, printFont, myBrush, 10, y += 20);
                }
            }
        }
        /// <summary>
        /// Checks run in a fixed order: closed company, permission, empty grid, then a missing KOT
        /// number. Each failing check shows a message and stops before any printing.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (clsMain.CompanyStatus == "Closed")
                {
                    MessageBox.Show("This Company Accounts are Closed !!!");
                    return;
                }

                // EditMode chooses which right is checked: "UPDATE" for an existing KOT and
                // "CREATE" for a new one.
                if (EditMode == true)
                {
                    if (clsMain.HasPermission("KOT", "UPDATE") == false)
                    {
                        MessageBox.Show("You have no permission to do this !!!");
                        return;
                    }
                }
                else
                {
                    if (clsMain.HasPermission("KOT", "CREATE") == false)
                    {
                        MessageBox.Show("You have no permission to do this !!!");
                        return;
                    }
                }
                if (dgv.Rows.Count <= 0)
                {
                    MessageBox.Show("There is no item !!!");
                    return;
                }
                // An empty KOT number shows a message and skips both the waiter panel and
                // printing.
                if (lblKOTNo.Text == "")
                {
                    MessageBox.Show("Required field is missing !!!");
                }
                
                else
                {
                    // With waiters enabled, this handler only shows the login panel and does not
                    // print itself.
                    if (clsMain.EnableWaiter == true)
                    {
                        gpxWaiterLogin.Visible = true;
                        gpxWaiterLogin.BringToFront();
                    }
                    else
                    {
                        KOtPrint();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the checks or from KOtPrint is shown to the user as its
                // message instead of propagating.
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
    }
}
