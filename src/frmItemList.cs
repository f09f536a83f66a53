/*
 * Shows ten summary columns of tblItem under the "Item List" permission.
 */
namespace Restaurant
{
    /// <summary>The item list, read-only.</summary>
    public class frmItemList : frmMaster
    {
        public frmItemList()
        {
            Text = "Item List";
            Table = "tblItem"; Key = "ItemId"; Permission = "Item List";
            Columns = new[] { "ItemName", "ItemCode", "Category", "SRate", "ACRate", "ParcelRate", "MRP", "OutPutTax", "Barcode", "Active" };
            // Hiding the field panel and the New, Save and Delete buttons leaves only the grid.
            pnlFields.Visible = btnNew.Visible = btnSave.Visible = btnDelete.Visible = false;
        }
    }
}
