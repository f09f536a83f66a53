/*
 * Drives a button strip in flpCategory through the ordering steps of a bill and totals the grid
 * into labels. The strip first shows order types, then price lists, tables or chairs, and last the
 * item categories; each step clears flpCategory and refills it with buttons whose click handler
 * loads the next step. The chosen order type is kept in KOTType and the chosen table in tbl and
 * tbl1. Summaton reads those fields to add an AC charge and the table's service charge when it
 * sums the grid rows into the total labels. Reset and ResetRefresh return the form to an empty
 * bill with a fresh bill number. Every query goes through clsRestaurant.ExecuteSelectQuery and
 * reads the first table of the returned DataSet.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Restaurant.Class;
using System.Drawing;
using System.Drawing.Printing;
using XeniaPUI;
using System.IO.Ports;

namespace Restaurant
{
    public partial class frmRBill : Form
    {
        #region Public Property
        /// <summary>
        /// Static backing field, so one customer name is shared by every frmRBill instance and is
        /// kept after a form closes; CustName reads and writes it.
        /// </summary>
        private static string custName;
        public static string CustName { get { return custName; } set { custName = value; }}
        #endregion

        #region User Defined Function

        #region TypeOfKOT
        /// <summary>
        /// Fills the strip with order-type buttons for the counter named in cmbCounter. The
        /// counter's Type comes from tblCounter; if several rows match, the last one wins, and if
        /// none match, Type stays "". Only "", "Dine In Normal" and "Dine In AC" choose a button
        /// list; any other Type leaves n at 0, so the strip is cleared and left empty.
        /// </summary>
        public void TypeOfKOT()
        {
            flpCategory.Controls.Clear();
            Button btn;
            clsRestaurant objclsRestaurant = new clsRestaurant();
            int n = 0; 
            // This four-slot array is only a placeholder; each matched Type branch replaces it
            // with a list of exactly n names, so the loop never reads past the end.
            string[] name = new string[4];
            DataSet ds = new DataSet();
            string Type = "";
            // Single quotes in the counter name are doubled, so a name such as O'Brien stays
            // inside the SQL string literal.
            string sql = "SELECT [Type]  " +
                "FROM [tblCounter] WHERE [Counter]='" + cmbCounter.Text.Replace("'", "''") + "'";
            ds = objclsRestaurant.ExecuteSelectQuery(sql);
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                Type = row["Type"].ToString();
            }
            // The two button sets differ only when the counter has no Type. The advanced set then
            // offers five buttons, including Dine In AC and Take Away, while the plain set offers
            // three buttons: Dine In Normal, Door Delivery and Online.
            if (clsMain.chkTypeOfKOTAdvanced)
            {
                if (Type == "")
                {
                    n = 5;
                    name = new string[] { "Dine In Normal", "Dine In AC", "Take Away", "Door Delivery","Online" };
                }
                if (Type == "Dine In Normal")
                {
                    n = 4;
                    name = new string[] { "Dine In Normal","Take Away", "Door Delivery","Online" };
                }
                if (Type == "Dine In AC")
                {
                    n = 4;
                    name = new string[] { "Dine In AC", "Take Away", "Door Delivery","Online" };
                }
                for (int i = 0; i < n; i++)
                {
                    btn = new Button();
                    // CategorySize picks the larger 120x70 buttons over 80x46; this size switch is
                    // repeated in every strip builder below.
                    if (clsMain.CategorySize)
                    {
                        btn.Size = new Size(120, 70);
                        btn.BackColor = Color.DarkOrange;
                    }
                    else
                    {
                        btn.Size = new Size(80, 46);
                        btn.BackColor = Color.DarkOrange;
                    }
                    btn.Text = name[i].ToString();
                    btn.ForeColor = Color.White;
                    btn.FlatStyle = FlatStyle.Flat;
                    btn.FlatAppearance.BorderSize = 0;
                    if (clsMain.FontSettings)
                    {
                        string fName = clsMain.DefaultFontName.ToString();
                        int fSize = clsMain.DefaultFontSize;
                        btn.Font = new Font(fName, fSize, FontStyle.Regular);
                    }
                    else
                    {
                        btn.Font = new Font("", 11, FontStyle.Regular);
                    }
                    // Every type button shares one handler, and that handler branches on the
                    // button's Text. The literal names above must therefore match the strings it
                    // compares exactly.
                    btn.Click += new EventHandler(btnTypeOfKOT_Click);
                    flpCategory.Controls.Add(btn);
                }
            }
            else
            {
                if (Type == "")
                {
                    n = 3;
                    name = new string[] { "Dine In Normal", "Door Delivery","Online" };
                }
                if (Type == "Dine In Normal")
                {
                    n = 4;
                    name = new string[] { "Dine In Normal", "Take Away", "Door Delivery", "Online" };
                }
                if (Type == "Dine In AC")
                {
                    n = 4;
                    name = new string[] { "Dine In AC", "Take Away", "Door Delivery", "Online" };
                }
                for (int i = 0; i < n; i++)
                {
                    btn = new Button();
                    if (clsMain.CategorySize)
                    {
                        btn.Size = new Size(120, 70);
                        btn.BackColor = Color.DarkOrange;
                    }
                    else
                    {
                        btn.Size = new Size(80, 46);
                        btn.BackColor = Color.DarkOrange;
                    }
                    btn.Text = name[i].ToString();
                    btn.ForeColor = Color.White;
                    btn.FlatStyle = FlatStyle.Flat;
                    btn.FlatAppearance.BorderSize = 0;
                    if (clsMain.FontSettings)
                    {
                        string fName = clsMain.DefaultFontName.ToString();
                        int fSize = clsMain.DefaultFontSize;
                        btn.Font = new Font(fName, fSize, FontStyle.Regular);
                    }
                    else
                    {
                        btn.Font = new Font("", 11, FontStyle.Regular);
                    }
                    btn.Click += new EventHandler(btnTypeOfKOT_Click);
                    flpCategory.Controls.Add(btn);
                }
            }
        }
        #endregion

        #region btnTypeOfKOT_Click
        /// <summary>
        /// Saves the clicked type in KOTType and routes by it. Both Dine In types go to the table
        /// list and Online goes to the price lists. Take Away and Door Delivery go either to the
        /// numeric keypad panel or straight to the categories.
        /// </summary>
        private void btnTypeOfKOT_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            KOTType = btn.Text;
            if (KOTType == "Dine In Normal" || KOTType == "Dine In AC")
            {
                TableLoad();
            }
            else if (KOTType == "Online")
            {
                OnlineLoad();
            }
            else
            {
                // With ItemCodeWithNumericKP, items are entered on groupBox4 instead of by
                // category, so the strip is disabled and left showing the type buttons.
                if (clsMain.ItemCodeWithNumericKP)
                {
                    groupBox4.Visible = true;
                    groupBox4.BringToFront();
                    flpCategory.Enabled = false;
                }
                else
                {
                    CategoryLoad();
                    groupBox4.Visible = false;
                }
            }
            // When billing is done by keyboard, focus moves to the item combo so the user can type
            // an item at once.
            if (clsMain.BillThroughKB)
            {
                cmbItem.Focus();
            }
        }
        #endregion

        #region Online
        /// <summary>
        /// Only acts when KOTType is "Online"; in any other state it returns without touching the
        /// strip. It makes one button per price list, sorted by name, with the PricelistId in Name
        /// and the list name in Text.
        /// </summary>
        public void OnlineLoad()
        {
            clsRestaurant objclsRestaurant = new clsRestaurant();
            DataSet ds = new DataSet();
            string sql = "";
            if (KOTType == "Online")
            {
                sql = "SELECT [PricelistId],[Pricelist] FROM [tblPriceList] ORDER BY [Pricelist]";
                ds = objclsRestaurant.ExecuteSelectQuery(sql);
                flpCategory.Controls.Clear();
                if (ds.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        Button btn = new Button();
                        if (clsMain.CategorySize)
                        {
                            btn.Size = new System.Drawing.Size(120, 70);
                            btn.BackColor = Color.DarkGreen;
                        }
                        else
                        {
                            btn.Size = new System.Drawing.Size(80, 46);
                            btn.BackColor = Color.DarkGreen;
                        }
                        btn.Name = row[0].ToString();
                        btn.Text = row[1].ToString();
                        btn.ForeColor = Color.White;
                        btn.FlatStyle = FlatStyle.Flat;
                        btn.FlatAppearance.BorderSize = 0;
                        if (clsMain.FontSettings)
                        {
                            string fName = clsMain.DefaultFontName.ToString();
                            int fSize = clsMain.DefaultFontSize;
                            btn.Font = new Font(fName, fSize, FontStyle.Regular);
                        }
                        else
                        {
                            btn.Font = new Font("", 11, FontStyle.Regular);
                        }
                        btn.Click += new EventHandler(btnOnline_Click);
                        flpCategory.Controls.Add(btn);
                    }
                }
                else
                {
                    // If no price lists exist, the price-list step is skipped and the category
                    // strip is shown directly.
                    CategoryLoad();
                }
            }
        }
        #endregion

        #region btnOnline_Click
        /// <summary>
        /// Stores the price list's display Text in PriceListName, not its id held in Name, and then
        /// moves on to the category strip.
        /// </summary>
        private void btnOnline_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            PriceListName = btn.Text;
            CategoryLoad();
        }
        #endregion

        #region CategoryLoad
        /// <summary>
        /// Lists only categories flagged both as sales items and active, sorted by Category. Each
        /// button's Name holds the CategoryId, so btnCategory_Click can tell them apart even when
        /// their captions are the same.
        /// </summary>
        public void CategoryLoad()
        {
            string sql = "";
            DataSet ds = new DataSet();
            clsRestaurant objclsRestaurant = new clsRestaurant();
            sql = "SELECT [CategoryId],[Category],[LocalLanguage] FROM [tblCategory] WHERE [SalesItem]='True' AND [Active]='True' ORDER BY [Category]";
            ds = objclsRestaurant.ExecuteSelectQuery(sql);
            flpCategory.Controls.Clear();
            foreach (DataRow drw in ds.Tables[0].Rows)
            {
                Button btn = new Button();
                if (clsMain.CategorySize)
                {
                    btn.Size = new System.Drawing.Size(120, 70);
                    btn.BackColor = Color.DarkRed;
                }
                else
                {
                    btn.Size = new System.Drawing.Size(80, 46);
                    btn.BackColor = Color.DarkRed;
                }
                btn.Name = drw["CategoryId"].ToString();
                // With clsMain.LocalLanguage the caption comes from the LocalLanguage column; the
                // sort order is still by the Category column.
                if (clsMain.LocalLanguage)
                {
                    btn.Text = drw["LocalLanguage"].ToString();
                }
                else
                {
                    btn.Text = drw["Category"].ToString();
                }
                btn.ForeColor = Color.White;
                btn.FlatStyle = FlatStyle.Flat;
                btn.FlatAppearance.BorderSize = 0;
                if (clsMain.FontSettings)
                {
                    string fName = clsMain.DefaultFontName.ToString();
                    int fSize = clsMain.DefaultFontSize;
                    btn.Font = new Font(fName, fSize, FontStyle.Regular);
                }
                else
                {
                    btn.Font = new Font("", 11, FontStyle.Regular);
                }
                btn.Click += new EventHandler(btnCategory_Click);
                flpCategory.Controls.Add(btn);
            }
            // Cleared after the top-level categories are placed in the strip.
            SubCategory = false;
        }
        #endregion

        #region reset
        /// <summary>
        /// Clears the form for a new bill. Reset also empties KOTType, which ResetRefresh keeps.
        /// </summary>
        private void Reset()
        {
            clsRestaurant objclsRestaurant = new clsRestaurant();
            // The next bill number comes from GetNewID on tblSales' AutoNumber column and is shown
            // in lblBillNo.
            lblBillNo.Text = objclsRestaurant.GetNewID("tblSales", "AutoNumber", "").ToString();
            txtNarration.Text = "";
            txtPax.Text = "";
            // Setting SelectedIndex to 0 needs at least one item in each combo; an empty combo
            // throws ArgumentOutOfRangeException here.
            cmbRoom.SelectedIndex = 0;
            onlinepackingchrg = 0;
            txtCustomerCode.Text = "";
            cmbCustomer.Text = "";
            cmbCustomer.SelectedIndex = 0;
            cmbCostCenter.SelectedIndex = 0;
            lblWaiter.Text = "";
            lblTable.Text = "";
            NoOfPrint = 0;
            groupBox8.Visible = false;
            dtpDate.Value = DateTime.Now;
            dgv.Rows.Clear();
            if (clsMain.BillThroughKB)
            {
                txtQty.Text = "1";
                cmbItem.Focus();
            }
            onlineparchrg = "0";
            lblSCHead.Visible = false;
            lblServiceCharge.Visible = false;
            gpxCalculator.Visible = false;
            // The discount percent box can be edited only by users who have UPDATE permission on
            // RBill.
            if (!(clsMain.HasPermission("RBill", "UPDATE")))
            {
                txtDisPer.Enabled = false;
            }
            else
            {
                txtDisPer.Enabled = true;
            }
            DiscountPass = false;
            lblChair.Text = "";
            // The zero placeholders use three decimals under MeddleEastCurrencyFormat and two
            // otherwise, the same formats Summaton uses for lblTotal.
            if (clsMain.MeddleEastCurrencyFormat)
            {
                txtDisPer.Text = "0.000";
                txtDiscount.Text = "0.000";
                lblTotal.Text = "0.000";
                lblTaxAmt.Text = "0.000";
                txtOtherExpense.Text = "0.000";
            }
            else
            {
                txtDisPer.Text = "0.00";
                txtDiscount.Text = "0.00";
                lblTotal.Text = "0.00";
                lblTaxAmt.Text = "0.00";
                txtOtherExpense.Text = "0.00";
            }
            if (clsMain.CategoryLimit)
            {
                lblRemainingHead.Visible = false;
                lblRemainingTickets.Visible = false;
            }
            nudPrint.Value = 1;
            txtDiscount.Enabled = false;
            cmbCharge.SelectedIndex = 0;
            // Clearing KOTType means the next Summaton adds no AC charge until a type is chosen
            // again.
            KOTType = "";
        }
        /// <summary>
        /// Runs the same steps as Reset except the last one: KOTType keeps its value, so the chosen
        /// order type survives the refresh.
        /// </summary>
        private void ResetRefresh()
        {
            clsRestaurant objclsRestaurant = new clsRestaurant();
            lblBillNo.Text = objclsRestaurant.GetNewID("tblSales", "AutoNumber", "").ToString();
            txtNarration.Text = "";
            txtPax.Text = "";
            cmbRoom.SelectedIndex = 0;
            onlinepackingchrg = 0;
            txtCustomerCode.Text = "";
            cmbCustomer.Text = "";
            cmbCustomer.SelectedIndex = 0;
            cmbCostCenter.SelectedIndex = 0;
            lblWaiter.Text = "";
            lblTable.Text = "";
            NoOfPrint = 0;
            groupBox8.Visible = false;
            dtpDate.Value = DateTime.Now;
            dgv.Rows.Clear();
            if (clsMain.BillThroughKB)
            {
                txtQty.Text = "1";
                cmbItem.Focus();
            }
            onlineparchrg = "0";
            lblSCHead.Visible = false;
            lblServiceCharge.Visible = false;
            gpxCalculator.Visible = false;
            if (!(clsMain.HasPermission("RBill", "UPDATE")))
            {
                txtDisPer.Enabled = false;
            }
            else
            {
                txtDisPer.Enabled = true;
            }
            DiscountPass = false;
            lblChair.Text = "";
            if (clsMain.MeddleEastCurrencyFormat)
            {
                txtDisPer.Text = "0.000";
                txtDiscount.Text = "0.000";
                lblTotal.Text = "0.000";
                lblTaxAmt.Text = "0.000";
                txtOtherExpense.Text = "0.000";
            }
            else
            {
                txtDisPer.Text = "0.00";
                txtDiscount.Text = "0.00";
                lblTotal.Text = "0.00";
                lblTaxAmt.Text = "0.00";
                txtOtherExpense.Text = "0.00";
            }
            if (clsMain.CategoryLimit)
            {
                lblRemainingHead.Visible = false;
                lblRemainingTickets.Visible = false;
            }
            nudPrint.Value = 1;
            txtDiscount.Enabled = false;
            cmbCharge.SelectedIndex = 0;
        }
        #endregion
        #region Summaton
        /// <summary>
        /// Totals the bill from the grid. It sums seven columns over all rows into labels, then
        /// adds the AC charge, other expenses, service charge and service tax into lblTotal, and
        /// can round the result. Example: Amount sum 1000, AC rate 5, other expense 20, service
        /// charge 10% and service tax 20 give 1000 + 50 + 20 + 100 + 20 = 1190.00.
        /// </summary>
        private void Summaton()
        {
            double gamt = 0;
            double damt = 0;
            double netamt = 0;
            double scAmt = 0;
            double staxamt = 0;
            double totamt = 0;
            double totaldiscount = 0;
            double total = 0;
            double total1 = 0;
            double acRate = 0;
            double acAmount = 0;
            string sc = "0";
            // The sum labels are written only when the grid has rows; with an empty grid they keep
            // their earlier values.
            if (dgv.Rows.Count > 0)
            {
                for (int iCounter = 0; iCounter < dgv.Rows.Count; iCounter++)
                {
                    gamt +=Convert.ToDouble(dgv.Rows[iCounter].Cells["GrossAmt"].Value);
                    damt +=Convert.ToDouble(dgv.Rows[iCounter].Cells["CommonDiscount"].Value);
                    totaldiscount +=Convert.ToDouble(dgv.Rows[iCounter].Cells["Discount"].Value);
                    netamt +=Convert.ToDouble(dgv.Rows[iCounter].Cells["NetAmt"].Value);
                    staxamt +=Convert.ToDouble(dgv.Rows[iCounter].Cells["TaxAmt"].Value);
                    totamt +=Convert.ToDouble(dgv.Rows[iCounter].Cells["Amount"].Value);
                    total +=Convert.ToDouble(dgv.Rows[iCounter].Cells["Total"].Value);
                }
                lblGrossAmt.Text = gamt.ToString();
                lblDiscount.Text = totaldiscount.ToString();
                lblNetAmt.Text = netamt.ToString();
                lblTaxAmt.Text = staxamt.ToString();
                lblAmount.Text = totamt.ToString();
                lblTotalAfterDiscount.Text = total.ToString();
            }
            double tmp = 0;
            double tmp1 = 0;
            if (clsMain.AddACExpence)
            {
                if (KOTType == "Dine In AC")
                {
                    acRate = clsMain.AddACExpenceRate;
                    // The AC charge is a percent of lblAmount, the Amount sum just written, and
                    // applies only when AddACExpence is on and KOTType is "Dine In AC". Example:
                    // 1000 × 5 / 100 = 50.
                    acAmount = Convert.ToDouble(lblAmount.Text) * acRate / 100;
                }
            }
            if (txtOtherExpense.Text.Trim() == "")
            {
                txtOtherExpense.Text = "0";
            }
            tmp = Convert.ToDouble(txtOtherExpense.Text);
            tmp1 = Convert.ToDouble(txtDiscount.Text);
            if (clsMain.ServiceCharge)
            {
                lblSCHead.Visible = true;
                lblServiceCharge.Visible = true;
                lblServiceChargePer.Visible = true;
                // When a table is chosen and no rate is showing, the rate is looked up from the
                // table. Otherwise the rate already in lblServiceChargePer is reused. When no
                // table is set, sercharge keeps the value from the last call.
                if (tbl != "")
                {
                    if (lblServiceChargePer.Text == "" || lblServiceChargePer.Text == "0")
                    {
                        sercharge = ServiceCharge();
                    }
                    else
                    {
                        sercharge = Convert.ToDouble(lblServiceChargePer.Text);
                    }
                }
                gamt -= tmp1;
                lblSCHead.Text = "Service Charge: ";
                // The service charge is taken on the Amount sum, not on NetAmt. Example: 1000 × 10
                // / 100 = 100, shown with no fixed format.
                sc = (totamt * sercharge / 100).ToString();
                lblServiceCharge.Text = sc;
                lblServiceChargePer.Text = (sercharge).ToString();
            }
            else
            {
                lblSCHead.Visible = false;
                lblServiceCharge.Visible = false;
                lblServiceChargePer.Visible = false;
            }
            // Service tax is charged only on the NetAmt of rows whose ServiceTax cell is true, at
            // clsMain.ServiceTax percent. Example: flagged NetAmt 400 at 5 gives 20.
            for (int iCounter = 0; iCounter < dgv.Rows.Count; iCounter++)
            {
                if (Convert.ToBoolean(dgv.Rows[iCounter].Cells["ServiceTax"].Value) == true)
                {
                    total1 += Convert.ToDouble(dgv.Rows[iCounter].Cells["NetAmt"].Value);
                }
            }
            lblServiceTax.Text = (total1 * clsMain.ServiceTax / 100).ToString();
            // The format only sets the number of decimals in lblTotal: three under
            // MeddleEastCurrencyFormat, two otherwise.
            if (clsMain.MeddleEastCurrencyFormat)
            {
                if (txtDisPer.Text != "" && txtDisPer.Text != "0.00")
                {
                    lblTotal.Text = ((Convert.ToDouble(totamt) + (acAmount) + tmp + Convert.ToDouble(sc)) + (Convert.ToDouble(lblServiceTax.Text))).ToString("0.000");
                }
                else
                {
                    lblTotal.Text = ((Convert.ToDouble(totamt) + (acAmount) + tmp + Convert.ToDouble(sc)) + (Convert.ToDouble(lblServiceTax.Text))).ToString("0.000");
                }
            }
            else
            {
                if (txtDisPer.Text != "" && txtDisPer.Text != "0.00")
                {
                    lblTotal.Text = ((Convert.ToDouble(totamt) + (acAmount) + tmp + Convert.ToDouble(sc)) + (Convert.ToDouble(lblServiceTax.Text))).ToString("0.00");
                }
                else
                {
                    lblTotal.Text = ((Convert.ToDouble(totamt) + (acAmount) + tmp + Convert.ToDouble(sc)) + (Convert.ToDouble(lblServiceTax.Text))).ToString("0.00");
                }
            }
            // The unrounded total is captured first so RoundOff can record what rounding took off.
            double rAmt = Convert.ToDouble(lblTotal.Text);
            // Math.Round rounds to the nearest whole number, and exact halves go to the even
            // neighbour. So 1190.40 becomes 1190.00 (RoundOff 0.40), 1190.50 becomes 1190.00
            // (RoundOff 0.50) and 1191.50 becomes 1192.00 (RoundOff -0.50). Without RoundOff the
            // value is 0.
            if (clsMain.RoundOff)
            {
                if (clsMain.MeddleEastCurrencyFormat)
                {
                    lblTotal.Text = Math.Round(Convert.ToDecimal(lblTotal.Text)).ToString("0.000");
                }
                else
                {
                    lblTotal.Text = Math.Round(Convert.ToDouble(lblTotal.Text)).ToString("0.00");
                }
            }
            RoundOff = rAmt - Convert.ToDouble(lblTotal.Text);
            // tmpSum is the Amount sum plus service tax, and tmpTotal also subtracts the
            // txtDiscount value. Neither includes the AC charge, the other expenses or the service
            // charge.
            tmpSum = totamt + Convert.ToDouble(lblServiceTax.Text);
            tmpTotal = totamt - tmp1 + Convert.ToDouble(lblServiceTax.Text);
        }
        #endregion
        #region ServiceCharge
        /// <summary>
        /// Returns the service-charge percent of the table whose id is in tbl. If several rows
        /// match, the last one wins; if none match, it returns 0. tbl is placed in the SQL without
        /// quotes, so it must hold a numeric TableId.
        /// </summary>
        public double ServiceCharge()
        {
            double SerChrg = 0;
            clsRestaurant objclsRestaurant = new clsRestaurant();
            DataSet ds = new DataSet();
            string strsql = "SELECT [ServiceCharge] FROM [tblTable] WHERE [TableId]=" + tbl + "";
            ds = objclsRestaurant.ExecuteSelectQuery(strsql);
            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    SerChrg = Convert.ToDouble(row["ServiceCharge"].ToString());
                }
            }
            return SerChrg;
        }
        #endregion

        #endregion

        #region TableLoad
        /// <summary>
        /// Fills the strip with the active tables of the current dine-in type. DirectBilling forces
        /// that type to Dine In Normal first. Any other KOTType, including an empty one, loads the
        /// Dine In AC tables.
        /// </summary>
        public void TableLoad()
        {
            string sql = "";
            clsRestaurant objclsRestaurant = new clsRestaurant();
            DataSet ds = new DataSet();
            if (clsMain.DirectBilling == true)
            {
                KOTType = "Dine In Normal";
            }
            if (KOTType == "Dine In Normal")
            {
                // Sorting by name length and then by name puts 1, 2, 10 in that order instead of
                // 1, 10, 2.
                sql = "SELECT [TableId],[Table] FROM [tblTable] WHERE [Active]='True' AND Type='Dine In Normal' ORDER BY len([Table]),[Table]";
            }
            else
            {
                sql = "SELECT [TableId],[Table] FROM [tblTable] WHERE [Active]='True' AND Type='Dine In AC'  ORDER BY len([Table]),[Table]";
            }
            ds = objclsRestaurant.ExecuteSelectQuery(sql);
            flpCategory.Controls.Clear();
            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    Button btn = new Button();
                    btn.BackColor = Color.DarkOliveGreen;
                    if (clsMain.CategorySize)
                    {
                        btn.Size = new System.Drawing.Size(120, 70);
                    }
                    else
                    {
                        btn.Size = new System.Drawing.Size(80, 46);
                    }
                    btn.Name = row[0].ToString();
                    btn.Text = row[1].ToString();
                    btn.ForeColor = Color.White;
                    btn.FlatStyle = FlatStyle.Flat;
                    btn.FlatAppearance.BorderSize = 0;
                    if (clsMain.FontSettings)
                    {
                        string fName = clsMain.DefaultFontName.ToString();
                        int fSize = clsMain.DefaultFontSize;
                        btn.Font = new Font(fName, fSize, FontStyle.Regular);
                    }
                    else
                    {
                        btn.Font = new Font("", 11, FontStyle.Regular);
                    }
                    // With ChairSettings, a table click opens its chair list; otherwise it goes
                    // straight to selection and categories.
                    if (clsMain.ChairSettings)
                    {
                        btn.Click += new EventHandler(btnChairLoad_Click);
                    }
                    else
                    {
                        btn.Click += new EventHandler(btnTable_Click);
                    }
                    flpCategory.Controls.Add(btn);
                }
            }
            else
            {
                // With no tables of this type, a single "<TABLE>" button with Name "0" is shown at
                // the small size whatever CategorySize says. Selecting it sets tbl to "0".
                Button btn = new Button();
                btn.Size = new System.Drawing.Size(80, 46);
                btn.BackColor = Color.DarkOliveGreen;
                btn.Name = "0";
                btn.Text = "<TABLE>";
                btn.ForeColor = Color.White;
                btn.FlatStyle = FlatStyle.Flat;
                btn.FlatAppearance.BorderSize = 0;
                if (clsMain.FontSettings)
                {
                    string fName = clsMain.DefaultFontName.ToString();
                    int fSize = clsMain.DefaultFontSize;
                    btn.Font = new Font(fName, fSize, FontStyle.Regular);
                }
                else
                {
                    btn.Font = new Font("", 11, FontStyle.Regular);
                }
                if (clsMain.ChairSettings)
                {
                    btn.Click += new EventHandler(btnChairLoad_Click);
                }
                else
                {
                    btn.Click += new EventHandler(btnTable_Click);
                }
                flpCategory.Controls.Add(btn);
            }
            // Tables that have an unprocessed order in tblOrder are recoloured DarkKhaki. They are
            // matched by table name against each button's Text, not by id, and every button is
            // checked against every order row.
            sql = "select [TableId],[Table] from tblOrder where Processed='false'";
            ds = objclsRestaurant.ExecuteSelectQuery(sql);
            for (int i = 0; i < flpCategory.Controls.Count; i++)
            {
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    if (flpCategory.Controls[i].Text == row["Table"].ToString())
                    {
                        flpCategory.Controls[i].BackColor = Color.DarkKhaki;
                    }
                }
            }
        }
        #endregion

        #region btnTable_Click
        /// <summary>
        /// Records the table's id in tbl and its name in tbl1, then totals and moves on to item
        /// entry.
        /// </summary>
        private void btnTable_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            tbl = btn.Name;
            tbl1 = btn.Text;
            lblTable.Text = tbl1;
            // Blanking the rate forces Summaton to fetch the newly chosen table's service charge
            // instead of reusing the previous table's.
            lblServiceChargePer.Text = "";
            Summaton();
            if (clsMain.ItemCodeWithNumericKP)
            {
                groupBox4.Visible = true;
                groupBox4.BringToFront();
                flpCategory.Enabled = false;
            }
            else
            {
                groupBox4.Visible = false;
                CategoryLoad();
            }
            if (clsMain.BillThroughKB)
            {
                cmbItem.Focus();
            }
        }
        #endregion

        #region btnChairLoad_Click
        /// <summary>
        /// Records the table like btnTable_Click but does not clear the service-charge rate or call
        /// Summaton. It replaces the strip with one CheckBox per chair of that table, sorted by
        /// chair name. No click handler is attached to these checkboxes here.
        /// </summary>
        private void btnChairLoad_Click(object sender, EventArgs e)
        {
            string chair = "";
            clsRestaurant objclsRestaurant = new clsRestaurant();
            Button btn = (Button)sender;
            DataSet set = new DataSet();
            DataSet set2 = new DataSet();
            tbl = btn.Name;
            tbl1 = btn.Text;
            lblTable.Text = tbl1;
            string strsql = "SELECT [ChairId],[ChairName] FROM [tblChair] WHERE [TableId]=" + btn.Name + " ORDER BY [ChairName]";
            set = objclsRestaurant.ExecuteSelectQuery(strsql);
            flpCategory.Controls.Clear();
            if (set.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow row in set.Tables[0].Rows)
                {
                    CheckBox btn1 = new CheckBox();
                    btn1.Name = row[0].ToString();
                    btn1.Text = row[1].ToString();
                    // One query per chair checks tblOrderChairDetail for a row with Status 'True'.
                    // If one is found, chair becomes "True" and the chair gets the item1 image.
                    string strsql1 = "SELECT [ChairId],[Status] FROM [tblOrderChairDetail] WHERE [ChairId]=" + btn1.Name + " AND [Status]='True' ORDER BY [ChairName]";
                    set2 = objclsRestaurant.ExecuteSelectQuery(strsql1);
                    // chair is reset for each chair so one chair's status never carries over to
                    // the next.
                    chair = "";
                    foreach (DataRow row2 in set2.Tables[0].Rows)
                    {
                        chair = row2["Status"].ToString();
                    }
                    // Free chairs use the category3 image at the large size and the category image
                    // at the small size.
                    if (clsMain.CategorySize)
                    {
                        btn1.Size = new System.Drawing.Size(120, 70);
                        if (chair == "True")
                        {
                            btn1.BackgroundImage = Restaurant.Properties.Resources.item1;
                        }
                        else
                        {
                            btn1.BackgroundImage = Restaurant.Properties.Resources.category3;
                        }
                    }
                    else
                    {
                        btn1.Size = new System.Drawing.Size(80, 46);
                        if (chair == "True")
                        {
                            btn1.BackgroundImage = Restaurant.Properties.Resources.item1;
                        }
                        else
                        {
                            btn1.BackgroundImage = Restaurant.Properties.Resources.category;
                        }
                    }
                    btn1.ForeColor = Color.Black;
                    btn1.FlatStyle = FlatStyle.Flat;
                    btn1.FlatAppearance.BorderSize = 0;
                    btn1.BackColor = Color.Transparent;
                    if (clsMain.FontSettings)
                    {
                        string fName = clsMain.DefaultFontName.ToString();
                        int fSize = clsMain.DefaultFontSize;
                        btn1.Font = new Font(fName, fSize, FontStyle.Regular);
                    }
                    else
                    {
                        btn1.Font = new Font("", 11, FontStyle.Regular);
                    }
                    flpCategory.Controls.Add(btn1);
                    // ChairStatus is set whenever at least one checkbox was added, and that
                    // includes the "<CHAIR>" placeholder below.
                    ChairStatus = true;
                }
            }
            else
            {
                // With no chairs stored for the table, a single "<CHAIR>" checkbox with Name "0"
                // is shown at the small size.
                CheckBox btn1 = new CheckBox();
                btn1.Size = new System.Drawing.Size(80, 46);
                btn1.BackgroundImage = Restaurant.Properties.Resources.category;
                btn1.Name = "0";
                btn1.Text = "<CHAIR>";
                btn1.ForeColor = Color.Black;
                btn1.FlatStyle = FlatStyle.Flat;
                btn1.FlatAppearance.BorderSize = 0;
                btn1.BackColor = Color.Transparent;
                if (clsMain.FontSettings)
                {
                    string fName = clsMain.DefaultFontName.ToString();
                    int fSize = clsMain.DefaultFontSize;
                    btn1.Font = new Font(fName, fSize, FontStyle.Regular);
                }
                else
                {
                    btn1.Font = new Font("", 11, FontStyle.Regular);
                }
                flpCategory.Controls.Add(btn1);
                ChairStatus = true;
            }
        }
        #endregion

        #region btnChair_Click
        /// <summary>
        /// Loads the category strip whatever was clicked. The cast needs the sender to be a Button
        /// and throws InvalidCastException for any other control.
        /// </summary>
        private void btnChair_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            CategoryLoad();
        }
        #endregion

    }
}
