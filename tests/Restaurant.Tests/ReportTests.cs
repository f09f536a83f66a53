using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Restaurant.Class;
using Xunit;

namespace Restaurant.Tests
{
    public class ReportTests
    {
        private static bool ready;

        /// <summary>
        /// Two cash bills of today, 1001 (Tea 2 x 10, Coffee 1 x 30 with 5 tax: 55) and 1002
        /// (Tea 3 x 10: 30), posted to the accounts as the bill screen posts a cash bill.
        /// </summary>
        private static void Bills()
        {
            Db.Setup();
            if (ready)
            {
                return;
            }
            ready = true;
            Db.Execute("INSERT INTO [tblCostCenter] ([CostCenterId],[CostCenter],[Active]) VALUES (1,'Main','True')");
            Db.Execute("INSERT INTO [tblAccountGroup] ([AccountGroupId],[AccountGroup],[Nature],[SortOrder],[Active]) VALUES (1,'Cash-in-Hand','Asset',1,'True'),(2,'Sales Accounts','Income',2,'True'),(3,'Duties & Taxes','Liability',3,'True')");
            Db.Execute("INSERT INTO [tblLedger] ([LedgerId],[LedgerName],[AliasName],[AccountGroupId],[Active]) VALUES (1,'Cash','Cash',1,'True'),(3,'Sales','Sales',2,'True'),(35,'GST Collected','GST',3,'True'),(101,'Walk-in','W1',1,'True')");
            Bill(1001, 5, "'Tea','T',2,10,20,0", "'Coffee','C',1,30,30,5");
            Bill(1002, 0, "'Tea','T',3,10,30,0");
        }

        private static void Bill(int no, decimal tax, params string[] lines)
        {
            decimal net = lines.Sum(l => decimal.Parse(l.Split(',')[4]));
            Db.Execute("INSERT INTO [tblSales] ([SalesNo],[SalesDate],[Date],[MOP],[LedgerId],[Ledger],[CounterId],[Counter],[CostCenterId],[CostCenter],[Table],[GrossAmount],[NetAmount],[Amount],[Total],[TaxAmount],[ServiceTax],[ServiceCharge],[OtherExpense],[BillDiscount],[Roundoff],[TotalAmount],[OnlinePackingCharge],[Cancelled],[Processed],[WaiterName]) VALUES (@p0,@p1,@p2,'Cash',101,'Walk-in',0,'',1,'Main','T1',@p3,@p3,@p3,@p3,@p4,0,0,0,0,0,@p5,0,'False','True','Ravi')",
                no.ToString(), DateTime.Today, DateTime.Today.AddHours(10), net, tax, net + tax);
            int id = Convert.ToInt32(Db.Scalar("SELECT [SalesId] FROM [tblSales] WHERE [SalesNo]=@p0", no.ToString()));
            foreach (string line in lines)
            {
                Db.Execute("INSERT INTO [tblSalesDetail] ([SalesId],[ItemName],[ItemCode],[Qty],[Rate],[NetAmount],[TaxAmount],[TaxPer],[Amount]) VALUES (" + id + "," + line + ",0," + line.Split(',')[4] + ")");
            }
            clsAccounts accounts = new clsAccounts();
            accounts.AccountsPosting(id, no.ToString(), DateTime.Today, "RBill", 1, 3, 1, "To Sales", (double)net, "", "By Cash", 0);
            if (tax > 0)
            {
                accounts.AccountsPosting(id, no.ToString(), DateTime.Today, "RBill", 1, 35, 1, "To GST Collected", (double)tax, "", "By Cash", 0);
            }
        }

        /// <summary>Opens the hub as the menu's Sales Report tile does.</summary>
        private static frmSalesReport Hub(frmMain main)
        {
            frmSalesReport hub = new frmSalesReport();
            hub.MdiParent = main;
            hub.Show();
            Ui.DoEvents();
            return hub;
        }

        private static string[] Rows(DataGridView dgv, params string[] columns)
        {
            return dgv.Rows.Cast<DataGridViewRow>().Select(r => string.Join(" ", columns.Select(c => Convert.ToString(r.Cells[c].Value)))).ToArray();
        }

