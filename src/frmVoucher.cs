/*
 * Records money moving between a cash or bank ledger and another ledger. Each save writes one
 * tblVoucher row and two postings. VchType is protected, so a derived form must set it; while it
 * is null, Load leaves both boxes empty.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Restaurant.Class;

namespace Restaurant
{
    /// <summary>
    /// The shared receipt/payment voucher: tblVoucher plus one tblAccount row per ledger through
    /// clsAccounts.PostVoucher. A receipt debits the cash/bank ledger, a payment credits it; the
    /// cash/bank row has CrDr 1, so the daybook lists the party's row.
    /// </summary>
    public partial class frmVoucher : Form
    {
        /// <summary>
        /// "Receipt" or another type name. It is also the permission checked on save and the filter
        /// used for voucher numbering.
        /// </summary>
        protected string VchType;
        clsRestaurant obj = new clsRestaurant();

        public frmVoucher()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds ledger rows so that SelectedValue gives the LedgerId and Text gives the ledger
        /// name.
        /// </summary>
        static void Bind(ComboBox cmb, DataTable dt)
        {
            cmb.DisplayMember = "LedgerName";
            cmb.ValueMember = "LedgerId";
            cmb.DataSource = dt;
        }

        private void frmVoucher_Load(object sender, EventArgs e)
        {
            if (VchType == null) return;
            try
            {
                Bind(cmbCash, clsQuery.Select("SELECT [LedgerId],[LedgerName] FROM [tblLedger] WHERE [AccountGroup] IN ('CASH-IN-HAND','BANK') AND [Active]='True' ORDER BY [LedgerId]"));
                Bind(cmbLedger, clsQuery.Select("SELECT [LedgerId],[LedgerName] FROM [tblLedger] WHERE [AccountGroup] NOT IN ('CASH-IN-HAND','BANK') AND [Active]='True' ORDER BY [LedgerName]"));
                Reset();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        void Reset()
        {
            // The filter limits numbering to vouchers of this VchType, so each type counts on its
            // own.
            txtNo.Text = obj.GetNewID("tblVoucher", "AutoNumber", "[VchType]='" + VchType + "'").ToString();
            dtpDate.Value = DateTime.Now;
            txtAmount.Text = "";
            txtNarration.Text = "";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (!clsMain.HasPermission(VchType, "CREATE"))
                {
                    MessageBox.Show("You have no permission to do this !!!");
                    return;
                }
                double amount;
                // Example: "0", "-5", "abc" or an empty box is refused. So is an empty ledger
                // list, which leaves SelectedValue null.
                if (cmbCash.SelectedValue == null || cmbLedger.SelectedValue == null || !double.TryParse(txtAmount.Text, out amount) || amount <= 0)
                {
                    MessageBox.Show("Enter the Valid Amount");
                    return;
                }
                // Any type other than Receipt is treated as a payment. Example: a receipt of 500
                // from party P into cash C debits C and credits P, while a payment swaps them.
                bool receipt = VchType == "Receipt";
                int dr = Convert.ToInt32(receipt ? cmbCash.SelectedValue : cmbLedger.SelectedValue);
                int cr = Convert.ToInt32(receipt ? cmbLedger.SelectedValue : cmbCash.SelectedValue);
                string drName = receipt ? cmbCash.Text : cmbLedger.Text;
                string crName = receipt ? cmbLedger.Text : cmbCash.Text;
                // AutoNumber is fetched afresh here, while VchNo keeps whatever text is in the
                // box, which may have been edited.
                clsQuery.Insert("tblVoucher", new Dictionary<string, object> {
                    { "VchNo", txtNo.Text }, { "AutoNumber", obj.GetNewID("tblVoucher", "AutoNumber", "[VchType]='" + VchType + "'") }, { "VchDate", dtpDate.Value.Date },
                    { "VchType", VchType }, { "CrLId", cr }, { "DrLId", dr }, { "CrLedger", crName }, { "DrLedger", drName }, { "Amount", amount },
                    { "RoomId", 0 }, { "RoomNo", "" }, { "Narration", txtNarration.Text }, { "Date", DateTime.Now }, { "UserId", clsMain.GUserId } });
                // The new voucher is taken to be the row with the largest VchId after the insert.
                int id = obj.GetMaxID("tblVoucher", "VchId");
                clsAccounts acc = new clsAccounts();
                // The last argument is 1 on whichever of the two postings belongs to the cash or
                // bank ledger.
                acc.PostVoucher(id, txtNo.Text, dtpDate.Value.Date, VchType, dr, cr, "By " + crName, amount, txtNarration.Text, "", 0, receipt ? 0 : 1);
                // This second posting mirrors the first, with the two ledgers swapped and "To"
                // plus the debit ledger's name.
                acc.PostVoucher(id, txtNo.Text, dtpDate.Value.Date, VchType, cr, dr, "To " + drName, amount, txtNarration.Text, "", 0, receipt ? 1 : 0);
                // Resetting keeps both ledger choices and proposes the next voucher number.
                Reset();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
