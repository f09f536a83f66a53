/*
 * Works as a tile launcher. Each picture-box click asks clsMain.HasPermission whether the current
 * user may VIEW a named module. If not, it shows a message and stops; otherwise it creates a new
 * instance of the matching form and shows it as an MDI child of the stored main window. That
 * window reference starts as a fresh frmMain and is replaced by LoadWindow, so the host must call
 * LoadWindow before any tile is clicked for children to open inside its window. On load, and again
 * before the KOT/POS screen opens, the KOTPOS row of tblApplicationSettings is read into
 * clsMain.KOTPOS, which decides whether that tile can be used. Resize keeps the menu placed
 * relative to its MDI parent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Restaurant.Class;
namespace Restaurant
{
    public partial class frmMenu : Form
    {
      
        public frmMenu()
        {
            InitializeComponent();
        }



        /// <summary>
        /// Owner given to every form opened from this menu. It begins as a new frmMain of its own,
        /// not the host's window. LoadWindow overwrites it, so a click handled before that call
        /// parents the child to this separate instance instead.
        /// </summary>
        frmMain obj = new frmMain();
        private void pbxSettings_Click(object sender, EventArgs e)
        {
            // Permission names are plain strings matched inside clsMain.HasPermission, so a
            // misspelt or renamed module name here denies access without any other sign. Every
            // handler in this class that opens a form builds a new instance on each click, so
            // repeated clicks open repeated windows rather than bringing an existing one forward.
            if (!clsMain.HasPermission("Settings", "VIEW"))
            {
                MessageBox.Show("You have no permission to do this !!!");
                return;
            }
            else
            {
                frmSettings obj2 = new frmSettings();
                obj2.MdiParent = obj;
                obj2.Show();
            }
        }

        private void pbxCostCenter_Click(object sender, EventArgs e)
        {
            if (!clsMain.HasPermission("CostCenter", "VIEW"))
            {
                MessageBox.Show("You have no permission to do this !!!");
                return;
            }
            else
            {
                frmCostCenter obj2 = new frmCostCenter();
                obj2.MdiParent = obj;
                obj2.Show();
            }
        }

        private void pbxKOT_Click(object sender, EventArgs e)
        {
            if (!clsMain.HasPermission("KOT", "VIEW"))
            {
                MessageBox.Show("You have no permission to do this !!!");
                return;
            }
            else
            {
                frmKOT obj2 = new frmKOT();
                obj2.MdiParent = obj;
                obj2.Show();
            }
        }

        private void pbxReceipt_Click(object sender, EventArgs e)
        {
            if (!clsMain.HasPermission("Receipt", "VIEW"))
            {
                MessageBox.Show("You have no permission to do this !!!");
                return;
            }
            else
            {
                frmReceipt obj2 = new frmReceipt();
                obj2.MdiParent = obj;
                obj2.Show();
            }
        }

        private void pbxSalesReport_Click(object sender, EventArgs e)
        {
            if (!clsMain.HasPermission("Sales Report", "VIEW"))
            {
                MessageBox.Show("You have no permission to do this !!!");
                return;
            }
            else
            {
                frmSalesReport obj2 = new frmSalesReport();
                obj2.MdiParent = obj;
                obj2.Show();
            }
        }

        /// <summary>
        /// Empty body: a control wired to this handler does nothing when clicked.
        /// </summary>
        private void pbxApplication_Click(object sender, EventArgs e)
        {

        }

        private void pbxTable_Click(object sender, EventArgs e)
        {
            if (!clsMain.HasPermission("Table", "VIEW"))
            {
                MessageBox.Show("You have no permission to do this !!!");
                return;
            }
            else
            {
                frmTable obj2 = new frmTable();
                obj2.MdiParent = obj;
                obj2.Show();
            }
        }

        private void pbxRBill_Click(object sender, EventArgs e)
        {
            // The "RBill" permission also guards the KOT/POS tile further down, so granting or
            // revoking it affects both screens at once.
            if (!clsMain.HasPermission("RBill", "VIEW"))
            {
                MessageBox.Show("You have no permission to do this !!!");
                return;
            }
            else
            {
                frmRBill obj2 = new frmRBill();
                obj2.MdiParent = obj;
                obj2.Show();
                
            }
        }

        private void pbxPayment_Click(object sender, EventArgs e)
        {
            if (!clsMain.HasPermission("Payment", "VIEW"))
            {
                MessageBox.Show("You have no permission to do this !!!");
                return;
            }
            else
            {
                frmPayment obj2 = new frmPayment();
                obj2.MdiParent = obj;
                obj2.Show();
            }

        }

        private void pbxStockReport_Click(object sender, EventArgs e)
        {
            if (!clsMain.HasPermission("Stock Report", "VIEW"))
            {
                MessageBox.Show("You have no permission to do this !!!");
                return;
            }
            else
            {
                frmStockReport obj2 = new frmStockReport();
                obj2.MdiParent = obj;
                obj2.Show();
            }
        }

        private void pbxUserGroup_Click(object sender, EventArgs e)
        {
            if (!clsMain.HasPermission("UserGroup", "VIEW"))
            {
                MessageBox.Show("You have no permission to do this !!!");
                return;
            }
            else
            {
                frmUserGroup obj2 = new frmUserGroup();
                obj2.MdiParent = obj;
                obj2.Show();
            }
        }

        private void pbxCategory_Click(object sender, EventArgs e)
        {
            if (!clsMain.HasPermission("Category", "VIEW"))
            {
                MessageBox.Show("You have no permission to do this !!!");
                return;
            }
            else
            {
                frmCategory obj2 = new frmCategory();
                obj2.MdiParent = obj;
                obj2.Show();
            }
        }

        private void pbxPurchase_Click(object sender, EventArgs e)
        {
            if (!clsMain.HasPermission("Purchase", "VIEW"))
            {
                MessageBox.Show("You have no permission to do this !!!");
                return;
            }
            else
            {
                frmPurchase obj2 = new frmPurchase();
                obj2.MdiParent = obj;
                obj2.Show();
            }
        }

        private void pbxLedger_Click(object sender, EventArgs e)
        {
            if (!clsMain.HasPermission("Ledger", "VIEW"))
            {
                MessageBox.Show("You have no permission to do this !!!");
                return;
            }
            else
            {
                frmLedger obj2 = new frmLedger();
                obj2.MdiParent = obj;
                obj2.Show();
            }
        }

        private void pbxPurchaseReport_Click(object sender, EventArgs e)
        {
            if (!clsMain.HasPermission("Purchase Report", "VIEW"))
            {
                MessageBox.Show("You have no permission to do this !!!");
                return;
            }
            else
            {
                frmPurchaseReport obj2 = new frmPurchaseReport();
                obj2.MdiParent = obj;
                obj2.Show();
            }
        }

        private void pbxUser_Click(object sender, EventArgs e)
        {
            if (!clsMain.HasPermission("User", "VIEW"))
            {
                MessageBox.Show("You have no permission to do this !!!");
                return;
            }
            else
            {
                frmUser obj2 = new frmUser();
                obj2.MdiParent = obj;
                obj2.Show();
            }
        }

        private void pbxItem_Click(object sender, EventArgs e)
        {
            if (!clsMain.HasPermission("Item", "VIEW"))
            {
                MessageBox.Show("You have no permission to do this !!!");
                return;
            }
            else
            {
                frmItem obj2 = new frmItem();
                obj2.MdiParent = obj;
                obj2.Show();
            }
        }

        private void pbxKOTChart_Click(object sender, EventArgs e)
        {
            // The field is named for a KOT chart, but this handler checks the "Customer"
            // permission and opens frmCustomer, which matches the tile's "Customer" caption.
            if (!clsMain.HasPermission("Customer", "VIEW"))
            {
                MessageBox.Show("You have no permission to do this !!!");
                return;
            }
            else
            {
                frmCustomer obj2 = new frmCustomer();
                obj2.MdiParent = obj;
                obj2.Show();
            }
        }

        /// <summary>
        /// Opens frmItemList behind the "Item List" permission, using the same pattern as the other
        /// tiles.
        /// </summary>
        private void pbxMenu_Click(object sender, EventArgs e)
        {
            if (!clsMain.HasPermission("Item List", "VIEW"))
            {
                MessageBox.Show("You have no permission to do this !!!");
                return;
            }
            else
            {
                frmItemList obj2 = new frmItemList();
                obj2.MdiParent = obj;
                obj2.Show();
            }
        }

        private void pbxChangePassword_Click(object sender, EventArgs e)
        {
            // No permission check: the change-password form opens for every user who can click the
            // tile.
            frmChangePassword obj2 = new frmChangePassword();
            obj2.MdiParent = obj;
            obj2.Show();
        }
        /// <summary>
        /// Stores the window that will own every child form opened from this menu, and the one
        /// handed on to the token form. It must run before tiles are used, because the handlers
        /// read obj at click time.
        /// </summary>
        public void LoadWindow(frmMain _obj)
        {
            obj = _obj;
        }

        private void frmMenu_Resize(object sender, EventArgs e)
        {
            // Mono scales the form while it is built, before it has its MDI parent.
            if (MdiParent == null) return;
            // Centres the menu on the parent's outer size, then moves it 150 px right and 40 px
            // up. For example, a 1200x800 parent and this 857x608 form give x = (1200-857)/2+150 =
            // 171+150 = 321 (integer division) and y = (800-608)/2-40 = 96-40 = 56. If the parent
            // is smaller than the form, the result can go negative.
            this.Location = new Point((MdiParent.Width - this.Width)/2 +150, ((MdiParent.Height - this.Height)/2)-40);
        }

        private void pbxOrderReport_Click(object sender, EventArgs e)
        {
            if (!clsMain.HasPermission("Order Report", "VIEW"))
            {
                MessageBox.Show("You have no permission to do this !!!");
                return;
            }
            else
            {
                // Same check-then-open pattern, under the "Order Report" permission name.
                frmOrderReport obj2 = new frmOrderReport();
                obj2.MdiParent = obj;
                obj2.Show();
            }
        }

        private void frmMenu_Load(object sender, EventArgs e)
        {
            // Reads the setting first, so the Enabled state below reflects the stored value rather
            // than whatever clsMain.KOTPOS held before. A disabled PictureBox receives no mouse
            // clicks in WinForms, so pbxKOTPOS_Click only runs when the setting was true at load.
            GetPrintSettings();
            if (clsMain.KOTPOS)
            {
                pbxKOTPOS.Enabled = true;
            }
            else
            {
                pbxKOTPOS.Enabled = false;
            }
        }
        private void GetPrintSettings()
        {

            #region GetPrintSettings
            // The query is built by appending the key name and a closing quote to this prefix. The
            // key is a fixed literal in this method.
            string sqQueryQt = "SELECT [KeyValue] FROM [tblApplicationSettings] WHERE [KeyName]='";
            string xKeyName = "";

            clsRestaurant clsSAve = new clsRestaurant();
            DataSet dsPrint = new DataSet();

            String sqQry;
            string KeyValue = "";

            xKeyName = "KOTPOS".ToString();
            sqQry = sqQueryQt + xKeyName + "'";
            dsPrint = clsSAve.ExecuteSelectQuery(sqQry);
            KeyValue = "";
            // If several rows share the key, the last one read wins. With no rows, KeyValue stays
            // empty.
            foreach (DataRow dr in dsPrint.Tables[0].Rows)
            {
                KeyValue = dr["KeyValue"].ToString();
            }
            // An empty value leaves clsMain.KOTPOS as it was, so the flag keeps any earlier value.
            // Convert.ToBoolean accepts "True" or "False" in any letter case and throws
            // FormatException for other text such as "1". Nothing in this method catches that
            // exception, so it reaches the Load or click handler that called it.
            if (KeyValue != "")
            {
                clsMain.KOTPOS = Convert.ToBoolean(KeyValue);
            }
            #endregion

        }

        private void pbxTokenManagement_Click(object sender, EventArgs e)
        {
            if (!clsMain.HasPermission("Token Management", "VIEW"))
            {
                MessageBox.Show("You have no permission to do this !!!");
                return;
            }
            else
            {
                frmTokenManagement obj2 = new frmTokenManagement();
                // Hands the same main window to the token form before it becomes an MDI child, the
                // same way this menu receives it through its own LoadWindow.
                obj2.LoadWindow(this.obj);
                obj2.MdiParent = obj;
                obj2.Show();
            }
        }

        private void pbxPurchaseList_Click(object sender, EventArgs e)
        {
            // The tile field is named for a purchase list, but it checks "Transaction List" and
            // opens frmTransactionList, matching its group caption.
            if (!clsMain.HasPermission("Transaction List", "VIEW"))
            {
                MessageBox.Show("You have no permission to do this !!!");
                return;
            }
            else
            {
                frmTransactionList obj2 = new frmTransactionList();
                obj2.MdiParent = obj;
                obj2.Show();
            }
        }

        private void pbxDaybook_Click(object sender, EventArgs e)
        {
            if (!clsMain.HasPermission("Daybook", "VIEW"))
            {
                MessageBox.Show("You have no permission to do this !!!");
                return;
            }
            else
            {
                frmDaybook obj2 = new frmDaybook();
                obj2.MdiParent = obj;
                obj2.Show();
                // Hides the accounts panel after opening the report. The designer starts that
                // panel hidden, and the other accounts-report handlers (trial balance, profit and
                // loss, balance sheet, ledger report, income and expenditure) do the same.
                this.grpboxAccounts.Visible = false;
            }
        }

        private void pbxLedgerReport_Click(object sender, EventArgs e)
        {
            if (!clsMain.HasPermission("Ledger Report", "VIEW"))
            {
                MessageBox.Show("You have no permission to do this !!!");
                return;
            }
            else
            {
                frmAccountsReport obj2 = new frmAccountsReport();
                obj2.MdiParent = obj;
                obj2.Show();
                this.grpboxAccounts.Visible = false;
            }

        }

        private void pbxCounter_Click(object sender, EventArgs e)
        {
            if (!clsMain.HasPermission("Counter", "VIEW"))
            {
                MessageBox.Show("You have no permission to do this !!!");
                return;
            }
            else
            {
                frmCounter obj2 = new frmCounter();
                obj2.MdiParent = obj;
                obj2.Show();
            }
        }

        private void pbxStockTransfer_Click(object sender, EventArgs e)
        {
            if (!clsMain.HasPermission("StockTransfer", "VIEW"))
            {
                MessageBox.Show("You have no permission to do this !!!");
                return;
            }
            else
            {
                frmStockTransfer obj2 = new frmStockTransfer();
                obj2.MdiParent = obj;
                obj2.Show();
            }
        }

        private void pbxStockTransferList_Click(object sender, EventArgs e)
        {
            // No permission check: the stock transfer list opens directly on each click.
            frmStockTransferList obj2 = new frmStockTransferList();
            obj2.MdiParent = obj;
            obj2.Show();
        }

        private void pbxDayEnd_Click(object sender, EventArgs e)
        {
            if (!clsMain.HasPermission("DayEnd", "VIEW"))
            {
                MessageBox.Show("You have no permission to do this !!!");
                return;
            }
            else
            {
                // The day-end form class is named DayEnd, without the frm prefix the other forms
                // use.
                DayEnd obj2 = new DayEnd();
                obj2.MdiParent = obj;
                obj2.Show();
            }
        }

        /// <summary>
        /// Empty body: a control wired to this handler does nothing when clicked.
        /// </summary>
        private void pbxPurchaseReturnList_Click(object sender, EventArgs e)
        {

        }

        private void pbxPurchaseReturn_Click(object sender, EventArgs e)
        {
            // The field is named for a purchase return, but it checks "Purchase Order" and opens
            // frmPurchaseOrder, matching the "Purchase Order" caption under the tile.
            if (!clsMain.HasPermission("Purchase Order", "VIEW"))
            {
                MessageBox.Show("You have no permission to do this !!!");
                return;
            }
            else
            {
                frmPurchaseOrder obj2 = new frmPurchaseOrder();
                obj2.MdiParent = obj;
                obj2.Show();
            }
        }

        private void pbxRestaurant_Click(object sender, EventArgs e)
        {
            if (!clsMain.HasPermission("Restaurant", "VIEW"))
            {
                MessageBox.Show("You have no permission to do this !!!");
                return;
            }
            else
            {
                frmRestaurant obj2 = new frmRestaurant();
                obj2.MdiParent = obj;
                obj2.Show();
            }
        }

        private void pbxBackupRestore_Click(object sender, EventArgs e)
        {
            // The field is named for backup and restore, but it checks "Sub Category" and opens
            // frmSubCategory, inside the group captioned "SubCategory".
            if (!clsMain.HasPermission("Sub Category", "VIEW"))
            {
                MessageBox.Show("You have no permission to do this !!!");
                return;
            }
            else
            {
                frmSubCategory obj2 = new frmSubCategory();
                obj2.MdiParent = obj;
                obj2.Show();
            }
        }

        private void pbxRecipeManager_Click(object sender, EventArgs e)
        {
            if (!clsMain.HasPermission("Recipe Manager", "VIEW"))
            {
                MessageBox.Show("You have no permission to do this !!!");
                return;
            }
            else
            {
                frmRecipeManager obj2 = new frmRecipeManager();
                obj2.MdiParent = obj;
                obj2.Show();
            }
        }

        private void pbxProduction_Click(object sender, EventArgs e)
        {
            // The permission string is "Production Manager", while the tile's caption reads
            // "Production Mgr". Permission records must use the full string.
            if (!clsMain.HasPermission("Production Manager", "VIEW"))
            {
                MessageBox.Show("You have no permission to do this !!!");
                return;
            }
            else
            {
                frmProduction obj2 = new frmProduction();
                obj2.MdiParent = obj;
                obj2.Show();
            }
        }
        private void pbxTrialBalance_Click(object sender, EventArgs e)
        {
            if (!clsMain.HasPermission("Trial Balance", "VIEW"))
            {
                MessageBox.Show("You have no permission to do this !!!");
                return;
            }
            else
            {
                frmTrialBalance obj2 = new frmTrialBalance();
                obj2.MdiParent = obj;
                obj2.Show();
                this.grpboxAccounts.Visible = false;
            }
        }

        private void pbxPL_Click(object sender, EventArgs e)
        {
            // The "Profit & Loss" permission opens frmAccounts. The ampersand is part of the
            // permission name that clsMain.HasPermission receives.
            if (!clsMain.HasPermission("Profit & Loss", "VIEW"))
            {
                MessageBox.Show("You have no permission to do this !!!");
                return;
            }
            else
            {
                frmAccounts obj2 = new frmAccounts();
                obj2.MdiParent = obj;
                obj2.Show();
                this.grpboxAccounts.Visible = false;
            }
        }

        private void pbxBalanceSheet_Click(object sender, EventArgs e)
        {
            if (!clsMain.HasPermission("Balance Sheet", "VIEW"))
            {
                MessageBox.Show("You have no permission to do this !!!");
                return;

            }
            else
            {
                // Named objFrm instead of obj2 but follows the same pattern: open the form, then
                // hide the accounts panel.
                frmBalanceSheet objFrm = new frmBalanceSheet();
                objFrm.MdiParent = obj;
                objFrm.Show();
                this.grpboxAccounts.Visible = false;
            }
        }

        private void pbxAnalysis_Click(object sender, EventArgs e)
        {
            // Uses the "Activity Monitor" permission, while the tile in the Analysis group is
            // captioned "Activity".
            if (!clsMain.HasPermission("Activity Monitor", "VIEW"))
            {
                MessageBox.Show("You have no permission to do this !!!");
                return;

            }
            else
            {
                frmActivity objFrm = new frmActivity();
                objFrm.MdiParent = obj;
                objFrm.Show();
            }
        }

        private void pbStockMoovmant_Click(object sender, EventArgs e)
        {
            // Uses the "Stock Movement Report" permission for the tile whose field is spelled
            // pbStockMoovmant.
            if (!clsMain.HasPermission("Stock Movement Report", "VIEW"))
            {
                MessageBox.Show("You have no permission to do this !!!");
                return;

            }
            else
            {
                frmStockMovementReport objFrm = new frmStockMovementReport();
                objFrm.MdiParent = obj;
                objFrm.Show();
            }
        }

        private void pbxKOTPOS_Click(object sender, EventArgs e)
        {
            // Guarded by the "RBill" permission rather than a KOT/POS-specific name, so users
            // allowed the bill screen may also reach this one.
            if (!clsMain.HasPermission("RBill", "VIEW"))
            {
                MessageBox.Show("You have no permission to do this !!!");
                return;
            }
            else
            {
                // Rereads the setting so a value changed after load is honoured. If it is now
                // false, nothing opens and no message is shown, and the tile stays enabled because
                // Enabled is not updated here.
                GetPrintSettings();
                if (clsMain.KOTPOS)
                {
                    frmKOTPOS obj2 = new frmKOTPOS();
                    obj2.MdiParent = obj;
                    obj2.Show();
                }
            }
        }

        private void pbxPhysicalStock_Click(object sender, EventArgs e)
        {
            // No permission check. Opening physical stock also hides the accounts panel, like the
            // report handlers.
            frmPhysicalStock objFrm = new frmPhysicalStock();
            objFrm.MdiParent = obj;
            objFrm.Show();
            this.grpboxAccounts.Visible = false;
        }

        private void pbxIncomeAndExpenditure_Click(object sender, EventArgs e)
        {
            // No permission check here, unlike the other accounts reports. After opening, it hides
            // the accounts panel.
            frmIncomeAndExpenditure objFrm = new frmIncomeAndExpenditure();
            objFrm.MdiParent = obj;
            objFrm.Show();
            this.grpboxAccounts.Visible = false;
        }

        private void pbxAccounts_Click(object sender, EventArgs e)
        {
            // Opens frmAccountsMenu with no permission check and, unlike the report handlers,
            // leaves the accounts panel's visibility unchanged.
            frmAccountsMenu objFrm = new frmAccountsMenu();
            objFrm.MdiParent = obj;
            objFrm.Show();
        }
    }
}
