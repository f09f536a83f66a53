using System;
using System.Data;
using System.Windows.Forms;

namespace Restaurant
{
    /// <summary>
    /// The customer ledgers (AccountGroup 'CUSTOMER', group 10, LedgerType 1, as frmRBill
    /// lists them). Opened with ShowDialog, a double click or
    /// Select returns the chosen ledger's name and id; both stay empty when none is chosen.
    /// </summary>
    public class frmCustomer : frmMaster
    {
        public string ReturnedText = "";
        public string LedId = "";
        private Button btnSelect;

        public frmCustomer()
        {
            Text = "Customer";
            Table = "tblLedger"; Key = "LedgerId"; Permission = "Customer"; NewKey = true;
            Columns = new[] { "LedgerName", "AliasName", "Address", "PhoneNo", "MobileNo", "TRN", "Active" };
            Fixed["AccountGroup"] = "CUSTOMER";
            Fixed["AccountGroupId"] = 10;
            Fixed["LedgerType"] = 1;
            btnSelect = new Button { Name = "btnSelect", Text = "Select" };
            btnSelect.Click += new EventHandler(btnSelect_Click);
            pnlButtons.Controls.Add(btnSelect);
            dgv.CellDoubleClick += new DataGridViewCellEventHandler(btnSelect_Click);
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            if (dgv.CurrentRow == null) return;
            DataRow r = ((DataRowView)dgv.CurrentRow.DataBoundItem).Row;
            ReturnedText = r["LedgerName"].ToString();
            LedId = r["LedgerId"].ToString();
            Close();
        }
    }
}
