/*
 * Prints KOT slips for an order and advances a rolling token number. NormalKOTPrint sets up a
 * narrow, very tall page for a named printer, stores the order id in the NOrderId field and starts
 * printing. The PrintPage handler it attaches reads that field, so the field must be set before
 * Print is called. SplitprintDocument_PrintPage draws a whole ticket from database queries in one
 * pass, moving a running yPosition down the page, and lists only items whose category is in group
 * GrpId. TockenManagementWrite raises a number kept in a text file and wraps it back to 1 at a
 * configured maximum.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Drawing.Printing;

namespace Restaurant
{
    public partial class frmRBill : Form
    {
        #region KOT
        /// <summary>
        /// Sends the ticket for OrderId to PrinterName through the KOTprintDocument_PrintPage
        /// handler. If the printer name is not valid, the InvalidPrinterException is caught and the
        /// method returns without printing.
        /// </summary>
        private void NormalKOTPrint(int OrderId,string PrinterName)
        {
            PrintDocument PD = new PrintDocument();
            PD.PrinterSettings.PrinterName = PrinterName;
            PD.PrinterSettings.DefaultPageSettings.Margins.Left =0;
            PD.PrinterSettings.DefaultPageSettings.Margins.Top = 0;
            PD.PrinterSettings.DefaultPageSettings.Margins.Right = 0;
            PD.PrinterSettings.DefaultPageSettings.Margins.Bottom = 0;
            // PaperSize takes hundredths of an inch, so the page is 3.5 inches wide and 80 inches
            // long. That lets a long ticket fit on one page of roll paper.
            PD.DefaultPageSettings.PaperSize = new PaperSize("Custom", 350, 8000);
            PD.PrintPage += new PrintPageEventHandler(KOTprintDocument_PrintPage);
            try
            {
                // The handler gets the order id only through this field, not through an argument,
                // so this assignment has to come before Print.
                NOrderId = OrderId;
                PD.Print();
            }
            catch (InvalidPrinterException Ex)
            {
            }
        }
       
        /// <summary>
        /// Draws one ticket for NOrderId. Each DrawString whose argument is written as yPosition +=
        /// 20 moves down before it draws, because the argument is evaluated first. Calls that pass
        /// yPosition unchanged write on the same line as the text before them. e.HasMorePages is
        /// never set, so everything goes on a single page.
        /// </summary>
        private void SplitprintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            Restaurant.Class.clsMain.PrintUnits(e);
            DataSet ds = new DataSet();
            #region Declaration
            string h = "";
            string l = "";
            string n = "";
            Class.clsRestaurant OrderData = new Class.clsRestaurant();
            Font printFont = new Font("Arial", 9, FontStyle.Bold);
            Brush myBrush = Brushes.Black;
            // Starts at 10, so the first title line is drawn at 30.
            float yPosition = 10;
            float xPosition = 10; string Running = "";
            string Counter = "";
            int UserId = 0;
            string UserName = "";
            string Id;
            string OrderType="";
            string MsgKOT = "";
            string LedgerId = "";
            int OrderTableId = 0;
            string LedgerName = "";
            #endregion
            // The leading spaces push the title toward the middle of the narrow page.
            n = "                       KOT";
            printFont = new Font("Arial", 12, FontStyle.Bold);
            e.Graphics.DrawString(n, printFont, myBrush, 10, yPosition += 20);
            printFont = new Font("Arial", 8, FontStyle.Bold | FontStyle.Italic);
            // l is empty, so this call draws nothing and only adds 20 units of space.
            e.Graphics.DrawString(l, printFont, myBrush, 10, yPosition += 20);
            string FooterDashLine = "-----------------------------------------------";
            #region Head Information
            OrderData.Flag = 112;
            string SelectQuery = "SELECT [SalesNo],[SalesDate],[SalesType],[CostCenterId],[CostCenter],[LedgerId],[Ledger],[TableId],[Table],[CounterId],[Counter],[Type],[PriceListId],[PriceList],[Amount],[Narration],[UserId],[Ready],[Processed],[Date],[Cancelled],[WaiterId],[WaiterName]  FROM [tblSales] WHERE [SalesId]=" + NOrderId;
            ds = OrderData.ExecuteSelectQuery(SelectQuery);
            // If several rows match, the last row's values stay in these variables. If no row
            // matches, OrderTableId and UserId stay 0, which skips the running-order check and the
            // biller lookup.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                Id = "KOT No :" + dr["SalesNo"].ToString();
                // The time shown is the moment of printing (DateTime.Now), not the stored
                // SalesDate.
                h = "Date :" + DateTime.Now.ToString("dd-MMM-yyyy hh:mm tt");
                OrderType = dr["Type"].ToString();
                // TableId and UserId must hold integer text, because an empty value makes
                // Convert.ToInt32 throw a FormatException.
                OrderTableId = Convert.ToInt32(dr["TableId"].ToString());
                LedgerId = dr["LedgerId"].ToString();
                UserId = Convert.ToInt32(dr["UserId"].ToString());
                n = Id + "           " + h;
                printFont = new Font("Arial", 8, FontStyle.Regular);
                e.Graphics.DrawString(n, printFont, myBrush, 10, yPosition += 20);
                if (Restaurant.Class.clsMain.KOTCostCenter)
                {
                    h = "CostCenter : " + dr["CostCenter"].ToString();
                    n = h;
                    printFont = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString(n, printFont, myBrush, 10, yPosition += 20);
                }
                if (Restaurant.Class.clsMain.WaiterName)
                {
                    h = Class.clsMain.ShowWaiterName + ": " + dr["WaiterName"].ToString();
                    n = h;
                    printFont = new Font("Arial", 7, FontStyle.Regular);
                    e.Graphics.DrawString(n, printFont, myBrush, 10, yPosition += 20);
                }
            }
            // With the biller option on, a known UserId prints the name from tblUser, and UserId 0
            // prints a fixed placeholder.
            if (Class.clsMain.KOTBiller)
            {
                if (UserId != 0)
                {
                    DataSet Ds = new DataSet();
                    string Query = "SELECT UserName FROM tblUser WHERE UserId=" + UserId;
                    Ds = OrderData.ExecuteSelectQuery(Query);
                    // The last matching row wins. With no row, UserName stays empty and the line
                    // reads "Biller: ".
                    foreach (DataRow dr in Ds.Tables[0].Rows)
                    {
                        UserName = dr["UserName"].ToString();

                    }
                    h = "Biller: " + UserName;
                    printFont = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString(h, printFont, myBrush, 10, yPosition += 20);
                } 
                else
                {
                    h = "Biller: <Biller>";
                    printFont = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString(h, printFont, myBrush, 10, yPosition += 20);
                }
            }
            if (Class.clsMain.KOTCustomer)
            {
                
                string Address = "";
                string Phone = "";
                string Mobile = "";
                string[] AddressLine = new string[500];
                // Whether this block runs depends on the form's cmbCustomer showing something
                // other than "<CUSTOMER>". The ledger actually looked up is the order's LedgerId
                // from tblSales.
                if (cmbCustomer.Text!="<CUSTOMER>")
                {
                    DataSet Ds = new DataSet();
                    SelectQuery = "SELECT [LedgerId],[LedgerName],[Address],[PhoneNo],[MobileNo] FROM [tblLedger] where  [LedgerId]=" + LedgerId + "";
                    Ds = OrderData.ExecuteSelectQuery(SelectQuery);
                    foreach (DataRow drow in Ds.Tables[0].Rows)
                    {
                        LedgerName = "Customer : " + drow["LedgerName"].ToString();
                        Address = drow["Address"].ToString();
                        // AddressLine is replaced only when a ledger row is found. Each address
                        // piece is drawn indented at x 50 with 15-unit steps, tighter than the
                        // usual 20. A "\r\n" address keeps the '\r' at the end of each piece.
                        AddressLine = Address.Split('\n');
                        Phone = "Phone : " + drow["PhoneNo"].ToString();
                        Mobile = "Mob : " + drow["MobileNo"].ToString();
                    }
                    n = LedgerName;
                    printFont = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString(n, printFont, myBrush, 10, yPosition += 20);
                    foreach (string s in AddressLine)
                    {
                        h = s + "\n";
                        n = h;
                        printFont = new Font("Arial", 8, FontStyle.Regular);
                        e.Graphics.DrawString(n, printFont, myBrush, 50, yPosition += 15);
                    }
                    n = Phone;
                    printFont = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString(n, printFont, myBrush, 10, yPosition += 20);
                    n = Mobile;
                    printFont = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString(n, printFont, myBrush, 10, yPosition += 20);
                }
            }
            #region Order Information
            n = "Order Type :" + OrderType;
            printFont = new Font("Arial", 7, FontStyle.Regular);
            e.Graphics.DrawString(n, printFont, myBrush, 10, yPosition += 20);
            #endregion
           
            if (OrderTableId != 0)
            {
                DataSet dsp = new DataSet();
                // Looks for other unprocessed orders on the same table in tblOrder. Any match
                // prints "RUNNING ORDER" under the order type.
                SelectQuery = "select [Table] from tblOrder where Processed='false' AND [TableId]=" + OrderTableId + " AND [OrderId]<>" +NOrderId;
                dsp = OrderData.ExecuteSelectQuery(SelectQuery);
                if (dsp.Tables[0].Rows.Count > 0)
                {
                    n = "RUNNING ORDER";
                    printFont = new Font("Arial", 9, FontStyle.Bold);
                    e.Graphics.DrawString(n, printFont, myBrush, 10, yPosition += 20);
                }
            }
            printFont = new Font("Arial", 12, FontStyle.Regular);
            // Dash lines use 12pt text but only a 10-unit step, so they sit close to the line
            // above.
            e.Graphics.DrawString(FooterDashLine, printFont, myBrush, 10, yPosition += 10);
            n = "SlNo Item                                               Qty";
            printFont = new Font("Arial", 8, FontStyle.Regular);
            e.Graphics.DrawString(n, printFont, myBrush, 10, yPosition += 20);
            printFont = new Font("Arial", 12, FontStyle.Regular);
            e.Graphics.DrawString(FooterDashLine, printFont, myBrush, 10, yPosition += 10);
            int ii = 0;
            double Qty = 0;
            #endregion
            // The join on tblCategory keeps only detail lines whose category has GroupId equal to
            // GrpId, and sorts them by [Order].
            SelectQuery = "SELECT A.[SalesId],A.[ItemId],A.[ItemCode],A.[ItemName],A.[Narration],A.[Qty],A.[Rate],A.[Amount],A.[LocalLanguage],A.[LocalLanguage1] FROM [tblSalesDetail] A INNER JOIN [tblCategory] B ON A.[CategoryId]=B.[CategoryId] WHERE A.[SalesId]=" + NOrderId +" AND B.[GroupId]="+GrpId+" ORDER BY [Order]";
            ds = OrderData.ExecuteSelectQuery(SelectQuery);
            foreach (DataRow dt in ds.Tables[0].Rows)
            {
                ii = ii + 1;
                // Two-digit serial followed by spaces: the third item gives "03   ".
                Id = ii.ToString("00") + "   ";
                string ItemName = dt["ItemName"].ToString();
                // Padding, then cutting to 25, gives a fixed width without Substring throwing on
                // short or empty values. "Soup" becomes "Soup" plus 21 spaces, and a 30-character
                // value loses its last 5.
                string LocalLanguage = dt["LocalLanguage"].ToString() + "                           ";
                LocalLanguage = LocalLanguage.Substring(0, 25);
                string LocalLanguage1 = dt["LocalLanguage1"].ToString() + "                           ";
                LocalLanguage1 = LocalLanguage1.Substring(0, 25);
                string Narration = dt["Narration"].ToString();
                // Fixes the quantity text at 4 characters: "2" becomes "2   ", "12.5" stays the
                // same, and "100.5" becomes "100.".
                string qty = dt["Qty"].ToString() + "    ";
                qty = qty.Substring(0, 4);
                // Adds up quantities, not lines, so the footer's "Total Items" is this sum.
                Qty += Convert.ToDouble(dt["Qty"]);
                string s1 = Id;
                string s2 = ItemName;
                string s3 = Narration;
                string s4 = LocalLanguage;
                string s5 = LocalLanguage1;
                if (Class.clsMain.ShowDescription)
                {
                    DataSet dss = new DataSet();
                    SelectQuery = "SELECT [Description] FROM [tblItem] WHERE [ItemId]=" + dt["ItemId"];
                    dss = OrderData.ExecuteSelectQuery(SelectQuery);
                    if (dss.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow drr in dss.Tables[0].Rows)
                        {
                            // The last row wins, and non-empty text is wrapped, so "Less spicy"
                            // becomes "(Less spicy)". MsgKOT is declared outside the item loop, so
                            // the else branch clears it and stops the previous item's text from
                            // being reused.
                            MsgKOT = drr["Description"].ToString();
                        }
                        if (MsgKOT != "")
                        {
                            MsgKOT = "(" + MsgKOT + ")";
                        }
                    }
                    else
                    {
                        MsgKOT = "";
                    }
                }

                string s6 = qty;
                printFont = new Font("Arial", 8, FontStyle.Regular);
                // Only item names use the ItemKOTPrintSize font. The serial, narration, quantity
                // and description stay at 8pt.
                Font MyFont = new System.Drawing.Font("Arial", ItemKOTPrintSize, FontStyle.Regular);
                // All three branches lay out the item the same way. Only this one, when
                // description text exists, adds lines beneath the item.
                if (Class.clsMain.ShowDescription)
                {
                    string s7 = MsgKOT;
                    if (MsgKOT != "")
                    {
                        // The serial moves down a line at x 12, and the name then starts on that
                        // same line at x 40.
                        e.Graphics.DrawString(s1, printFont, myBrush, xPosition = 12, yPosition += 20);
                        if (Restaurant.Class.clsMain.LocalLanguage)
                        {
                            // The first local-language name shares the serial's line, and the
                            // second goes on the next line.
                            e.Graphics.DrawString(s4, MyFont, myBrush, xPosition = 40, yPosition);
                            e.Graphics.DrawString(s5, MyFont, myBrush, xPosition = 40, yPosition += 20);
                            if (Restaurant.Class.clsMain.NarrationActive)
                            {
                                e.Graphics.DrawString(s3, printFont, myBrush, xPosition = 40, yPosition += 20);
                            }
                        }
                        else
                        {
                            // Names longer than 35 characters split after 34. A 40-character name
                            // prints 34 characters, then the remaining 6 on the next line, while a
                            // name of exactly 35 prints whole.
                            if (s2.Length > 35)
                            {
                                int b = s2.Length - 34;
                                string s8 = s2.Substring(0, 34);
                                string s9 = s2.Substring(34, b);
                                e.Graphics.DrawString(s8, MyFont, myBrush, xPosition = 40, yPosition);
                                e.Graphics.DrawString(s9, MyFont, myBrush, xPosition = 40, yPosition += 20);
                            }
                            else
                            {
                                e.Graphics.DrawString(s2, MyFont, myBrush, xPosition = 40, yPosition);
                            }
                            if (Restaurant.Class.clsMain.NarrationActive)
                            {
                                e.Graphics.DrawString(s3, printFont, myBrush, xPosition = 40, yPosition += 20);
                            }
                        }
                        // The quantity goes at x 220 on the current yPosition. That is the last
                        // line drawn for this item, so with a wrapped name or a narration it sits
                        // beside that line rather than beside the serial.
                        e.Graphics.DrawString(s6, printFont, myBrush, xPosition = 220, yPosition);
                        // Text longer than 56 characters splits after 55. A 60-character
                        // description prints 55 characters and then 5, and the second line always
                        // takes all the remaining characters.
                        if (s7.Length > 56)
                        {
                            int b = s7.Length - 55;
                            string s8 = s7.Substring(0, 55);
                            string s9 = s7.Substring(55, b);
                            e.Graphics.DrawString(s8, printFont, myBrush, xPosition = 12, yPosition += 20);
                            e.Graphics.DrawString(s9, printFont, myBrush, xPosition = 12, yPosition += 20);
                        }
                        else
                        {
                            e.Graphics.DrawString(s7, printFont, myBrush, xPosition = 12, yPosition += 20);
                        }                        
                    }
                    else
                    {
                        e.Graphics.DrawString(s1, printFont, myBrush, xPosition = 12, yPosition += 20);
                        if (Restaurant.Class.clsMain.LocalLanguage)
                        {
                            e.Graphics.DrawString(s4, MyFont, myBrush, xPosition = 40, yPosition);
                            e.Graphics.DrawString(s5, MyFont, myBrush, xPosition = 40, yPosition += 20);
                            if (Restaurant.Class.clsMain.NarrationActive)
                            {
                                e.Graphics.DrawString(s3, printFont, myBrush, xPosition = 40, yPosition += 20);
                            }
                        }
                        else
                        {
                            if (s2.Length > 35)
                            {
                                int b = s2.Length - 34;
                                string s8 = s2.Substring(0, 34);
                                string s9 = s2.Substring(34, b);
                                e.Graphics.DrawString(s8, MyFont, myBrush, xPosition = 40, yPosition);
                                e.Graphics.DrawString(s9, MyFont, myBrush, xPosition = 40, yPosition += 20);
                            }
                            else
                            {
                                e.Graphics.DrawString(s2, MyFont, myBrush, xPosition = 40, yPosition);
                            }
                            if (Restaurant.Class.clsMain.NarrationActive)
                            {
                                e.Graphics.DrawString(s3, printFont, myBrush, xPosition = 40, yPosition += 20);
                            }
                        }
                        e.Graphics.DrawString(s6, printFont, myBrush, xPosition = 220, yPosition);
                    }
                }
                else
                {
                    e.Graphics.DrawString(s1, printFont, myBrush, xPosition = 12, yPosition += 20);
                    if (Restaurant.Class.clsMain.LocalLanguage)
                    {
                        e.Graphics.DrawString(s4, MyFont, myBrush, xPosition = 40, yPosition);
                        e.Graphics.DrawString(s5, MyFont, myBrush, xPosition = 40, yPosition += 20);
                        if (Restaurant.Class.clsMain.NarrationActive)
                        {
                            e.Graphics.DrawString(s3, printFont, myBrush, xPosition = 40, yPosition += 20);
                        }
                    }
                    else
                    {
                        if (s2.Length > 35)
                        {
                            int b = s2.Length - 34;
                            string s8 = s2.Substring(0, 34);
                            string s9 = s2.Substring(34, b);
                            e.Graphics.DrawString(s8, MyFont, myBrush, xPosition = 40, yPosition);
                            e.Graphics.DrawString(s9, MyFont, myBrush, xPosition = 40, yPosition += 20);
                        }
                        else
                        {
                            e.Graphics.DrawString(s2, MyFont, myBrush, xPosition = 40, yPosition);
                        }
                        if (Restaurant.Class.clsMain.NarrationActive)
                        {
                            e.Graphics.DrawString(s3, printFont, myBrush, xPosition = 40, yPosition += 20);
                        }
                    }
                    e.Graphics.DrawString(s6, printFont, myBrush, xPosition = 220, yPosition);
                }
            }
            printFont = new Font("Arial", 12, FontStyle.Regular);
            e.Graphics.DrawString(FooterDashLine, printFont, myBrush, 10, yPosition += 10);
            #region Footer Information
            // A second read of the order header, used only for the table and counter names. The
            // last row wins.
            SelectQuery = "SELECT [SalesNo],[SalesDate],[SalesType],[CostCenterId],[CostCenter],[LedgerId],[Ledger],[TableId],[Table],[CounterId],[Counter],[PriceListId],[PriceList],[Amount],[Narration],[UserId],[Ready],[Processed],[Date],[Cancelled]  FROM [tblSales] WHERE [SalesId]=" + NOrderId;
            ds = OrderData.ExecuteSelectQuery(SelectQuery);
            foreach (DataRow dt in ds.Tables[0].Rows)
            {
                Running = dt["Table"].ToString();
                Counter = "Counter :" + dt["Counter"].ToString();
            }
            // Qty is a double, so quantities 2 and 1.5 print as "Total Items :3.5".
            n = "Total Items :" + Qty;
            printFont = new Font("Arial", 10, FontStyle.Bold);
            e.Graphics.DrawString(n, printFont, myBrush, 150, yPosition += 20);
            printFont = new Font("Arial", 8, FontStyle.Bold | FontStyle.Italic);
            e.Graphics.DrawString(l, printFont, myBrush, 10, yPosition += 20); 
            if (Restaurant.Class.clsMain.KOTTable)
            {
                n = "Table :" + Running;
            }        

            // Pads with 43 spaces, cuts to 42 minus the counter length, then appends the counter
            // so it ends at character 42. With "Counter :Bar" (12 characters), the first 30
            // characters of the padded text are kept. Substring needs Counter to be at most 42
            // characters long.
            if (Restaurant.Class.clsMain.KOTCounter)
            {
                n += "                                           ";
                n = n.Substring(0, 42 - Counter.Length);
                n += Counter;               
            }
            // The combined table/counter line is drawn only when at least one of the two options
            // is on.
            if (Restaurant.Class.clsMain.KOTTable || Restaurant.Class.clsMain.KOTCounter)
            {
                printFont = new Font("Arial", 8, FontStyle.Regular);
                e.Graphics.DrawString(n, printFont, myBrush, 10, yPosition += 20);
            }
            #endregion
            #region Bottom Spacing for gap in between output and knife
            if (Restaurant.Class.clsMain.BottomLineSpacing > 0)
            {
                string BottomLine = ".";
                // The loop includes its upper bound, so it prints BottomLineSpacing + 1 dots. A
                // setting of 3 gives 4 dots and 80 units of feed.
                for (int i = 0; i <= Restaurant.Class.clsMain.BottomLineSpacing; i++)
                {
                    printFont = new Font("Arial", 8, FontStyle.Bold | FontStyle.Italic);
                    e.Graphics.DrawString(BottomLine, printFont, myBrush, 10, yPosition += 20);
                }
            }
            #endregion
        }
        /// <summary>
        /// Moves the token stored in Tocken.txt, a relative path under the current working
        /// directory, on by one. It wraps to 1 once the MaximumToken setting is reached. The new
        /// value is only written to the file, not returned.
        /// </summary>
        public void TockenManagementWrite()
        {
            int MaxCount = 0;
            string SelectQuery = "SELECT [KeyValue] FROM [tblApplicationSettings] WHERE [KeyName]='";
            string l = "";
            string KeyVal = "";
            Class.clsRestaurant g = new Class.clsRestaurant();
            DataSet ds = new DataSet();
            g.Flag = 300;
            l = "MaximumToken";
            ds = g.ExecuteSelectQuery(SelectQuery + l + "'");
            KeyVal = "";
            // The last matching row wins. A missing or empty setting leaves MaxCount at 0.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                KeyVal = dr["KeyValue"].ToString();
            }
            if (KeyVal != "")
            {
                MaxCount = Convert.ToInt32(KeyVal);
            }
            int i2 = 0;           
            string str1;
            // Tocken.txt must already exist, or StreamReader throws FileNotFoundException. The
            // using block closes the reader before a writer reopens the same file.
            using (StreamReader reader = new StreamReader("Tocken.txt"))
            {
                str1 = reader.ReadLine() ?? "";
            }
            // An empty first line counts as 0.
            if (str1 != "")
            {
                i2 = Convert.ToInt32(str1);
            }

            // With MaximumToken 50, a stored 49 becomes 50 and a stored 50 becomes 1. A stored
            // value above the maximum, or any value when MaxCount is 0, also resets to 1.
            if (i2 < MaxCount)
            {
                i2 = i2 + 1;
                // This StreamWriter constructor overwrites the file, so it holds only the new
                // number afterwards.
                StreamWriter sw = new StreamWriter("Tocken.txt");
                sw.WriteLine(i2);
                sw.Close();
            }
            else
            {
                i2 = 1;
                StreamWriter sw = new StreamWriter("Tocken.txt");
                sw.WriteLine(i2);
                sw.Close();
            }
        }
        #endregion
    }
}
