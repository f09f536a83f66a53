/*
 * Shows a profit report in a Crystal Reports viewer. Before the form loads, the caller passes the
 * query and a title through LoadWindow and sets FromDate and ToDate. The Load handler then runs
 * that query with the two dates as parameters into the dtProfit table of a dsPrint dataset. It
 * puts the title, plus the restaurant name and address from GetDetails, into the report's text
 * objects and binds the data to clrProfitWise1.
 */
using Restaurant.Class;
using System;
using System.Data;
using System.Windows.Forms;

namespace Restaurant
{
    public partial class frmProfitwisecr : Form
    {
        string strQuery = "";
        
        string Title = "";
       
        string DayendType = "";
        public DateTime FromDate, ToDate;
        int pline = 0;
        DataSet dsh = new DataSet();
        clsRestaurant obj = new clsRestaurant();
        public frmProfitwisecr()
        {
            InitializeComponent();

        }
        /// <summary>
        /// Only stores the values; nothing runs until the Load event, so this must be called before
        /// the form is shown.
        /// </summary>
        public void LoadWindow(string _strQuery, string _Title, string _DayendType)
        {
            strQuery = _strQuery;
            Title = _Title;
            DayendType = _DayendType;
        }

        private void frmProfitwisecr_Load(object sender, EventArgs e)
        {
            dsPrint dt = new dsPrint();
            dbConnection conn = new dbConnection();
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            cmd.Connection = conn.GetConnect();
            cmd.CommandType = CommandType.Text;

            cmd.CommandText = strQuery;
            // The query text must refer to @FromDate and @ToDate. FromDate and ToDate are read
            // only at load time, so they need to be assigned before the form is shown.
            cmd.Parameters.AddWithValue("@FromDate", FromDate);
            cmd.Parameters.AddWithValue("@ToDate", ToDate);
            System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
            da.Fill(dt, "dtProfit");
            CrystalDecisions.CrystalReports.Engine.TextObject date = (CrystalDecisions.CrystalReports.Engine.TextObject)clrProfitWise1.ReportDefinition.ReportObjects["txtDate"];
            date.Text = Title;
            //-----------------Report Header-----------------//
            DataSet dsr = new DataSet();
            dsr = GetDetails();
            // Each settings row overwrites the header text, so with several rows the last one
            // wins, and with none the report keeps its designed header.
            foreach (DataRow dr in dsr.Tables[0].Rows)
            {
                CrystalDecisions.CrystalReports.Engine.TextObject txtrestname = (CrystalDecisions.CrystalReports.Engine.TextObject)clrProfitWise1.ReportDefinition.ReportObjects["txtheaderobject"];
                CrystalDecisions.CrystalReports.Engine.TextObject txtaddress = (CrystalDecisions.CrystalReports.Engine.TextObject)clrProfitWise1.ReportDefinition.ReportObjects["txtAddress"];
                txtrestname.Text = dr["RestaurantName"].ToString().Trim();
                txtaddress.Text = dr["Address"].ToString();

            }



            //---------------------------------------------//
            clrProfitWise1.SetDataSource(dt);
            crystalReportViewer1.ReportSource = clrProfitWise1;
            crystalReportViewer1.Refresh();
           
        }
        /// <summary>
        /// Opens its own connection through dbConnection and returns, in Tables[0], the name and
        /// address of every row in tblRestaurantSettings.
        /// </summary>
        public DataSet GetDetails()
        {
            DataSet ds = new DataSet();

            dbConnection cn = new dbConnection();
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            cmd.Connection = cn.GetConnect();
            cmd.CommandType = CommandType.Text;
            string strQuery = "SELECT [RestaurantName],[Address] FROM [tblRestaurantSettings]";
            cmd.CommandText = strQuery;
            System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
            da.Fill(ds);
            return ds;
        }
    }
}
