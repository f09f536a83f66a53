/*
 * Builds a two-tab tax split-up report of sales and purchases, with one grid row per document and
 * one group of rate, taxable amount and tax columns for every distinct tax rate found in the
 * detail tables. LoadWindow must run before the form loads, because the Load handler executes the
 * sales and purchase queries it stores. The Load handler reads the currency-format setting into
 * clsMain first, so both grid builders pick the matching 2- or 3-decimal format. Each builder
 * queries per document and per rate, merges the results, pivots them into a DataTable, then copies
 * that table into its grid and adds a bold totals row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Restaurant.Class;

namespace Restaurant
{
    public partial class frmTaxSplitupReport : Form
    {
        /// <summary>
        /// Shared query helper, used by both report builders for every lookup they run.
        /// </summary>
        clsRestaurant obj = new clsRestaurant();
        string strQuery = "";
        string Title = "";
        string DayendType = "";
        string strQuerySales = "";
        string strQueryPurchase = "";
        bool direct = false;
        public frmTaxSplitupReport()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Stores the caller's queries and title. It must be called before Show, because the Load
        /// handler runs strQuerySales and strQueryPurchase. The sales query must return a SalesId
        /// column and the purchase query a PurchaseId column, since the builders read those per
        /// row.
        /// </summary>
        public void LoadWindow(string _strQuery, string _Title, string _DayendType, string _strQueryPurchase)
        {
            strQuery = _strQuery;
            Title = _Title;
            DayendType = _DayendType;
            strQuerySales = strQuery;
            strQueryPurchase = _strQueryPurchase;
        }
        /// <summary>
        /// The settings read comes first because both builders branch on
        /// clsMain.MeddleEastCurrencyFormat for every number they format. Each builder catches its
        /// own exceptions, so a failure in sales still lets the purchase tab load.
        /// </summary>
        private void frmTaxSplitupReport_Load(object sender, EventArgs e)
        {
            getSettings();
            TaxSaleReportLoad();
            TaxPurchaseReportLoad();
        }
        /// <summary>
        /// Looks up one application setting and copies it into the static clsMain flag. When the
        /// key is missing or its value is empty, the flag keeps whatever value it already had.
        /// </summary>
        public void getSettings()
        {
            string selectQuery = "SELECT [KeyValue] FROM [tblApplicationSettings] WHERE [KeyName]='";
            string strKeyName = "";
            string strKeyValue = "";
            clsRestaurant objSettings = new clsRestaurant();
            DataSet ds = new DataSet();
            strKeyName = "MeddleEastCurrencyFormat";
            ds = objSettings.ExecuteSelectQuery(selectQuery + strKeyName + "'");
            strKeyValue = "";
            // If several rows match the key, the last one read wins.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                strKeyValue = dr["KeyValue"].ToString();
            }
            // Convert.ToBoolean accepts only "True" or "False" in any letter case. Any other text
            // throws here, outside a try block.
            if (strKeyValue != "")
            {
                clsMain.MeddleEastCurrencyFormat = Convert.ToBoolean(strKeyValue);
            }
        }
        /// <summary>
        /// Fills the Sales grid. Every sale yields one merged result row per distinct tax rate, and
        /// the pivot loop below turns those rows into one grid row per sale.
        /// </summary>
        public void TaxSaleReportLoad()
        {
            try
            {
                // Only rows are cleared. Columns are added further down without clearing, so the
                // grid is expected to start with no columns.
                dgv.Rows.Clear();
                DataSet dsTaxAmt = new DataSet();
                DataSet dsrpt = new DataSet();
                DataSet tsrpt = new DataSet();
                DataSet PosDetail = new DataSet();
                DataSet dsPOS = new DataSet();
                dsTaxAmt.Clear();
                dsrpt.Clear();
                tsrpt.Clear();
                PosDetail.Clear();
                string strQuery1 = "";
                string strQuery2 = "";
                // The rate list covers every rate in tblSalesDetail, not only the sales returned
                // by the report query, so each sale gets a column group even for rates it never
                // used.
                strQuery1 = "select distinct TaxPer AS TaxPer from tblSalesDetail";
                PosDetail = obj.ExecuteSelectQuery(strQuery1);

                // With no matching sales the method returns before setting the form title or
                // building any grid columns.
                dsrpt = obj.ExecuteSelectQuery(strQuerySales);
                if (dsrpt.Tables[0].Rows.Count == 0)
                {
                    return;
                }
                foreach (DataRow drReport in dsrpt.Tables[0].Rows)
                {
                    // This result goes into tsrpt, and nothing later in the method reads it.
                    strQuery1 = "select TaxPer AS TaxPer from tblSalesDetail Where SalesId=" + drReport["SalesId"].ToString() + "";
                    tsrpt = obj.ExecuteSelectQuery(strQuery1);
                    foreach (DataRow drPostax in PosDetail.Tables[0].Rows)
                    {
                        // For a sale with no lines at this rate, the query returns a placeholder
                        // row with the rate and zero amounts. Otherwise it returns summed Amount
                        // and TaxAmount for that rate, plus CompoundSale as the sum of NetAmount
                        // over the sale's lines with CompoundItem=1. Either way, each sale yields
                        // one row per rate, in the rate list's order.
                        strQuery2 = "if not exists( select A.SalesNo as SalesNo,B.TaxPer AS TaxPer,sum(B.GrossAmount)as NetAmount,sum(B.TaxAmount)as TaxAmount From tblSales A inner join tblSalesDetail B on A.SalesId=B.SalesId Where A.SalesId=" + drReport["SalesId"].ToString() + " AND B.TaxPer=" + drPostax["TaxPer"].ToString() + " GROUP BY A.SalesNo,B.TaxPer)select SalesNo,0.00 as CompoundSale," + drPostax["TaxPer"] + " AS TaxPer,0.00 as NetAmount,0.00 as TaxAmount from tblSales where SalesId=" + drReport["SalesId"].ToString() + " else(select A.SalesNo as SalesNo,CompoundSale= (select sum(NetAmount) from tblSalesDetail where CompoundItem=1 AND SalesId=" + drReport["SalesId"].ToString() + "),B.TaxPer AS TaxPer,sum(B.Amount)as NetAmount,sum(B.TaxAmount)as TaxAmount From tblSales A inner join tblSalesDetail B on A.SalesId=B.SalesId Where A.SalesId=" + drReport["SalesId"].ToString() + " AND B.TaxPer=" + drPostax["TaxPer"].ToString() + " GROUP BY A.SalesNo,B.TaxPer)";
                        dsPOS = obj.ExecuteSelectQuery(strQuery2);
                        // CompoundSale comes back NULL when the sale has no compound lines, and
                        // that NULL becomes an empty string through ToString. It is replaced with
                        // zero so the decimal column and the totals can parse it. Rows[0] throws
                        // into the catch if the SalesId has no tblSales row.
                        if (dsPOS.Tables[0].Rows[0]["CompoundSale"].ToString() == "")
                        {
                            if (clsMain.MeddleEastCurrencyFormat)
                            {
                                dsPOS.Tables[0].Rows[0]["CompoundSale"] ="0.000";
                            }
                            else
                            {
                                dsPOS.Tables[0].Rows[0]["CompoundSale"] = "0.00";
                            }
                        }
                        // Merge gathers every per-rate result into dsTaxAmt in query order. The
                        // pivot below depends on that order: one sale's rows are consecutive, and
                        // their rates follow the rate list.
                        dsTaxAmt.Merge(dsPOS);
                    }
                }
                // SalesNo holds the sale currently being filled. Its starting value "0" stands for
                // no current sale, so the first merged row normally opens a new pivot row. q is
                // the index of the rate being written, within the rate list.
                string SalesNo = "0";
                string SalesNoTemp = "";
                int q = 0;
                string per = "";
                DataSet Newds = new DataSet();
                DataTable table = new DataTable();
                DataRow row = table.NewRow();
                // Pivot schema: SalesNo and CompoundSale, then three columns per rate, named by
                // appending the rate's text. For example, rate 5.00 gives TaxPer5.00,
                // TaxableAmount5.00 and TaxAmount5.00.
                table.Columns.Add(new DataColumn("SalesNo", typeof(string)));
                table.Columns.Add(new DataColumn("CompoundSale", typeof(decimal)));
                if (PosDetail.Tables[0].Rows.Count > 0)
                {
                    for (int k = 0; k < PosDetail.Tables[0].Rows.Count; k++)
                    {
                        table.Columns.Add(new DataColumn("TaxPer" + PosDetail.Tables[0].Rows[k]["TaxPer"], typeof(string)));
                        table.Columns.Add(new DataColumn("TaxableAmount" + PosDetail.Tables[0].Rows[k]["TaxPer"], typeof(decimal)));
                        table.Columns.Add(new DataColumn("TaxAmount" + PosDetail.Tables[0].Rows[k]["TaxPer"], typeof(decimal)));
                    }
                }
                per = "";
                // When no tax rates exist, nothing is merged, so dsTaxAmt has no table and the
                // Tables[0] access below throws into the catch.
                if (dsTaxAmt != null)
                {
                    for (int j = 0; j < dsTaxAmt.Tables[0].Rows.Count; j++)
                    {
                        // A repeated SalesNo means the next rate for the same sale. q moves to the
                        // next rate-list entry, and the values go into that rate's columns of the
                        // row already started. Strings written to decimal columns are converted by
                        // the DataTable.
                        if (SalesNo == dsTaxAmt.Tables[0].Rows[j]["SalesNo"].ToString())
                        {
                            per = PosDetail.Tables[0].Rows[q]["TaxPer"].ToString();
                            q = q + 1;
                            if (clsMain.MeddleEastCurrencyFormat)
                            {
                                row["TaxPer" + PosDetail.Tables[0].Rows[q]["TaxPer"]] = Convert.ToDouble(dsTaxAmt.Tables[0].Rows[j]["TaxPer"]).ToString("0.000");
                                row["TaxableAmount" + PosDetail.Tables[0].Rows[q]["TaxPer"]] = Convert.ToDouble(dsTaxAmt.Tables[0].Rows[j]["NetAmount"]).ToString("0.000");
                                row["TaxAmount" + PosDetail.Tables[0].Rows[q]["TaxPer"]] = Convert.ToDouble(dsTaxAmt.Tables[0].Rows[j]["TaxAmount"]).ToString("0.000");
                            }
                            else
                            {
                                row["TaxPer" + PosDetail.Tables[0].Rows[q]["TaxPer"]] = Convert.ToDouble(dsTaxAmt.Tables[0].Rows[j]["TaxPer"]).ToString("0.00");
                                row["TaxableAmount" + PosDetail.Tables[0].Rows[q]["TaxPer"]] = Convert.ToDouble(dsTaxAmt.Tables[0].Rows[j]["NetAmount"]).ToString("0.00");
                                row["TaxAmount" + PosDetail.Tables[0].Rows[q]["TaxPer"]] = Convert.ToDouble(dsTaxAmt.Tables[0].Rows[j]["TaxAmount"]).ToString("0.00");
                            }
                        }
                        else
                        {
                            // A new SalesNo starts a fresh row and resets q to 0. The row's first
                            // rate group and CompoundSale are filled from this first merged row of
                            // the sale.
                            per = "";
                            q = 0;
                            row = table.NewRow();
                            row["SalesNo"] = dsTaxAmt.Tables[0].Rows[j]["SalesNo"].ToString();
                            row["CompoundSale"] = dsTaxAmt.Tables[0].Rows[j]["CompoundSale"].ToString();
                            if (clsMain.MeddleEastCurrencyFormat)
                            {
                                row["TaxPer" + PosDetail.Tables[0].Rows[q]["TaxPer"]] = Convert.ToDouble(dsTaxAmt.Tables[0].Rows[j]["TaxPer"]).ToString("0.000");
                                row["TaxableAmount" + PosDetail.Tables[0].Rows[q]["TaxPer"]] = Convert.ToDouble(dsTaxAmt.Tables[0].Rows[j]["NetAmount"]).ToString("0.000");
                                row["TaxAmount" + PosDetail.Tables[0].Rows[q]["TaxPer"]] = Convert.ToDouble(dsTaxAmt.Tables[0].Rows[j]["TaxAmount"]).ToString("0.000");
                            }
                            else
                            {
                                row["TaxPer" + PosDetail.Tables[0].Rows[q]["TaxPer"]] = Convert.ToDouble(dsTaxAmt.Tables[0].Rows[j]["TaxPer"]).ToString("0.00");
                                row["TaxableAmount" + PosDetail.Tables[0].Rows[q]["TaxPer"]] = Convert.ToDouble(dsTaxAmt.Tables[0].Rows[j]["NetAmount"]).ToString("0.00");
                                row["TaxAmount" + PosDetail.Tables[0].Rows[q]["TaxPer"]] = Convert.ToDouble(dsTaxAmt.Tables[0].Rows[j]["TaxAmount"]).ToString("0.00");
                            }
                        }
                        // SalesNoTemp keeps the previous sale number, so the check below can
                        // detect the row that starts a new sale.
                        if (SalesNo != "")
                        {
                            SalesNoTemp = SalesNo;
                        }
                        SalesNo = dsTaxAmt.Tables[0].Rows[j]["SalesNo"].ToString();
                        // The row is added to the table as soon as its sale starts. Later rates
                        // for the same sale then fill it in place, because the table holds that
                        // same DataRow. Example: rows A/5, A/12, B/5 add A's row at A/5 and B's
                        // row at B/5.
                        if (SalesNo != SalesNoTemp && SalesNoTemp != "")
                        {
                            table.Rows.Add(row);
                        }
                    }

                    // The pivot table replaces the merged data, so all grid code below reads the
                    // pivot shape.
                    Newds.Tables.Add(table);
                    dsTaxAmt = Newds;
                    // Each grid column takes the table column name both as its name and as its
                    // header. The totals code later relies on this when it looks cells up by
                    // column name.
                    for (int i = 0; i < dsTaxAmt.Tables[0].Columns.Count; i++)
                    {
                        dgv.Columns.Add(dsTaxAmt.Tables[0].Columns[i].ColumnName, dsTaxAmt.Tables[0].Columns[i].ColumnName);
                        dgv.Columns[i].ReadOnly = true;
                        if (dsTaxAmt.Tables[0].Columns[i].DataType.ToString() == "System.Decimal")
                        {
                            dgv.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                        }
                    }
                    // Copies each pivot row into a new grid row cell by cell. The pivot builds
                    // only string and decimal columns, so the DateTime branch does not apply to
                    // it.
                    for (int i = 0; i <= dsTaxAmt.Tables[0].Rows.Count - 1; i++)
                    {
                        dgv.Rows.Add();
                        for (int j = 0; j < dsTaxAmt.Tables[0].Columns.Count; j++)
                        {
                            if (dsTaxAmt.Tables[0].Columns[j].DataType.ToString() == "System.DateTime")
                            {
                                dgv.Rows[i].Cells[j].Value = Convert.ToDateTime(dsTaxAmt.Tables[0].Rows[i][j]).ToString("dd-MMM-yyyy");
                            }
                            else if (dsTaxAmt.Tables[0].Columns[j].DataType.ToString() == "System.Decimal")
                            {
                                if (clsMain.MeddleEastCurrencyFormat)
                                {
                                    // Decimals are rounded to 2 places before formatting. In the
                                    // 3-decimal format the last digit is therefore always 0: for
                                    // example, 12.345 becomes 12.35 and shows as "12.350".
                                    dgv.Rows[i].Cells[j].Value = Math.Round(Convert.ToDecimal(dsTaxAmt.Tables[0].Rows[i][j]), 2).ToString("0.000");
                                }
                                else
                                {
                                    dgv.Rows[i].Cells[j].Value = Math.Round(Convert.ToDecimal(dsTaxAmt.Tables[0].Rows[i][j]), 2).ToString("0.00");
                                }
                                dgv.Rows[i].Cells[j].Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                            }
                            else
                            {
                                dgv.Rows[i].Cells[j].Value = dsTaxAmt.Tables[0].Rows[i][j].ToString();
                            }
                        }
                    }
                    // The title is set only when at least one sale was found, because the early
                    // return above skips this line.
                    this.Text = Title;
                    if (dsTaxAmt.Tables[0].Rows.Count > 0)
                    {
                        // A 1-pixel divider marks off the last data row, and then an extra row is
                        // added for totals.
                        dgv.Rows[dgv.Rows.Count - 1].DividerHeight = 1;
                        dgv.Rows.Add();
                        for (int i = 0; i < dsTaxAmt.Tables[0].Columns.Count; i++)
                        {
                            if (dsTaxAmt.Tables[0].Columns[i].DataType.ToString() == "System.Decimal")
                            {
                                string cName = dsTaxAmt.Tables[0].Columns[i].ColumnName;
                                double total = 0;
                                for (int j = 0; j < dsTaxAmt.Tables[0].Rows.Count; j++)
                                {
                                    total = Convert.ToDouble(dgv.Rows[dgv.Rows.Count - 1].Cells[cName].Value) + Convert.ToDouble(dsTaxAmt.Tables[0].Rows[j][cName]);
                                    if (clsMain.MeddleEastCurrencyFormat)
                                    {
                                        dgv.Rows[dgv.Rows.Count - 1].Cells[cName].Value = total.ToString("0.000");
                                    }
                                    else
                                    {
                                        dgv.Rows[dgv.Rows.Count - 1].Cells[cName].Value = total.ToString("0.00");
                                    }
                                    dgv.Rows[dgv.Rows.Count - 1].Cells[cName].Style.Font = new Font("Microsoft Sans serif", 9, FontStyle.Bold);
                                    dgv.Rows[dgv.Rows.Count - 1].Cells[cName].Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                                }
                            }
                            else
                            {
                                // Non-decimal columns, which include SalesNo and every TaxPer
                                // column since those are strings, show "-" in the totals row.
                                dgv.Rows[dgv.Rows.Count - 1].Cells[i].Value = "-";
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a query error or a missing table or row, ends the sales
                // build with only a message box. Grid rows added before the error stay visible.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Purchase counterpart of the sales builder, using tblPurchase and tblPurchaseDetail keyed
        /// by PurchaseId and PurchaseNo. It sums NetAmount rather than Amount and has no
        /// CompoundSale column. The same pivot, copy and totals steps follow.
        /// </summary>
        public void TaxPurchaseReportLoad()
        {
            try
            {
                dgvPurchase.Rows.Clear();
                DataSet dsTaxAmt = new DataSet();
                DataSet dsrpt = new DataSet();
                DataSet tsrpt = new DataSet();
                DataSet PosDetail = new DataSet();
                DataSet dsPOS = new DataSet();
                dsTaxAmt.Clear();
                dsrpt.Clear();
                tsrpt.Clear();
                PosDetail.Clear();
                string strQuery1 = "";
                string strQuery2 = "";
                // Rates come from all purchase detail rows, so every purchase gets a column group
                // for each rate in the table.
                strQuery1 = "select distinct TaxPer AS TaxPer from tblPurchaseDetail";
                PosDetail = obj.ExecuteSelectQuery(strQuery1);

                // An empty purchase result returns early, which leaves the purchase grid without
                // columns.
                dsrpt = obj.ExecuteSelectQuery(strQueryPurchase);
                if (dsrpt.Tables[0].Rows.Count == 0)
                {
                    return;
                }
                foreach (DataRow drReport in dsrpt.Tables[0].Rows)
                {
                    strQuery1 = "select TaxPer AS TaxPer from tblPurchaseDetail Where PurchaseId=" + drReport["PurchaseId"].ToString() + "";
                    tsrpt = obj.ExecuteSelectQuery(strQuery1);
                    foreach (DataRow drPostax in PosDetail.Tables[0].Rows)
                    {
                        // Each purchase yields exactly one row per rate. It is either a zero
                        // placeholder carrying the rate, when the purchase has no lines at it, or
                        // the summed NetAmount and TaxAmount for that rate.
                        strQuery2 = "if not exists( select A.PurchaseNo,B.TaxPer,sum(B.NetAmount)as NetAmount,sum(B.TaxAmount)as TaxAmount From tblPurchase A inner join tblPurchaseDetail B on A.PurchaseId=B.PurchaseId Where A.PurchaseId=" + drReport["PurchaseId"].ToString() + " AND B.TaxPer=" + drPostax["TaxPer"].ToString() + " GROUP BY A.PurchaseNo,B.TaxPer)select PurchaseNo," + drPostax["TaxPer"] + " AS TaxPer,0.00 as NetAmount,0.00 as TaxAmount  From tblPurchase Where PurchaseId=" + drReport["PurchaseId"].ToString() + " else(select A.PurchaseNo,B.TaxPer,sum(B.NetAmount)as NetAmount,sum(B.TaxAmount)as TaxAmount From tblPurchase A inner join tblPurchaseDetail B on A.PurchaseId=B.PurchaseId Where A.PurchaseId=" + drReport["PurchaseId"].ToString() + " AND B.TaxPer=" + drPostax["TaxPer"].ToString() + " GROUP BY A.PurchaseNo,B.TaxPer)";
                        dsPOS = obj.ExecuteSelectQuery(strQuery2);
                        // The pivot below depends on this merge order, with one purchase's rows
                        // consecutive and in rate-list order.
                        dsTaxAmt.Merge(dsPOS);
                    }
                }
                string SalesNo = "0";
                string SalesNoTemp = "";
                int q = 0;
                string per = "";
                DataSet Newds = new DataSet();
                DataTable table = new DataTable();
                DataRow row = table.NewRow();
                table.Rows.Clear();
                // PurchaseNo is the only leading column; after it come TaxPer, TaxableAmount and
                // TaxAmount for each rate.
                table.Columns.Add(new DataColumn("PurchaseNo", typeof(string)));
                if (PosDetail.Tables[0].Rows.Count > 0)
                {
                    for (int k = 0; k < PosDetail.Tables[0].Rows.Count; k++)
                    {
                        table.Columns.Add(new DataColumn("TaxPer" + PosDetail.Tables[0].Rows[k]["TaxPer"], typeof(string)));
                        table.Columns.Add(new DataColumn("TaxableAmount" + PosDetail.Tables[0].Rows[k]["TaxPer"], typeof(decimal)));
                        table.Columns.Add(new DataColumn("TaxAmount" + PosDetail.Tables[0].Rows[k]["TaxPer"], typeof(decimal)));
                    }
                }
                per = "";
                // Only this path replaces dsTaxAmt with the pivot table. When no rows were merged,
                // the later checks see the empty merged table and skip the grid.
                if (dsTaxAmt.Tables[0].Rows.Count > 0)
                {
                    for (int j = 0; j < dsTaxAmt.Tables[0].Rows.Count; j++)
                    {
                        // Same pivot rule as for sales. A repeated PurchaseNo fills the next
                        // rate's columns of the current row, and a new PurchaseNo starts a row
                        // that is added to the table at once and filled in place afterward.
                        if (SalesNo == dsTaxAmt.Tables[0].Rows[j]["PurchaseNo"].ToString())
                        {
                            per = PosDetail.Tables[0].Rows[q]["TaxPer"].ToString();
                            q = q + 1;
                            if (clsMain.MeddleEastCurrencyFormat)
                            {
                                row["TaxPer" + PosDetail.Tables[0].Rows[q]["TaxPer"]] = Convert.ToDouble(dsTaxAmt.Tables[0].Rows[j]["TaxPer"]).ToString("0.000");
                                row["TaxableAmount" + PosDetail.Tables[0].Rows[q]["TaxPer"]] = Convert.ToDouble(dsTaxAmt.Tables[0].Rows[j]["NetAmount"]).ToString("0.000");
                                row["TaxAmount" + PosDetail.Tables[0].Rows[q]["TaxPer"]] = Convert.ToDouble(dsTaxAmt.Tables[0].Rows[j]["TaxAmount"]).ToString("0.000");
                            }
                            else
                            {
                                row["TaxPer" + PosDetail.Tables[0].Rows[q]["TaxPer"]] = Convert.ToDouble(dsTaxAmt.Tables[0].Rows[j]["TaxPer"]).ToString("0.00");
                                row["TaxableAmount" + PosDetail.Tables[0].Rows[q]["TaxPer"]] = Convert.ToDouble(dsTaxAmt.Tables[0].Rows[j]["NetAmount"]).ToString("0.00");
                                row["TaxAmount" + PosDetail.Tables[0].Rows[q]["TaxPer"]] = Convert.ToDouble(dsTaxAmt.Tables[0].Rows[j]["TaxAmount"]).ToString("0.00");
                            }
                        }
                        else
                        {
                            per = "";
                            q = 0;
                            row = table.NewRow();
                            row["PurchaseNo"] = dsTaxAmt.Tables[0].Rows[j]["PurchaseNo"].ToString();
                            if (clsMain.MeddleEastCurrencyFormat)
                            {
                                row["TaxPer" + PosDetail.Tables[0].Rows[q]["TaxPer"]] = Convert.ToDouble(dsTaxAmt.Tables[0].Rows[j]["TaxPer"]).ToString("0.000");
                                row["TaxableAmount" + PosDetail.Tables[0].Rows[q]["TaxPer"]] = Convert.ToDouble(dsTaxAmt.Tables[0].Rows[j]["NetAmount"]).ToString("0.000");
                                row["TaxAmount" + PosDetail.Tables[0].Rows[q]["TaxPer"]] = Convert.ToDouble(dsTaxAmt.Tables[0].Rows[j]["TaxAmount"]).ToString("0.000");
                            }
                            else
                            {
                                row["TaxPer" + PosDetail.Tables[0].Rows[q]["TaxPer"]] = Convert.ToDouble(dsTaxAmt.Tables[0].Rows[j]["TaxPer"]).ToString("0.00");
                                row["TaxableAmount" + PosDetail.Tables[0].Rows[q]["TaxPer"]] = Convert.ToDouble(dsTaxAmt.Tables[0].Rows[j]["NetAmount"]).ToString("0.00");
                                row["TaxAmount" + PosDetail.Tables[0].Rows[q]["TaxPer"]] = Convert.ToDouble(dsTaxAmt.Tables[0].Rows[j]["TaxAmount"]).ToString("0.00");
                            }
                        }
                        if (SalesNo != "")
                        {
                            SalesNoTemp = SalesNo;
                        }
                        SalesNo = dsTaxAmt.Tables[0].Rows[j]["PurchaseNo"].ToString();
                        if (SalesNo != SalesNoTemp && SalesNoTemp != "")
                        {
                            table.Rows.Add(row);
                        }
                    }
                    Newds.Tables.Add(table);
                    dsTaxAmt = Newds;
                }
                // Columns and rows are added only when the pivot has rows, so an empty pivot
                // leaves the purchase grid blank.
                if (dsTaxAmt.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < dsTaxAmt.Tables[0].Columns.Count; i++)
                    {
                        dgvPurchase.Columns.Add(dsTaxAmt.Tables[0].Columns[i].ColumnName, dsTaxAmt.Tables[0].Columns[i].ColumnName);
                        dgvPurchase.Columns[i].ReadOnly = true;
                        if (dsTaxAmt.Tables[0].Columns[i].DataType.ToString() == "System.Decimal")
                        {
                            dgvPurchase.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                        }

                    }
                    for (int i = 0; i <= dsTaxAmt.Tables[0].Rows.Count - 1; i++)
                    {
                        dgvPurchase.Rows.Add();
                        for (int j = 0; j < dsTaxAmt.Tables[0].Columns.Count; j++)
                        {
                            if (dsTaxAmt.Tables[0].Columns[j].DataType.ToString() == "System.DateTime")
                            {
                                dgvPurchase.Rows[i].Cells[j].Value = Convert.ToDateTime(dsTaxAmt.Tables[0].Rows[i][j]).ToString("dd-MMM-yyyy");
                            }
                            else if (dsTaxAmt.Tables[0].Columns[j].DataType.ToString() == "System.Decimal")
                            {
                                if (clsMain.MeddleEastCurrencyFormat)
                                {
                                    // As in the sales grid, values are rounded to 2 places first,
                                    // so the 3-decimal format always ends in 0.
                                    dgvPurchase.Rows[i].Cells[j].Value = Math.Round(Convert.ToDecimal(dsTaxAmt.Tables[0].Rows[i][j]), 2).ToString("0.000");
                                }
                                else
                                {
                                    dgvPurchase.Rows[i].Cells[j].Value = Math.Round(Convert.ToDecimal(dsTaxAmt.Tables[0].Rows[i][j]), 2).ToString("0.00");
                                }
                                dgvPurchase.Rows[i].Cells[j].Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                            }
                            else
                            {
                                dgvPurchase.Rows[i].Cells[j].Value = dsTaxAmt.Tables[0].Rows[i][j].ToString();
                            }
                        }
                    }
                }
                // Runs whenever the purchase build gets this far, so the title is set even when
                // the sales build returned early.
                this.Text = Title;
                if (dsTaxAmt.Tables[0].Rows.Count > 0)
                {
                    dgvPurchase.Rows[dgvPurchase.Rows.Count - 1].DividerHeight = 1;
                    dgvPurchase.Rows.Add();
                    for (int i = 0; i < dsTaxAmt.Tables[0].Columns.Count; i++)
                    {
                        if (dsTaxAmt.Tables[0].Columns[i].DataType.ToString() == "System.Decimal")
                        {
                            string cName = dsTaxAmt.Tables[0].Columns[i].ColumnName;
                            double total = 0;
                            for (int j = 0; j < dsTaxAmt.Tables[0].Rows.Count; j++)
                            {
                                // Running sum, as in the sales totals: the empty totals cell
                                // counts as 0, and the cell text is rewritten after each pivot
                                // row.
                                total = Convert.ToDouble(dgvPurchase.Rows[dgvPurchase.Rows.Count - 1].Cells[cName].Value) + Convert.ToDouble(dsTaxAmt.Tables[0].Rows[j][cName]);
                                if (clsMain.MeddleEastCurrencyFormat)
                                {
                                    dgvPurchase.Rows[dgvPurchase.Rows.Count - 1].Cells[cName].Value = total.ToString("0.000");
                                }
                                else
                                {
                                    dgvPurchase.Rows[dgvPurchase.Rows.Count - 1].Cells[cName].Value = total.ToString("0.00");
                                }
                                dgvPurchase.Rows[dgvPurchase.Rows.Count - 1].Cells[cName].Style.Font = new Font("Microsoft Sans serif", 9, FontStyle.Bold);
                                dgvPurchase.Rows[dgvPurchase.Rows.Count - 1].Cells[cName].Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                            }
                        }
                        else
                        {
                            dgvPurchase.Rows[dgvPurchase.Rows.Count - 1].Cells[i].Value = "-";
                        }
                    }
                }
                // The grid already holds its own cell values, so clearing the dataset's rows here
                // does not empty the grid.
                dsTaxAmt.Clear();
            }
            catch (Exception ex)
            {
                // Errors in the purchase build are only shown in a message box. The sales tab
                // built earlier is not affected.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
