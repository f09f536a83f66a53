/*
 * Shows a report in a read-only grid, then lets the user mail it as an HTML table or print it as a
 * laid-out page. A caller first passes either a SQL query or a prepared DataSet, with a title and
 * a report type, through LoadWindow, LoadDs or LoadDsDay. The Load handler reads those fields,
 * loads the currency-format setting, fills the grid with formatted text and appends a totals row.
 * The report type string also picks which column checkboxes appear and, in
 * printDocument_PrintPage, which heading, column labels and row fields are drawn. Printing re-runs
 * the query, or reuses the DataSet when there is none, while mailing reads the grid exactly as
 * displayed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Net.Mail;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Restaurant.Class;
using System.Drawing.Printing;

namespace Restaurant
{
    public partial class frmReport : Form
    {
        /// <summary>
        /// SQL text that, when not empty, is run through obj both when the form loads and on every
        /// printed page, so the grid and the printout each fetch their own rows. LoadWindow sets
        /// it; LoadDs and LoadDsDay leave it as it was, which is empty on a new form, so those
        /// paths use dsh instead.
        /// </summary>
        string strQuery = "";
        /// <summary>
        /// Window caption and, in the Load handler, the selector between the "Hourly" branch, the
        /// "Day Wise" branch and the general one. The comparison is exact and case-sensitive, so
        /// "hourly" goes down the general branch.
        /// </summary>
        string Title = "";
        /// <summary>
        /// Report type string. On load it decides the stock adjustment and whether the column
        /// checkboxes appear; in printDocument_PrintPage it decides the heading, the column label
        /// row, the fields read from each DataRow and where the total is drawn. A value that
        /// matches no printing branch falls to the Date/Amount layout.
        /// </summary>
        string DayendType = "";
        /// <summary>
        /// Rows counted so far, kept in a field so the count carries from one PrintPage call to the
        /// next. printDocument_PrintPage adds one per DataRow and sets it back to 0 when it ends a
        /// page.
        /// </summary>
        int pline = 0;
        /// <summary>
        /// Preloaded data for the LoadDs and LoadDsDay paths. The Hourly and Day Wise branches read
        /// its first table directly, and the general branch and printing fall back to it when
        /// strQuery is empty. It starts as an empty DataSet with no tables, so reading Tables[0]
        /// before a Load method has replaced it throws, and the Load handler's catch shows that
        /// message.
        /// </summary>
        private DataSet dsh = new DataSet();
        /// <summary>
        /// Data-access object shared by the grid query, the mail settings and the print queries;
        /// its ExecuteSelectQuery returns a DataSet whose first table is read each time.
        /// getSettings creates its own instance instead of using this one.
        /// </summary>
        Restaurant.Class.clsRestaurant obj = new Restaurant.Class.clsRestaurant();
        
        /// <summary>
        /// Constructing the form only builds the controls. One of LoadWindow, LoadDs or LoadDsDay
        /// has to be called before the form is shown, because the Load handler reads strQuery,
        /// Title, DayendType and dsh the first time the form appears.
        /// </summary>
        public frmReport()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Fills the printer drop-down with the names of the installed printers. Nothing is
        /// selected afterwards, so toolStripPrint_Click passes an empty name until the user picks
        /// one.
        /// </summary>
        private void GetPrinters()
        {
            // InstalledPrinters yields each printer name as a string; the names are added in the
            // order they come. It is called once, from the Load handler, so the list is not filled
            // twice.
            foreach (string _Printer in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                toolStripcmbPrinter.Items.Add(_Printer.ToString());
            }
        }

        /// <summary>
        /// Builds the grid once, when the form first appears. After hiding every column checkbox
        /// and loading the printer list and currency setting, it takes one of three routes: the
        /// titles "Hourly" and "Day Wise" read dsh as given, and any other title first runs
        /// strQuery (or merges dsh) and applies per-report changes. All three then add one grid
        /// column per data column, fill rows with formatted text and append a totals row. An
        /// exception ends the build where it stands and is shown in a message box, leaving a partly
        /// filled grid.
        /// </summary>
        private void frmReport_Load(object sender, EventArgs e)
        {
            try
            {
                // Every checkbox starts hidden; only the "Sales wise" and "Cost Center wise"
                // report types show them again below, because their handlers show and hide grid
                // columns by fixed position.
                chkCustomer.Visible = false;
                chkMOP.Visible = false;
                chkGrossAmount.Visible = false;
                chkOtherExpence.Visible = false;
                chkRoundOff.Visible = false;
                chkServcecharge.Visible = false;
                chkServiceTax.Visible = false;
                chkVAT.Visible = false;
                chkBillDiscount.Visible = false;
                chkBillDate.Visible = false;

                // getSettings must run before any row is formatted, because the decimal formatting
                // below reads clsMain.MeddleEastCurrencyFormat, which getSettings may change.
                GetPrinters();
                getSettings();
                // The Hourly and Day Wise branches differ from the general one only in their
                // source: they use dsh unchanged, with no query, no stock adjustment and no
                // checkboxes.
                if (Title == "Hourly")
                {
                    // Each grid column takes the data column's name as both its Name and its
                    // header text. The totals code below looks cells up by that name, which works
                    // because a DataTable cannot hold two columns with the same name.
                    for (int j = 0; j < dsh.Tables[0].Columns.Count; ++j)
                    {
                        dgv.Columns.Add(dsh.Tables[0].Columns[j].ColumnName, dsh.Tables[0].Columns[j].ColumnName);
                        dgv.Columns[j].ReadOnly = true;

                        // Types are matched by their full name, so only System.Decimal columns are
                        // treated as money; a double or int column is shown as plain text, gets no
                        // right alignment and is not totalled.
                        if (dsh.Tables[0].Columns[j].DataType.ToString() == "System.Decimal")
                        {
                            dgv.Columns[j].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                        }
                    }
                    // Rows are added one at a time and then reached by rowCount. That index lines
                    // up with the data row because the grid starts empty and AllowUserToAddRows is
                    // false, so there is no new-row placeholder at the end.
                    for (int rowCount = 0; rowCount < dsh.Tables[0].Rows.Count; ++rowCount)
                    {
                        dgv.Rows.Add();

                        for (int ColCount = 0; ColCount < dsh.Tables[0].Columns.Count; ++ColCount)
                        {
                            // Dates are shown as a two-digit day, three-letter month and
                            // four-digit year, with no time part. A DBNull in a date or decimal
                            // column makes Convert throw, which stops the fill and reaches the
                            // catch at the end of the handler.
                            if (dsh.Tables[0].Columns[ColCount].DataType.ToString() == "System.DateTime")
                            {
                                dgv.Rows[rowCount].Cells[ColCount].Value = Convert.ToDateTime(dsh.Tables[0].Rows[rowCount][ColCount]).ToString("dd-MMM-yyyy");
                            }
                            else if (dsh.Tables[0].Columns[ColCount].DataType.ToString() == "System.Decimal")
                            {
                                // Money is rounded to two places either way; the flag only changes
                                // how many decimals are written. For example 12.346 is rounded to
                                // 12.35 and shown as "12.35", or as "12.350" when the flag is set.
                                if (clsMain.MeddleEastCurrencyFormat)
                                {
                                    dgv.Rows[rowCount].Cells[ColCount].Value = Math.Round(Convert.ToDecimal(dsh.Tables[0].Rows[rowCount][ColCount]), 2).ToString("0.000");
                                }
                                else
                                {
                                    dgv.Rows[rowCount].Cells[ColCount].Value = Math.Round(Convert.ToDecimal(dsh.Tables[0].Rows[rowCount][ColCount]), 2).ToString("0.00");
                                }
                                dgv.Rows[rowCount].Cells[ColCount].Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                            }
                            else
                            {
                                // Everything else, including numbers that are not decimal, goes
                                // through Convert.ToString, which turns DBNull into an empty
                                // string.
                                dgv.Rows[rowCount].Cells[ColCount].Value = Convert.ToString(dsh.Tables[0].Rows[rowCount][ColCount]);
                            }
                        }
                    }
                    // The caption set here is also the subject and table caption of the mailed
                    // report.
                    this.Text = Title;
                    // A totals row is added only when there is at least one data row; an empty
                    // result leaves the grid with headers and no rows.
                    if (dsh.Tables[0].Rows.Count > 0)
                    {
                        // A one-pixel divider under the last data row separates it from the totals
                        // row that follows.
                        dgv.Rows[dgv.Rows.Count - 1].DividerHeight = 1;
                        dgv.Rows.Add();
                        for (int j = 0; j < dsh.Tables[0].Columns.Count; ++j)
                        {
                            if (dsh.Tables[0].Columns[j].DataType.ToString() == "System.Decimal")
                            {
                                string data = dsh.Tables[0].Columns[j].ColumnName;
                                double dTotal = 0;
                                for (int rowCount = 0; rowCount < dsh.Tables[0].Rows.Count; ++rowCount)
                                {
                                    dTotal = Convert.ToDouble(dgv.Rows[dgv.Rows.Count - 1].Cells[data].Value) + Convert.ToDouble(dsh.Tables[0].Rows[rowCount][data]);
                                    if (clsMain.MeddleEastCurrencyFormat)
                                    {
                                        dgv.Rows[dgv.Rows.Count - 1].Cells[data].Value = dTotal.ToString("0.000");
                                    }
                                    else
                                    {
                                        dgv.Rows[dgv.Rows.Count - 1].Cells[data].Value = dTotal.ToString("0.00");
                                    }   
                                
                                    // The totals cells are bold and right-aligned so they stand
                                    // apart from the data rows above them.
                                    dgv.Rows[dgv.Rows.Count - 1].Cells[data].Style.Font = new System.Drawing.Font("Microsoft Sans serif", 9, FontStyle.Bold);
                                    dgv.Rows[dgv.Rows.Count - 1].Cells[data].Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                                }
                            }
                            else
                            {
                                // Columns that are not decimal get a dash in the totals row, dates
                                // and text included, so every cell of that row has a value when
                                // the grid is mailed.
                                dgv.Rows[dgv.Rows.Count - 1].Cells[j].Value = "-";
                            }
                        }
                    }
                }

                else if (Title == "Day Wise")
                {
                    // Same steps as the Hourly branch, for a report whose title is "Day Wise".
                    for (int j = 0; j < dsh.Tables[0].Columns.Count; ++j)
                    {
                        dgv.Columns.Add(dsh.Tables[0].Columns[j].ColumnName, dsh.Tables[0].Columns[j].ColumnName);
                        dgv.Columns[j].ReadOnly = true;

                        if (dsh.Tables[0].Columns[j].DataType.ToString() == "System.Decimal")
                        {
                            dgv.Columns[j].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                        }
                    }
                    for (int rowCount = 0; rowCount < dsh.Tables[0].Rows.Count; ++rowCount)
                    {
                        dgv.Rows.Add();

                        for (int ColCount = 0; ColCount < dsh.Tables[0].Columns.Count; ++ColCount)
                        {
                            if (dsh.Tables[0].Columns[ColCount].DataType.ToString() == "System.DateTime")
                            {
                                dgv.Rows[rowCount].Cells[ColCount].Value = Convert.ToDateTime(dsh.Tables[0].Rows[rowCount][ColCount]).ToString("dd-MMM-yyyy");
                            }
                            else if (dsh.Tables[0].Columns[ColCount].DataType.ToString() == "System.Decimal")
                            {
                                if (clsMain.MeddleEastCurrencyFormat)
                                {
                                    dgv.Rows[rowCount].Cells[ColCount].Value = Math.Round(Convert.ToDecimal(dsh.Tables[0].Rows[rowCount][ColCount]), 2).ToString("0.000");
                                }
                                else
                                {
                                    dgv.Rows[rowCount].Cells[ColCount].Value = Math.Round(Convert.ToDecimal(dsh.Tables[0].Rows[rowCount][ColCount]), 2).ToString("0.00");
                                }
                                dgv.Rows[rowCount].Cells[ColCount].Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                            }
                            else
                            {
                                dgv.Rows[rowCount].Cells[ColCount].Value = Convert.ToString(dsh.Tables[0].Rows[rowCount][ColCount]);
                            }
                        }
                    }
                    this.Text = Title;
                    if (dsh.Tables[0].Rows.Count > 0)
                    {
                        dgv.Rows[dgv.Rows.Count - 1].DividerHeight = 1;
                        dgv.Rows.Add();
                        for (int j = 0; j < dsh.Tables[0].Columns.Count; ++j)
                        {
                            if (dsh.Tables[0].Columns[j].DataType.ToString() == "System.Decimal")
                            {
                                string data = dsh.Tables[0].Columns[j].ColumnName;
                                double dTotal = 0;
                                for (int rowCount = 0; rowCount < dsh.Tables[0].Rows.Count; ++rowCount)
                                {
                                    // Running total kept in the totals cell itself, as in the
                                    // Hourly branch.
                                    dTotal = Convert.ToDouble(dgv.Rows[dgv.Rows.Count - 1].Cells[data].Value) + Convert.ToDouble(dsh.Tables[0].Rows[rowCount][data]);
                                    if (clsMain.MeddleEastCurrencyFormat)
                                    {
                                        dgv.Rows[dgv.Rows.Count - 1].Cells[data].Value = dTotal.ToString("0.000");
                                    }
                                    else
                                    {
                                        dgv.Rows[dgv.Rows.Count - 1].Cells[data].Value = dTotal.ToString("0.00");
                                    }                                    
                                    dgv.Rows[dgv.Rows.Count - 1].Cells[data].Style.Font = new System.Drawing.Font("Microsoft Sans serif", 9, FontStyle.Bold);
                                    dgv.Rows[dgv.Rows.Count - 1].Cells[data].Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                                }
                            }
                            else
                            {
                                dgv.Rows[dgv.Rows.Count - 1].Cells[j].Value = "-";
                            }
                        }
                    }
                }
                else
                {
                    // Source for every other report: a fresh query when strQuery is set, otherwise
                    // the rows of dsh merged into a new DataSet. The code below reads Tables[0]
                    // either way, so the source must contain at least one table.
                    DataSet ds = new DataSet();
                    if (strQuery != "")
                        ds = obj.ExecuteSelectQuery(strQuery);
                    else
                        ds.Merge(dsh);
                    if (DayendType == "StockReport")
                    {
                        for (int j = 0; j < ds.Tables[0].Rows.Count; ++j)
                        {
                            ds.Tables[0].Rows[j]["QtyIn"] = (Convert.ToDouble(ds.Tables[0].Rows[j]["QtyIn"]) + Convert.ToDouble(ds.Tables[0].Rows[j]["OpeningStock"]));
                        }
                    }
                    if (DayendType == "StockDetailReport")
                    {
                    }
                    // Sales reports show all ten column checkboxes, ticked to match the columns,
                    // which start visible. Setting Checked here raises each CheckedChanged
                    // handler, but the grid has no rows yet, so their Rows.Count guard makes them
                    // do nothing.
                    if (DayendType == "Sales wise")
                    {
                        chkCustomer.Visible = true;
                        chkCustomer.Checked = true;
                        chkMOP.Visible = true;
                        chkMOP.Checked = true;
                        chkGrossAmount.Visible = true;
                        chkGrossAmount.Checked = true;
                        chkOtherExpence.Visible = true;
                        chkOtherExpence.Checked = true;
                        chkRoundOff.Visible = true;
                        chkRoundOff.Checked = true;
                        chkServcecharge.Visible = true;
                        chkServcecharge.Checked = true;
                        chkServiceTax.Visible = true;
                        chkServiceTax.Checked = true;
                        chkVAT.Visible = true;
                        chkVAT.Checked = true;
                        chkBillDiscount.Visible = true;
                        chkBillDiscount.Checked = true;
                        chkBillDate.Visible = true;
                        chkBillDate.Checked = true;

                    }
                    if (DayendType == "Cancelled")
                    {
                        
                    }
                    if (DayendType == "Payment Mode wise")
                    {
                        
                    }
                    // Same checkbox setup as "Sales wise"; the handlers use the same fixed column
                    // positions, so this report's query has to put the same fields in the same
                    // order.
                    if (DayendType == "Cost Center wise")
                    {
                        chkCustomer.Visible = true;
                        chkCustomer.Checked = true;
                        chkMOP.Visible = true;
                        chkMOP.Checked = true;
                        chkGrossAmount.Visible = true;
                        chkGrossAmount.Checked = true;
                        chkOtherExpence.Visible = true;
                        chkOtherExpence.Checked = true;
                        chkRoundOff.Visible = true;
                        chkRoundOff.Checked = true;
                        chkServcecharge.Visible = true;
                        chkServcecharge.Checked = true;
                        chkServiceTax.Visible = true;
                        chkServiceTax.Checked = true;
                        chkVAT.Visible = true;
                        chkVAT.Checked = true;
                        chkBillDiscount.Visible = true;
                        chkBillDiscount.Checked = true;
                        chkBillDate.Visible = true;
                        chkBillDate.Checked = true;
                    }
                    if (DayendType == "Customer wise")
                    {
                        
                    }
                    if (DayendType == "Invoice Range wise")
                    {
                        
                    }
                    // From here the general branch repeats the Hourly steps on ds: columns,
                    // formatted rows, caption, then a totals row.
                    for (int j = 0; j < ds.Tables[0].Columns.Count; ++j)
                    {
                        dgv.Columns.Add(ds.Tables[0].Columns[j].ColumnName, ds.Tables[0].Columns[j].ColumnName);
                        dgv.Columns[j].ReadOnly = true;

                        if (ds.Tables[0].Columns[j].DataType.ToString() == "System.Decimal")
                        {
                            dgv.Columns[j].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                        }
                    }
                    for (int rowCount = 0; rowCount < ds.Tables[0].Rows.Count; ++rowCount)
                    {
                        dgv.Rows.Add();

                        for (int ColCount = 0; ColCount < ds.Tables[0].Columns.Count; ++ColCount)
                        {
                            if (ds.Tables[0].Columns[ColCount].DataType.ToString() == "System.DateTime")
                            {
                                dgv.Rows[rowCount].Cells[ColCount].Value = Convert.ToDateTime(ds.Tables[0].Rows[rowCount][ColCount]).ToString("dd-MMM-yyyy");
                            }
                            else if (ds.Tables[0].Columns[ColCount].DataType.ToString() == "System.Decimal")
                            {
                                if (clsMain.MeddleEastCurrencyFormat)
                                {
                                    dgv.Rows[rowCount].Cells[ColCount].Value = Math.Round(Convert.ToDecimal(ds.Tables[0].Rows[rowCount][ColCount]), 2).ToString("0.000");
                                }
                                else
                                {
                                    dgv.Rows[rowCount].Cells[ColCount].Value = Math.Round(Convert.ToDecimal(ds.Tables[0].Rows[rowCount][ColCount]), 2).ToString("0.00");
                                }
                                dgv.Rows[rowCount].Cells[ColCount].Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                            }
                            else
                            {
                                dgv.Rows[rowCount].Cells[ColCount].Value = Convert.ToString(ds.Tables[0].Rows[rowCount][ColCount]);
                            }
                        }
                    }
                    this.Text = Title;
                    // Totals row as in the Hourly branch; with no rows in ds the grid stays empty
                    // and the checkboxes, if shown, have no effect when toggled.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        dgv.Rows[dgv.Rows.Count - 1].DividerHeight = 1;
                        dgv.Rows.Add();
                        for (int j = 0; j < ds.Tables[0].Columns.Count; ++j)
                        {
                            if (ds.Tables[0].Columns[j].DataType.ToString() == "System.Decimal")
                            {
                                string data = ds.Tables[0].Columns[j].ColumnName;
                                double dTotal = 0;
                                for (int rowCount = 0; rowCount < ds.Tables[0].Rows.Count; ++rowCount)
                                {
                                    dTotal = Convert.ToDouble(dgv.Rows[dgv.Rows.Count - 1].Cells[data].Value) + Convert.ToDouble(ds.Tables[0].Rows[rowCount][data]);
                                    if (clsMain.MeddleEastCurrencyFormat)
                                    {
                                        dgv.Rows[dgv.Rows.Count - 1].Cells[data].Value = dTotal.ToString("0.000");
                                    }
                                    else
                                    {
                                        dgv.Rows[dgv.Rows.Count - 1].Cells[data].Value = dTotal.ToString("0.00");
                                    }                                    
                                    dgv.Rows[dgv.Rows.Count - 1].Cells[data].Style.Font = new System.Drawing.Font("Microsoft Sans serif", 9, FontStyle.Bold);
                                    dgv.Rows[dgv.Rows.Count - 1].Cells[data].Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                                }
                            }
                            else
                            {
                                dgv.Rows[dgv.Rows.Count - 1].Cells[j].Value = "-";
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Only the message text is shown; the form stays open with whatever had been added
                // to the grid before the failure.
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Reads the MeddleEastCurrencyFormat key from tblApplicationSettings and copies it into
        /// the static clsMain flag that the grid formatting reads. Because the flag is static, any
        /// other code that reads clsMain afterwards sees the value loaded here.
        /// </summary>
        public void getSettings()
        {
            string strQuery1 = "SELECT [KeyValue] FROM [tblApplicationSettings] WHERE [KeyName]='";
            string striSettings = "";
            string value = "";
            Restaurant.Class.clsRestaurant clsRes = new Restaurant.Class.clsRestaurant();
            DataSet ds = new DataSet(); 

            striSettings = "MeddleEastCurrencyFormat";
            ds = clsRes.ExecuteSelectQuery(strQuery1 + striSettings + "'");

            value = "";
            // If several rows carry the key, the last one read wins; with none, value stays empty.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                value = dr["KeyValue"].ToString();
            }
            // An empty or missing setting leaves the flag as it was. A non-empty value must be
            // "True" or "False" in any letter case for Convert.ToBoolean; anything else, such as
            // "1", throws FormatException, which the Load handler's catch shows.
            if (value != "")
                Restaurant.Class.clsMain.MeddleEastCurrencyFormat = Convert.ToBoolean(value);
        }

        /// <summary>
        /// Sets up a query-driven report: the grid and every printed page run _strQuery afresh. It
        /// has to be called before the form is shown; called afterwards it affects only printing,
        /// since the grid and caption are built once in Load.
        /// </summary>
        public void LoadWindow(string _strQuery, string _Title, string _DayendType)
        {
            strQuery = _strQuery;
            Title = _Title;
            DayendType = _DayendType;
        }

        /// <summary>
        /// Sets up a report from a ready DataSet, using the one title string for both Title and
        /// DayendType. With the titles "Hourly" or "Day Wise" the Load handler takes the matching
        /// branch; when printing, neither matches a named print layout, so such pages use the final
        /// Date/Amount layout and need Date and Amount columns.
        /// </summary>
        public void LoadDs(DataSet dsHour, string _Title)
        {
            dsh = dsHour;
            Title = _Title;
            DayendType = _Title;
        }

        /// <summary>
        /// Like LoadDs, but with the report type given apart from the title, so a DataSet report
        /// can still pick one of the named print layouts.
        /// </summary>
        public void LoadDsDay(DataSet dsDay, string _Title, string _DayendType)
        {
            dsh = dsDay;
            Title = _Title;
            DayendType = _DayendType;
        }

        /// <summary>
        /// Keeps the form centred in its MDI parent, nudged 10 units left and 35 up. Mono scales
        /// the form while it is built, before it has its MDI parent.
        /// </summary>
        private void frmReport_Resize(object sender, EventArgs e)
        {
            if (MdiParent == null) return;
            // For example, a 1280 by 800 parent and a 990 by 690 form give a location of (135,
            // 20). A form larger than its parent gets a negative coordinate.
            this.Location = new Point((this.MdiParent.Width - this.Width) / 2 - 10, (this.MdiParent.Height - this.Height) / 2 - 35);
        }

        private void tsbPrint_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Mails the report as the grid shows it, totals row included, as an HTML table in the
        /// message body. Sender address, password and recipients come from tblRestaurantSettings.
        /// Any failure, from a malformed address to a refused login, ends in a message box with the
        /// exception text.
        /// </summary>
        private void toolStripMail_Click(object sender, EventArgs e)
        {
            try
            {
                string to = "";
                string cc = "";
                string fr = "";
                string pwd = "";
                DataSet dsMail = new DataSet();
                dsMail = obj.ExecuteSelectQuery("SELECT  [EmailId],[Pswd],[ToEmailId],[CCEmailId] FROM tblRestaurantSettings");
                // With several settings rows the last row's values are used; with none, every
                // field stays empty and the send is refused below.
                foreach (DataRow dr in dsMail.Tables[0].Rows)
                {
                    to = dr["ToEmailId"].ToString();
                    pwd = dr["Pswd"].ToString();
                    fr = dr["EmailId"].ToString();
                    cc = dr["CCEmailId"].ToString();
                }
                // Only an empty EmailId stops the send here. An empty ToEmailId still reaches
                // To.Add, which throws, and the catch below reports it.
                if (fr != "")
                {
                    MailMessage mailMsg = new MailMessage();
                    mailMsg = new MailMessage();
                    // MailAddress throws FormatException if the stored sender is not a valid
                    // address.
                    mailMsg.From = new MailAddress(fr);
                    string get_to = Interaction.GetSetting("Restaurant", "Mail", "ToAddress", "");
                    string get_cc = Interaction.GetSetting("Restaurant", "Mail", "ToAddress", "");
                    // To.Add accepts a comma-separated list, so several recipients can be stored
                    // in one ToEmailId value; CC.Add below works the same way.
                    mailMsg.To.Add(to);
                    if (cc != "")
                    {
                        mailMsg.CC.Add(cc);
                    }
                    // The subject and the table caption are both the window caption, which the
                    // Load handler set from Title.
                    mailMsg.Subject = this.Text;
                    mailMsg.IsBodyHtml = true;
                    string html = "<Table border=1>";//Table Starts here
                    html = html + "<caption>" + this.Text + "</caption>";
                    //Adding HeaderRow
                    html = html + "<tr>";
                    // Header cells come from every grid column, visible or not, so columns hidden
                    // with the checkboxes still appear in the mail.
                    for (int i = 0; i < dgv.Columns.Count; i++)
                    {
                        html = html + "<th>";
                        html = html + dgv.Columns[i].HeaderText;
                        html = html + "</th>";
                    }
                    html = html + "</tr>";
                    //Closing HeaderRow

                    //Adding TableRows
                    for (int i = 0; i < dgv.Rows.Count; i++)
                    {
                        html = html + "<tr>";
                        for (int j = 0; j < dgv.Columns.Count; j++)
                        {
                            html = html + "<td >";
                            // Cell values are written as displayed in the grid, already formatted;
                            // a null cell adds nothing, leaving an empty td.
                            html = html + dgv.Rows[i].Cells[j].Value;
                            html = html + "</td>";
                        }
                        html = html + "</tr>";
                    }
                    //Closing TableRows

                    html = html + "</Table>";
                    mailMsg.Body = html;

                    // The SMTP server, port 587 and SSL are fixed here; the login is the stored
                    // sender address and its password. Send blocks the form until the server
                    // answers or the call fails.
                    SmtpClient smtp = new SmtpClient();
                    smtp.UseDefaultCredentials = false;
                    smtp.Credentials = new System.Net.NetworkCredential(fr, pwd);
                    smtp.Port = 587;
                    smtp.EnableSsl = true;
                    smtp.Host = "smtp.gmail.com";
                    smtp.Send(mailMsg);
                    MessageBox.Show("Mail Sent");
                }
                else
                {
                    MessageBox.Show("No Email Id found");
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Prints to whichever printer name the drop-down shows, which is empty until the user
        /// chooses one.
        /// </summary>
        private void toolStripPrint_Click(object sender, EventArgs e)
        {
            string printer = toolStripcmbPrinter.Text;
            NormalPrint(printer);
        }

        /// <summary>
        /// Sets up a PrintDocument for the named printer, attaches printDocument_PrintPage and
        /// prints at once without a dialog. The PrintPage handler is called once per page for as
        /// long as it sets HasMorePages.
        /// </summary>
        private void NormalPrint(string pn)
        {
            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
            pd.PrinterSettings.PrinterName = pn;
            pd.PrinterSettings.DefaultPageSettings.Margins.Left = 50;
            pd.PrinterSettings.DefaultPageSettings.Margins.Top = 50;
            pd.PrinterSettings.DefaultPageSettings.Margins.Right = 50;
            pd.PrinterSettings.DefaultPageSettings.Margins.Bottom = 50;
            // GetPaperSize looks the size up on a fresh PrintDocument, not on pd, so the list it
            // searches is that document's printer settings rather than those of pn. When no size
            // matches, null is assigned here.
            pd.DefaultPageSettings.PaperSize = GetPaperSize(5);

            pd.PrintPage +=
                   new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);

            // An InvalidPrinterException, as raised for a printer name that does not exist, is
            // caught and ends printing with no message; any other exception, including one thrown
            // inside the PrintPage handler, propagates out of this method.
            try
            {
                //----print without show print dialog---------
                pd.Print();
            }
            catch (System.Drawing.Printing.InvalidPrinterException)
            {
            }
            finally
            {
                // The document is disposed whether printing succeeded or not.
                pd.Dispose();
            }
        }

        /// <summary>
        /// Returns the first paper size whose RawKind equals rawKind from a new PrintDocument's
        /// printer settings, or null when none matches, so callers get null rather than an
        /// exception.
        /// </summary>
        public System.Drawing.Printing.PaperSize GetPaperSize(int rawKind)
        {
            System.Drawing.Printing.PrintDocument printDoc = new System.Drawing.Printing.PrintDocument();

            System.Drawing.Printing.PaperSize paperSize = null;
            foreach (System.Drawing.Printing.PaperSize ps in printDoc.PrinterSettings.PaperSizes)
            {
                if (ps.RawKind == rawKind)
                {
                    paperSize = ps;
                    break;
                }
            }
            return paperSize;
        }
        /// <summary>
        /// Draws one page: a header with the restaurant name and address lines, a heading and
        /// column labels chosen by DayendType, the data rows and a total. Each call re-reads the
        /// data from strQuery or dsh and walks it from the first row, counting rows in pline. When
        /// pline passes the limit the page ends with HasMorePages set, before the footer; otherwise
        /// the footer and total follow the last row.
        /// </summary>
        private void printDocument_PrintPage(object sender,
                 System.Drawing.Printing.PrintPageEventArgs e)
        {
            clsMain.PrintUnits(e);
            string StoreName = "";
            string storeadd = "";
            string invoice = "";
            String get1 = "                                                                                                                                 ";
            String d = "";
            int lnth = 0;
            DataSet dshd = new DataSet();
            obj.Flag = 1;
            DataSet ds = new DataSet();
            DataSet dsexp = new DataSet();

            string[] lines = new string[500];

            // Name and address come from tblRestaurantSettings; the other selected columns are not
            // read here.
            string PrinterQuery = "SELECT [RestaurantId],[RestaurantCode],[RestaurantName],[Address],[ContactNo],[MobileNo],[Header],[Footer],[Tax],[DiscountType] FROM [tblRestaurantSettings]";
            dshd = obj.ExecuteSelectQuery(PrinterQuery);
            // With several settings rows the names are joined one after another in d and only the
            // last row's address is kept.
            foreach (DataRow dr in dshd.Tables[0].Rows)
            {
                StoreName = dr["RestaurantName"].ToString();
                string address = dr["Address"].ToString();
                // Each line of the stored address becomes one printed line; with "\r\n" separators
                // each line keeps its trailing "\r".
                lines = address.Split('\n');
                int lencount = StoreName.Length;
                d += StoreName;

            }

            // Lines go down the page from top = 50. With a two-line address: name at 50, address
            // at 70 and 90, heading at 110, the empty invoice line at 130, report number and date
            // at 150, a rule at 160, column labels at 180 and a second rule at 190, so the first
            // data row lands at 210, or 215 for "Sales wise".
            Font ft1 = new Font("Arial", 12, FontStyle.Bold);
            Brush brush1 = Brushes.Black;
            float top = 50;
            float left = 10;
            get1 = d;
            e.Graphics.DrawString(get1, ft1, brush1, 10, top);
            string Sample_string = "";
            int k = 0;
            foreach (string line in lines)
            {
                d = line + "\n";
                get1 = d;
                ft1 = new Font("Arial", 11, FontStyle.Bold);
                e.Graphics.DrawString(get1, ft1, brush1, 10, top += 20);
                k++;
            }
            // The heading under the address names the report type; any DayendType not listed,
            // "All" included, prints "Common Report". The callers' strings must match these
            // exactly, as the comparisons are case-sensitive.
            if (DayendType == "Waiter wise")
            {
                Sample_string = "Waiter Wise Report";
                ft1 = new Font("Arial", 10, FontStyle.Italic);
                e.Graphics.DrawString(Sample_string, ft1, brush1, 10, top += 20);
            }
            else if (DayendType == "Item wise")
            {
                Sample_string = "Item Wise Report";
                ft1 = new Font("Arial", 10, FontStyle.Italic);
                e.Graphics.DrawString(Sample_string, ft1, brush1, 10, top += 20);
            }
            else if (DayendType == "KOT wise")
            {
                Sample_string = "KOT Wise Report";
                ft1 = new Font("Arial", 10, FontStyle.Italic);
                e.Graphics.DrawString(Sample_string, ft1, brush1, 10, top += 20);
            }
            else if (DayendType == "Invoice wise")
            {
                Sample_string = "Invoice Wise Report";
                ft1 = new Font("Arial", 10, FontStyle.Italic);
                e.Graphics.DrawString(Sample_string, ft1, brush1, 10, top += 20);
            }
            else if (DayendType == "Date wise")
            {
                Sample_string = "Date Wise Report";
                ft1 = new Font("Arial", 10, FontStyle.Italic);
                e.Graphics.DrawString(Sample_string, ft1, brush1, 10, top += 20);
            }
            else if (DayendType == "Day wise Report")
            {
                Sample_string = "Day Wise Report";
                ft1 = new Font("Arial", 10, FontStyle.Italic);
                e.Graphics.DrawString(Sample_string, ft1, brush1, 10, top += 20);
            }
            else if (DayendType == "Category wise")
            {
                Sample_string = "Category Wise Report";
                ft1 = new Font("Arial", 10, FontStyle.Italic);
                e.Graphics.DrawString(Sample_string, ft1, brush1, 10, top += 20);
            }  else if (DayendType == "Sales wise")
            {
                Sample_string = "Sales Wise Report";
                ft1 = new Font("Arial", 10, FontStyle.Italic);
                e.Graphics.DrawString(Sample_string, ft1, brush1, 10, top += 20);
            }
            else if (DayendType == "Bill wise Detail")
            {
                Sample_string = "Bill Wise Report";
                ft1 = new Font("Arial", 10, FontStyle.Italic);
                e.Graphics.DrawString(Sample_string, ft1, brush1, 10, top += 20);
            }
            else if (DayendType == "Cancelled")
            {
                Sample_string = "Cancelled Wise Report";
                ft1 = new Font("Arial", 10, FontStyle.Italic);
                e.Graphics.DrawString(Sample_string, ft1, brush1, 10, top += 20);
            }
            else if (DayendType == "Payment Mode wise")
            {
                Sample_string = "Payment Mode Wise Report";
                ft1 = new Font("Arial", 10, FontStyle.Italic);
                e.Graphics.DrawString(Sample_string, ft1, brush1, 10, top += 20);
            }
            else if (DayendType == "Cost Center wise")
            {
                Sample_string = "Cost Center Wise Report";
                ft1 = new Font("Arial", 10, FontStyle.Italic);
                e.Graphics.DrawString(Sample_string, ft1, brush1, 10, top += 20);
            }
            else if (DayendType == "Invoice Range wise")
            {
                Sample_string = "Invoice Range Wise Report";
                ft1 = new Font("Arial", 10, FontStyle.Italic);
                e.Graphics.DrawString(Sample_string, ft1, brush1, 10, top += 20);
            }
            else if (DayendType == "Sub Category wise")
            {
                Sample_string = "Sub Category Wise Report";
                ft1 = new Font("Arial", 10, FontStyle.Italic);
                e.Graphics.DrawString(Sample_string, ft1, brush1, 10, top += 20);
            }
            else if (DayendType == "Customer wise")
            {
                Sample_string = "Customer Wise Report";
                ft1 = new Font("Arial", 10, FontStyle.Italic);
                e.Graphics.DrawString(Sample_string, ft1, brush1, 10, top += 20);
            }
            else if (DayendType == "Customer Details wise")
            {
                Sample_string = "Customer Details Wise Report";
                ft1 = new Font("Arial", 10, FontStyle.Italic);
                e.Graphics.DrawString(Sample_string, ft1, brush1, 10, top += 20);
            }
            else if (DayendType == "Order History wise")
            {
                Sample_string = "Order History wise Report";
                ft1 = new Font("Arial", 10, FontStyle.Italic);
                e.Graphics.DrawString(Sample_string, ft1, brush1, 10, top += 20);
            }
            else if (DayendType == "Hourly wise Report")
            {
                Sample_string = "Hourly wise Report";
                ft1 = new Font("Arial", 10, FontStyle.Italic);
                e.Graphics.DrawString(Sample_string, ft1, brush1, 10, top += 20);
            }
            else if (DayendType == "Waiters wise")
            {
                Sample_string = "Waiters wise";
                ft1 = new Font("Arial", 10, FontStyle.Italic);
                e.Graphics.DrawString(Sample_string, ft1, brush1, 10, top += 20);
            }
            else if (DayendType == "All")
            {
                Sample_string = "Common Report";
                ft1 = new Font("Arial", 10, FontStyle.Italic);
                e.Graphics.DrawString(Sample_string, ft1, brush1, 10, top += 20);
            }
            else
            {
                Sample_string = "Common Report";
                ft1 = new Font("Arial", 10, FontStyle.Italic);
                e.Graphics.DrawString(Sample_string, ft1, brush1, 10, top += 20);
            }
            ft1 = new Font("Arial", 8, FontStyle.Bold | FontStyle.Italic);
            e.Graphics.DrawString(invoice, ft1, brush1, 10, top += 20);
            // The report number label is left blank and the date is today's, in the current
            // culture's long date format.
            Sample_string = "Report No :                                                                             Date: " + DateTime.Now.ToLongDateString();
            ft1 = new Font("Arial", 9, FontStyle.Bold);
            e.Graphics.DrawString(Sample_string, ft1, brush1, 10, top += 20);
            // A row of dashes drawn as text serves as the horizontal rule; its width depends on
            // the font, not on the page.
            string Line_string = "------------------------------------------------------------------------------------------------------------------------------------";
            ft1 = new Font("Arial", 12, FontStyle.Regular);
            e.Graphics.DrawString(Line_string, ft1, brush1, 10, top += 10);

            // Column labels are single strings spaced out with blanks, so they sit over the data
            // only as far as that spacing matches the fixed x positions each row branch uses.
            if (DayendType == "Waiter wise")
            {
                Sample_string = "SlNo      Item                                                                                       Qty              Amount";
                ft1 = new Font("Arial", 10, FontStyle.Bold);
                e.Graphics.DrawString(Sample_string, ft1, brush1, 10, top += 20);
            }
            else if (DayendType == "Item wise")
            {
                Sample_string = "SlNo      Item                                                                                       Qty         Rate         Amount";
                ft1 = new Font("Arial", 10, FontStyle.Bold);
                e.Graphics.DrawString(Sample_string, ft1, brush1, 10, top += 20);
            }
            else if (DayendType == "KOT wise")
            {
                Sample_string = "SlNo      Item                                                                                       Qty         Rate         Amount";
                ft1 = new Font("Arial", 10, FontStyle.Bold);
                e.Graphics.DrawString(Sample_string, ft1, brush1, 10, top += 20);
            }
            else if (DayendType == "Invoice wise")
            {
                Sample_string = "SlNo      Item                                                                                       Qty         Rate         Amount";
                ft1 = new Font("Arial", 10, FontStyle.Bold);
                e.Graphics.DrawString(Sample_string, ft1, brush1, 10, top += 20);
            }
            else if (DayendType == "Date wise")
            {
                Sample_string = "Date                       Amount";
                ft1 = new Font("Arial", 10, FontStyle.Bold);
                e.Graphics.DrawString(Sample_string, ft1, brush1, 10, top += 20);
            }
            else if (DayendType == "Day wise Report")
            {
                Sample_string = "Date                                                                         Amount";
                ft1 = new Font("Arial", 10, FontStyle.Bold);
                e.Graphics.DrawString(Sample_string, ft1, brush1, 10, top += 20);
            }
            else if (DayendType == "Category wise")
            {
                Sample_string = "sl No              Category                                                           Quantity         Amount";
                ft1 = new Font("Arial", 10, FontStyle.Bold);
                e.Graphics.DrawString(Sample_string, ft1, brush1, 10, top += 20);
            }
            else if (DayendType == "Sales wise")
            {
                Sample_string = "SalesNo      Sales Date                  Gross Amount          VAT         Service Tax         BillAmount        Total";
                ft1 = new Font("Arial", 10, FontStyle.Bold);
                e.Graphics.DrawString(Sample_string, ft1, brush1, 10, top += 20);
            }
            else if (DayendType == "Bill wise Detail")
            {
                Sample_string = "BillNo      Date                         Item Name                             Quantity          Rate         VAT            Amount";
                ft1 = new Font("Arial", 10, FontStyle.Bold);
                e.Graphics.DrawString(Sample_string, ft1, brush1, 10, top += 20);
            }
            else if (DayendType == "Cancelled")
            {
                Sample_string = "SaleNo      Date              Customer                  Gross Amount         VAT         Service Tax      Bill Discount      Amount";
                ft1 = new Font("Arial", 10, FontStyle.Bold);
                e.Graphics.DrawString(Sample_string, ft1, brush1, 10, top += 20);
            }
            else if (DayendType == "Payment Mode wise")
            {
                Sample_string = "SaleNo      Date              Customer             MOP       Gross Amount       VAT      Service Tax     Bill Discount      Amount";
                ft1 = new Font("Arial", 10, FontStyle.Bold);
                e.Graphics.DrawString(Sample_string, ft1, brush1, 10, top += 20);
            }
            else if (DayendType == "Cost Center wise")
            {
                Sample_string = "SaleNo      Date              Customer                  Gross Amount         VAT         Service Tax      Bill Discount      Amount";
                ft1 = new Font("Arial", 10, FontStyle.Bold);
                e.Graphics.DrawString(Sample_string, ft1, brush1, 10, top += 20);
            }      
            else if (DayendType == "Invoice Range wise")
            {
                Sample_string = "SaleNo      Date              Customer                  Gross Amount         VAT         Service Tax      Bill Discount      Amount";
                ft1 = new Font("Arial", 10, FontStyle.Bold);
                e.Graphics.DrawString(Sample_string, ft1, brush1, 10, top += 20);
            }
            else if (DayendType == "Customer wise")
            {
                Sample_string = "SaleNo      Date                            Customer                                          Mode Of Pay                    Amount";
                ft1 = new Font("Arial", 10, FontStyle.Bold);
                e.Graphics.DrawString(Sample_string, ft1, brush1, 10, top += 20);
            }
            else if (DayendType == "Sub Category wise")
            {
                Sample_string = " sl No        SubCategory                                     Quantity         Amount";
                ft1 = new Font("Arial", 10, FontStyle.Bold);
                e.Graphics.DrawString(Sample_string, ft1, brush1, 10, top += 20);
            }
            else if (DayendType == "Customer Details wise")
            {
                Sample_string = "SaleNo    Date              Customer         Mop      Table      Gr.Amount     VAT      S.Tax     Bill Discount     Amount";
                ft1 = new Font("Arial", 10, FontStyle.Bold);
                e.Graphics.DrawString(Sample_string, ft1, brush1, 10, top += 20);
            }
            else if (DayendType == "Order History wise")
            {
                Sample_string = " sl No        Customer                            Date                                  Item Name                              Amount";
                ft1 = new Font("Arial", 10, FontStyle.Bold);
                e.Graphics.DrawString(Sample_string, ft1, brush1, 10, top += 20);
            }
            else if (DayendType == "Hourly wise Report")
            {
                Sample_string = "Time                                                        Total Amount";
                ft1 = new Font("Arial", 10, FontStyle.Bold);
                e.Graphics.DrawString(Sample_string, ft1, brush1, 10, top += 20);
            }
            else if (DayendType == "Waiters wise")
            {
                Sample_string = "Waiter Name                                                                 Total Amount";
                ft1 = new Font("Arial", 10, FontStyle.Bold);
                e.Graphics.DrawString(Sample_string, ft1, brush1, 10, top += 20);
            }
            else if (DayendType == "All")
            {
                Sample_string = " sl No        ItemCode                   ItemName                                      Quantity         Amount";
                ft1 = new Font("Arial", 10, FontStyle.Bold);
                e.Graphics.DrawString(Sample_string, ft1, brush1, 10, top += 20);
            }
            else
            {
                // Default column labels, matching the Date/Amount row layout used for any report
                // type without its own branch.
                Sample_string = "Date                         Amount";
                ft1 = new Font("Arial", 10, FontStyle.Bold);
                e.Graphics.DrawString(Sample_string, ft1, brush1, 10, top += 20);
            }
            ft1 = new Font("Arial", 12, FontStyle.Regular);
            e.Graphics.DrawString(Line_string, ft1, brush1, 10, top += 10);

            // Rows are fetched again on every page, so when a query is set the database is queried
            // once per PrintPage call.
            if (strQuery != "")
                ds = obj.ExecuteSelectQuery(strQuery);
            else
                ds = dsh;
            // count numbers the rows and Total sums the amounts drawn, both starting at 0 on each
            // call.
            int count = 0;
            double Total = 0;
            Font font = new Font("Courier New", 12);
            // PrintableArea.Height is measured in hundredths of an inch; Mono gives no printable
            // area, and the page's height stands in for it.
            float fontHeight = e.PageSettings.PrintableArea.Height > 0 ? e.PageSettings.PrintableArea.Height : e.PageBounds.Height;

            float linesPerPage1 = font.GetHeight();

            // With Far alignment and a point, DrawString ends the text at the given x, so for the
            // calls passing sf the x value is the right edge of the column. For example "  12.50"
            // drawn at 515 finishes at 515, and shorter numbers line up on their last digit.
            StringFormat sf_R = new StringFormat();
            sf_R.Alignment = StringAlignment.Far;
            StringFormat sf = sf_R;
            ft1 = new Font("Arial", 9, FontStyle.Bold);
            string Sample_String4 = "";
            string excep = "", excep1 = "", excep2 = "", excep3 = "", excep4 = "", excep5 = "", excep6 = "", excep7 = "";
            string excep8 = "", excep9 = "", excep10 = "", excep11 = "", excep12 = "", excep13 = "", excep14 = "";
            string Sample_string1 = "", Sample_string2 = "", Sample_string3 = "", Sample_string4 = "", Sample_string5 = "", Sample_string6 = "";
            string Sample_string7 = "", Sample_string8 = "", Sample_string9 = "", Sample_string10 = "", Sample_string11 = "", Sample_string12 = "";
            // Each DataRow goes through the page check and then one DayendType branch, which pads
            // or cuts the fields to fixed widths, draws them at fixed x positions and leaves the
            // amount text in Sample_String4 for the total.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                pline += 1;
                // When the row count passes fontHeight, pline is reset, HasMorePages asks for
                // another page and the method returns at once, so neither the footer nor the total
                // is drawn on that page. The next call starts again from the first row of ds.
                if (pline > fontHeight)
                {
                    pline = 0;
                    e.HasMorePages = true;
                    return;
                }
                else
                    e.HasMorePages = false;
                Sample_String4 = "0";
                // Item, Invoice and KOT reports share one layout: serial number, name cut to 13
                // characters, quantity rounded to a whole number in 3 characters, rate in 5 and
                // amount in 7, the last two right-aligned.
                if (DayendType == "Item wise")
                {
                    count = count + 1;
                    invoice = count.ToString("00") + "  ";
                    excep = dr["ItemName"].ToString();
                    // PadRight then Substring makes every name exactly 13 characters: "Tea"
                    // becomes "Tea" plus ten spaces, and a 20-character name loses its last 7.
                    excep=excep.PadRight(13,' ');
                    excep = excep.Substring(0, 13);
                    // Quantities are rounded to a whole number first, so 2.6 prints as "  3". A
                    // quantity of 1000 or more keeps only its first three digits.
                    excep1 = Math.Round(Convert.ToDouble(dr["Qty"]), 0).ToString();
                    excep1 = excep1.PadLeft(3, ' ');
                    excep1 = excep1.Substring(0, 3);
                    // Rate and amount are cut, not rounded: a rate whose text is "120.75" becomes
                    // "120.7", and an amount "1234.567" becomes "1234.56".
                    excep2 = dr["Rate"].ToString();
                    excep2 = excep2.PadLeft(5, ' ');
                    excep2 = excep2.Substring(0, 5);
                    // The cut amount string is also what the page total adds, so any digits
                    // dropped here are missing from the total as well.
                    Sample_String4 = dr["Amount"].ToString();
                    Sample_String4 = Sample_String4.PadLeft(7, ' ');
                    Sample_String4 = Sample_String4.Substring(0, 7);

                    Sample_string1 = invoice;
                        Sample_string2 = excep;
                        Sample_string3 = excep1.ToString();
                        Sample_string4 = excep2;
                        Sample_string5 = Sample_String4;

                        // Assigning left inside each call records the x used; top moves down 20
                        // only on the first call of the row, and the rest share that line.
                        e.Graphics.DrawString(Sample_string1, ft1, brush1, left = 12, top += 20);
                        e.Graphics.DrawString(Sample_string2, ft1, brush1, left = 60, top);
                        e.Graphics.DrawString(Sample_string3, ft1, brush1, left = 430, top);
                        e.Graphics.DrawString(Sample_string4, ft1, brush1, left = 515, top, sf);
                        e.Graphics.DrawString(Sample_string5, ft1, brush1, left = 600, top, sf);
                }
                else if (DayendType == "Invoice wise")
                {
                    // Same fields and widths as "Item wise", except that the name comes from the
                    // Item column and the name and amount sit a little further right.
                    count = count + 1;
                    invoice = count.ToString("00") + "  ";
                    excep = dr["Item"].ToString();
                    excep = excep.PadRight(13, ' ');
                    excep = excep.Substring(0, 13);
                    excep1 = Math.Round(Convert.ToDouble(dr["Qty"]), 0).ToString();
                    excep1 = excep1.PadLeft(3, ' ');
                    excep1 = excep1.Substring(0, 3);
                    excep2 = dr["Rate"].ToString();
                    excep2 = excep2.PadLeft(5, ' ');
                    excep2 = excep2.Substring(0, 5);
                    Sample_String4 = dr["Amount"].ToString();
                    Sample_String4 = Sample_String4.PadLeft(7, ' ');
                    Sample_String4 = Sample_String4.Substring(0, 7);

                    Sample_string1 = invoice;
                    Sample_string2 = excep;
                    Sample_string3 = excep1.ToString();
                    Sample_string4 = excep2;
                    Sample_string5 = Sample_String4;

                    e.Graphics.DrawString(Sample_string1, ft1, brush1, left = 12, top += 20);
                    e.Graphics.DrawString(Sample_string2, ft1, brush1, left = 80, top);
                    e.Graphics.DrawString(Sample_string3, ft1, brush1, left = 430, top);
                    e.Graphics.DrawString(Sample_string4, ft1, brush1, left = 515,top,sf);
                    e.Graphics.DrawString(Sample_string5, ft1, brush1, left = 585, top, sf);             
                }
                else if (DayendType == "Waiter wise")
                {
                    // Waiter rows have no rate column, so the item name gets 37 characters instead
                    // of 13 and the amount ends at 555.
                    count = count + 1;
                    invoice = count.ToString("00") + "  ";
                    excep = dr["Item"].ToString();
                    excep = excep.PadRight(37, ' ');
                    excep = excep.Substring(0, 37);
                    excep1 = Math.Round(Convert.ToDouble(dr["Qty"]), 0).ToString();
                    excep1 = excep1.PadLeft(3, ' ');
                    excep1 = excep1.Substring(0, 3);
                    Sample_String4 = dr["Amount"].ToString();
                    Sample_String4 = Sample_String4.PadLeft(7, ' ');
                    Sample_String4 = Sample_String4.Substring(0, 7);

                    Sample_string1 = invoice;
                    Sample_string2 = excep;
                    Sample_string3 = excep1.ToString();
                    Sample_string5 = Sample_String4;

                    e.Graphics.DrawString(Sample_string1, ft1, brush1, left = 12, top += 20);
                    e.Graphics.DrawString(Sample_string2, ft1, brush1, left = 60, top);
                    e.Graphics.DrawString(Sample_string3, ft1, brush1, left = 430, top);
                    e.Graphics.DrawString(Sample_string5, ft1, brush1, left = 555, top, sf);
                }
                else if (DayendType == "Sales wise")
                {
                    // Sales rows show sales number, date, gross amount, VAT, service tax, bill
                    // discount and total, and are spaced 25 apart instead of 20.
                    count = count + 1;
                    invoice = count.ToString("00") + "  ";
                    excep = dr["SalesNo"].ToString();
                    excep1 = dr["Date"].ToString();
                    excep2 = dr["GrossAmount"].ToString();
                    excep3 = dr["VAT"].ToString();
                    excep4 = dr["ServiceTax"].ToString();
                    excep5 = dr["BillDiscount"].ToString();
                    excep6 = dr["TotalAmount"].ToString();

                    excep = excep.PadRight(7, ' ');
                    excep = excep.Substring(0, 7);

                    excep1 = excep1.PadRight(20, ' ');
                    excep1 = excep1.Substring(0, 20);

                    // Amounts are written with two decimals and then cut to six characters, so
                    // values up to 999.99 keep both decimals while 1234.50 becomes "1234.5" and
                    // 123456.00 becomes "123456". The cut TotalAmount text is what the page total
                    // adds.
                    excep7 = Convert.ToDouble(dr["GrossAmount"]).ToString("0.00");
                    excep7 = excep7.PadLeft(6, ' ');
                    excep7 = excep7.Substring(0, 6);
                    excep8 = Convert.ToDouble(dr["VAT"]).ToString("0.00");
                    excep8 = excep8.PadLeft(6, ' ');
                    excep8 = excep8.Substring(0, 6);
                    excep9 = Convert.ToDouble(dr["ServiceTax"]).ToString("0.00");
                    excep9 = excep9.PadLeft(6, ' ');
                    excep9 = excep9.Substring(0, 6);
                    excep10 = Convert.ToDouble(dr["BillDiscount"]).ToString("0.00");
                    excep10 = excep10.PadLeft(6, ' ');
                    excep10 = excep10.Substring(0, 6);
                    excep11 = Convert.ToDouble(dr["TotalAmount"]).ToString("0.00");
                    excep11 = excep11.PadLeft(6, ' ');
                    excep11 = excep11.Substring(0, 6);
                    Sample_String4 = excep11;

                    Sample_string1 = invoice;
                    Sample_string2 = excep;
                    Sample_string3 = excep1;
                    Sample_string4 = excep7;
                    Sample_string5 = excep8;
                    Sample_string6 = excep9;
                    Sample_string7 = excep10;
                    Sample_string8 = excep11;

                    // The sales number starts at 20 and the date at 80; gross amount, VAT, service
                    // tax, discount and total end at 275, 395, 465, 575 and 700.
                    e.Graphics.DrawString(Sample_string2, ft1, brush1, left = 20, top += 25);
                    e.Graphics.DrawString(Sample_string3, ft1, brush1, left = 80, top);
                    e.Graphics.DrawString(Sample_string4, ft1, brush1, left = 275, top,sf);
                    e.Graphics.DrawString(Sample_string5, ft1, brush1, left = 395, top, sf);
                    e.Graphics.DrawString(Sample_string6, ft1, brush1, left = 465, top, sf);
                    e.Graphics.DrawString(Sample_string7, ft1, brush1, left = 575, top, sf);
                    e.Graphics.DrawString(Sample_string8, ft1, brush1, left = 700, top, sf);
                }
                else if (DayendType == "Bill wise Detail")
                {
                    // Bill detail rows show bill number, date, item name in 30 characters, and
                    // quantity, rate, VAT and amount, each number with two decimals cut to six
                    // characters.
                    count = count + 1;
                    invoice = count.ToString("00") + "  ";
                    excep = dr["BillNo"].ToString();
                    excep1 = dr["Date"].ToString();
                    excep2 = dr["ItemName"].ToString();
                    excep3 = dr["Qty"].ToString();
                    excep4 = dr["Rate"].ToString();
                    excep5 = dr["VAT"].ToString();
                    excep6 = dr["Amount"].ToString();

                    excep = excep.PadRight(7, ' ');
                    excep = excep.Substring(0, 7);

                    // The date is padded on the left and cut to its first 12 characters, so a
                    // longer date-time string keeps only its start.
                    excep1 = excep1.PadLeft(12, ' ');
                    excep1 = excep1.Substring(0, 12);

                    excep7 = dr["ItemName"].ToString();
                    excep7 = excep7.PadRight(30, ' ');
                    excep7 = excep7.Substring(0, 30);
                    excep8 = Convert.ToDouble(dr["Qty"]).ToString("0.00");
                    excep8 = excep8.PadLeft(6, ' ');
                    excep8 = excep8.Substring(0, 6);
                    excep9 = Convert.ToDouble(dr["Rate"]).ToString("0.00");
                    excep9 = excep9.PadLeft(6, ' ');
                    excep9 = excep9.Substring(0, 6);
                    excep10 = Convert.ToDouble(dr["VAT"]).ToString("0.00");
                    excep10 = excep10.PadLeft(6, ' ');
                    excep10 = excep10.Substring(0, 6);
                    excep11 = Convert.ToDouble(dr["Amount"]).ToString("0.00");
                    excep11 = excep11.PadLeft(6, ' ');
                    excep11 = excep11.Substring(0, 6);
                    Sample_String4 = excep11;

                    Sample_string1 = invoice;
                    Sample_string2 = excep;
                    Sample_string3 = excep1;
                    Sample_string4 = excep7;
                    Sample_string5 = excep8;
                    Sample_string6 = excep9;
                    Sample_string7 = excep10;
                    Sample_string8 = excep11;

                    

                    // Date at 80 and item name at 200 are left-aligned; quantity, rate, VAT and
                    // amount end at 410, 510, 575 and 680.
                    e.Graphics.DrawString(Sample_string2, ft1, brush1, left = 20, top +=20);
                    e.Graphics.DrawString(Sample_string3, ft1, brush1, left = 80, top);
                    e.Graphics.DrawString(Sample_string4, ft1, brush1, left = 200, top);
                    e.Graphics.DrawString(Sample_string5, ft1, brush1, left = 410, top, sf);
                    e.Graphics.DrawString(Sample_string6, ft1, brush1, left =510 , top,sf);
                    e.Graphics.DrawString(Sample_string7, ft1, brush1, left = 575, top, sf);
                    e.Graphics.DrawString(Sample_string8, ft1, brush1, left = 680, top,sf);

                }
                else if (DayendType == "Cancelled")
                {
                    // Cancelled, Payment Mode, Cost Center and Invoice Range reports share this
                    // shape: serial, date cut to 12 characters, customer cut to 35, then gross
                    // amount, VAT, service tax, bill discount and total, each as two-decimal text
                    // cut to six characters and right-aligned.
                    count = count + 1;
                    invoice = count.ToString("00") + "  ";
                    excep = dr["SalesNo"].ToString();
                    excep1 = dr["Date"].ToString();
                    excep12 = dr["Customer"].ToString();
                    excep2 = dr["GrossAmount"].ToString();
                    excep3 = dr["VAT"].ToString();
                    excep4 = dr["ServiceTax"].ToString();
                    excep5 = dr["BillDiscount"].ToString();
                    excep6 = dr["TotalAmount"].ToString();

                    excep = excep.PadRight(7, ' ');
                    excep = excep.Substring(0, 7);

                    excep1 = excep1.PadRight(12, ' ');
                    excep1 = excep1.Substring(0, 12);

                    excep7 = dr["Date"].ToString();
                    excep7 = excep7.PadRight(12, ' ');
                    excep7 = excep7.Substring(0, 12);

                    excep8 = dr["Customer"].ToString();
                    excep8 = excep8.PadRight(35, ' ');
                    excep8 = excep8.Substring(0, 35);

                    excep9 = Convert.ToDouble(dr["GrossAmount"]).ToString("0.00");
                    excep9 = excep9.PadLeft(6, ' ');
                    excep9 = excep9.Substring(0, 6);
                    excep10 = Convert.ToDouble(dr["VAT"]).ToString("0.00");
                    excep10 = excep10.PadLeft(6, ' ');
                    excep10 = excep10.Substring(0, 6);
                    excep11 = Convert.ToDouble(dr["ServiceTax"]).ToString("0.00");
                    excep11 = excep11.PadLeft(6, ' ');
                    excep11 = excep11.Substring(0, 6);
                    excep13 = Convert.ToDouble(dr["BillDiscount"]).ToString("0.00");
                    excep13 = excep13.PadLeft(6, ' ');
                    excep13 = excep13.Substring(0, 6);
                    excep14 = Convert.ToDouble(dr["TotalAmount"]).ToString("0.00");
                    excep14 = excep14.PadLeft(6, ' ');
                    excep14 = excep14.Substring(0, 6);
                    Sample_String4 = excep14;

                    Sample_string1 = invoice;
                    Sample_string2 = excep;
                    Sample_string3 = excep1;
                    Sample_string4 = excep7;
                    Sample_string5 = excep8;
                    Sample_string6 = excep9;
                    Sample_string7 = excep10;
                    Sample_string8 = excep11;
                    Sample_string9 = excep13;
                    Sample_string10 = excep14;


                    // The row starts with the serial count, then the date at 80 and the customer
                    // at 170; the five amounts end at 345, 475, 555, 635 and 750.
                    e.Graphics.DrawString(Sample_string1, ft1, brush1, left = 12, top += 20);
                    e.Graphics.DrawString(Sample_string3, ft1, brush1, left = 80, top);
                    e.Graphics.DrawString(Sample_string5, ft1, brush1, left = 170, top);
                    e.Graphics.DrawString(Sample_string6, ft1, brush1, left = 345, top, sf);
                    e.Graphics.DrawString(Sample_string7, ft1, brush1, left = 475, top, sf);
                    e.Graphics.DrawString(Sample_string8, ft1, brush1, left = 555, top, sf);
                    e.Graphics.DrawString(Sample_string9, ft1, brush1, left = 635, top, sf);
                    e.Graphics.DrawString(Sample_string10, ft1, brush1, left = 750, top, sf);

                }
                else if (DayendType == "Payment Mode wise")
                {
                    // Adds the payment mode, cut to 10 characters and drawn at 280, to the
                    // Cancelled layout; the amount columns move right to make room.
                    count = count + 1;
                    invoice = count.ToString("00") + "  ";
                    excep = dr["SalesNo"].ToString();
                    excep1 = dr["Date"].ToString();
                    excep13 = dr["MOP"].ToString();
                    excep12 = dr["Customer"].ToString();
                    excep2 = dr["GrossAmount"].ToString();
                    excep3 = dr["VAT"].ToString();
                    excep4 = dr["ServiceTax"].ToString();
                    excep5 = dr["BillDiscount"].ToString();
                    excep6 = dr["TotalAmount"].ToString();

                    excep = excep.PadRight(7, ' ');
                    excep = excep.Substring(0, 7);

                    excep1 = excep1.PadRight(12, ' ');
                    excep1 = excep1.Substring(0, 12);

                    excep7 = dr["Date"].ToString();
                    excep7 = excep7.PadRight(12, ' ');
                    excep7 = excep7.Substring(0, 12);

                    excep8 = dr["Customer"].ToString();
                    excep8 = excep8.PadRight(35, ' ');
                    excep8 = excep8.Substring(0, 35);

                    string excep15=dr["MOP"].ToString();
                    excep15 = excep15.PadRight(10, ' ');
                    excep15 = excep15.Substring(0, 10);

                    excep9 = Convert.ToDouble(dr["GrossAmount"]).ToString("0.00");
                    excep9 = excep9.PadLeft(6, ' ');
                    excep9 = excep9.Substring(0, 6);
                    excep10 = Convert.ToDouble(dr["VAT"]).ToString("0.00");
                    excep10 = excep10.PadLeft(6, ' ');
                    excep10 = excep10.Substring(0, 6);
                    excep11 = Convert.ToDouble(dr["ServiceTax"]).ToString("0.00");
                    excep11 = excep11.PadLeft(6, ' ');
                    excep11 = excep11.Substring(0, 6);
                    excep13 = Convert.ToDouble(dr["BillDiscount"]).ToString("0.00");
                    excep13 = excep13.PadLeft(6, ' ');
                    excep13 = excep13.Substring(0, 6);
                    excep14 = Convert.ToDouble(dr["TotalAmount"]).ToString("0.00");
                    excep14 = excep14.PadLeft(6, ' ');
                    excep14 = excep14.Substring(0, 6);
                    Sample_String4 = excep14;

                    Sample_string1 = invoice;
                    Sample_string2 = excep;
                    Sample_string3 = excep1;
                    Sample_string4 = excep7;
                    Sample_string5 = excep8;
                    Sample_string11 = excep15;
                    Sample_string6 = excep9;
                    Sample_string7 = excep10;
                    Sample_string8 = excep11;
                    Sample_string9 = excep13;
                    Sample_string10 = excep14;


                    e.Graphics.DrawString(Sample_string1, ft1, brush1, left = 12, top += 20);
                    e.Graphics.DrawString(Sample_string3, ft1, brush1, left = 80, top);
                    e.Graphics.DrawString(Sample_string5, ft1, brush1, left = 170, top);
                    e.Graphics.DrawString(Sample_string11, ft1, brush1, left=280,top);
                    e.Graphics.DrawString(Sample_string6, ft1, brush1, left = 385, top, sf);
                    e.Graphics.DrawString(Sample_string7, ft1, brush1, left = 495, top, sf);
                    e.Graphics.DrawString(Sample_string8, ft1, brush1, left = 555, top, sf);
                    e.Graphics.DrawString(Sample_string9, ft1, brush1, left = 655, top, sf);
                    e.Graphics.DrawString(Sample_string10, ft1, brush1, left = 760, top, sf);

                }
                else if (DayendType == "Cost Center wise")
                {
                    // Same fields as Cancelled, with slightly different x positions for date,
                    // customer and gross amount.
                    count = count + 1;
                    invoice = count.ToString("00") + "  ";
                    excep = dr["SalesNo"].ToString();
                    excep1 = dr["Date"].ToString();
                    excep12 = dr["Customer"].ToString();
                    excep2 = dr["GrossAmount"].ToString();
                    excep3 = dr["VAT"].ToString();
                    excep4 = dr["ServiceTax"].ToString();
                    excep5 = dr["BillDiscount"].ToString();
                    excep6 = dr["TotalAmount"].ToString();

                    excep = excep.PadRight(7, ' ');
                    excep = excep.Substring(0, 7);

                    excep1 = excep1.PadRight(12, ' ');
                    excep1 = excep1.Substring(0, 12);

                    excep7 = dr["Date"].ToString();
                    excep7 = excep7.PadRight(12, ' ');
                    excep7 = excep7.Substring(0, 12);

                    excep8 = dr["Customer"].ToString();
                    excep8 = excep8.PadRight(35, ' ');
                    excep8 = excep8.Substring(0, 35);

                    excep9 = Convert.ToDouble(dr["GrossAmount"]).ToString("0.00");
                    excep9 = excep9.PadLeft(6, ' ');
                    excep9 = excep9.Substring(0, 6);
                    excep10 = Convert.ToDouble(dr["VAT"]).ToString("0.00");
                    excep10 = excep10.PadLeft(6, ' ');
                    excep10 = excep10.Substring(0, 6);
                    excep11 = Convert.ToDouble(dr["ServiceTax"]).ToString("0.00");
                    excep11 = excep11.PadLeft(6, ' ');
                    excep11 = excep11.Substring(0, 6);
                    excep13 = Convert.ToDouble(dr["BillDiscount"]).ToString("0.00");
                    excep13 = excep13.PadLeft(6, ' ');
                    excep13 = excep13.Substring(0, 6);
                    excep14 = Convert.ToDouble(dr["TotalAmount"]).ToString("0.00");
                    excep14 = excep14.PadLeft(6, ' ');
                    excep14 = excep14.Substring(0, 6);
                    Sample_String4 = excep14;

                    Sample_string1 = invoice;
                    Sample_string2 = excep;
                    Sample_string3 = excep1;
                    Sample_string4 = excep7;
                    Sample_string5 = excep8;
                    Sample_string6 = excep9;
                    Sample_string7 = excep10;
                    Sample_string8 = excep11;
                    Sample_string9 = excep13;
                    Sample_string10 = excep14;


                    e.Graphics.DrawString(Sample_string1, ft1, brush1, left = 12, top += 20);
                    e.Graphics.DrawString(Sample_string3, ft1, brush1, left = 70, top);
                    e.Graphics.DrawString(Sample_string5, ft1, brush1, left = 160, top);
                    e.Graphics.DrawString(Sample_string6, ft1, brush1, left = 355, top, sf);
                    e.Graphics.DrawString(Sample_string7, ft1, brush1, left = 455, top, sf);
                    e.Graphics.DrawString(Sample_string8, ft1, brush1, left = 555, top, sf);
                    e.Graphics.DrawString(Sample_string9, ft1, brush1, left = 635, top, sf);
                    e.Graphics.DrawString(Sample_string10, ft1, brush1, left = 760, top, sf);

                }
                else if (DayendType == "Invoice Range wise")
                {
                    // Same fields and widths as Cancelled, at its own set of x positions.
                    count = count + 1;
                    invoice = count.ToString("00") + "  ";
                    excep = dr["SalesNo"].ToString();
                    excep1 = dr["Date"].ToString();
                    excep12 = dr["Customer"].ToString();
                    excep2 = dr["GrossAmount"].ToString();
                    excep3 = dr["VAT"].ToString();
                    excep4 = dr["ServiceTax"].ToString();
                    excep5 = dr["BillDiscount"].ToString();
                    excep6 = dr["TotalAmount"].ToString();

                    excep = excep.PadRight(7, ' ');
                    excep = excep.Substring(0, 7);

                    excep1 = excep1.PadRight(12, ' ');
                    excep1 = excep1.Substring(0, 12);

                    excep7 = dr["Date"].ToString();
                    excep7 = excep7.PadRight(12, ' ');
                    excep7 = excep7.Substring(0, 12);

                    excep8 = dr["Customer"].ToString();
                    excep8 = excep8.PadRight(35, ' ');
                    excep8 = excep8.Substring(0, 35);

                    excep9 = Convert.ToDouble(dr["GrossAmount"]).ToString("0.00");
                    excep9 = excep9.PadLeft(6, ' ');
                    excep9 = excep9.Substring(0, 6);
                    excep10 = Convert.ToDouble(dr["VAT"]).ToString("0.00");
                    excep10 = excep10.PadLeft(6, ' ');
                    excep10 = excep10.Substring(0, 6);
                    excep11 = Convert.ToDouble(dr["ServiceTax"]).ToString("0.00");
                    excep11 = excep11.PadLeft(6, ' ');
                    excep11 = excep11.Substring(0, 6);
                    excep13 = Convert.ToDouble(dr["BillDiscount"]).ToString("0.00");
                    excep13 = excep13.PadLeft(6, ' ');
                    excep13 = excep13.Substring(0, 6);
                    excep14 = Convert.ToDouble(dr["TotalAmount"]).ToString("0.00");
                    excep14 = excep14.PadLeft(6, ' ');
                    excep14 = excep14.Substring(0, 6);
                    Sample_String4 = excep14;

                    Sample_string1 = invoice;
                    Sample_string2 = excep;
                    Sample_string3 = excep1;
                    Sample_string4 = excep7;
                    Sample_string5 = excep8;
                    Sample_string6 = excep9;
                    Sample_string7 = excep10;
                    Sample_string8 = excep11;
                    Sample_string9 = excep13;
                    Sample_string10 = excep14;


                    e.Graphics.DrawString(Sample_string1, ft1, brush1, left = 12, top += 20);
                    e.Graphics.DrawString(Sample_string3, ft1, brush1, left = 80, top);
                    e.Graphics.DrawString(Sample_string5, ft1, brush1, left = 170, top);
                    e.Graphics.DrawString(Sample_string6, ft1, brush1, left = 365, top, sf);
                    e.Graphics.DrawString(Sample_string7, ft1, brush1, left = 465, top, sf);
                    e.Graphics.DrawString(Sample_string8, ft1, brush1, left = 555, top, sf);
                    e.Graphics.DrawString(Sample_string9, ft1, brush1, left = 655, top, sf);
                    e.Graphics.DrawString(Sample_string10, ft1, brush1, left = 750, top, sf);

                }
                else if (DayendType == "Category wise")
                {
                    // Category rows: serial, category name cut to 40 characters, quantity padded
                    // to 9 and amount to 6. The quantity and amount are the raw column text, not
                    // reformatted, so an amount whose text is "1500.00" is cut to "1500.0".
                    count = count + 1;
                    invoice = count.ToString("00") + "  ";
                    excep = dr["Category"].ToString();
                    excep1 = dr["Qty"].ToString();
                    excep2 = dr["Amount"].ToString();
                    
                    excep = excep.PadRight(40, ' ');
                    excep = excep.Substring(0, 40);

                    // Quantity is padded on the left to nine characters and drawn from x 400
                    // without sf.
                    excep1 = excep1.PadLeft(9, ' ');
                    excep1 = excep1.Substring(0, 9);
                    
                    excep2 = excep2.PadLeft(6, ' ');
                    excep2 = excep2.Substring(0, 6);
                    
                    Sample_String4 = excep2;

                    Sample_string1 = invoice;
                    Sample_string2 = excep;
                    Sample_string3 = excep1;
                    Sample_string4 = excep2;

                    e.Graphics.DrawString(Sample_string1, ft1, brush1, left = 12, top += 20);
                    e.Graphics.DrawString(Sample_string2, ft1, brush1, left = 100, top);
                    e.Graphics.DrawString(Sample_string3, ft1, brush1, left = 400, top);
                    e.Graphics.DrawString(Sample_string4, ft1, brush1, left = 525, top,sf);

                }
                else if (DayendType == "Sub Category wise")
                {
                    // Same widths as Category wise, reading SubCategory and drawing the name
                    // closer to the serial number.
                    count = count + 1;
                    invoice = count.ToString("00") + "  ";
                    excep = dr["SubCategory"].ToString();
                    excep1 = dr["Qty"].ToString();
                    excep2 = dr["Amount"].ToString();

                    excep = excep.PadRight(40, ' ');
                    excep = excep.Substring(0, 40);

                    excep1 = excep1.PadLeft(9, ' ');
                    excep1 = excep1.Substring(0, 9);

                    excep2 = excep2.PadLeft(6, ' ');
                    excep2 = excep2.Substring(0, 6);

                    Sample_String4 = excep2;

                    Sample_string1 = invoice;
                    Sample_string2 = excep;
                    Sample_string3 = excep1;
                    Sample_string4 = excep2;

                    e.Graphics.DrawString(Sample_string1, ft1, brush1, left = 12, top += 20);
                    e.Graphics.DrawString(Sample_string2, ft1, brush1, left = 60, top);
                    e.Graphics.DrawString(Sample_string3, ft1, brush1, left = 430, top);
                    e.Graphics.DrawString(Sample_string4, ft1, brush1, left = 525, top,sf);

                }
                else if (DayendType == "Day wise Report")
                {
                    // Day rows show the serial, the Date column cut to 40 characters and the Total
                    // column cut to six; the total is drawn left-aligned at 430.
                    count = count + 1;
                    invoice = count.ToString("00") + "  ";
                    excep = dr["Date"].ToString();
                    excep2 = dr["Total"].ToString();

                   
                    excep = excep.PadRight(40, ' ');
                    excep = excep.Substring(0, 40);
                    
                    excep2 = excep2.PadLeft(6, ' ');
                    excep2 = excep2.Substring(0, 6);

                    Sample_String4 = excep2;

                    Sample_string1 = invoice;
                    Sample_string2 = excep;
                    Sample_string3 = excep2;

                    e.Graphics.DrawString(Sample_string1, ft1, brush1, left = 12, top += 20);
                    e.Graphics.DrawString(Sample_string2, ft1, brush1, left = 60, top);
                    e.Graphics.DrawString(Sample_string3, ft1, brush1, left = 430, top);
                }
                else if (DayendType == "Customer wise")
                {
                    // Reads the StaffId, StaffName, PaymentMode, Amount and Date columns; the row
                    // drawn holds serial, date, staff name, payment mode and amount.
                    count = count + 1;
                    invoice = count.ToString("00") + "  ";
                    excep = dr["StaffId"].ToString();
                    excep11 = dr["StaffName"].ToString();
                    excep12 = dr["PaymentMode"].ToString();
                    excep2 = dr["Amount"].ToString();
                    excep1 = dr["Date"].ToString();

                    excep = excep.PadRight(7, ' ');
                    excep = excep.Substring(0, 7);

                    excep1 = excep1.PadRight(12, ' ');
                    excep1 = excep1.Substring(0, 12);

                    excep7 = dr["StaffId"].ToString();
                    excep7 = excep7.PadRight(12, ' ');
                    excep7 = excep7.Substring(0, 12);

                    excep8 = dr["StaffName"].ToString();
                    excep8 = excep8.PadRight(35, ' ');
                    excep8 = excep8.Substring(0, 35);

                    excep9 = dr["Date"].ToString();
                    excep9 = excep9.PadRight(12, ' ');
                    excep9 = excep9.Substring(0, 12);

                    excep10 = dr["PaymentMode"].ToString();
                    excep10 = excep10.PadRight(12, ' ');
                    excep10 = excep10.Substring(0, 12);

                    // The amount is formatted twice: an eight-character copy for display and a
                    // six-character copy for the total. For 12345.00 the row shows "12345.00"
                    // while the total parses "12345." and adds 12345.
                    excep13 = Convert.ToDouble(dr["Amount"]).ToString("0.00");
                    excep13 = excep13.PadLeft(8, ' ');
                    excep13 = excep13.Substring(0, 8);

                    excep14 = Convert.ToDouble(dr["Amount"]).ToString("0.00");
                    excep14 = excep14.PadLeft(6, ' ');
                    excep14 = excep14.Substring(0, 6);
                    Sample_String4 = excep14;

                    Sample_string1 = invoice;
                    Sample_string7 = excep9;
                    Sample_string8 = excep8;
                    Sample_string9 = excep10;
                    Sample_string10 = excep13;


                    // Name, payment mode and amount are drawn with sf, so they end at 300, 500 and
                    // 650.
                    e.Graphics.DrawString(Sample_string1, ft1, brush1, left = 12, top += 20);
                    e.Graphics.DrawString(Sample_string7, ft1, brush1, left = 80, top);
                    e.Graphics.DrawString(Sample_string8, ft1, brush1, left = 300, top,sf);
                    e.Graphics.DrawString(Sample_string9, ft1, brush1, left = 500, top, sf);
                    e.Graphics.DrawString(Sample_string10, ft1, brush1, left = 650, top, sf);

                }
                else if (DayendType == "Customer Details wise")
                {
                    // Customer Details adds payment mode in 10 characters and table in 12 to the
                    // Cancelled fields, giving the widest row on the page, ending at 730.
                    count = count + 1;
                    invoice = count.ToString("00") + "  ";
                    excep = dr["SalesNo"].ToString();
                    excep1 = dr["Date"].ToString();
                    excep13 = dr["MOP"].ToString();
                    excep12 = dr["Customer"].ToString();
                    excep2 = dr["GrossAmount"].ToString();
                    excep3 = dr["VAT"].ToString();
                    excep4 = dr["ServiceTax"].ToString();
                    excep5 = dr["BillDiscount"].ToString();
                    excep6 = dr["TotalAmount"].ToString();

                    excep = excep.PadRight(7, ' ');
                    excep = excep.Substring(0, 7);

                    excep1 = excep1.PadRight(12, ' ');
                    excep1 = excep1.Substring(0, 12);

                    excep7 = dr["Date"].ToString();
                    excep7 = excep7.PadRight(12, ' ');
                    excep7 = excep7.Substring(0, 12);

                    excep8 = dr["Customer"].ToString();
                    excep8 = excep8.PadRight(35, ' ');
                    excep8 = excep8.Substring(0, 35);

                    string excep15 = dr["MOP"].ToString();
                    excep15 = excep15.PadRight(10, ' ');
                    excep15 = excep15.Substring(0, 10);

                    // As in every branch, a column missing from the result set makes the DataRow
                    // indexer throw ArgumentException, which nothing in this handler catches.
                    string excep16 = dr["Table"].ToString();
                    excep16 = excep16.PadRight(12, ' ');
                    excep16 = excep16.Substring(0, 12);

                    excep9 = Convert.ToDouble(dr["GrossAmount"]).ToString("0.00");
                    excep9 = excep9.PadLeft(6, ' ');
                    excep9 = excep9.Substring(0, 6);
                    excep10 = Convert.ToDouble(dr["VAT"]).ToString("0.00");
                    excep10 = excep10.PadLeft(6, ' ');
                    excep10 = excep10.Substring(0, 6);
                    excep11 = Convert.ToDouble(dr["ServiceTax"]).ToString("0.00");
                    excep11 = excep11.PadLeft(6, ' ');
                    excep11 = excep11.Substring(0, 6);
                    excep13 = Convert.ToDouble(dr["BillDiscount"]).ToString("0.00");
                    excep13 = excep13.PadLeft(6, ' ');
                    excep13 = excep13.Substring(0, 6);
                    excep14 = Convert.ToDouble(dr["TotalAmount"]).ToString("0.00");
                    excep14 = excep14.PadLeft(6, ' ');
                    excep14 = excep14.Substring(0, 6);
                    Sample_String4 = excep14;

                    Sample_string1 = invoice;
                    Sample_string2 = excep;
                    Sample_string3 = excep1;
                    Sample_string4 = excep7;
                    Sample_string5 = excep8;
                    Sample_string6 = excep15;
                    Sample_string7 = excep16;
                    Sample_string8 = excep9;
                    Sample_string9 = excep10;
                    Sample_string10 = excep11;
                    Sample_string11 = excep13;
                    Sample_string12 = excep14;


                    e.Graphics.DrawString(Sample_string1, ft1, brush1, left = 12, top += 20);
                    e.Graphics.DrawString(Sample_string4, ft1, brush1, left = 70, top);
                    e.Graphics.DrawString(Sample_string5, ft1, brush1, left = 160, top);
                    e.Graphics.DrawString(Sample_string6, ft1, brush1, left = 260, top);
                    e.Graphics.DrawString(Sample_string7, ft1, brush1, left = 310, top);
                    e.Graphics.DrawString(Sample_string8, ft1, brush1, left = 410, top,sf);
                    e.Graphics.DrawString(Sample_string9, ft1, brush1, left = 495, top, sf);
                    e.Graphics.DrawString(Sample_string10, ft1, brush1, left = 555, top, sf);
                    e.Graphics.DrawString(Sample_string11, ft1, brush1, left = 635, top, sf);
                    e.Graphics.DrawString(Sample_string12, ft1, brush1, left = 730, top, sf);

                }
                else if (DayendType == "Order History wise")
                {
                    // Order history draws serial, customer, date, item name and the Amount text
                    // padded to eight characters, ending at 640; customer, date and item are drawn
                    // at full length.
                    count = count + 1;
                    invoice = count.ToString("00") + "  ";
                    excep = dr["Customer"].ToString();
                    excep1 = dr["Date"].ToString();
                    excep2 = dr["ItemName"].ToString();
                    excep11 = dr["Amount"].ToString();
                    excep11 = excep11.PadLeft(8, ' ');
                    excep11 = excep11.Substring(0, 8);
                    Sample_String4 = excep11;

                    Sample_string1 = invoice;
                    Sample_string2 = excep;
                    Sample_string3 = excep1;
                    Sample_string4 = excep2;
                    Sample_string5 = excep11;

                    e.Graphics.DrawString(Sample_string1, ft1, brush1, left = 12, top += 20);
                    e.Graphics.DrawString(Sample_string2, ft1, brush1, left = 80, top);
                    e.Graphics.DrawString(Sample_string3, ft1, brush1, left = 250, top);
                    e.Graphics.DrawString(Sample_string4, ft1, brush1, left = 430, top);
                    e.Graphics.DrawString(Sample_string5, ft1, brush1, left = 640, top,sf);
                }
                else if (DayendType == "Hourly wise Report")
                {
                    // Hourly rows have no serial: time text in 30 characters at 12 and amount in
                    // 10 characters at 260, both left-aligned.
                    count = count + 1;
                    invoice = count.ToString("00") + "  ";
                    excep = dr["Time"].ToString();
                    excep11 = dr["Amount"].ToString();
                    excep = excep.PadRight(30, ' ');
                    excep = excep.Substring(0, 30);
                    excep11 = excep11.PadLeft(10, ' ');
                    excep11 = excep11.Substring(0, 10);
                    Sample_String4 = excep11;

                    Sample_string1 = excep;
                    Sample_string2 = excep11;

                    e.Graphics.DrawString(Sample_string1, ft1, brush1, left = 12, top += 20);
                    e.Graphics.DrawString(Sample_string2, ft1, brush1, left = 260, top);
                }
                else if (DayendType == "Waiters wise")
                {
                    // Waiter name in 40 characters at 12 and amount in 10 characters starting at
                    // 360.
                    count = count + 1;
                    invoice = count.ToString("00") + "  ";
                    excep = dr["Waiter"].ToString();
                    excep11 = dr["Amount"].ToString();
                    excep = excep.PadRight(40, ' ');
                    excep = excep.Substring(0, 40);
                    excep11 = excep11.PadLeft(10, ' ');
                    excep11 = excep11.Substring(0, 10);
                    Sample_String4 = excep11;

                    Sample_string1 = excep;
                    Sample_string2 = excep11;

                    e.Graphics.DrawString(Sample_string1, ft1, brush1, left = 12, top += 20);
                    e.Graphics.DrawString(Sample_string2, ft1, brush1, left = 360, top);
                }
                else if (DayendType == "All")
                {
                    // All-items rows: serial, item code in 30 characters, item name in 40,
                    // quantity in 9 and amount in 6, the last two ending at 625 and 700.
                    count = count + 1;
                    invoice = count.ToString("00") + "  ";
                    excep = dr["ItemCode"].ToString();
                    excep2 = dr["ItemName"].ToString();
                    excep3 = dr["Qty"].ToString();
                    excep11 = dr["Amount"].ToString();

                    excep = excep.PadRight(30, ' ');
                    excep = excep.Substring(0, 30);

                    excep2 = excep2.PadRight(40, ' ');
                    excep2 = excep2.Substring(0, 40);

                    excep3 = excep3.PadLeft(9, ' ');
                    excep3 = excep3.Substring(0, 9);

                    excep11 = excep11.PadLeft(6, ' ');
                    excep11 = excep11.Substring(0, 6);

                    Sample_String4 = excep11;

                    Sample_string1 = invoice;
                    Sample_string2 = excep;
                    Sample_string3 = excep2;
                    Sample_string4 = excep3;
                    Sample_string5 = excep11;

                    e.Graphics.DrawString(Sample_string1, ft1, brush1, left = 12, top += 20);
                    e.Graphics.DrawString(Sample_string2, ft1, brush1, left = 60, top);
                    e.Graphics.DrawString(Sample_string3, ft1, brush1, left = 430, top);
                    e.Graphics.DrawString(Sample_string4, ft1, brush1, left = 625, top, sf);
                    e.Graphics.DrawString(Sample_string5, ft1, brush1, left = 700, top, sf);
                }
                else if (DayendType == "KOT wise")
                {
                    // KOT rows use the Item wise layout, reading the Item column, with the amount
                    // ending at 585.
                    count = count + 1;
                    invoice = count.ToString("00") + "  ";
                    excep = dr["Item"].ToString();
                    excep = excep.PadRight(13, ' ');
                    excep = excep.Substring(0, 13);
                    excep1 = Math.Round(Convert.ToDouble(dr["Qty"]), 0).ToString();
                    excep1 = excep1.PadLeft(3, ' ');
                    excep1 = excep1.Substring(0, 3);
                    excep2 = dr["Rate"].ToString();
                    excep2 = excep2.PadLeft(5, ' ');
                    excep2 = excep2.Substring(0, 5);
                    Sample_String4 = dr["Amount"].ToString();
                    Sample_String4 = Sample_String4.PadLeft(7, ' ');
                    Sample_String4 = Sample_String4.Substring(0, 7);

                    Sample_string1 = invoice;
                    Sample_string2 = excep;
                    Sample_string3 = excep1.ToString();
                    Sample_string4 = excep2;
                    Sample_string5 = Sample_String4;

                    e.Graphics.DrawString(Sample_string1, ft1, brush1, left = 12, top += 20);
                    e.Graphics.DrawString(Sample_string2, ft1, brush1, left = 60, top);
                    e.Graphics.DrawString(Sample_string3, ft1, brush1, left = 430, top);
                    e.Graphics.DrawString(Sample_string4, ft1, brush1, left = 515, top, sf);
                    e.Graphics.DrawString(Sample_string5, ft1, brush1, left = 585, top, sf);
                }
                else
                {
                    // Default layout for any other report type, including titles passed through
                    // LoadDs: date and amount only. The date keeps its first 11 characters, so the
                    // Date text must be at least that long or Substring throws
                    // ArgumentOutOfRangeException. The amount is drawn unchanged, ending at 150.
                    excep1 = dr["Date"].ToString();
                    excep1 = excep1.Substring(0, 11);
                    Sample_String4 = dr["Amount"].ToString();
                    
                    Sample_string1 = excep1;
                    Sample_string2 = Sample_String4;
                    e.Graphics.DrawString(Sample_string1, ft1, brush1, left = 12, top += 20);
                    e.Graphics.DrawString(Sample_string2, ft1, brush1, left = 150, top,sf);
                }
                
                // Each row's amount text, as cut by its branch, is parsed and added; text that is
                // not a number, such as the blank string a DBNull amount becomes after padding,
                // throws FormatException here.
                Total = Total + Convert.ToDouble(Sample_String4);
            }
            String Total_String = "";
            ft1 = new Font("Arial", 12, FontStyle.Regular);
            // Reached only once every row has been drawn: a closing rule, the store-address line,
            // which is empty here, and the total.
            e.Graphics.DrawString(Line_string, ft1, brush1, 10, top += 10);
            ft1 = new Font("Arial", 8, FontStyle.Bold | FontStyle.Italic);
            e.Graphics.DrawString(storeadd, ft1, brush1, 10, top += 20);
            // The total's x position depends on the report type so it sits near its amount column;
            // every branch writes "Total :" with two decimals, for example "Total :14.75".
            if (DayendType == "Item wise")
            {
                Total_String = "Total :" + Total.ToString("0.00");
                ft1 = new Font("Arial", 12, FontStyle.Bold);
                e.Graphics.DrawString(Total_String, ft1, brush1, 460, top += 10);
            }
            else if (DayendType == "Sales wise")
            {
                Total_String = "Total :" + Total.ToString("0.00");
                ft1 = new Font("Arial", 12, FontStyle.Bold);
                e.Graphics.DrawString(Total_String, ft1, brush1, 650, top += 10);
            }
            else if (DayendType == "Bill wise Detail")
            {
                Total_String = "Total :" + Total.ToString("0.00");
                ft1 = new Font("Arial", 12, FontStyle.Bold);
                e.Graphics.DrawString(Total_String, ft1, brush1, 650, top += 10);
            }
            else if (DayendType == "Cost Center wise")
            {
                Total_String = "Total :" + Total.ToString("0.00");
                ft1 = new Font("Arial", 12, FontStyle.Bold);
                e.Graphics.DrawString(Total_String, ft1, brush1, 650, top += 10);
            }
            else if (DayendType == "Cancelled")
            {
                Total_String = "Total :" + Total.ToString("0.00");
                ft1 = new Font("Arial", 12, FontStyle.Bold);
                e.Graphics.DrawString(Total_String, ft1, brush1, 650, top += 10);
            }
            else if (DayendType == "Payment Mode wise")
            {
                Total_String = "Total :" + Total.ToString("0.00");
                ft1 = new Font("Arial", 12, FontStyle.Bold);
                e.Graphics.DrawString(Total_String, ft1, brush1, 650, top += 10);
            }
            else if (DayendType == "Customer wise")
            {
                Total_String = "Total :" + Total.ToString("0.00");
                ft1 = new Font("Arial", 12, FontStyle.Bold);
                e.Graphics.DrawString(Total_String, ft1, brush1, 600, top += 10);
            }
            else if (DayendType == "Order History wise")
            {
                Total_String = "Total :" + Total.ToString("0.00");
                ft1 = new Font("Arial", 12, FontStyle.Bold);
                e.Graphics.DrawString(Total_String, ft1, brush1, 600, top += 10);
            }
            else if (DayendType == "Hourly wise Report")
            {
                Total_String = "Total :" + Total.ToString("0.00");
                ft1 = new Font("Arial", 12, FontStyle.Bold);
                e.Graphics.DrawString(Total_String, ft1, brush1, 260, top += 10);
            }
            else if (DayendType == "Waiters wise")
            {
                Total_String = "Total :" + Total.ToString("0.00");
                ft1 = new Font("Arial", 12, FontStyle.Bold);
                e.Graphics.DrawString(Total_String, ft1, brush1, 300, top += 10);
            }
            else
            {
                Total_String = "Total :" + Total.ToString("0.00");
                ft1 = new Font("Arial", 12, FontStyle.Bold);
                e.Graphics.DrawString(Total_String, ft1, brush1, 650, top += 10);
            }
            String get4 = "                                      ";
            ft1 = new Font("Arial", 12, FontStyle.Bold);
            e.Graphics.DrawString(get4, ft1, brush1, 60, top += 10);
            ft1 = new Font("Arial", 12, FontStyle.Bold);
            e.Graphics.DrawString(get4, ft1, brush1, 60, top += 10);
        }

        /// <summary>
        /// Each column checkbox shows or hides one grid column by fixed position: Date 1, Customer
        /// 2, MOP 3, Gross Amount 4, VAT 5, Service Tax 6, Service Charge 7, Other Expence 8, Bill
        /// Discount 9 and Round Off 10. Position 0 has no checkbox. The positions hold only when
        /// the report's query lists its fields in that order.
        /// </summary>
        private void chkCustomer_CheckedChanged(object sender, EventArgs e)
        {
            // The guard skips the change while the grid has no rows, which is the state when the
            // Load handler ticks these boxes, before any column exists. With rows present but
            // fewer than three columns, Columns[2] throws.
            if (dgv.Rows.Count > 0)
            {
                if (chkCustomer.Checked)
                {
                    dgv.Columns[2].Visible = true;
                }
                else
                {
                    dgv.Columns[2].Visible = false;
                }
                dgv.Refresh();
            }
        }

        /// <summary>
        /// Same no-rows guard as the customer box, for column position 3.
        /// </summary>
        private void chkMOP_CheckedChanged(object sender, EventArgs e)
        {
            if (dgv.Rows.Count > 0)
            {
                if (chkMOP.Checked)
                {
                    dgv.Columns[3].Visible = true;
                }
                else
                {
                    dgv.Columns[3].Visible = false;
                }
            }
        }

        private void chkBillDate_CheckedChanged(object sender, EventArgs e)
        {
            if (dgv.Rows.Count > 0)
            {
                if (chkBillDate.Checked)
                {
                    dgv.Columns[1].Visible = true;
                }
                else
                {
                    dgv.Columns[1].Visible = false;
                }
            }
        }

        private void chkGrossAmount_CheckedChanged(object sender, EventArgs e)
        {
            if (dgv.Rows.Count > 0)
            {
                if (chkGrossAmount.Checked)
                {
                    dgv.Columns[4].Visible = true;
                }
                else
                {
                    dgv.Columns[4].Visible = false;
                }
            }
        }

        private void chkVAT_CheckedChanged(object sender, EventArgs e)
        {
            if (dgv.Rows.Count > 0)
            {
                if (chkVAT.Checked)
                {
                    dgv.Columns[5].Visible = true;
                }
                else
                {
                    dgv.Columns[5].Visible = false;
                }
            }
        }

        private void chkServiceTax_CheckedChanged(object sender, EventArgs e)
        {
            if (dgv.Rows.Count > 0)
            {
                if (chkServiceTax.Checked)
                {
                    dgv.Columns[6].Visible = true;
                }
                else
                {
                    dgv.Columns[6].Visible = false;
                }
            }
        }

        private void chkServcecharge_CheckedChanged(object sender, EventArgs e)
        {
            if (dgv.Rows.Count > 0)
            {
                if (chkServcecharge.Checked)
                {
                    dgv.Columns[7].Visible = true;
                }
                else
                {
                    dgv.Columns[7].Visible = false;
                }
            }
        }

        private void chkOtherExpence_CheckedChanged(object sender, EventArgs e)
        {
            if (dgv.Rows.Count > 0)
            {
                if (chkOtherExpence.Checked)
                {
                    dgv.Columns[8].Visible = true;
                }
                else
                {
                    dgv.Columns[8].Visible = false;
                }
            }
        }

        private void chkBillDiscount_CheckedChanged(object sender, EventArgs e)
        {
            if (dgv.Rows.Count > 0)
            {
                if (chkBillDiscount.Checked)
                {
                    dgv.Columns[9].Visible = true;
                }
                else
                {
                    dgv.Columns[9].Visible = false;
                }
            }
        }

        /// <summary>
        /// Round Off uses the highest position, 10, so once the grid has rows these handlers need
        /// it to have at least eleven columns.
        /// </summary>
        private void chkRoundOff_CheckedChanged(object sender, EventArgs e)
        {
            if (dgv.Rows.Count > 0)
            {
                if (chkRoundOff.Checked)
                {
                    dgv.Columns[10].Visible = true;
                }
                else
                {
                    dgv.Columns[10].Visible = false;
                }
            }
        }
    }
}
