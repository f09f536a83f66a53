/*
 * Builds kitchen order tickets (KOTs) and prints them, and renumbers clashing order numbers among
 * recent orders. To print, SplitMultyPrint or SplitPrint sets up a PrintDocument on a narrow
 * custom page and stores the order id (and the printer or group) in form fields. It then calls
 * Print, which raises the attached PrintPage handler. SplitPrintMultyDocument_PrintPage reads
 * those fields, queries the order header, items and table status through clsRestaurant, and draws
 * the ticket top to bottom by moving a shared vertical position. OrderNoExists is separate and
 * works only on tblOrder rows.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Restaurant.Class ;

namespace Restaurant
{
    public partial class frmKOT : Form 
    {
        /// <summary>
        /// Fetches the five newest orders (row 0 is the newest) and raises the number of a newer
        /// row when it equals an older one, in the database and in memory. Example, with column 2
        /// holding 12, 11, 11, 10, 9: at i=2 the value 11 matches row 1, so row 1 becomes 12. Then
        /// at i=1 that 12 matches row 0, so row 0 becomes 13, giving 13, 12, 11, 10, 9.
        /// </summary>
        public void OrderNoExists()
        {
            DataSet dsData = new DataSet();
            string query="";
            string qry = "SELECT TOP 5 *FROM tblOrder ORDER BY OrderId DESC";
            DataSet tsData = new DataSet();
            // Column index 2 is read as the order number and index 0 as OrderId, so the positional
            // layout of SELECT * matters here.
            tsData = obj.ExecuteSelectQuery(qry);
            // The outer loop walks from the oldest row to the second newest. With fewer than two
            // rows it does not run at all, and the same holds for an empty table, where the start
            // is -1.
            for(int i=tsData.Tables[0].Rows.Count-1;i>0;i--)
            {
                for(int j=i-1;j>=0;j--)
                {
                    // Rows are compared as strings, but the bump below uses Convert.ToInt32, so
                    // the value must be numeric or the conversion throws.
                    if(tsData.Tables[0].Rows[i][2].ToString() == tsData.Tables[0].Rows[j][2].ToString())
                    {
                        // OrderNo and AutoNumber are both set to one more than the matched value,
                        // and only the newer row (j) changes.
                        query = "update tblOrder Set OrderNo= '" + (Convert.ToInt32(tsData.Tables[0].Rows[j][2]) + 1) + "',AutoNumber= '" + (Convert.ToInt32(tsData.Tables[0].Rows[j][2]) + 1) + "' Where OrderId= " + tsData.Tables[0].Rows[j][0].ToString() + "";
                        obj.ExecuteQuery(query);
                        // The bumped value is written back into the in-memory row, so later
                        // comparisons in this loop see the new number and can chain further bumps
                        // upward.
                        tsData.Tables[0].Rows[j][2] = (Convert.ToInt32(tsData.Tables[0].Rows[j][2]) + 1).ToString();
                        tsData.AcceptChanges();
                    }
                }
            }

        }

        /// <summary>
        /// Prints one ticket for an order on the named printer; the page handler draws only the
        /// items whose category is routed to that printer.
        /// </summary>
        public void SplitMultyPrint(int OrdId,string PrinterName)
        {
            PrintDocument pd = new PrintDocument();
            pd.PrinterSettings.PrinterName = PrinterName;

            // All four margins are zeroed so the fixed drawing coordinates in the handler start at
            // the page edge.
            pd.PrinterSettings.DefaultPageSettings.Margins.Left = 0;
            pd.PrinterSettings.DefaultPageSettings.Margins.Top = 0;
            pd.PrinterSettings.DefaultPageSettings.Margins.Right = 0;
            pd.PrinterSettings.DefaultPageSettings.Margins.Bottom = 0;

            //Page Size For KOT
            pd.DefaultPageSettings.PaperSize = new PaperSize("Custom", 350, 8000);
            // PaperSize takes hundredths of an inch, so the page is 3.5 inches wide and 80 inches
            // long, which leaves room for long tickets on a single page.
            pd.PrintPage += new PrintPageEventHandler(SplitPrintMultyDocument_PrintPage);
            try
            {
                if (PrinterName == "")
                {
                    // The handler reads Printer to filter items by category, so it must be set
                    // before Print is called.
                    Printer = "";
                }
                else
                {
                    Printer = PrinterName;
                }
                // NOrderId is the only way the handler learns which order to draw, so it is
                // assigned just before Print.
                NOrderId = OrdId;
                // Print raises PrintPage. The handler never sets HasMorePages, so exactly one page
                // is produced.
                pd.Print();

            }
            catch (InvalidPrinterException ex)
            {
            }
            finally
            {
                // An InvalidPrinterException is swallowed, so a bad printer name ends the call
                // without a ticket or an error, and the document is disposed either way.
                pd.Dispose();
            }

        }

        /// <summary>
        /// Draws the ticket by advancing the float height. A call written as height = height + N
        /// moves down N units before drawing, while a call that passes plain height draws on the
        /// same line as the one before it.
        /// </summary>
        private void SplitPrintMultyDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            Restaurant.Class.clsMain.PrintUnits(e);
            DataSet dsInfo = new DataSet();
            string str = "";
            string Head = "";
            string strL1Add = "";
            string strL2Add = "";
            string space = "                                          ";
            string s = "";
            int blank = 70;
            int NoofItems = 0;
            int i = 0;
            int j=0;
            clsRestaurant obj = new clsRestaurant();
            System.Drawing.Font printFont = new System.Drawing.Font("Arial", 9, FontStyle.Bold);
            Brush brush = Brushes.Black;
            float height = 10.0F;
            string strTableId = "";
            string strOrdType = "";
            string strPAX = "";
            float lnxpos = 10.0F;
            string strTable = "";
            string strCounter = "";
            int tableId = 0;
            string CompLocPhn = "";
            string DateTime = "";
            // The heading is padded with leading spaces to roughly centre it, because every line
            // starts at the same x position.
            Head = "                       KOT";
            str = Head;
            printFont = new System.Drawing.Font("Arial", 12, FontStyle.Bold);
            e.Graphics.DrawString(str, printFont, brush, lnxpos, height = height + 20.0F);


            //Address
            printFont = new System.Drawing.Font("Arial", 8, FontStyle.Bold | FontStyle.Italic);
            e.Graphics.DrawString(CompLocPhn, printFont, brush, lnxpos, height = height + 20.0F);
            //Edit
            string Edit;
            // EditMode is read from the form, so a ticket for an edited order carries an extra
            // bold EDITED line under the address.
            if (EditMode)
            {
                Edit = "EDITED";
                printFont = new System.Drawing.Font("Arial", 12, FontStyle.Bold);
                e.Graphics.DrawString(Edit, printFont, brush, lnxpos, height = height + 20.0F);
            }

            string str2 = "-----------------------------------------------";
            // The flag value is set on this local clsRestaurant instance before any query runs.
            obj.Flag = 112;
            string qry = "SELECT [OrderNo],[OrderDate],[OrderType],[CostCenterId],[CostCenter],[RoomId],[Room],[LedgerId],[Ledger],[TableId],[Table],[CounterId],[Counter],[Type],[PriceListId],[PriceList],[Amount],[Narration],[UserId],[Priority],[Ready],[Processed],[Date],[Cancelled],[WaiterId],[WaiterName],[PAX]  FROM [tblOrder] WHERE [OrderId]=" + NOrderId + "";
            dsInfo = obj.ExecuteSelectQuery(qry);
            foreach (DataRow dr in dsInfo.Tables[0].Rows)
            {
                //Order Details
                string KOTNo = "KOT No :" + dr["OrderNo"].ToString();
                // The printed time is the current clock time at printing, not the stored
                // OrderDate.
                string orderDateTime = "Date :" + System.DateTime.Now.ToString("dd-MMM-yyyy hh:mm tt");
                // Type, PAX and TableId are kept in outer variables for use after the loop. If the
                // query returns no rows they stay empty or zero, and the ticket still prints.
                strOrdType = dr["Type"].ToString();
                strPAX = dr["PAX"].ToString();
                // TableId goes through ToString and Convert.ToInt32, so a non-numeric value throws
                // here and stops the page.
                tableId = Convert.ToInt32(dr["TableId"].ToString());
                str = KOTNo + "           " + orderDateTime;
                printFont = new System.Drawing.Font("Arial", 8, FontStyle.Regular);
                e.Graphics.DrawString(str, printFont, brush, lnxpos, height = height + 20.0F);

                // The cost centre line appears only when clsMain.KOTCostCenter is on; likewise the
                // waiter line depends on clsMain.WaiterName, and clsMain.ShowWaiterName supplies
                // its label.
                if (clsMain.KOTCostCenter == true)
                {
                    string CostCenter = "CostCenter : " + dr["CostCenter"].ToString();
                    Head = CostCenter;
                    printFont = new System.Drawing.Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString(Head, printFont, brush, lnxpos, height = height + 20.0F);
                }
                if (clsMain.WaiterName == true)
                {
                    string name = clsMain.ShowWaiterName + " : " + dr["WaiterName"].ToString();
                    Head = name;
                    printFont = new System.Drawing.Font("Arial", 7, FontStyle.Regular);
                    e.Graphics.DrawString(Head, printFont, brush, lnxpos, height = height + 20.0F);
                }

            }

            // The order type line is always drawn, using the Type of the last header row read.
            Head = "Order Type :" + strOrdType;
            printFont = new System.Drawing.Font("Arial", 7, FontStyle.Regular);
            e.Graphics.DrawString(Head, printFont, brush, lnxpos, height = height + 20.0F);

            if (clsMain.KOTPax == true)
            {
                Head = "PAX :" + strPAX;
                printFont = new System.Drawing.Font("Arial", 7, FontStyle.Regular);
                e.Graphics.DrawString(Head, printFont, brush, lnxpos, height = height + 20.0F);
            }

            // A table id of 0 is treated as having no table, which skips the running-order check.
            if (tableId != 0)
            {
                // Any other unprocessed order on the same table, excluding this one, marks this
                // ticket as RUNNING ORDER, meaning the table already has an open order.
                qry = "select [Table] from tblOrder where Processed='false' AND [TableId]=" + tableId + " AND [OrderId]<>" + NOrderId + "";
                dsInfo = obj.ExecuteSelectQuery(qry);
                if (dsInfo.Tables[0].Rows.Count > 0)
                {
                    Head = "RUNNING ORDER";
                    printFont = new System.Drawing.Font("Arial", 9, FontStyle.Bold);
                    e.Graphics.DrawString(Head, printFont, brush, lnxpos, height = height + 20.0F);
                }

            }

            //Seperator
            printFont = new System.Drawing.Font("Arial", 12, FontStyle.Regular);
            // Separators advance by only 10 so the dashed line sits close to the text around it.
            e.Graphics.DrawString(str2, printFont, brush, lnxpos, height = height + 10.0F);

            Head = "SlNo Item                                               Qty";
            printFont = new System.Drawing.Font("Arial", 8, FontStyle.Regular);
            e.Graphics.DrawString(Head, printFont, brush, lnxpos, height = height + 20.0F);

            //Seperator
            printFont = new System.Drawing.Font("Arial", 12, FontStyle.Regular);
            e.Graphics.DrawString(str2, printFont, brush, lnxpos, height = height + 10.0F);

            printFont = new System.Drawing.Font("Arial", 8, FontStyle.Regular);

            int cntr = 0;
            double ttlQty = 0;
            // When Printer1 is empty, items are limited to categories whose KOTPrinter equals
            // Printer, with single quotes doubled for the SQL literal. Otherwise only categories
            // marked 'No' are taken. Both queries sort by the detail [Order] column.
            if (Printer1 == "")
            {
                qry = "SELECT A.[OrderId],A.[ItemId],A.[ItemCode],A.[ItemName],A.[Qty],A.[Rate],A.[Amount],A.[Narration],A.[LocalLanguage],A.[LocalLanguage1] FROM [tblOrderDetail] A INNER JOIN [tblCategory] B ON A.[CategoryId]=B.[CategoryId] WHERE A.[OrderId]=" + NOrderId + " AND B.[KOTPrinter]='" + ("" + Printer).Replace("'", "''") + "' ORDER BY [Order]";
            }
            else
            {
                qry = "SELECT A.[OrderId],A.[ItemId],A.[ItemCode],A.[ItemName],A.[Narration],A.[Qty],A.[Rate],A.[Amount],A.[LocalLanguage],A.[LocalLanguage1] FROM [tblOrderDetail] A INNER JOIN [tblCategory] B ON A.[CategoryId]=B.[CategoryId] WHERE A.[OrderId]=" + NOrderId + " AND B.[KOTPrinter]='No' ORDER BY [Order]";
            }

            // Items are read by column name, so the different column order in the two queries does
            // not affect the loop.
            dsInfo = obj.ExecuteSelectQuery(qry);
            foreach (DataRow dr in dsInfo.Tables[0].Rows)
            {
                cntr++;
                // The serial is formatted to two digits: the first item prints as "01" and the
                // tenth as "10".
                strL1Add = cntr.ToString("00") + "   ";
                str = dr["ItemName"].ToString();
                strL2Add = dr["LocalLanguage"].ToString();
                string strL3Add = dr["LocalLanguage1"].ToString();
                //Narration
                string narrtn = dr["Narration"].ToString();
                // The narration value "Nil" is treated as no narration, so no narration line is
                // drawn for it.
                if (narrtn == "Nil")
                {
                    narrtn = "";
                }
                // Qty is padded with four spaces and cut to four characters, so every quantity
                // takes the same width. For example, 2 gives "2   " and 12.5 gives "12.5", while
                // 1.500 is cut to "1.50".
                string strBal = dr["Qty"].ToString() + "    ";
                strBal = strBal.Substring(0, 4);
                // The total adds the real numeric Qty, not the cut text, so footer totals keep
                // full precision.
                ttlQty = ttlQty + Convert.ToDouble(dr["Qty"]);
                string slno = strL1Add;
                string itmname = str;
                string qty = strBal;
                string local = strL2Add;
                string local1 = strL3Add;
                string lblarNarrtn = narrtn;
                // Item names and local-language text use the configurable clsMain.ItemKOTPrintSize
                // font, while serials, quantities and narration keep the 8-point font.
                ItemPrintSize = clsMain.ItemKOTPrintSize;
                System.Drawing.Font printFonts = new System.Drawing.Font("Arial", ItemPrintSize, FontStyle.Regular);
                if (clsMain.ShowDescription == true)
                {
                    // The item's description replaces strL2Add, and the last matching row wins. A
                    // non-empty description is wrapped in parentheses, and no match clears it. The
                    // local variable, copied earlier, still holds the LocalLanguage text.
                    DataSet tsData = new DataSet();
                    qry = "SELECT [Description] FROM [tblItem] WHERE [ItemId]=" + dr["ItemId"].ToString() + "";
                    tsData = obj.ExecuteSelectQuery(qry);
                    if (tsData.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow dr1 in tsData.Tables[0].Rows)
                        {
                            strL2Add = dr1["Description"].ToString();
                        }

                        if (strL2Add != "")
                        {
                            strL2Add = "(" + strL2Add + ")";
                        }

                    }
                    else
                    {
                        strL2Add = "";
                    }

                }

                if (clsMain.ShowDescription == true)
                {
                    string itmCode = strL2Add;
                    // This branch runs only when a description was found. It prints the item as
                    // the other branches do, then adds the description on its own line or lines at
                    // the left edge.
                    if (strL2Add != "")
                    {
                        lnxpos = 12.0F;
                        // Each item starts by moving down one line and drawing the serial at x=12.
                        // The item text at x=40 is then drawn on that same line.
                        e.Graphics.DrawString(slno, printFont, brush, lnxpos, height = height + 20.0F);
                        if (clsMain.LocalLanguage == true)
                        {
                            lnxpos = 40.0F;
                            e.Graphics.DrawString(local, printFonts, brush, lnxpos, height);
                            // With local language on, the first local text sits beside the serial
                            // and the second goes on the next line.
                            lnxpos = 40.0F; e.Graphics.DrawString(local1, printFonts, brush, lnxpos, height = height + 20.0F);
                            if (clsMain.NarrationActive == true)
                            {
                                if (lblarNarrtn != "")
                                {
                                    lnxpos = 40.0F;
                                    e.Graphics.DrawString(lblarNarrtn, printFont, brush, lnxpos, height = height + 20.0F);
                                }
                            }
                        }
                        else
                        {
                            // Names over 35 characters wrap after 34. A 40-character name gives
                            // itmlen 6, so characters 0 to 33 print beside the serial and
                            // characters 34 to 39 on the next line. A name of exactly 35
                            // characters does not wrap.
                            if (itmname.Length > 35)
                            {
                                int itmlen = itmname.Length - 34;
                                string forstr = itmname.Substring(0, 34);
                                string aftstr = itmname.Substring(34, itmlen);
                                lnxpos = 40.0F;
                                e.Graphics.DrawString(forstr, printFonts, brush, lnxpos, height);
                                lnxpos = 40.0F; e.Graphics.DrawString(aftstr, printFonts, brush, lnxpos, height = height + 20.0F);
                            }
                            else
                            {
                                lnxpos = 40.0F;
                                e.Graphics.DrawString(itmname, printFonts, brush, lnxpos, height);
                            }
                            if (clsMain.NarrationActive == true)
                            {
                                if (lblarNarrtn != "")
                                {
                                    lnxpos = 40.0F;
                                    e.Graphics.DrawString(lblarNarrtn, printFont, brush, lnxpos, height = height + 20.0F);
                                }
                            }
                        }
                        // The quantity is drawn at x=220 on the current height. After a wrap, a
                        // local-language second line or a narration, that is the last line drawn
                        // rather than the serial's line.
                        lnxpos = 220.0F;
                        e.Graphics.DrawString(qty, printFont, brush, lnxpos, height);
                        // Descriptions over 56 characters split after 55 into two lines at x=12.
                        // For example, 60 characters give lines of 55 and 5 characters.
                        if (itmCode.Length > 56)
                        {
                            int itmlen = itmCode.Length - 55;
                            string forstr = itmCode.Substring(0, 55);
                            string aftstr = itmCode.Substring(55, itmlen);
                            lnxpos = 12.0F;
                            e.Graphics.DrawString(forstr, printFont, brush, lnxpos, height = height + 20.0F);
                            lnxpos = 12.0F;
                            e.Graphics.DrawString(aftstr, printFont, brush, lnxpos, height = height + 20.0F);
                        }
                        else
                        {
                            lnxpos = 12.0F;

                            e.Graphics.DrawString(itmCode, printFont, brush, lnxpos, height = height + 20.0F);
                        }
                    }
                    else
                    {
                        // This branch handles ShowDescription being on with no description found,
                        // and the layout is the same as when the option is off.
                        lnxpos = 12.0F;
                        e.Graphics.DrawString(slno, printFont, brush, lnxpos, height = height + 20.0F);
                        if (clsMain.LocalLanguage == true)
                        {
                            lnxpos = 40.0F;
                            e.Graphics.DrawString(local, printFonts, brush, lnxpos, height = height);
                            lnxpos = 40.0F;
                            e.Graphics.DrawString(local1, printFonts, brush, lnxpos, height = height + 20.0F);
                            if (clsMain.NarrationActive == true)
                            {
                                if (lblarNarrtn != "")
                                {
                                    lnxpos = 40.0F;
                                    e.Graphics.DrawString(lblarNarrtn, printFont, brush, lnxpos, height = height + 20.0F);
                                }
                            }
                        }
                        else
                        {
                            if (itmname.Length > 35)
                            {
                                int itmlen = itmname.Length - 34;
                                string forstr = itmname.Substring(0, 34);
                                string aftstr = itmname.Substring(34, itmlen);
                                lnxpos = 40.0F;
                                e.Graphics.DrawString(forstr, printFonts, brush, lnxpos, height = height);
                                lnxpos = 40.0F;
                                e.Graphics.DrawString(aftstr, printFonts, brush, lnxpos, height = height + 20.0F);
                            }
                            else
                            {
                                lnxpos = 40.0F;
                                e.Graphics.DrawString(itmname, printFonts, brush, lnxpos, height);
                            }
                            if (clsMain.NarrationActive == true)
                            {
                                if (lblarNarrtn != "")
                                {
                                    lnxpos = 40.0F;
                                    e.Graphics.DrawString(lblarNarrtn, printFont, brush, lnxpos, height = height + 20.0F);
                                }
                            }
                        }
                        lnxpos = 220.0F;
                        e.Graphics.DrawString(qty, printFont, brush, lnxpos, height);
                    }
                }
                else
                {
                    // When ShowDescription is off, only the serial, the item text, the optional
                    // local-language lines, the narration and the quantity are drawn.
                    lnxpos = 12.0F;
                    e.Graphics.DrawString(slno, printFont, brush, lnxpos, height = height + 20.0F);
                    if (clsMain.LocalLanguage == true)
                    {
                        lnxpos = 40.0F;
                        e.Graphics.DrawString(local, printFonts, brush, lnxpos, height);
                        lnxpos = 40.0F;
                        e.Graphics.DrawString(local1, printFonts, brush, lnxpos, height = height + 20.0F);
                        if (clsMain.NarrationActive == true)
                        {
                            if (lblarNarrtn != "")
                            {
                                lnxpos = 40.0F;
                                e.Graphics.DrawString(lblarNarrtn, printFont, brush, lnxpos, height = height + 20.0F);
                            }
                        }
                    }
                    else
                    {
                        if (itmname.Length > 35)
                        {
                            int itmlen = itmname.Length - 34;
                            string forstr = itmname.Substring(0, 34);
                            string aftstr = itmname.Substring(34, itmlen);
                            lnxpos = 40.0F;
                            e.Graphics.DrawString(forstr, printFonts, brush, lnxpos, height);
                            lnxpos = 40.0F;
                            e.Graphics.DrawString(aftstr, printFonts, brush, lnxpos, height = height + 20.0F);
                        }
                        else
                        {
                            lnxpos = 40.0F;
                            e.Graphics.DrawString(itmname, printFonts, brush, lnxpos, height);
                        }
                        if (clsMain.NarrationActive == true)
                        {
                            if (lblarNarrtn != "")
                            {
                                lnxpos = 40.0F;
                                e.Graphics.DrawString(lblarNarrtn, printFont, brush, lnxpos, height = height + 20.0F);
                            }
                        }
                    }
                    lnxpos = 220.0F;
                    e.Graphics.DrawString(qty, printFont, brush, lnxpos, height);
                }

            }

            printFont = new System.Drawing.Font("Arial", 12, FontStyle.Regular);
            e.Graphics.DrawString(str2, printFont, brush, 10.0F, height = height + 10.0F);

            // The order header is read again for Table and Counter. If there are several rows the
            // last one wins, and if there are none both stay as their defaults.
            qry = "SELECT [OrderNo],[OrderDate],[OrderType],[CostCenterId],[CostCenter],[RoomId],[Room],[LedgerId],[Ledger],[TableId],[Table],[CounterId],[Counter],[PriceListId],[PriceList],[Amount],[Narration],[UserId],[Priority],[Ready],[Processed],[Date],[Cancelled]  FROM [tblOrder] WHERE [OrderId]=" + NOrderId + "";
            dsInfo = obj.ExecuteSelectQuery(qry);
            foreach (DataRow dr in dsInfo.Tables[0].Rows)
            {
                strTable = dr["Table"].ToString();
                strCounter = "Counter :" + dr["Counter"].ToString();
            }

            // The total is the sum of the quantities, not the number of item lines. Items with
            // quantities 2 and 3 print as "Total Items :5".
            Head = "Total Items :" + ttlQty.ToString();
            printFont = new System.Drawing.Font("Arial", 10, FontStyle.Bold);
            e.Graphics.DrawString(Head, printFont, brush, 150.0F, height = height + 20.0F);

            //Address
            printFont = new System.Drawing.Font("Arial", 8, FontStyle.Bold | FontStyle.Italic);
            e.Graphics.DrawString(CompLocPhn, printFont, brush, 10.0F, height = height + 20.0F);
            // Head is set to the table text only when KOTTable is on. Otherwise it keeps the value
            // it was last given.
            if (clsMain.KOTTable == true)
            {
                Head = "Table :" + strTable;
            }

            if (clsMain.KOTCounter == true)
            {
                // The counter text is right-aligned to end at character 42. Head is padded with
                // spaces, cut to 42 minus the counter's length, and the counter is appended. For
                // example, "Table :T1" with "Counter :C1" (11 characters) is cut to 31 characters,
                // giving a 42-character line.
                Head = Head + "                                           ";
                Head = Head.Substring(0, 42 - strCounter.Length);
                Head = Head + strCounter;
            }

            // The single | evaluates both flags, which has no side effects here, and draws the
            // line if either option is on.
            if (clsMain.KOTTable == true | clsMain.KOTCounter == true)
            {
                printFont = new System.Drawing.Font("Arial", 8, FontStyle.Regular);
                e.Graphics.DrawString(Head, printFont, brush, 10.0F, height = height + 20.0F);
            }


        }

        /// <summary>
        /// Prints a ticket in the same way as SplitMultyPrint, but attaches
        /// SplitprintDocument_PrintPage and passes a group id through the GrpId field instead of a
        /// printer.
        /// </summary>
        public void SplitPrint(int OrdId, string PrinterName, string Grp)
        {
            PrintDocument pd = new PrintDocument();
            pd.PrinterSettings.PrinterName = PrinterName;

            pd.PrinterSettings.DefaultPageSettings.Margins.Left = 0;
            pd.PrinterSettings.DefaultPageSettings.Margins.Top = 0;
            pd.PrinterSettings.DefaultPageSettings.Margins.Right = 0;
            pd.PrinterSettings.DefaultPageSettings.Margins.Bottom = 0;

            //Page Size For KOT
            pd.DefaultPageSettings.PaperSize = new PaperSize("Custom", 350, 8000);
            pd.PrintPage += new PrintPageEventHandler(SplitprintDocument_PrintPage);
            try
            {

                // Grp is converted before Print. A null Grp gives 0, while non-numeric text throws
                // FormatException, which the InvalidPrinterException catch does not handle, so it
                // leaves the method after the document is disposed.
                GrpId = Convert.ToInt32(Grp);
                NOrderId = OrdId;
                // GrpId and NOrderId must both be set before Print, because the page handler reads
                // them from these fields.
                pd.Print();

            }
            catch (InvalidPrinterException ex)
            {
            }
            finally
            {
                pd.Dispose();
            }

        }
    }
}
