/*
 * Draws one printed restaurant bill for the sale held in NSaleId, as a single page. It reads the
 * restaurant settings row for the name, address and footer text. It then reads the tblSales header
 * row, the tblSalesDetail lines, per-tax-rate sums and a few lookups in tblItem, tblLedger,
 * tblUser and tblTable. Each section is drawn from top to bottom by advancing one running vertical
 * offset, `surface`, and many sections are switched on or off by clsMain flags. Form state is read
 * along the way: KOTType, PaymentMode, the settlement strings and the checked KOT list. The
 * handler also writes back to commndis, lblKotNo, BillSettleCash and Change.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Drawing.Printing;
using System.Drawing;
using Restaurant.Class;

namespace Restaurant
{
    public partial class frmRBill : Form
    {
        #region Event

        /// <summary>
        /// PrintPage handler for the bill document. The layout rests on one float, `surface`: most
        /// draws add 15, 20 or 30 to it inside the call, while a draw that passes `surface`
        /// unchanged lands on the same row as the previous one. X positions are fixed: 10 to 12 for
        /// labels, 160 for quantity, and 200, 210, 225 and 270 as right edges for values drawn with
        /// sfRight. Every amount string is formatted with three decimals when
        /// MeddleEastCurrencyFormat is set and with two otherwise, apart from the few places noted
        /// below.
        /// </summary>
        private void printDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Runs before anything is drawn, so whatever it sets up on e applies to every
            // coordinate used below.
            clsMain.PrintUnits(e);
            string line = "";
            string strtemp = "";
            // Padding source for centering. Each centered line takes a leading slice of these
            // spaces, so the length of this string caps how far right a line can be pushed.
            string strheader = "                                          ";
            // Nominal line width in characters. Centering pads a text with prlen / 2 minus its
            // length in spaces, so text is centered on character 40 rather than on the paper
            // width.
            int prlen = 80;
            int idx = 0;
            string slno = "";
            string iname = "";
            string iunit = "";
            string irate = "";
            string iamt = "";
            string tmpbd = "";
            string tmptax = "";
            string tmpround = "";
            string tmaddexp = "";
            string header = "";
            string headline = "";
            string Narration = "";
            string tot = "";
            string taxamt = "";
            string nettot = "";
            string amt = "";
            string gstot = "";
            string grossserv = "";
            string rupee = "";
            // commndis is a form field that the item loop adds each line's CommonDiscount to.
            // Resetting it here keeps a second print of the same bill from adding onto the
            // previous total.
            commndis = "0";
            string typeorder = "";
            clsRestaurant restaurant = new clsRestaurant();
            restaurant.Flag = 1;
            DataSet ds = new DataSet();
            DataSet dsprn = new DataSet();
            StringFormat sfRight = new StringFormat() { Alignment = StringAlignment.Far };

            // These 500-slot arrays are replaced by the results of Split when a settings row is
            // read, so their size does not limit how many address or footer lines can be printed.
            string[] headar = new string[500];
            string[] footar = new string[500];
            string sql = "SELECT [RestaurantId],[RestaurantCode],[RestaurantName],[Address],[ContactNo],[MobileNo],[Header],[Footer],[Tax],[DiscountType] FROM [tblRestaurantSettings]";
            ds = restaurant.ExecuteSelectQuery(sql);

            // If tblRestaurantSettings has several rows, the last row wins for the header, address
            // and footer. strtemp is collected here but is overwritten before it is drawn.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                header = dr["RestaurantName"].ToString();
                string header1 = dr["Address"].ToString();
                headar = header1.Split('\n');

                string footer1 = dr["Footer"].ToString();
                footar = footer1.Split('\n');
                strtemp = strtemp + header;
            }
            Font printFont = new Font("Arial", 12, FontStyle.Bold);
            Brush brush = Brushes.Black;
            float surface = 10;
            float surface2 = 10;
            // With BillLogo set, Logo.jpg is loaded from the Resources folder under the startup
            // path and drawn at (75, 2). The five following draws print the still-empty `line` and
            // only push `surface` down by 20 each, from 10 to 110, which reserves room under the
            // logo for the name that follows.
            if (clsMain.BillLogo)
            {
                string pic = Application.StartupPath + "\\Resources\\Logo.jpg";
                Image img = Image.FromFile(pic);
                Point pnt = new Point(75, 2);
                e.Graphics.DrawImage(img, pnt);
                printFont = new Font("Arial", 8, FontStyle.Bold);
                e.Graphics.DrawString(line, printFont, brush, 10, surface += 20);

                printFont = new Font("Arial", 8, FontStyle.Bold);
                e.Graphics.DrawString(line, printFont, brush, 10, surface += 20);

                printFont = new Font("Arial", 8, FontStyle.Bold);
                e.Graphics.DrawString(line, printFont, brush, 10, surface += 20);

                printFont = new Font("Arial", 8, FontStyle.Bold);
                e.Graphics.DrawString(line, printFont, brush, 10, surface += 20);

                printFont = new Font("Arial", 8, FontStyle.Bold);
                e.Graphics.DrawString(line, printFont, brush, 10, surface += 20);

            }
            // Centers the restaurant name. For example, a 12-character name gives pos = 40 - 12 =
            // 28, so 28 spaces are put in front of it. Substring needs pos to lie between 0 and
            // the length of strheader, so the name is expected to be no longer than 40 characters.
            idx = header.Length;

            int pos = prlen / 2 - idx;
            strtemp = strheader.Substring(0, pos) + header;
            headline = strtemp;
            Font printFont1 = new Font("Arial", 11, FontStyle.Bold);
            Brush myBrush = Brushes.Black;
            // The name is drawn at the current `surface` without advancing it: at 10 when no logo
            // is printed and at 110 after the logo block.
            e.Graphics.DrawString(headline, printFont1, myBrush, 0, surface);

            string strtemp2 = "";
            int t = 0;
            // Each non-empty address line is centered the same way, but Math.Max clamps a negative
            // pad to 0, so lines longer than 40 characters start at the left edge instead of
            // failing. Empty entries, such as the one left by a trailing newline, are skipped.
            // Each printed line moves down 20.
            foreach (string fname in headar)
            {
                if (fname != "")
                {
                    idx = fname.Length; ;
                    pos = prlen / 2 - idx;
                    strtemp = strheader.Substring(0, Math.Max(0, pos));
                    strtemp = strtemp + fname + "\n";
                    strtemp2 = strtemp;
                    printFont = new Font("Arial", 9, FontStyle.Regular);
                    e.Graphics.DrawString(strtemp2, printFont, brush, 0, surface += 20);
                    t++;
                }
            }
            printFont1 = new Font("Arial", 8, FontStyle.Bold | FontStyle.Italic);
            // `line` is still empty at this point, so this draw shows nothing and only leaves a
            // 30-unit gap before the bill details.
            e.Graphics.DrawString(line, printFont1, brush, 10, surface += 30);

            int itemcount = 0;
            restaurant.Flag = 132;
            string costcenter = "";
            string table = "";
            string waiter = "";
            // The sale id comes from the form's NSaleId and is concatenated straight into every
            // query below, so it must hold the id of a saved sale before printing starts.
            int salesid = NSaleId;

            string strBillNo = "";
            string tblname = "";
            string mytime = "";
            string waitername = "";
            string chairname = "";
            int lidno = 0;
            int uid = 0;
            string strBillerName = "";
            string billerhead = "";
            string srcharge = "";
            string srchargerate = "";
            string billdiscounttot = "";
            string discper = "";
            string orderparcelamt = "0";
            string onlineprilist = "";
            string str = "";
            string strPymt = "";

            restaurant.SalesId = salesid;
            DataSet dsSales = new DataSet();
            // SQL Server style 105 renders the stored date as dd-mm-yyyy. Converting the same
            // value to time and then to varchar(8) gives hh:mm:ss. These become the Date and Time
            // strings printed further down.
            sql = "SELECT [SalesNo],[AutoNumber],[SalesDate],[SalesType],[MOP],[Charge],[RefNo],[OrderId],[OrderNo],[LedgerId],[Ledger],[CostCenterId],[CostCenter],[RoomId],[RoomNo],[TableId],[Table],[CounterId],[Counter],[Type],[PriceListId],[PriceList],[GrossAmount],[Discount],[NetAmount],[TaxAmount],[ServiceTax],[Amount],[OtherExpense],[BillDiscount],[Roundoff],[TotalAmount],[Narration],[UserId],convert(varchar(10), [Date],105) as [Date], convert(varchar(8), convert(time, [Date])) as [Time],[Cancelled],[Ready],[Processed],[WaiterId],[WaiterName],[PAX],[ServiceCharge],[ServiceChargePer],[Total],[OnlinePackingCharge],[OnlinePricelist] FROM [tblSales] WHERE [SalesId]=" + salesid;
            dsSales = restaurant.ExecuteSelectQuery(sql);
            string billno = "0";
            // A SalesId normally selects one row. Every row returned would draw its own block of
            // bill number, table, waiter and date lines, and the last row supplies lidno and uid.
            foreach (DataRow dr in dsSales.Tables[0].Rows)
            {
                // The service-charge rate always keeps two decimals, and the charge itself
                // (srcharge) always keeps three, whatever MeddleEastCurrencyFormat says.
                srchargerate = Convert.ToDouble(dr["ServiceChargePer"]).ToString("0.00");
                billno = dr["SalesNo"].ToString();
                strBillNo = billno;
                tblname = "Date :" + dr["Date"].ToString();
                mytime = dr["Time"].ToString();
                table = dr["Table"].ToString();
                typeorder = dr["Type"].ToString();
                orderparcelamt = Convert.ToDouble(dr["OnlinePackingCharge"]).ToString("0.00");
                onlineprilist = dr["OnlinePricelist"].ToString();

                srcharge = Convert.ToDouble(dr["ServiceCharge"]).ToString("0.000");
                discper = Convert.ToDouble(dr["Discount"]).ToString("0.00");

                // The check compares formatted text, so any discount that rounds to 100.00 at two
                // decimals (for example 99.996) counts as a complimentary bill. The label prints
                // only when PrintComplementory is also set.
                if (discper == "100.00")
                {
                    if (clsMain.PrintComplementory)
                    {
                        strtemp2 = "Bill Type: Complementory Bill";

                        printFont = new Font("Arial", 8, FontStyle.Regular);
                        e.Graphics.DrawString(strtemp2, printFont, brush, 10, surface += 20);
                    }
                }

                string tockenno = "";

                // Tocken.txt is opened relative to the process's current directory, and its first
                // line is parsed as an integer. This happens even when TokenActive is off, so the
                // file must exist and start with a number for any bill to print.
                StreamReader r = new StreamReader("Tocken.txt");

                int kotno = Convert.ToInt32(r.ReadLine());
                r.Close();

                // The token label uses TockenNoName when it is configured and "Token No"
                // otherwise. For example, with no name set and 42 in the file, it prints "Token
                // No: 42" in 12pt bold.
                if (clsMain.TokenActive)
                {
                    string strAdvance = "";

                    if (clsMain.TockenNoName != "")
                    {
                        strAdvance = clsMain.TockenNoName;
                    }
                    else
                    {
                        strAdvance = "Token No";
                    }

                    strAdvance += ": ";

                    tockenno = strAdvance + kotno.ToString();
                    strtemp2 = tockenno;
                    printFont = new Font("Arial", 12, FontStyle.Bold);
                    // Drawn at x = 80 without advancing `surface`, so the token shares the row of
                    // whatever was drawn last (the gap line, or the complimentary label).
                    e.Graphics.DrawString(strtemp2, printFont, brush, 80, surface);
                }

                string ttt = clsMain.BillNoName + ": " + strBillNo;
                printFont = new Font("Arial", 12, FontStyle.Regular);
                e.Graphics.DrawString(ttt, printFont, brush, 10, surface += 20);
                if (clsMain.BillCostCenter)
                {
                    costcenter = "CostCenter : " + dr["CostCenter"].ToString();
                    strtemp = costcenter;
                    printFont = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString(strtemp, printFont, brush, 10, surface += 20);
                }
                // Collects table names from the waiter orders attached to this sale. For each
                // distinct OrderId, the inner loop walks that order's table names in sorted order
                // and leaves `tableprint` at the last, alphabetically greatest one. So each order
                // contributes one name.
                if (clsMain.BillTable)
                {
                    string tableprint = "";
                    string tableit = "";
                    int tableidx = 0;
                    DataSet tableresult = new DataSet();

                    sql = "select distinct OrderId from tblWaiterTableOrderDetail where SalesId=" + salesid + " order by OrderId";
                    tableresult = restaurant.ExecuteSelectQuery(sql);
                    if (tableresult.Tables[0].Rows.Count > 0)
                    {
                        string[] tablear = new string[tableresult.Tables[0].Rows.Count];
                        table = "";
                        foreach (DataRow dr1 in tableresult.Tables[0].Rows)
                        {
                            sql = "select distinct TableName from tblOrderDetail where OrderId=" + dr1["OrderId"].ToString() + " order by TableName";
                            dsprn = restaurant.ExecuteSelectQuery(sql);
                            if (dsprn.Tables[0].Rows.Count > 0)
                            {
                                foreach (DataRow dr2 in dsprn.Tables[0].Rows)
                                {
                                    // `tableprint` is not cleared between orders, so an order with
                                    // no rows in tblOrderDetail repeats the previous order's table
                                    // name in tablear.
                                    if (tableprint == dr2["TableName"].ToString())
                                    {
                                        continue;
                                    }
                                    else
                                    {
                                        tableit = dr2["TableName"].ToString();
                                        tableprint = tableit;
                                    }
                                }
                            }
                            tablear[tableidx] = tableprint;
                            tableidx++;

                        }
                        // The HashSet drops repeated names before joining. Every name is followed
                        // by ", ", including the last one. For example, orders whose greatest
                        // tables are T3 and T3 give "Table: T3, ".
                        HashSet<string> hash = new HashSet<string>(tablear);
                        foreach (string tp in hash)
                        {
                            tableit = tp;
                            table = table + tableit + ", ";
                        }
                        table = "Table: " + table;
                    }
                    else
                    {
                        // With no waiter orders linked to the sale, the Table column read from
                        // tblSales is used instead.
                        table = "Table: " + table;
                    }                   

                    
                    strtemp = table;
                    printFont = new Font("Arial", 12, FontStyle.Regular);
                    e.Graphics.DrawString(strtemp, printFont, brush, 10, surface += 20);
                }


                // Chair names are always queried but printed only under ChairPOS. They are joined
                // with no separator, so chairs C1 and C2 print as "Chair: C1C2". With no chair
                // rows, chairname stays empty and ChairPOS still spends a 20-unit blank row.
                sql = "SELECT [ChairName] FROM tblSalesChairDetail WHERE SalesId=" + salesid;
                ds = restaurant.ExecuteSelectQuery(sql);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr1 in ds.Tables[0].Rows)
                    {
                        chairname += dr1["ChairName"].ToString();
                    }
                    chairname = "Chair: " + chairname;
                }
                if (clsMain.ChairPOS)
                {
                    strtemp = chairname;
                    printFont = new Font("Arial", 12, FontStyle.Regular);
                    e.Graphics.DrawString(strtemp, printFont, brush, 10, surface += 20);
                }
                // Waiter names are gathered exactly like table names: per order, the last name in
                // sorted order, with duplicates removed by the HashSet and a trailing ", ". The
                // label text comes from clsMain.ShowWaiterName.
                if (clsMain.WaiterName)
                {
                    string waitername1 = "";
                    string waitername2 = "";
                    int waiteridx = 0;
                    DataSet waitresult = new DataSet();

                    sql = "select distinct OrderId from tblWaiterTableOrderDetail where SalesId=" + salesid + " order by OrderId";
                    waitresult = restaurant.ExecuteSelectQuery(sql);
                    if (waitresult.Tables[0].Rows.Count > 0)
                    {
                        string[] waiterar = new string[waitresult.Tables[0].Rows.Count];
                        waiter = "";
                        foreach (DataRow dr1 in waitresult.Tables[0].Rows)
                        {
                            sql = "select distinct WaiterName from tblOrderDetail where OrderId=" + dr1["OrderId"].ToString() + " order by WaiterName";
                            dsprn = restaurant.ExecuteSelectQuery(sql);
                            if (dsprn.Tables[0].Rows.Count > 0)
                            {
                                foreach (DataRow dr2 in dsprn.Tables[0].Rows)
                                {
                                    if (waitername1 == dr2["WaiterName"].ToString())
                                    {
                                        continue;
                                    }
                                    else
                                    {
                                        waitername2 = dr2["WaiterName"].ToString();
                                        waitername1 = waitername2;
                                    }
                                }
                            }
                            waiterar[waiteridx] = waitername1;
                            waiteridx++;

                        }
                        HashSet<string> hash = new HashSet<string>(waiterar);
                        foreach (string wp in hash)
                        {
                            waitername2 = wp;
                            waiter = waiter + waitername2 + ", ";
                        }
                        waiter = clsMain.ShowWaiterName + " : " + waiter;
                    }
                    else
                    {
                        // When the sale has no waiter orders, the name falls back to the form
                        // field wtr1. It is labelled "Delivery Boy" when DoorDeliveryinPOS is set
                        // and with the configured waiter label otherwise.
                        if (clsMain.DoorDeliveryinPOS)
                        {
                            waiter = "Delivery Boy : " + wtr1;
                        }
                        else
                        {
                            waiter = clsMain.ShowWaiterName + " : " + wtr1;
                        }
                    }
                   
                    strtemp = waiter;
                    printFont = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString(strtemp, printFont, brush, 10, surface += 20);
                }

                // Narration is only captured here. It is printed near the bottom of the bill,
                // after the counter line.
                if (clsMain.BillNarration)
                {
                    Narration = "Narration : " + dr["Narration"].ToString();
                }
                if (clsMain.BillPAX)
                {
                    // `table` is reused to hold the PAX text. The table line has already been
                    // drawn, so overwriting it here does not change what was printed.
                    table = "Pax : " + dr["PAX"].ToString();
                    strtemp = table;
                    printFont = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString(strtemp, printFont, brush, 10, surface += 20);
                }
                if (clsMain.OrderType)
                {
                    // In EmployeeMode, "Dine In AC" is relabelled "Staff". typeorder keeps that
                    // new value, so for such bills the later "Dine In AC" checks (the
                    // common-discount label and the AC extra) no longer match. This relabelling
                    // happens only when the OrderType flag is on.
                    if (clsMain.EmployeeMode)
                    {
                        if (typeorder == "Dine In AC")
                        {
                            typeorder = "Staff";
                        }
                    }
                    // For online orders (KOTType "Online"), the online price-list name from the
                    // sale is appended. For example, "Delivery :: ListA".
                    if (KOTType == "Online")
                    {
                        typeorder = typeorder + " :: " + onlineprilist;
                    }

                    strtemp = "Order Type :" + typeorder;
                    printFont = new Font("Arial", 8, FontStyle.Bold);
                    e.Graphics.DrawString(strtemp, printFont, brush, 10, surface += 20);
                }
                if (clsMain.KotNo)
                {
                    // Rebuilds the on-screen label lblKotNo from the checked KOT items as a side
                    // effect. Each item is prefixed with " , ", so checking 5 and 7 prints "Kot No
                    // : , 5 , 7".
                    lblKotNo.Text = "";

                    for (int i = 0; i < chklstKotList.Items.Count; i++)
                    {
                        if (chklstKotList.GetItemChecked(i))
                        {
                            lblKotNo.Text = lblKotNo.Text + " , " + chklstKotList.Items[i].ToString();
                        }
                    }

                    strtemp = "Kot No :" +lblKotNo.Text;
                    printFont = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString(strtemp, printFont, brush, 10, surface += 20);
                }

                strtemp = tblname;
                printFont = new Font("Arial", 8, FontStyle.Regular);
                e.Graphics.DrawString(strtemp, printFont, brush, 10, surface += 20);

                // The time is drawn at x = 110 on the same row as the date line, without advancing
                // `surface`.
                if (clsMain.PrintTime)
                {
                    strtemp = mytime;
                    printFont = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString(strtemp, printFont, brush, 110, surface);
                }
                // The ledger and user ids are kept for the biller and customer sections after the
                // loop. If no sales row is found, both stay 0.
                lidno = Convert.ToInt32(dr["LedgerId"].ToString());
                uid = Convert.ToInt32(dr["UserId"].ToString());
            }

            if (clsMain.POSBiller)
            {
                DataSet dsUser = new DataSet();

                // A user id of 0 prints the literal placeholder "<Biller>". Otherwise the user's
                // name is looked up. When clsMain.BillerName is empty, billerhead stays "", and
                // the line starts with ": ".
                if (uid != 0)
                {
                    sql = "SELECT UserName FROM tblUser WHERE UserId=" + uid;
                    dsUser = restaurant.ExecuteSelectQuery(sql);
                    foreach (DataRow dr in dsUser.Tables[0].Rows)
                    {
                        strBillerName = dr["UserName"].ToString();
                    }

                    if (clsMain.BillerName != "")
                    {
                        billerhead = clsMain.BillerName;
                    }

                    str = billerhead + ": " + strBillerName;
                    printFont = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString(str, printFont, brush, 10, surface += 20);
                }
                else
                {
                    str = "Biller: " + "<Biller>";
                    printFont = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString(str, printFont, brush, 10, surface += 20);
                }
            }

            if (clsMain.CustomerName)
            {
                string strCustomerName = "";
                string strStaffId = "";
                string strPhoneNo = "";
                string strMobNo = "";
                string[] addrsar1 = new string[500];
                // The customer block runs only when the customer combo shows something other than
                // "<CUSTOMER>". The details themselves come from the sale's LedgerId (lidno), not
                // from the combo's selection.
                if (cmbCustomer.Text != "<CUSTOMER>")
                {
                    DataSet dsCustomer = new DataSet();
                    sql = "SELECT [LedgerId],[LedgerName],[AliasName],[Address],[PhoneNo],[MobileNo] FROM [tblLedger] where  [LedgerId]=" + lidno;
                    dsCustomer = restaurant.ExecuteSelectQuery(sql);
                    foreach (DataRow dr in dsCustomer.Tables[0].Rows)
                    {
                        if (clsMain.EmployeeMode)
                        {
                            strCustomerName = "Staff : " + dr["LedgerName"].ToString();
                            strStaffId = "Staff Id : " + dr["AliasName"].ToString();
                        }
                        else
                        {
                            strCustomerName = "Customer : " + dr["LedgerName"].ToString();
                        }
                        string addrs1 = dr["Address"].ToString();
                        addrsar1 = addrs1.Split('\n');

                        strPhoneNo = "Phone : " + dr["PhoneNo"].ToString();
                        strMobNo = "Mob : " + dr["MobileNo"].ToString();

                    }
                    // In EmployeeMode, the staff name is replaced by "<CUSTOMER>" unless KOTType
                    // is "Dine In AC". The staff id line below is still printed.
                    if (clsMain.EmployeeMode)
                    {
                        if (KOTType != "Dine In AC")
                        {
                            strCustomerName = "<CUSTOMER>";
                        }
                    }

                    str = strCustomerName;
                    printFont = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString(str, printFont, brush, 10, surface += 20);

                    if (clsMain.EmployeeMode)
                    {
                        str = strStaffId;
                        printFont = new Font("Arial", 8, FontStyle.Regular);
                        e.Graphics.DrawString(str, printFont, brush, 10, surface += 20);
                    }
                    // Every address line is printed, empty ones included, indented at x = 20. Each
                    // moves down 15, so a three-line address takes 45 units.
                    foreach (string fname in addrsar1)
                    {
                        strtemp = fname + "\n";
                        strtemp2 = strtemp;
                        printFont = new Font("Arial", 8, FontStyle.Regular);
                        e.Graphics.DrawString(strtemp2, printFont, brush, 20, surface += 15);
                    }

                    str = strPhoneNo;
                    printFont = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString(str, printFont, brush, 10, surface += 20);

                    str = strMobNo;
                    printFont = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString(str, printFont, brush, 10, surface += 20);
                }
               
            }
            // The mode line is printed only for the five listed values. Any other non-empty
            // PaymentMode prints nothing here.
            if (clsMain.PaymentMode)
            {
                if (PaymentMode != "")
                {
                    if (PaymentMode == "Cash")
                    {
                        strPymt = "Payment Mode: " + PaymentMode;
                        printFont = new Font("Arial", 8, FontStyle.Regular);
                        e.Graphics.DrawString(strPymt, printFont, brush, 10, surface += 20);
                    }
                    if (PaymentMode == "Credit")
                    {
                        strPymt = "Payment Mode: " + PaymentMode;
                        printFont = new Font("Arial", 8, FontStyle.Regular);
                        e.Graphics.DrawString(strPymt, printFont, brush, 10, surface += 20);
                    }
                    if (PaymentMode == "Card")
                    {
                        strPymt = "Payment Mode: " + PaymentMode;
                        printFont = new Font("Arial", 8, FontStyle.Regular);
                        e.Graphics.DrawString(strPymt, printFont, brush, 10, surface += 20);
                    }
                    if (PaymentMode == "Voucher")
                    {
                        strPymt = "Payment Mode: " + PaymentMode;
                        printFont = new Font("Arial", 8, FontStyle.Regular);
                        e.Graphics.DrawString(strPymt, printFont, brush, 10, surface += 20);
                    }
                    if (PaymentMode == "Mixed")
                    {
                        strPymt = "Payment Mode: " + PaymentMode;
                        printFont = new Font("Arial", 8, FontStyle.Regular);
                        e.Graphics.DrawString(strPymt, printFont, brush, 10, surface += 20);
                    }
                }
            }
            // The column heading sits between two 12pt rules. Its text is spaced by hand to sit
            // roughly over the fixed x positions used for the item rows: 12 for the serial number,
            // 30 or 40 for the name, 160 for quantity, and 225 and 270 for the right edges of rate
            // and amount.
            line = "---------------------------------------------------------------";
            printFont = new Font("Arial", 12, FontStyle.Regular);
            e.Graphics.DrawString(line, printFont, brush, 10, surface += 10);
            line = "SlNo Item                                  Qty    Rate     Amount";

            printFont = new Font("Arial", 8, FontStyle.Regular);
            e.Graphics.DrawString(line, printFont, brush, 10, surface += 20);
            line = "---------------------------------------------------------------";
            printFont = new Font("Arial", 12, FontStyle.Regular);
            e.Graphics.DrawString(line, printFont, brush, 6, surface += 10);

            DataSet dsSalesDetail = new DataSet();
            // Item lines are read in the order of the [Order] column, so the bill keeps the order
            // in which the items were entered.
            sql = "SELECT [SalesId],[ItemId],[ItemCode],[ItemName],[Qty],[Rate],[GrossAmount],[Discount] ,[NetAmount],[TaxPer],[TaxAmount],[Amount],[CommonDiscount],[LocalLanguage],[LocalLanguage1],[SalesInc] FROM [tblSalesDetail] WHERE [SalesId]=" + salesid + " ORDER BY [Order]";
            dsSalesDetail = restaurant.ExecuteSelectQuery(sql);

            // cntr numbers only the rows that are actually printed. srate accumulates the standard
            // rate of every packing item as a formatted string.
            int cntr = 0;
            float surface1 = 10;
            string logic = "0";
            string srate = "0";
            string ilocal = "";
            string ilocal1 = "";

            if (dsSalesDetail.Tables[0].Rows.Count > 0)
            {
                // itemcount counts every detail row, packing items included, and is what the Total
                // Items line prints.
                itemcount = dsSalesDetail.Tables[0].Rows.Count;
            }
            foreach (DataRow dr in dsSalesDetail.Tables[0].Rows)
            {
                dsprn = new DataSet();

                // Each line's item is looked up to decide whether it is a packing item
                // (PackingItem "1"). `logic` is not reset per line, so a line whose ItemId has no
                // tblItem row keeps the previous line's flag.
                sql = "SELECT [SRate],[ParcelRate],[ACRate],[PackingItem] FROM [tblItem] WHERE [ItemId]=" + dr["ItemId"].ToString();
                dsprn = restaurant.ExecuteSelectQuery(sql);

                foreach (DataRow drItem in dsprn.Tables[0].Rows)
                {
                    logic = drItem["PackingItem"].ToString();
                    if (logic == "1")
                    {
                        if (clsMain.MeddleEastCurrencyFormat)
                        {
                            // Adds the item's SRate once per packing line, regardless of quantity.
                            // For example, two packing lines whose items have SRate 10 make srate
                            // "20.00" (or "20.000").
                            srate = (Convert.ToDouble(srate) + Convert.ToDouble(drItem["SRate"].ToString())).ToString("0.000");
                        }
                        else
                        {
                            srate = (Convert.ToDouble(srate) + Convert.ToDouble(drItem["SRate"].ToString())).ToString("0.00");
                        }
                    }
                }
                // Ordinary items are always printed. Packing items are printed in the branch below
                // only when PackingChargeInclude is off. When it is on, they are instead taken out
                // of the item total and shown as a separate parcel charge.
                if (logic == "0")
                {
                    cntr = cntr + 1;
                    string ikitcen = "";

                    // Serial numbers are two digits followed by two spaces, for example "01  ".
                    slno = cntr.ToString("00") + "  ";
                    iname = dr["ItemName"].ToString();
                    ilocal = dr["LocalLanguage"].ToString();
                    // Both local-language names are forced to exactly 20 characters. "Dosa"
                    // becomes "Dosa" plus 16 spaces, and longer names are cut at 20.
                    ilocal = ilocal.PadRight(20, ' ');
                    ilocal = ilocal.Substring(0, 20);
                    ilocal1 = dr["LocalLanguage1"].ToString();
                    ilocal1 = ilocal1.PadRight(20, ' ');
                    ilocal1 = ilocal1.Substring(0, 20);


                    // The description is wrapped in parentheses only when it is non-empty. In this
                    // branch it keeps its full length. The packing branch also pads or cuts it to
                    // 60 characters.
                    if (clsMain.ShowDescription)
                    {
                        DataSet dsDescription = new DataSet();

                        sql = "SELECT [Description] FROM [tblItem] WHERE [ItemId]=" + dr["ItemId"].ToString();

                        dsDescription = restaurant.ExecuteSelectQuery(sql);
                        if (dsDescription.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow drDescription in dsDescription.Tables[0].Rows)
                            {
                                ikitcen = drDescription["Description"].ToString();
                            }
                            if (ikitcen != "")
                            {
                                ikitcen = "(" + ikitcen + ")";


                            }
                        }
                        else
                        {
                            ikitcen = "";
                        }
                    }




                    // Quantity is right-aligned to 3 characters and then cut to the first 3. So 2
                    // becomes "  2", 1.5 stays "1.5", and 12.5 becomes "12.".
                    iunit = Convert.ToDouble(dr["Qty"]).ToString();
                    iunit = iunit.PadLeft(3, ' ');
                    iunit = iunit.Substring(0, 3);

                    irate = "";
                    if (clsMain.MeddleEastCurrencyFormat)
                    {
                        irate = Convert.ToDouble(dr["Rate"]).ToString("0.000");
                    }
                    else
                    {
                        irate = Convert.ToDouble(dr["Rate"]).ToString("0.00");
                    }
                    // The rate keeps its first 6 characters. "85.00" becomes " 85.00", while
                    // "1250.00" becomes "1250.0".
                    irate = irate.PadLeft(6, ' ');
                    irate = irate.Substring(0, 6);

                    iamt = "";
                    if (clsMain.MeddleEastCurrencyFormat)
                    {
                        iamt = Convert.ToDouble(dr["GrossAmount"]).ToString("0.000");
                    }
                    else
                    {
                        iamt = Convert.ToDouble(dr["GrossAmount"]).ToString("0.00");
                    }
                    // The amount is fitted to 8 characters the same way. "12500.00" fits exactly,
                    // while "123456.00" shows as "123456.0".
                    iamt = iamt.PadLeft(8, ' ');
                    iamt = iamt.Substring(0, 8);
                    string strtemp11 = slno;
                    string strtemp22 = iname;
                    string strtemp33 = iunit;
                    string strtemp44 = irate;
                    string strtemp55 = iamt;
                    string strtemp66 = ikitcen;
                    string strtemp77 = ilocal;
                    string strtemp88 = ilocal1;

                    printFont = new Font("Arial", 8, FontStyle.Regular);
                    // Item names use the font size held in the form's ItemPrintSize. Serial
                    // numbers, quantities and amounts stay at 8pt, and descriptions use 7pt.
                    Font deskstrFont1 = new Font("Arial", ItemPrintSize, FontStyle.Regular);
                    Font deskstrFont2 = new Font("Arial", 7, FontStyle.Regular);
                    // The serial number starts a new row 20 below the previous one. The name,
                    // quantity, rate and amount of the same line are then drawn on this row or the
                    // next.
                    e.Graphics.DrawString(strtemp11, printFont, brush, surface1 = 12, surface += 20);

                    // Only ordinary (non-packing) lines add their CommonDiscount to commndis. The
                    // Common Discount line prints this running sum, kept with two decimals.
                    commndis = (Convert.ToDouble(commndis) + Convert.ToDouble(dr["CommonDiscount"])).ToString("0.00");
                    if (clsMain.ShowDescription)
                    {
                        if (ikitcen != "")
                        {

                            // With LocalLanguage on, the two local names are printed one above the
                            // other and the English name is not printed at all. The second name
                            // moves down 20, so quantity, rate and amount line up with it.
                            if (clsMain.LocalLanguage)
                            {
                                e.Graphics.DrawString(strtemp77, deskstrFont1, brush, surface1 = 30, surface);
                                e.Graphics.DrawString(strtemp88, deskstrFont1, brush, surface1 = 30, surface += 20);
                            }
                            else
                            {

                                // Names longer than 35 characters are split after character 34 and
                                // moved to x = 40, with the remainder on the next row. For
                                // example, a 40-character name prints 34 characters and then 6.
                                // Names of exactly 35 characters stay whole at x = 30.
                                if (strtemp22.Length > 35)
                                {
                                    int italiclen1 = strtemp22.Length - 34;
                                    string strtemp22a = strtemp22.Substring(0, 34);
                                    string strtemp22b = strtemp22.Substring(34, italiclen1);
                                    e.Graphics.DrawString(strtemp22a, deskstrFont1, brush, surface1 = 40, surface);
                                    e.Graphics.DrawString(strtemp22b, deskstrFont1, brush, surface1 = 40, surface += 20);

                                }
                                else
                                {
                                    e.Graphics.DrawString(strtemp22, deskstrFont1, brush, surface1 = 30, surface);
                                }

                            }


                            // Quantity is drawn left-aligned at 160. Rate and amount use sfRight,
                            // so their right edges sit at 225 and 270 whatever their width.
                            e.Graphics.DrawString(strtemp33, printFont, brush, surface1 = 160, surface);
                            e.Graphics.DrawString(strtemp44, printFont, brush, surface1 = 225, surface, sfRight);
                            e.Graphics.DrawString(strtemp55, printFont, brush, surface1 = 270, surface, sfRight);
                            // Descriptions longer than 56 characters are split at 55 across two
                            // 8pt rows starting at x = 12. Shorter ones take a single 7pt row at x
                            // = 30, 15 below.
                            if (strtemp66.Length > 56)
                            {
                                int italiclen = strtemp66.Length - 55;
                                string strtemp66a = strtemp66.Substring(0, 55);
                                string strtemp66b = strtemp66.Substring(55, italiclen);
                                e.Graphics.DrawString(strtemp66a, printFont, brush, surface1 = 12, surface += 20);
                                e.Graphics.DrawString(strtemp66b, printFont, brush, surface1 = 12, surface += 20);
                            }

                            else e.Graphics.DrawString(strtemp66, deskstrFont2, brush, surface1 = 30, surface += 15);


                        }
                        else
                        {

                            if (clsMain.LocalLanguage)
                            {
                                e.Graphics.DrawString(strtemp77, deskstrFont1, brush, surface1 = 30, surface);
                                e.Graphics.DrawString(strtemp88, deskstrFont1, brush, surface1 = 30, surface += 20);
                            }
                            else
                            {
                                if (strtemp22.Length > 35)
                                {
                                    int italiclen1 = strtemp22.Length - 34;
                                    string strtemp22a = strtemp22.Substring(0, 34);
                                    string strtemp22b = strtemp22.Substring(34, italiclen1);
                                    e.Graphics.DrawString(strtemp22a, deskstrFont1, brush, surface1 = 40, surface);
                                    e.Graphics.DrawString(strtemp22b, deskstrFont1, brush, surface1 = 40, surface += 20);

                                }
                                else
                                {
                                    e.Graphics.DrawString(strtemp22, deskstrFont1, brush, surface1 = 30, surface);
                                }

                            }


                            e.Graphics.DrawString(strtemp33, printFont, brush, surface1 = 160, surface);
                            e.Graphics.DrawString(strtemp44, printFont, brush, surface1 = 225, surface, sfRight);
                            e.Graphics.DrawString(strtemp55, printFont, brush, surface1 = 270, surface, sfRight);

                        }
                    }
                    else
                    {
                        if (clsMain.LocalLanguage)
                        {
                            e.Graphics.DrawString(strtemp77, deskstrFont1, brush, surface1 = 30, surface);
                            e.Graphics.DrawString(strtemp88, deskstrFont1, brush, surface1 = 30, surface += 20);
                        }
                        else
                        {
                            if (strtemp22.Length > 35)
                            {
                                int italiclen1 = strtemp22.Length - 34;
                                string strtemp22a = strtemp22.Substring(0, 34);
                                string strtemp22b = strtemp22.Substring(34, italiclen1);
                                e.Graphics.DrawString(strtemp22a, deskstrFont1, brush, surface1 = 40, surface);
                                e.Graphics.DrawString(strtemp22b, deskstrFont1, brush, surface1 = 40, surface += 20);

                            }
                            else
                            {
                                e.Graphics.DrawString(strtemp22, deskstrFont1, brush, surface1 = 30, surface);
                            }

                        }
                        e.Graphics.DrawString(strtemp33, printFont, brush, surface1 = 160, surface);
                        e.Graphics.DrawString(strtemp44, printFont, brush, surface1 = 225, surface, sfRight);
                        e.Graphics.DrawString(strtemp55, printFont, brush, surface1 = 270, surface, sfRight);
                    }
                }
                // Packing items are listed only when they are not being folded into the parcel
                // charge. Each prints with the same serial counter and layout as an ordinary line,
                // except that the description always takes a single 7pt row.
                if (!clsMain.PackingChargeInclude)
                {
                    if (logic == "1")
                    {
                        cntr = cntr + 1;
                        string ikitcen = "";

                        slno = cntr.ToString("00") + "  ";
                        iname = dr["ItemName"].ToString();
                        ilocal = dr["LocalLanguage"].ToString();
                        ilocal = ilocal.PadRight(20, ' ');
                        ilocal = ilocal.Substring(0, 20);
                        ilocal1 = dr["LocalLanguage1"].ToString();
                        ilocal1 = ilocal1.PadRight(20, ' ');
                        ilocal1 = ilocal1.Substring(0, 20);


                        if (clsMain.ShowDescription)
                        {
                            DataSet dsDescription = new DataSet();

                            sql = "SELECT [Description] FROM [tblItem] WHERE [ItemId]=" + dr["ItemId"].ToString();

                            dsDescription = restaurant.ExecuteSelectQuery(sql);
                            if (dsDescription.Tables[0].Rows.Count > 0)
                            {
                                foreach (DataRow drDescription in dsDescription.Tables[0].Rows)
                                {
                                    ikitcen = drDescription["Description"].ToString();
                                }
                                if (ikitcen != "")
                                {
                                    ikitcen = "(" + ikitcen + ")";
                                    // Packing-item descriptions are padded or cut to exactly 60
                                    // characters, parentheses included.
                                    ikitcen = ikitcen.PadRight(60, ' ');
                                    ikitcen = ikitcen.Substring(0, 60);

                                }
                            }
                            else
                            {
                                ikitcen = "";
                            }
                        }





                        iunit = Convert.ToDouble(dr["Qty"]).ToString();
                        iunit = iunit.PadLeft(3, ' ');
                        iunit = iunit.Substring(0, 3);

                        irate = "";
                        if (clsMain.MeddleEastCurrencyFormat)
                        {
                            irate = Convert.ToDouble(dr["Rate"]).ToString("0.000");
                        }
                        else
                        {
                            irate = Convert.ToDouble(dr["Rate"]).ToString("0.00");
                        }
                        irate = irate.PadLeft(6, ' ');
                        irate = irate.Substring(0, 6);

                        iamt = "";
                        if (clsMain.MeddleEastCurrencyFormat)
                        {
                            iamt = Convert.ToDouble(dr["GrossAmount"]).ToString("0.000");
                        }
                        else
                        {
                            iamt = Convert.ToDouble(dr["GrossAmount"]).ToString("0.00");
                        }
                        iamt = iamt.PadLeft(8, ' ');
                        iamt = iamt.Substring(0, 8);
                        string strtemp11 = slno;
                        string strtemp22 = iname;
                        string strtemp33 = iunit;
                        string strtemp44 = irate;
                        string strtemp55 = iamt;
                        string strtemp66 = ikitcen;
                        string strtemp77 = ilocal;
                        string strtemp88 = ilocal1;

                        printFont = new Font("Arial", 8, FontStyle.Regular);
                        Font deskstrFont1 = new Font("Arial", ItemPrintSize, FontStyle.Regular);
                        Font deskstrFont2 = new Font("Arial", 7, FontStyle.Regular);
                        e.Graphics.DrawString(strtemp11, printFont, brush, surface1 = 12, surface += 20);

                        if (clsMain.ShowDescription)
                        {
                            if (ikitcen != "")
                            {
                                if (clsMain.LocalLanguage)
                                {
                                    e.Graphics.DrawString(strtemp77, deskstrFont1, brush, surface1 = 30, surface);
                                    e.Graphics.DrawString(strtemp88, deskstrFont1, brush, surface1 = 30, surface += 20);
                                }
                                else
                                {
                                    if (strtemp22.Length > 35)
                                    {
                                        int italiclen1 = strtemp22.Length - 34;
                                        string strtemp22a = strtemp22.Substring(0, 34);
                                        string strtemp22b = strtemp22.Substring(34, italiclen1);
                                        e.Graphics.DrawString(strtemp22a, deskstrFont1, brush, surface1 = 40, surface);
                                        e.Graphics.DrawString(strtemp22b, deskstrFont1, brush, surface1 = 40, surface += 20);

                                    }
                                    else
                                    {
                                        e.Graphics.DrawString(strtemp22, deskstrFont1, brush, surface1 = 30, surface);
                                    }

                                }

                                e.Graphics.DrawString(strtemp33, printFont, brush, surface1 = 160, surface);
                                e.Graphics.DrawString(strtemp44, printFont, brush, surface1 = 225, surface, sfRight);
                                e.Graphics.DrawString(strtemp55, printFont, brush, surface1 = 270, surface, sfRight);
                                e.Graphics.DrawString(strtemp66, deskstrFont2, brush, surface1 = 30, surface += 15);
                            }
                            else
                            {

                                if (clsMain.LocalLanguage)
                                {
                                    e.Graphics.DrawString(strtemp77, deskstrFont1, brush, surface1 = 30, surface);
                                    e.Graphics.DrawString(strtemp88, deskstrFont1, brush, surface1 = 30, surface += 20);
                                }
                                else
                                {
                                    if (strtemp22.Length > 35)
                                    {
                                        int italiclen1 = strtemp22.Length - 34;
                                        string strtemp22a = strtemp22.Substring(0, 34);
                                        string strtemp22b = strtemp22.Substring(34, italiclen1);
                                        e.Graphics.DrawString(strtemp22a, deskstrFont1, brush, surface1 = 40, surface);
                                        e.Graphics.DrawString(strtemp22b, deskstrFont1, brush, surface1 = 40, surface += 20);

                                    }
                                    else
                                    {
                                        e.Graphics.DrawString(strtemp22, deskstrFont1, brush, surface1 = 30, surface);
                                    }

                                }

                                e.Graphics.DrawString(strtemp33, printFont, brush, surface1 = 160, surface);
                                e.Graphics.DrawString(strtemp44, printFont, brush, surface1 = 225, surface, sfRight);
                                e.Graphics.DrawString(strtemp55, printFont, brush, surface1 = 270, surface, sfRight);
                            }
                        }
                        else
                        {
                            if (clsMain.LocalLanguage)
                            {
                                e.Graphics.DrawString(strtemp77, deskstrFont1, brush, surface1 = 30, surface);
                                e.Graphics.DrawString(strtemp88, deskstrFont1, brush, surface1 = 30, surface += 20);
                            }
                            else
                            {
                                if (strtemp22.Length > 35)
                                {
                                    int italiclen1 = strtemp22.Length - 34;
                                    string strtemp22a = strtemp22.Substring(0, 34);
                                    string strtemp22b = strtemp22.Substring(34, italiclen1);
                                    e.Graphics.DrawString(strtemp22a, deskstrFont1, brush, surface1 = 40, surface);
                                    e.Graphics.DrawString(strtemp22b, deskstrFont1, brush, surface1 = 40, surface += 20);

                                }
                                else
                                {
                                    e.Graphics.DrawString(strtemp22, deskstrFont1, brush, surface1 = 30, surface);
                                }

                            }

                            e.Graphics.DrawString(strtemp33, printFont, brush, surface1 = 160, surface);
                            e.Graphics.DrawString(strtemp44, printFont, brush, surface1 = 225, surface, sfRight);
                            e.Graphics.DrawString(strtemp55, printFont, brush, surface1 = 270, surface, sfRight);
                        }
                    }
                }

            }
            // Closing rule under the item list, 10 below the last item row.
            line = "---------------------------------------------------------------";
            printFont = new Font("Arial", 12, FontStyle.Regular);
            e.Graphics.DrawString(line, printFont, brush, 10, surface += 10);

            string curr = "";
            if (clsMain.POSCurrency)
            {
                // With POSCurrency set, the symbol of the machine's current culture is put in
                // front of the grand total.
                curr = CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol;
            }

            // Formats the sale's totals into the strings used by the summary lines. Most of them
            // get a trailing space, then are right-aligned to 10 characters and cut to 10. For
            // example, 25 becomes "    25.00 ".
            foreach (DataRow dr in dsSales.Tables[0].Rows)
            {
                if (clsMain.MeddleEastCurrencyFormat)
                {
                    amt = Convert.ToDouble(dr["Amount"]).ToString("0.000");
                }
                else
                {
                    amt = Convert.ToDouble(dr["Amount"]).ToString("0.00");
                }

                if (clsMain.MeddleEastCurrencyFormat)
                {
                    tot = "Total :" + curr + Convert.ToDouble(dr["TotalAmount"]).ToString("0.000");
                }
                else
                {
                    tot = "Total :" + curr + Convert.ToDouble(dr["TotalAmount"]).ToString("0.00");
                }

                if (clsMain.MeddleEastCurrencyFormat)
                {
                    tmpbd = Convert.ToDouble(dr["BillDiscount"]).ToString("0.000") + " ";
                }
                else
                {
                    tmpbd = Convert.ToDouble(dr["BillDiscount"]).ToString("0.00") + " ";
                }

                // The bill-discount text is trimmed before padding, so the zero check further down
                // can compare it with the plain "0.00" or "0.000".
                billdiscounttot = tmpbd.Trim();
                tmpbd = tmpbd.PadLeft(10, ' ');
                tmpbd = tmpbd.Substring(0, 10);

                if (clsMain.MeddleEastCurrencyFormat)
                {
                    taxamt = Convert.ToDouble(dr["TaxAmount"]).ToString("0.000") + " ";
                }
                else
                {
                    taxamt = Convert.ToDouble(dr["TaxAmount"]).ToString("0.00") + " ";
                }
                taxamt = taxamt.PadLeft(10, ' ');
                taxamt = taxamt.Substring(0, 10);
                taxamt = "TaxAmt        :" + taxamt;

                if (clsMain.MeddleEastCurrencyFormat)
                {
                    tmptax = Convert.ToDouble(dr["ServiceTax"]).ToString("0.000") + " ";
                }
                else
                {
                    tmptax = Convert.ToDouble(dr["ServiceTax"]).ToString("0.00") + " ";
                }
                tmptax = tmptax.PadLeft(10, ' ');
                tmptax = tmptax.Substring(0, 10);

                if (clsMain.MeddleEastCurrencyFormat)
                {
                    tmpround = Convert.ToDouble(dr["Roundoff"]).ToString("0.000") + " ";
                }
                else
                {
                    tmpround = Convert.ToDouble(dr["Roundoff"]).ToString("0.00") + " ";
                }
                tmpround = tmpround.PadLeft(10, ' ');
                tmpround = tmpround.Substring(0, 10);

                if (clsMain.MeddleEastCurrencyFormat)
                {
                    tmaddexp = Convert.ToDouble(dr["OtherExpense"]).ToString("0.000") + " ";
                }
                else
                {
                    tmaddexp = Convert.ToDouble(dr["OtherExpense"]).ToString("0.00") + " ";
                }
                tmaddexp = tmaddexp.PadLeft(10, ' ');
                tmaddexp = tmaddexp.Substring(0, 10);

                // `waitername` and `chairname` are reused here for the counter and RefNo texts.
                // The counter text is what the BillCounter line prints.
                waitername = "Counter :" + dr["Counter"].ToString();
                chairname = "RefNo :" + dr["RefNo"].ToString();

                // When packing charges are included, the accumulated packing rates are subtracted
                // from gross and net. For example, GrossAmount 520 with srate 20 prints an item
                // total of 500.00, and the 20 appears as the parcel charge line.
                if (clsMain.PackingChargeInclude)
                {
                    if (clsMain.MeddleEastCurrencyFormat)
                    {
                        gstot = (Convert.ToDouble(dr["GrossAmount"].ToString()) - Convert.ToDouble(srate)).ToString("0.000");
                        nettot = (Convert.ToDouble(dr["NetAmount"].ToString()) - Convert.ToDouble(srate)).ToString("0.000"); ;
                    }
                    else
                    {
                        gstot = (Convert.ToDouble(dr["GrossAmount"].ToString()) - Convert.ToDouble(srate)).ToString("0.00");
                        nettot = (Convert.ToDouble(dr["NetAmount"].ToString()) - Convert.ToDouble(srate)).ToString("0.00");
                    }
                }
                else
                {
                    if (clsMain.MeddleEastCurrencyFormat)
                    {
                        gstot = Convert.ToDouble(dr["GrossAmount"]).ToString("0.000");
                        nettot = Convert.ToDouble(dr["NetAmount"]).ToString("0.000");
                    }
                    else
                    {
                        gstot = Convert.ToDouble(dr["GrossAmount"]).ToString("0.00");
                        nettot = Convert.ToDouble(dr["NetAmount"]).ToString("0.00");
                    }
                }
                gstot = gstot.PadLeft(10, ' ');
                gstot = gstot.Substring(0, 10);

                nettot = nettot.PadLeft(10, ' ');
                nettot = nettot.Substring(0, 10);

                // The gross total comes from the sale's Total column and always keeps two
                // decimals, whatever MeddleEastCurrencyFormat says.
                grossserv = Convert.ToDouble(dr["Total"]).ToString("0.00");
                rupee = Convert.ToDouble(dr["Amount"]).ToString("0.00");
            }
            string str1 = "Item Total : ";


            printFont = new Font("Arial", 8, FontStyle.Regular);
            // The label is right-aligned at 200 and the value at 270 on the same row. Most summary
            // lines below follow this pattern.
            e.Graphics.DrawString(str1, printFont, brush, 200, surface += 15, sfRight);
            string str2 = gstot;
            printFont = new Font("Arial", 8, FontStyle.Regular);
            e.Graphics.DrawString(str2, printFont, brush, 270, surface, sfRight);

            string straaa = "------------------------------------";
            if (clsMain.CommonDiscount)
            {

                printFont = new Font("Arial", 12, FontStyle.Regular);
                e.Graphics.DrawString(straaa, printFont, brush, 150, surface += 10);
                string stroutres = "";
                // The label's percentage is chosen by order type: normal dine-in, AC dine-in, or
                // take-away/door delivery. Online orders override these. If nothing matches, for
                // example a relabelled "Staff" order, the label is empty but the summed discount
                // is still printed.
                if (typeorder == "Dine In Normal")
                {
                    stroutres = "Common Discount @" + clsMain.CommonDiscountRate + "%   ";
                }
                if (typeorder == "Dine In AC")
                {
                    stroutres = "Common Discount @" + clsMain.CommonDiscountAc + "%   ";

                }
                if (typeorder == "Take Away" || typeorder == "Door Delivery")
                {
                    stroutres = "Common Discount @" + clsMain.CommonDiscountParcel + "%   ";
                }
                if (KOTType == "Online")
                {
                    stroutres = "Common Discount @" + clsMain.CommonDiscountOnline + "%   ";
                }

                printFont = new Font("Arial", 8, FontStyle.Bold);
                e.Graphics.DrawString(stroutres, printFont, brush, 220, surface += 15, sfRight);
                string sobdis = commndis;
                printFont = new Font("Arial", 8, FontStyle.Bold);
                e.Graphics.DrawString(sobdis, printFont, brush, 270, surface, sfRight);
            }

            if (clsMain.GisBillDiscount)
            {
                // The bill discount appears only when it is not zero in either decimal format. It
                // shows the sale's Discount percentage next to the formatted BillDiscount amount.
                if (billdiscounttot != "0.00" && billdiscounttot != "0.000")
                {

                    string sbd = "Discount @" + discper + "%";
                    printFont = new Font("Arial", 9, FontStyle.Bold);
                    e.Graphics.DrawString(sbd, printFont, brush, 200, surface += 15, sfRight);
                    string sbdeiscvalue = tmpbd;
                    printFont = new Font("Arial", 9, FontStyle.Bold);
                    e.Graphics.DrawString(sbdeiscvalue, printFont, brush, 270, surface, sfRight);
                }
            }
            if (KOTType == "Online")
            {
                // For online orders, the packing charge stored on the sale is listed when either
                // packing-charge mode is configured.
                if (clsMain.CommonPackingCharge || clsMain.PricelistWisePackingCharge)
                {
                    string sbd = "Packing Charge :";
                    printFont = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString(sbd, printFont, brush, 200, surface += 15, sfRight);
                    string sbdeiscvalue = orderparcelamt;
                    printFont = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString(sbdeiscvalue, printFont, brush, 270, surface, sfRight);
                }
            }

            line = "---------------------------------------------------------------";
            printFont = new Font("Arial", 12, FontStyle.Regular);
            e.Graphics.DrawString(line, printFont, brush, 10, surface += 10);

            string sgstot = "Gross Total : ";
            printFont = new Font("Arial", 8, FontStyle.Regular);
            e.Graphics.DrawString(sgstot, printFont, brush, 200, surface += 15, sfRight);
            string sntot = grossserv;
            printFont = new Font("Arial", 8, FontStyle.Regular);
            e.Graphics.DrawString(sntot, printFont, brush, 270, surface, sfRight);

            int tt = 0;
            int j = 0;


            // Collects each distinct tax rate used on the sale. The per-rate arrays are sized by
            // j, the number of distinct rates.
            DataSet delted = new DataSet();
            sql = "select distinct TaxPer from tblSalesDetail Where SalesId=" + salesid;
            delted = restaurant.ExecuteSelectQuery(sql);
            string[] taxnamear = new string[delted.Tables[0].Rows.Count];
            j = delted.Tables[0].Rows.Count;

            if (delted.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in delted.Tables[0].Rows)
                {
                    taxnamear[tt] = dr["TaxPer"].ToString();
                    tt++;
                }
            }
            DataSet grossamt = new DataSet();
            tt = 0;
            string[] grossamtar = new string[j];
            string[] taxamtar = new string[j];

            for (int icntr = 0; icntr < taxnamear.Length; icntr++)
            {
                // For each rate, the taxable base is summed from the detail column Total under
                // CommonDiscount and from NetAmount otherwise. Each SUM query returns one row, so
                // `tt` advances in step with icntr, and grossamtar[i] matches taxnamear[i].
                if (clsMain.CommonDiscount)
                {
                    sql = "select sum(Total)as NetAmount From tblSalesDetail Where SalesId=" + salesid + " AND TaxPer=" + taxnamear[icntr].ToString();
                }
                else
                {
                    sql = "select sum(NetAmount)as NetAmount From tblSalesDetail Where SalesId=" + salesid + " AND TaxPer=" + taxnamear[icntr].ToString();
                }

                grossamt = restaurant.ExecuteSelectQuery(sql);

                if (grossamt.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in grossamt.Tables[0].Rows)
                    {
                        grossamtar[tt] = dr["NetAmount"].ToString();

                        tt++;
                    }
                }
            }

            DataSet taxgst = new DataSet();
            tt = 0;
            // Tax amounts are summed per rate in the same order, so taxamtar[i] also lines up with
            // taxnamear[i].
            for (int icntr = 0; icntr < taxnamear.Length; icntr++)
            {
                sql = "select sum(TaxAmount)as TaxAmount From tblSalesDetail Where SalesId=" + salesid + " AND TaxPer=" + taxnamear[icntr].ToString();

                taxgst = restaurant.ExecuteSelectQuery(sql);

                if (taxgst.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in taxgst.Tables[0].Rows)
                    {
                        taxamtar[tt] = dr["TaxAmount"].ToString();
                        tt++;
                    }
                }
            }


            if (clsMain.BillTax || clsMain.ServiceChargePrint)
            {
                printFont = new Font("Arial", 12, FontStyle.Regular);
                e.Graphics.DrawString(line, printFont, brush, 10, surface += 10);

                // One heading row serves both the tax lines and the service-charge line. The first
                // column is the taxable base and the second is the amount.
                string ssgst1 = "Gross         Tax";
                printFont = new Font("Arial", 8, FontStyle.Regular);
                e.Graphics.DrawString(ssgst1, printFont, brush, 260, surface += 15, sfRight);
            }
            if (clsMain.BillTax)
            {
                for (int icntr = 0; icntr < taxnamear.Length; icntr++)
                {
                    string ssgst = "";
                    string scgst = "";
                    string taxperret = "";
                    double taxonret = 0;
                    double taxtotal = 0;
                    string taxamtret = "";
                    double taxamt1 = 0;
                    double taxamttotal = 0;

                    // Each rate is split evenly into SGST and CGST halves, both printed against
                    // the same taxable base. For example, a 5.00% rate with 25.00 tax prints "SGST
                    // @2.50%" and "CGST @2.50%", each with 12.50. A "0.00" rate skips the split,
                    // so both lines show 0% and 0.00.
                    if (taxnamear[icntr] != "0.00")
                    {
                        taxperret = taxnamear[icntr].ToString();
                        taxonret = Convert.ToDouble(taxperret);
                        taxtotal = taxonret / 2;

                        taxamtret = taxamtar[icntr].ToString();
                        taxamt1 = Convert.ToDouble(taxamtret);
                        taxamttotal = taxamt1 / 2;
                    }
                    if (clsMain.MeddleEastCurrencyFormat)
                    {
                        ssgst = "SGST @" + Convert.ToDouble(taxtotal).ToString("0.000") + "%   ";
                        scgst = "CGST @" + Convert.ToDouble(taxtotal).ToString("0.000") + "%   ";
                    }
                    else
                    {
                        ssgst = "SGST @" + Convert.ToDouble(taxtotal).ToString("0.00") + "%   ";
                        scgst = "CGST @" + Convert.ToDouble(taxtotal).ToString("0.00") + "%   ";
                    }
                    if (clsMain.GSTHeading)
                    {
                        // With GSTHeading on, a bold "GST @rate%" line at x = 50 comes before each
                        // SGST/CGST pair. The rate there always has two decimals.
                        string gsthead = "GST @" + Convert.ToDouble(taxnamear[icntr].ToString()).ToString("0.00") + "%";
                        printFont = new Font("Arial", 8, FontStyle.Bold);
                        e.Graphics.DrawString(gsthead, printFont, brush, 50, surface += 15);
                    }
                    printFont = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString(ssgst, printFont, brush, 150, surface += 15, sfRight);
                    // The taxable base is printed as the database returned it, without formatting.
                    // The split tax amounts are always formatted with two decimals.
                    string staxamt = grossamtar[icntr].ToString();
                    printFont = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString(staxamt, printFont, brush, 210, surface, sfRight);
                    string staxamount = taxamttotal.ToString("0.00");
                    printFont = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString(staxamount, printFont, brush, 270, surface, sfRight);

                    printFont = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString(scgst, printFont, brush, 150, surface += 15, sfRight);
                    string staxamt1 = grossamtar[icntr].ToString();
                    printFont = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString(staxamt1, printFont, brush, 210, surface, sfRight);
                    string staxamount1 = taxamttotal.ToString("0.00");
                    printFont = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString(staxamount1, printFont, brush, 270, surface, sfRight);


                }
            }
            if (clsMain.ServiceChargePrint)
            {
                string kotcategory2 = "";

                DataSet dsTable = new DataSet();

                string sqlscrge = "SELECT [ServiceCharge] FROM [tblTable] WHERE [TableId]=" + tbl;
                dsTable = restaurant.ExecuteSelectQuery(sqlscrge);
                foreach (DataRow dr in dsTable.Tables[0].Rows)
                {
                    if (clsMain.MeddleEastCurrencyFormat)
                    {
                        kotcategory2 = Convert.ToDouble(dr["ServiceCharge"]).ToString("0.000");
                    }
                    else
                    {
                        kotcategory2 = Convert.ToDouble(dr["ServiceCharge"]).ToString("0.00");
                    }
                }
                if (kotcategory2 == "")
                {
                    if (clsMain.MeddleEastCurrencyFormat)
                    {
                        kotcategory2 = "0.000";
                    }
                    else
                    {
                        kotcategory2 = "0.00";
                    }
                }
                // The printed service-charge line uses the sale's own rate, its Amount as the base
                // and its ServiceCharge value. The table lookup above only feeds kotcategory2.
                string ssc = "Service Charge @" + srchargerate + "%   ";
                printFont = new Font("Arial", 8, FontStyle.Regular);
                e.Graphics.DrawString(ssc, printFont, brush, 150, surface += 15, sfRight);
                string stot = amt;
                printFont = new Font("Arial", 8, FontStyle.Regular);
                e.Graphics.DrawString(stot, printFont, brush, 210, surface, sfRight);
                string sserviceamt = srcharge;
                printFont = new Font("Arial", 8, FontStyle.Regular);
                e.Graphics.DrawString(sserviceamt, printFont, brush, 270, surface, sfRight);



            }
            if (clsMain.OtherExpense)
            {
                string sotherexp = "Other Expense: ";
                printFont = new Font("Arial", 8, FontStyle.Regular);
                e.Graphics.DrawString(sotherexp, printFont, brush, 200, surface += 15, sfRight);
                string otherexpamt1 = tmaddexp;
                printFont = new Font("Arial", 8, FontStyle.Regular);
                e.Graphics.DrawString(otherexpamt1, printFont, brush, 270, surface, sfRight);
            }

            // The AC surcharge is printed only while typeorder still reads "Dine In AC" and
            // AddACExpence is on. It is computed from the padded net total. For example, net
            // 500.00 at a 10% rate gives 50.00, shown as "AC Rate       :     50.00 "
            // right-aligned at 270 on the rate row.
            if (typeorder == "Dine In AC")
            {
                if (clsMain.AddACExpence)
                {
                    string stracext = "";

                    double dbac = clsMain.AddACExpenceRate;

                    string achead = "AC Rate Extra: " + dbac.ToString() + "%";
                    printFont = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString(achead, printFont, brush, 10, surface += 15);

                    if (clsMain.MeddleEastCurrencyFormat)
                    {
                        stracext = (Convert.ToDouble(nettot) * dbac / 100).ToString("0.000") + " ";
                    }
                    else
                    {
                        stracext = (Convert.ToDouble(nettot) * dbac / 100).ToString("0.00") + " ";
                    }
                    stracext = stracext.PadLeft(10, ' ');
                    stracext = stracext.Substring(0, 10);
                    stracext = "AC Rate       : " + stracext;

                    string acratext = stracext;
                    printFont = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString(acratext, printFont, brush, 270, surface, sfRight);
                }
            }

            if (clsMain.RoundOff)
            {
                string sround = "Round Off: ";
                printFont = new Font("Arial", 8, FontStyle.Regular);
                e.Graphics.DrawString(sround, printFont, brush, 200, surface += 15, sfRight);
                string round1 = tmpround;
                printFont = new Font("Arial", 8, FontStyle.Regular);
                e.Graphics.DrawString(round1, printFont, brush, 270, surface, sfRight);
            }

            // When packing is included, the sum of packing rates removed from the item total is
            // shown here as a separate 7pt line.
            if (clsMain.PackingChargeInclude)
            {
                string spc = "Parcel Charge Extra: ";
                printFont = new Font("Arial", 7, FontStyle.Regular);
                e.Graphics.DrawString(spc, printFont, brush, 200, surface += 15, sfRight);
                string pcval = srate;
                printFont = new Font("Arial", 7, FontStyle.Regular);
                e.Graphics.DrawString(pcval, printFont, brush, 270, surface, sfRight);
            }


            line = "---------------------------------------------------------------";
            printFont = new Font("Arial", 12, FontStyle.Regular);
            e.Graphics.DrawString(line, printFont, brush, 10, surface += 10);
            // The grand total is drawn in 12pt bold with near (left) alignment starting at x =
            // 150, between two rules.
            string srup = tot;
            printFont = new Font("Arial", 12, FontStyle.Bold);
            StringFormat format1 = new StringFormat();
            format1.Alignment = StringAlignment.Near;
            e.Graphics.DrawString(srup, printFont, brush, 150, surface += 20, format1);
            line = "---------------------------------------------------------------";
            printFont = new Font("Arial", 12, FontStyle.Regular);
            e.Graphics.DrawString(line, printFont, brush, 10, surface += 10);
            surface += 10;
            if (clsMain.PaymentMode)
            {
                if (PaymentMode == "Cash")
                {

                    // The cash paid and change strings are form fields, and they are padded and
                    // cut to 10 characters in place. So they stay changed after printing, and
                    // longer values keep only their first 10 characters.
                    BillSettleCash = BillSettleCash.PadLeft(10, ' ');
                    BillSettleCash = BillSettleCash.Substring(0, 10);
                    string ssaleschange2 = "Paid Amount: ";
                    printFont = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString(ssaleschange2, printFont, brush, 100, surface += 15, sfRight);
                    string sscash = BillSettleCash;
                    printFont = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString(sscash, printFont, brush, 160, surface, sfRight);
                    Change = Change.PadLeft(10, ' ');
                    Change = Change.Substring(0, 10);
                    string ssc = "Change: ";
                    printFont = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString(ssc, printFont, brush, 100, surface += 15, sfRight);
                    string sch = Change;
                    printFont = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString(sch, printFont, brush, 160, surface, sfRight);
                }
                // Card and voucher details are read from form fields filled in when the bill was
                // settled. Credit and Mixed payments print no extra detail lines.
                if (PaymentMode == "Card")
                {
                    string ssc = "Card No: ";
                    printFont = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString(ssc, printFont, brush, 100, surface += 15, sfRight);
                    string sch = CardNo;
                    printFont = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString(sch, printFont, brush, 160, surface, sfRight);

                    string bnkc = "Bank Name: ";
                    printFont = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString(bnkc, printFont, brush, 100, surface += 15, sfRight);
                    string bnk = BankName;
                    printFont = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString(bnk, printFont, brush, 160, surface, sfRight);
                }


                if (PaymentMode == "Voucher")
                {
                    string ssc = "Voucher No: ";
                    printFont = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString(ssc, printFont, brush, 100, surface += 15, sfRight);
                    string sch = VoucherNo;
                    printFont = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString(sch, printFont, brush, 160, surface, sfRight);

                    string bnkc = "Voucher Name: ";
                    printFont = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString(bnkc, printFont, brush, 100, surface += 15, sfRight);
                    string bnk = VoucherName;
                    printFont = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString(bnk, printFont, brush, 160, surface, sfRight);

                    string amtc = "Voucher Amount: ";
                    printFont = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString(amtc, printFont, brush, 100, surface += 15, sfRight);
                    string vamt = VoucherAmount;
                    printFont = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString(vamt, printFont, brush, 160, surface, sfRight);
                }
            }

            if (clsMain.TotalItems)
            {
                string sdis = "Total Items: " + itemcount.ToString();
                printFont = new Font("Arial", 8, FontStyle.Regular);
                e.Graphics.DrawString(sdis, printFont, brush, surface1 = 15, surface += 15);
            }
            if (clsMain.BillCounter)
            {
                str = waitername;
                printFont = new Font("Arial", 8, FontStyle.Regular);
                e.Graphics.DrawString(str, printFont, brush, surface1 = 15, surface += 15);
            }
            if (clsMain.BillNarration)
            {
                string snar = Narration;
                printFont = new Font("Arial", 8, FontStyle.Regular);
                e.Graphics.DrawString(snar, printFont, brush, surface1 = 15, surface += 15);
            }

            // Footer lines are pushed 12 characters further right than the header centering. The
            // pad is clamped to between 0 and the length of strheader. For example, a 20-character
            // line gets min(40 - 20 + 12, pad length) = 32 leading spaces when the pad is long
            // enough.
            foreach (string fname in footar)
            {
                if (fname != "")
                {
                    idx = fname.Length;
                    pos = prlen / 2 - idx;
                    strtemp = strheader.Substring(0, Math.Max(0, Math.Min(pos + 12, strheader.Length)));
                    strtemp = strtemp + fname + "\n";
                    strtemp2 = strtemp;
                    printFont = new Font("Arial", 7, FontStyle.Regular);
                    e.Graphics.DrawString(strtemp2, printFont, brush, 10, surface += 15);
                    t++;
                }
            }

            // The duplicate marker is 22 characters long, so it gets 40 - 22 + 12 = 30 leading
            // spaces. It prints when the form's NoOfPrint is above 1, and again separately in
            // EditMode, so both conditions together print it twice.
            if (NoOfPrint > 1)
            {
                if (clsMain.PrintDuplicate)
                {
                    strtemp2 = "**--Duplicate Bill--**";
                    idx = strtemp2.Length; ;
                    pos = prlen / 2 - idx;
                    strtemp = strheader.Substring(0, pos + 12);
                    strtemp = strtemp + strtemp2 + "\n";

                    printFont = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString(strtemp, printFont, brush, 10, surface += 15);
                }
            }
            if (EditMode == true)
            {
                if (clsMain.PrintDuplicate)
                {
                    strtemp2 = "**--Duplicate Bill--**";
                    idx = strtemp2.Length; ;
                    pos = prlen / 2 - idx;
                    strtemp = strheader.Substring(0, pos + 12);
                    strtemp = strtemp + strtemp2 + "\n";

                    printFont = new Font("Arial", 7, FontStyle.Regular);
                    e.Graphics.DrawString(strtemp, printFont, brush, 10, surface += 15);
                }
            }
            if (clsMain.BottomLineSpacing > 0)
            {
                string lastline = ".";
                // The loop uses <=, so it prints BottomLineSpacing + 1 dots, each 20 lower. For
                // example, a setting of 3 adds four dots and 80 units of feed.
                for (int ik = 0; ik <= clsMain.BottomLineSpacing; ik++)
                {
                    printFont = new Font("Arial", 8, FontStyle.Bold | FontStyle.Italic);
                    e.Graphics.DrawString(lastline, printFont, brush, 10, surface += 20);
                }
            }

            // The whole bill is drawn on this one page, so a bill taller than the page is cut off
            // at the page edge rather than continued.
            e.HasMorePages = false;
        }

        #endregion
    }
}
