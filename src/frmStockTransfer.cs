/*
 * Reuses the item voucher with the source cost centre in its cost-centre combo and the destination
 * in the party combo. The party combo lists only active cost centres. Saving stamps the header
 * with the current user and time. Posting then writes two stock entries for each grid line, so the
 * same quantity leaves the source and reaches the destination.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Restaurant.Class;

namespace Restaurant
{
    /// <summary>Moves items out of one cost centre and into another.</summary>
    public class frmStockTransfer : frmItemVoucher
    {
        public frmStockTransfer()
        {
            Text = "Stock Transfer";
            Key = "StockTransfer"; Table = "tblStockTransfer"; IdColumn = "StockTransferId"; DetailTable = "tblStockTransferDetail"; StockType = "StockTransfer";
            NoColumn = "StockTransferNo"; AutoColumn = "Auto"; DateColumn = "StockTransferDate"; CostCenterColumn = "FromCostCenter";
            PartyIdColumn = "ToCostCenterId"; PartyColumn = "ToCostCenter"; AmountColumn = "Amount";
            PartyQuery = "SELECT [CostCenterId],[CostCenter] FROM [tblCostCenter] WHERE [Active]='True' ORDER BY [CostCenterId]";
            lblCostCenter.Text = "From";
            lblParty.Text = "To";
            btnList.Visible = true;
        }

        protected override void Header(Dictionary<string, object> row)
        {
            row["UserId"] = clsMain.GUserId;
            // Date records when the voucher was saved, separately from the StockTransferDate the
            // user picks.
            row["Date"] = DateTime.Now;
        }

        protected override void Posting(bool edit)
        {
            foreach (DataGridViewRow r in dgv.Rows)
            {
                double qty = Convert.ToDouble(r.Cells["Qty"].Value);
                // The quantity goes in the fifth argument for the source and in the fourth for the
                // destination, so each line yields a matching pair of entries.
                Stock(r, CostCenterId, cmbCostCenter.Text, 0, qty);
                Stock(r, PartyId, cmbParty.Text, qty, 0);
            }
        }
    }
}