        [Fact]
        public void ItemWiseWindowShowsTheBillLines()
        {
            Bills();
            Ui.Run(() =>
            {
                frmSalesReport hub = Hub(Db.Login("admin", "admin"));
                Ui.Get<RadioButton>(hub, "rdoItem").Checked = true;
                Assert.True(Ui.Get<ComboBox>(hub, "cmbItem").Visible);
                Assert.False(Ui.Get<ComboBox>(hub, "cmbCounter").Visible);
                ReportClass report = null;
                Ui.OnDialog = f =>
                {
                    report = Ui.Get<ReportClass>(f, "Report");
                    f.Close();
                };
                Ui.Call(hub, "btnSample_Click");
                Assert.Contains(report.TextObjects, t => t.Text == "Item: All");
                Assert.Equal(new[] { "Coffee 1 30", "Tea 5 50" }, report.DataSource.Tables["dtItemWise"].Rows.Cast<DataRow>()
                    .Select(r => r["ItemName"] + " " + Convert.ToDecimal(r["Qty"]).ToString("0.##") + " " + Convert.ToDecimal(r["Amount"]).ToString("0.##")));
            });
        }

        [Fact]
        public void SalesGridTotalsTheBills()
        {
            Bills();
            Ui.Run(() =>
            {
                frmMain main = Db.Login("admin", "admin");
                Ui.Call(Hub(main), "btnGenerateReport_Click");
                Ui.DoEvents();
                frmReport report = main.MdiChildren.OfType<frmReport>().Single();
                Assert.Equal(new[] { "1001 55.00", "1002 30.00", "- 85.00" }, Rows(Ui.Get<DataGridView>(report, "dgv"), "SalesNo", "TotalAmount"));
            });
        }

        [Fact]
        public void ExcelExportWritesTheGridRows()
        {
            Bills();
            Ui.Run(() =>
            {
                frmMain main = Db.Login("admin", "admin");
                frmSalesReport hub = Hub(main);
                Ui.Get<RadioButton>(hub, "rdoTaxSplitUp").Checked = true;
                Ui.Call(hub, "btnSample_Click");
                Ui.DoEvents();
                DataGridView dgv = Ui.Get<DataGridView>(main.MdiChildren.OfType<frmTaxSplitupReport>().Single(), "dgv");
                string file = Path.Combine(Path.GetTempPath(), "reports-export.xls");
                clsExport.GenerateExcel(dgv, file);
                Assert.Equal(new[] { "1001\t0.00\t0.00\t50.00\t5.00", "1002\t0.00\t0.00\t30.00\t0.00", "-\t0.00\t-\t80.00\t5.00" }, File.ReadAllLines(file).Skip(1));
            });
        }

        [Fact]
        public void LedgerReportShowsABillsTwoPostings()
        {
            Bills();
            Ui.Run(() =>
            {
                frmMain main = Db.Login("admin", "admin");
                frmAccountsMenu menu = new frmAccountsMenu();
                menu.MdiParent = main;
                menu.Show();
                Ui.Call(menu, "btnLedgerReport_Click");
                Ui.DoEvents();
                frmAccountsReport ledger = main.MdiChildren.OfType<frmAccountsReport>().Single();
                Ui.Get<ComboBox>(ledger, "cmbList").SelectedValue = 1;
                Ui.Call(ledger, "btnGenerateReport_Click");
                Ui.DoEvents();
                DataGridView dgv = Ui.Get<DataGridView>(main.MdiChildren.OfType<frmReport>().Single(), "dgv");
                Assert.Equal(new[] { "1001 By Cash 50.00 0.00", "1001 By Cash 5.00 0.00", "1002 By Cash 30.00 0.00", "- - 85.00 0.00" },
                    Rows(dgv, "TrNo", "Particulars", "Debit", "Credit"));
            });
        }

        [Fact]
        public void ReportsAreRefusedWithoutPermission()
        {
            Bills();
            Ui.Run(() =>
            {
                frmMain main = Db.Login("admin", "admin");
                clsMain.GUserGroup = "CASHIER";
                frmSalesReport hub = Hub(main);
                Ui.Call(hub, "btnGenerateReport_Click");
                frmAccountsMenu menu = new frmAccountsMenu();
                menu.MdiParent = main;
                menu.Show();
                Ui.Call(menu, "btnLedgerReport_Click");
                Ui.DoEvents();
                Assert.Equal(3, Ui.Messages.Count(m => m == "You have no permission to do this !!!"));
                Assert.Empty(main.MdiChildren.Where(f => f is frmReport || f is frmAccountsReport));
            });
        }
    }
}
