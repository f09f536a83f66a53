/*
 * Shows a bill's amount and, as the tendered amount is typed, the change due; LoadWindow resets
 * the window for each new bill.
 */
using System;
using System.Windows.Forms;

namespace Restaurant
{
    public partial class frmCashDesk : Form
    {
        double BillAmount = 0;

        public frmCashDesk()
        {
            InitializeComponent();
        }

        public void LoadWindow(double amount)
        {
            BillAmount = amount;
            lblBillAmount.Text = amount.ToString("0.00");
            txtTendered.Text = "";
            lblChange.Text = "0.00";
        }

        private void txtTendered_TextChanged(object sender, EventArgs e)
        {
            double tendered;
            // Change is tendered minus bill: a bill of 120.50 with 200 tendered shows 79.50, 100
            // tendered shows -20.50, and empty or unparseable input shows 0.00.
            lblChange.Text = double.TryParse(txtTendered.Text, out tendered) ? (tendered - BillAmount).ToString("0.00") : "0.00";
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
