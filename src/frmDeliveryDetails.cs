/*
 * Lists a period's door-delivery bills in SalesId order, with customer, delivery boy, total and
 * processed state, under the "Delivery Dash Board" name.
 */
using System.Data;
using Restaurant.Class;

namespace Restaurant
{
    /// <summary>The door-delivery bills of a period with their delivery boy.</summary>
    public class frmDeliveryDetails : frmList
    {
        public frmDeliveryDetails()
        {
            Text = "Delivery Details";
            Key = "Delivery Dash Board";
        }

        protected override DataTable List()
        {
            // BETWEEN includes bills dated exactly on either bound.
            return clsQuery.Select("SELECT [SalesNo],[SalesDate],[Ledger] AS [Customer],[WaiterName] AS [DeliveryBoy],[TotalAmount],[Processed] FROM [tblSales] WHERE [Type]='Door Delivery' AND [SalesDate] BETWEEN @p0 AND @p1 ORDER BY [SalesId]", From, To);
        }
    }
}
