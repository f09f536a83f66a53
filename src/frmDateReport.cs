/*
 * Collects a From and a To date, plus a list entry when ListQuery is set, and runs Query with them
 * as parameters. The filled DataSet is then shown in a new frmReport under the same MDI parent.
 * Subclasses set Query, ListQuery and ListName in their constructors, before Load reads them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Restaurant.Class;

namespace Restaurant
{
    /// <summary>
    /// A report over a date range, and over one entry of a list when ListQuery is set (its first
    /// column the id, its second the name). Query takes @From, @To (the day after the To date) and
    /// @Id; frmReport shows its rows with their totals.
    /// </summary>
    public class frmDateReport : Form
    {
        private Label label1;
        private Label label2;
        private Label lblList;
        private DateTimePicker dtpFrom;
        private DateTimePicker dtpTo;
        private ComboBox cmbList;
        private Button btnGenerateReport;
        protected string Query = "";
        protected string ListQuery = "";
        protected string ListName = "";

        public frmDateReport()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblList = new System.Windows.Forms.Label();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.cmbList = new System.Windows.Forms.ComboBox();
            this.btnGenerateReport = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 23);
            this.label1.Name = "label1";
            this.label1.Text = "From :";
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "dd-MMM-yyyy";
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(70, 20);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(100, 20);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(195, 23);
            this.label2.Name = "label2";
            this.label2.Text = "To :";
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "dd-MMM-yyyy";
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(235, 20);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(100, 20);
            // 
            // lblList
            // 
            this.lblList.AutoSize = true;
            this.lblList.Location = new System.Drawing.Point(15, 58);
            this.lblList.Name = "lblList";
            // 
            // cmbList
            // 
            this.cmbList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbList.Location = new System.Drawing.Point(70, 55);
            this.cmbList.Name = "cmbList";
            this.cmbList.Size = new System.Drawing.Size(265, 21);
            // 
            // btnGenerateReport
            // 
            this.btnGenerateReport.Location = new System.Drawing.Point(185, 90);
            this.btnGenerateReport.Name = "btnGenerateReport";
            this.btnGenerateReport.Size = new System.Drawing.Size(150, 35);
            this.btnGenerateReport.Text = "Generate Report";
            this.btnGenerateReport.UseVisualStyleBackColor = true;
            this.btnGenerateReport.Click += new System.EventHandler(this.btnGenerateReport_Click);
            // 
            // frmDateReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(355, 140);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtpFrom);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtpTo);
            this.Controls.Add(this.lblList);
            this.Controls.Add(this.cmbList);
            this.Controls.Add(this.btnGenerateReport);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmDateReport";
            this.Load += new System.EventHandler(this.frmDateReport_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void frmDateReport_Load(object sender, EventArgs e)
        {
            lblList.Text = ListName;
            cmbList.Visible = ListQuery != "";
            if (ListQuery != "")
            {
                // The list is shown by its second column and valued by its first, whatever those
                // columns are called.
                DataTable dt = new clsRestaurant().ExecuteSelectQuery(ListQuery).Tables[0];
                cmbList.DisplayMember = dt.Columns[1].ColumnName;
                cmbList.ValueMember = dt.Columns[0].ColumnName;
                cmbList.DataSource = dt;
            }
        }

        private void btnGenerateReport_Click(object sender, EventArgs e)
        {
            try
            {
                SqlCommand cmd = new SqlCommand(Query, new dbConnection().GetConnect());
                cmd.Parameters.AddWithValue("@From", dtpFrom.Value.Date);
                // Query compares dates with "<" against the day after To, so the whole To day
                // counts: From the 1st and To the 3rd give @From at the 1st 00:00 and @To at the
                // 4th 00:00.
                cmd.Parameters.AddWithValue("@To", dtpTo.Value.Date.AddDays(1));
                if (ListQuery != "")
                {
                    cmd.Parameters.AddWithValue("@Id", cmbList.SelectedValue);
                }
                DataSet ds = new DataSet();
                new SqlDataAdapter(cmd).Fill(ds);
                frmReport frm = new frmReport();
                frm.MdiParent = MdiParent;
                // The title has the form "<title> [<entry>] From [dd-MMM-yyyy] To [dd-MMM-yyyy]",
                // and the bracketed entry appears only when a list is used.
                frm.LoadDsDay(ds, Text + (ListQuery != "" ? " [" + cmbList.Text + "]" : "") + " From [" + dtpFrom.Value.ToString("dd-MMM-yyyy") + "] To [" + dtpTo.Value.ToString("dd-MMM-yyyy") + "]", Text);
                frm.Show();
            }
            catch (Exception ex)
            {
                // Any failure while building or running the query shows its message instead of
                // opening a report.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
