/*
 * Shows a production-wise Crystal report in a docked viewer. A caller passes rows, a title and a
 * type through LoadWindow before the form loads. On Load, the rows are copied into the typed print
 * dataset and the title fills the report's date text. The restaurant name and address read by
 * GetDetails fill the header, then the dataset is bound and the viewer refreshed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

namespace Restaurant
{
    public class frmProductionwisecr : Form
    {
        #region "GLOBAL DECLARATION"
        public frmProductionwisecr()
        {
            InitializeComponent();
        }
        string strQuery = "";
        DataSet dsh = new DataSet();
        Restaurant.Class.clsRestaurant obj = new Restaurant.Class.clsRestaurant();

        #endregion

        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        private clrProductionWise clrProductionWise1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Must run before the form is shown, because the Load handler reads the first table of the
        /// passed set and the field's initial empty DataSet has no tables.
        /// </summary>
        public void LoadWindow(DataSet dsPass, string _Title, string _DayendType)
        {
            dsh = dsPass;
            Title = _Title;
            DayendType = _DayendType;
        }

        string Title = "";
        string DayendType = "";
        int pline = 0;

        private void frmProductionwisecr_Load(object sender, EventArgs e)
        {
            string day = "";
            Restaurant.dsPrint dsObj = new dsPrint();
            DataSet dsresutrant = new DataSet();
            DataSet dssplit = new DataSet();
            DataSet dsTax = new DataSet();
            Restaurant.Class.dbConnection objCon = new Restaurant.Class.dbConnection();
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = objCon.GetConnect();

            int ttlTran = 0;

            // ImportRow copies each row into dtProduction, matching columns by name, so the passed
            // table's column names must match it.
            foreach (DataRow dr in dsh.Tables[0].Rows)
            {
                dsObj.dtProduction.ImportRow(dr);
            }


            TextObject txtobj;
            txtobj = (TextObject)clrProductionWise1.ReportDefinition.ReportObjects["txtDate"];
            txtobj.Text = Title;

            DataSet dsdet = new DataSet();
            dsdet = GetDetails();
            TextObject txtheader, txtAddress;
            // With several settings rows, the last row's name and address win; with none, both
            // text objects keep their design-time text.
            foreach (DataRow dr in dsdet.Tables[0].Rows)
            {
                txtheader = (TextObject)clrProductionWise1.ReportDefinition.ReportObjects["txtheaderobject"];
                txtAddress = (TextObject)clrProductionWise1.ReportDefinition.ReportObjects["txtAddress"];
                txtheader.Text = dr["RestaurantName"].ToString().Trim();
                txtAddress.Text = dr["Address"].ToString();
            }

            // The data source is bound only after the text objects are filled, then the viewer is
            // pointed at the report and refreshed.
            clrProductionWise1.SetDataSource(dsObj);
            crystalReportViewer1.ReportSource = clrProductionWise1;
            crystalReportViewer1.Refresh();

        }

        /// <summary>
        /// Fill opens and closes the connection itself when it is closed, returning all settings
        /// rows in one table.
        /// </summary>
        public DataSet GetDetails()
        {
            DataSet dsDepartment = new DataSet();
            Class.dbConnection objCon = new Class.dbConnection();
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = objCon.GetConnect();
            cmd.CommandType = CommandType.Text;
            string strQry;

            strQry = "SELECT [RestaurantName],[Address] FROM [tblRestaurantSettings]";

            cmd.CommandText = strQry;
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(dsDepartment);
            return dsDepartment;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProductionwisecr));
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.clrProductionWise1 = new clrProductionWise();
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
            this.crystalReportViewer1.ReportSource = this.clrProductionWise1;
            this.crystalReportViewer1.Size = new System.Drawing.Size(889, 620);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            // 
            // frmProductionwisecr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(889, 620);
            this.Controls.Add(this.crystalReportViewer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmProductionwisecr";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Production Wise";
            this.Load += new System.EventHandler(this.frmProductionwisecr_Load);
            this.ResumeLayout(false);
        }
    }
}
