/*
 * Prints kitchen order tickets for the order held in the form's NOrderId field by drawing text
 * line by line on one very tall page. Each PrintPage handler reads the order header from tblOrder,
 * draws a title and header block, then a numbered item list from tblOrderDetail with a quantity
 * column and a Total Items sum, then a footer. SplitMultyPrint and SplitPrint store the order id,
 * and the Printer or GrpId value, in form fields before calling Print, because their PrintPage
 * handlers read those fields rather than parameters. The full-ticket handler adds customer, biller
 * and item description lines, while the split handlers print only items whose category matches a
 * KOT printer or a group. A button handler moves the grid selection down one row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;

using Restaurant.Class;
using System.Windows.Forms;


namespace Restaurant
{
    public partial class frmKOTPOS : Form
    {
        #region "Events"

        /// <summary>
        /// Draws the whole KOT for NOrderId. FontPos is the running vertical position: it starts at
        /// 10 and each DrawString call advances it inside its own argument before drawing, so lines
        /// stack downward. For example the title lands at 30, the blank italic line at 50 and the
        /// number/date line at 70. Optional lines that are switched off take no space.
        /// </summary>
        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Runs before any drawing, so whatever it applies to e is in effect for every line
            // drawn below.
            clsMain.PrintUnits(e);
            DataSet dtSet = new DataSet();
            string Tot = "";

            string HeaderLine1 = "";
            string HeaderLine2 = "";
            string HeaderLine3 = "";
            string HeaderLine4 = "";
            string HeaderLine5 = "";
            string HeaderLine6 = "                                          ";
            string Footerline1 = "";
            string Footerline2 = "                               ";
            string Footerline3 = "                             ";
            int FooterY = 70;

            int i = 0;

            int J = 0;
            float xVal = 0;

            string strVoucherNo = "";
            string strDate = "";
            string strTable = "";
            string strCounter = "";
            string strCostCenter = "";
            string strWaiter = "";
            string strBiller = "";
            string strCustomer = ""; 
            string strPhone = "";
            string strMob = "";
            // Replaced by the split address lines before it is read, because the address loop only
            // runs inside the block that first finds a ledger row.
            string[] Add = new string[500];
            string strNarration="";

            string strOderType = "";
             // Stays 0 when no order row is found; 0 selects the placeholder biller text further
             // down instead of a user lookup.
             int intOderUserId=0;
            string strUserName="";
            // Kept as raw text and appended directly into the ledger query, so it must hold a
            // numeric id for that query to be valid.
            string strLedgerId="";

            string Line1 = "-------------------------------------------------";

            clsRestaurant cls = new clsRestaurant();
            Font prnFont = new Font("Arial", 9, FontStyle.Bold);
            Brush fntBrush = Brushes.Black;
            float FontPos = 10;
            float FntPos1=10;
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Far;


            cls.Flag = 112;
            string str;

         

            // If no row matches, every header string stays empty and the ticket still prints with
            // empty labels; if several rows match, the last one wins because each pass overwrites.
            str = "SELECT [OrderNo],[OrderDate],[OrderType],[CostCenterId],[CostCenter],[RoomId],[Room],[LedgerId],[Ledger],[TableId],[Table],[CounterId],[Counter],[PriceListId],[PriceList],[Amount],[Narration],[UserId],[Priority],[Ready],[Processed],[Date],[Cancelled],[WaiterId],[WaiterName],[Type]  FROM [tblOrder] WHERE [OrderId]=" + this.NOrderId;
                dtSet = cls.ExecuteSelectQuery(str);
                foreach (DataRow dr in dtSet.Tables[0].Rows)
                {
                    strVoucherNo = "KOT No :" + dr["OrderNo"].ToString();
                    // The printed date is the moment of printing, not the stored OrderDate.
                    strDate = "Date :" + DateTime.Now.ToString("dd-MMM-yyyy hh:mm tt");
                    strTable = "Table No :" + dr["Table"].ToString();
                    strCounter = "Counter :" + dr["Counter"].ToString();
                    strCostCenter = "CostCenter : " + dr["CostCenter"].ToString();
                    strWaiter = "Waiter : " + dr["WaiterName"].ToString();
                    strNarration = "Narration : " + dr["Narration"].ToString();
                    strLedgerId = dr["LedgerId"].ToString();

                    strOderType = dr["Type"].ToString();
                    // Goes through ToString then Convert.ToInt32, so an empty or non-numeric
                    // UserId throws a FormatException out of the print handler.
                    intOderUserId = Convert.ToInt32(dr["UserId"].ToString());
                }
                      
            
           
            Line1 = "-----------------------------------------------";
            HeaderLine2 = "                       KOT";
            prnFont = new Font("Arial", 12, FontStyle.Bold);
           // Leading spaces in the text roughly centre the title on the narrow roll.
           e.Graphics.DrawString( HeaderLine2, prnFont, fntBrush, 10, FontPos = FontPos + 20);

            prnFont = new Font("Arial", 8, FontStyle.Bold | FontStyle.Italic);
            // HeaderLine1 is empty here, so this call only leaves a blank 20-unit gap below the
            // title.
            e.Graphics.DrawString( HeaderLine1, prnFont, fntBrush, 10, FontPos = FontPos + 20);

            Line1 = "-----------------------------------------------";
             // Puts the ticket number and the print time on a single line, separated by a fixed
             // run of spaces.
             HeaderLine2 = strVoucherNo  + "           " + strDate;
            prnFont = new Font("Arial", 8, FontStyle.Regular);
            
            e.Graphics.DrawString( HeaderLine2, prnFont, fntBrush, 10, FontPos = FontPos + 20);

            // Each clsMain flag below decides whether its line appears; a skipped line leaves
            // FontPos unchanged, so the lines after it move up.
            if (clsMain.KOTCostCenter)
            {
                HeaderLine2 = strCostCenter;
                prnFont = new Font("Arial", 8, FontStyle.Regular);
                e.Graphics.DrawString( HeaderLine2, prnFont, fntBrush, 10, FontPos = FontPos + 20);
            }
            if (clsMain.WaiterName)
            {
                HeaderLine2 = strWaiter;
                prnFont = new Font("Arial", 7, FontStyle.Regular);
                e.Graphics.DrawString(HeaderLine2, prnFont, fntBrush, 10, FontPos = FontPos + 20);
            }
            HeaderLine2 = "Order Type :" + strOderType;
            prnFont = new Font("Arial", 7, FontStyle.Regular);
            e.Graphics.DrawString( HeaderLine2, prnFont, fntBrush, 10, FontPos = FontPos + 20);
            if (clsMain.KOTTable)
            {
                HeaderLine2 = strTable;
                prnFont = new Font("Arial", 7, FontStyle.Regular);
                e.Graphics.DrawString( HeaderLine2, prnFont, fntBrush, 10, FontPos = FontPos + 20);
            }

            if (clsMain.KOTBiller)
            {
                // A zero UserId prints a fixed placeholder instead of querying tblUser.
                if (intOderUserId != 0)
                {
                    DataSet Dss = new DataSet();
                    string SqlStr = "SELECT UserName FROM tblUser WHERE UserId=" + intOderUserId;
                    Dss = cls.ExecuteSelectQuery(SqlStr);
                    // If no user row matches, strUserName stays empty and the line prints as just
                    // "Biller: ".
                    foreach (DataRow drr in Dss.Tables[0].Rows)
                    {
                        strUserName = drr["UserName"].ToString();

                    }
                    strBiller = "Biller: " + strUserName;

                    prnFont = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString(strBiller, prnFont, fntBrush, 10, FontPos = FontPos + 20);
                }
                else
                {
                    strBiller = "Biller: <Biller>";
                    prnFont = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString(strBiller, prnFont, fntBrush, 10, FontPos = FontPos + 20);
                }
            }
            // The customer block is reset and rebuilt from tblLedger using the order's LedgerId.
            if (clsMain.KOTCustomer)
            {

                strCustomer = "";
                strPhone = "";
                strMob = "";
                
                if (strCustomer != "<CUSTOMER>")
                {

                    DataSet Dss = new DataSet();

                     str = "SELECT [LedgerId],[LedgerName],[Address],[PhoneNo],[MobileNo] FROM [tblLedger] where  [LedgerId]=" + strLedgerId;
                    Dss = cls.ExecuteSelectQuery(str);
                    // Nothing of the customer block is drawn when the ledger row is missing, and
                    // FontPos does not move.
                    if (Dss.Tables[0].Rows.Count>0)
                    {
                   

                    foreach (DataRow dr in Dss.Tables[0].Rows)
                    {
                        strCustomer = "Customer : " + dr["LedgerName"].ToString();
                        // Splits the stored address on newline characters so that each part prints
                        // on its own line.
                        Add = dr["Address"].ToString().Split('\n');
                        strPhone = "Phone : " + dr["PhoneNo"].ToString();
                        strMob = "Mob : " + dr["MobileNo"].ToString();

                    }
                        
                    HeaderLine2 = strCustomer;
                    prnFont = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString( HeaderLine2, prnFont, fntBrush, 10, FontPos = FontPos + 20);

                    // Address lines are indented to x=50 and spaced only 15 units apart, tighter
                    // than the 20 used for other header lines.
                    foreach (var item in Add)
                    {
                        HeaderLine2 = item + "\n";
                        prnFont = new Font("Arial", 8, FontStyle.Regular);
                        e.Graphics.DrawString(HeaderLine2, prnFont, fntBrush, 50, FontPos = FontPos + 15);
                    }

                    HeaderLine2 = strPhone;
                    prnFont = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString(HeaderLine2, prnFont, fntBrush, 10, FontPos = FontPos + 20);

                    HeaderLine2 = strMob;
                    prnFont = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString(HeaderLine2, prnFont, fntBrush, 10, FontPos = FontPos + 20);
                    }

                }
            }
            if (clsMain.KOTNarration)
            {
                HeaderLine2 =strNarration;
                prnFont = new Font("Arial", 7, FontStyle.Regular);
                e.Graphics.DrawString( HeaderLine2, prnFont, fntBrush, 10, FontPos = FontPos + 20);
            }
            // Separator rows use a 12pt font but advance only 10 units, sitting close to the line
            // above.
            prnFont = new Font("Arial", 12, FontStyle.Regular);
            e.Graphics.DrawString( Line1, prnFont, fntBrush, 10, FontPos = FontPos + 10);
            // The spaces in this header only approximate the columns; the item rows themselves are
            // placed at fixed x positions 12, 40 and 225.
            HeaderLine2 = "SlNo Item                                                       Qty";
            prnFont = new Font("Arial", 8, FontStyle.Regular);
            e.Graphics.DrawString( HeaderLine2, prnFont, fntBrush, 10, FontPos = FontPos + 20);
            
            prnFont = new Font("Arial", 12, FontStyle.Regular);
            e.Graphics.DrawString( Line1, prnFont, fntBrush, 10, FontPos = FontPos + 10);


            // The dataset from this call is replaced by the detail query below before it is read.
            dtSet = cls.sp_ExecuteSelectQuery();

            i = 0;
            double TotalQty = 0;

            // ORDER BY [Order] prints items in the sequence stored in that column rather than by
            // name or id.
            str = "SELECT [OrderId],[ItemId],[ItemCode],[ItemName],[Narration],[Qty],[Rate],[Amount] FROM [tblOrderDetail] " +
                          "WHERE [OrderId]=" + this.NOrderId + " ORDER BY [Order]";
            dtSet = cls.ExecuteSelectQuery(str);

            foreach (DataRow dr in dtSet.Tables[0].Rows)
            {
                i++;

                // The "00" format zero-pads the serial number: 1 gives "01", 12 gives "12", and
                // 100 gives "100".
                HeaderLine3 = i.ToString("00") + "   ";
                // Twenty-seven spaces are appended so the Substring(0, 25) below always has enough
                // characters. "Paneer Tikka" (12 characters) becomes 12 characters plus 13 spaces,
                // and longer names are cut to their first 25 characters.
                HeaderLine4 = dr["ItemName"].ToString() + "                           ";

                HeaderLine5 = dr["Narration"].ToString();

                // A narration of exactly "Nil" is treated as no narration.
                if (HeaderLine5 == "Nil")
                {
                    HeaderLine5 = "";
                }

                HeaderLine4 = HeaderLine4.Substring(0, 25);
                // The quantity is padded with four spaces and then cut to four characters: "2"
                // gives "2   ", "1.5" gives "1.5 ", and "12.50" gives "12.5". The total below
                // still adds the full value.
                HeaderLine6 = dr["Qty"].ToString() + "    ";
                HeaderLine6 = HeaderLine6.Substring(0, 4);
                TotalQty = TotalQty + Convert.ToDouble(dr["Qty"]);

                // strBiller and strDate are reused here as buffers for the serial and item text.
                // Their header values were already drawn above, so nothing printed earlier
                // changes.
                strBiller=HeaderLine3;
                strDate=HeaderLine4+" "+HeaderLine5;
                string strCounter1 = HeaderLine6;


                prnFont = new Font("Arial", 8, FontStyle.Regular);

                // When descriptions are on, each item's tblItem description is fetched. A
                // non-empty one is wrapped in parentheses and padded or cut to exactly 60
                // characters, so "Spicy" becomes "(Spicy)" followed by 53 spaces.
                if (clsMain.ShowDescription)
                {
                    DataSet dset = new DataSet();
                    str = "SELECT [Description] FROM [tblItem] WHERE [ItemId]=" + dr["ItemId"].ToString();
                    dset = cls.ExecuteSelectQuery(str);
                    if (dset.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow drow in dset.Tables[0].Rows)
                        {
                            HeaderLine2 = drow["Description"].ToString();
                        }
                        // An empty description leaves HeaderLine2 empty, which sends the row to
                        // the single-line branch below.
                        if (HeaderLine2 != "")
                        {
                            HeaderLine2 = "(" + HeaderLine2 + ")";
                            HeaderLine2 = HeaderLine2.PadRight(60, ' ');
                            HeaderLine2 = HeaderLine2.Substring(0, 60);
                        }
                    }
                    else
                    {
                        HeaderLine2 = "";
                    }
                }

                // A row with a description uses two lines and advances FontPos by 40; a row
                // without one advances it by 20.
                if (clsMain.ShowDescription)
                {
                    string strDescription = HeaderLine2;
                    if (HeaderLine2 != "")
                    {
                        // Serial, item text and quantity share one FontPos and differ only in x
                        // (12, 40, 225), so they print side by side on one line.
                        e.Graphics.DrawString(strBiller, prnFont, fntBrush, FntPos1 = 12, FontPos = FontPos + 20);
                        e.Graphics.DrawString(strDate, prnFont, fntBrush, FntPos1 = 40, FontPos);
                        e.Graphics.DrawString(strCounter1, prnFont, fntBrush, FntPos1 = 225, FontPos);
                        e.Graphics.DrawString(strDescription, prnFont, fntBrush, FntPos1 = 12, FontPos = FontPos + 20);
                    }
                    else
                    {
                        e.Graphics.DrawString(strBiller, prnFont, fntBrush, FntPos1 = 12, FontPos = FontPos + 20);
                        e.Graphics.DrawString(strDate, prnFont, fntBrush, FntPos1 = 40, FontPos);
                        e.Graphics.DrawString(strCounter1, prnFont, fntBrush, FntPos1 = 225, FontPos);
                    }
                }
                else
                {
                    e.Graphics.DrawString(strBiller, prnFont, fntBrush, FntPos1 = 12, FontPos = FontPos + 20);
                    e.Graphics.DrawString(strDate, prnFont, fntBrush, FntPos1 = 40, FontPos);
                    e.Graphics.DrawString(strCounter1, prnFont, fntBrush, FntPos1 = 225, FontPos);
                }

            }

            prnFont = new Font("Arial", 12, FontStyle.Regular);
            e.Graphics.DrawString( Line1, prnFont, fntBrush, 10, FontPos = FontPos + 10);


             str = "SELECT [OrderNo],[OrderDate],[OrderType],[CostCenterId],[CostCenter],[RoomId],[Room],[LedgerId],[Ledger],[TableId],[Table],[CounterId],[Counter],[PriceListId],[PriceList],[Amount],[Narration],[UserId],[Priority],[Ready],[Processed],[Date],[Cancelled]  FROM [tblOrder] WHERE [OrderId]=" + this.NOrderId;
                dtSet = cls.ExecuteSelectQuery(str);
           
            // TotalQty uses the default double text, so 3 prints as "3" and 2.5 as "2.5". It is
            // drawn at x=150, toward the right of the roll.
            HeaderLine2 = "Total Items :" + TotalQty;
            prnFont = new Font("Arial", 10, FontStyle.Bold);
            e.Graphics.DrawString(HeaderLine2, prnFont, fntBrush, 150, FontPos = FontPos + 20);

            prnFont = new Font("Arial", 8, FontStyle.Bold | FontStyle.Italic);
            e.Graphics.DrawString(HeaderLine1, prnFont, fntBrush, 10, FontPos = FontPos + 20);


            // The counter text comes from the first tblOrder read and stays empty if no order row
            // was found.
            if (clsMain.KOTCounter)
            {
                HeaderLine2 = strCounter;

                prnFont = new Font("Arial", 8, FontStyle.Regular);
                e.Graphics.DrawString( HeaderLine2, prnFont, fntBrush, 10, FontPos = FontPos + 20);

            }



            // The loop runs from 0 to BottomLineSpacing inclusive, so a value of 3 draws 4 dots
            // and adds 80 units of feed after the ticket. A value of 0 or less adds none.
            if (clsMain.BottomLineSpacing > 0)
            {
                string dotLine = ".";
                for (int k = 0; k <= clsMain.BottomLineSpacing; k++)
                {

                    prnFont = new Font("Arial", 8, FontStyle.Bold | FontStyle.Italic);
                    e.Graphics.DrawString(dotLine, prnFont, fntBrush, 10, FontPos = FontPos + 20);
                }
            }
           
        }

        /// <summary>
        /// Prints the split KOT for one order to the named printer. Zero margins and a 350 by 8000
        /// custom paper size (3.5 by 80 inches, in hundredths of an inch) let the whole ticket fit
        /// on one tall page. Printer and NOrderId are set before Print because the attached handler
        /// reads them during printing.
        /// </summary>
        public void SplitMultyPrint(int OrdId, string PrinterName)
        {
            PrintDocument pr = new PrintDocument();
            pr.PrinterSettings.PrinterName = PrinterName;
                pr.PrinterSettings.DefaultPageSettings.Margins.Left = 0;
                pr.PrinterSettings.DefaultPageSettings.Margins.Top = 0;
                pr.PrinterSettings.DefaultPageSettings.Margins.Right = 0;
                pr.PrinterSettings.DefaultPageSettings.Margins.Bottom = 0;
                pr.DefaultPageSettings.PaperSize = new PaperSize("Custom", 350, 8000);
                // The handler is attached to this new document only, and the document is disposed
                // in finally after Print returns.
                pr.PrintPage += new PrintPageEventHandler(this.SplitPrintMultyDocument_PrintPage);
                try
                {
                    if (PrinterName == "")
                    {
                        Printer = "";
                    }
                    else
                    {
                        Printer = PrinterName;
                    }
                    NOrderId = OrdId;
                    // An InvalidPrinterException, for example from an unknown printer name, is
                    // caught and ignored, so nothing prints and no message is shown.
                    pr.Print();
                }
                catch (InvalidPrinterException)
                {
                }
            finally
            {
                pr.Dispose();
            }


        }




        /// <summary>
        /// Draws a split KOT with only the number/date, optional cost center and waiter, and order
        /// type in the header. Items are filtered by their category's KOTPrinter, and table and
        /// counter are combined on one footer line. Unlike the other two handlers it draws no
        /// trailing dot lines.
        /// </summary>
        private void SplitPrintMultyDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            clsMain.PrintUnits(e);
            DataSet dtSet = new DataSet();
            string Tot = "";

            string HeaderLine1 = "";
            string HeaderLine2 = "";
            string HeaderLine3 = "";
            string HeaderLine4 = "";
            string HeaderLine5 = "";
            string HeaderLine6 = "                                          ";
            string Footerline1 = "";
            string Footerline2 = "                               ";
            string Footerline3 = "                             ";
            int FooterY = 70;

            int i = 0;

            int J = 0;
            float xVal = 0;
            string Line1 = "-------------------------------------------------";

            clsRestaurant cls = new clsRestaurant();
            Font prnFont = new Font("Arial", 9, FontStyle.Bold);
            Brush fntBrush = Brushes.Black;
            float FontPos = 10;
            float FntPos1 = 10;
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Far;

            HeaderLine2 = "                       KOT";
            prnFont = new Font("Arial", 12, FontStyle.Bold);
            e.Graphics.DrawString(HeaderLine2, prnFont, fntBrush, 10, FontPos = FontPos + 20);

            prnFont = new Font("Arial", 8, FontStyle.Bold | FontStyle.Italic);
            e.Graphics.DrawString(HeaderLine1, prnFont, fntBrush, 10, FontPos = FontPos + 20);

            Line1 = "-----------------------------------------------";
                           
            cls.Flag = 112;
            string sqlstr;

            string strVoucherNo = "";
            string strDate = "";
            string strTable = "";
            string strCounter = "";
            string strOderType="";
            string strCostCenter = "";
            string strWaiter = "";
            sqlstr = "SELECT [OrderNo],[OrderDate],[OrderType],[CostCenterId],[CostCenter],[RoomId],[Room],[LedgerId],[Ledger],[TableId],[Table],[CounterId],[Counter],[Type],[PriceListId],[PriceList],[Amount],[Narration],[UserId],[Priority],[Ready],[Processed],[Date],[Cancelled],[WaiterId],[WaiterName]  FROM [tblOrder] WHERE [OrderId]=" + this.NOrderId;
           
                dtSet = cls.ExecuteSelectQuery(sqlstr);
                // Header lines are drawn inside this loop, so a missing order row prints no
                // number/date line, but the order type line below still prints with an empty type.
                foreach (DataRow dr in dtSet.Tables[0].Rows)
                {
                    strVoucherNo = "KOT No :" + dr["OrderNo"].ToString();
                    strDate = "Date :" + DateTime.Now.ToString("dd-MMM-yyyy hh:mm tt");
                    strOderType = dr["Type"].ToString();

                    HeaderLine2 = strVoucherNo + "           " + strDate;
                    prnFont = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString(HeaderLine2, prnFont, fntBrush, 10, FontPos = FontPos + 20);
                    if (clsMain.KOTCostCenter)
                    {
                         strCostCenter = "CostCenter : " + dr["CostCenter"].ToString();
                        HeaderLine2 = strCostCenter;
                        prnFont = new Font("Arial", 8, FontStyle.Regular);
                        e.Graphics.DrawString( HeaderLine2, prnFont, fntBrush, 10, FontPos = FontPos + 20);
                    }
                    if (clsMain.WaiterName)
                    {
                         strWaiter = "Waiter : " + dr["WaiterName"].ToString();
                        HeaderLine2 = strWaiter;
                        prnFont = new Font("Arial", 7, FontStyle.Regular);
                        e.Graphics.DrawString( HeaderLine2, prnFont, fntBrush, 10, FontPos = FontPos + 20);
                    }  
                }
                HeaderLine2 = "Order Type :" + strOderType;
                prnFont = new Font("Arial", 7, FontStyle.Regular);
                e.Graphics.DrawString( HeaderLine2, prnFont, fntBrush, 10, FontPos = FontPos + 20);


            prnFont = new Font("Arial", 12, FontStyle.Regular);
            e.Graphics.DrawString( Line1, prnFont, fntBrush, 10, FontPos = FontPos + 10);
            HeaderLine2 = "SlNo Item                                                      Qty";
            prnFont = new Font("Arial", 8, FontStyle.Regular);
            e.Graphics.DrawString( HeaderLine2, prnFont, fntBrush, 10, FontPos = FontPos + 20);

            prnFont = new Font("Arial", 12, FontStyle.Regular);
            e.Graphics.DrawString( Line1, prnFont, fntBrush, 10, FontPos = FontPos + 10);


            dtSet = cls.sp_ExecuteSelectQuery();

            i = 0;
            double TotalQty = 0;
            // With Printer1 empty, only items whose category's KOTPrinter equals this.Printer are
            // listed; otherwise only items whose category KOTPrinter is 'No'.
            if (Printer1 == "")
            {
                // Doubling single quotes keeps a printer name containing an apostrophe inside the
                // SQL string literal, and a null Printer is treated as "".
                sqlstr = "SELECT A.[OrderId],A.[ItemId],A.[ItemCode],A.[ItemName],A.[Narration],A.[Qty],A.[Rate],A.[Amount] FROM [tblOrderDetail] A INNER JOIN [tblCategory] B ON A.[CategoryId]=B.[CategoryId] WHERE A.[OrderId]=" + this.NOrderId + " AND B.[KOTPrinter]='" + (this.Printer ?? "").Replace("'", "''") + "' ORDER BY [Order]";
            }
            else
            {
                sqlstr = "SELECT A.[OrderId],A.[ItemId],A.[ItemCode],A.[ItemName],A.[Narration],A.[Qty],A.[Rate],A.[Amount] FROM [tblOrderDetail] A INNER JOIN [tblCategory] B ON A.[CategoryId]=B.[CategoryId] WHERE A.[OrderId]=" + this.NOrderId + " AND B.[KOTPrinter]='No' ORDER BY [Order]";
            }
              dtSet = cls.ExecuteSelectQuery(sqlstr);

                // Each row is formatted the same way as in the full ticket: a two-digit serial, a
                // 25-character item name plus narration, and a 4-character quantity.
                foreach (DataRow dr in dtSet.Tables[0].Rows)
                {
                    i++;

                    HeaderLine3 = i.ToString("00") + "   ";
                    HeaderLine4 = dr["ItemName"].ToString() + "                           ";

                    HeaderLine5 = dr["Narration"].ToString();

                    if (HeaderLine5 == "Nil")
                    {
                        HeaderLine5 = "";
                    }

                    HeaderLine4 = HeaderLine4.Substring(0, 25);
                    HeaderLine6 = dr["Qty"].ToString() + "    ";
                    HeaderLine6 = HeaderLine6.Substring(0, 4);
                    TotalQty = TotalQty + Convert.ToDouble(dr["Qty"]);



                    string strBiller = HeaderLine3;
                    string strTotalItem  = HeaderLine4+" "+HeaderLine5;
                    string strCounter1 = HeaderLine6;


                    prnFont = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString(strBiller, prnFont, fntBrush, FntPos1 = 12, FontPos = FontPos + 20);
                    e.Graphics.DrawString(strTotalItem, prnFont, fntBrush, FntPos1 = 40, FontPos);
                    e.Graphics.DrawString(strCounter1, prnFont, fntBrush, FntPos1 = 225, FontPos);
          

                }

            
            prnFont = new Font("Arial", 12, FontStyle.Regular);
            e.Graphics.DrawString( Line1, prnFont, fntBrush, 10, FontPos = FontPos + 10);
            sqlstr = "SELECT [OrderNo],[OrderDate],[OrderType],[CostCenterId],[CostCenter],[RoomId],[Room],[LedgerId],[Ledger],[TableId],[Table],[CounterId],[Counter],[PriceListId],[PriceList],[Amount],[Narration],[UserId],[Priority],[Ready],[Processed],[Date],[Cancelled]  FROM [tblOrder] WHERE [OrderId]=" + this.NOrderId;
               dtSet = cls.ExecuteSelectQuery(sqlstr);
          
          
                // Only Table and Counter are taken from this read; if several rows match, the last
                // row's values are used.
                foreach (DataRow dr in dtSet.Tables[0].Rows)
                {
                    strTable = dr["Table"].ToString();
                    strCounter = "Counter :" + dr["Counter"].ToString();
                }



                HeaderLine2 = "Total Items :" + TotalQty;
                prnFont = new Font("Arial", 10, FontStyle.Bold);
                e.Graphics.DrawString( HeaderLine2, prnFont, fntBrush, 150, FontPos = FontPos + 20);

                prnFont = new Font("Arial", 8, FontStyle.Bold | FontStyle.Italic);
                e.Graphics.DrawString( HeaderLine1, prnFont, fntBrush, 10, FontPos = FontPos + 20);


                // When KOTTable is on, the footer starts with the table label, for example "Table
                // :5".
                if (clsMain.KOTTable)
                {
                    HeaderLine2 = "Table :" + strTable;
                }
                // Pads with spaces and then cuts to 42 minus the counter text length, so the
                // counter text ends at character 42. With "Table :5" and "Counter :Bar" (12
                // characters) the first part is cut to 30 characters and the whole line is 42.
                if (clsMain.KOTCounter)
                {
                    HeaderLine2 = HeaderLine2 + "                                           ";

                    HeaderLine2 = HeaderLine2.Substring(0, 42 - strCounter.Length);

                    HeaderLine2 = HeaderLine2 + strCounter;

                }
                // The footer line is drawn only when at least one of the two flags is on;
                // otherwise FontPos is not advanced.
                if (clsMain.KOTTable || clsMain.KOTCounter)
                {
                    prnFont = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString( HeaderLine2, prnFont, fntBrush, 10, FontPos = FontPos + 20);
                }
            


        }



        /// <summary>
        /// Prints the KOT items of one category group to the named printer using the same page
        /// setup as SplitMultyPrint. Grp is parsed into GrpId inside the try; a non-numeric Grp
        /// throws a FormatException that escapes this method, because only InvalidPrinterException
        /// is caught, though the document is still disposed.
        /// </summary>
        public void SplitPrint(int OrdId, string PrinterName,string Grp)
        {
            PrintDocument pr = new PrintDocument();
            pr.PrinterSettings.PrinterName = PrinterName;
                pr.PrinterSettings.DefaultPageSettings.Margins.Left = 0;
                pr.PrinterSettings.DefaultPageSettings.Margins.Top = 0;
                pr.PrinterSettings.DefaultPageSettings.Margins.Right = 0;
                pr.PrinterSettings.DefaultPageSettings.Margins.Bottom = 0;
                pr.DefaultPageSettings.PaperSize = new PaperSize("Custom", 350, 8000);
                pr.PrintPage += new PrintPageEventHandler(this.SplitprintDocument_PrintPage);
                try
                {
                    this.GrpId = Convert.ToInt32(Grp);
                    // GrpId and NOrderId must be set before Print, because
                    // SplitprintDocument_PrintPage reads both fields while drawing.
                    this.NOrderId = OrdId;
                    pr.Print();
                }
                catch (InvalidPrinterException)
                {
                }
            finally
            {
                pr.Dispose();
            }


        }




        /// <summary>
        /// Draws a split KOT like the multi-printer handler, except that items are limited to
        /// categories whose GroupId equals GrpId, and trailing dot lines are added at the end.
        /// </summary>
        private void SplitprintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            clsMain.PrintUnits(e);
            DataSet dtSet = new DataSet();
            string Tot = "";

            string HeaderLine1 = "";
            string HeaderLine2 = "";
            string HeaderLine3 = "";
            string HeaderLine4 = "";
            string HeaderLine5 = "";
            string HeaderLine6 = "                                          ";
            string Footerline1 = "";
            string Footerline2 = "                               ";
            string Footerline3 = "                             ";
            int FooterY = 70;

            int i = 0;

            int J = 0;
            float xVal = 0;
            string Line1 = "-------------------------------------------------";

            clsRestaurant cls = new clsRestaurant();
            Font prnFont = new Font("Arial", 9, FontStyle.Bold);
            Brush fntBrush = Brushes.Black;
            float FontPos = 10;
            float FntPos1 = 10;

            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Far;

            HeaderLine2 = "                       KOT";
            prnFont = new Font("Arial", 12, FontStyle.Bold);
            e.Graphics.DrawString(HeaderLine2, prnFont, fntBrush, 10, FontPos = FontPos + 20);
            prnFont = new Font("Arial", 8, FontStyle.Bold | FontStyle.Italic);
            e.Graphics.DrawString(HeaderLine1, prnFont, fntBrush, 10, FontPos = FontPos + 20);
            Line1 = "-----------------------------------------------";

            cls.Flag = 112;
            string sqlstr;

            string strVoucherNo = "";
            string strDate = "";
            string strTable = "";
            string strCounter = "";
            string strOderType = "";
            string strCostCenter = "";
            string strWaiter = "";
                sqlstr = "SELECT [OrderNo],[OrderDate],[OrderType],[CostCenterId],[CostCenter],[RoomId],[Room],[LedgerId],[Ledger],[TableId],[Table],[CounterId],[Counter],[Type],[PriceListId],[PriceList],[Amount],[Narration],[UserId],[Priority],[Ready],[Processed],[Date],[Cancelled],[WaiterId],[WaiterName]  FROM [tblOrder] WHERE [OrderId]=" + this.NOrderId;
                dtSet = cls.ExecuteSelectQuery(sqlstr);
                foreach (DataRow dr in dtSet.Tables[0].Rows)
                {
                    strVoucherNo = "KOT No :" + dr["OrderNo"].ToString();
                    strDate = "Date :" + DateTime.Now.ToString("dd-MMM-yyyy hh:mm tt");
                    strOderType = dr["Type"].ToString();

                    HeaderLine2 = strVoucherNo + "           " + strDate;
                    prnFont = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString( HeaderLine2, prnFont, fntBrush, 10, FontPos = FontPos + 20);
                    if (clsMain.KOTCostCenter)
                    {
                        strCostCenter = "CostCenter : " + dr["CostCenter"].ToString();
                        HeaderLine2 = strCostCenter;
                        prnFont = new Font("Arial", 8, FontStyle.Regular);
                        e.Graphics.DrawString(HeaderLine2, prnFont, fntBrush, 10, FontPos = FontPos + 20);
                    }
                    if (clsMain.WaiterName)
                    {
                        strWaiter = "Waiter : " + dr["WaiterName"].ToString();
                        HeaderLine2 = strWaiter;
                        prnFont = new Font("Arial", 7, FontStyle.Regular);
                        e.Graphics.DrawString( HeaderLine2, prnFont, fntBrush, 10, FontPos = FontPos + 20);
                    }  
                }
                HeaderLine2 = "Order Type :" + strOderType;
                prnFont = new Font("Arial", 7, FontStyle.Regular);
                e.Graphics.DrawString( HeaderLine2, prnFont, fntBrush, 10, FontPos = FontPos + 20);

            prnFont = new Font("Arial", 12, FontStyle.Regular);
            e.Graphics.DrawString( Line1, prnFont, fntBrush, 10, FontPos = FontPos + 10);
            HeaderLine2 = "SlNo Item                                                     Qty";
            prnFont = new Font("Arial", 8, FontStyle.Regular);
            e.Graphics.DrawString( HeaderLine2, prnFont, fntBrush, 10, FontPos = FontPos + 20);

            prnFont = new Font("Arial", 12, FontStyle.Regular);
            e.Graphics.DrawString( Line1, prnFont, fntBrush, 10, FontPos = FontPos + 10);


            dtSet = cls.sp_ExecuteSelectQuery();

            i = 0;
            double TotalQty = 0;

            // GrpId is an int, so it is concatenated as a plain numeric literal in the WHERE
            // clause.
            sqlstr = "SELECT A.[OrderId],A.[ItemId],A.[ItemCode],A.[ItemName],A.[Narration],A.[Qty],A.[Rate],A.[Amount] FROM [tblOrderDetail] A INNER JOIN [tblCategory] B ON A.[CategoryId]=B.[CategoryId] WHERE A.[OrderId]=" + this.NOrderId + " AND B.[GroupId]=" + GrpId + " ORDER BY [Order]";
             dtSet = cls.ExecuteSelectQuery(sqlstr);

            
                foreach (DataRow dr in dtSet.Tables[0].Rows)
                {
                    i++;

                    HeaderLine3 = i.ToString("00") + "   ";
                    HeaderLine4 = dr["ItemName"].ToString() + "                           ";

                    HeaderLine5 = dr["Narration"].ToString();

                    if (HeaderLine5 == "Nil")
                    {
                        HeaderLine5 = "";
                    }

                    HeaderLine4 = HeaderLine4.Substring(0, 25);
                    HeaderLine6 = dr["Qty"].ToString() + "    ";
                    HeaderLine6 = HeaderLine6.Substring(0, 4);
                    TotalQty = TotalQty + Convert.ToDouble(dr["Qty"]);



                    string strBiller = HeaderLine3;
                    string strTotalItem = HeaderLine4 + " " + HeaderLine5;
                    string strCounter1 = HeaderLine6;


                    prnFont = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString(strBiller, prnFont, fntBrush, FntPos1 = 12, FontPos = FontPos + 20);
                    e.Graphics.DrawString(strTotalItem, prnFont, fntBrush, FntPos1 = 40, FontPos);
                    e.Graphics.DrawString(strCounter1, prnFont, fntBrush, FntPos1 = 225, FontPos);

                }
            
            prnFont = new Font("Arial", 12, FontStyle.Regular);
            e.Graphics.DrawString( Line1, prnFont, fntBrush, 10, FontPos = FontPos + 10);
            sqlstr = "SELECT [OrderNo],[OrderDate],[OrderType],[CostCenterId],[CostCenter],[RoomId],[Room],[LedgerId],[Ledger],[TableId],[Table],[CounterId],[Counter],[PriceListId],[PriceList],[Amount],[Narration],[UserId],[Priority],[Ready],[Processed],[Date],[Cancelled]  FROM [tblOrder] WHERE [OrderId]=" + this.NOrderId;
            
                dtSet = cls.ExecuteSelectQuery(sqlstr);
          
                foreach (DataRow dr in dtSet.Tables[0].Rows)
                {
                    strTable = dr["Table"].ToString();
                    strCounter = "Counter :" + dr["Counter"].ToString();
                }


                HeaderLine2 = "Total Items :" + TotalQty;
                prnFont = new Font("Arial", 10, FontStyle.Bold);
                e.Graphics.DrawString( HeaderLine2, prnFont, fntBrush, 150, FontPos = FontPos + 20);

                prnFont = new Font("Arial", 8, FontStyle.Bold | FontStyle.Italic);
                e.Graphics.DrawString( HeaderLine1, prnFont, fntBrush, 10, FontPos = FontPos + 20);


                // The table and counter footer is built as in the multi-printer handler: the
                // counter text is right-aligned so it ends at character 42.
                if (clsMain.KOTTable)
                {
                    HeaderLine2 = "Table :" + strTable;
                }
                if (clsMain.KOTCounter)
                {
                    HeaderLine2 = HeaderLine2 + "                                           ";

                    HeaderLine2 = HeaderLine2.Substring(0, 42 - strCounter.Length);

                    HeaderLine2 = HeaderLine2 + strCounter;

                }
                if (clsMain.KOTTable || clsMain.KOTCounter)
                {
                    prnFont = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString( HeaderLine2, prnFont, fntBrush, 10, FontPos = FontPos + 20);
                }
               


            // Draws BottomLineSpacing + 1 dots, each 20 units lower than the last, to feed extra
            // paper after the ticket.
            if (clsMain.BottomLineSpacing > 0)
            {
                string dotLine = ".";
                for (int k = 0; k <= clsMain.BottomLineSpacing; k++)
                {

                    prnFont = new Font("Arial", 8, FontStyle.Bold | FontStyle.Italic);
                    e.Graphics.DrawString(dotLine, prnFont, fntBrush, 10, FontPos = FontPos + 20);
                }
            }
           
        }
        #endregion


        /// <summary>
        /// Finds the first selected grid row and selects the row below it, unless the selected row
        /// is already the last. The earlier row's selection is not cleared here. With no selection
        /// the loop ends with rowSelect false and nothing changes; any exception is swallowed.
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e)
        {
            try
            {
                bool rowSelect=false;
                int Row = 0;
                for (Row = 0; Row <= dgv.Rows.Count - 1; Row++)
                {
                    if (dgv.Rows[Row].Selected)
                    {  
                            rowSelect=true;
                        break;
                    }
                }
                if (rowSelect)
                {
                    if (Row != dgv.Rows.Count - 1)
                    {
                        dgv.Rows[Row + 1].Selected = true;
                    }
                }
            }
            catch
            {

                
            }
        }


    }
}
