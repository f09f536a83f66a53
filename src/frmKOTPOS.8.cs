/*
 * Draws a restaurant sales bill for a narrow receipt printer with GDI+ and sends it to a named
 * printer, and also sets up a second, group-based print. NormalPOSPrint builds a PrintDocument on
 * a tall custom page, stores the sale id in the form field NSaleId and calls Print, which raises
 * POSprintDocument_PrintPage. That handler reads the id back and runs several queries: restaurant
 * settings, the sale header, the biller's user name, the customer ledger and the sale lines. It
 * draws everything top to bottom by growing one running y value, LineTop. Many clsMain switches
 * decide which optional lines are drawn. SplitPOSPrint uses the same page setup but stores a group
 * id and an order id and hands drawing to a different page handler.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using XeniaPUI;
using Restaurant.Class;

namespace Restaurant
{
    public partial class frmKOTPOS : Form
    {
        #region POS Print - For All
        /// <summary>
        /// Prints one bill for salesId on the printer named by Printer. A new PrintDocument is
        /// built on each call, so the PrintPage handler is attached only once per document.
        /// </summary>
        private void NormalPOSPrint(Int32 salesId,string Printer)
        {
            System.Drawing.Printing.PrintDocument prndoc = new System.Drawing.Printing.PrintDocument();
            prndoc.PrinterSettings.PrinterName = Printer;
            prndoc.PrinterSettings.DefaultPageSettings.Margins.Left = 0;
            prndoc.PrinterSettings.DefaultPageSettings.Margins.Top = 0;
            prndoc.PrinterSettings.DefaultPageSettings.Margins.Right = 0;
            prndoc.PrinterSettings.DefaultPageSettings.Margins.Bottom = 0;
            // PaperSize is measured in hundredths of an inch, so the page is 3.5 inches wide and
            // 80 inches long. The page handler draws the whole bill on this single page.
            prndoc.DefaultPageSettings.PaperSize = new PaperSize("Custom", 350, 8000);
            prndoc.PrintPage += new PrintPageEventHandler(POSprintDocument_PrintPage);
           
            try
            {
                // The page handler takes the sale id from this field rather than from a parameter,
                // so the field must be set before Print() raises PrintPage.
                NSaleId = salesId;
                // If the printer name is not valid, the exception is caught, nothing is printed
                // and nothing is reported. The finally block disposes the document in every case,
                // including other exceptions, which are not caught here.
                prndoc.Print();
            }
            catch (InvalidPrinterException)
            {
            }
            finally
            {
                prndoc.Dispose();
            }
        }

        /// <summary>
        /// Draws the complete bill for the sale in NSaleId. Each drawn line adds a step of 10, 15
        /// or 20 to LineTop, so moving or removing a block shifts everything below it. Lines drawn
        /// at an unchanged LineTop share a row with the line before them.
        /// </summary>
        private void POSprintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            clsMain.PrintUnits(e);
            //HEADER
            String s1 = "";
            String s2 = "";
            String s3 = "";

            // A run of spaces. Substrings of it are used as left padding to roughly centre the
            // title, address and footer text.
            String sp = "                                          ";
          
            string s = "";

            // The centring below treats a line as about 60 characters wide, so LQty / 2 is 30.
            int LQty = 60;
            int Area = 0;
            int Front = 0;
            int Rest = 0;

            String Counter = "";
            String RefNo = "";
            String AmtBeforeTax = "";
            String OrderType = "";
            String OrderTypePrint = "";
            String Table="";
            String Total = "";
            String TaxAmount = "";
            String ServiceTax = "";
            String RoundOff = "";
            String BillDiscountPer = "";
            String OtherExpense = "";
            String Waiter = "";
            String Narration = "";
            String CostCenter = "";

            Class.clsRestaurant ObjRest=new Class.clsRestaurant ();
            ObjRest.Flag = 1;
            DataSet DS1 = new DataSet();
            StringFormat stringFormat = new StringFormat();
            // Far alignment makes the x value passed to DrawString the right edge of the text. The
            // rate, amount and total columns use this to right-align at x = 225 and x = 270.
            stringFormat.Alignment = StringAlignment.Far;
            string[] f = new string[500];
            string[] Addr = new string[500];
            DS1 = ObjRest.ExecuteSelectQuery("SELECT [RestaurantId],[RestaurantCode],[RestaurantName],[Address],[ContactNo],[MobileNo],[Header],[Footer],[Tax],[DiscountType] FROM [tblRestaurantSettings]");
            // If there are several settings rows, the last one sets the name, address lines and
            // footer lines. Address and footer are split on line feeds, so each stored line is
            // drawn on its own row.
            foreach (DataRow row in DS1.Tables[0].Rows)
            {
                s1 = row["RestaurantName"].ToString();
                string getString = row["Address"].ToString();
                Addr = getString.Split('\n');

                string getFooter = row["Footer"].ToString();
                f = getFooter.Split('\n');
                s += s1;
            }

            //FONT
            System.Drawing.Font Font12 = new System.Drawing.Font("Arial", 12, FontStyle.Bold);
            System.Drawing.Font Font12Normal = new System.Drawing.Font("Arial", 12, FontStyle.Regular);
            System.Drawing.Font Font9 = new System.Drawing.Font("Arial", 9, FontStyle.Regular);
            System.Drawing.Font Font8 = new System.Drawing.Font("Arial", 8, FontStyle.Bold | FontStyle.Italic);
            System.Drawing.Font Font8Normal = new System.Drawing.Font("Arial", 8, FontStyle.Regular);
            System.Drawing.Font Font7 = new System.Drawing.Font("Arial", 7, FontStyle.Regular);
           
            //BRUSH
            System.Drawing.Brush sBrush = System.Drawing.Brushes.Black;

            //MARGIN
            float LineTop = 10;
            float LeftMargin = 10;

            //TITLE
            Area = s1.Length;
            // Worked example: a 10-character name gives Front = 30 - 10 = 20, so 15 spaces go
            // before it. A name longer than 25 characters makes Front - 5 negative, and Substring
            // throws ArgumentOutOfRangeException.
            Front = LQty / 2 - Area;
            s = sp.Substring(0, Front- 5);
            s = s + s1;
            string sH = s;
            e.Graphics.DrawString(sH, Font12, sBrush, 10, LineTop);

            //ADDRESS
            int Count = 0;
            // Empty address lines are skipped. Each line that is not empty is padded by 38 minus
            // its length (Front + 8) and drawn 20 units lower than the last.
            foreach (String add in Addr)
            {
                s2 = add;
                if (s2 != "")
                {
                    Area = s2.Length;
                    Front = LQty / 2 - Area;
                    s = sp.Substring(0, Front+8);
                   
                    s = s + s2 + "\n";
                    string sA = s;
                    e.Graphics.DrawString(sA, Font9, sBrush, LeftMargin, LineTop = LineTop + 20);
                    Count++;
                }
            }

            // Table is still empty at this point because it is filled only inside the sales loop
            // below. This call therefore only moves LineTop down by one blank row.
            e.Graphics.DrawString(Table, Font8, sBrush, LeftMargin, LineTop = LineTop + 20);

            //SalesDetails
            ObjRest.Flag = 132;
            int sSales = NSaleId;

            Int32 LedgerId = 0;
            Int32 UserId = 0;

            ObjRest.SalesId = sSales;
            DataSet DS3 = new DataSet();
            // The header query is keyed on the sale id. DS3 is read again further down for the
            // totals, so both loops see the same row.
            DS3 = ObjRest.ExecuteSelectQuery("SELECT [SalesNo],[AutoNumber],[SalesDate],[SalesType],[MOP],[Charge],[RefNo],[OrderId],[OrderNo],[LedgerId],[Ledger],[CostCenterId],[CostCenter],[RoomId],[RoomNo],[TableId],[Table],[CounterId],[Counter],[Type],[PriceListId],[PriceList],[GrossAmount],[Discount],[NetAmount],[TaxAmount],[ServiceTax],[Amount],[OtherExpense],[BillDiscount],[RoundOff],[TotalAmount],[Narration],[UserId],[Date],[Cancelled],[Ready],[Processed],[WaiterId],[WaiterName],[PAX] FROM [tblSales] WHERE [SalesId]=" + sSales + "");
            string BillNo = "0";
            foreach (DataRow rowe in DS3.Tables[0].Rows)
            {
                BillNo = rowe["SalesNo"].ToString(); 
                s1 = "Bill No :" + BillNo;
                // The printed date is the current time at printing, in 12-hour form with AM/PM,
                // not the stored SalesDate.
                s2 = "Date :" + System.DateTime.Now.ToString("dd-MMM-yyyy hh:mm tt");

                Table = "Table :" + rowe["Table"].ToString();
                OrderType = rowe["Type"].ToString();

                // With the waiter option on, the label reads "Delivery Boy" when door delivery is
                // enabled for POS and "Waiter" otherwise. Both labels use the same WaiterName
                // column.
                if (Class.clsMain.WaiterName == true)
                {
                    if (Class.clsMain.DoorDeliveryinPOS == true)
                    {
                        Waiter = "Delivery Boy : " + rowe["WaiterName"].ToString();
                    }
                    else
                    {
                        Waiter = "Waiter : " + rowe["WaiterName"].ToString();
                    }

                    string Waiter1 = Waiter;
                    e.Graphics.DrawString(Waiter1, Font8Normal, sBrush, LeftMargin, LineTop = LineTop + 20);
                }

                if (Class.clsMain.BillNarration == true)
                {
                    // Narration is only built here. It is drawn near the bottom of the bill, after
                    // the counter line.
                    Narration = "Narration : " + rowe["Narration"].ToString();
                }

             
                string TokenNo = "";
                // The token file is read on every bill, even when tokens are not printed. If the
                // first line is not a number,
                // Convert.ToInt32 throws.
                StreamReader sreader1 = new StreamReader("Tocken.txt");
                int noTocken1 = Convert.ToInt32(sreader1.ReadLine());
                sreader1.Close();
                // The token number is drawn bold at x = 80, slightly in from the left margin, only
                // when tokens are active.
                if (Class.clsMain.TokenActive == true)
                {
                    TokenNo = "Token No: " + noTocken1.ToString();
                    string TokenNo1 = TokenNo;
                    e.Graphics.DrawString(TokenNo1, Font12, sBrush, 80, LineTop = LineTop + 20);
                }

                if (Class.clsMain.BillCostCenter == true)
                {
                    CostCenter = "CostCenter : " + rowe["CostCenter"].ToString();
                }

                // Bill number and cost centre share one row, with a fixed run of spaces between
                // them. CostCenter stays empty unless BillCostCenter is on.
                string t = s1 + "                     " + CostCenter;


                e.Graphics.DrawString(t, Font12Normal, sBrush, LeftMargin, LineTop = LineTop + 20);

                if (Class.clsMain.BillTable == true)
                {
                    string Table1 = Table;
                    e.Graphics.DrawString(Table1, Font8Normal, sBrush, LeftMargin, LineTop = LineTop + 20);
                }

                if (Class.clsMain.BillPAX == true)
                {
                    // The PAX line reuses the Waiter variable, which replaces any waiter text
                    // built above. The waiter line was already drawn by then, so it still appears.
                    Waiter = "Pax : " + rowe["PAX"].ToString();
                    string Waiter1 = Waiter;
                    e.Graphics.DrawString(Waiter1, Font8Normal, sBrush, LeftMargin, LineTop = LineTop + 20);
                }

                if (Class.clsMain.OrderType == true)
                {
                    OrderTypePrint = "Order Type :" + OrderType;
                    e.Graphics.DrawString(OrderTypePrint, Font7, sBrush, LeftMargin, LineTop = LineTop + 20);
                }

                string s5 = s2;
                e.Graphics.DrawString(s5, Font8Normal, sBrush, LeftMargin, LineTop = LineTop + 20);
                // LedgerId and UserId keep 0 when the sale has no header row. If several rows come
                // back, the last row sets them.
                LedgerId = Convert.ToInt32(rowe["LedgerId"].ToString());
                UserId = Convert.ToInt32(rowe["UserId"].ToString());
            }
            if (Class.clsMain.POSBiller)
            {
                // A UserId of 0 prints the literal placeholder text instead of running the user
                // lookup. If the lookup finds no user, s3 stays empty and the line reads "Biller:
                // ".
                if (UserId != 0)
                {
                    DataSet Dsr = new DataSet();
                    string Quer = "SELECT UserName FROM tblUser WHERE UserId=" + UserId + "";
                    Dsr = ObjRest.ExecuteSelectQuery(Quer);
                    foreach (DataRow rowc in Dsr.Tables[0].Rows)
                    {
                        s3 = rowc["UserName"].ToString();
                    }

                    string s5 = "Biller: " + s3;
                    e.Graphics.DrawString(s5, Font8Normal, sBrush, LeftMargin, LineTop = LineTop + 20);
                }
                else
                {
                    string s5 = "Biller: <Biller>";
                    e.Graphics.DrawString(s5, Font8Normal, sBrush, LeftMargin, LineTop = LineTop + 20);
                }
            }

            if (Class.clsMain.CustomerName == true)
            {

                string Customer = "";
                string Address = "";
                string Ph = "";
                string Mob = "";
                string[] AddrC = new string[500];
                // The customer block is drawn only when the form's customer label has been changed
                // from its placeholder text. The ledger itself is looked up by the LedgerId from
                // the sale header, not by the label text.
                if (lblCustomer.Text != "<CUSTOMER>")
                {
                    DataSet DSe = new DataSet();
                    DSe = ObjRest.ExecuteSelectQuery("SELECT [LedgerId],[LedgerName],[Address],[PhoneNo],[MobileNo] FROM [tblLedger] where  [LedgerId]=" + LedgerId + "");
                    foreach (DataRow rowe in DSe.Tables[0].Rows)
                    {
                        Customer = "Customer : " + rowe["LedgerName"].ToString();
                        string getStrings = rowe["Address"].ToString();
                        AddrC = getStrings.Split('\n');
                        Ph = "Phone : " + rowe["PhoneNo"].ToString();
                        Mob = "Mob : " + rowe["MobileNo"].ToString();
                    }

                    string s6 = Customer;
                    e.Graphics.DrawString(s6, Font8Normal, sBrush, LeftMargin, LineTop = LineTop + 20);
                    foreach (string Add in AddrC)
                    {
                        s2 = Add;
                        string sA = s2 + "\n";
                        string sAd = sA;
                        // Customer address lines are indented to x = 20 and spaced 15 apart,
                        // tighter than the 20-unit rows around them.
                        e.Graphics.DrawString(sAd, Font8Normal, sBrush, 20, LineTop = LineTop + 15);
                    }
                    string s7 = Ph;
                    e.Graphics.DrawString(s7, Font8Normal, sBrush, LeftMargin, LineTop = LineTop + 20);
                    string s8 = Mob;
                    e.Graphics.DrawString(s8, Font8Normal, sBrush, LeftMargin, LineTop = LineTop + 20);
                }
            }

            //SEPERATOR
            string st = "---------------------------------------------------------------";
            // The dashed rules are drawn with a 12-point font and advance LineTop by only 10, so
            // they sit close to the line above.
            e.Graphics.DrawString(st, Font12Normal, sBrush, LeftMargin, LineTop = LineTop + 10);

            //SalesDetailsTitle
            string sT = "SlNo Item                                  Qty    Rate     Amount";
            
            e.Graphics.DrawString(sT, Font8Normal, sBrush, LeftMargin, LineTop = LineTop + 20);
            DataSet DS4 = new DataSet();
            // Sale lines come out in their stored [Order] sequence, which sets the printed serial
            // numbers.
            DS4 = ObjRest.ExecuteSelectQuery("SELECT [SalesId],[ItemId],[ItemCode],[ItemName],[Qty],[Rate],[GrossAmount],[Discount] ,[NetAmount],[TaxPer],[TaxAmount],[Amount] FROM [tblSalesDetail] WHERE [SalesId]=" + sSales + " ORDER BY [Order]");
            int c = 0;
            String Column = null;
            float Column1 = 10;

            string stt = "---------------------------------------------------------------";
            e.Graphics.DrawString(stt, Font12Normal, sBrush, 6, LineTop = LineTop + 10);

            foreach (DataRow row1 in DS4.Tables[0].Rows)
            {
                c = c + 1;
                Column = "";
                // The serial uses the "00" format: 3 prints as "03", and 100 prints in full as
                // "100".
                string strNo = c.ToString("00") + "  ";
                string strItemName = row1["ItemName"].ToString();

                // Padding and then cutting forces the name to exactly 20 characters, so longer
                // names are cut and shorter ones are filled with spaces.
                strItemName = strItemName.PadRight(20, ' ');
                strItemName = strItemName.Substring(0, 20);

                if (Class.clsMain.ShowDescription)
                {

                    DataSet DS5 = new DataSet();
                    string str1 = "SELECT [Description] FROM [tblItem] WHERE [ItemId]=" + row1["ItemId"].ToString();
                    DS5 = ObjRest.ExecuteSelectQuery(str1);
                    // If the description query returns no row, or returns an empty description,
                    // Column stays empty. The line then prints like a line without a description.
                    // Otherwise the text is put in brackets and forced to exactly 60 characters.
                    if (DS5.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow row2 in DS5.Tables[0].Rows)
                        {
                            Column = row2["Description"].ToString();
                        }
                        if (Column != "")
                        {
                            Column = "(" + Column + ")";
                            Column = Column.PadRight(60, ' ');
                            Column = Column.Substring(0, 60);
                        }
                    }
                    else
                    {
                        Column = "";
                    }
                }

                // Converting through double drops trailing zeros, so 2.000 prints as "2". The
                // result is then forced to 3 characters: "12.5" becomes "12.", which cuts off the
                // last digit.
                String ColumnQty = Convert.ToDouble(row1["Qty"]).ToString();
                ColumnQty = ColumnQty.PadLeft(3, ' ');
                ColumnQty = ColumnQty.Substring(0, 3);

                // Rate is forced to 6 characters and Amount to 8, left-padded with spaces. Longer
                // values lose their rightmost characters.
                String ColumnRate = row1["Rate"].ToString();
                ColumnRate = ColumnRate.PadLeft(6, ' ');
                ColumnRate = ColumnRate.Substring(0, 6);

                string ColumnAmount = row1["Amount"].ToString();
                ColumnAmount = ColumnAmount.PadLeft(8, ' ');
                ColumnAmount = ColumnAmount.Substring(0, 8);

                string itemCode = strNo;
                string Itemname = strItemName;
                string qty = ColumnQty;
                string rate = ColumnRate;
                string Amount = ColumnAmount;
                string description = Column;
               
                System.Drawing.Font Fontdes = new System.Drawing.Font("Arial", 7, FontStyle.Regular);            
                // Column1 is reassigned before each draw and is used only as the x position passed
                // in the same call. The serial sits at x = 12, name at 30 and quantity at 160;
                // rate and amount are right-aligned at 225 and 270.
                e.Graphics.DrawString(itemCode, Font8Normal, sBrush, Column1 = 12, LineTop = LineTop + 20);

                if (Class.clsMain.ShowDescription)
                {
                    if (Column != "")
                    {
                        e.Graphics.DrawString(Itemname, Font8Normal, sBrush, Column1 = 30, LineTop);
                        e.Graphics.DrawString(qty, Font8Normal, sBrush, Column1 = 160, LineTop);
                        e.Graphics.DrawString(rate, Font8Normal, sBrush, Column1 = 225, LineTop, stringFormat);
                        e.Graphics.DrawString(Amount, Font8Normal, sBrush, Column1 = 270, LineTop, stringFormat);
                        // When a description exists, it is drawn in a 7-point font on an extra row
                        // 15 units below the item row. That makes the item take two rows.
                        e.Graphics.DrawString(description, Fontdes, sBrush, Column1 = 30, LineTop = LineTop + 15);
                    }
                    else
                    {
                        e.Graphics.DrawString(Itemname, Font8Normal, sBrush, Column1 = 30, LineTop);
                        e.Graphics.DrawString(qty, Font8Normal, sBrush, Column1 = 160, LineTop);
                        e.Graphics.DrawString(rate, Font8Normal, sBrush, Column1 = 225, LineTop, stringFormat);
                        e.Graphics.DrawString(Amount, Font8Normal, sBrush, Column1 = 270, LineTop, stringFormat);
                    }
                }
                else
                {
                    e.Graphics.DrawString(Itemname, Font8Normal, sBrush, Column1 = 30, LineTop);
                    e.Graphics.DrawString(qty, Font8Normal, sBrush, Column1 = 160, LineTop);
                    e.Graphics.DrawString(rate, Font8Normal, sBrush, Column1 = 225, LineTop, stringFormat);
                    e.Graphics.DrawString(Amount, Font8Normal, sBrush, Column1 = 270, LineTop, stringFormat);
                }
            }

            string stt1 = "---------------------------------------------------------------";
            e.Graphics.DrawString(stt1, Font12Normal, sBrush, LeftMargin, LineTop = LineTop + 10);


            string Currency = "";
            if (Class.clsMain.POSCurrency)
            {
                // With the currency option on, the symbol comes from the current Windows culture,
                // not from the restaurant settings. It is put only in front of the grand total.
                Currency = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol;
            }
            foreach (DataRow rowe in DS3.Tables[0].Rows)
            {
                Total = "Total :" + Currency + rowe["TotalAmount"].ToString();
                BillDiscountPer = rowe["BillDiscount"].ToString() + " ";
                // Each summary value has a space added, is left-padded to 10 characters, then cut
                // to 10. For example, 125.50 becomes "125.50 " and then "   125.50 ". Values of 10
                // or more characters lose their tail.
                BillDiscountPer = BillDiscountPer.PadLeft(10, ' ');
                BillDiscountPer = BillDiscountPer.Substring(0, 10);
                BillDiscountPer = "Discount      :" + BillDiscountPer;

                TaxAmount = rowe["TaxAmount"].ToString() + " ";
                TaxAmount = TaxAmount.PadLeft(10, ' ');
                TaxAmount = TaxAmount.Substring(0, 10);
                TaxAmount = "TaxAmt        :" + TaxAmount;

                ServiceTax = rowe["ServiceTax"].ToString() + " ";
                ServiceTax = ServiceTax.PadLeft(10, ' ');
                ServiceTax = ServiceTax.Substring(0, 10);
                ServiceTax = "Service Tax :" + ServiceTax;

                RoundOff = rowe["RoundOff"].ToString() + " ";
                RoundOff = RoundOff.PadLeft(10, ' ');
                RoundOff = RoundOff.Substring(0, 10);
                RoundOff = "Round Off        :" + RoundOff;

                OtherExpense = rowe["OtherExpense"].ToString() + " ";
                OtherExpense = OtherExpense.PadLeft(10, ' ');
                OtherExpense = OtherExpense.Substring(0, 10);
                OtherExpense = "Other Expence :" + OtherExpense;

                Counter = "Counter :" + rowe["Counter"].ToString();
                RefNo = "RefNo :" + rowe["RefNo"].ToString();
                // NetAmount is used both as the "Total" line above the taxes and as the base for
                // the AC charge further down.
                AmtBeforeTax = rowe["NetAmount"].ToString();
                AmtBeforeTax = AmtBeforeTax.PadLeft(10, ' ');
                AmtBeforeTax = AmtBeforeTax.Substring(0, 10);
            }

            string Amt = "Total             :" + AmtBeforeTax;
            // Each summary line is label plus padded value, drawn right-aligned at x = 270. The
            // step between lines is 15.
            e.Graphics.DrawString(Amt, Font8Normal, sBrush, 270, LineTop = LineTop + 20, stringFormat);

            if (Class.clsMain.BillTax == true)
            {
                string E = TaxAmount;
                e.Graphics.DrawString(E, Font8Normal, sBrush, 270, LineTop = LineTop + 15, stringFormat);
            }

            if (Class.clsMain.RoundOff == true)
            {
                string E = RoundOff;
                e.Graphics.DrawString(E, Font8Normal, sBrush, 270, LineTop = LineTop + 15, stringFormat);
            }

            if (Class.clsMain.BillServiceTax == true)
            {
                string E = ServiceTax;
                e.Graphics.DrawString(E, Font8Normal, sBrush, 270, LineTop = LineTop + 15, stringFormat);
            }

            if (Class.clsMain.OtherExpense == true)
            {
                string E = OtherExpense;
                e.Graphics.DrawString(E, Font8Normal, sBrush, 270, LineTop = LineTop + 15, stringFormat);
            }

            if (Class.clsMain.GisBillDiscount == true)
            {
                string E = BillDiscountPer;
                e.Graphics.DrawString(E, Font8Normal, sBrush, 270, LineTop = LineTop + 15, stringFormat);
            }

            if (Class.clsMain.AddACExpence == true)
            {
                string M = "";
                double ACExpence = Class.clsMain.AddACExpenceRate;
                string Caption1 = "AC Rate Extra: " + ACExpence.ToString() + "%";
                e.Graphics.DrawString(Caption1, Font8Normal, sBrush, 10, LineTop = LineTop + 15);
                M = (Convert.ToDouble(AmtBeforeTax) * ACExpence / 100).ToString() + " ";
                M = M.PadLeft(10, ' ');
                M = M.Substring(0, 10);
                M = "AC Rate       : " + M;
                string M1 = M;
                e.Graphics.DrawString(M1, Font8Normal, sBrush, 270, LineTop, stringFormat);
            }

            string stt2 = "---------------------------------------------------------------";
            e.Graphics.DrawString(stt2, Font12Normal, sBrush, LeftMargin, LineTop = LineTop + 10);

            string Total1 = Total;
            StringFormat stringformat = new StringFormat();
            stringformat.Alignment = StringAlignment.Near;
            // The grand total uses Near alignment, so it starts at x = 150 and grows to the right,
            // unlike the right-aligned summary lines.
            e.Graphics.DrawString(Total1, Font12, sBrush, 150, LineTop = LineTop + 20, stringformat);

            //SEPERATOR
            string Seperator = "---------------------------------------------------------------";
            e.Graphics.DrawString(Seperator, Font12Normal, sBrush, 10, LineTop = LineTop + 10);

            // The counter line is drawn on this new row without a further advance. The narration,
            // when enabled, goes 15 units below it.
            LineTop = LineTop + 20;

            if (Class.clsMain.BillCounter)
            {
                string C = Counter;
                e.Graphics.DrawString(C, Font8Normal, sBrush, 150, LineTop);
            }
            if (Class.clsMain.BillNarration)
            {
                string K = Narration;
                e.Graphics.DrawString(K, Font8Normal, sBrush, 15, LineTop = LineTop + 15);
            }
            //FOOTER
            foreach (var item in f)
            {
                if (item != "")
                {
                    Area = item.Length;
                    // Footer lines are centred the same way as the header: a 20-character line
                    // gets 30 - 20 + 12 = 22 leading spaces. Empty lines are skipped.
                    Rest = LQty / 2 - Area;
                    s = sp.Substring(0, Rest + 12);
                    s = s + item + "\n";
                    string sF = s;
                    e.Graphics.DrawString(sF, Font7, sBrush, LeftMargin, LineTop = LineTop + 15);
                    Count++;
                }
            }

            //TYPE = DUPLICATE BILL PRINT
            if (NoOfPrint > 1)
            {
                if (Class.clsMain.PrintDuplicate)
                {
                    string ss = "**--Duplicate Bill--**";

                    Area = ss.Length;
                    Rest = LQty / 2 - Area;
                    s = sp.Substring(0, Rest + 12);
                    s = s + ss + "\n";

                    e.Graphics.DrawString(s, Font7, sBrush, LeftMargin, LineTop = LineTop + 15);
                }
            }

            //TYPE = DUPLICATE BILL PRINT

            if (EditMode == true)
            {
                if (Class.clsMain.PrintDuplicate)
                {
                    string ss = "**--Duplicate Bill--**";

                    Area = ss.Length;
                    Rest = LQty / 2 - Area;
                    s = sp.Substring(0, Rest + 12);
                    s = s + ss + "\n";

                    e.Graphics.DrawString(s, Font7, sBrush, LeftMargin, LineTop = LineTop + 15);
                }
            }

            //PRINT EXTRA LINE FEED

            if (Class.clsMain.BottomLineSpacing > 0)
            {
                string eSpace = ".";

                // The loop runs from 0 to BottomLineSpacing inclusive, so a setting of 3 draws 4
                // dots, each 20 units apart. This adds blank feed after the footer.
                for (int i = 0; i <= Class.clsMain.BottomLineSpacing; i++)
                {
                    e.Graphics.DrawString(eSpace, Font8, sBrush, LeftMargin, LineTop = LineTop + 20);
                }
            }

            // The bill always ends on this one page. That is why the page size is set so long.
            e.HasMorePages = false;
        }
        #endregion

        #region POS Split Print

        /// <summary>
        /// Prints the part of an order that belongs to one group on the named printer. The page
        /// setup matches NormalPOSPrint, but the page is drawn by POSSplitprintDocument_PrintPage.
        /// </summary>
        public void SplitPOSPrint(Int32 sid, string PrinterName, string Grp)
        {
            System.Drawing.Printing.PrintDocument prndoc = new System.Drawing.Printing.PrintDocument();
            prndoc.PrinterSettings.PrinterName = PrinterName;
            prndoc.PrinterSettings.DefaultPageSettings.Margins.Left = 0;
            prndoc.PrinterSettings.DefaultPageSettings.Margins.Top = 0;
            prndoc.PrinterSettings.DefaultPageSettings.Margins.Right = 0;
            prndoc.PrinterSettings.DefaultPageSettings.Margins.Bottom = 0;
            prndoc.DefaultPageSettings.PaperSize = new PaperSize("Custom", 350, 8000);
            prndoc.PrintPage += new PrintPageEventHandler(POSSplitprintDocument_PrintPage);
          
            try
            {
                // Grp must hold an integer string. Otherwise Convert.ToInt32 throws a
                // FormatException, which the catch below does not handle; the document is still
                // disposed in finally. GrpId and NOrderId are set before Print() so they hold this
                // call's values when the page handler is raised.
                GrpId = Convert.ToInt32(Grp);
                NOrderId = sid;
                prndoc.Print();
            }
            catch (InvalidPrinterException)
            {
            }
            finally
            {
                prndoc.Dispose();
            }
        }

        #endregion
    }
}
