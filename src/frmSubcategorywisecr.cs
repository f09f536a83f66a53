/*
 * Shows a Crystal report of sub-category rows. A caller passes a SQL query, a title and a
 * sub-category name through LoadWindow. The Load handler runs that query, sets the report's header
 * texts (including the restaurant name and address read by GetDetails), then binds the data to the
 * viewer. LoadWindow must be called before the form is shown, because Load reads the fields it
 * sets.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using CrystalDecisions.CrystalReports.Engine;
using Restaurant.Class;
namespace Restaurant
{
    public partial class frmSubcategorywisecr : Form
    {
        string strQuery = "";
        string Title = "";
        string DayendType = "";
        string SubCategory = "";
        int pline = 0;
        DataSet dsh = new DataSet();
        clsRestaurant obj = new clsRestaurant();
        public frmSubcategorywisecr()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Only stores the arguments; no database work happens until the form loads.
        /// </summary>
        public void LoadWindow(String _strQuery, string _Title, string _DayendType,string subctry)
        {
            strQuery = _strQuery;
            Title = _Title;
            DayendType = _DayendType;
            SubCategory = subctry;
        }
       
        private void frmSubcategorywisecr_Load(object sender, EventArgs e)
        {
            dsPrint ds = new dsPrint();
            dbConnection dbCon = new dbConnection();
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = dbCon.GetConnect();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = strQuery;
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            // Rows go into the dtSubCategoryWise table of the typed dsPrint set, which
            // SetDataSource later hands to the report.
            da.Fill(ds, "dtSubCategoryWise");

            TextObject txt = (TextObject)clrSubCategorywise1.ReportDefinition.ReportObjects["txtDate"];
            txt.Text = Title;
            TextObject txt1 = (TextObject)clrSubCategorywise1.ReportDefinition.ReportObjects["txtSubCategory"];
            txt1.Text = "Sub Category: " + SubCategory;
            DataSet dshead = new DataSet();
            dshead = GetDetails();
            // Each settings row overwrites the same two text objects, so with several rows the
            // last one wins, and with none the header keeps its designed text.
            foreach (DataRow drow in dshead.Tables[0].Rows)
            {
                TextObject txtObject = (TextObject)clrSubCategorywise1.ReportDefinition.ReportObjects["txtheaderobject"];
                TextObject txtObjectAdd = (TextObject)clrSubCategorywise1.ReportDefinition.ReportObjects["txtAddress"];
                txtObject.Text = drow["RestaurantName"].ToString().Trim();
                txtObjectAdd.Text = drow["Address"].ToString();
            }
            // Binding and Refresh come last, so the viewer draws the report with its header texts
            // already set.
            clrSubCategorywise1.SetDataSource(ds);
            crystalReportViewer1.ReportSource = clrSubCategorywise1;
            crystalReportViewer1.Refresh();
        }
        /// <summary>
        /// Returns the name and address of every restaurant settings row, in an untyped set whose
        /// first table Load reads.
        /// </summary>
        public DataSet GetDetails()
        {
            DataSet ds = new DataSet();
            dbConnection dbCon = new dbConnection();
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = dbCon.GetConnect();
            cmd.CommandType = CommandType.Text;
            string strQuery = "SELECT [RestaurantName],[Address] FROM [tblRestaurantSettings]";
            cmd.CommandText = strQuery;
            SqlDataAdapter objAdptr = new SqlDataAdapter(cmd);
            objAdptr.Fill(ds);
            return ds;
        }
        
    }
}
