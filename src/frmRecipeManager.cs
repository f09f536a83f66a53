/*
 * Sets the shared item voucher up over tblPack and tblPackDetail, with the finished item chosen in
 * the party combo in place of a party. Choosing an item looks up its pack, then either reloads its
 * lines or leaves the grid empty so a new recipe can be typed. The Header and Line overrides add
 * columns to the header row and to each line row: the item's code, rate and output tax, and each
 * raw item's input tax.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Restaurant.Class;

namespace Restaurant
{
    /// <summary>
    /// A finished item's recipe: the raw items and quantities for one unit, in tblPack and
    /// tblPackDetail, which frmProduction explodes. Picking an item opens its recipe.
    /// </summary>
    public class frmRecipeManager : frmItemVoucher
    {
        public frmRecipeManager()
        {
            Text = "Recipe Manager";
            Key = "Recipe Manager"; Table = "tblPack"; IdColumn = "PackId"; DetailTable = "tblPackDetail";
            PartyIdColumn = "PackedItemId"; PartyColumn = "PackedItemName";
            LineColumns = new[] { "PackingItemId", "PackingItemCode", "PackingItemName", "Qty", "PRate", null };
            // Only items whose category has SalesItem set to 'True' can be chosen as the finished
            // item.
            PartyQuery = "SELECT [tblItem].[ItemId],[tblItem].[ItemName],[tblItem].[ItemCode],[tblItem].[SRate],[tblItem].[OutPutTax] FROM [tblCategory],[tblItem] WHERE [tblItem].[CategoryId]=[tblCategory].[CategoryId] AND [tblCategory].[SalesItem]='True' ORDER BY [tblItem].[ItemName]";
            lblParty.Text = "Item";
            cmbParty.SelectionChangeCommitted += cmbParty_SelectionChangeCommitted;
        }

        private void cmbParty_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // An item has no pack yet when the query returns no row, so Id becomes 0 and the grid
            // stays empty.
            DataTable pack = clsQuery.Select("SELECT [PackId] FROM [tblPack] WHERE [PackedItemId]=@p0", PartyId);
            Id = pack.Rows.Count > 0 ? Convert.ToInt32(pack.Rows[0][0]) : 0;
            // The grid is cleared first so the lines of the previously chosen item don't stay
            // under the new one.
            dgv.Rows.Clear();
            if (Id != 0)
                ReadVoucher();
            // Summation runs on both paths, so the totals also drop back to zero for an item with
            // no recipe.
            Summation();
        }

        protected override void Header(Dictionary<string, object> row)
        {
            // The selected entry is a row of PartyQuery, so ItemCode, SRate and OutPutTax must
            // stay in that query's column list.
            DataRowView item = (DataRowView)cmbParty.SelectedItem;
            row["PackedItemCode"] = item["ItemCode"];
            row["SRate"] = item["SRate"];
            row["OutputTax"] = item["OutPutTax"];
        }

        protected override void Line(Dictionary<string, object> row, DataGridViewRow r)
        {
            // The input tax is read from tblItem with one query for each grid line.
            row["InputTax"] = clsQuery.Select("SELECT [InputTax] FROM [tblItem] WHERE [ItemId]=@p0", r.Cells["ItemId"].Value).Rows[0][0];
        }
    }
}
