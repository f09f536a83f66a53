/*
 * A fixed-size window of six buttons, each opening an accounts report form as a child of this
 * menu's MdiParent. Every click goes through Open, which checks the VIEW permission for that
 * report's name before the form is built. A refused click therefore creates nothing. The Income &
 * Expenditure button passes an empty name, which skips the check.
 */
using System;
using System.Windows.Forms;
using Restaurant.Class;

namespace Restaurant
{
    /// <summary>
    /// The accounts menu: each button opens its report beside this menu after the permission
    /// check the main menu's accounts tiles make (Income &amp; Expenditure has none).
    /// </summary>
    public class frmAccountsMenu : Form
    {
        private Button btnDaybook;
        private Button btnTrialBalance;
        private Button btnLedgerReport;
        private Button btnPL;
        private Button btnIncomeAndExpenditure;
        private Button btnBalanceSheet;

        public frmAccountsMenu()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.btnDaybook = new System.Windows.Forms.Button();
            this.btnTrialBalance = new System.Windows.Forms.Button();
            this.btnLedgerReport = new System.Windows.Forms.Button();
            this.btnPL = new System.Windows.Forms.Button();
            this.btnIncomeAndExpenditure = new System.Windows.Forms.Button();
            this.btnBalanceSheet = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnDaybook
            // 
            this.btnDaybook.Location = new System.Drawing.Point(15, 15);
            this.btnDaybook.Name = "btnDaybook";
            this.btnDaybook.Size = new System.Drawing.Size(160, 45);
            this.btnDaybook.TabIndex = 0;
            this.btnDaybook.Text = "Daybook";
            this.btnDaybook.UseVisualStyleBackColor = true;
            this.btnDaybook.Click += new System.EventHandler(this.btnDaybook_Click);
            // 
            // btnTrialBalance
            // 
            this.btnTrialBalance.Location = new System.Drawing.Point(185, 15);
            this.btnTrialBalance.Name = "btnTrialBalance";
            this.btnTrialBalance.Size = new System.Drawing.Size(160, 45);
            this.btnTrialBalance.TabIndex = 1;
            this.btnTrialBalance.Text = "Trial Balance";
            this.btnTrialBalance.UseVisualStyleBackColor = true;
            this.btnTrialBalance.Click += new System.EventHandler(this.btnTrialBalance_Click);
            // 
            // btnLedgerReport
            // 
            this.btnLedgerReport.Location = new System.Drawing.Point(15, 70);
            this.btnLedgerReport.Name = "btnLedgerReport";
            this.btnLedgerReport.Size = new System.Drawing.Size(160, 45);
            this.btnLedgerReport.TabIndex = 2;
            this.btnLedgerReport.Text = "Ledger Report";
            this.btnLedgerReport.UseVisualStyleBackColor = true;
            this.btnLedgerReport.Click += new System.EventHandler(this.btnLedgerReport_Click);
            // 
            // btnPL
            // 
            this.btnPL.Location = new System.Drawing.Point(185, 70);
            this.btnPL.Name = "btnPL";
            this.btnPL.Size = new System.Drawing.Size(160, 45);
            this.btnPL.TabIndex = 3;
            this.btnPL.Text = "Profit && Loss";
            this.btnPL.UseVisualStyleBackColor = true;
            this.btnPL.Click += new System.EventHandler(this.btnPL_Click);
            // 
            // btnIncomeAndExpenditure
            // 
            this.btnIncomeAndExpenditure.Location = new System.Drawing.Point(15, 125);
            this.btnIncomeAndExpenditure.Name = "btnIncomeAndExpenditure";
            this.btnIncomeAndExpenditure.Size = new System.Drawing.Size(160, 45);
            this.btnIncomeAndExpenditure.TabIndex = 4;
            this.btnIncomeAndExpenditure.Text = "Income && Expenditure";
            this.btnIncomeAndExpenditure.UseVisualStyleBackColor = true;
            this.btnIncomeAndExpenditure.Click += new System.EventHandler(this.btnIncomeAndExpenditure_Click);
            // 
            // btnBalanceSheet
            // 
            this.btnBalanceSheet.Location = new System.Drawing.Point(185, 125);
            this.btnBalanceSheet.Name = "btnBalanceSheet";
            this.btnBalanceSheet.Size = new System.Drawing.Size(160, 45);
            this.btnBalanceSheet.TabIndex = 5;
            this.btnBalanceSheet.Text = "Balance Sheet";
            this.btnBalanceSheet.UseVisualStyleBackColor = true;
            this.btnBalanceSheet.Click += new System.EventHandler(this.btnBalanceSheet_Click);
            // 
            // frmAccountsMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(360, 180);
            this.Controls.Add(this.btnDaybook);
            this.Controls.Add(this.btnTrialBalance);
            this.Controls.Add(this.btnLedgerReport);
            this.Controls.Add(this.btnPL);
            this.Controls.Add(this.btnIncomeAndExpenditure);
            this.Controls.Add(this.btnBalanceSheet);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmAccountsMenu";
            this.Text = "Accounts";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The form comes from a factory, so it is only constructed once the permission check has
        /// passed.
        /// </summary>
        private void Open(string permission, Func<Form> create)
        {
            if (permission != "" && !clsMain.HasPermission(permission, "VIEW"))
            {
                MessageBox.Show("You have no permission to do this !!!");
                return;
            }
            Form frm = create();
            // The new form shares this menu's MDI parent, so it opens beside the menu and not
            // inside it.
            frm.MdiParent = MdiParent;
            frm.Show();
        }

        private void btnDaybook_Click(object sender, EventArgs e)
        {
            Open("Daybook", () => new frmDaybook());
        }

        private void btnTrialBalance_Click(object sender, EventArgs e)
        {
            Open("Trial Balance", () => new frmTrialBalance());
        }

        private void btnLedgerReport_Click(object sender, EventArgs e)
        {
            Open("Ledger Report", () => new frmAccountsReport());
        }

        private void btnPL_Click(object sender, EventArgs e)
        {
            // The permission name uses a single ampersand. The button text uses "&&" because
            // Windows Forms reads a lone & in Text as a mnemonic marker.
            Open("Profit & Loss", () => new frmAccounts());
        }

        private void btnIncomeAndExpenditure_Click(object sender, EventArgs e)
        {
            Open("", () => new frmIncomeAndExpenditure());
        }

        private void btnBalanceSheet_Click(object sender, EventArgs e)
        {
            Open("Balance Sheet", () => new frmBalanceSheet());
        }
    }
}
