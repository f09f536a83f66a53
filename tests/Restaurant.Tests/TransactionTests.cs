/*
 * Drives the purchase, stock transfer, receipt, recipe and production, bill list, cash desk and
 * permission screens through Ui, mostly as MDI children of a logged-in main form. It then checks
 * the stock, sales, purchase and account rows they write. Helpers create cost centres, categories
 * and items directly in the database. Items get a random six-character suffix, so each test starts
 * from an item with no stock, and every screen step runs inside Ui.Run on that run's thread.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Restaurant.Tests
{
    public class TransactionTests
    {
        /// <summary>
        /// Runs the insert and returns the table's largest key as the new row's id, which holds
        /// only while new rows get the largest key.
        /// </summary>
        static int Insert(string table, string key, string sql, params object[] values)
        {
            Db.Execute(sql, values);
            return Convert.ToInt32(Db.Scalar("SELECT MAX([" + key + "]) FROM [" + table + "]"));
        }

        static int CostCenter(string name)
        {
            object id = Db.Scalar("SELECT [CostCenterId] FROM [tblCostCenter] WHERE [CostCenter]=@p0", name);
            // Reuses a cost centre by name, so STORE and KITCHEN are created once and shared by
            // every test and every run.
            return id != null ? Convert.ToInt32(id) : Insert("tblCostCenter", "CostCenterId", "INSERT INTO [tblCostCenter] ([CostCenter],[Active]) VALUES (@p0,'True')", name);
        }

        static int Item(string name, bool sales)
        {
            // Each item gets its own category: a sales item's category is marked for sales only,
            // and any other for purchase only.
            int cat = Insert("tblCategory", "CategoryId", "INSERT INTO [tblCategory] ([Category],[PurchaseItem],[SalesItem],[Active]) VALUES (@p0,@p1,@p2,'True')", name, !sales, sales);
            // The name doubles as the item code, with purchase rate 10, sales rate 50 and output
            // tax 0.
            return Insert("tblItem", "ItemId", "INSERT INTO [tblItem] ([ItemCode],[ItemName],[CategoryId],[PRate],[SRate],[OutPutTax],[Active]) VALUES (@p0,@p0,@p1,10,50,0,'True')", name, cat);
        }

        static double Stock(int item, int costCenter)
        {
            // The balance is stock in minus stock out for one item at one cost centre; for
            // example, 5 bought in and nothing out gives 5.
            return Convert.ToDouble(Db.Scalar("SELECT sum([tblStock].[QtyIn])-sum([tblStock].[QtyOut]) AS BalanceStock FROM [tblStock] WHERE [tblStock].[CostCenterId]=@p0 AND [tblStock].[ItemId]=@p1 group by [tblStock].[ItemName],[tblStock].[ItemCode]", costCenter, item));
        }

        internal static T Open<T>(frmMain main) where T : Form, new()
        {
            T frm = new T();
            // The form opens as an MDI child of the main form, then events are pumped so Load has
            // run before the test touches controls.
            frm.MdiParent = main;
            frm.Show();
            Ui.DoEvents();
            return frm;
        }

        static void AddLine(Form frm, int item, string qty)
        {
            Ui.Get<ComboBox>(frm, "cmbItem").SelectedValue = item;
            Ui.Get<TextBox>(frm, "txtQty").Text = qty;
            // The handler is called with a null sender, unlike the no-argument form of Ui.Call,
            // which would pass the form itself.
            Ui.Call(frm, "btnAdd_Click", null, EventArgs.Empty);
        }

        [Fact]
        public void PurchaseRaisesStockAndPostsTheBill()
        {
            Db.Setup();
            Ui.Run(() =>
            {
                frmMain main = Db.Login("admin", "admin");
                int store = CostCenter("STORE"), item = Item("Flour" + Guid.NewGuid().ToString("N").Substring(0, 6), false);
                frmPurchase frm = Open<frmPurchase>(main);
                Ui.Get<ComboBox>(frm, "cmbCostCenter").SelectedValue = store;
                Ui.Get<ComboBox>(frm, "cmbParty").SelectedValue = 1;
                AddLine(frm, item, "5");
                Ui.Call(frm, "btnSave_Click", null, EventArgs.Empty);

                // The asserted cash total of 50 equals 5 units at the item's purchase rate of 10,
                // and the purchase must post two account rows with CrDr 1.
                Assert.Equal(5, Stock(item, store));
                int id = Convert.ToInt32(Db.Scalar("SELECT [PurchaseId] FROM [tblPurchaseDetail] WHERE [ItemId]=@p0", item));
                Assert.Equal(50m, Db.Scalar("SELECT [TotalAmount] FROM [tblPurchase] WHERE [PurchaseId]=@p0 AND [MOP]='Cash'", id));
                Assert.Equal(2, Db.Query("SELECT * FROM [tblAccount] WHERE [TrType]='Purchase' AND [TrId]=@p0 AND [CrDr]=1", id).Rows.Count);
            });
        }

        [Fact]
        public void TransferMovesStockBetweenCostCentres()
        {
            Db.Setup();
            Ui.Run(() =>
            {
                frmMain main = Db.Login("admin", "admin");
                int store = CostCenter("STORE"), kitchen = CostCenter("KITCHEN"), item = Item("Rice" + Guid.NewGuid().ToString("N").Substring(0, 6), false);
                frmStockTransfer frm = Open<frmStockTransfer>(main);
                Ui.Get<ComboBox>(frm, "cmbCostCenter").SelectedValue = store;
                // On this screen cmbParty takes the destination cost centre, so the line moves 3
                // units from STORE to KITCHEN.
                Ui.Get<ComboBox>(frm, "cmbParty").SelectedValue = kitchen;
                AddLine(frm, item, "3");
                Ui.Call(frm, "btnSave_Click", null, EventArgs.Empty);

                // The item is new and has no earlier stock, so the source drops to -3 and the
                // destination rises to 3.
                Assert.Equal(-3, Stock(item, store));
                Assert.Equal(3, Stock(item, kitchen));
            });
        }

        [Fact]
        public void ReceiptPostsTwoAccountRows()
        {
            Db.Setup();
            Ui.Run(() =>
            {
                frmMain main = Db.Login("admin", "admin");
                // Ledger 1 is the cash ledger the receipt is taken into, and it is added only if
                // missing.
                if (Db.Scalar("SELECT [LedgerId] FROM [tblLedger] WHERE [LedgerId]=1") == null)
                    Db.Execute("INSERT INTO [tblLedger] ([LedgerId],[LedgerName],[AccountGroupId],[AccountGroup],[Active]) VALUES (1,'CASH',1,'CASH-IN-HAND','True')");
                // Ledger ids are given explicitly, so the next free one is the current maximum
                // plus one, and the name carries the id to stay unique.
                int party = Convert.ToInt32(Db.Scalar("SELECT MAX([LedgerId]) FROM [tblLedger]")) + 1;
                Db.Execute("INSERT INTO [tblLedger] ([LedgerId],[LedgerName],[AccountGroupId],[AccountGroup],[Active]) VALUES (@p0,@p1,10,'CUSTOMER','True')", party, "Guest" + party);
                frmReceipt frm = Open<frmReceipt>(main);
                Ui.Get<ComboBox>(frm, "cmbCash").SelectedValue = 1;
                Ui.Get<ComboBox>(frm, "cmbLedger").SelectedValue = party;
                Ui.Get<TextBox>(frm, "txtAmount").Text = "120";
                Ui.Call(frm, "btnSave_Click", null, EventArgs.Empty);

                var rows = Db.Query("SELECT [DrLId],[CrLId],[AmountC] FROM [tblAccount] WHERE [TrType]='Receipt' AND ([DrLId]=@p0 OR [CrLId]=@p0)", party).Rows.Cast<System.Data.DataRow>().ToList();
                Assert.Equal(2, rows.Count);
                // One of the two rows must debit cash (ledger 1) and credit the new customer with
                // 120; the other only has to touch the customer.
                Assert.Contains(rows, r => (int)r["DrLId"] == 1 && (int)r["CrLId"] == party && (decimal)r["AmountC"] == 120m);
            });
        }

        [Fact]
        public void RecipeIsExplodedByProduction()
        {
            Db.Setup();
            Ui.Run(() =>
            {
                frmMain main = Db.Login("admin", "admin");
                string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
                int dish = Item("Cake" + tag, true), sugar = Item("Sugar" + tag, false);
                frmRecipeManager recipe = Open<frmRecipeManager>(main);
                Ui.Get<ComboBox>(recipe, "cmbParty").SelectedValue = dish;
                // Setting SelectedValue in code does not raise SelectionChangeCommitted, which
                // Windows Forms raises for user changes, so the handler is called by hand to load
                // the dish.
                Ui.Call(recipe, "cmbParty_SelectionChangeCommitted", null, EventArgs.Empty);
                AddLine(recipe, sugar, "0.25");
                Ui.Call(recipe, "btnSave_Click", null, EventArgs.Empty);

                frmProduction production = Open<frmProduction>(main);
                ComboBox sales = Ui.Get<ComboBox>(production, "cmbSalesItem");
                // The production combo holds SalesItem objects, so the dish is picked by ItemId.
                sales.SelectedItem = sales.Items.Cast<frmProduction.SalesItem>().First(i => i.ItemId == dish);
                Ui.Get<TextBox>(production, "txtQty").Text = "4";
                Ui.Call(production, "btnAdd_Click", null, EventArgs.Empty);
                DataGridView raw = Ui.Get<DataGridView>(production, "dgvPurchaseItem");
                Assert.Single(raw.Rows.Cast<DataGridViewRow>());
                Assert.Equal("Sugar" + tag, raw.Rows[0].Cells["PItemName"].Value);
                // Producing 4 dishes at 0.25 sugar each needs 4 × 0.25 = 1.0 sugar, shown as a
                // single raw-material line.
                Assert.Equal(1.0, Convert.ToDouble(raw.Rows[0].Cells["PQty"].Value));
            });
        }

        [Fact]
        public void SavedBillOpensFromTheListWithItsLines()
        {
            RBillTests.Data();
            Ui.Run(() =>
            {
                frmRBill bill = RBillTests.Open();
                RBillTests.Add(bill, "Bill Tea", "2");
                RBillTests.Add(bill, "Bill Coffee", "1");
                Ui.Call(bill, "btnSave_Click_1");
                // The bill just saved is taken to be the one with the largest SalesId.
                int id = Convert.ToInt32(Db.Scalar("SELECT MAX([SalesId]) FROM [tblSales]"));
                frmTransactionList list = Open<frmTransactionList>((frmMain)bill.MdiParent);
                Ui.Call(list, "btnShow_Click");
                DataGridView rows = Ui.Get<DataGridView>(list, "dgv");
                // Finds the grid row whose Id is the saved bill; Single fails if the list shows it
                // twice or not at all.
                int row = rows.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["Id"].Value) == id).Index;
                Ui.Call(list, "dgv_CellDoubleClick", rows, new DataGridViewCellEventArgs(0, row));
                Ui.DoEvents();
                // The double-click opens another billing screen as an MDI child, and the last one
                // in MdiChildren is taken to be it.
                frmRBill edit = (frmRBill)list.MdiParent.MdiChildren.Last(f => f is frmRBill);
                Assert.NotSame(bill, edit);
                Assert.Empty(Ui.Messages);
                // Each line is formatted as name plus quantity and sorted, so the check does not
                // depend on grid order.
                var lines = Ui.Get<DataGridView>(edit, "dgv").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ItemName"].Value + " " + Convert.ToDouble(r.Cells["Qnty"].Value)).OrderBy(l => l);
                Assert.Equal(new[] { "Bill Coffee 1", "Bill Tea 2" }, lines);
                // The edit is saved into the same bill and its window closes, so no later bill lands in it.
                RBillTests.Add(edit, "Bill Tea", "1");
                Ui.Call(edit, "btnSave_Click_1");
                Assert.Empty(Ui.Messages);
                Assert.True(edit.IsDisposed);
                // The largest SalesId is unchanged, so the edit was saved into the existing bill
                // rather than creating a new one.
                Assert.Equal(id, Convert.ToInt32(Db.Scalar("SELECT MAX([SalesId]) FROM [tblSales]")));
                Assert.Equal(45m, Convert.ToDecimal(Db.Scalar("SELECT [TotalAmount] FROM [tblSales] WHERE [SalesId]=@p0", id)));
            });
        }

        [Fact]
        public void CashDeskShowsTheChange()
        {
            Ui.Run(() =>
            {
                frmCashDesk frm = new frmCashDesk();
                frm.LoadWindow(245.5);
                frm.Show();
                Ui.Get<TextBox>(frm, "txtTendered").Text = "300";
                // Tendering 300 against 245.5 leaves 300 − 245.5 = 54.50, and both labels show two
                // decimals.
                Assert.Equal("245.50", Ui.Get<Label>(frm, "lblBillAmount").Text);
                Assert.Equal("54.50", Ui.Get<Label>(frm, "lblChange").Text);
            });
        }

        [Fact]
        public void PurchaseIsRefusedWithoutCreateRight()
        {
            Db.Setup();
            Ui.Run(() =>
            {
                // The clerk user, its group and a Purchase permission that allows only VIEW are
                // created once and reused on later runs.
                if (Db.Scalar("SELECT [UserId] FROM [tblUser] WHERE [UserName]='clerk'") == null)
                {
                    int group = Insert("tblUserGroup", "UserGroupId", "INSERT INTO [tblUserGroup] ([UserGroup],[Department],[Active]) VALUES ('CLERK','RESTAURANT','True')");
                    Db.Execute("INSERT INTO [tblPermission] ([Permission],[UserGroupId],[CREATE],[UPDATE],[DELETE],[CANCEL],[VIEW],[PRINT],[Active]) VALUES ('Purchase',@p0,'False','False','False','False','True','False','True')", group);
                    Db.Execute("INSERT INTO [tblUser] ([Name],[UserName],[Password],[UserGroupId],[Active]) VALUES ('Clerk','clerk','clerk',@p0,'True')", group);
                }
                frmMain main = Db.Login("clerk", "clerk");
                int before = Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM [tblPurchase]"));
                frmPurchase frm = Open<frmPurchase>(main);
                // Without the create right, the refusal arrives as a message box, which is
                // answered and recorded in Ui.Messages, and the purchase count stays the same.
                Ui.Call(frm, "btnSave_Click", null, EventArgs.Empty);
                Assert.Contains("You have no permission to do this !!!", Ui.Messages);
                Assert.Equal(before, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM [tblPurchase]")));
                // Logs in as admin again, so admin is the last login when the run ends.
                Db.Login("admin", "admin");
            });
        }
    }
}
