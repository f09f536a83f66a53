/*
 * Shows a Crystal Reports item summary for the categories a caller-supplied query selects.
 * LoadWindow must run before the form loads, because the Load handler executes the stored query
 * text as given. Load fills dtCategory from that query, calls ItemsinCategory once for each
 * returned CategoryId and merges the results. It then sets the header text from GetDetails and
 * binds the combined dataset to the report. Each helper opens its own connection through a new
 * dbConnection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Restaurant
{
    public partial class frmCategorywiseDetailcr : Form
    {
        string strQuery = "";
        string Title = "";
        string DayendType = "";
        string Category = "";
        int pline = 0;
        DataSet dsh = new DataSet();
        Restaurant.Class.clsRestaurant obj = new Restaurant.Class.clsRestaurant();
        public frmCategorywiseDetailcr()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Only stores the values. Category is printed in the report header, and the stored query
        /// must return a CategoryId column.
        /// </summary>
        public void LoadWindow(string _strQuery, string _Title, string _DayendType, string ctgry)
        {
            strQuery = _strQuery;
            Title = _Title;
            DayendType = _DayendType;
            Category = ctgry;
        }

        private void frmCategorywiseDetailcr_Load(object sender, EventArgs e)
        {
            string category = "";
            dsPrint ds1 = new dsPrint();
            DataSet ds3 = new DataSet();
            DataSet dsheading = new DataSet();
            Restaurant.Class.dbConnection db = new Class.dbConnection();
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = db.GetConnect();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = strQuery;
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(ds1, "dtCategory");

            // Each pass adds the category's items to ds3.
            foreach (DataRow dr in ds1.Tables["dtCategory"].Rows)
            {
                category = dr["CategoryId"].ToString();
                // Merge matches tables by name, so the rows for every category collect in one
                // dtCategoryItemWise table.
                ds3.Merge(ItemsinCategory(category));
            }
            CrystalDecisions.CrystalReports.Engine.TextObject txtCategory;
            txtCategory = (CrystalDecisions.CrystalReports.Engine.TextObject)this.clrCategoryItemwise1.ReportDefinition.ReportObjects["txtCategory"];
            txtCategory.Text = "Category: " + this.Category;
            DataSet ds2 = new DataSet();
            ds2 = GetDetails();
            // With several settings rows, the last row's name and address are the ones shown. With
            // no rows, the report keeps its designed header text.
            foreach (DataRow dr in ds2.Tables[0].Rows)
            {
                CrystalDecisions.CrystalReports.Engine.TextObject txtrestaurantname;
                txtrestaurantname = (CrystalDecisions.CrystalReports.Engine.TextObject)this.clrCategoryItemwise1.ReportDefinition.ReportObjects["txtheaderobject"];
                CrystalDecisions.CrystalReports.Engine.TextObject txtaddress;
                txtaddress = (CrystalDecisions.CrystalReports.Engine.TextObject)this.clrCategoryItemwise1.ReportDefinition.ReportObjects["txtAddress"];

                txtrestaurantname.Text = dr["RestaurantName"].ToString().Trim();
                txtaddress.Text = dr["Address"].ToString();
            }
            // Adds the collected item table to the typed dsPrint that already holds dtCategory, so
            // the report sees both tables.
            ds1.Merge(ds3);
            clrCategoryItemwise1.SetDataSource(ds1);
            crystalReportViewer1.ReportSource = clrCategoryItemwise1;
            crystalReportViewer1.Refresh();
        }
        public DataSet ItemsinCategory(string catid)
        {
            dsPrint ds = new dsPrint();
            Restaurant.Class.dbConnection db = new Class.dbConnection();
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = db.GetConnect();
            cmd.CommandType = CommandType.Text;
            // The inner joins count only detail rows that have a matching sale and a matching
            // item. Results are grouped by item name within the category and summed over every
            // sale in the tables, with no date or day-end filter.
            string str = "SELECT [tblSalesDetail].[CategoryId],[tblSalesDetail].[ItemName], SUM([tblSalesDetail].[Qty]) AS Qty,SUM([tblSalesDetail].[Amount]) AS Amount  FROM [tblSalesDetail],[tblSales],[tblItem] WHERE [tblSalesDetail].[SalesId]=[tblSales].[SalesId]AND [tblSalesDetail].[ItemId]=[tblItem].[ItemId] AND  [tblSalesDetail].[CategoryId]=@CategoryId GROUP BY [tblSalesDetail].[ItemName],[tblSalesDetail].[CategoryId]";
            cmd.CommandText = str;
            // A null category id is sent as an empty string rather than DBNull.
            cmd.Parameters.AddWithValue("@CategoryId", catid ?? "");
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(ds, "dtCategoryItemWise");

            return ds;
        }
        public DataSet GetDetails()
        {
            DataSet ds2 = new DataSet();
            Restaurant.Class.dbConnection db = new Class.dbConnection();
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = db.GetConnect();
            cmd.CommandType = CommandType.Text;
            string str = "SELECT [RestaurantName],[Address] FROM [tblRestaurantSettings]";
            cmd.CommandText = str;
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(ds2);
            return ds2;
        }
    }
}
