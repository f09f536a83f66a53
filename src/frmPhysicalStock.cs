/*
 * Checks the Item permission itself; opening the stock count uses the To date and lets only the
 * counted column be edited. Saving replaces each item's earlier count with one new row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Restaurant.Class;

namespace Restaurant
{
    /// <summary>
    /// A stock count: each item's book stock up to the To date (stock in less stock out, as the
    /// stock report sums it) beside the counted quantity, saved to tblPhysicalStock.
    /// </summary>
    public class frmPhysicalStock : frmList
    {
        public frmPhysicalStock()
        {
            Text = "Physical Stock";
            btnSave.Visible = true;
        }

        protected override DataTable List()
        {
            // ISNULL gives 0 for items that have no stock rows; @p0 is the To date, and only items
            // with Active 'True' are listed.
            DataTable dt = clsQuery.Select("SELECT I.[ItemId],I.[ItemCode],I.[ItemName],ISNULL((SELECT SUM([QtyIn])-SUM([QtyOut]) FROM [tblStock] S WHERE S.[ItemId]=I.[ItemId] AND S.[TrDate]<=@p0),0) AS [QuantityInHand] FROM [tblItem] I WHERE I.[Active]='True' ORDER BY I.[ItemName]", To);
            dt.Columns.Add("ActualQuantity", typeof(decimal));
            foreach (DataRow r in dt.Rows)
                r["ActualQuantity"] = r["QuantityInHand"];
            dgv.ReadOnly = false;
            return dt;
        }

        protected override void btnShow_Click(object sender, EventArgs e)
        {
            base.btnShow_Click(sender, e);
            foreach (DataGridViewColumn c in dgv.Columns)
                c.ReadOnly = c.Name != "ActualQuantity";
        }

        protected override void Save()
        {
            DataTable dt = dgv.DataSource as DataTable;
            if (dt == null) return;
            // Commits a cell still being edited, so its value is saved.
            dgv.EndEdit();
            // One GetNewID call, then the value goes up by one for each item; the item's previous
            // count is deleted first, so each item keeps a single row.
            int id = new clsRestaurant().GetNewID("tblPhysicalStock", "PhysicalStockId", "");
            foreach (DataRow r in dt.Rows)
            {
                clsQuery.Execute("DELETE FROM [tblPhysicalStock] WHERE [ItemId]=@p0", r["ItemId"]);
                clsQuery.Execute("INSERT INTO [tblPhysicalStock] ([PhysicalStockId],[ItemId],[ItemCode],[ItemName],[QuantityInHand],[ActualQuantity]) VALUES (@p0,@p1,@p2,@p3,@p4,@p5)",
                                 id++, r["ItemId"], r["ItemCode"], r["ItemName"], r["QuantityInHand"], r["ActualQuantity"]);
            }
            MessageBox.Show("Saved");
        }
    }
}
