/*
 * Shows an invoice-range report in a Crystal Reports viewer. A caller passes the SQL query and the
 * range text to LoadWindow before the form loads. The Load handler then runs that query into the
 * dtInvoiceRange table of a dsPrint dataset and fills the report's range, restaurant name and
 * address text objects. Finally it binds the data and refreshes the viewer. GetDetails supplies
 * the name and address from the settings table.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using CrystalDecisions.Shared;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using CrystalDecisions.CrystalReports.Engine;
using Restaurant.Class;

namespace Restaurant
{
    public class frmInvoiceRangecr : Form
    {
        private System.ComponentModel.IContainer components = null;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        private clrInvoiceRange clrInvoiceRange1;

        private String strQuery = "";
        private String Title = "";
        private String DayendType = "";
        private String InvoiceRange = "";
        private int pline = 0;

        private Restaurant.Class.clsRestaurant obj = new Restaurant.Class.clsRestaurant();

        public frmInvoiceRangecr()
        {
            InitializeComponent();

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInvoiceRangecr));
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.clrInvoiceRange1 = new clrInvoiceRange();
            this.SuspendLayout();
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = 0;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 0);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.ReportSource = this.clrInvoiceRange1;
            this.crystalReportViewer1.Size = new System.Drawing.Size(914, 619);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            // 
            // frmInvoiceRangecr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(914, 619);
            this.Controls.Add(this.crystalReportViewer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmInvoiceRangecr";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Invoice Range Wise";
            this.Load += new System.EventHandler(this.frmInvoiceRangecr_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Only stores the values, which are read when the form's Load event runs, so this must be
        /// called before the form is shown.
        /// </summary>
        public void LoadWindow(string _strQuery, string _Title, string _DayendType,string invrange)
        {
            strQuery = _strQuery;
            Title = _Title;
            DayendType = _DayendType;
            InvoiceRange=invrange;
           
        }
        private DataSet dsh = new DataSet();
        private void frmInvoiceRangecr_Load(object sender, EventArgs e)
        {
            Restaurant.Class.dbConnection objDBConnection = new Restaurant.Class.dbConnection();
            System.Data.SqlClient.SqlCommand objSQLCmd = new System.Data.SqlClient.SqlCommand();
            objSQLCmd.Connection = objDBConnection.GetConnect();
            objSQLCmd.CommandType = CommandType.Text;
            objSQLCmd.CommandText = strQuery;
            SqlDataAdapter objSQLDataAdapter = new SqlDataAdapter(objSQLCmd);

            dsPrint objds = new dsPrint();

            // Rows go into the dtInvoiceRange table of the typed dataset that is later handed to
            // the report as its data source.
            objSQLDataAdapter.Fill(objds, "dtInvoiceRange");

            // Report objects are looked up by name, so renaming this text object in the report
            // layout breaks this line.
            TextObject txtinvoicerange = (TextObject)this.clrInvoiceRange1.ReportDefinition.ReportObjects["txtInvoiceRange"];
            txtinvoicerange.Text = "Invoice Range: " + InvoiceRange;
           
            DataSet ds = new DataSet();
            ds = GetDetails();
            // Each settings row overwrites the header and address, so with several rows the last
            // one shows, and with none the report keeps its designed text.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
             TextObject txtheaderobject = (TextObject)this.clrInvoiceRange1.ReportDefinition.ReportObjects["txtheaderobject"];
             TextObject txtaddress = (TextObject)this.clrInvoiceRange1.ReportDefinition.ReportObjects["txtAddress"];
                txtheaderobject.Text = dr["RestaurantName"].ToString().Trim();
                txtaddress.Text = dr["Address"].ToString();
            }

            // Data is bound after the text objects are set, then the viewer is pointed at the
            // report again and refreshed to redraw it.
            clrInvoiceRange1.SetDataSource(objds);
            crystalReportViewer1.ReportSource = clrInvoiceRange1;
            crystalReportViewer1.Refresh();
        }
        /// <summary>
        /// Opens its own connection and returns every row of tblRestaurantSettings in the dataset's
        /// first table.
        /// </summary>
        public DataSet GetDetails()
        {
            DataSet ds = new DataSet();
          
            dbConnection objDBConnection = new dbConnection();
            SqlCommand objSQLCmd = new SqlCommand();
            objSQLCmd.Connection = objDBConnection.GetConnect();
            objSQLCmd.CommandType = CommandType.Text;
            String strQuery="";
            strQuery="SELECT [RestaurantName],[Address] FROM [tblRestaurantSettings]";
            
            objSQLCmd.CommandText = strQuery;
            SqlDataAdapter objSQLDataAdapter = new SqlDataAdapter(objSQLCmd);
            objSQLDataAdapter.Fill(ds);
            
            return ds;
        }
    }
}
