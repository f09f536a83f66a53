/*
 * Sets up the shared master form for tblTable and adds a chairs box to it. When a table row is
 * shown, its tblChair names are read into the box, sorted and joined by commas. New empties the
 * box. After a table is saved, Saved replaces all of that table's chair rows with the names in the
 * box.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Restaurant
{
    /// <summary>The tables; txtChairs holds a table's chairs (tblChair rows), one name per comma.</summary>
    public class frmTable : frmMaster
    {
        private TextBox txtChairs = new TextBox { Name = "txtChairs", Width = 260 };

        public frmTable()
        {
            Text = "Table";
            Table = "tblTable"; Key = "TableId"; Permission = "Table";
            Columns = new[] { "Table", "Description", "CostCenterId", "PriceListId", "Type", "ServiceCharge", "Active" };
            Lookups["CostCenterId"] = new[] { "CostCenter", "SELECT [CostCenterId],[CostCenter] FROM [tblCostCenter] ORDER BY [CostCenter]" };
            Lookups["PriceListId"] = new[] { "PriceList", "SELECT [PricelistId],[Pricelist] FROM [tblPriceList] ORDER BY [Pricelist]" };
            Choices["Type"] = new[] { "Dine In Normal", "Dine In AC" };
            Defaults["Type"] = "Dine In Normal";
            Load += delegate
            {
                pnlFields.Controls.Add(new Label { Text = "Chairs", AutoSize = true });
                pnlFields.Controls.Add(txtChairs);
            };
        }

        protected override void ShowRow(DataRow r)
        {
            base.ShowRow(r);
            // Example: chairs stored as B and A show as "A,B", because the names are sorted before
            // they are joined.
            txtChairs.Text = string.Join(",", Query("SELECT [ChairName] FROM [tblChair] WHERE [TableId]=@Id ORDER BY [ChairName]", new Dictionary<string, object> { { "Id", Id } })
                .Rows.Cast<DataRow>().Select(c => c[0].ToString()));
        }

        protected override void btnNew_Click(object sender, System.EventArgs e)
        {
            base.btnNew_Click(sender, e);
            txtChairs.Text = "";
        }

        protected override void Saved(object id, Dictionary<string, object> v)
        {
            // One parameter set serves every statement below, and only Name changes from chair to
            // chair. Table copies the table's own name into each chair row.
            var a = new Dictionary<string, object> { { "Id", id }, { "Table", v["Table"] }, { "Name", "" } };
            // Every chair of the table is deleted and then written again. Removed names therefore
            // disappear, and each rewritten chair gets an empty Status.
            Query("DELETE FROM [tblChair] WHERE [TableId]=@Id", a);
            // Example: " C1, ,C2," gives C1 and C2. Blank entries and spaces around names are
            // dropped, but a repeated name is inserted once for each time it appears.
            foreach (string c in txtChairs.Text.Split(',').Select(c => c.Trim()).Where(c => c != ""))
            {
                a["Name"] = c;
                Query("INSERT INTO [tblChair]([TableId],[Table],[ChairName],[Status]) VALUES(@Id,@Table,@Name,'')", a);
            }
        }
    }
}
