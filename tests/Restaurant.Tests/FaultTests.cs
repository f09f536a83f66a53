/*
 * Checks single behaviours in billing, settings, item mapping, reports and auto backup, each as a
 * short end-to-end script over the forms. Most tests start from RBillTests.Data or Db.Setup and
 * open a form inside Ui.Run. They drive it by control and handler name, then require Ui.Messages
 * to stay empty and check the rows written. Static clsMain switches, and rows changed for a test,
 * are restored in finally blocks so that state does not reach the next test.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Restaurant.Class;
using Xunit;

namespace Restaurant.Tests
{
    public class FaultTests
    {
        [Fact]
        public void BillRefNoCountsUpWithinADay()
        {
            RBillTests.Data();
            Ui.Run(() =>
            {
                // After the loop, no holds the second bill's number and the first is taken to be
                // no − 1, so the two saves must get consecutive numbers.
                int no = 0;
                for (int i = 0; i < 2; i++)
                {
                    frmRBill bill = RBillTests.Open();
                    no = int.Parse(Ui.Get<Label>(bill, "lblBillNo").Text);
                    RBillTests.Add(bill, "Bill Tea", "1");
                    Ui.Call(bill, "btnSave_Click_1");
                }
                Assert.Empty(Ui.Messages);
                DataTable refs = Db.Query("SELECT [RefNo] FROM [tblSales] WHERE [SalesType]='RBill' AND [AutoNumber] IN (@p0,@p1) ORDER BY [AutoNumber]", no - 1, no);
                // Rows come back ordered by AutoNumber, and the second bill's RefNo must be
                // exactly one past the first's, since both are saved on the same day.
                Assert.Equal((int)refs.Rows[0][0] + 1, (int)refs.Rows[1][0]);
            });
        }

        [Fact]
        public void PosLoadsAfterSettingsAndTheLanguageFlagIsSaved()
        {
            RBillTests.Data();
            Ui.Run(() =>
            {
                frmMain main = Db.Login("admin", "admin");
                frmSettings settings = new frmSettings { MdiParent = main };
                settings.Show();
                // As POS opens it; a leaked handle otherwise lasts until the GC finalizes it.
                File.Open("Counter.xml", FileMode.Open).Close();
                // Ticking the default-language box and saving must store the text True, read back
                // here as a string.
                Ui.Get<CheckBox>(settings, "chkDefaultLanguage").Checked = true;
                Ui.Call(settings, "btnLanguageSave_Click");
                Assert.Equal("True", Db.Scalar("SELECT [KeyValue] FROM [tblApplicationSettings] WHERE [KeyName]='DefaultLanguage'"));
                // Messages from login and settings are cleared, so the empty check below covers
                // only the bill screen loading after Settings.
                Ui.Messages.Clear();
                frmRBill bill = new frmRBill { MdiParent = main };
                bill.Show();
                Ui.DoEvents();
                Assert.Empty(Ui.Messages);
                // The bill screen must load without messages and fill its counter label as Bill
                // Counter.
                Assert.Equal("Bill Counter", Ui.Get<Label>(bill, "lblCounter").Text);
            });
        }

        [Fact]
        public void KeypadAndScannerMergeARepeatedItem()
        {
            RBillTests.Data();
            // Gives Bill Coffee the barcode 8001, so the scanner path below can find it.
            Db.Execute("UPDATE [tblItem] SET [Barcode]='8001' WHERE [ItemName]='Bill Coffee'");
            Ui.Run(() =>
            {
                frmRBill bill = RBillTests.Open();
                clsMain.ItemMerging = true;
                try
                {
                    // The same item picked twice from the list, as Mono's list sets the index.
                    RBillTests.Add(bill, "Bill Coffee", "1");
                    RBillTests.Add(bill, "Bill Coffee", "1");
                    Button enter = Ui.Get<Button>(bill, "btnLEnter");
                    // The keypad code BT1 is entered twice; the final rows show it adds Bill Tea,
                    // merged into one row of 2.
                    for (int i = 0; i < 2; i++)
                    {
                        Ui.Get<TextBox>(bill, "txtL").Text = "BT1";
                        Ui.Call(bill, "btnLEnter_Click", enter, EventArgs.Empty);
                    }
                    clsMain.BarcodeReading = true;
                    // With BarcodeReading on, 8001 typed in cmbItem and Return sent twice adds two
                    // more Bill Coffee.
                    for (int i = 0; i < 2; i++)
                    {
                        Ui.Get<ComboBox>(bill, "cmbItem").Text = "8001";
                        Ui.Call(bill, "cmbItem_KeyDown", null, new KeyEventArgs(Keys.Return));
                    }
                }
                finally
                {
                    clsMain.ItemMerging = clsMain.BarcodeReading = false;
                }
                Assert.Empty(Ui.Messages);
                // With merging, six adds give just two rows. Coffee is 1 + 1 from the list plus 2
                // from the scanner, so 4 at 15 = 60. Tea is 2 at 10 = 20.
                Assert.Equal(new[] { "Bill Coffee 4 60 60", "Bill Tea 2 20.00 20" }, Ui.Get<DataGridView>(bill, "dgv").Rows.Cast<DataGridViewRow>()
                    .Select(r => r.Cells["ItemName"].Value + " " + r.Cells["Qnty"].Value + " " + r.Cells["Amount"].Value + " " + r.Cells["NetAmt"].Value));
            });
        }

        [Fact]
        public void VoidLogFillsTheVoidTransactions()
        {
            RBillTests.Data();
            Ui.Run(() =>
            {
                frmRBill bill = RBillTests.Open();
                string no = Ui.Get<Label>(bill, "lblBillNo").Text;
                // Removes any void file already named after this bill number, so the save starts
                // without one.
                if (File.Exists(Path.Combine("VoidXML", no + ".xml"))) File.Delete(Path.Combine("VoidXML", no + ".xml"));
                clsMain.VoidDetails = true;
                try
                {
                    RBillTests.Add(bill, "Bill Coffee", "1");
                    RBillTests.Add(bill, "Bill Tea", "1");
                    Ui.Call(bill, "btnSave_Click_1");
                }
                finally
                {
                    clsMain.VoidDetails = false;
                }
                Assert.Empty(Ui.Messages);
                // With VoidDetails on, each saved line must appear under the form's bill number
                // with mode new and status Pending, ordered by item name.
                Assert.Equal("Bill Coffee new Pending;Bill Tea new Pending", string.Join(";", Db.Query("SELECT [ItemName],[VoidMode],[BillStatus] FROM [tblVoidTransaction] WHERE [BillNo]=@p0 ORDER BY [ItemName]", no)
                    .Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + r[2])));
            });
        }

        [Fact]
        public void MapItemsMapsAHeadAndItsItems()
        {
            RBillTests.Data();
            Ui.Run(() =>
            {
                frmItem item = new frmItem();
                item.Show();
                // OnDialog is set before btnMapping is clicked and receives the dialog the click
                // opens. Bill Tea is chosen as head, then Bill Coffee as mapped item, each with
                // only its own row selected. The mapping is then saved and the dialog closed.
                Ui.OnDialog = d =>
                {
                    DataGridView dgv = Ui.Get<DataGridView>(d, "dgv");
                    foreach (string[] pick in new[] { new[] { "Bill Tea", "btnMappingHead_Click" }, new[] { "Bill Coffee", "btnMappingItems_Click" } })
                    {
                        dgv.ClearSelection();
                        dgv.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["ItemName"].Value == pick[0]).Selected = true;
                        Ui.Call(d, pick[1]);
                    }
                    Ui.Call(d, "btnMapItems_Click");
                    d.Close();
                };
                ((Button)item.Controls.Find("btnMapping", true)[0]).PerformClick();
                Assert.Empty(Ui.Messages);
            });
            // Checked after Ui.Run returns: both items now carry mapped ids, compared in sort
            // order.
            Assert.Equal("MH1 MH11", string.Join(" ", Db.Query("SELECT [MappedId] FROM [tblItem] WHERE [ItemName] IN ('Bill Tea','Bill Coffee') ORDER BY [MappedId]").Rows.Cast<DataRow>().Select(r => r[0])));
        }

        [Fact]
        public void MixedPaymentReportOpensWithItsBills()
        {
            Db.Setup();
            // Adds a Mixed sale totalling 100, with a settlement split into 60 cash, 40 bank and
            // no voucher, linked through the new sale's SalesId.
            Db.Execute("INSERT INTO [tblSales] ([SalesNo],[SalesDate],[Date],[MOP],[LedgerId],[Ledger],[TotalAmount],[OnlinePackingCharge],[Cancelled]) VALUES ('M1',@p0,@p1,'Mixed',101,'Walk-in',100,0,'False')", DateTime.Today, DateTime.Today.AddHours(10));
            Db.Execute("INSERT INTO [tblBillSettle] ([SalesId],[PaymentMode],[MixedCash],[MixedBankAmount],[MixedBankName],[MixedVoucherAmount]) SELECT [SalesId],'Mixed',60,40,'City Bank',0 FROM [tblSales] WHERE [SalesNo]='M1'");
            Ui.Run(() =>
            {
                frmMain main = Db.Login("admin", "admin");
                frmSalesReport hub = new frmSalesReport { MdiParent = main };
                hub.Show();
                Ui.DoEvents();
                Ui.Get<RadioButton>(hub, "rdoPaymentType").Checked = true;
                Ui.Get<ComboBox>(hub, "cmbPaymentType").Text = "Mixed";
                // Choosing payment type Mixed and pressing the button must open exactly one
                // frmMixedPaymentReport as an MDI child, which is looked up below.
                Ui.Call(hub, "btnSample_Click");
                Ui.DoEvents();
                Assert.Empty(Ui.Messages);
                DataGridView dgv = Ui.Get<DataGridView>(main.MdiChildren.OfType<frmMixedPaymentReport>().Single(), "dgv");
                // The first row shows the sale with amounts to two decimals; 60 + 40 matches the
                // 100 total.
                Assert.Equal("M1 60.00 40.00 City Bank 100.00", string.Join(" ", new[] { "SalesNo", "MixedCash", "MixedBankAmount", "MixedBankName", "TotalAmount" }.Select(c => dgv.Rows[0].Cells[c].Value)));
            });
        }

        [Fact]
        public void StockReportOpensWithOneCostCentre()
        {
            RBillTests.Data();
            // Notes which other cost centres are active before switching them all off, so the
            // finally reactivates only those and leaves inactive ones as they were.
            DataTable active = Db.Query("SELECT [CostCenterId] FROM [tblCostCenter] WHERE [Active]='True' AND [CostCenter]<>'RESTAURANT'");
            Db.Execute("UPDATE [tblCostCenter] SET [Active]='False' WHERE [CostCenter]<>'RESTAURANT'");
            try
            {
                Ui.Run(() =>
                {
                    frmMain main = Db.Login("admin", "admin");
                    frmStockReport stock = new frmStockReport { MdiParent = main };
                    stock.Show();
                    Ui.DoEvents();
                    // With RESTAURANT as the only active cost centre, the combo must select it on
                    // load and the categories must still fill.
                    Assert.Equal("RESTAURANT", Ui.Get<ComboBox>(stock, "cmbCostCenter").Text);
                    Assert.NotEmpty(Ui.Get<ComboBox>(stock, "cmbCategory").Items);
                    Ui.Call(stock, "btnGenerateReport_Click");
                    Ui.DoEvents();
                    Assert.Empty(Ui.Messages);
                    Assert.Single(main.MdiChildren.OfType<frmReport>());
                });
            }
            finally
            {
                foreach (DataRow r in active.Rows)
                {
                    Db.Execute("UPDATE [tblCostCenter] SET [Active]='True' WHERE [CostCenterId]=@p0", r[0]);
                }
            }
        }

        [Fact]
        public void AutoBackupWritesItsFile()
        {
            Db.Setup();
            // A new directory under the temp path, unique per run, so exactly one backup file can
            // be counted.
            string dir = Path.Combine(Path.GetTempPath(), "autobackup-" + Guid.NewGuid().ToString("N"));
            clsMain.IsAutoBackup = true;
            clsMain.AutoBackupPath = dir;
            try
            {
                Ui.Run(() => clsMain.AutoBackup());
                Assert.Empty(Ui.Messages);
                // Exactly one .bak file whose name starts with the database name must appear.
                Assert.Single(Directory.GetFiles(dir, Db.Database + "*.bak"));
            }
            finally
            {
                // IsAutoBackup is static, so it is switched off even when an assertion fails.
                clsMain.IsAutoBackup = false;
            }
        }
    }
}
