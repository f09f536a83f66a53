/*
 * Saves purchase orders through frmItemVoucher into tblOrder, limiting the party list to active
 * suppliers. Header marks each order PO, not processed and not cancelled.
 */
using System;
using System.Collections.Generic;
using Restaurant.Class;

namespace Restaurant
{
    /// <summary>A purchase order: tblOrder of OrderType 'PO', open until processed.</summary>
    public class frmPurchaseOrder : frmItemVoucher
    {
        public frmPurchaseOrder()
        {
            Text = "Purchase Order";
            Key = "Purchase Order"; Table = "tblOrder"; IdColumn = "OrderId"; DetailTable = "tblOrderDetail";
            NoColumn = "OrderNo"; AutoColumn = "AutoNumber"; DateColumn = "OrderDate"; CostCenterColumn = "CostCenter";
            PartyIdColumn = "LedgerId"; PartyColumn = "Ledger"; AmountColumn = "Amount";
            PartyQuery = "SELECT [LedgerId],[LedgerName] FROM [tblLedger] WHERE [AccountGroup]='SUPPLIER' AND [Active]='True' ORDER BY [LedgerName]";
        }

        protected override void Header(Dictionary<string, object> row)
        {
            // Parsed from txtNo; text that is not a whole number throws FormatException.
            row["OrderNo"] = Convert.ToInt32(txtNo.Text);
            row["OrderType"] = "PO";
            // Every saved order starts as neither processed nor cancelled.
            row["Processed"] = row["Cancelled"] = false;
            row["UserId"] = clsMain.GUserId;
            row["Date"] = DateTime.Now;
        }
    }
}
