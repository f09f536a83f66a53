/*
 * Shows tblSales summaries for the From–To period, either hourly or by day. After a VIEW
 * permission check under Key, the button runs one grouped query, puts its table in a DataSet,
 * passes it to frmReport.LoadDsDay and opens that report as a child window.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Restaurant.Class;

namespace Restaurant
{
    /// <summary>The period's sales by hour or by day, shown in frmReport.</summary>
    public class DayEnd : frmList
    {
        public DayEnd()
        {
            Text = "Day End";
            Key = "DayEnd";
            // btnShow_Click compares against "Hourly" literally; any other type text gets the
            // day-wise query.
            Types = new[] { "Hourly", "Day Wise" };
        }

        protected override void btnShow_Click(object sender, EventArgs e)
        {
            try
            {
                if (!clsMain.HasPermission(Key, "VIEW"))
                {
                    MessageBox.Show("You have no permission to do this !!!");
                    return;
                }
                DataSet ds = new DataSet();
                frmReport frm = new frmReport();
                if (cmbType.Text == "Hourly")
                {
                    // Non-cancelled bills are grouped by the hour of [Date]. Two bills at 13:05
                    // and 13:40 totalling 250 give one row: Time=13, Bills=2, Amount=250. Hours
                    // with no sales get no row, and BETWEEN includes both ends of the period.
                    ds.Tables.Add(clsQuery.Select("SELECT DATEPART(HOUR,[Date]) AS [Time],COUNT(*) AS [Bills],SUM([TotalAmount]) AS [Amount] FROM [tblSales] WHERE [Cancelled]='False' AND [SalesDate] BETWEEN @p0 AND @p1 GROUP BY DATEPART(HOUR,[Date]) ORDER BY DATEPART(HOUR,[Date])", From, To));
                    frm.LoadDsDay(ds, "Hourly", "Hourly wise Report");
                }
                else
                {
                    // CONVERT(date,…) drops the time, so all of a day's bills fall into one group.
                    // Here the sum column is named Total, not Amount.
                    ds.Tables.Add(clsQuery.Select("SELECT CONVERT(date,[SalesDate]) AS [Date],COUNT(*) AS [Bills],SUM([TotalAmount]) AS [Total] FROM [tblSales] WHERE [Cancelled]='False' AND [SalesDate] BETWEEN @p0 AND @p1 GROUP BY CONVERT(date,[SalesDate]) ORDER BY CONVERT(date,[SalesDate])", From, To));
                    frm.LoadDsDay(ds, "Day Wise", "Day wise Report");
                }
                OpenChild(frm);
            }
            catch (Exception ex)
            {
                // Any failure, including a query error, only shows its message, and no report
                // opens.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
