/*
 * Prints kitchen order tickets and sales bills to receipt printers, and builds the touch menu of
 * category, subcategory and item buttons on the order form. SplitprintDocument_PrintPage draws one
 * ticket for the order in NOrderId. It lists only the items whose category belongs to group GrpId,
 * and the static settings in clsMain switch header, item and footer lines on or off. SecondPrint
 * sets up a custom-size PrintDocument for a named printer, stores the sale id in NSaleId and
 * prints, which raises SprintDocument_PrintPage to draw the bill from tblSales and tblSalesDetail.
 * Both print handlers place text by hand, moving a running vertical position down by fixed steps
 * for each line. Category clicks lead either to subcategory buttons or straight to item buttons,
 * and subcategory buttons in turn load items, each time clearing and refilling a flow panel.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Media;


namespace Restaurant
{
    public partial class frmKOT : Form
    {
        /// <summary>
        /// Draws one kitchen ticket on a single page, using three separate queries for the order
        /// header, the items and the table and counter names. Layout is absolute: aty is the
        /// running y position. Each `aty = aty + 20` inside a DrawString call moves down before
        /// drawing, while calls that pass aty unchanged write on the same line. NOrderId and GrpId
        /// must hold the wanted order and group before printing starts, because both are spliced
        /// into the SQL text.
        /// </summary>
        void SplitprintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Called first, so that it acts on this page's Graphics before any text is drawn.
            Restaurant.Class.clsMain.PrintUnits(e);
            DataSet ds = new DataSet();
            string str = "";
            string str1 = "";
            string GroupName = "";
            string tempstr = "                                          ";
            string st = "";
            int LineSize = 70; int s = 0; int mx = 0; int RowCount = 0;
            Class.clsRestaurant obj = new Class.clsRestaurant();
            Font prfont = new Font("Arial", 9, FontStyle.Bold); Brush Isb = Brushes.Black;
            float aty = 10, atx = 10; string OrderType = ""; string KOTTable = "";
            int tid = 0; string TDescService = ""; string Tables1 = ""; string PAX = "";
            // Leading spaces push "KOT" toward the middle of the line, since no centring
            // StringFormat is used here.
            st = "                       KOT"; str = st;
            prfont = new Font("Arial", 12, FontStyle.Bold);
            e.Graphics.DrawString(str, prfont, Isb, atx, aty = aty + 20);
            prfont = new Font("Arial", 8, FontStyle.Bold | FontStyle.Italic);
            // str1 is still empty here, so this call only advances the cursor by 20, leaving a
            // blank line.
            e.Graphics.DrawString(str1, prfont, Isb, atx, aty = aty + 20);
            // When EditMode is set, an extra EDITED line is printed under the title.
            if (EditMode)
            {
                string str2 = "EDITED";
                prfont = new Font("Arial", 12, FontStyle.Bold);
                e.Graphics.DrawString(str2, prfont, Isb, atx, aty = aty + 20);
            }
            string dtdr = "-----------------------------------------------";
            obj.Flag = 112;
            // Header query for this order. With one matching row the loop runs once. With none,
            // OrderType and PAX stay empty and tid stays 0, which also skips the running-order
            // check below.
            string sql = @"SELECT [OrderNo],[OrderDate],[OrderType],[CostCenterId],[CostCenter],[RoomId],[Room],[LedgerId],[Ledger],[TableId],[Table],[CounterId],[Counter],[Type],[PriceListId],[PriceList],[Amount],[Narration],[UserId],[Priority],[Ready],[Processed],[Date],[Cancelled],[WaiterId],[WaiterName],[PAX] " + " FROM [tblOrder] WHERE [OrderId]=" + NOrderId + "";
            ds = obj.ExecuteSelectQuery(sql);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // The printed date is the current time at printing, not the stored OrderDate.
                string str5 = "KOT No :" + dr["OrderNo"].ToString(); string str4 = "Date :" + System.DateTime.Now.ToString("dd-MMM-yyyy hh:mm tt");
                OrderType = dr["Type"].ToString();
                PAX = dr["PAX"].ToString();
                // tid is kept for the check further down for other open orders on the same table.
                tid = System.Convert.ToInt32(dr["TableId"].ToString());
                string dtuh = str5 + "           " + str4;
                prfont = new Font("Arial", 8, FontStyle.Regular);
                e.Graphics.DrawString(dtuh, prfont, Isb, atx, aty = aty + 20);
                // Each clsMain flag decides whether its header line is printed; each printed line
                // takes a 20-unit step.
                if (Class.clsMain.KOTCostCenter == true)
                {
                    string cdr5 = "CostCenter : " + dr["CostCenter"].ToString();
                    str = cdr5;
                    prfont = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString(str, prfont, Isb, atx, aty = aty + 20);
                }
                if (Class.clsMain.WaiterName == true)
                {
                    // The label in front of the waiter's name comes from the ShowWaiterName
                    // setting.
                    string tdf5 = Class.clsMain.ShowWaiterName + " : " + dr["WaiterName"].ToString();
                    str = tdf5;
                    prfont = new Font("Arial", 7, FontStyle.Regular);
                    e.Graphics.DrawString(str, prfont, Isb, atx, aty = aty + 20);
                }
            }
            str = "Order Type :" + OrderType;
            prfont = new Font("Arial", 7, FontStyle.Regular);
            e.Graphics.DrawString(str, prfont, Isb, atx, aty = aty + 20);
            if (Class.clsMain.KOTPax == true)
            {
                str = "PAX :" + PAX;
                prfont = new Font("Arial", 7, FontStyle.Regular);
                e.Graphics.DrawString(str, prfont, Isb, atx, aty = aty + 20);
            }
            // A tid of 0 means the order has no table, so the running-order check is skipped.
            if (tid != 0)
            {
                // Looks for any other unprocessed order on the same table, excluding this order;
                // one such row is enough to print RUNNING ORDER. For example, printing order 15 on
                // table 4 while order 12 on table 4 still has Processed false prints the banner.
                sql = "select [Table] from tblOrder where Processed='false' AND [TableId]=" + tid + " AND [OrderId]<>" + NOrderId + "";
                ds = obj.ExecuteSelectQuery(sql);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    str = "RUNNING ORDER";
                    prfont = new Font("Arial", 9, FontStyle.Bold);
                    e.Graphics.DrawString(str, prfont, Isb, atx, aty = aty + 20);
                }
            }
            prfont = new Font("Arial", 12, FontStyle.Regular);
            // Dashed rules step down only 10 units, half the usual line step.
            e.Graphics.DrawString(dtdr, prfont, Isb, atx, aty = aty + 10);
            str = "SlNo Item                                               Qty";
            prfont = new Font("Arial", 8, FontStyle.Regular);
            e.Graphics.DrawString(str, prfont, Isb, atx, aty = aty + 20);
            prfont = new Font("Arial", 12, FontStyle.Regular);
            e.Graphics.DrawString(dtdr, prfont, Isb, atx, aty = aty + 10);
            prfont = new Font("Arial", 8, FontStyle.Regular);
            // c numbers the printed item lines from 1; qtyadd totals their quantities for the
            // footer.
            int c = 0;  double qtyadd = 0;
            // The inner join to tblCategory keeps only items whose category belongs to group
            // GrpId, so each call prints just that group's part of the order, sorted by the
            // [Order] column.
            sql = "SELECT A.[OrderId],A.[ItemId],A.[ItemCode],A.[ItemName],A.[Narration],A.[Qty],A.[Rate],A.[Amount],A.[LocalLanguage] ,A.[LocalLanguage1]" +
            " FROM [tblOrderDetail] A INNER JOIN [tblCategory] B ON A.[CategoryId]=B.[CategoryId] WHERE A.[OrderId]=" + NOrderId + " AND B.[GroupId]=" + GrpId + " ORDER BY [Order]";
            ds = obj.ExecuteSelectQuery(sql);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                c++;
                // The serial is zero-padded to two digits, so 1 prints as "01", while 100 prints
                // as "100".
                string prData = c.ToString("00") + "   ";
                str = dr["ItemName"].ToString(); string l = dr["LocalLanguage"].ToString(); string m = dr["LocalLanguage1"].ToString();
                string n = dr["Narration"].ToString();
                // A narration of "Nil" is treated as none, so no narration line is drawn for it.
                if (n == "Nil")
                {
                    n = "";
                }
                // The quantity is padded and then cut to exactly four characters, so "2" becomes
                // "2   " and "12.50" becomes "12.5".
                string p = dr["Qty"].ToString() + "    ";
                p = p.Substring(0, 4);
                qtyadd += System.Convert.ToDouble(dr["Qty"]);
                string as1 = prData; string by = str; string da = p; string di = l; string do1 = m; string dq = n;
                // Sets the form's ItemPrintSize field from the KOT item size setting. Only item
                // names use dr1; serials, quantities, narration and descriptions keep the 8-point
                // prfont.
                ItemPrintSize = Class.clsMain.ItemKOTPrintSize;
                Font dr1 = new Font("Arial", ItemPrintSize, FontStyle.Regular);
                // When descriptions are on, the item's Description is read for every item, and
                // with several rows the last one wins. A non-empty description is wrapped in
                // parentheses. With no row, TDescService is reset to "", so the previous item's
                // text is not carried over.
                if (Class.clsMain.ShowDescription == true)
                {
                    DataSet ds13 = new DataSet();
                    sql = "SELECT [Description] FROM [tblItem] WHERE [ItemId]=" + dr["ItemId"].ToString() + "";
                    ds13 = obj.ExecuteSelectQuery(sql);
                    if (ds13.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow dr13 in ds13.Tables[0].Rows)
                        {
                            TDescService = dr13["Description"].ToString();
                        }
                        if (TDescService != "")
                        { TDescService = "(" + TDescService + ")"; };
                    }
                    else { TDescService = ""; }
                }
                // Three layouts follow. They differ only in the description line: one is printed
                // under the item when it is non-empty, none when it is empty, and none when
                // descriptions are off.
                if (Class.clsMain.ShowDescription == true)
                {
                    string crtdy = TDescService;
                    if (TDescService != "")
                    {
                        // The serial starts the item's line at x 12; the name goes at x 40 on the
                        // same y.
                        e.Graphics.DrawString(as1, prfont, Isb, atx = 12, aty = aty + 20);
                        if (Class.clsMain.LocalLanguage == true)
                        {
                            // Local language mode prints LocalLanguage on the serial's line and
                            // LocalLanguage1 one line lower, in place of ItemName.
                            e.Graphics.DrawString(di, dr1, Isb, atx = 40, aty); e.Graphics.DrawString(do1, dr1, Isb, atx = 40, aty = aty + 20);
                            if (Class.clsMain.NarrationActive == true)
                                if (dq != "") e.Graphics.DrawString(dq, prfont, Isb, atx = 40, aty = aty + 20);
                        }
                        else
                        {
                            // Names over 35 characters are split at 34. A 40-character name prints
                            // 34 characters on the serial's line and the remaining 6 on the next,
                            // while a name of exactly 35 stays on one line.
                            if (by.Length > 35)
                            {
                                int mn = by.Length - 34;
                                string Name1 = by.Substring(0, 34);
                                string Name2 = by.Substring(34, mn);
                                e.Graphics.DrawString(Name1, dr1, Isb, atx = 40, aty);
                                e.Graphics.DrawString(Name2, dr1, Isb, atx = 40, aty = aty + 20);
                            }
                            else { e.Graphics.DrawString(by, dr1, Isb, atx = 40, aty); }
                            // Narration goes on its own line below the name, only when the setting
                            // is on and the narration is not empty.
                            if (Class.clsMain.NarrationActive == true)
                            {
                                if (dq != "")
                                    e.Graphics.DrawString(dq, prfont, Isb, atx = 40, aty = aty + 20);
                            }
                        }
                        // The quantity is drawn at x 220 on the current y. By now that is the last
                        // line used by the name or narration, which is not always the serial's
                        // line.
                        e.Graphics.DrawString(da, prfont, Isb, atx = 220, aty);
                        // Descriptions over 56 characters are split at 55 onto two lines starting
                        // at x 12; a 60-character description prints 55 characters and then 5.
                        if (crtdy.Length > 56)
                        {
                            int mn = crtdy.Length - 55;
                            string Name1 = crtdy.Substring(0, 55);
                            string Name2 = crtdy.Substring(55, mn);
                            e.Graphics.DrawString(Name1, prfont, Isb, atx = 12, aty = aty + 20);
                            e.Graphics.DrawString(Name2, prfont, Isb, atx = 12, aty = aty + 20);
                        }
                        else
                        {
                            e.Graphics.DrawString(crtdy, prfont, Isb, atx = 12, aty = aty + 20);
                        }

                    }
                    else
                    {
                        // Same item layout as above, without a description line.
                        e.Graphics.DrawString(as1, prfont, Isb, atx = 12, aty = aty + 20);
                        if (Class.clsMain.LocalLanguage == true)
                        {
                            e.Graphics.DrawString(di, dr1, Isb, atx = 40, aty); e.Graphics.DrawString(do1, dr1, Isb, atx = 40, aty = aty + 20);
                            if (Class.clsMain.NarrationActive == true)
                                if (dq != "") e.Graphics.DrawString(dq, prfont, Isb, atx = 40, aty = aty + 20);
                        }
                        else
                        {
                            if (by.Length > 35)
                            {
                                int mn = by.Length - 34;
                                string Name1 = by.Substring(0, 34);
                                string Name2 = by.Substring(34, mn);
                                e.Graphics.DrawString(Name1, dr1, Isb, atx = 40, aty);
                                e.Graphics.DrawString(Name2, dr1, Isb, atx = 40, aty = aty + 20);
                            }
                            else { e.Graphics.DrawString(by, dr1, Isb, atx = 40, aty); }
                            if (Class.clsMain.NarrationActive == true)
                            {
                                if (dq != "")
                                    e.Graphics.DrawString(dq, prfont, Isb, atx = 40, aty = aty + 20);
                            }
                        }
                        e.Graphics.DrawString(da, prfont, Isb, atx = 220, aty);
                    }
                }
                else
                {
                    // Same layout again, for when descriptions are turned off.
                    e.Graphics.DrawString(as1, prfont, Isb, atx = 12, aty = aty + 20);
                    if (Class.clsMain.LocalLanguage == true)
                    {
                        e.Graphics.DrawString(di, dr1, Isb, atx = 40, aty); e.Graphics.DrawString(do1, dr1, Isb, atx = 40, aty = aty + 20);
                        if (Class.clsMain.NarrationActive == true)
                            if (dq != "") e.Graphics.DrawString(dq, prfont, Isb, atx = 40, aty = aty + 20);
                    }
                    else
                    {
                        if (by.Length > 35)
                        {
                            int mn = by.Length - 34;
                            string Name1 = by.Substring(0, 34);
                            string Name2 = by.Substring(34, mn);
                            e.Graphics.DrawString(Name1, dr1, Isb, atx = 40, aty);
                            e.Graphics.DrawString(Name2, dr1, Isb, atx = 40, aty = aty + 20);
                        }
                        else { e.Graphics.DrawString(by, dr1, Isb, atx = 40, aty); }
                        if (Class.clsMain.NarrationActive == true)
                        {
                            if (dq != "")
                                e.Graphics.DrawString(dq, prfont, Isb, atx = 40, aty = aty + 20);
                        }
                    }
                    e.Graphics.DrawString(da, prfont, Isb, atx = 220, aty);
                }
            }
            prfont = new Font("Arial", 12, FontStyle.Regular);
            // atx is set back to 10 because item drawing left it at 220.
            e.Graphics.DrawString(dtdr, prfont, Isb, atx = 10, aty = aty + 10);
            // Re-reads the order header only for the table and counter names; with no row, both
            // keep their initial values.
            sql = "SELECT [OrderNo],[OrderDate],[OrderType],[CostCenterId],[CostCenter],[RoomId],[Room],[LedgerId],[Ledger],[TableId],[Table],[CounterId],[Counter],[PriceListId],[PriceList],[Amount],[Narration],[UserId],[Priority],[Ready],[Processed],[Date],[Cancelled] " + " FROM [tblOrder] WHERE [OrderId]=" + NOrderId + "";
            ds = obj.ExecuteSelectQuery(sql);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                KOTTable = dr["Table"].ToString();
                Tables1 = "Counter :" + dr["Counter"].ToString();
            }
            // The total is the sum of quantities, not the number of lines: items with Qty 2 and 3
            // print "Total Items :5".
            str = "Total Items :" + qtyadd.ToString();
            prfont = new Font("Arial", 10, FontStyle.Bold);
            e.Graphics.DrawString(str, prfont, Isb, atx = 150, aty = aty + 20);
            prfont = new Font("Arial", 8, FontStyle.Bold | FontStyle.Italic);
            e.Graphics.DrawString(str1, prfont, Isb, atx = 10, aty = aty + 20);
            if (Class.clsMain.KOTTable == true)
            {
                str = "Table :" + KOTTable;
            }
            // The counter text is pushed right by padding str with spaces and cutting it to 42
            // minus the counter text's length, so the joined line is 42 characters long. For
            // example, "Table :5" with "Counter :Bar" (12 characters) is cut to 30 characters,
            // then the 12 are appended.
            if (Class.clsMain.KOTCounter == true)
            {
                str += "                                           ";
                str = str.Substring(0, (42 - Tables1.Length));
                str += Tables1;
            }
            // The table/counter line is drawn only when at least one of the two settings is on.
            if (Class.clsMain.KOTTable == true || Class.clsMain.KOTCounter == true)
            {
                prfont = new Font("Arial", 8, FontStyle.Regular);
                e.Graphics.DrawString(str, prfont, Isb, atx = 10, aty = aty + 20);
            }
            // Trailing dots feed extra paper. The loop runs BottomLineSpacing + 1 times, so a
            // setting of 3 prints four dots, each 20 units lower.
            if (Class.clsMain.BottomLineSpacing > 0)
            {
                string asn = ".";
                for (int i = 0; i <= Class.clsMain.BottomLineSpacing; i++)
                {
                    prfont = new Font("Arial", 8, FontStyle.Bold | FontStyle.Italic);
                    e.Graphics.DrawString(asn, prfont, Isb, atx = 10, aty = aty + 20);
                }
            }
        }
        /// <summary>
        /// Prints the bill for salesId on the named printer, with zero margins and a custom paper
        /// size of 350 by 8000 hundredths of an inch, which gives one long page. NSaleId is set
        /// just before Print because SprintDocument_PrintPage reads the sale from that field, not
        /// from its arguments. An InvalidPrinterException, which comes from a printer name that
        /// does not resolve, is swallowed, so nothing prints and the caller gets no signal. The
        /// document is disposed in every case.
        /// </summary>
        private void SecondPrint(int salesId, string PrinterName)
        {

            PrintDocument std = new PrintDocument();
            std.PrinterSettings.PrinterName = PrinterName;
            std.PrinterSettings.DefaultPageSettings.Margins.Left = 0;
            std.PrinterSettings.DefaultPageSettings.Margins.Top = 0;
            std.PrinterSettings.DefaultPageSettings.Margins.Right = 0;
            std.PrinterSettings.DefaultPageSettings.Margins.Bottom = 0;
            std.DefaultPageSettings.PaperSize = new PaperSize("Custom", 350, 8000);
            std.PrintPage += new PrintPageEventHandler(SprintDocument_PrintPage);

            try
            {
                NSaleId = salesId;
                std.Print();
            }
            catch (InvalidPrinterException) { }
            finally
            {
                std.Dispose();
            }

        }
        /// <summary>
        /// Draws the whole bill on one page in this order: restaurant header from
        /// tblRestaurantSettings, bill number and date, item rows from tblSalesDetail, totals with
        /// the tax split evenly into SGST and CGST, and a closing line. It reads the sale through
        /// NSaleId and queries through the form's obj, oda and cn members. Ypos is the running y
        /// cursor, advanced inside each DrawString call.
        /// </summary>
        void SprintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            Restaurant.Class.clsMain.PrintUnits(e);
            string str = ""; string str1 = ""; string str2 = ""; string tempstr = "                                          "; string tampstr = "";
            int LineSize = 72; int s = 0; int mx = 0; int RowCount = 0;
            DataSet ds = new DataSet(); DataSet ds1 = new DataSet();

            // With several settings rows, the last one supplies the name and address. The address
            // is split on newlines so that each line prints separately.
            string sql = "SELECT [RestaurantId],[RestaurantCode],[RestaurantName],[Address],[ContactNo],[MobileNo],[Header],[Footer],[Tax],[DiscountType] FROM [tblRestaurantSettings]";
            ds1 = obj.ExecuteSelectQuery(sql);
            StringFormat lf;
            string[] words = new string[500];
            foreach (DataRow dr in ds1.Tables[0].Rows)
            {
                str = dr["RestaurantName"].ToString(); string s1 = dr["Address"].ToString(); char[] charSeparators = new char[] { '\n' }; words = s1.Split(charSeparators, StringSplitOptions.None);
                tampstr += str;
            }
            // lf right-aligns text, so the x passed with it is the right edge; it is used for
            // rate, amounts and totals.
            lf = new StringFormat();
            lf.Alignment = StringAlignment.Far;
            Font SPFont = new Font("Verdana", 9, FontStyle.Regular); Brush Isb = Brushes.Black; float Ypos = 10, Xpos = 10;
            // Centres the name by padding: it gets LineSize/2 minus its length in leading spaces,
            // never fewer than zero. A 10-character name gets 26 spaces.
            RowCount = str.Length; s = LineSize / 2 - RowCount; tampstr = tempstr.Substring(0, Math.Max(0, s)); tampstr += str;
            str2 = tampstr; e.Graphics.DrawString(str2, SPFont, Isb, 10, Ypos); string address = "";
            int iAddress = 0; foreach (string x in words)
            {
                // Each address line gets 36 minus its length plus 12 leading spaces, clamped
                // between zero and the length of the pad string; a 20-character line gets 28. Ypos
                // steps 15 per address line.
                address = address + x + '\n'; RowCount = x.Length; s = LineSize / 2 - RowCount; tampstr = tempstr.Substring(0, Math.Min(Math.Max(0, s + 12), tempstr.Length));
                tampstr = tampstr + x + '\n'; str2 = tampstr; SPFont = new Font("Arial", 7, FontStyle.Regular);
                e.Graphics.DrawString(str2, SPFont, Isb, 10, Ypos = Ypos + 15); iAddress++;
            }
            // str1 is empty at this point, so this call only moves the cursor down by 20.
            SPFont = new Font("Arial", 8, FontStyle.Bold | FontStyle.Italic); e.Graphics.DrawString(str1, SPFont, Isb, 10, Ypos = Ypos + 20);
            int SalesId = 0;
            SalesId = NSaleId;
            string Voucher = ""; string Billdate1 = ""; string str3 = "";
            obj.SalesId = SalesId;
            System.Data.DataSet dss = new System.Data.DataSet();
            // The SQL halves the tax into SGST and CGST columns, so the two print equal amounts; a
            // TaxAmount of 10 gives 5 and 5.
            sql = "SELECT [ID],[SalesDate],[GrossAmount],[TaxAmount],[Amount],[BillDiscount],[TotalAmount],[TaxAmount]/2 AS SGST,[TaxAmount]/2 AS CGST " +
                      " FROM [tblSales] WHERE [ID]=" + SalesId + "";
            // This query goes through oda and cn directly, not obj.ExecuteSelectQuery. dss is kept
            // for the totals section further down.
            oda = new System.Data.OleDb.OleDbDataAdapter(sql, cn);
            oda.Fill(dss, "tblSales");
            string BNo = "0"; string SGST = "0"; string CGST = "0";
            foreach (DataRow dr in dss.Tables[0].Rows)
            {
                BNo = dr["ID"].ToString();
                Voucher = "Bill No :" + BNo;
                // The printed date is today's date, not SalesDate.
                Billdate1 = "Date :" + System.DateTime.Now.ToString("dd-MMM-yyyy");
                // PadLeft followed by Substring fixes each tax string at 8 characters; a longer
                // value keeps only its first 8.
                SGST = dr["SGST"].ToString(); SGST = SGST.PadLeft(8, ' '); SGST = SGST.Substring(0, 8);
                CGST = dr["CGST"].ToString(); CGST = CGST.PadLeft(8, ' '); CGST = CGST.Substring(0, 8);
                string abv = Voucher; SPFont = new Font("Arial", 8, FontStyle.Regular);
                e.Graphics.DrawString(abv, SPFont, Isb, 10, Ypos = Ypos + 20);
                string cd = Billdate1; SPFont = new Font("Arial", 8, FontStyle.Regular);
                e.Graphics.DrawString(cd, SPFont, Isb, 10, Ypos = Ypos + 20);
            }
            string dtdr = "---------------------------------------------------------------"; SPFont = new Font("Arial", 12, FontStyle.Regular);
            e.Graphics.DrawString(dtdr, SPFont, Isb, 10, Ypos = Ypos + 10);
            // Spacing in this header is meant to line up with the fixed x positions used for the
            // item cells below.
            string dtdr2 = "SlNo Item                                  Qty    Rate     Amount";
            SPFont = new Font("Arial", 8, FontStyle.Regular); e.Graphics.DrawString(dtdr2, SPFont, Isb, 10, Ypos = Ypos + 20);
            string dtdr3 = "---------------------------------------------------------------";
            SPFont = new Font("Arial", 12, FontStyle.Regular); e.Graphics.DrawString(dtdr3, SPFont, Isb, 6, Ypos = Ypos + 10);
            System.Data.DataSet ds2 = new System.Data.DataSet();
            sql = "SELECT [SalesId],[ItemId],[ItemCode],[ItemName],[Qty],[Rate],[GrossAmount],[Discount],[TaxPer]/2 AS GST,[NetAmount],[Amount] FROM [tblSalesDetail] WHERE [SalesId]=" + SalesId + " ";
            oda = new System.Data.OleDb.OleDbDataAdapter(sql, cn);
            oda.Fill(ds2, "tblSalesDetail");
            Int32 RowsCount = 0; float Xpos1 = 10; string ItemTaxPer = ""; double TotGrossAmount = 0;
            foreach (DataRow dr in ds2.Tables[0].Rows)
            {
                RowsCount++;
                string prData = RowsCount.ToString("00") + "  ";
                // Each cell is cut or padded to a fixed width: name 17, quantity rounded to a
                // whole number in 3, rate in 6, amount in 8. For example, a Rate of 125 becomes
                // "125.00".
                str = dr["ItemName"].ToString(); str = str.PadRight(17, ' '); str = str.Substring(0, 17);
                str1 = System.Math.Round(System.Convert.ToDouble(dr["Qty"]), 0).ToString(); str1 = str1.PadLeft(3, ' '); str1 = str1.Substring(0, 3);
                str2 = System.Convert.ToDouble(dr["Rate"]).ToString("0.00"); str2 = str2.PadLeft(6, ' '); str2 = str2.Substring(0, 6);
                tampstr = System.Convert.ToDouble(dr["Amount"]).ToString("0.00"); tampstr = tampstr.PadLeft(8, ' '); tampstr = tampstr.Substring(0, 8);
                string as1 = prData; string by = str; string da = str1; string di = str2; string do1 = tampstr;
                ItemPrintSize = Class.clsMain.ItemPrintSize;
                Font printFont = new Font("Arial", ItemPrintSize, FontStyle.Regular);
                // Serial, name and quantity are drawn left-aligned at x 12, 33 and 155; rate and
                // amount use lf, so 220 and 270 are their right edges.
                e.Graphics.DrawString(as1, printFont, Isb, Xpos1 = 12, Ypos = Ypos + 20);
                e.Graphics.DrawString(by, printFont, Isb, Xpos1 = 33, Ypos);
                e.Graphics.DrawString(da, printFont, Isb, Xpos1 = 155, Ypos);
                e.Graphics.DrawString(di, printFont, Isb, Xpos1 = 220, Ypos, lf);
                e.Graphics.DrawString(do1, printFont, Isb, Xpos1 = 270, Ypos, lf);
                // ItemTaxPer keeps the halved TaxPer of the last item only, and that one rate
                // labels both tax lines; a TaxPer of 5 shows as "2.5".
                ItemTaxPer = dr["GST"].ToString();
            }
            string dtdr4 = "---------------------------------------------------------------";
            SPFont = new Font("Arial", 12, FontStyle.Regular); e.Graphics.DrawString(dtdr4, SPFont, Isb, 10, Ypos = Ypos + 10);
            double tAmount = 0; double GSTAmount = 0;
            string sb, sb1, fTotal, sb2, sb3, sb4, sb5, sb6;
            sb = ""; sb1 = ""; fTotal = ""; sb2 = ""; sb3 = ""; sb4 = ""; sb5 = ""; sb6 = "";
            // A second pass over the sale header reads the bill-level figures. With no sale row,
            // the discount and item total stay empty and both amounts stay 0.
            foreach (DataRow dr in dss.Tables[0].Rows)
            {
                sb2 = System.Convert.ToDouble(dr["BillDiscount"]).ToString("0.00");
                sb6 = System.Convert.ToDouble(dr["GrossAmount"]).ToString("0.00"); sb6 = sb6.PadLeft(8, ' '); sb6 = sb6.Substring(0, 8);
                tAmount = System.Convert.ToDouble(dr["Amount"].ToString()); GSTAmount = System.Convert.ToDouble(dr["TaxAmount"].ToString());
            }
            // The total is Amount plus TaxAmount, so Amount 200 and TaxAmount 10 print "Total
            // :210.00". Item Total shows GrossAmount instead.
            fTotal = "Total :" + (tAmount + GSTAmount).ToString("0.00"); string dss2 = "Item Total  :" + sb6;
            SPFont = new Font("Arial", 9, FontStyle.Regular);
            e.Graphics.DrawString(dss2, SPFont, Isb, 270, Ypos = Ypos + 15, lf);
            // The discount is padded or cut to 8 characters and drawn at the same right edge, 270,
            // as Item Total.
            sb2 = sb2.PadLeft(8, ' '); sb2 = sb2.Substring(0, 8);
            string cfFDiscount = "Discount     :" + sb2;
            SPFont = new Font("Arial", 9, FontStyle.Regular);
            e.Graphics.DrawString(cfFDiscount, SPFont, Isb, 270, Ypos = Ypos + 15, lf);
            string ds3 = "SGST @" + ItemTaxPer + "%";
            SPFont = new Font("Arial", 9, FontStyle.Regular);
            // The tax label goes at x 100, and its amount follows on the same line, right-aligned
            // at 270.
            e.Graphics.DrawString(ds3, SPFont, Isb, 100, Ypos = Ypos + 20);
            // SGST was padded with spaces earlier; converting it back to a number and reformatting
            // gives two decimals.
            string cSGST = System.Convert.ToDouble(SGST).ToString("0.00");
            SPFont = new Font("Arial", 9, FontStyle.Regular);
            e.Graphics.DrawString(cSGST, SPFont, Isb, 270, Ypos, lf);
            string ds4 = "CGST @" + ItemTaxPer + "%";
            SPFont = new Font("Arial", 9, FontStyle.Regular);
            e.Graphics.DrawString(ds4, SPFont, Isb, 100, Ypos = Ypos + 20);
            string cCGST = System.Convert.ToDouble(CGST).ToString("0.00");
            SPFont = new Font("Arial", 9, FontStyle.Regular);
            e.Graphics.DrawString(cCGST, SPFont, Isb, 270, Ypos, lf);
            string dtdr5 = "---------------------------------------------------------------";
            SPFont = new Font("Arial", 12, FontStyle.Regular); e.Graphics.DrawString(dtdr5, SPFont, Isb, 10, Ypos = Ypos + 10);
            string qtr = fTotal;
            SPFont = new Font("Arial", 12, FontStyle.Bold);
            e.Graphics.DrawString(qtr, SPFont, Isb, 270, Ypos = Ypos + 20, lf);
            string dtdr6 = "---------------------------------------------------------------";
            SPFont = new Font("Arial", 12, FontStyle.Regular);
            e.Graphics.DrawString(dtdr6, SPFont, Isb, 10, Ypos = Ypos + 10);
            Ypos = Ypos + 20;
            // Centres the closing line: for its 30 characters, s = 36 - 15 = 21 leading spaces.
            str2 = " *** THANK YOU VISIT AGAIN ***"; RowCount = str2.Length; s = LineSize / 2 - RowCount / 2; tampstr = tempstr.Substring(0, s);
            tampstr = tampstr + str2 + "\n"; string cd1 = tampstr; SPFont = new Font("Arial", 8, FontStyle.Bold | FontStyle.Italic);
            // Setting HasMorePages to false ends the print job after this single page.
            e.Graphics.DrawString(cd1, SPFont, Isb, 10, Ypos = Ypos + 20); e.HasMorePages = false;
        }
        void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void groupBox7_Enter(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Appends the clicked button's caption to txt, so buttons sharing this handler act as a
        /// keypad.
        /// </summary>
        void btn_Click(object sender, EventArgs e)
        {
            Button B = (Button)sender;
            txt.Text = txt.Text + B.Text;
        }
        /// <summary>
        /// With keyboard billing on, focus first moves to cmbItem. The clicked category button is
        /// passed on as sender, so its Name drives the next step. That step shows subcategory
        /// buttons when SubCategory is on, and otherwise loads the category's items directly.
        /// </summary>
        void btnCategory_Click(object sender, EventArgs e)
        {
            if (Class.clsMain.BillThroughKB == true)
            {
                cmbItem.Focus();
            }
            if (Class.clsMain.SubCategory == true)
            {
                btnSubCategory_Click(sender, e);
            }
            else
            {
                btnItemLoad_Click(sender, e);
            }
        }
        /// <summary>
        /// Replaces the buttons in flp with one button per active item, in name order. The sender's
        /// Name is the id in the filter. It is a SubCategoryId when SubCategory is on, since
        /// subcategory buttons are wired to this handler, and otherwise the clicked category's id.
        /// </summary>
        void btnItemLoad_Click(object sender, EventArgs e)
        {
            Restaurant.Class.clsRestaurant obj = new Restaurant.Class.clsRestaurant();
            Button st = (Button)sender;
            System.Data.DataSet ds = new System.Data.DataSet();
            string t = "";
            if (Class.clsMain.SubCategory == true)
            {
                t = "SELECT [ItemId],[ItemCode],[ItemName],[LocalLanguage],[LocalLanguage1] FROM [tblItem] WHERE [SubCategoryId]=" + st.Name + "  AND [Active]='True' ORDER BY [ItemName]";
            }
            else
            {
                t = "SELECT [ItemId],[ItemCode],[ItemName],[LocalLanguage],[LocalLanguage1] FROM [tblItem] WHERE [CategoryId]=" + st.Name + "  AND [Active]='True' ORDER BY [ItemName]";
            }
            ds = obj.ExecuteSelectQuery(t);
            flp.Controls.Clear();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                Button btnItem = new Button();
                btnItem.Size = new Size(102, 50);
                // The button's Name holds ItemId and its tooltip shows ItemCode. The caption is
                // LocalLanguage1 in local language mode, and ItemName otherwise.
                btnItem.Name = dr["ItemId"].ToString();
                toolTip.SetToolTip(btnItem, dr["ItemCode"].ToString());
                if (Class.clsMain.LocalLanguage == true) btnItem.Text = dr["LocalLanguage1"].ToString(); else btnItem.Text = dr["ItemName"].ToString();
                btnItem.ForeColor = Color.White;
                btnItem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                btnItem.FlatAppearance.BorderSize = 0;
                // With FontSettings on, the font name and size come from the default font
                // settings.
                if (Class.clsMain.FontSettings == true)
                {
                    string StrName = Class.clsMain.DefaultFontName.ToString();
                    int IntSize = Class.clsMain.DefaultFontSize;
                    btnItem.Font = new System.Drawing.Font(StrName, IntSize, System.Drawing.FontStyle.Regular);
                }
                else
                {
                    btnItem.Font = new System.Drawing.Font("", 11, FontStyle.Regular);
                }
                // Every item button shares the btnItem_Click handler.
                btnItem.BackColor = Color.Green; btnItem.Click += new System.EventHandler(this.btnItem_Click);
                flp.Controls.Add(btnItem);
            }
        }
        /// <summary>
        /// Clears flpCategory and fills it with one button per active subcategory of the clicked
        /// button's CategoryId, in name order.
        /// </summary>
        void btnSubCategory_Click(object sender, EventArgs e)
        {
            Restaurant.Class.clsRestaurant obj = new Restaurant.Class.clsRestaurant();
            Button st = (Button)sender;
            System.Data.DataSet ds = new System.Data.DataSet();
            string t = "SELECT [SubCategoryId],[SubCategory] FROM [tblSubCategory] WHERE [CategoryId]=" + st.Name + " AND [Active]='True' ORDER BY [SubCategory]";
            ds = obj.ExecuteSelectQuery(t);
            flpCategory.Controls.Clear();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                Button btnCat = new Button();
                // The CategorySize setting chooses larger 120x70 buttons over 80x46 ones.
                if (Class.clsMain.CategorySize == true)
                {
                    btnCat.Size = new Size(120, 70);
                    btnCat.BackColor = Color.Red;
                }
                else
                {
                    btnCat.Size = new Size(80, 46);
                    btnCat.BackColor = Color.Red;
                }
                // The Name carries SubCategoryId, which btnItemLoad_Click uses as its filter.
                btnCat.Name = dr["SubCategoryId"].ToString();
                btnCat.Text = dr["SubCategory"].ToString(); btnCat.ForeColor = Color.White;
                btnCat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                btnCat.FlatAppearance.BorderSize = 0;
                if (Class.clsMain.FontSettings == true)
                {
                    string StrName = Class.clsMain.DefaultFontName.ToString();
                    int IntSize = Class.clsMain.DefaultFontSize;
                    btnCat.Font = new System.Drawing.Font(StrName, IntSize, System.Drawing.FontStyle.Regular);
                }
                else
                {
                    btnCat.Font = new System.Drawing.Font("", 11, FontStyle.Regular);
                }
                btnCat.Font = new System.Drawing.Font("", 11, FontStyle.Bold);
                // Clicking a subcategory button loads that subcategory's items through
                // btnItemLoad_Click.
                btnCat.Click += new System.EventHandler(this.btnItemLoad_Click);
                flpCategory.Controls.Add(btnCat);
            }
        }
    }
}
