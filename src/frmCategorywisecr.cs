/*
 * Shows a Crystal report filled from a SQL query that the caller supplies. LoadWindow must be
 * called before the form loads, because the Load handler reads the query and label texts it
 * stores. Load runs the query into the dsPrint table named by Table and writes the title and
 * filter labels into the report's text objects. It then copies the restaurant name and address,
 * binds the data and refreshes the viewer.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Restaurant.Class;

namespace Restaurant
{
    public partial class frmCategorywisecr : Form
    {
        private String strQuery = "";
        String Title = "";
        String DayendType = "";
        String Category = "";
        String Value2 = "";
        ReportClass Report;
        /// <summary>
        /// Must name a dsPrint table that the report reads. Filter gives both the text object name
        /// ("txt" + Filter) and the label prefix.
        /// </summary>
        String Table = "dtCategoryWise";
        String Filter = "Category";
        /// <summary>
        /// An empty value means no second filter label is written.
        /// </summary>
        String Filter2 = "";
        int pline = 0;
        DataSet dsh = new DataSet();
        clsRestaurant obj = new clsRestaurant();
        public frmCategorywisecr()
        {
            InitializeComponent();
            Report = clrCategorywise1;
        }

        /// <summary>
        /// Chaining to this() runs InitializeComponent first, then replaces the default report,
        /// table and label names.
        /// </summary>
        protected frmCategorywisecr(ReportClass report, String table, String filter, String filter2, String text) : this()
        {
            Report = report;
            Table = table;
            Filter = filter;
            Filter2 = filter2;
            Text = text;
        }

        public void LoadWindow(String _strQuery, String _Title, String _DayendType, String ctry)
        {
            strQuery = _strQuery;
            Title = _Title;
            DayendType = _DayendType;
            Category = ctry;
        }

        public void LoadWindow(String _strQuery, String _Title, String _DayendType, String ctry, String value2)
        {
            LoadWindow(_strQuery, _Title, _DayendType, ctry);
            Value2 = value2;
        }

        private void frmCategorywisecr_Load(object sender, EventArgs e)
        {
            dsPrint DS = new dsPrint();

            dbConnection DB = new dbConnection();
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = DB.GetConnect();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = strQuery;
            SqlDataAdapter adap = new SqlDataAdapter(cmd);
            adap.Fill(DS, Table);

            TextObject report = (TextObject)Report.ReportDefinition.ReportObjects["txtDate"];
            report.Text = Title;
            // With Filter "Category" and Category "Drinks", txtCategory shows "Category: Drinks".
            TextObject report1 = (TextObject)Report.ReportDefinition.ReportObjects["txt" + Filter];
            report1.Text = Filter + ": " + Category;
            if (Filter2 != "")
            {
                ((TextObject)Report.ReportDefinition.ReportObjects["txt" + Filter2]).Text = Filter2 + ": " + Value2;
            }
            DataSet ds = new DataSet();
            ds = GetDetails();
            // When several settings rows exist, the last row's values stay. With none, both
            // objects keep the text they were designed with.
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                TextObject txtheader = (TextObject)Report.ReportDefinition.ReportObjects["txtheaderobject"];
                TextObject txtaddress = (TextObject)Report.ReportDefinition.ReportObjects["txtAddress"];
                txtheader.Text = row["RestaurantName"].ToString().Trim();
                txtaddress.Text = row["Address"].ToString();
            }

            // Binding happens after the fill, so the report shows the query's rows.
            Report.SetDataSource(DS);
            crystalReportViewer1.ReportSource = Report;
            crystalReportViewer1.Refresh();
        }

        public System.Data.DataSet GetDetails()
        {
            DataSet ds = new DataSet();
            dbConnection DB = new dbConnection();
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = DB.GetConnect();
            cmd.CommandType = CommandType.Text;
            String strQry = "SELECT [RestaurantName],[Address] FROM [tblRestaurantSettings]";
            cmd.CommandText = strQry;
            SqlDataAdapter adap = new SqlDataAdapter(cmd);
            adap.Fill(ds);

            return ds;
        }
    }
}
