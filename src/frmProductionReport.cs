/*
 * Builds a production report window from stock and pack tables. LoadWindow stores a caller's query
 * and title before the form is shown. On load, after a permission check, it reads a currency
 * setting, fills the cost center and item pickers, shows the caller's query in the finished-items
 * grid and per-item stock totals in the raw materials grid, and fills the hour and minute pickers.
 * Clicking a finished item lists its ingredients, scaled by the row's quantity, and their stock
 * balances. The report button builds an ingredient table for the chosen item, or for every pack
 * when none is chosen, and opens it in frmProductionwisecr.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Restaurant
{
    public partial class frmProductionReport : Form
    {
        /// <summary>
        /// Shared query helper used by every method except getSettings and LoadSalesDetails, which
        /// create their own.
        /// </summary>
        Restaurant.Class.clsRestaurant obj = new Class.clsRestaurant();
        /// <summary>
        /// Set only through LoadWindow; LoadSalesDetails runs this text as-is, so it has to be
        /// assigned before the form's Load event fires.
        /// </summary>
        string strQuery = "";
        string Title = "";
        string DayendType = "";
        string Counter = "";
        /// <summary>
        /// LoadCurrentStock, dgv_CellClick and btnGenerateReport_Click each declare a local named
        /// dsh, so this field is not filled by them.
        /// </summary>
        System.Data.DataSet dsh = new DataSet();
        /// <summary>
        /// dtf and dtt hold the from/to timestamps built by btnGenerateReport_Click and are used
        /// only in the report title.
        /// </summary>
        string dtf = "";
        string dtt = "";
        public frmProductionReport()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Call before Show or ShowDialog: the Load handler reads strQuery and Title, and both
        /// start as empty strings.
        /// </summary>
        public void LoadWindow(string _strQuery, string _Title, string _DayendType,string cntr)
        {
            strQuery = _strQuery;
            Title = _Title;
            DayendType = _DayendType;
            Counter = cntr;
        }

        private void frmProductionReport_Load(object sender, EventArgs e)
        {
            // On a denied permission the handler returns before any loader runs, so the grids and
            // all pickers stay empty.
            if (!Class.clsMain.HasPermission("Production Report", "VIEW"))
            {
                MessageBox.Show("You have no permission to do this !!!");
                return;
            }
            // getSettings runs first because the two grid loaders read MeddleEastCurrencyFormat to
            // choose between two and three decimals.
            getSettings();
            CostCenterLoad();
            ItemsLoad();
            LoadSalesDetails();
            LoadCurrentStock();
            TimeLoad();
        }

        /// <summary>
        /// Hours 0 to 9 are added as zero-padded strings and 10 and up as integers, so every entry
        /// shows two digits in the combo text that the report button reads.
        /// </summary>
        public void TimeLoad()
        {
            cmbFromHour.Items.Clear();
            for (int i = 0; i < 24; i++)
            {
                if (i < 10)
                {
                    cmbFromHour.Items.Add("0" + i);
                }
                else
                {
                    cmbFromHour.Items.Add(i);
                }
            }
            // The defaults give a full-day range, 00:00 on the from side and 23:59 on the to side,
            // by index position.
            cmbFromHour.SelectedIndex = 0;
            cmbToHour.Items.Clear();
            for (int i = 0; i < 24; i++)
            {
                if (i < 10)
                {
                    cmbToHour.Items.Add("0" + i);
                }
                else
                {
                    cmbToHour.Items.Add(i);
                }
            }
            cmbToHour.SelectedIndex = 23;
            cmbToMinute.Items.Clear();
            for (int i = 0; i < 60; i++)
            {
                if (i < 10)
                {
                    cmbToMinute.Items.Add("0" + i);
                }
                else
                {
                    cmbToMinute.Items.Add(i);
                }
            }
            cmbToMinute.SelectedIndex = 59;
            cmbFromMinute.Items.Clear();
            for (int i = 0; i < 60; i++)
            {
                if (i < 10)
                {
                    cmbFromMinute.Items.Add("0" + i);
                }
                else
                {
                    cmbFromMinute.Items.Add(i);
                }
            }
            cmbFromMinute.SelectedIndex = 0;
        }

        /// <summary>
        /// Sets the shared currency-format flag from the application settings table; if no row is
        /// found the flag keeps its current value.
        /// </summary>
        public void getSettings()
        {
            string strSetting = "SELECT [KeyValue] FROM [tblApplicationSettings] WHERE [KeyName]='";
            string strKeyName = "";
            string strKeyValue = "";

            Class.clsRestaurant Obj = new Class.clsRestaurant();
            DataSet ds = new DataSet();
            strKeyName = "MeddleEastCurrencyFormat";
            ds = Obj.ExecuteSelectQuery(strSetting + strKeyName + "'");
            strKeyValue = "";
            // If several rows match, the last one read wins.
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                strKeyValue = r["KeyValue"].ToString();
            }
            if (strKeyValue != "")
            {
                // Convert.ToBoolean accepts "True" or "False" in any case and throws
                // FormatException for any other non-empty text.
                Class.clsMain.MeddleEastCurrencyFormat = Convert.ToBoolean(strKeyValue);
            }
        }
        /// <summary>
        /// Combo entry pairing an id with a display name; ToString returns the name so the ComboBox
        /// shows it, and the id is recovered by casting SelectedItem.
        /// </summary>
        public struct CostCenter
        {
            public int CostCenterId;
            public string CostCenterName;
            public CostCenter(int _CostCenterId, string _CostCenterName)
            {
                CostCenterId = _CostCenterId;
                CostCenterName = _CostCenterName;
            }
            public override string ToString()
            {
                return CostCenterName;
            }
        }
        public void CostCenterLoad()
        {
            DataSet ds = new DataSet();
            ds = obj.ExecuteSelectQuery("SELECT [CostCenterId],[CostCenter] FROM [tblCostCenter] WHERE [Active]='True'");
            // Placeholder with id 0 always sits at index 0.
            cmbCostCenter.Items.Add(new CostCenter(0, "-- COSTCENTER --"));
            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow r in ds.Tables[0].Rows)
                {
                    cmbCostCenter.Items.Add(new CostCenter(Convert.ToInt32(r["CostCenterId"]), r["CostCenter"].ToString()));
                }
            }
            // Selects the first real cost center when one exists: with three active centers there
            // are four entries and index 1 is chosen; with none, the placeholder stays.
            // dgv_CellClick filters balances by this combo's displayed name.
            cmbCostCenter.SelectedIndex = cmbCostCenter.Items.Count > 1 ? 1 : 0;
        }

        /// <summary>
        /// Same pattern as CostCenter; an id of 0 is read by btnGenerateReport_Click as "no item
        /// filter".
        /// </summary>
        public struct Item
        {
            public int ItemId;
            public string ItemName;
            public Item(int _ItemId, string _ItemName)
            {
                ItemId = _ItemId;
                ItemName = _ItemName;
            }
            public override string ToString()
            {
                return ItemName;
            }
        }

        public void ItemsLoad()
        {
            DataSet ds = new DataSet();
            ds = obj.ExecuteSelectQuery("SELECT [ItemId],[ItemName] FROM [tblItem] WHERE [Active]='True' ORDER BY [ItemName]");
            cmbItem.Items.Add(new Item(0, "-- ITEM --"));
            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow r in ds.Tables[0].Rows)
                {
                    cmbItem.Items.Add(new Item(Convert.ToInt32(r["ItemId"]), r["ItemName"].ToString()));
                }
            }
            // The placeholder stays selected, so a report with no choice covers every pack.
            cmbItem.SelectedIndex = 0;
        }

        /// <summary>
        /// For each item in price list 1, sums QtyIn and QtyOut from tblStock between the two
        /// pickers' displayed short-date texts and shows in dgvCurrentStock one row per item that
        /// has stock rows, plus a totals row. At load time the pickers still hold their default
        /// values.
        /// </summary>
        public void LoadCurrentStock()
        {
            DataSet ds = new DataSet();
            DataSet dstmp = new DataSet();
            DataSet dsh = new DataSet();

            this.Text = Title;
            ds = obj.ExecuteSelectQuery("Select ItemId,ItemName from tblItem Where PriceListId='1'");
            string _strQuery;
            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow r in ds.Tables[0].Rows)
                {
                    // Empties the grid before it is rebuilt from the merged results below.
                    dgvCurrentStock.Rows.Clear();
                    dgvCurrentStock.Columns.Clear();
                    _strQuery = "select ItemName,sum([tblStock].[QtyIn]) as [QtyIn],sum([tblStock].[QtyOut]) as [QtyOut],sum([tblStock].[QtyIn])-sum([tblStock].[QtyOut]) AS BalanceStock from tblStock where ItemId='" + r["ItemId"].ToString() + "' AND TrDate Between '" + dtpFrom.Text + "' AND '" + dtpTo.Text + "' GROUP BY ItemName";
                    dstmp = obj.ExecuteSelectQuery(_strQuery);
                    // Each item's grouped result is merged into the local dsh, where the per-item
                    // rows are gathered.
                    dsh.Merge(dstmp);
                }
            }
            if (dsh.Tables.Count > 0 && dsh.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < dsh.Tables[0].Columns.Count; i++)
                {
                    dgvCurrentStock.Columns.Add(dsh.Tables[0].Columns[i].ColumnName, dsh.Tables[0].Columns[i].ColumnName);
                    dgvCurrentStock.Columns[i].ReadOnly = true;
                    // Grid columns take the source column names, which lets the totals step
                    // address cells by name.
                    if (dsh.Tables[0].Columns[i].DataType.ToString() == "System.Decimal")
                    {
                        dgvCurrentStock.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                }
                for (int i = 0; i < dsh.Tables[0].Rows.Count; i++)
                {
                    dgvCurrentStock.Rows.Add();
                    for (int j = 0; j < dsh.Tables[0].Columns.Count; j++)
                    {
                        if (dsh.Tables[0].Columns[j].DataType.ToString() == "System.DateTime")
                        {
                            dgvCurrentStock.Rows[i].Cells[j].Value = Convert.ToDateTime(dsh.Tables[0].Rows[i][j]).ToString("dd-MMM-yyyy");
                        }
                        else if (dsh.Tables[0].Columns[j].DataType.ToString() == "System.Decimal")
                        {
                            if (Restaurant.Class.clsMain.MeddleEastCurrencyFormat)
                            {
                                // Values are rounded to two places before formatting, so the
                                // three-decimal form always ends in zero: 12.3456 becomes 12.35
                                // and shows as "12.350".
                                dgvCurrentStock.Rows[i].Cells[j].Value = Math.Round(Convert.ToDecimal(dsh.Tables[0].Rows[i][j]), 2).ToString("0.000");
                            }
                            else
                            {
                                dgvCurrentStock.Rows[i].Cells[j].Value = Math.Round(Convert.ToDecimal(dsh.Tables[0].Rows[i][j]), 2).ToString("0.00");
                            }
                            dgvCurrentStock.Rows[i].Cells[j].Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                        }
                        else
                        {
                            dgvCurrentStock.Rows[i].Cells[j].Value = dsh.Tables[0].Rows[i][j].ToString();
                        }
                    }
                }
            }
            if (dsh.Tables.Count > 0 && dsh.Tables[0].Rows.Count > 0)
            {
                // A one-pixel divider under the last data row separates the totals row that is
                // added next.
                dgvCurrentStock.Rows[dgvCurrentStock.Rows.Count - 1].DividerHeight = 1;
                dgvCurrentStock.Rows.Add();
                for (int j = 0; j < dsh.Tables[0].Columns.Count; j++)
                {
                    if (dsh.Tables[0].Columns[j].DataType.ToString() == "System.Decimal")
                    {
                        string colname = dsh.Tables[0].Columns[j].ColumnName;
                        double sum = 0;
                        for (int i = 0; i < dsh.Tables[0].Rows.Count; i++)
                        {
                            // The running total is read back from the totals cell each time; an
                            // empty cell converts to 0. With values 2.5 and 4 the cell goes "2.50"
                            // then "6.50", so each step starts from the formatted text, not the
                            // unrounded sum.
                            sum = Convert.ToDouble(dgvCurrentStock.Rows[dgvCurrentStock.Rows.Count - 1].Cells[colname].Value) + Convert.ToDouble(dsh.Tables[0].Rows[i][colname]);
                            if (Restaurant.Class.clsMain.MeddleEastCurrencyFormat)
                            {
                                dgvCurrentStock.Rows[dgvCurrentStock.Rows.Count - 1].Cells[colname].Value = sum.ToString("0.000");
                            }
                            else
                            {
                                dgvCurrentStock.Rows[dgvCurrentStock.Rows.Count - 1].Cells[colname].Value = sum.ToString("0.00");
                            }
                            dgvCurrentStock.Rows[dgvCurrentStock.Rows.Count - 1].Cells[colname].Style.Font = new Font("Microsoft Sans serif", 9, FontStyle.Bold);
                            dgvCurrentStock.Rows[dgvCurrentStock.Rows.Count - 1].Cells[colname].Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                        }
                    }
                    else
                    {
                        // Non-decimal columns get a dash in the totals row.
                        dgvCurrentStock.Rows[dgvCurrentStock.Rows.Count - 1].Cells[j].Value = "-";
                    }
                }
            }
        }

        /// <summary>
        /// Runs the query passed to LoadWindow and builds dgv's columns from the result, so dgv has
        /// to start with no columns for the indexes used below to line up. Formatting and the
        /// totals row follow the same rules as LoadCurrentStock.
        /// </summary>
        public void LoadSalesDetails()
        {
            Restaurant.Class.clsRestaurant obj = new Class.clsRestaurant();
            DataSet ds = new DataSet();
            ds = obj.ExecuteSelectQuery(strQuery);

            for (int i = 0; i < ds.Tables[0].Columns.Count; i++)
            {
                dgv.Columns.Add(ds.Tables[0].Columns[i].ColumnName, ds.Tables[0].Columns[i].ColumnName);
                dgv.Columns[i].ReadOnly = true;
                if (ds.Tables[0].Columns[i].DataType.ToString() == "System.Decimal")
                {
                    dgv.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
            }
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                dgv.Rows.Add();
                for (int j = 0; j < ds.Tables[0].Columns.Count; j++)
                {
                    if (ds.Tables[0].Columns[j].DataType.ToString() == "System.DateTime")
                    {
                        dgv.Rows[i].Cells[j].Value = Convert.ToDateTime(ds.Tables[0].Rows[i][j]).ToString("dd-MMM-yyyy");
                    }
                    else if (ds.Tables[0].Columns[j].DataType.ToString() == "System.Decimal")
                    {
                        if (Restaurant.Class.clsMain.MeddleEastCurrencyFormat)
                        {
                            dgv.Rows[i].Cells[j].Value = Math.Round(Convert.ToDecimal(ds.Tables[0].Rows[i][j]), 2).ToString("0.000");
                        }
                        else
                        {
                            dgv.Rows[i].Cells[j].Value = Math.Round(Convert.ToDecimal(ds.Tables[0].Rows[i][j]), 2).ToString("0.00");
                        }
                        dgv.Rows[i].Cells[j].Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                    else
                    {
                        dgv.Rows[i].Cells[j].Value = ds.Tables[0].Rows[i][j].ToString();
                    }
                }
            }
            // The window caption is the title passed to LoadWindow; LoadCurrentStock sets it
            // again.
            this.Text = Title;
            if (ds.Tables[0].Rows.Count > 0)
            {
                dgv.Rows[dgv.Rows.Count - 1].DividerHeight = 1;
                dgv.Rows.Add();
                for (int j = 0; j < ds.Tables[0].Columns.Count; j++)
                {
                    if (ds.Tables[0].Columns[j].DataType.ToString() == "System.Decimal")
                    {
                        string colname = ds.Tables[0].Columns[j].ColumnName;
                        double sum = 0;
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            sum = Convert.ToDouble(dgv.Rows[dgv.Rows.Count - 1].Cells[colname].Value) + Convert.ToDouble(ds.Tables[0].Rows[i][colname]);
                            if (Restaurant.Class.clsMain.MeddleEastCurrencyFormat)
                            {
                                dgv.Rows[dgv.Rows.Count - 1].Cells[colname].Value = sum.ToString("0.000");
                            }
                            else
                            {
                                dgv.Rows[dgv.Rows.Count - 1].Cells[colname].Value = sum.ToString("0.00");
                            }
                            dgv.Rows[dgv.Rows.Count - 1].Cells[colname].Style.Font = new Font("Microsoft Sans serif", 9, FontStyle.Bold);
                            dgv.Rows[dgv.Rows.Count - 1].Cells[colname].Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                        }
                    }
                    else
                    {
                        dgv.Rows[dgv.Rows.Count - 1].Cells[j].Value = "-";
                    }
                }
            }
        }

        /// <summary>
        /// Fills the consumed and balance raw material grids for the clicked finished item. Cell 0
        /// of the selected row is used as the packed item id and cell 2 as its quantity.
        /// </summary>
        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            string PackId = "";
            // Clicks on columns 0 to 3 of a data row qualify; RowIndex -1 is the header row.
            if ((e.ColumnIndex == 0 || e.ColumnIndex == 1 || e.ColumnIndex == 2 || e.ColumnIndex == 3) && (e.RowIndex != -1))
            {
                bool selected = false;
                int rownum = 0;

                // Find selected row
                for (rownum = 0; rownum < dgv.Rows.Count; rownum++)
                {
                    // dgv uses full-row selection, so the clicked row is selected; the first
                    // selected row from the top is taken.
                    if (dgv.Rows[rownum].Selected) { selected = true; break; }
                }
                if (selected)
                {
                    System.Data.DataSet dsx = new DataSet();
                    dsx = obj.ExecuteSelectQuery("SELECT [PackId] FROM [tblPack] WHERE [PackedItemId]='" + Convert.ToString(dgv.Rows[rownum].Cells[0].Value).Replace("'", "''") + "'");
                    // If several packs share the packed item id, the last PackId read is used; if
                    // none, PackId stays empty and the detail query returns no rows.
                    foreach (DataRow r in dsx.Tables[0].Rows)
                    {
                        PackId = r["PackId"].ToString();
                    }

                    System.Data.DataSet ds = new DataSet();
                    ds = obj.ExecuteSelectQuery("SELECT [PackingItemName],[Qty] FROM [tblPackDetail] WHERE [PackId]='" + PackId.Replace("'", "''") + "'");
                    dgvRawMaterials.Rows.Clear();
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        dgvRawMaterials.Rows.Add();
                        dgvRawMaterials.Rows[i].Cells[0].Value = ds.Tables[0].Rows[i]["PackingItemName"].ToString();
                        // Consumed amount is the finished quantity times the per-unit ingredient
                        // quantity: a quantity of "5.00" with a Qty of 0.2 gives 1.
                        dgvRawMaterials.Rows[i].Cells[1].Value = (Convert.ToDouble(dgv.Rows[rownum].Cells[2].Value) * Convert.ToDouble(ds.Tables[0].Rows[i]["Qty"])).ToString();
                    }

                    System.Data.DataSet dstmp = new DataSet();
                    System.Data.DataSet dsh = new DataSet();
                    dgvBalance.Rows.Clear();

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow r1 in ds.Tables[0].Rows)
                        {
                            string Itemname = r1["PackingItemName"].ToString();
                            // Balance is QtyIn minus QtyOut for the ingredient, limited to the
                            // cost center's displayed name and the pickers' date texts.
                            dstmp = obj.ExecuteSelectQuery("select ItemName,sum([tblStock].[QtyIn])-sum([tblStock].[QtyOut]) AS BalanceStock from tblStock where [CostCenter]='" + cmbCostCenter.Text.Replace("'", "''") + "' AND [ItemName]='" + Itemname.Replace("'", "''") + "' AND TrDate BETWEEN '" + dtpFrom.Text + "' AND '" + dtpTo.Text + "' GROUP BY ItemName");
                            dsh.Merge(dstmp);
                        }
                        // Balance rows are listed from the merged results; an ingredient with no
                        // stock rows in the range gets no row.
                        for (int i = 0; i < dsh.Tables[0].Rows.Count; i++)
                        {
                            dgvBalance.Rows.Add();
                            dgvBalance.Rows[i].Cells[0].Value = dsh.Tables[0].Rows[i]["ItemName"].ToString();
                            dgvBalance.Rows[i].Cells[1].Value = dsh.Tables[0].Rows[i]["BalanceStock"].ToString();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds a table of finished item, quantity issued, ingredient and ingredient total, and
        /// hands it to frmProductionwisecr, which is shown modally.
        /// </summary>
        private void btnGenerateReport_Click(object sender, EventArgs e)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            DateTime FromDt, ToDt;
            FromDt = dtpFrom.Value.Date;
            DataSet ds = new System.Data.DataSet();
            ToDt = dtpTo.Value.Date;
            string fromM = cmbFromMinute.Text;
            string toM = cmbToMinute.Text;
            string fromH = cmbFromHour.Text;
            string toH = cmbToHour.Text;
            // Takes the first 11 characters of the current culture's default date-time text, so
            // the string has to be at least that long, then appends the chosen hour and minute.
            // The stock query below filters on the pickers' date texts, so dtf and dtt reach only
            // the report title.
            dtf = FromDt.ToString().Substring(0, 11) + " " + fromH + ":" + fromM + ":00.000";
            dtt = ToDt.ToString().Substring(0, 11) + " " + toH + ":" + toM + ":00.000";

            string strcategoryid = "";
            string straddcat = "";
            DataSet ds2 = new DataSet();
            DataSet dsh = new DataSet();
            DataSet dstmp = new DataSet();

            DataTable dt = new DataTable("dtProductionList");
            dt.Columns.Add(new DataColumn("ItemName", typeof(string)));
            dt.Columns.Add(new DataColumn("QtyOut", typeof(string)));
            dt.Columns.Add(new DataColumn("Ingradient", typeof(string)));
            dt.Columns.Add(new DataColumn("IngradientTotal", typeof(string)));


            // strcategoryid is always empty here, so the selected item's id is always used.
            if (strcategoryid == "")
            {
                strcategoryid = ((Item)cmbItem.SelectedItem).ItemId.ToString();
            }
            // Id 0 is the placeholder entry, so no WHERE clause is added and every pack is listed.
            if (strcategoryid == "0")
            {
                straddcat = "";
            }
            else
            {
                straddcat = " WHERE [PackedItemId]='" + ((Item)cmbItem.SelectedItem).ItemId.ToString() + "'";
            }
            // One row is returned per pack-detail line, so a pack with three ingredients appears
            // three times.
            ds2 = obj.ExecuteSelectQuery("select A.PackId,A.PackedItemName,B.PackingItemName, B.Qty  from tblPack A inner join tblPackDetail B on A.PackId=B.PackId" + straddcat);
            foreach (DataRow r in ds2.Tables[0].Rows)
            {
                // Sums QtyOut for the pack's finished item name within the date range; the results
                // are gathered in dstmp through Merge.
                ds = obj.ExecuteSelectQuery("select ItemName,sum(QtyOut) as QtyOut from tblStock where TrDate Between '" + dtpFrom.Text + "' AND '" + dtpTo.Text + "' AND ItemName='" + r["PackedItemName"].ToString().Replace("'", "''") + "' GROUP BY ItemName");
                dstmp.Merge(ds);
            }
            // When nothing was merged, an empty table is added so the loop below finds Tables[0]
            // and simply does nothing, and the report gets an empty table.
            if (dstmp.Tables.Count == 0) dstmp.Tables.Add();
            string PackingItemName="";
            string Qty="";
            foreach (DataRow r2 in dstmp.Tables[0].Rows)
            {
                DataRow dataRow = dt.NewRow();
                dataRow["ItemName"] = r2["ItemName"].ToString();
                dataRow["QtyOut"] = r2["QtyOut"].ToString();
                // The last matching pack-detail row wins, so each output row carries one
                // ingredient. PackingItemName and Qty are declared outside the outer loop, so a
                // row with no match keeps the values from the row before it.
                foreach (DataRow r3 in ds2.Tables[0].Rows)
                {
                    if (r3["PackedItemName"].ToString() == r2["ItemName"].ToString())
                    {
                        PackingItemName = r3["PackingItemName"].ToString();
                        Qty = r3["Qty"].ToString();

                    }
                }
                dataRow["Ingradient"] = PackingItemName;
                // The ingredient total is the ingredient Qty times the issued quantity: 0.25 × 12
                // gives "3.00".
                dataRow["IngradientTotal"] = (Convert.ToDouble(Qty) * Convert.ToDouble(r2["QtyOut"].ToString())).ToString("0.00");
                dt.Rows.Add(dataRow);
            }
            dsh.Tables.Add(dt);

            frmProductionwisecr f2 = new frmProductionwisecr();
            // The report receives the dataset, a title built from dtf and dtt, and the item
            // combo's text, which is the placeholder text when no item is chosen.
            f2.LoadWindow(dsh, "Sales Report From [" + dtf + "] To [" + dtt + "]", cmbItem.Text);
            f2.ShowDialog();
        }
    }
}
