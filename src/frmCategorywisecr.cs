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
        int pline = 0;
        DataSet dsh = new DataSet();
        clsRestaurant obj = new clsRestaurant();
        public frmCategorywisecr()
        {
            InitializeComponent();
        }

        public void LoadWindow(String _strQuery, String _Title, String _DayendType, String ctry)
        {
            strQuery = _strQuery;
            Title = _Title;
            DayendType = _DayendType;
            Category = ctry;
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
            adap.Fill(DS, "dtCategoryWise");

            TextObject report = (TextObject)clrCategorywise1.ReportDefinition.ReportObjects["txtDate"];
            report.Text = Title;
            TextObject report1 = (TextObject)clrCategorywise1.ReportDefinition.ReportObjects["txtCategory"];
            report1.Text = "Category: " + Category;
            DataSet ds = new DataSet();
            ds = GetDetails();
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                TextObject txtheader = (TextObject)clrCategorywise1.ReportDefinition.ReportObjects["txtheaderobject"];
                TextObject txtaddress = (TextObject)clrCategorywise1.ReportDefinition.ReportObjects["txtAddress"];
                txtheader.Text = row["RestaurantName"].ToString().Trim();
                txtaddress.Text = row["Address"].ToString();
            }

            clrCategorywise1.SetDataSource(DS);
            crystalReportViewer1.ReportSource = clrCategorywise1;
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
