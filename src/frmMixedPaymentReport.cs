/*
 * Shows the result of a caller-supplied SQL query as a read-only grid, ending with a bold totals
 * row. The caller must call LoadWindow before the form is shown, because the Load handler reads
 * the stored query and title. On load, getSettings first reads the currency-format flag into
 * clsMain. MixedPaymentLoad then builds columns and rows from the query result, formats each value
 * by its column type, and sums every decimal column into a final row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Restaurant.Class;

namespace Restaurant
{
    public class frmMixedPaymentReport : Form
    {
        private DataGridView dgv;
        private clsRestaurant obj = new clsRestaurant();
        private string strQuery = "";
        private string Title = "";
        private string DayendType = "";
        private IContainer components = null;

        public frmMixedPaymentReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only stores its arguments; nothing is queried until the form's Load event runs.
        /// </summary>
        public void LoadWindow(string _strQuery, string _Title, string _DayendType)
        {
            strQuery = _strQuery;
            Title = _Title;
            DayendType = _DayendType;
        }

        /// <summary>
        /// Settings are read first because MixedPaymentLoad picks two or three decimal places from
        /// the flag they set.
        /// </summary>
        private void frmMixedPaymentReport_Load(object sender, EventArgs e)
        {
            getSettings();
            MixedPaymentLoad();
        }

        public void getSettings()
        {
            string strSQL = "SELECT [KeyValue] FROM [tblApplicationSettings] WHERE [KeyName]='";
            string strKey = "";
            string strValue = "";
            Restaurant.Class.clsRestaurant obj1 = new Restaurant.Class.clsRestaurant();
            DataSet dsXML = new DataSet();

            // For Decimal Places

            strKey = "MeddleEastCurrencyFormat";
            // If several rows match, the last one wins. With no match, strValue stays empty and
            // clsMain keeps its current flag.
            dsXML = obj1.ExecuteSelectQuery(strSQL + strKey + "'");
            strValue = "";
            foreach (DataRow dr in dsXML.Tables[0].Rows)
            {
                strValue = dr["KeyValue"].ToString();
            }
            if (strValue != "")
            {
                // Convert.ToBoolean accepts text such as True or false and throws on any other
                // value.
                clsMain.MeddleEastCurrencyFormat = Convert.ToBoolean(strValue);
            }
        }

        public void MixedPaymentLoad()
        {
            DataSet dsReport = new DataSet();
            dsReport = obj.ExecuteSelectQuery(strQuery);
            // Each grid column's name and header are both set to the data column name, which lets
            // the totals loop look up cells by name.
            for (int i = 0; i < dsReport.Tables[0].Columns.Count; i++)
            {
                dgv.Columns.Add(dsReport.Tables[0].Columns[i].ColumnName, dsReport.Tables[0].Columns[i].ColumnName);
                dgv.Columns[i].ReadOnly = true;
                if (dsReport.Tables[0].Columns[i].DataType.ToString() == "System.Decimal")
                {
                    dgv.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
            }
            for (int i = 0; i < dsReport.Tables[0].Rows.Count; i++)
            {
                dgv.Rows.Add();
                for (int j = 0; j < dsReport.Tables[0].Columns.Count; j++)
                {
                    if (dsReport.Tables[0].Columns[j].DataType.ToString() == "System.DateTime")
                    {
                        dgv.Rows[i].Cells[j].Value = Convert.ToDateTime(dsReport.Tables[0].Rows[i][j]).ToString("dd-MMM-yyyy");
                    }
                    else if (dsReport.Tables[0].Columns[j].DataType.ToString() == "System.Decimal")
                    {
                        if (clsMain.MeddleEastCurrencyFormat == true)
                        {
                            // Values are rounded to two places before formatting, so the third
                            // decimal is always zero: 12.346 becomes 12.35 and shows as 12.350.
                            // Math.Round by default rounds halves to even, so 12.345 becomes
                            // 12.34.
                            dgv.Rows[i].Cells[j].Value = Math.Round(Convert.ToDecimal(dsReport.Tables[0].Rows[i][j]), 2).ToString("0.000");
                        }
                        else
                        {
                            dgv.Rows[i].Cells[j].Value = Math.Round(Convert.ToDecimal(dsReport.Tables[0].Rows[i][j]), 2).ToString("0.00");
                        }
                        dgv.Rows[i].Cells[j].Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                    else
                    {
                        dgv.Rows[i].Cells[j].Value = dsReport.Tables[0].Rows[i][j].ToString();
                    }
                }
            }
            this.Text = Title;
            // With an empty result no totals row is added, and the grid shows headers only.
            if (dsReport.Tables[0].Rows.Count > 0)
            {
                // The thin divider sets the data apart from the totals row. Reading the last row
                // by index works because users cannot add rows, so no placeholder row sits at the
                // end of the grid.
                dgv.Rows[dgv.Rows.Count - 1].DividerHeight = 1;
                dgv.Rows.Add();
                for (int i = 0; i < dsReport.Tables[0].Columns.Count; i++)
                {
                    if (dsReport.Tables[0].Columns[i].DataType.ToString() == "System.Decimal")
                    {
                        string strColName = dsReport.Tables[0].Columns[i].ColumnName;
                        double dTotal = 0;

                        for (int j = 0; j < dsReport.Tables[0].Rows.Count; j++)
                        {
                            dTotal = Convert.ToDouble(dgv.Rows[dgv.Rows.Count - 1].Cells[strColName].Value) + Convert.ToDouble(dsReport.Tables[0].Rows[j][strColName]);
                            if (clsMain.MeddleEastCurrencyFormat == true)
                            {
                                dgv.Rows[dgv.Rows.Count - 1].Cells[strColName].Value = dTotal.ToString("0.000");
                            }
                            else
                            {
                                dgv.Rows[dgv.Rows.Count - 1].Cells[strColName].Value = dTotal.ToString("0.00");
                            }
                            dgv.Rows[dgv.Rows.Count - 1].Cells[strColName].Style.Font = new Font("Microsoft Sans serif", 9, FontStyle.Bold);
                            dgv.Rows[dgv.Rows.Count - 1].Cells[strColName].Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                        }
                    }
                    else
                    {
                        // Non-decimal columns get a dash, so the totals row has no blank cells.
                        dgv.Rows[dgv.Rows.Count - 1].Cells[i].Value = "-";
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMixedPaymentReport));
            this.dgv = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Location = new System.Drawing.Point(2, 44);
            this.dgv.Name = "dgv";
            this.dgv.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgv.Size = new System.Drawing.Size(773, 464);
            this.dgv.TabIndex = 3;
            // 
            // frmMixedPaymentReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(787, 520);
            this.Controls.Add(this.dgv);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMixedPaymentReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mixed Payment Report";
            this.Load += new System.EventHandler(this.frmMixedPaymentReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
