/*
 * Lists the bills, KOTs or production vouchers dated between From and To, as chosen in the type
 * box. A chosen row opens in its own edit form as a child window.
 */
using System;
using System.Data;
using Restaurant.Class;

namespace Restaurant
{
    /// <summary>The bills, KOTs and production vouchers of a period; a double click opens one for edit.</summary>
    public class frmTransactionList : frmList
    {
        public frmTransactionList()
        {
            Text = "Transaction List";
            Key = "Transaction List";
            Types = new[] { "Bill", "KOT", "Production" };
        }

        protected override DataTable List()
        {
            // BETWEEN includes both ends, so rows dated exactly From or exactly To are listed.
            if (cmbType.Text == "Bill")
                return clsQuery.Select("SELECT [SalesId] AS [Id],[SalesNo] AS [No],[SalesDate] AS [Date],[Type],[Ledger],[TotalAmount] AS [Amount] FROM [tblSales] WHERE [SalesDate] BETWEEN @p0 AND @p1 ORDER BY [SalesId]", From, To);
            // Only tblOrder rows whose OrderType is KOT are listed here.
            if (cmbType.Text == "KOT")
                return clsQuery.Select("SELECT [OrderId] AS [Id],[OrderNo] AS [No],[OrderDate] AS [Date],[Table],[Ledger],[Amount] FROM [tblOrder] WHERE [OrderType]='KOT' AND [OrderDate] BETWEEN @p0 AND @p1 ORDER BY [OrderId]", From, To);
            // Any type text other than Bill or KOT, Production included, lands here.
            return clsQuery.Select("SELECT [ProductionId] AS [Id],[ProductionNo] AS [No],[ProductionDate] AS [Date],[ProductionCost],[Profit] FROM [tblProduction] WHERE [ProductionDate] BETWEEN @p0 AND @p1 ORDER BY [ProductionId]", From, To);
        }

        protected override void Open(DataRow row)
        {
            // Each of the three queries renames its key to Id, so this one read works for every
            // type.
            int id = Convert.ToInt32(row["Id"]);
            if (cmbType.Text == "Bill")
            {
                frmRBill frm = new frmRBill();
                frm.LoadWindow(id);
                OpenChild(frm);
            }
            else if (cmbType.Text == "KOT")
            {
                frmKOT frm = new frmKOT();
                frm.LoadWindow(id);
                OpenChild(frm);
            }
            else
            {
                frmProduction frm = new frmProduction();
                frm.LoadWindow(id);
                OpenChild(frm);
            }
        }
    }
}
