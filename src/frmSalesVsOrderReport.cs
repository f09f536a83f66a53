/*
 * Shows a sales-versus-order Crystal report built from two SQL queries that the caller passes to
 * LoadWindow, which must run before the form is shown. On load, the two results are combined into
 * one table, rows sharing column 1 are folded together, blank amounts become "0.00", and the rows
 * are copied into the typed report dataset. The header text is taken from the restaurant settings
 * table.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

namespace Restaurant
{
    public partial class frmSalesVsOrderReport : Form
    {
        
        string strQuery = "";
        string Title = "";
        string DayendType = "";
        string strQuery1 = "";
        int pline = 0;
        DataSet dsh=new DataSet();
        Restaurant.Class.clsRestaurant obj = new Restaurant.Class.clsRestaurant();
        public frmSalesVsOrderReport()
        {
            InitializeComponent();
        }
        public void LoadWindow(string _strQuery,string _strQuery1, string _Title, string _DayendType)
        {
            strQuery = _strQuery;
            strQuery1 = _strQuery1;
            Title = _Title;
            DayendType = _DayendType;
           
            
        }
        private void frmSalesVsOrderReport_Load(object sender, EventArgs e)
        {
            dsPrint ds = new dsPrint();
            DataSet dsSales = new DataSet(),dsOrder=new DataSet();
            Restaurant.Class.dbConnection dbc = new Class.dbConnection();
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = dbc.GetConnect();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = strQuery;
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(dsSales);
            cmd.CommandText = strQuery1;
            SqlDataAdapter da1 = new SqlDataAdapter(cmd);
            da1.Fill(dsOrder);
            // Both fills use the adapter's default table name, so Merge appends the sales rows to
            // the order table after the order rows.
            dsOrder.Merge(dsSales); 
            
           
            int i1;
            if (dsOrder.Tables[0].Rows.Count > 0)
            {
                for (i1 = 0; i1 < dsOrder.Tables[0].Rows.Count; i1++)
                {
                    for (int i2 = i1 + 1; i2 < dsOrder.Tables[0].Rows.Count; i2++)
                    {
                        // Rows are matched on column 1 as text; the earlier row takes the later
                        // row's column 3 value and the later row is dropped. Example: an order row
                        // "Tea" with an empty column 3 and a sales row "Tea" with "120.00" become
                        // one row "Tea" / "120.00".
                        if (dsOrder.Tables[0].Rows[i1][1].ToString() == dsOrder.Tables[0].Rows[i2][1].ToString())
                        {
                                dsOrder.Tables[0].Rows[i1][3] = dsOrder.Tables[0].Rows[i2][3].ToString();
                            dsOrder.Tables[0].Rows[i2].Delete();
                            // AcceptChanges turns the Delete into a real removal, so Rows.Count
                            // shrinks and the rows after it move down one index.
                            dsOrder.AcceptChanges();
                        }
                    }
                }
                
            }
            for (int i3 = 0; i3 < dsOrder.Tables[0].Rows.Count; i3++)
            {
                // A DBNull cell converts to an empty string, so rows whose column 3 stayed empty
                // print as 0.00.
                if (dsOrder.Tables[0].Rows[i3][3].ToString() == "")
                {
                    dsOrder.Tables[0].Rows[i3][3] = "0.00";

                }
            }
            foreach (System.Data.DataRow dr in dsOrder.Tables[0].Rows)
            {
                // ImportRow copies each row into the typed table, matching columns by name.
                ds.dtSalesVsOrder.ImportRow(dr);
            }
          ;
            // The report layout must contain text objects named txtDate, txtheaderobject and
            // txtAddress for these lookups to succeed.
            TextObject crText = (TextObject)clrSalesVsOrder1.ReportDefinition.ReportObjects["txtDate"];
            crText.Text = Title;
            DataSet dsPrintDet=new DataSet();
            dsPrintDet=this.GetDetails();
            foreach (System.Data.DataRow dr in dsPrintDet.Tables[0].Rows)
            {
                // With several settings rows the last one wins; with none, the header keeps its
                // designed text.
                TextObject crHeaderTextObject = ((TextObject)(clrSalesVsOrder1.ReportDefinition.ReportObjects["txtheaderobject"]));
                TextObject crHeaderAddress = ((TextObject)(clrSalesVsOrder1.ReportDefinition.ReportObjects["txtAddress"]));
                crHeaderTextObject.Text = dr["RestaurantName"].ToString();
                crHeaderAddress.Text = dr["Address"].ToString();
            }
         

            // The data source is set only after all rows have been imported, then the viewer is
            // refreshed so it renders them.
            clrSalesVsOrder1.SetDataSource(ds);
            crystalReportViewer1.ReportSource = clrSalesVsOrder1;
            crystalReportViewer1.Refresh();
        }
        public DataSet GetDetails()
        {
            DataSet ds1 = new DataSet();
            Restaurant.Class.dbConnection dbc = new Class.dbConnection();
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = dbc.GetConnect();
            cmd.CommandType = CommandType.Text;
            string str = "SELECT [RestaurantName],[Address] FROM [tblRestaurantSettings]";
            cmd.CommandText = str;
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(ds1);
            return ds1;
        }
    }
}
