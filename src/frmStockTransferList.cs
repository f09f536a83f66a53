/*
 * The list window for stock transfers. It shows the transfers whose StockTransferDate falls
 * between From and To, in id order. Opening a row builds a frmStockTransfer, loads that transfer
 * by its id, and shows it as a child window.
 */
using System;
using System.Data;
using Restaurant.Class;

namespace Restaurant
{
    /// <summary>The stock transfers of a period; a double click opens one.</summary>
    public class frmStockTransferList : frmList
    {
        public frmStockTransferList()
        {
            Text = "Stock Transfer List";
            Key = "StockTransfer";
        }

        protected override DataTable List()
        {
            // BETWEEN includes both ends, so transfers dated on From or on To are listed.
            return clsQuery.Select("SELECT [StockTransferId],[StockTransferNo],[StockTransferDate],[FromCostCenter],[ToCostCenter],[Amount] FROM [tblStockTransfer] WHERE [StockTransferDate] BETWEEN @p0 AND @p1 ORDER BY [StockTransferId]", From, To);
        }

        protected override void Open(DataRow row)
        {
            frmStockTransfer frm = new frmStockTransfer();
            // The voucher is loaded before it is shown, so it opens with the transfer already
            // filled in.
            frm.LoadWindow(Convert.ToInt32(row["StockTransferId"]));
            OpenChild(frm);
        }
    }
}
