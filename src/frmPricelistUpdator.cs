/*
 * Table stays null, so frmMaster_Load builds no fields and this form never uses the base row
 * editing. Choosing a price list loads every item's rate from that tblItem column, and Save writes
 * back only the rates that were changed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Restaurant.Class;

namespace Restaurant
{
    /// <summary>Sets each item's rate in the chosen price list (its tblItem column).</summary>
    public class frmPricelistUpdator : frmMaster
    {
        /// <summary>
        /// Added to pnlFields in the constructor, ahead of anything else on that panel.
        /// </summary>
        private ComboBox cmbPricelist = new ComboBox { Name = "cmbPricelist", DropDownStyle = ComboBoxStyle.DropDownList, Width = 260 };

        public frmPricelistUpdator()
        {
            Text = "Price List Updator";
            Key = "ItemId"; Permission = "Item";
            pnlFields.Controls.Add(new Label { Text = "Pricelist", AutoSize = true });
            pnlFields.Controls.Add(cmbPricelist);
            btnNew.Visible = btnDelete.Visible = false;
            cmbPricelist.SelectedIndexChanged += new EventHandler(cmbPricelist_SelectedIndexChanged);
            // The list is filled once the form loads; picking an entry fires
            // cmbPricelist_SelectedIndexChanged.
            Load += delegate
            {
                foreach (DataRow r in Query("SELECT [Pricelist] FROM [tblPriceList] ORDER BY [Pricelist]").Rows)
                    cmbPricelist.Items.Add(r[0].ToString());
            };
        }

        string Column()
        {
            // Brackets the chosen name and doubles any "]", so "A]B" becomes "[A]]B]".
            return "[" + cmbPricelist.Text.Replace("]", "]]") + "]";
        }

        private void cmbPricelist_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The chosen column is aliased to Rate, so the grid and the save can use one name for
            // any price list.
            Rows = Query("SELECT [ItemId],[ItemCode],[ItemName]," + Column() + " AS [Rate] FROM [tblItem] ORDER BY [ItemName]");
            dgv.DataSource = Rows;
            dgv.ReadOnly = false;
            dgv.Columns["ItemId"].Visible = false;
            dgv.Columns["ItemCode"].ReadOnly = dgv.Columns["ItemName"].ReadOnly = true;
        }

        protected override void btnSave_Click(object sender, EventArgs e)
        {
            if (!clsMain.HasPermission(Permission, "UPDATE"))
            {
                MessageBox.Show("You have no permission to do this !!!"); return;
            }
            // Rows stays null until a price list has been chosen.
            if (Rows == null)
            {
                MessageBox.Show("please select a value"); return;
            }
            dgv.EndEdit();
            // Only rows whose state is Modified are written.
            foreach (DataRow r in Rows.Rows)
                if (r.RowState == DataRowState.Modified)
                    Query("UPDATE [tblItem] SET " + Column() + "=@Rate WHERE [ItemId]=@Id", new Dictionary<string, object> { { "Rate", r["Rate"] }, { "Id", r["ItemId"] } });
            // Marks every row unchanged, so the next save does not write them again.
            Rows.AcceptChanges();
            MessageBox.Show("Updated");
        }
    }
}
