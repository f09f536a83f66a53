/*
 * Part of the restaurant billing form. It prints a kitchen ticket for the current sale, reading
 * tblSales, tblUser, tblLedger, tblOrder, tblSalesDetail and tblItem, and draws each line at a
 * vertical offset that keeps growing, with optional sections switched by clsMain flags. The other
 * handlers move the selection in the dgv grid, change or remove item rows, merge duplicate items,
 * and run an on-screen calculator panel. dgv_CellClick stores the target cell in Row and clm and
 * sets calc, and btnEnter_Click later writes the typed text wherever calc points. Changes to grid
 * rows are followed by Summaton, and quantity or rate edits call Calculation first.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using System.Security.Cryptography;
using System.Data.SqlClient;

namespace Restaurant
{
    public partial class frmRBill : Form
    {
        #region MyRegion
        /// <summary>
        /// Draws the whole ticket on one page, since HasMorePages is never set and so stays false.
        /// Layout rests on y1, which each DrawString call moves down before drawing (usually by
        /// 20), so sections appear in code order. In the item loop, x is also reassigned inline: 12
        /// for serial and description, 40 for names and narration.
        /// </summary>
        void KOTprintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Called before any drawing, so whatever it sets on e applies to every later
            // DrawString call.
            Restaurant.Class.clsMain.PrintUnits(e);
            DataSet ds = new DataSet();
            string order;
            string tableName = "";
            string tName = "";
            string header = "";
            int tableId = 0;
            string KotNo = "";
            string date = "";
            string costCenter = "";
            string tType = "";
            Restaurant.Class.clsRestaurant cls = new Restaurant.Class.clsRestaurant();
            Font font = new Font("Arial", 9, FontStyle.Bold);
            Brush flushBrush = Brushes.Black;
            float y1 = 1;
            string cltr = "";
            float x = 10;
            int cUser = 0;
            string userName = "";
            string waiter = "";
            cls.Flag = 112;
            //select sales bill
            string s = "SELECT [SalesNo],[AutoNumber],[SalesDate],[SalesType],[MOP],[Charge],[OrderId],[OrderNo],[LedgerId],[Ledger],[CostCenterId],[CostCenter],[RoomId],[RoomNo],[TableId],[Table],[CounterId],[Counter],[Type],[PriceListId],[PriceList],[GrossAmount],[Discount],[NetAmount],[TaxAmount],[Amount],[OtherExpense],[BillDiscount],[TotalAmount],[Narration],[UserId],[Date],[Cancelled],[Ready],[Processed],[WaiterName] FROM [tblSales] WHERE [SalesId]=" + SalesId;
            // If no sale row matches, the fields below keep their defaults: tableId stays 0, which
            // skips the running-order check, and cUser stays 0, which prints the placeholder
            // biller. If several rows match, the last one wins.
            ds = cls.ExecuteSelectQuery(s);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                KotNo = "KOT No :" + dr["SalesNo"].ToString();
                // The printed date is the moment of printing, not the stored SalesDate.
                date = "Date :" + DateTime.Now.ToString("dd-MMM-yyyy hh:mm tt");
                costCenter = "CostCenter : " + dr["CostCenter"].ToString();
                tableName = "Table : " + dr["Table"].ToString();
                // A NULL TableId or UserId turns into an empty string, and Convert.ToInt32 throws
                // FormatException on it, so the sale row needs numeric values in both columns.
                tableId = Convert.ToInt32(dr["TableId"].ToString());
                tType = dr["Type"].ToString();
                cltr = dr["LedgerId"].ToString();
                cUser = Convert.ToInt32(dr["UserId"].ToString());
                waiter = Restaurant.Class.clsMain.ShowWaiterName + ": " + dr["WaiterName"].ToString();
            }
            //print heading
            order = "                       KOT";
            string str = order;
            font = new Font("Arial", 12, FontStyle.Bold);
            e.Graphics.DrawString(str, font, flushBrush, x, y1 += 1);

            font = new Font("Arial", 8, FontStyle.Bold | FontStyle.Italic);
            // header is never assigned a value, so this draws nothing visible. It still moves y1
            // down by 20, leaving a gap under the heading.
            e.Graphics.DrawString(header, font, flushBrush, x, y1 += 20);

            //Token print 
            string line = "-----------------------------------------------";
            string printToken = "";
            // Reads the first line of Tocken.txt in the working directory as an integer. This runs
            // even when TokenActive is off, so the file must exist and start with a number or
            // printing throws.
            StreamReader tokenFile = new StreamReader("Tocken.txt");
            int tocekno = Convert.ToInt32(tokenFile.ReadLine());
            tokenFile.Close();

          

            if(Restaurant.Class.clsMain.TokenActive)
            {
                printToken = "Token No: " + tocekno.ToString();
                string tokenno = printToken;
                font = new Font("Arial", 12, FontStyle.Bold);
                // Moving y1 by only 1 puts the token just below the gap left by the header line.
                e.Graphics.DrawString(tokenno, font, flushBrush, x, y1 += 1);
            }
            // The ticket number and print time share one line, separated by fixed spaces.
            string st = KotNo + "           " + date;
            //print sales bill
            font = new Font("Arial", 8, FontStyle.Regular);
            e.Graphics.DrawString(st, font, flushBrush, x, y1 += 20);

            // print table name
            if (Restaurant.Class.clsMain.KOTTable)
            {
                string str1 = tableName;
                font = new Font("Arial", 8, FontStyle.Regular);
                e.Graphics.DrawString(str1, font, flushBrush, x, y1 += 20);
            }
            //print cost center
            if (Restaurant.Class.clsMain.KOTCostCenter)
            {
                order = costCenter;
                font = new Font("Arial", 8, FontStyle.Regular);
                e.Graphics.DrawString(order, font, flushBrush, x, y1 += 20);
            }
            //print biller
            if (Restaurant.Class.clsMain.KOTBiller)
            {
                // A UserId of 0 means the sale has no user, so the literal placeholder text is
                // printed instead of a name.
                if (cUser != 0)
                {
                    DataSet dsUser = new DataSet();
                    string s1 = "SELECT UserName FROM tblUser WHERE UserId=" + cUser;
                    dsUser = cls.ExecuteSelectQuery(s1);
                    // If the query returns several rows, the last name wins; if it returns none,
                    // the name prints empty after "Biller: ".
                    foreach (DataRow drUser in dsUser.Tables[0].Rows)
                    {
                        userName = drUser["UserName"].ToString();
                    }
                    string str2 = "Biller: " + userName;
                    font = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString(str2, font, flushBrush, x, y1 += 20);
                }
                else
                {
                    string str2 = "Biller: <Biller>";
                    font = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString(str2, font, flushBrush, x, y1 += 20);
                }
            }
            //print customer name
            if (Restaurant.Class.clsMain.KOTCustomer)
            {
                string cName = "";
                string add = "";
                string ph = "";
                string mob = "";
                string[] str5 = new string[500];
                // The combo text only decides whether this block prints. The ledger is looked up
                // by cltr, the LedgerId taken from the sale row, not by the combo's selection.
                if (cmbCustomer.Text != "<CUSTOMER>")
                {

                    DataSet dsCUser = new DataSet();
                     s = "SELECT [LedgerId],[LedgerName],[Address],[PhoneNo],[MobileNo] FROM [tblLedger] where  [LedgerId]=" + cltr;
                    dsCUser = cls.ExecuteSelectQuery(s);
                    foreach (DataRow dr in dsCUser.Tables[0].Rows)
                    {
                        cName = "Customer : " + dr["LedgerName"].ToString();
                        string add1 = dr["Address"].ToString();
                        // The address is split on newlines, and each part is printed below at
                        // x=50, 15 units apart.
                        str5 = add1.Split('\n');
                        ph = "Phone : " + dr["PhoneNo"].ToString();
                        mob = "Mob : " + dr["MobileNo"].ToString();

                    }
                    string str2 = cName;
                    font = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString(str2, font, flushBrush, x, y1 += 20);
                    foreach (string ad in str5)
                    {
                        order = ad + "\n";
                        string str1 = order;
                        font = new Font("Arial", 8, FontStyle.Regular);
                        e.Graphics.DrawString(str1, font, flushBrush, 50, y1 += 15);
                    }
                    string str3 = ph;
                    font = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString(str3, font, flushBrush, x, y1 += 20);
                    string str4 = mob;
                    font = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString(str4, font, flushBrush, x, y1 += 20);

                }
            }
            //print waiter
            if (Restaurant.Class.clsMain.WaiterName)
            {
                order = waiter;
                font = new Font("Arial", 8, FontStyle.Regular);
                e.Graphics.DrawString(order, font, flushBrush, x, y1 += 20);
            }
            //print type
            order = "Order Type :" + tType;
            font = new Font("Arial", 7, FontStyle.Regular);
            e.Graphics.DrawString(order, font, flushBrush, x, y1 += 20);
            //check running table
            if (tableId != 0)
            {
                s = "select [Table] from tblOrder where Processed='false' AND [TableId]=" + tableId + " AND [OrderId]<>" + NOrderId + "";
                ds = cls.ExecuteSelectQuery(s);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    order = "RUNNING ORDER";
                    font = new Font("Arial", 9, FontStyle.Bold);
                    e.Graphics.DrawString(order, font, flushBrush, x, y1 += 20);
                }
            }
            //print line
            font = new Font("Arial", 12, FontStyle.Regular);
            e.Graphics.DrawString(line, font, flushBrush, 10, y1 += 10);
            //print column heading
            order = "SlNo Item                                                         Qty";
            font = new Font("Arial", 8, FontStyle.Regular);
            e.Graphics.DrawString(order, font, flushBrush, (float)x, y1 += 20);
            //print line
            font = new Font("Arial", 12, FontStyle.Regular);
            e.Graphics.DrawString(line, font, flushBrush, 10, y1 += 10);
            //print bill items
            font = new Font("Arial", 8, FontStyle.Regular);
            int count = 0;
            double qn = 0;
            s = "SELECT [SalesId],[ItemId],[ItemCode],[ItemName],[Qty],[Rate],[GrossAmount],[Discount] ,[NetAmount],[TaxPer],[TaxAmount],[Amount],[LocalLanguage],[LocalLanguage1],[Narration] FROM [tblSalesDetail] WHERE [SalesId]=" + SalesId;
            ds = cls.ExecuteSelectQuery(s);
            // Items print in the order the query returns them. Each item starts a new line, its
            // serial goes at x=12 and its name at x=40 on that same line.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                count += 1;
                // The "00" format pads to two digits: 1 becomes "01", 12 stays "12", and 100
                // prints as "100".
                string slno = count.ToString("00") + "   ";
                string item = dr["ItemName"].ToString();
                string nr = dr["Narration"].ToString();
                string lLang = dr["LocalLanguage"].ToString();
                string lang1 = dr["LocalLanguage1"].ToString();
                // Padding with four spaces and then cutting to four characters gives a fixed-width
                // quantity. A stored "2" becomes "2   ", and "12.500" is cut to "12.5".
                string qn1 = dr["Qty"].ToString() + "    ";
                qn1 = qn1.Substring(0, 4);
                // qn adds up quantities, not rows, so two items with quantities 2 and 1.5 print
                // "Total Items :3.5".
                qn += Convert.ToDouble(dr["Qty"]);
                // The stored value "Nil" means no narration and prints as a blank line.
                if (nr == "Nil")
                {
                    nr = "";
                }
                string str1 = slno;
                string str2 = item;
                string s3 = lLang;
                string s4 = lang1;
                string str3 = qn1;
                string str4 = nr;
                Font font1;
                // Item names and local-language text use the ItemKOTPrintSize field. Serial,
                // quantity, narration and description stay at 8 point.
                font1 = new Font("Arial", ItemKOTPrintSize, FontStyle.Regular);

                // str is reused here. It is reassigned on every item while ShowDescription is on:
                // it is empty when the item row is missing or has no description, and wrapped in
                // parentheses otherwise. When several rows match, the last one wins.
                if (Restaurant.Class.clsMain.ShowDescription)
                {
                    DataSet ds1 = new DataSet();
                    s = "SELECT [Description] FROM [tblItem] WHERE [ItemId]=" + dr["ItemId"].ToString();
                    ds1 = cls.ExecuteSelectQuery(s);
                    if (ds1.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow dr1 in ds1.Tables[0].Rows)
                        {
                            str = dr1["Description"].ToString();
                        }
                        if (str != "") { str = "(" + str + ")"; }
                    }
                    else
                    {
                        str = "";
                    }
                }
                // Print Item
                if (Restaurant.Class.clsMain.ShowDescription)
                {
                    // This branch and the two below lay out the item the same way. The only
                    // difference is that a non-empty description adds one or two extra lines under
                    // the quantity.
                    string str5 = str;
                    if (str != "")
                    {
                        e.Graphics.DrawString(str1, font, flushBrush, x = 12, y1 += 20);
                        if (Restaurant.Class.clsMain.LocalLanguage)
                        {
                            // With LocalLanguage on, the two local-language columns replace
                            // ItemName: the first shares the serial's line and the second goes 20
                            // units lower.
                            e.Graphics.DrawString(s3, font1, flushBrush, x = 40, y1);
                            e.Graphics.DrawString(s4, font1, flushBrush, x = 40, y1 += 20);
                            if (Restaurant.Class.clsMain.NarrationActive)
                            {
                                e.Graphics.DrawString(str4, font, flushBrush, x = 40, y1 += 20);
                            }
                        }
                        else
                        {
                            // Names over 35 characters are split at 34, with the rest printed on
                            // the next line. A 40-character name prints 34 + 6 characters; a
                            // 35-character name is not split.
                            if (str2.Length > 35)
                            {
                                int k1 = str2.Length - 34;
                                string cNaam = str2.Substring(0, 34);
                                string itNa = str2.Substring(34, k1);
                                e.Graphics.DrawString(cNaam, font1, flushBrush, x = 40, y1);
                                e.Graphics.DrawString(itNa, font1, flushBrush, x = 40, y1 += 20);
                            }
                            else
                            {
                                e.Graphics.DrawString(str2, font1, flushBrush, x = 40, y1);
                            }
                            if (Restaurant.Class.clsMain.NarrationActive)
                            {
                                e.Graphics.DrawString(str4, font, flushBrush, x = 40, y1 += 20);
                            }
                        }
                        // The quantity is drawn at whatever line y1 now points to. That is the
                        // last name or narration line, so it drops below the serial whenever
                        // wrapping or narration moved y1.
                        e.Graphics.DrawString(str3, font, flushBrush, 220, y1);
                        // Descriptions over 56 characters are split at 55 and printed at x=12 on
                        // two lines. A 60-character description prints 55 + 5 characters.
                        if (str5.Length > 56)
                        {
                            int ky = str5.Length - 55;

                            string str6 = str5.Substring(0, 55);
                            string str7 = str5.Substring(55, ky);
                            e.Graphics.DrawString(str6, font, flushBrush, x = 12, y1 += 20);
                            e.Graphics.DrawString(str7, font, flushBrush, x = 12, y1 += 20);
                        }
                        else
                        {
                            e.Graphics.DrawString(str5, font, flushBrush, x = 12, y1 += 20);
                        }
                    }
                    else
                    {
                        // When the description is empty, the item prints exactly as in the branch
                        // where ShowDescription is off.
                        e.Graphics.DrawString(str1, font, flushBrush, x = 12, y1 += 20);
                        if (Restaurant.Class.clsMain.LocalLanguage)
                        {
                            e.Graphics.DrawString(s3, font1, flushBrush, x = 40, y1);
                            e.Graphics.DrawString(s4, font1, flushBrush, x = 40, y1 += 20);
                            if (Restaurant.Class.clsMain.NarrationActive)
                            {
                                e.Graphics.DrawString(str4, font, flushBrush, x = 40, y1 += 20);
                            }
                        }
                        else
                        {

                            if (str2.Length > 35)
                            {
                                int k2 = str2.Length - 34;
                                string cNaam = str2.Substring(0, 34);
                                string itNa = str2.Substring(34, k2);
                                e.Graphics.DrawString(cNaam, font1, flushBrush, x = 40, y1);
                                e.Graphics.DrawString(itNa, font1, flushBrush, x = 40, y1 += 20);
                            }
                            else
                            {
                                e.Graphics.DrawString(str2, font1, flushBrush, x = 40, y1);
                            }
                            if (Restaurant.Class.clsMain.NarrationActive)
                            {
                                e.Graphics.DrawString(str4, font, flushBrush, x = 40, y1 += 20);
                            }
                        }
                        e.Graphics.DrawString(str3, font, flushBrush, 220, y1);
                    }
                }
                else
                {
                    // With descriptions turned off, only serial, name or local-language text,
                    // optional narration and quantity are printed.
                    e.Graphics.DrawString(str1, font, flushBrush, x = 12, y1 += 20);
                    if (Restaurant.Class.clsMain.LocalLanguage)
                    {
                        e.Graphics.DrawString(s3, font1, flushBrush, x = 40, y1);
                        e.Graphics.DrawString(s4, font1, flushBrush, x = 40, y1 += 20);
                        if (Restaurant.Class.clsMain.NarrationActive)
                        {
                            e.Graphics.DrawString(str4, font, flushBrush, x = 40, y1 += 20);
                        }
                    }
                    else
                    {
                        if (str2.Length > 35)
                        {
                            int k3 = str2.Length - 34;
                            string cNaam = str2.Substring(0, 34);
                            string itNa = str2.Substring(34, k3);
                            e.Graphics.DrawString(cNaam, font1, flushBrush, x = 40, y1);
                            e.Graphics.DrawString(itNa, font1, flushBrush, x = 40, y1 += 20);
                        }
                        else
                        {
                            e.Graphics.DrawString(str2, font1, flushBrush, x = 40, y1);
                        }
                        if (Restaurant.Class.clsMain.NarrationActive)
                        {
                            e.Graphics.DrawString(str4, font, flushBrush, x = 40, y1 += 20);
                        }
                    }
                    e.Graphics.DrawString(str3, font, flushBrush, 220, y1);
                }
            }
            //print line
            font = new Font("Arial", 12, FontStyle.Regular);
            e.Graphics.DrawString(line, font, flushBrush, 10, y1 += 10);
            // print total qnty
            s = "SELECT [OrderNo],[OrderDate],[OrderType],[CostCenterId],[CostCenter],[RoomId],[Room],[LedgerId],[Ledger],[TableId],[Table],[CounterId],[Counter],[PriceListId],[PriceList],[Amount],[Narration],[UserId],[Priority],[Ready],[Processed],[Date],[Cancelled]  FROM [tblOrder] WHERE [OrderId]=" + NOrderId + "";
            ds = cls.ExecuteSelectQuery(s);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                tableName = dr["Table"].ToString();
                tName = "Counter :" + dr["Counter"].ToString();
            }
            order = "Total Items :" + qn.ToString();
            font = new Font("Arial", 10, FontStyle.Bold);
            // The total is drawn bold at x=150, to the right of the item text.
            e.Graphics.DrawString(order, font, flushBrush, 150, y1 += 20);

            font = new Font("Arial", 8, FontStyle.Bold | FontStyle.Italic);
            e.Graphics.DrawString(header, font, flushBrush, 10, y1 += 20);

            if (Restaurant.Class.clsMain.KOTCounter)
            {
                order = tName;
                font = new Font("Arial", 8, FontStyle.Regular);
                e.Graphics.DrawString(order, font, flushBrush, 10, y1 += 20);


            }

            // A spacing of n draws n+1 dots, because the loop runs from 0 to n inclusive, each 20
            // units lower. A value of 3 gives 4 dots and 80 units of extra paper.
            if (Restaurant.Class.clsMain.BottomLineSpacing > 0)
            {
                string dotLine = ".";

                for (int i = 0; i <= Restaurant.Class.clsMain.BottomLineSpacing; i++)
                {
                    font = new Font("Arial", 8, FontStyle.Bold | FontStyle.Italic);
                    e.Graphics.DrawString(dotLine, font, flushBrush, 10, y1 += 20);
                }
            }

        }
       

        #endregion

        /// <summary>
        /// Finds the first selected row and also selects the row after it. Nothing happens on the
        /// last row or when no row is selected. Whether the old row loses its selection depends on
        /// the grid's MultiSelect setting. Any exception is swallowed.
        /// </summary>
        private void btnDown_Click_1(object sender, EventArgs e)
        {
            try
            {
                bool flag = false;
                int r = 0;
                for (r = 0; r < dgv.Rows.Count; r++)
                {
                    if (dgv.Rows[r].Selected)
                    {
                        flag = true;
                        break;
                    }
                }
                if (flag)
                {
                    if (r != dgv.Rows.Count - 1)
                    {
                        dgv.Rows[r + 1].Selected = true;
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Mirrors btnDown_Click_1: selects the row above the first selected row. Nothing happens
        /// on the first row or when no row is selected.
        /// </summary>
        private void btnUp_Click_1(object sender, EventArgs e)
        {
            try
            {
                bool flag = false;
                int r = 0;
                for (r = 0; r < dgv.Rows.Count; r++)
                {
                    if (dgv.Rows[r].Selected)
                    {
                        flag = true;
                        break;
                    }
                }
                if (flag)
                {
                    if (r != 0)
                    {
                        dgv.Rows[r - 1].Selected = true;
                    }
                }
            }
            catch
            {

            }
        }

        private void btnQtyPlus_Click_1(object sender, EventArgs e)
        {
            bool flag = false;
            int r = 0;
            for (r = 0; r < dgv.Rows.Count; r++)
            {
                if (dgv.Rows[r].Selected)
                {
                    flag = true;
                    break;
                }
            }
            if (flag)
            {
                dgv.Rows[r].Cells[4].Value = Convert.ToDouble(dgv.Rows[r].Cells[4].Value) + 1;
                Calculation();
                Summaton();
                if (Restaurant.Class.clsMain.VoidDetails)
                {
                    this.GenerateXMLLog(lblBillNo.Text, dgv.Rows[r].Cells[2].Value.ToString(), "CountIncrement", DateTime.Now.ToShortDateString(), "Pending");
                }
            }
        }

        /// <summary>
        /// Checks the DELETE permission on RBill before touching the grid. The log entry is written
        /// before RemoveAt, because the row's ItemName cell can only be read while the row exists.
        /// After the removal only Summaton runs, since no row values changed.
        /// </summary>
        private void btnRemove_Click_1(object sender, EventArgs e)
        {
            if (!Class.clsMain.HasPermission("RBill", "DELETE"))
            {
                MessageBox.Show("You have no permission to do this !!!");
                return;
            }
            bool flag = false;
            int r = 0;
            for (r = 0; r < dgv.Rows.Count; r++)
            {
                if (dgv.Rows[r].Selected)
                {
                    flag = true;
                    break;
                }
            }
            if (flag)
            {
                if (Restaurant.Class.clsMain.VoidDetails)
                {
                    this.GenerateXMLLog(lblBillNo.Text, dgv.Rows[r].Cells["ItemName"].Value.ToString(), "Delete", DateTime.Now.ToShortDateString(), "Pending");
                }
                dgv.Rows.RemoveAt(r);
                Summaton();
            }
        }

        private void cmbRoom_SelectedIndexChanged_1(object sender, EventArgs e)
        {
        }

        private void btnClose_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// When GisBillDiscount is on, the discount boxes and labels are made visible; otherwise
        /// they stay visible but are disabled. WithKOT turns off manual item entry and turns on the
        /// ticket list and its select-all box. Neither branch undoes the other, so calling this
        /// again with different flags does not reset earlier changes.
        /// </summary>
        private void SetWindow()
        {
            try
            {
                if (Restaurant.Class.clsMain.GisBillDiscount)
                {
                    txtDiscount.Visible = true;
                    txtDisPer.Visible = true;
                    lblPer.Visible = true;
                    lblRs.Visible = true;
                }
                else
                {
                    txtDiscount.Enabled = false;
                    txtDisPer.Enabled = false;
                    lblDis.Enabled = false;
                    lblPer.Enabled = false;
                    lblRs.Enabled = false;
                }
                if (Restaurant.Class.clsMain.WithKOT)
                {
                    gbItemEntry.Enabled = false;
                    gbItem.Enabled = true;
                    grpKOtList.Enabled = true;
                    chkSearchSelectAll.Enabled = true;
                }
            }
            catch
            {

            }
        }

        private void cmbPrinter_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void chkPrint_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// KeyDown fires before the key changes the text, so tmpDiscount holds the discount as it
        /// was before this keystroke. Empty or non-numeric text gives 0.
        /// </summary>
        private void txtDiscount_KeyDown_2(object sender, KeyEventArgs e)
        {
            try
            {
                tmpDiscount = Convert.ToDouble(txtDiscount.Text);
            }
            catch
            {
                tmpDiscount = 0;
            }
        }
        /// <summary>
        /// Appends every chair name of the order to lblChair.Text, with no separator and without
        /// clearing the label first. Chairs "C1" and "C2" add "C1C2" to any existing text, and a
        /// second call appends them again. The result is then copied to TotalChairs.
        /// </summary>
        public void KOTChairLoad(int ordid)
        {
            Restaurant.Class.clsRestaurant cls = new Restaurant.Class.clsRestaurant();
            
            DataSet ds = new DataSet();
            string s = "SELECT [ChairId],[ChairName] FROM tblOrderChairDetail WHERE [OrderId]=" + ordid;
            ds = cls.ExecuteSelectQuery(s);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                lblChair.Text += dr["ChairName"].ToString();

            }
            TotalChairs = lblChair.Text;
            lblChairHead.Text = "Chairs: ";
        }
        /// <summary>
        /// Merges rows that share the id in column 0. Later duplicates are added into the first
        /// occurrence, which then gets Amount = Qnty × Rate. Each duplicate's Qnty is set to "0.00"
        /// so it can be removed afterwards. Example: two rows for id 5 with quantities 2 and 1 at
        /// rate 10 become one row with 3.00 and 30.00.
        /// </summary>
        public void ItemSorting()
        {
            int id = 0;
            string itemName = "";
            int i = 0;
            for (i = 0; i < dgv.Rows.Count; i++)
            {
                id = Convert.ToInt32(dgv.Rows[i].Cells[0].Value);
                itemName = dgv.Rows[i].Cells[2].Value.ToString();
                for (int j = i + 1; j < dgv.Rows.Count; j++)
                {
                    if (Convert.ToInt32(dgv.Rows[j].Cells[0].Value) == id)
                    {
                        dgv.Rows[i].Cells["Qnty"].Value = (Convert.ToDouble(dgv.Rows[i].Cells["Qnty"].Value) + Convert.ToDouble(dgv.Rows[j].Cells["Qnty"].Value)).ToString("0.00");
                        // Reads back the merged quantity just stored as text, so Amount always
                        // reflects the running total of the first occurrence.
                        dgv.Rows[i].Cells["Amount"].Value = (Convert.ToDouble(dgv.Rows[i].Cells["Qnty"].Value) * Convert.ToDouble(dgv.Rows[i].Cells["Rate"].Value)).ToString("0.00");
                        dgv.Rows[j].Cells["Qnty"].Value = "0.00";
                    }
                }
            }
            // Removing row i moves the next row into index i, and the inner loop then skips it.
            // Repeating the scan once per row catches zero rows left behind this way. Any row
            // whose Qnty text is exactly "0.00" is removed, including rows that were zero before
            // merging.
            for (int k = 0; k < dgv.Rows.Count; k++)
            {
                for (i = 0; i < dgv.Rows.Count; i++)
                {
                    if (dgv.Rows[i].Cells["Qnty"].Value.ToString() == "0.00")
                    {
                        dgv.Rows.RemoveAt(i);
                    }
                }
            }
        }

        private void cmbCounter_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only shows the tax labels when BillTax is on; it never hides them.
        /// </summary>
        private void GetWindow()
        {
            try
            {
                if (Restaurant.Class.clsMain.BillTax)
                {
                    lblTaxAmtD.Visible = true;
                    lblTaxAmt.Visible = true;
                }
            }
            catch
            {

            }
        }

        private void txtCopy_ValueChanged(object sender, EventArgs e)
        {
        }

        private void flpCategory_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Hides the calculator and sends the typed text to the target chosen by calc. For "dgv",
        /// it writes to the cell stored in Row and clm, and Calculation and Summaton run even when
        /// the input is empty. The other targets show a message on empty input. "DisPer" and "Disc"
        /// both fill txtDisPer, and "Discount" also calls txtDiscount_TextChanged directly. The
        /// input box is cleared unless an exception occurs, in which case its text stays and the
        /// message is shown.
        /// </summary>
        private void btnEnter_Click(object sender, EventArgs e)
        {
            try
            {
                gpxCalculator.Visible = false;
                if (calc == "dgv")
                {
                    if (txt.Text.Trim().ToString() == "")
                    { 


                    }
                    else
                    {
                        dgv.Rows[Row].Cells[clm].Value = txt.Text;
                    }
                    Calculation();
                    Summaton();
                }
                else if (calc == "DisPer")
                {
                    if (txt.Text.Trim().ToString() == "")
                    { MessageBox.Show("please select a value"); }
                    else { txtDisPer.Text = txt.Text; }
                }
                else if (calc == "Discount")
                {
                    if (txt.Text.Trim().ToString() == "")
                    { MessageBox.Show("please select a value"); }
                    else { txtDiscount.Text = txt.Text; txtDiscount_TextChanged(sender, e); }
                }
                else if (calc == "OtherExpense")
                {
                    if (txt.Text.Trim().ToString() == "")
                    { MessageBox.Show("please select a value"); }
                    else { txtOtherExpense.Text = txt.Text; }
                }
                else if (calc == "Pax")
                {
                    if (txt.Text.Trim().ToString() == "")
                    { MessageBox.Show("please select a value"); }
                    else { txtPax.Text = txt.Text; }
                }
                else if (calc == "Disc")
                {
                    if (txt.Text.Trim().ToString() == "")
                    { MessageBox.Show("please select a value"); }
                    else { txtDisPer.Text = txt.Text; }
                }
                txt.Text = "";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Returns the item's RatePerWeight flag, or false when tblItem has no row for the item. A
        /// NULL flag makes Convert.ToBoolean throw InvalidCastException.
        /// </summary>
        public bool CheckEditableItem(int rowindx)
        {
            bool checkItem = false;
            Restaurant.Class.clsRestaurant cls = new Restaurant.Class.clsRestaurant();
            DataSet ds = new DataSet();
            int tmpItemId = Convert.ToInt32(dgv.Rows[rowindx].Cells["ItemId"].Value);
            string s = "SELECT RatePerWeight FROM tblItem WHERE ItemId=" + tmpItemId;
            ds = cls.ExecuteSelectQuery(s);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                checkItem = Convert.ToBoolean(dr["RatePerWeight"]);
            }
            return checkItem;
        }
        /// <summary>
        /// Header clicks are ignored. The database is queried on every other click before the
        /// column is checked, and calc is set to "dgv" so the next Enter writes into the grid.
        /// </summary>
        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1) return;
            bool flag = false;
            flag = CheckEditableItem(e.RowIndex);
            calc = "dgv";
            // With EnableWaiter on, clicks open no panel at all.
            if (Restaurant.Class.clsMain.EnableWaiter)
            {

            }
            else
            {
                // Column 5 opens the calculator only when EditRateOnBilling is on and the item is
                // sold by weight. Column 4 always opens it.
                if (e.ColumnIndex == 5 && e.RowIndex != -1)
                {
                    if (Restaurant.Class.clsMain.EditRateOnBilling)
                        if (flag == true)
                        {
                            gpxCalculator.Visible = true;
                            gpxCalculator.BringToFront();
                            gbKeyboard.SendToBack();
                            clm = e.ColumnIndex; Row = e.RowIndex;
                        }
                }
                if (e.ColumnIndex == 4 && e.RowIndex != -1)
                {
                    gpxCalculator.Visible = true;
                    gpxCalculator.BringToFront();
                    gbKeyboard.SendToBack();
                    clm = e.ColumnIndex; Row = e.RowIndex;
                }
                // The narration panel opens on column 3 in local-language mode and on column 2
                // otherwise, and only when NarrationActive is on.
                if (Restaurant.Class.clsMain.LocalLanguage)
                {
                    if (e.ColumnIndex == 3 && e.RowIndex != -1)
                    { if (Restaurant.Class.clsMain.NarrationActive) { gbNarration.Visible = true; gbNarration.BringToFront(); clm = e.ColumnIndex; Row = e.RowIndex; NarrationLoad(); } }
                }
                else
                {
                    if (e.ColumnIndex == 2 && e.RowIndex != -1)
                    { if (Restaurant.Class.clsMain.NarrationActive) { gbNarration.Visible = true; gbNarration.BringToFront(); clm = e.ColumnIndex; Row = e.RowIndex; NarrationLoad(); } }
                }
            }
        }
        /// <summary>
        /// Rebuilds the narration buttons on every call. Clearing first keeps repeated cell clicks
        /// from stacking duplicate buttons. Each button carries NarrationId in Name and Code in
        /// Text.
        /// </summary>
        public void NarrationLoad()
        {
            Restaurant.Class.clsRestaurant cls = new Restaurant.Class.clsRestaurant();
            string s = "SELECT [NarrationId],[Code] FROM [tblItemNarration] ORDER BY [NarrationId]";
            DataSet ds = new DataSet();
            ds = cls.ExecuteSelectQuery(s);
            flpNarration.Controls.Clear();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                Button btn = new Button();
                btn.Size = new Size(80, 46);
                btn.BackColor = Color.DarkRed;
                btn.Name = dr[0].ToString();
                btn.Text = dr[1].ToString();
                btn.ForeColor = Color.White;
                btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                btn.FlatAppearance.BorderSize = 0;
                btn.Click += new System.EventHandler(btnNarration_Click);
                flpNarration.Controls.Add(btn);
            }
        }

        /// <summary>
        /// Appends the button's code to the narration box with a leading space, so two clicks on
        /// codes "A" and "B" give " A B".
        /// </summary>
        private void btnNarration_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            txtNarrationEdit.Text = txtNarrationEdit.Text + " " + btn.Text;
        }
        /// <summary>
        /// Works as backspace on the calculator input, removing the last character. Nothing happens
        /// when the input is empty.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            if (txt.Text != "")
            {
                int stl = txt.Text.Length;
                txt.Text = txt.Text.Substring(0, stl - 1);
            }
        }
        /// <summary>
        /// Shared handler for the calculator keys: appends the key's text to the input.
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            txt.Text = txt.Text + btn.Text;
        }

        /// <summary>
        /// Cancels the entry: drops the typed text and hides the panel. calc, Row and clm keep
        /// their values.
        /// </summary>
        private void btnCClose_Click(object sender, EventArgs e)
        {
            txt.Text = "";
            gpxCalculator.Visible = false;
        }

        private void cmbCharge_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cmbCostCenter_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }
}
