/*
 * Drives the production, delivery-billing and bill-settlement windows through the Ui helpers
 * against the database that Db.Setup prepares, then checks stock, bill and settlement rows in the
 * tables. Every test starts with Db.Setup, runs its body inside Ui.Run and logs in as admin. The
 * static helpers create categories, items, ledgers and settings by plain inserts, and Drop removes
 * a bill again afterwards. Modal scripts a dialog: it runs the given actions once the dialog is up
 * and rethrows any failure after ShowDialog returns. Each created name carries a random tag, so
 * lookups by name find only this run's rows.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Restaurant.Tests
{
    public class ProductionDeliverySettleTests
    {
        /// <summary>
        /// Gives the first six hex digits of a fresh GUID in its dash-free "N" form, so names built
        /// with it differ between calls.
        /// </summary>
        static string Tag()
        {
            return Guid.NewGuid().ToString("N").Substring(0, 6);
        }

        /// <summary>
        /// Adds a category that is either a sales or a purchase item, never both, then an item that
        /// uses the name as its code and category and the rate as both purchase and sales rate;
        /// each new id is read back as the table's MAX.
        /// </summary>
        static int Item(string name, bool sales, decimal rate)
        {
            Db.Execute("INSERT INTO [tblCategory] ([Category],[PurchaseItem],[SalesItem],[Active]) VALUES (@p0,@p1,@p2,'True')", name, !sales, sales);
            object cat = Db.Scalar("SELECT MAX([CategoryId]) FROM [tblCategory]");
            Db.Execute("INSERT INTO [tblItem] ([ItemCode],[ItemName],[CategoryId],[Category],[PRate],[SRate],[OutPutTax],[SalesInc],[CompoundItem],[Active]) VALUES (@p0,@p0,@p1,@p0,@p2,@p2,0,'False','0','True')", name, cat, rate);
            return Convert.ToInt32(Db.Scalar("SELECT MAX([ItemId]) FROM [tblItem]"));
        }

        /// <summary>
        /// Net stock is all quantities in minus all quantities out for the item; with no opening
        /// stock, producing 4 dishes gives 4 and using 2 of a raw item gives -2.
        /// </summary>
        static double Stock(int item)
        {
            return Convert.ToDouble(Db.Scalar("SELECT sum([QtyIn])-sum([QtyOut]) FROM [tblStock] WHERE [ItemId]=@p0", item));
        }

        /// <summary>
        /// Takes the higher of 101 and the current largest id, then adds one, so the first id is at
        /// least 102: a largest id of 57 gives 102 and one of 150 gives 151.
        /// </summary>
        static int Ledger(string name, string group)
        {
            int id = Math.Max(101, Convert.ToInt32(Db.Scalar("SELECT MAX([LedgerId]) FROM [tblLedger]"))) + 1;
            Db.Execute("INSERT INTO [tblLedger] ([LedgerId],[LedgerName],[AccountGroup],[Address],[MobileNo],[Active]) VALUES (@p0,@p1,@p2,'MG Road','98450','True')", id, name, group);
            return id;
        }

        /// <summary>
        /// Inserts the key only when it is missing, so a value already stored stays as it is.
        /// </summary>
        static void Setting(string key, string value)
        {
            if (Db.Scalar("SELECT [KeyValue] FROM [tblApplicationSettings] WHERE [KeyName]=@p0", key) == null)
                Db.Execute("INSERT INTO [tblApplicationSettings] ([KeyName],[KeyValue]) VALUES (@p0,@p1)", key, value);
        }

        /// <summary>ReportTests read all of today's bills, so a bill made here is taken out again.</summary>
        static void Drop(object salesId)
        {
            // The bill's header, lines and settlement rows go first, then its account postings,
            // which are matched by the RBill type and the bill's id.
            foreach (string table in new[] { "tblSales", "tblSalesDetail", "tblBillSettle" })
                Db.Execute("DELETE FROM [" + table + "] WHERE [SalesId]=@p0", salesId);
            Db.Execute("DELETE FROM [tblAccount] WHERE [TrType]='RBill' AND [TrId]=@p0", salesId);
        }

        /// <summary>
        /// The dish's recipe takes 0.5 of the raw item, bought at 8, per unit. Producing 4
        /// therefore costs 4 × 0.5 × 8 = 16, and the profit is 4 × 30 − 16 = 104.
        /// </summary>
        [Fact]
        public void ProductionLowersRawStockAndRaisesTheDish()
        {
            Db.Setup();
            Ui.Run(() =>
            {
                frmMain main = Db.Login("admin", "admin");
                string tag = Tag();
                int dish = Item("Bun" + tag, true, 30), flour = Item("Maida" + tag, false, 8);
                Db.Execute("INSERT INTO [tblPack] ([PackedItemId],[PackedItemCode],[PackedItemName],[SRate],[OutputTax]) VALUES (@p0,@p1,@p1,30,0)", dish, "Bun" + tag);
                Db.Execute("INSERT INTO [tblPackDetail] ([PackId],[PackingItemId],[PackingItemCode],[PackingItemName],[Qty],[PRate],[InputTax]) VALUES (@p0,@p1,@p2,@p2,0.5,8,0)",
                    Db.Scalar("SELECT MAX([PackId]) FROM [tblPack]"), flour, "Maida" + tag);
                frmProduction frm = new frmProduction();
                frm.MdiParent = main;
                frm.Show();
                Ui.DoEvents();
                ComboBox sales = Ui.Get<ComboBox>(frm, "cmbSalesItem");
                // Picks the list entry whose ItemId is the new dish; the ComboBox holds
                // frmProduction.SalesItem objects, not strings.
                sales.SelectedItem = sales.Items.Cast<frmProduction.SalesItem>().First(i => i.ItemId == dish);
                Ui.Get<TextBox>(frm, "txtQty").Text = "4";
                Ui.Call(frm, "btnAdd_Click");
                Ui.Call(frm, "btnSave_Click");

                Assert.Empty(Ui.Messages);
                Assert.Equal(4, Stock(dish));
                Assert.Equal(-2, Stock(flour));
                DataRow head = Db.Query("SELECT [RowMaterialCost],[Profit] FROM [tblProduction] WHERE [ProductionId]=(SELECT MAX([ProductionId]) FROM [tblProduction])").Rows[0];
                Assert.Equal(16m, head["RowMaterialCost"]);
                Assert.Equal(104m, head["Profit"]);
                // After saving, the window clears its grid of added items.
                Assert.Empty(Ui.Get<DataGridView>(frm, "dgvSalesItem").Rows);
            });
        }

        [Fact]
        public void DeliveryBillForAKotSavesWithItsBoyAndProcessesTheKot()
        {
            Db.Setup();
            // The bill-printing settings are stored only when absent, through Setting.
            foreach (string[] key in new[] { new[] { "RBillPrint", "True" }, new[] { "RBillPrinterName", "PDF" }, new[] { "RBillCopy", "1" }, new[] { "KOTBillCopy", "1" } })
                Setting(key[0], key[1]);
            if (Db.Scalar("SELECT COUNT(*) FROM [tblRestaurantSettings]").Equals(0))
                Db.Execute("INSERT INTO [tblRestaurantSettings] ([RestaurantName],[Address],[ContactNo],[MobileNo],[Header],[Footer]) VALUES ('Spice Hut','Main Street','0471','98470','','Thank you')");
            // A token file holding 0 is written only if none exists, so an existing count is kept.
            if (!System.IO.File.Exists("Tocken.txt"))
                System.IO.File.WriteAllText("Tocken.txt", "0\n");
            Ui.Run(() =>
            {
                Db.Login("admin", "admin");
                string tag = Tag();
                int item = Item("Biryani" + tag, true, 120), customer = Ledger("Anu" + tag, "CUSTOMER");
                Db.Execute("INSERT INTO [tblWaiter] ([WaiterType],[Name],[Active],[Assign]) VALUES ('Delivery',@p0,'True','False')", "Ravi" + tag);
                int boy = Convert.ToInt32(Db.Scalar("SELECT MAX([WaiterId]) FROM [tblWaiter]"));
                // A KOT order for door delivery to the new customer, worth 240, which is 2 × 120
                // on the single detail line below.
                Db.Execute("INSERT INTO [tblOrder] ([OrderDate],[OrderNo],[AutoNumber],[OrderType],[LedgerId],[Ledger],[Type],[Amount],[Processed],[Cancelled],[Date]) VALUES (GETDATE(),900,900,'KOT',@p0,@p1,'Door Delivery',240,'False','False',GETDATE())", customer, "Anu" + tag);
                int order = Convert.ToInt32(Db.Scalar("SELECT MAX([OrderId]) FROM [tblOrder]"));
                Db.Execute("INSERT INTO [tblOrderDetail] ([OrderId],[ItemId],[CategoryId],[ItemCode],[ItemName],[Qty],[Rate],[Amount],[Order]) VALUES (@p0,@p1,(SELECT [CategoryId] FROM [tblItem] WHERE [ItemId]=@p1),@p2,@p2,2,120,240,1)", order, item, "Biryani" + tag);
                int bills = Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM [tblSales]"));

                Modal(new frmDeliveryDashBoard(), f =>
                {
                    FlowLayoutPanel tiles = Ui.Get<FlowLayoutPanel>(f, "flpdisplay");
                    // The dashboard names each delivery boy's button by his waiter id and each KOT
                    // checkbox by its order id.
                    tiles.Controls.OfType<Button>().First(b => b.Name == boy.ToString()).PerformClick();
                    CheckBox kot = tiles.Controls.OfType<CheckBox>().First(c => c.Name == order.ToString());
                    kot.Checked = true;
                    Ui.Call(f, "btnKOT_Click", kot, EventArgs.Empty);
                    // The total comes from the order and the address from the customer's ledger,
                    // which Ledger always sets to MG Road.
                    Assert.Equal("240.00", Ui.Get<Label>(f, "lblTotal").Text);
                    Assert.Equal("MG Road", Ui.Get<Label>(f, "lblAddress").Text);
                    Ui.Get<Button>(f, "btnPrint").PerformClick();
                    f.Close();
                });

                Assert.Empty(Ui.Messages);
                // Rows come newest first, so row 0 is the bill that printing just saved; the count
                // shows exactly one bill was added.
                DataTable bill = Db.Query("SELECT [SalesId],[Type],[LedgerId],[WaiterId],[WaiterName],[TotalAmount] FROM [tblSales] ORDER BY [SalesId] DESC");
                Assert.Equal(bills + 1, bill.Rows.Count);
                Assert.Equal("Door Delivery", bill.Rows[0]["Type"]);
                Assert.Equal(customer, bill.Rows[0]["LedgerId"]);
                Assert.Equal(boy, bill.Rows[0]["WaiterId"]);
                Assert.Equal("Ravi" + tag, bill.Rows[0]["WaiterName"]);
                Assert.Equal(240m, bill.Rows[0]["TotalAmount"]);
                // Two portions were sold with no stock in, so the item's stock goes to -2.
                Assert.Equal(-2, Stock(item));
                Assert.Equal(true, Db.Scalar("SELECT [Processed] FROM [tblOrder] WHERE [OrderId]=@p0", order));
                Drop(bill.Rows[0]["SalesId"]);
            });
        }

        /// <summary>
        /// Ui.OnDialog is cleared as soon as it fires, so any later dialog, such as a message box
        /// opened by act, does not run act again. BeginInvoke queues act to run after the current
        /// message, once the dialog's own loop is running. A failure is stored and the form closed
        /// so that ShowDialog returns; the error is then rethrown on the test's thread.
        /// </summary>
        static void Modal(Form form, Action<Form> act)
        {
            Exception error = null;
            Ui.OnDialog = f =>
            {
                Ui.OnDialog = null;
                f.BeginInvoke((Action)(() =>
                {
                    try
                    {
                        act(f);
                    }
                    catch (Exception ex)
                    {
                        error = ex;
                        f.Close();
                    }
                }));
            };
            form.ShowDialog();
            if (error != null)
                throw error;
        }

        static frmBillSettle Settle(string total, Action<Form> act)
        {
            frmBillSettle settle = new frmBillSettle();
            // Opens the settlement for the given bill total against the placeholder customer name
            // before it is shown as a dialog.
            settle.LoadWindow(total, "<CUSTOMER>");
            Modal(settle, act);
            return settle;
        }

        [Fact]
        public void MixedSettlementSavesItsSplitsAndTheReportTotalsThem()
        {
            Db.Setup();
            Ui.Run(() =>
            {
                Db.Login("admin", "admin");
                string bank = "Bank" + Tag();
                Ledger(bank, "BANK");
                frmBillSettle settle = Settle("100.00", f =>
                {
                    // Mixed mode with cash 40 and card 60 covers the 100 total, so the balance
                    // reads 0.00.
                    Ui.Get<RadioButton>(f, "btnMixed").Checked = true;
                    Ui.Get<CheckBox>(f, "chkCash").Checked = true;
                    Ui.Get<CheckBox>(f, "chkCard").Checked = true;
                    Ui.Get<TextBox>(f, "txtMixedCash").Text = "40";
                    ComboBox banks = Ui.Get<ComboBox>(f, "cmbMixedBankName");
                    banks.SelectedIndex = banks.FindStringExact(bank);
                    Ui.Get<TextBox>(f, "txtMixedCardNo").Text = "4321";
                    Ui.Get<TextBox>(f, "txtMixedCardAmount").Text = "60";
                    Assert.Equal("0.00", Ui.Get<TextBox>(f, "txtBalance").Text);
                    Ui.Get<Button>(f, "btnSave").PerformClick();
                });
                // A saved settlement leaves Status empty and Paymode set to Mixed.
                Assert.Equal("", settle.Status);
                Assert.Equal("Mixed", settle.Paymode);

                // frmRBill.8.cs saves the bill with the dialog's mode and its splits.
                Db.Execute("INSERT INTO [tblSales] ([SalesNo],[SalesDate],[SalesType],[MOP],[Ledger],[TotalAmount],[Cancelled],[Date]) VALUES ('M1',@p0,'RBill',@p1,'<CUSTOMER>',100,'False',GETDATE())", DateTime.Today, settle.Paymode);
                // The settlement values are converted to decimals here; credit and voucher amounts
                // are stored as 0.
                Db.Execute("INSERT INTO [tblBillSettle] ([SalesId],[PaymentMode],[MixedBankAmount],[MixedBankName],[MixedCardNo],[MixedCash],[MixedCredit],[MixedVoucherAmount],[Status]) VALUES (@p0,@p1,@p2,@p3,@p4,@p5,0,0,'Pending')",
                    Db.Scalar("SELECT MAX([SalesId]) FROM [tblSales]").ToString(), settle.Paymode, Convert.ToDecimal(settle.MixedBankAmount), settle.MixedBankName, settle.MixedCardNo, Convert.ToDecimal(settle.MixedCash));

                // frmSalesReport.2.cs opens the report with this query for Mixed.
                string day = DateTime.Today.ToString("dd-MMM-yyyy");
                frmMixedPaymentReport report = new frmMixedPaymentReport();
                report.LoadWindow("SELECT A.[SalesNo],A.[SalesDate]  AS [Date],A.[MOP]  AS [MOP],A.[Ledger] AS [Customer],B.[MixedBankAmount],B.[MixedBankName],B.[MixedCardNo],B.[MixedCash],B.[MixedCredit],B.[MixedVoucherAmount],B.[MixedVoucherName],B.[MixedVoucherNo],A.[TotalAmount] FROM [tblSales] A inner join [tblBillSettle] B ON A.[SalesId]=B.[SalesId] WHERE A.[SalesDate]  BETWEEN '" + day + "'  AND '" + day + "' AND A.[MOP]='Mixed'  ORDER BY A.[SalesNo]", "Mixed Payment Report", "");
                report.Show();
                Ui.DoEvents();
                DataGridView dgv = Ui.Get<DataGridView>(report, "dgv");
                // The grid shows the bill's row and then a totals row, whose cash 40, bank 60 and
                // total 100 are written with two decimals.
                Assert.Equal(2, dgv.Rows.Count);
                DataGridViewRow row = dgv.Rows[0], total = dgv.Rows[1];
                Assert.Equal(bank, row.Cells["MixedBankName"].Value);
                Assert.Equal("4321", row.Cells["MixedCardNo"].Value);
                Assert.Equal("40.00", total.Cells["MixedCash"].Value);
                Assert.Equal("60.00", total.Cells["MixedBankAmount"].Value);
                Assert.Equal("100.00", total.Cells["TotalAmount"].Value);
                // MAX SalesId is still the bill inserted above, since nothing else has been
                // inserted since then.
                Drop(Db.Scalar("SELECT MAX([SalesId]) FROM [tblSales]"));
            });
        }

        [Fact]
        public void CancelledSettlementLeavesNoBill()
        {
            Db.Setup();
            Ui.Run(() =>
            {
                Db.Login("admin", "admin");
                frmBillSettle settle = Settle("75.50", f =>
                {
                    Ui.Get<TextBox>(f, "txtCash").Text = "100";
                    // Paying 100 against a total of 75.50 gives a balance of 75.50 − 100 = -24.50.
                    Assert.Equal("-24.50", Ui.Get<TextBox>(f, "txtBalance").Text);
                    Ui.Get<Button>(f, "btnCancel").PerformClick();
                });
                // Cancelling sets Status to Close and leaves Paymode unset.
                Assert.Equal("Close", settle.Status);
                Assert.Null(settle.Paymode);
            });
        }
    }
}
