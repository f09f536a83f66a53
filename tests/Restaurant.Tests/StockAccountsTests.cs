/*
 * Builds masters through their screens and purchases through the Purchase screen, but writes bills
 * straight into the tables. It then reads the stock, tax, trial balance, profit and loss, daybook,
 * ledger, profit and category reports back and compares them with expected values. Item and
 * Purchase drive frmCategory, frmItem and frmPurchase, while Bill fills tblSales and
 * tblSalesDetail and posts accounts through clsAccounts. Report and Rows turn a report grid into
 * space-joined strings, and Dialog captures the data behind a report that opens in a dialog. All
 * tests here share one database, so names carry a random tag and running totals are read from the
 * database rather than assumed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Restaurant.Class;
using Xunit;

namespace Restaurant.Tests
{
    /// <summary>Masters saved on their screens; stock, purchase and account values read by the reports.</summary>
    public class StockAccountsTests
    {
        /// <summary>
        /// Takes six hex characters of a new GUID, appended to names so tests sharing this file's
        /// database do not find each other's rows.
        /// </summary>
        static string Tag()
        {
            return Guid.NewGuid().ToString("N").Substring(0, 6);
        }

        /// <summary>
        /// The pairs alternate field key and text: ("Category", "Cake") sets the Text of
        /// Fields["Category"], and an odd count fails on the missing value. The dictionary is
        /// returned so callers can set check boxes and combo boxes that need more than Text.
        /// </summary>
        internal static Dictionary<string, Control> Save(Form form, params string[] pairs)
        {
            var fields = Ui.Get<Dictionary<string, Control>>(form, "Fields");
            for (int i = 0; i < pairs.Length; i += 2)
                fields[pairs[i]].Text = pairs[i + 1];
            return fields;
        }

        /// <summary>A category and its item saved on the Category and Item screens.</summary>
        static int Item(frmMain main, string name, bool sales, string prate, string srate, string inputTax = "")
        {
            // The category takes the item's own tagged name, which keeps the id lookup by name
            // below unambiguous.
            frmCategory cat = TransactionTests.Open<frmCategory>(main);
            var f = Save(cat, "Category", name);
            ((CheckBox)f["SalesItem"]).Checked = sales;
            ((CheckBox)f["PurchaseItem"]).Checked = !sales;
            Ui.Call(cat, "btnSave_Click");
            frmItem item = TransactionTests.Open<frmItem>(main);
            // ItemName and ItemCode both take the name, and rates and input tax are entered as
            // typed text.
            f = Save(item, "ItemName", name, "ItemCode", name, "PRate", prate, "SRate", srate, "InputTax", inputTax);
            ((ComboBox)f["CategoryId"]).SelectedValue = Db.Scalar("SELECT [CategoryId] FROM [tblCategory] WHERE [Category]=@p0", name);
            Ui.Call(item, "btnSave_Click");
            // Clears whatever the saves recorded, so a later Assert.Empty(Ui.Messages) sees only
            // the test's own steps.
            Ui.Messages.Clear();
            // Relies on the tagged name being unique to find the new item's id.
            return Convert.ToInt32(Db.Scalar("SELECT [ItemId] FROM [tblItem] WHERE [ItemName]=@p0", name));
        }

        /// <summary>A cash purchase on the Purchase screen; returns its number.</summary>
        static string Purchase(frmMain main, int item, string qty)
        {
            // COUNT(*) comes back as a boxed int, so Equals(0) is true only when no cost center
            // exists. In that case one named STORE is added before the Purchase screen opens.
            if (Db.Scalar("SELECT COUNT(*) FROM [tblCostCenter]").Equals(0))
                Db.Execute("INSERT INTO [tblCostCenter] ([CostCenter],[Active]) VALUES ('STORE','True')");
            frmPurchase frm = TransactionTests.Open<frmPurchase>(main);
            // The number is read from the fresh screen before saving and returned, so reports can
            // be searched for it.
            string no = Ui.Get<TextBox>(frm, "txtNo").Text;
            Ui.Get<ComboBox>(frm, "cmbParty").SelectedValue = 1;
            Ui.Get<ComboBox>(frm, "cmbItem").SelectedValue = item;
            Ui.Get<TextBox>(frm, "txtQty").Text = qty;
            Ui.Call(frm, "btnAdd_Click");
            Ui.Call(frm, "btnSave_Click");
            return no;
        }

        /// <summary>A cash bill of the given day with lines of { item, qty, rate }, posted as the bill screen posts it.</summary>
        static void Bill(DateTime day, params object[][] lines)
        {
            // The bill total is the sum of qty times rate; { tea, 4, 15 } gives 60.
            decimal total = lines.Sum(l => Convert.ToDecimal(l[1]) * Convert.ToDecimal(l[2]));
            // SalesNo is a fresh tag, and the Date column gets the day at 10:00.
            Db.Execute("INSERT INTO [tblSales] ([SalesNo],[SalesDate],[Date],[MOP],[LedgerId],[Ledger],[TotalAmount],[Cancelled]) VALUES (@p0,@p1,@p2,'Cash',1,'CASH',@p3,'False')", Tag(), day, day.AddHours(10), total);
            // The highest SalesId is taken as the row just inserted; test parallelization is
            // disabled for the assembly.
            int id = Convert.ToInt32(Db.Scalar("SELECT MAX([SalesId]) FROM [tblSales]"));
            // Each detail row copies the item's ids, code and name from tblItem, with tax 0, so
            // NetAmount and Amount are both qty times rate. An item id that is not in tblItem
            // inserts no row.
            foreach (object[] l in lines)
                Db.Execute("INSERT INTO [tblSalesDetail] ([SalesId],[ItemId],[CategoryId],[ItemCode],[ItemName],[Qty],[Rate],[NetAmount],[TaxPer],[TaxAmount],[Amount]) SELECT @p0,[ItemId],[CategoryId],[ItemCode],[ItemName],@p1,@p2,@p3,0,0,@p3 FROM [tblItem] WHERE [ItemId]=@p4",
                    id, l[1], l[2], Convert.ToDecimal(l[1]) * Convert.ToDecimal(l[2]), l[0]);
            // The accounts entry is posted with the bill total as a double, for the same id and
            // day.
            new clsAccounts().AccountsPosting(id, id.ToString(), day, "RBill", 1, 3, 1, "To Sales", (double)total, "", "By Cash", 0);
        }

        static string[] Rows(DataGridView dgv, params string[] columns)
        {
            // Each row becomes its named cells joined by spaces, so a row reads like "PURCHASE
            // 60.00". A null cell gives an empty part.
            return dgv.Rows.Cast<DataGridViewRow>().Select(r => string.Join(" ", columns.Select(c => Convert.ToString(r.Cells[c].Value)))).ToArray();
        }

        static DataGridView Report(frmMain main, Form from, string button)
        {
            Ui.Call(from, button);
            Ui.DoEvents();
            // Takes the most recently opened frmReport child; Last() throws if the button opened
            // none.
            return Ui.Get<DataGridView>(main.MdiChildren.OfType<frmReport>().Last(), "dgv");
        }

        static DataSet Dialog(Form hub, string report)
        {
            DataSet data = null;
            // The hook keeps the DataSource of the report field named by report, then closes the
            // dialog. data stays null if no dialog opens.
            Ui.OnDialog = f =>
            {
                data = Ui.Get<ReportClass>(f, report).DataSource;
                f.Close();
            };
            Ui.Call(hub, "btnSample_Click");
            return data;
        }

        [Fact]
        public void ProductionOfARecipeSavesAndMovesStock()
        {
            Db.Setup();
            Ui.Run(() =>
            {
                frmMain main = Db.Login("admin", "admin");
                string tag = Tag();
                // Cake is a sales item; Sugar is a purchase item with a purchase rate of 40 and
                // input tax 5.
                int dish = Item(main, "Cake" + tag, true, "0", "90"), sugar = Item(main, "Sugar" + tag, false, "40", "0", "5");
                frmRecipeManager recipe = TransactionTests.Open<frmRecipeManager>(main);
                Ui.Get<ComboBox>(recipe, "cmbParty").SelectedValue = dish;
                Ui.Call(recipe, "cmbParty_SelectionChangeCommitted");
                Ui.Get<ComboBox>(recipe, "cmbItem").SelectedValue = sugar;
                // The recipe uses 0.25 sugar for one cake.
                Ui.Get<TextBox>(recipe, "txtQty").Text = "0.25";
                Ui.Call(recipe, "btnAdd_Click");
                Ui.Call(recipe, "btnSave_Click");

                frmProduction production = TransactionTests.Open<frmProduction>(main);
                ComboBox sales = Ui.Get<ComboBox>(production, "cmbSalesItem");
                // The combo holds frmProduction.SalesItem objects, so the entry is found by its
                // ItemId rather than set by value.
                sales.SelectedItem = sales.Items.Cast<frmProduction.SalesItem>().First(i => i.ItemId == dish);
                Ui.Get<TextBox>(production, "txtQty").Text = "4";
                Ui.Call(production, "btnAdd_Click");
                Ui.Call(production, "btnSave_Click");
                Assert.Empty(Ui.Messages);
                // Producing 4 cakes adds 4 to the cake's stock and takes 4 × 0.25 = 1 from the
                // sugar, both typed Production, in StockId order.
                Assert.Equal(new[] { "Production " + dish + " 4.00 0.00", "Production " + sugar + " 0.00 1.00" }, Db.Query("SELECT [TrType],[ItemId],[QtyIn],[QtyOut] FROM [tblStock] WHERE [ItemId] IN (@p0,@p1) ORDER BY [StockId]", dish, sugar)
                    .Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
                // The input tax of 5 entered on the item screen is expected in tblPurchaseItem.
                Assert.Equal(5m, Db.Scalar("SELECT [InputTax] FROM [tblPurchaseItem] WHERE [ItemId]=@p0", sugar));
            });
        }

        [Fact]
        public void StockReportListsASalesItemUnlessPurchaseItemsAreAsked()
        {
            Db.Setup();
            Ui.Run(() =>
            {
                frmMain main = Db.Login("admin", "admin");
                string name = "Juice" + Tag();
                // Juice is a sales item, and buying 6 gives it a stock row of 6.00 in.
                Purchase(main, Item(main, name, true, "20", "35"), "6");
                foreach (bool purchaseItems in new[] { false, true })
                {
                    frmStockReport stock = TransactionTests.Open<frmStockReport>(main);
                    Ui.Get<ComboBox>(stock, "cmbCostCenter").SelectedIndex = 0;
                    Ui.Get<CheckBox>(stock, "chkPurchaseItem").Checked = purchaseItems;
                    string[] rows = Rows(Report(main, stock, "btnGenerateReport_Click"), "ItemName", "QtyIn", "QtyOut");
                    Assert.Empty(Ui.Messages);
                    // Without the purchase-item filter the juice row appears once; with the filter
                    // it is left out.
                    Assert.Equal(purchaseItems ? 0 : 1, rows.Count(r => r == name + " 6.00 0.00"));
                }
            });
        }

        [Fact]
        public void PurchaseIsListedByTaxSplitUpTrialBalanceAndProfitAndLoss()
        {
            Db.Setup();
            Ui.Run(() =>
            {
                frmMain main = Db.Login("admin", "admin");
                string tag = Tag();
                int flour = Item(main, "Flour" + tag, false, "30", "0"), tea = Item(main, "Tea" + tag, true, "0", "15");
                string no = Purchase(main, flour, "2");
                // A cash bill for 4 teas at 15 gives the profit and loss report a SALES line.
                Bill(DateTime.Today, new object[] { tea, 4, 15 });

                frmSalesReport hub = TransactionTests.Open<frmSalesReport>(main);
                Ui.Get<RadioButton>(hub, "rdoTaxSplitUp").Checked = true;
                Ui.Call(hub, "btnSample_Click");
                Ui.DoEvents();
                Assert.Empty(Ui.Messages);
                // 2 flour at 30 shows in the 0% columns of the purchase grid as taxable 60.00 with
                // tax 0.00.
                Assert.Contains(no + " 0.00 60.00 0.00", Rows(Ui.Get<DataGridView>(main.MdiChildren.OfType<frmTaxSplitupReport>().Single(), "dgvPurchase"), "PurchaseNo", "TaxPer0.00", "TaxableAmount0.00", "TaxAmount0.00"));

                // Purchases from earlier tests in this file sit in the same database, so the
                // expected figure is the total of every purchase, formatted to two places.
                string purchases = Convert.ToDecimal(Db.Scalar("SELECT SUM([TotalAmount]) FROM [tblPurchase]")).ToString("0.00");
                Assert.Contains("PURCHASE " + purchases, Rows(Ui.Get<DataGridView>(TransactionTests.Open<frmTrialBalance>(main), "dgv"), "LedgerName", "Debit"));

                string[] pl = Rows(Report(main, TransactionTests.Open<frmAccounts>(main), "btnGenerateReport_Click"), "Nature", "LedgerName", "Balance");
                Assert.Contains("Expense PURCHASE " + purchases, pl);
                // Sales is expected as a negative balance, so only the sign is checked.
                Assert.Contains(pl, r => r.StartsWith("Income SALES -"));
            });
        }

        [Fact]
        public void ReceiptIsACashDebitInTheDaybookAndACreditOfTheCustomer()
        {
            Db.Setup();
            Ui.Run(() =>
            {
                frmMain main = Db.Login("admin", "admin");
                string name = "Anu" + Tag();
                Save(TransactionTests.Open<frmCustomer>(main), "LedgerName", name);
                Ui.Call(main.MdiChildren.OfType<frmCustomer>().Last(), "btnSave_Click");
                int customer = Convert.ToInt32(Db.Scalar("SELECT [LedgerId] FROM [tblLedger] WHERE [LedgerName]=@p0", name));
                // Keeps the daybook's last row before the receipt, split into debit and credit,
                // for comparison afterwards.
                string[] before = Rows(Ui.Get<DataGridView>(TransactionTests.Open<frmDaybook>(main), "dgv"), "Debit", "Credit").Last().Split(' ');

                frmReceipt receipt = TransactionTests.Open<frmReceipt>(main);
                string no = Ui.Get<TextBox>(receipt, "txtNo").Text;
                // Cash ledger 1 receives 50 from the new customer.
                Ui.Get<ComboBox>(receipt, "cmbCash").SelectedValue = 1;
                Ui.Get<ComboBox>(receipt, "cmbLedger").SelectedValue = customer;
                Ui.Get<TextBox>(receipt, "txtAmount").Text = "50";
                Ui.Call(receipt, "btnSave_Click");

                DataGridView daybook = Ui.Get<DataGridView>(TransactionTests.Open<frmDaybook>(main), "dgv");
                // The receipt shows in the daybook once, as a 50.00 debit.
                Assert.Equal(new[] { "50.00 0.00" }, daybook.Rows.Cast<DataGridViewRow>().Where(r => "Receipt".Equals(r.Cells["TrType"].Value)).Select(r => r.Cells["Debit"].Value + " " + r.Cells["Credit"].Value));
                // The last row's debit grows by exactly 50 (120.00 would become 170.00), while its
                // credit is unchanged.
                Assert.Equal(new[] { (decimal.Parse(before[0]) + 50).ToString("0.00"), before[1] }, Rows(daybook, "Debit", "Credit").Last().Split(' '));

                frmAccountsReport ledger = TransactionTests.Open<frmAccountsReport>(main);
                Ui.Get<ComboBox>(ledger, "cmbList").SelectedValue = customer;
                // The customer's ledger lists the receipt as a 50.00 credit, followed by a row
                // with TrNo "-" carrying the same 0.00 and 50.00.
                Assert.Equal(new[] { no + " 0.00 50.00", "- 0.00 50.00" }, Rows(Report(main, ledger, "btnGenerateReport_Click"), "TrNo", "Debit", "Credit"));
            });
        }

        [Fact]
        public void ProfitReportCountsTheQuantitySoldWithinTheDates()
        {
            Db.Setup();
            Ui.Run(() =>
            {
                frmMain main = Db.Login("admin", "admin");
                string name = "Meals" + Tag();
                int meals = Item(main, name, true, "60", "100");
                // Today's bill sells 3 + 1 = 4 meals at 100 against a purchase rate of 60, and
                // yesterday's bill sells 2 more.
                Bill(DateTime.Today, new object[] { meals, 3, 100 }, new object[] { meals, 1, 100 });
                Bill(DateTime.Today.AddDays(-1), new object[] { meals, 2, 100 });
                frmSalesReport hub = TransactionTests.Open<frmSalesReport>(main);
                Ui.Get<RadioButton>(hub, "rdbProfitReport").Checked = true;
                DataRow row = Dialog(hub, "clrProfitWise1").Tables["dtProfit"].Select("ItemName='" + name + "'").Single();
                // Only today's 4 count: 4 × (100 − 60) = 160. Counting yesterday's 2 as well would
                // give 240.
                Assert.Equal(160m, Convert.ToDecimal(row["Profit"]));
            });
        }

        [Fact]
        public void CategoryDetailListsTheItemsOfEveryCategory()
        {
            Db.Setup();
            Ui.Run(() =>
            {
                frmMain main = Db.Login("admin", "admin");
                string tag = Tag();
                int soup = Item(main, "Soup" + tag, true, "0", "40"), cake = Item(main, "Cake" + tag, true, "0", "60");
                // One bill sells both items, so each has a sale to list.
                Bill(DateTime.Today, new object[] { soup, 1, 40 }, new object[] { cake, 2, 60 });
                frmSalesReport hub = TransactionTests.Open<frmSalesReport>(main);
                Ui.Get<RadioButton>(hub, "rdoCategory").Checked = true;
                Ui.Get<CheckBox>(hub, "chkDetail").Checked = true;
                // With the detail box ticked, the dialog's data holds a dtCategoryItemWise table,
                // whose item names are collected here.
                string[] items = Dialog(hub, "clrCategoryItemwise1").Tables["dtCategoryItemWise"].Rows.Cast<DataRow>().Select(r => r["ItemName"].ToString()).ToArray();
                Assert.Contains("Soup" + tag, items);
                Assert.Contains("Cake" + tag, items);
            });
        }
    }
}
