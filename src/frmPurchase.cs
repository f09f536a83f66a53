/*
 * A purchase screen built on frmItemVoucher. Header and Line fill the saved rows with amounts that
 * carry no discount or tax, and Posting records stock in and the account entries. The cash test
 * PartyId == 1 is made in both Header and Posting.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Restaurant.Class;

namespace Restaurant
{
    /// <summary>
    /// A purchase bill: stock in at the cost centre and, like a bill, two account rows: by cash
    /// (ledger 1) or on credit to the supplier, against the purchase ledger.
    /// </summary>
    public class frmPurchase : frmItemVoucher
    {
        /// <summary>
        /// Ledger id used as the purchase account in the postings.
        /// </summary>
        const int PurchaseLedger = 2;

        public frmPurchase()
        {
            Text = "Purchase";
            Key = "Purchase"; Table = "tblPurchase"; IdColumn = "PurchaseId"; DetailTable = "tblPurchaseDetail"; StockType = "Purchase";
            NoColumn = "PurchaseNo"; AutoColumn = "AutoNumber"; DateColumn = "PurchaseDate"; CostCenterColumn = "CostCenter";
            PartyIdColumn = "LedgerId"; PartyColumn = "Ledger"; AmountColumn = "Amount";
            PartyQuery = "SELECT [LedgerId],[LedgerName] FROM [tblLedger] WHERE ([LedgerId]=1 OR [AccountGroup]='SUPPLIER') AND [Active]='True' ORDER BY [LedgerId]";
        }

        protected override void Header(Dictionary<string, object> row)
        {
            row["PurchaseType"] = "Purchase";
            // Ledger 1 means a cash purchase; any other supplier means credit.
            row["MOP"] = PartyId == 1 ? "Cash" : "Credit";
            // Gross, net and total are all the item total, because discounts, tax, expense and
            // round-off are saved as 0.
            row["GrossAmount"] = row["NetAmount"] = row["TotalAmount"] = Total;
            row["Discount"] = row["TaxAmount"] = row["BillDiscount"] = row["OtherExpense"] = row["Roundoff"] = 0;
            row["UserId"] = clsMain.GUserId;
            row["Date"] = DateTime.Now;
        }

        protected override void Line(Dictionary<string, object> row, DataGridViewRow r)
        {
            row["NetAmount"] = r.Cells["Amount"].Value;
            row["TaxPer"] = row["TaxAmount"] = 0;
        }

        protected override void Posting(bool edit)
        {
            foreach (DataGridViewRow r in dgv.Rows)
                Stock(r, CostCenterId, cmbCostCenter.Text, Convert.ToDouble(r.Cells["Qty"].Value), 0);
            clsAccounts acc = new clsAccounts();
            if (edit)
                acc.DeletePosting(Id, "Purchase");
            bool cash = PartyId == 1;
            // For cash the ledger pair is 1 and 2 with flag 1 and "By Cash"; for supplier 7 on
            // credit it is 2 and 7 with flag 0 and "By " plus the supplier's name.
            acc.AccountsPosting(Id, txtNo.Text, dtpDate.Value.Date, "Purchase", cash ? 1 : PurchaseLedger, cash ? PurchaseLedger : PartyId, cash ? 1 : 0,
                                "To Purchase", Total, "", cash ? "By Cash" : "By " + cmbParty.Text, 0);
        }
    }
}
