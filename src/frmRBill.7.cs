/*
 * Writes a sale's bill as a 50-character-wide text file for dot-matrix printing, adjusts item
 * quantities in the bill grid, records which record the form edits, and checks a category's daily
 * limit. DotPrint reads the restaurant settings, the sales header and its detail rows through
 * clsRestaurant.ExecuteSelectQuery. It writes them as centred, padded or right-aligned lines.
 * Static flags on clsMain decide which optional lines appear. The minus button changes the
 * quantity cell of the selected grid row and then calls Calculation and Summaton. checkMaxCategory
 * compares a category's MaxNo with the PAX of today's sales in that category and shows what is
 * left in two labels.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Restaurant;

namespace Restaurant
{
    public partial class frmRBill : Form
    {
        private void DotPrint(int SalesId)
        {
            try
            {
                // The file sits in the Resources folder beside the executable, and the
                // StreamWriter below replaces any earlier content, so each call holds only the
                // latest bill.
                string path = Application.StartupPath + "\\Resources\\DotmatrixPrint.txt";
                StreamWriter Fp = new StreamWriter(path);
                // Width is the line width that every centring, padding and right-alignment step
                // below measures against.
                int Width = 50;
                int Length = 0;
                int Position = 0;
                int Number = 0;
                // LinePlus is 42 spaces. Centring cuts its leading spaces from it, and it is also
                // written as a blank line between sections.
                string LinePlus = "                                          ";
                string PrintLine = "";

                Restaurant.Class.clsRestaurant bl = new Restaurant.Class.clsRestaurant();
                // ***************************Restaurant Details*********************************
                bl.Flag = 1;
                DataSet dsRestaurant = new DataSet();
                DataSet dsRestaurantData = new DataSet();
                string QryRestaurant = "SELECT [RestaurantId],[RestaurantCode],[RestaurantName],[Address],[ContactNo],[MobileNo],[Header],[Footer],[Tax],[DiscountType] FROM [tblRestaurantSettings]";
                dsRestaurantData = bl.ExecuteSelectQuery(QryRestaurant);
                // Each settings row prints its name and then every address line. Splitting the
                // address on newlines lets each line be centred on its own.
                foreach (DataRow rw in dsRestaurantData.Tables[0].Rows)
                {
                    string ResName = rw["RestaurantName"].ToString();
                    string ResAddress = rw["Address"].ToString();
                    char[] Delimeter1 = { '\n' };
                    string[] Add = ResAddress.Split(Delimeter1);
                    Length = ResName.Length;
                    // Integer division centres the text. A 20-character name gives 25 - 10 = 15
                    // leading spaces.
                    Position = Width / 2 - Length / 2;
                    PrintLine = LinePlus.Substring(0, Position);
                    PrintLine = PrintLine + ResName;
                    // Capping at Width keeps a long name from running past the 50-column line.
                    if (PrintLine.Length > Width)
                        PrintLine = PrintLine.Substring(0, Width);
                    Fp.WriteLine(PrintLine);

                    foreach (string r in Add)
                    {
                        Length = r.Length;
                        Position = Width / 2 - Length / 2;
                        PrintLine = LinePlus.Substring(0, Position);
                        PrintLine = PrintLine + r;
                        if (PrintLine.Length > Width)
                        {
                            PrintLine = PrintLine.Substring(0, Width);
                        }
                        Fp.WriteLine(PrintLine);
                    }
                }
                // ***************************Restaurant Details*********************************
                Fp.WriteLine(LinePlus);
                //*************************Select the Details of the Sales Transaction**********
                bl.Flag = 132;
                DataSet dsSales = new DataSet();
                QryRestaurant = "SELECT [SalesNo],[AutoNumber],[SalesDate],[SalesType],[MOP],[Charge],[OrderId],[OrderNo],[LedgerId],[Ledger],[CostCenterId],[CostCenter],[RoomId],[RoomNo],[TableId],[Table],[PAX],[CounterId],[Counter],[PriceListId],[PriceList],[GrossAmount],[Discount],[NetAmount],[TaxAmount],[ServiceTax],[Amount],[OtherExpense],[BillDiscount],[TotalAmount],[Narration],[UserId],[Date],[Cancelled],[Ready],[Processed] FROM [tblSales] WHERE [SalesId]=" + SalesId;
                dsSales = bl.ExecuteSelectQuery(QryRestaurant);
                // SalesNo starts as "0" and keeps that value when no sales row matches SalesId.
                string SalesNo = "0";
                foreach (DataRow rw in dsSales.Tables[0].Rows)
                {
                    SalesNo = rw["SalesNo"].ToString();
                    string PAX = " PAX: " + rw["PAX"].ToString();
                    string Left = "Bill No :" + SalesNo + PAX;
                    // The printed date is the time of printing, not the stored SalesDate.
                    string Right = "Date :" + DateTime.Now.ToString("dd-MMM-yyyy hh:mm tt");
                    // Number is the gap that pushes the date to the right edge. "Bill No :12 PAX:
                    // 4" has 18 characters and the date part has 26 in English formatting, so 6
                    // spaces fill the gap. When the two parts exceed 50 characters, Number is
                    // negative, the loop adds nothing and the line runs longer than Width.
                    Number = Width - (Left.Length + Right.Length);
                    PrintLine = Left;
                    for (int i = 0; i < Number; i++)
                    {
                        PrintLine = PrintLine + " ";
                    }
                    PrintLine = PrintLine + Right;
                    Fp.WriteLine(PrintLine);
                    if (Restaurant.Class.clsMain.BillCostCenter)
                    {
                        string CostCenter = "CostCenter : " + rw["CostCenter"].ToString();
                        PrintLine = CostCenter;
                        Fp.WriteLine(PrintLine);
                    }
                }
                PrintLine = "--------------------------------------------------";
                Fp.WriteLine(PrintLine);
                // The header's column positions match the fixed field widths built for each item
                // row below.
                PrintLine = "SlNo Item                 Qty   Rate   Amount";
                Fp.WriteLine(PrintLine);
                PrintLine = "--------------------------------------------------";
                Fp.WriteLine(PrintLine);

                //*****************Select the Items Details of the Sales Transaction *******************
                DataSet dsSalesItems = new DataSet();
                QryRestaurant = "SELECT [SalesId],[ItemId],[ItemCode],[ItemName],[Qty],[Rate],[GrossAmount],[Discount] ,[NetAmount],[TaxPer],[TaxAmount],[Amount] FROM [tblSalesDetail] WHERE [SalesId]=" + SalesId + " ORDER BY [Order]";
                dsSalesItems = bl.ExecuteSelectQuery(QryRestaurant);
                int s = 0;
                foreach (DataRow rw in dsSalesItems.Tables[0].Rows)
                {
                    s++;
                    // The two-digit serial plus two spaces makes a 4-character column. From item
                    // 100 on, the serial takes three digits and shifts the row.
                    string SlNo = s.ToString("00") + "  ";
                    string ItemName = rw["ItemName"].ToString();
                    ItemName = ItemName.PadRight(20, ' ');
                    // Padding and then cutting gives exactly 20 characters, so short names are
                    // filled and long ones truncated.
                    ItemName = ItemName.Substring(0, 20);
                    // Quantity is rounded to a whole number with Math.Round's default to-even
                    // rule, so 2.5 prints as 2.
                    string Quantity = Math.Round(Convert.ToDouble(rw["Qty"])).ToString();
                    Quantity = Quantity.PadLeft(3, ' ');
                    // Substring keeps the leftmost 3 characters, so a value wider than its column
                    // loses its right-hand digits. The same applies to Rate (6) and Amount (8),
                    // and each item line is 45 characters wide.
                    Quantity = Quantity.Substring(0, 3);
                    string Rate = rw["Rate"].ToString();
                    Rate = Rate.PadLeft(6, ' ');
                    Rate = Rate.Substring(0, 6);
                    string Amount = rw["GrossAmount"].ToString();
                    Amount = Amount.PadLeft(8, ' ');
                    Amount = Amount.Substring(0, 8);
                    PrintLine = SlNo + " " + ItemName + " " + Quantity + " " + Rate + " " + Amount;
                    Fp.WriteLine(PrintLine);
                }
                PrintLine = "--------------------------------------------------";
                Fp.WriteLine(PrintLine);
                //*********************Select the Tax Details of the Sales Transaction ********
                string TableNo = "";
                string CounterNo = "";
                string Narration = "";
                // The sales rows are read a second time here to print the totals block under the
                // items.
                foreach (DataRow rw in dsSales.Tables[0].Rows)
                {
                    string Total = "Total :" + rw["TotalAmount"].ToString();
                    string Vat = "VAT :" + rw["TaxAmount"].ToString();
                    string Service = Restaurant.Class.clsMain.ServiceTax + "% ServiceTax :" + rw["ServiceTax"].ToString();
                    string Discount = "Discount :" + rw["BillDiscount"].ToString();
                    Narration = rw["Narration"].ToString();
                    // Each label is right-aligned by cutting its own length off a 50-space line.
                    // "Total :1250.00" leaves 36 spaces before it. A blank line is still written
                    // when the service-tax or VAT flag is off.
                    PrintLine = "                                                  ";
                    if (Restaurant.Class.clsMain.BillServiceTax) //For Service Tax
                    {
                        PrintLine = PrintLine.Substring(0, PrintLine.Length - Service.Length);
                        PrintLine = PrintLine + Service;
                    }
                    Fp.WriteLine(PrintLine);

                    PrintLine = "                                                  ";
                    if (Restaurant.Class.clsMain.BillTax) //For Vat Tax
                    {

                        PrintLine = PrintLine.Substring(0, PrintLine.Length - Vat.Length);
                        PrintLine = PrintLine + Vat;
                    }
                    Fp.WriteLine(PrintLine);
                    PrintLine = "                                                  ";
                    PrintLine = PrintLine.Substring(0, PrintLine.Length - Discount.Length);
                    PrintLine = PrintLine + Discount;
                    Fp.WriteLine(PrintLine);

                    PrintLine = "                                                  ";
                    PrintLine = PrintLine.Substring(0, PrintLine.Length - Total.Length);
                    PrintLine = PrintLine + Total;
                    Fp.WriteLine(PrintLine);

                    // Table and counter are kept from the sales row for the line printed after the
                    // totals.
                    TableNo = rw["Table"].ToString();
                    CounterNo = "Counter :" + rw["Counter"].ToString();
                }

                Fp.WriteLine(LinePlus);


                //***********************Table No and Counter No Printing
                int NoPriter = (Convert.ToInt32(SalesNo)) % 100;
                PrintLine = "";
                if (Restaurant.Class.clsMain.BillTable)
                {
                    PrintLine = "Table :" + TableNo;
                }
                // Padding with spaces and cutting to Width makes the line exactly 50 characters,
                // even when the table flag is off and only spaces remain.
                PrintLine = PrintLine + "                                                               ";
                PrintLine = PrintLine.Substring(0, Width);

                if (Restaurant.Class.clsMain.BillCounter)
                {
                    // The counter text replaces the right end of the padded line, sharing one line
                    // with the table text on the left.
                    PrintLine = PrintLine.Substring(0, Width - CounterNo.Length);
                    PrintLine = PrintLine + CounterNo;
                }

                // When neither flag is set, a blank line is written instead of an all-space table
                // line.
                if (Restaurant.Class.clsMain.BillTable || Restaurant.Class.clsMain.BillCounter)
                {
                    Fp.WriteLine(PrintLine);
                }
                else
                {
                    Fp.WriteLine(LinePlus);
                }

                //***********************Table No and Counter No Printing

                //***********************Footer Text*****************************
                Narration = Narration.PadRight(Width, ' ');
                // The narration is padded and cut to one 50-character line, so any text past that
                // is dropped.
                PrintLine = Narration.Substring(0, Width);
                Fp.WriteLine(PrintLine);
                PrintLine = "        *** THANK YOU VISIT AGAIN ***";
                // Footer lines are split and centred the same way as the address lines in the
                // header.
                foreach (DataRow rw in dsRestaurantData.Tables[0].Rows)
                {
                    string ResFooter = rw["Footer"].ToString();
                    char[] Delimeter1 = { '\n' };
                    string[] Add = ResFooter.Split(Delimeter1);
                    foreach (string r in Add)
                    {
                        Length = r.Length;
                        Position = Width / 2 - Length / 2;
                        PrintLine = LinePlus.Substring(0, Position);
                        PrintLine = PrintLine + r;
                        if (PrintLine.Length > Width)
                        {
                            PrintLine = PrintLine.Substring(0, Width);
                        }
                        Fp.WriteLine(PrintLine);
                    }
                }
                // Seven blank lines end the file and leave space after the footer.
                Fp.WriteLine(LinePlus);
                Fp.WriteLine(LinePlus);
                Fp.WriteLine(LinePlus);
                Fp.WriteLine(LinePlus);
                Fp.WriteLine(LinePlus);
                Fp.WriteLine(LinePlus);
                Fp.WriteLine(LinePlus);
                // Close flushes the buffered lines to the file.
                Fp.Close();
                //********************************************************************
            }
            catch (Exception ex)
            {
                // Any failure in the queries, conversions or substrings is shown as a message, and
                // the file may then hold only part of the bill.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// This only stores the id and switches on edit mode. Nothing is loaded here.
        /// </summary>
        public void LoadWindow(int _Id)
        {
            this.Id = _Id;
            this.EditMode = true;
        }

        private void btnQtyMinus_Click_1(object sender, EventArgs e)
        {
            bool find = false;
            int i = 0;
            // The loop stops at the first selected row, so i points at that row and only that row
            // is changed.
            for (i = 0; i < dgv.Rows.Count; i++)
            {
                if (dgv.Rows[i].Selected)
                {
                    find = true;
                    break;
                }
            }
            if (find)
            {
                // Cell 4 holds the quantity. A quantity of exactly 1 is left unchanged, so this
                // button never takes it below 1.
                if (Convert.ToDouble(dgv.Rows[i].Cells[4].Value) == 1)
                {
                    return;
                }
                dgv.Rows[i].Cells[4].Value = Convert.ToDouble(dgv.Rows[i].Cells[4].Value) - 1;
                
                // The totals are recalculated after the cell changes so that they match the new
                // quantity.
                Calculation();
                Summaton();
                // When VoidDetails is on, each decrement is logged with the bill number, the item
                // name and a "Pending" status.
                if (Restaurant.Class.clsMain.VoidDetails)
                    GenerateXMLLog(lblBillNo.Text, dgv.Rows[i].Cells["ItemName"].Value.ToString(), "CountDecrement", DateTime.Now.ToShortDateString(), "Pending");

            }
        }

        public void checkMaxCategory(string CatId)
        {
            if (Restaurant.Class.clsMain.CategoryLimit)
            {
                Restaurant.Class.clsRestaurant bl = new Restaurant.Class.clsRestaurant();
                System.Data.DataSet ds = new DataSet();
                int CategoryCount = 0;
                int MaxNo = 0;
                int RemainingCount = 0;
                string salesid = "";
                if (dgv.Rows.Count > 0)
                {
                    salesid = dgv.Rows[0].Cells["CategoryId"].Value.ToString();
                }
                int catId;
                // A CatId that cannot be parsed becomes 0 and is used as-is in both queries.
                int.TryParse(CatId, out catId);
                string Qry = "select MaxNo from tblCategory WHERE CategoryId=" + catId;
                ds = bl.ExecuteSelectQuery(Qry);
                // If several rows come back, the last MaxNo wins. If none come back, MaxNo stays
                // 0, so the limit counts as reached.
                foreach (DataRow dw in ds.Tables[0].Rows)
                {
                    MaxNo = Convert.ToInt32(dw["MaxNo"].ToString());
                }

                // Grouping by sale counts each sale once, even when it has several detail rows in
                // this category. The date is compared as text in the short date format, so it must
                // match how SalesDate is stored.
                Qry = "select A.SalesId As Limit,A.Pax, B.CategoryId from tblSales A inner join tblSalesDetail B on A.SalesId=B.SalesId WHERE A.SalesDate='" + DateTime.Now.ToShortDateString() + "' AND B.CategoryId=" + catId + " GROUP BY B.CategoryId, A.SalesId, A.Pax";
                ds = bl.ExecuteSelectQuery(Qry);
                foreach (DataRow dw in ds.Tables[0].Rows)
                {
                    // The limit counts guests: the PAX of every matching sale is added up.
                    CategoryCount = CategoryCount + Convert.ToInt32(dw["Pax"].ToString());
                }
                // With MaxNo 50 and today's PAX totals of 30 and 15, CategoryCount is 45, so the
                // else branch shows 5 remaining.
                if (CategoryCount >= MaxNo)
                {
                    lblRemainingHead.Visible = true;
                    lblRemainingTickets.Visible = true;
                    lblRemainingTickets.Text = "0";
                    MessageBox.Show("Todays limit Exeeded !!!");
                }
                else
                {
                    lblRemainingHead.Visible = true;
                    lblRemainingTickets.Visible = true;
                    RemainingCount = MaxNo - CategoryCount;
                    if (RemainingCount < 0)
                    {
                        lblRemainingTickets.Text = "0";
                    }
                    else
                    {
                        lblRemainingTickets.Text = RemainingCount.ToString();
                    }
                }
            }
        }
    }
}
