/*
 * Runs the KOT order screen of a restaurant point of sale: picking a table and its chairs, editing
 * item rows in the dgv grid, totalling them with an optional service charge, and saving. The table
 * and chair handlers keep the clicked button's Name and Text in the tbl/tbl1 and chr/chr1 fields,
 * and Summaton later reads tbl to fetch that table's service charge through ServiceCharge. Each
 * row edit recomputes the row Amount and then calls Summaton followed by Calculation, so the
 * labels follow the grid. btnSave_Click either writes a direct bill to tblSales and tblSalesDetail
 * and prints it, or checks permissions for a KOT and hands off to the waiter login panel or
 * KOtPrint. Reset returns the form to an empty order with a new KOT number.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

using Restaurant.Class;

namespace Restaurant
{
    public partial class frmKOT : Form
    {
        private void LoadList()
        {

        }

        /// <summary>
        /// Shared handler for the table buttons. The button's Name is kept in tbl as the table id,
        /// which later goes straight into SQL text in ServiceCharge, so it must be a numeric
        /// TableId. The Text is kept in tbl1 for display.
        /// </summary>
        private void btnTable_Click(object sender, EventArgs e)
        {

            Button b = (Button)sender;
            tbl = b.Name;
            tbl1 = b.Text;
            lblTableHeading.Visible = true;
            lblTable.Text = tbl1;
            lblTableId.Text = tbl;
            // With numeric item-code entry on, the large keypad is shown in front and the category
            // panel is disabled. Otherwise the keypad is hidden and the categories are loaded
            // instead.
            if (clsMain.ItemCodeWithNumericKP)
            {
                gpxbigCalculator.Visible = true;
                gpxbigCalculator.BringToFront();
                flpCategory.Enabled = false;
            }
            else
            {
                gpxbigCalculator.Visible = false;
                CategoryLoad();
            }
            // In keyboard billing mode, focus moves to the item combo so typing can start at once.
            if (clsMain.BillThroughKB == true)
            {
                cmbItem.Focus();
            }
        }

        /// <summary>
        /// Replaces the contents of flpCategory with one CheckBox per chair of the clicked table.
        /// The button's Name is the TableId and is concatenated into both queries, so it must be
        /// numeric. A table that has no chairs gets a single placeholder box.
        /// </summary>
        private void btnChairLoad_Click(object sender, EventArgs e)
        {
            string Status = "";
            clsRestaurant obj = new clsRestaurant();
            Button b = (Button)sender;
            DataSet ds = new DataSet();
            DataSet ds1 = new DataSet();
            tbl = b.Name;
            tbl1 = b.Text;
            lblTable.Text = tbl1;
            // Chairs are listed in ChairName order, which sets their order in the flow panel.
            string sql = "SELECT [ChairId],[ChairName] FROM [tblChair] WHERE [TableId]=" + b.Name + " ORDER BY [ChairName]";
            ds = obj.ExecuteSelectQuery(sql);

            // Clearing first is required because the same panel also holds category buttons, and
            // old controls would otherwise stay next to the chairs.
            flpCategory.Controls.Clear();


            if (ds.Tables[0].Rows.Count > 0)
            {


                foreach (DataRow dr in ds.Tables[0].Rows)
                {

                    CheckBox Xbtn = new CheckBox();
                    Xbtn.Name = dr[0].ToString();
                    Xbtn.Text = dr[1].ToString();

                    // Only rows with Status 'True' are fetched for this chair. Status therefore
                    // ends as "True" when at least one such row exists, and as "" otherwise,
                    // because it is reset before each chair.
                    string cs = "SELECT [ChairId],[Status] FROM [tblOrderChairDetail] WHERE [ChairId]=" + Xbtn.Name + " AND [Status]='True' ORDER BY [ChairName]";
                    ds1 = obj.ExecuteSelectQuery(cs);
                    Status = "";
                    foreach (DataRow dr1 in ds1.Tables[0].Rows)
                    {

                        Status = dr1["Status"].ToString();
                    }

                    // The CategorySize setting picks the large (120x70) or small (80x46) box. In
                    // both sizes an occupied chair (Status "True") gets the chair image and a free
                    // chair gets a category image.
                    if (clsMain.CategorySize)
                    {
                        Xbtn.Size = new Size(120, 70);
                        if (Status == "True")
                        {
                            Xbtn.BackgroundImage = global::Restaurant.Properties.Resources.chair;

                        }
                        else
                        {
                            Xbtn.BackgroundImage = global::Restaurant.Properties.Resources.category3;

                        }
                    }
                    else
                    {
                        Xbtn.Size = new Size(80, 46);
                        if (Status == "True")
                        {
                            Xbtn.BackgroundImage = global::Restaurant.Properties.Resources.chair;

                        }
                        else
                        {
                            Xbtn.BackgroundImage = global::Restaurant.Properties.Resources.category;

                        }
                    }
                    Xbtn.ForeColor = System.Drawing.Color.Black;
                    Xbtn.FlatStyle = FlatStyle.Flat;
                    Xbtn.FlatAppearance.BorderSize = 0;
                    Xbtn.BackColor = Color.Transparent;
                    // The configured font family and size are used when FontSettings is on.
                    // Otherwise an 11-point regular font with an empty family name is requested.
                    if (clsMain.FontSettings)
                    {
                        string FontSettings = clsMain.DefaultFontName.ToString();
                        int FSize = clsMain.DefaultFontSize;
                        Xbtn.Font = new System.Drawing.Font(FontSettings, (float)FSize, System.Drawing.FontStyle.Regular);
                    }
                    else
                    {
                        Xbtn.Font = new System.Drawing.Font("", 11F, System.Drawing.FontStyle.Regular);

                    }

                    flpCategory.Controls.Add(Xbtn);
                    // ChairStatus is set once a box has been added, so it ends true whenever this
                    // handler has run.
                    ChairStatus = true;
                }
            }
            else
            {
                // Placeholder for a table with no chair rows. It has Name "0" and Text "<CHAIR>",
                // and it always uses the small size whatever CategorySize says.
                CheckBox Xbtn = new CheckBox();
                Xbtn.Size = new Size(80, 46);
                Xbtn.BackgroundImage = Restaurant.Properties.Resources.category;
                Xbtn.Name = "0";
                Xbtn.Text = "<CHAIR>";
                Xbtn.ForeColor = System.Drawing.Color.Black;
                Xbtn.FlatStyle = FlatStyle.Flat;
                Xbtn.FlatAppearance.BorderSize = 0;
                Xbtn.BackColor = Color.Transparent;
                if (clsMain.FontSettings)
                {
                    string FontSettings = clsMain.DefaultFontName.ToString();
                    int FSize = clsMain.DefaultFontSize;
                    Xbtn.Font = new System.Drawing.Font(FontSettings, (float)FSize, System.Drawing.FontStyle.Regular);
                }
                else
                {
                    Xbtn.Font = new System.Drawing.Font("", 11F, System.Drawing.FontStyle.Regular);

                }

                flpCategory.Controls.Add(Xbtn);
                ChairStatus = true;
            }
        }

        /// <summary>
        /// The cast means only CheckBox senders are accepted. The chair id and its text are kept in
        /// chr and chr1, the chair label is updated, and categories load so items can be picked for
        /// this chair.
        /// </summary>
        private void btnChair_Click(object sender, EventArgs e)
        {
            CheckBox Xbtn = (CheckBox)sender;
            chr = Xbtn.Name;
            chr1 = Xbtn.Text;
            lblChair.Text = "Chair No: " + chr1;
            CategoryLoad();
        }

        private void dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks on the cell at column index 4 open the small calculator. RowIndex -1 is
            // the header row and is skipped, and clm and Row remember which cell the calculator
            // should edit.
            if (e.ColumnIndex == 4)
            {
                if (e.RowIndex != -1)
                {
                    gpxCalculator.Visible = true;
                    clm = e.ColumnIndex;
                    Row = e.RowIndex;
                }
            }

        }

        /// <summary>
        /// Moves the selection up one row. The loop stops at the first selected row, so with
        /// several rows selected only the topmost counts. At row 0 nothing changes, and any
        /// exception is swallowed.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            try
            {
                bool isSelectedRow = false;
                int index = 0;
                for (index = 0; index < dgv.Rows.Count; ++index)
                {
                    if (dgv.Rows[index].Selected)
                    {
                        isSelectedRow = true;
                        break;
                    }
                }
                if (isSelectedRow)
                {
                    if (index != 0)
                    {
                        dgv.Rows[index - 1].Selected = true;
                    }
                }
            }
            catch
            {

            }

        }

        /// <summary>
        /// Mirror of btnUp_Click: it selects the row below the first selected row and does nothing
        /// when that row is the last one.
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e)
        {
            try
            {
                bool isSelectedRow = false;
                int index = 0;
                for (index = 0; index < dgv.Rows.Count; ++index)
                {
                    if (dgv.Rows[index].Selected)
                    {
                        isSelectedRow = true;
                        break;
                    }
                }
                if (isSelectedRow)
                {
                    if (index != dgv.Rows.Count - 1)
                    {
                        dgv.Rows[index + 1].Selected = true;
                    }
                }
            }
            catch
            {

            }

        }

        /// <summary>
        /// Recomputes tax, gross and total from the grid. Example with the service charge on, a
        /// table chosen and a rate of 10: gross 250 gives ServiceChargeAmount "25" and lblTotal
        /// "275.00". Tax is shown separately and is not part of lblTotal.
        /// </summary>
        private void Summaton()
        {
            string ServiceChargeAmount="0";
            if (clsMain.ServiceCharge)
            {
                lblSCHead.Visible = true;
                lblPer.Visible = true;
                txtServiceChargePer.Visible = true;
                // The rate is only resolved once a table is chosen. A box value of "0" means the
                // table's stored rate is fetched, and any other value is taken as the user's own
                // percentage. With no table, sercharge keeps whatever value it held before.
                if (tbl != "")
                {
                    if (txtServiceChargePer.Text == "0")
                    {
                        sercharge = ServiceCharge();
                    }
                    else
                    {
                        sercharge = Convert.ToDouble(txtServiceChargePer.Text);
                    }
                }
            }
            double Tax = 0, TaxPer = 0, gross = 0;
            for (int i = 0; i < dgv.Rows.Count; i++)
            {

                TaxPer = Convert.ToDouble(dgv.Rows[i].Cells["TaxPer"].Value);

                Tax += Convert.ToDouble(dgv.Rows[i].Cells["TaxAmt"].Value);
                gross += Convert.ToDouble(dgv.Rows[i].Cells["Amount"].Value);
            }
            lblTaxAmt.Text = Tax.ToString();
            lblGrossAmt.Text = gross.ToString("0.00");
            if (clsMain.ServiceCharge)
            {
                // The service charge is a percentage of gross only, before tax.
                ServiceChargeAmount = (gross * sercharge / 100).ToString();
                // The fetched rate is written back into the box, so later calls read the box and
                // skip the database lookup until the box is set to "0" again.
                if (txtServiceChargePer.Text == "0")
                {
                    txtServiceChargePer.Text = sercharge.ToString();
                }
                lblSCHead.Text = "Service Charge: ";
                lblServiceCharge.Text = ServiceChargeAmount;
            }
            // When the service charge is off, ServiceChargeAmount stays "0" and the total equals
            // gross. MeddleEastCurrencyFormat switches the display to three decimals.
            if (clsMain.MeddleEastCurrencyFormat == true)
            {
                lblTotal.Text = ((gross) + Convert.ToDouble(ServiceChargeAmount)).ToString("0.000");

            }
            else
            {
                lblTotal.Text = ((gross) + Convert.ToDouble(ServiceChargeAmount)).ToString("0.00");

            }

        }

        /// <summary>
        /// Returns the ServiceCharge column of tblTable for the current tbl. If several rows match,
        /// the last one wins, and if none match the result is 0. tbl is concatenated into the SQL,
        /// so it must be a non-empty number.
        /// </summary>
        public double ServiceCharge()
        {
            double x = 0;
            clsRestaurant obj = new clsRestaurant();
            DataSet ds = new DataSet();
            string sql = "SELECT [ServiceCharge] FROM [tblTable] WHERE [TableId]=" + tbl;
            ds = obj.ExecuteSelectQuery(sql);
            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    x = Convert.ToDouble(dr["ServiceCharge"].ToString());
                }
            }
            return x;
        }

        /// <summary>
        /// Adds one to the Qty of the first selected row and rewrites Amount as a formatted string.
        /// For example, Qty 2 to 3 at Rate 40 gives "120.00", or "120.000" in the three-decimal
        /// format. The totals are then refreshed.
        /// </summary>
        private void btnQtyPlus_Click(object sender, EventArgs e)
        {
            bool isSelectedRow = false;
            int index = 0;
            for (index = 0; index < dgv.Rows.Count; ++index)
            {
                if (dgv.Rows[index].Selected)
                {
                    isSelectedRow = true;
                    break;
                }
            }
            if (isSelectedRow)
            {
                dgv.Rows[index].Cells["Qty"].Value = Convert.ToDouble(dgv.Rows[index].Cells["Qty"].Value) + 1;
                if (clsMain.MeddleEastCurrencyFormat == true)
                {
                    dgv.Rows[index].Cells["Amount"].Value = (Convert.ToDouble(dgv.Rows[index].Cells["Qty"].Value) * Convert.ToDouble(dgv.Rows[index].Cells["Rate"].Value)).ToString("0.000");

                }
                else
                {
                    dgv.Rows[index].Cells["Amount"].Value = (Convert.ToDouble(dgv.Rows[index].Cells["Qty"].Value) * Convert.ToDouble(dgv.Rows[index].Cells["Rate"].Value)).ToString("0.00");

                }
                Summaton();
                Calculation();
            }
        }

        /// <summary>
        /// Lowers Qty by one but leaves a quantity of exactly 1 unchanged, so a row is removed only
        /// through btnRemove_Click. The totals are refreshed only when a change was made.
        /// </summary>
        private void btnQtyMinus_Click(object sender, EventArgs e)
        {
            bool isSelectedRow = false;
            int index = 0;
            for (index = 0; index < dgv.Rows.Count; ++index)
            {
                if (dgv.Rows[index].Selected)
                {
                    isSelectedRow = true;
                    break;
                }
            }
            if (isSelectedRow)
            {
                if (Convert.ToDouble(dgv.Rows[index].Cells["Qty"].Value) != 1)
                {
                    dgv.Rows[index].Cells["Qty"].Value = Convert.ToDouble(dgv.Rows[index].Cells["Qty"].Value) - 1;
                    if (clsMain.MeddleEastCurrencyFormat == true)
                    {
                        dgv.Rows[index].Cells["Amount"].Value = (Convert.ToDouble(dgv.Rows[index].Cells["Qty"].Value) * Convert.ToDouble(dgv.Rows[index].Cells["Rate"].Value)).ToString("0.000");

                    }
                    else
                    {
                        dgv.Rows[index].Cells["Amount"].Value = (Convert.ToDouble(dgv.Rows[index].Cells["Qty"].Value) * Convert.ToDouble(dgv.Rows[index].Cells["Rate"].Value)).ToString("0.00");

                    }
                    Summaton();
                    Calculation();
                }
            }
        }

        /// <summary>
        /// Deletes the first selected row and refreshes the totals. Nothing happens when no row is
        /// selected.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            bool isSelectedRow = false;
            int index = 0;
            for (index = 0; index < dgv.Rows.Count; ++index)
            {
                if (dgv.Rows[index].Selected)
                {
                    isSelectedRow = true;
                    break;
                }
            }
            if (isSelectedRow)
            {

                dgv.Rows.RemoveAt(index);
                Summaton();
                Calculation();
            }
        }

        /// <summary>
        /// Clears the form for a new order. The next KOT number comes from the form-level obj,
        /// counting only tblOrder rows whose OrderType is 'KOT'.
        /// </summary>
        private void Reset()
        {
            lblKOTNo.Text = obj.GetNewID("tblOrder", "AutoNumber", "OrderType='KOT'").ToString();
            if (clsMain.MeddleEastCurrencyFormat == true)
            {
                lblTotal.Text = "0.000";
            }
            else
            {
                lblTotal.Text = "0.00";
            }

            lblTableHeading.Visible = false;
            txtPax.Text = "";
            txtNarration.Text = "";
            dgv.Rows.Clear();
            lblDate.Text = DateTime.Now.ToString("dd-MMM-yyyy");
            // The time is shown with a colon before the AM/PM marker, for example "07:45:PM".
            lblTime.Text = DateTime.Now.ToString("hh:mm:tt");
            // Setting SelectedIndex to 0 throws on an empty ComboBox, so the customer, waiter and
            // table lists must each hold at least one item before Reset runs.
            cmbCustomer.SelectedIndex = 0;
            cmbWaiter.SelectedIndex = 0;
            cmbTable.SelectedIndex = 0;
            dtpDate.Value = DateTime.Now;
            if (clsMain.BillThroughKB == true)
            {
                txtQty.Text = "1";
                cmbItem.Focus();
            }
            lblServiceCharge.Text = "";
            txtServiceChargePer.Visible = false;
            lblTable.Text = "";
            lblChair.Text = "";
            lblWaiter.Text = "";
            lblWaiterName.Text = "";
            lblSCHead.Visible = false;
            lblPer.Visible = false;
            // Only wtr1 and tbl1 are cleared here. tbl, chr and chr1 keep their last values until
            // another table or chair is clicked.
            wtr1 = "";
            tbl1 = "";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Saving stops at once for a closed company, before any database work.
                if (clsMain.CompanyStatus == "Closed")
                {
                    MessageBox.Show("This Company Accounts are Closed !!!");
                    return;
                }

                // The connection targets Xenia.accdb in the application folder through the ACE OLE
                // DB provider. It is opened only on the direct-bill path.
                cn = new OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + Application.StartupPath + "\\Xenia.accdb;Jet OLEDB:Database Password=<DATABASE_PASSWORD>;");
                // A checked chkBill saves and prints a direct sale. Otherwise the KOT path below
                // runs.
                if (chkBill.Checked == true)
                {
                    string KOTPrinterName = "", RBillPrinterName = "";
                    int KOTcopy = 0;
                    string PrinterName = "";
                    bool KPrint = false;
                    string PParcelPrinterName = "";
                    bool PPrint = false;
                    // Each setting is read by appending a key name and the closing quote to this
                    // prefix. The last matching row wins, and an empty result leaves the local
                    // default in place.
                    string Sql = "SELECT [KeyValue] FROM [tblApplicationSettings] WHERE [KeyName]='";
                    string keysec = "";

                    clsRestaurant objSettings = new clsRestaurant();

                    DataSet ds = new DataSet();

                    objSettings.Flag = 300;
                    keysec = "KOTPRINTER";
                    ds = obj.ExecuteSelectQuery(Sql + keysec + "'");
                    string Value1 = "";

                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        Value1 = dr["KeyValue"].ToString();
                    }

                    if (Value1 != "")
                    {
                        // Convert.ToBoolean accepts only "True" or "False" in any case. Any other
                        // stored value throws, and the outer catch shows the message.
                        KPrint = Convert.ToBoolean(Value1);
                    }

                    obj.Flag = 300;
                    keysec = "KOTSetPrinterName";
                    ds = obj.ExecuteSelectQuery(Sql + keysec + "'");
                    Value1 = "";

                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        Value1 = dr["KeyValue"].ToString();
                    }

                    if (Value1 != "")
                    {
                        PrinterName = Value1;
                    }

                    keysec = "KOTBillCopy";
                    ds = obj.ExecuteSelectQuery(Sql + keysec + "'");
                    Value1 = "";

                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        Value1 = dr["KeyValue"].ToString();
                    }

                    if (Value1 != "")
                    {
                        KOTcopy = Convert.ToInt32(Value1);
                    }

                    keysec = "RBillPrinterName";
                    ds = obj.ExecuteSelectQuery(Sql + keysec + "'");
                    Value1 = "";

                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        Value1 = dr["KeyValue"].ToString();
                    }

                    if (Value1 != "")
                    {
                        RBillPrinterName = Value1;
                    }

                    keysec = "RBillPrint";
                    ds = obj.ExecuteSelectQuery(Sql + keysec + "'");
                    Value1 = "";

                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        Value1 = dr["KeyValue"].ToString();
                    }

                    if (Value1 != "")
                    {
                        PPrint = Convert.ToBoolean(Value1);
                    }

                    keysec = "RBillCopy";
                    ds = obj.ExecuteSelectQuery(Sql + keysec + "'");
                    Value1 = "";

                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        Value1 = dr["KeyValue"].ToString();
                    }

                    if (Value1 != "")
                    {
                        // RBillCopy goes into the field kpc rather than a local. If the key is
                        // missing, kpc keeps its earlier value, and a null kpc converts to 0
                        // copies.
                        kpc = Value1;
                    }

                    int KotCopy = Convert.ToInt32(kpc);

                    keysec = "ParcelKotPrinterName";
                    ds = obj.ExecuteSelectQuery(Sql + keysec + "'");
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        Value1 = dr["KeyValue"].ToString();
                    }

                    if (Value1 != "")
                    {
                        KOTPrinterName = Value1;
                    }

                    keysec = "ParcelKOTPrinter";
                    ds = obj.ExecuteSelectQuery(Sql + keysec + "'");
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        Value1 = dr["KeyValue"].ToString();
                    }

                    if (Value1 != "")
                    {
                        PParcelPrinterName = Value1;
                    }

                    keysec = "ParcelKOTCopy";
                    ds = obj.ExecuteSelectQuery(Sql + keysec + "'");
                    Value1 = "";

                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        Value1 = dr["KeyValue"].ToString();
                    }

                    if (Value1 != "")
                    {
                        kpc = Value1;
                    }

                    int parcelKotCopy = Convert.ToInt32(kpc);


                    // The connection is opened here and then used by the adapter queries and by
                    // every insert command below.
                    cn.Open();
                    cmd.Connection = cn;
                    string strindexsales = "";
                    string sqlsaletax = "";

                    int id = 0;
                    // The next sales id is MAX(ID)+1, or 1 when the table is empty and MAX returns
                    // null. For example, a maximum of 57 gives 58. This value is used only for the
                    // trial check.
                    string chkvouchertypeid = "SELECT MAX([ID]) as ID FROM [tblSales] ";
                    DataSet idrow = new DataSet();
                    oda = new OleDbDataAdapter(chkvouchertypeid, cn);
                    oda.Fill(idrow, "tblSales");
                    if (idrow.Tables[0].Rows[0].IsNull(0) == true)
                    { }
                    else
                    {
                        foreach (DataRow dr in idrow.Tables[0].Rows)
                        {
                            id = Convert.ToInt32(dr["ID"].ToString());
                        }
                    }

                    if (id != 0)
                    {
                        id = id + 1;
                    }
                    else
                    {
                        id = 1;
                    }

                    
                    // An unregistered copy refuses to save once the next sale id would pass 200.
                    if (clsMain.IsRegistred == false)
                    {
                        if (id > 200)
                        {
                            MessageBox.Show("Trial version expired !!!");
                            return;
                        }
                    }

                    double ServiceCharge = 0, Total = 0, GrossAmt = 0, Discount=0;
                    // The labels are refreshed first because GrossAmt, Total and the tax are read
                    // back from them below.
                    Summaton();
                    Calculation();

                    if (txtDiscount.Text == "")
                    {
                        Discount=0;
                    }
                    else
                    {
                        Discount = Convert.ToDouble(txtDiscount.Text);
                    }
                    double Tax = 0;
                    for (int i = 0; i < dgv.Rows.Count; i++)
                    {

                        Tax += Convert.ToDouble(dgv.Rows[i].Cells["TaxAmt"].Value);
                    }
                    lblTaxAmt.Text = Tax.ToString();

                    GrossAmt = Convert.ToDouble(lblGrossAmt.Text);
                    // Total is lblTotal (gross plus service charge) plus tax, while the Amount
                    // column gets lblTotal alone. For example, gross 250, charge 25 and tax 12.5
                    // give TotalAmount 287.5 and Amount 275. The discount is stored on its own and
                    // is not subtracted.
                    Total = Convert.ToDouble(lblTotal.Text)+Convert.ToDouble(lblTaxAmt.Text);
                    strindexsales = "INSERT INTO [tblSales] ([SalesDate],[SalesType],[GrossAmount],[BillDiscount],[TotalAmount],[TaxAmount],[Amount]) VALUES(?,'Direct',?,?,?,?,?)";
                    cmd = new OleDbCommand(strindexsales, cn);
                    // OleDb parameters are positional, so the AddWithValue calls must follow the
                    // '?' order: date, gross, discount, total, tax, amount.
                    cmd.Parameters.AddWithValue("?", dtpDate.Text);
                    cmd.Parameters.AddWithValue("?", GrossAmt);
                    cmd.Parameters.AddWithValue("?", Discount);
                    cmd.Parameters.AddWithValue("?", Total);
                    cmd.Parameters.AddWithValue("?", Convert.ToDouble(lblTaxAmt.Text));
                    cmd.Parameters.AddWithValue("?", Convert.ToDouble(lblTotal.Text));
                    cmd.ExecuteNonQuery();

                    // The new row's id is read back as MAX(ID) and kept in SalesId, which links
                    // the detail rows and is passed to the printing calls.
                    strindexsales = "SELECT max([ID]) as ID FROM [tblSales] ";
                    DataSet idrow1 = new DataSet();
                    oda = new OleDbDataAdapter(strindexsales, cn);
                    oda.Fill(idrow1, "tblSales");

                    foreach (DataRow dr in idrow1.Tables[0].Rows)
                    {
                        SalesId = Convert.ToInt32(dr["ID"].ToString());
                    }

                    // One tblSalesDetail row is written per grid row, with Discount fixed at 0.
                    // The ToString calls on ItemCode and ItemName throw if those cells are null.
                    for (int i = 0; i < dgv.Rows.Count; i++)
                    {
                        strindexsales = "INSERT INTO [tblSalesDetail] ([SalesId],[ItemId],[ItemCode],[ItemName],[Qty],[Rate],[Discount],[Amount],[TaxAmount],[TaxPer]) VALUES  (?,?,?,?,?,?,0,?,?,?)";
                        cmd = new OleDbCommand(strindexsales, cn);
                        cmd.Parameters.AddWithValue("?", SalesId);
                        cmd.Parameters.AddWithValue("?", dgv.Rows[i].Cells["ItemId"].Value);
                        cmd.Parameters.AddWithValue("?", dgv.Rows[i].Cells["ItemCode"].Value.ToString());
                        cmd.Parameters.AddWithValue("?", dgv.Rows[i].Cells["ItemName"].Value.ToString());
                        cmd.Parameters.AddWithValue("?", dgv.Rows[i].Cells["Qty"].Value);
                        cmd.Parameters.AddWithValue("?", dgv.Rows[i].Cells["Rate"].Value);
                        cmd.Parameters.AddWithValue("?", dgv.Rows[i].Cells["Amount"].Value);
                        cmd.Parameters.AddWithValue("?", dgv.Rows[i].Cells["TaxAmt"].Value);
                        cmd.Parameters.AddWithValue("?", dgv.Rows[i].Cells["TaxPer"].Value);
                        cmd.ExecuteNonQuery();
                    }

                    // The receipt prints KotCopy times (taken from RBillCopy) to RBillPrinterName
                    // when RBillPrint is true. The KOT prints KOTcopy times to KOTSetPrinterName
                    // when KOTPRINTER is true.
                    if (PPrint == true)
                    {
                        for (int i = 0; i < KotCopy; i++)
                        {
                            SecondPrint(SalesId, RBillPrinterName);
                        }
                    }
                    if (KPrint == true)
                    {
                        for (int i = 0; i < KOTcopy; i++)
                        {
                            SecondKOTPrint(SalesId, PrinterName);
                        }
                    }
                    Reset();
                }
                else
                {
                    // An edit needs the KOT UPDATE permission and a new order needs CREATE.
                    // Without it the save stops with a message.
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
                    // A KOT needs at least one grid row and a KOT number.
                    if (dgv.Rows.Count > 0)
                    {
                        if (lblKOTNo.Text == "")
                        {
                            MessageBox.Show("Required field is missing !!!");
                        }
                        else
                        {
                            // With waiters enabled, the waiter login panel is shown in front
                            // instead of printing. Otherwise KOtPrint runs at once.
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
                    else
                    {
                        MessageBox.Show("There is no item !!!");
                        return;
                    }

                }
            }
            catch (Exception x)
            {
                // Any exception from either path, including bad settings values or conversions,
                // ends the save with its message shown.
                MessageBox.Show(x.Message);
            }

        }

        /// <summary>
        /// Prints one KOT copy for a sale on the named printer. The paper is 350 by 8000 hundredths
        /// of an inch, so a 3.5-inch-wide, very long roll with zero margins.
        /// </summary>
        private void SecondKOTPrint(int salesId, string PrinterName)
        {
            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();

            pd.PrinterSettings.PrinterName = PrinterName;
            pd.PrinterSettings.DefaultPageSettings.Margins.Left = 0;
            pd.PrinterSettings.DefaultPageSettings.Margins.Top = 0;
            pd.PrinterSettings.DefaultPageSettings.Margins.Right = 0;
            pd.PrinterSettings.DefaultPageSettings.Margins.Bottom = 0;
            pd.DefaultPageSettings.PaperSize = new System.Drawing.Printing.PaperSize("Custom", 350, 8000);


            // The page content is drawn by SKOTprintDocument_PrintPage, which Print raises on this
            // same call path.
            pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(SKOTprintDocument_PrintPage);

            try
            {
                // The sale id is stored in the NSaleId field before Print, so it is already set
                // when PrintPage is raised.
                NSaleId = salesId;

                // An unknown or unavailable printer name raises InvalidPrinterException, which is
                // swallowed, so that copy is skipped without a message. The document is disposed
                // in every case.
                pd.Print();
            }
            catch (System.Drawing.Printing.InvalidPrinterException)
            {
            }
            finally
            {
                pd.Dispose();
            }

        }
    }
}
