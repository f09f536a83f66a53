/*
 * Runs the program as it is started on Mono: an error in a handler, closing from the login with a
 * backup, and report printing to PDF. Printed waits for PDF files and an empty print queue, then
 * returns each file's text from pdftotext, so the tests can match report lines.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Restaurant.Tests
{
    public class MonoTests
    {
        /// <summary>
        /// The text of the PDFs printed to ~/PDF since start, once count of them are there and the
        /// print queue is empty.
        /// </summary>
        internal static string[] Printed(DateTime start, int count)
        {
            // Starts a command and returns everything it writes to standard output.
            Func<string, string, string> run = (command, args) =>
                Process.Start(new ProcessStartInfo(command, args) { UseShellExecute = false, RedirectStandardOutput = true }).StandardOutput.ReadToEnd();
            string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "PDF");
            // PDFs written since one second before start, oldest first, so texts[0] is the first
            // print.
            Func<string[]> files = () => Directory.GetFiles(dir, "*.pdf").Where(f => File.GetLastWriteTime(f) >= start.AddSeconds(-1)).OrderBy(File.GetLastWriteTime).ToArray();
            // Polls up to 100 times at 200 ms, about 20 s, until count files exist and lpstat -o
            // lists no pending jobs. The extra second lets the last file finish writing.
            for (int i = 0; i < 100 && (files().Length < count || run("lpstat", "-o") != ""); i++)
            {
                Thread.Sleep(200);
            }
            Thread.Sleep(1000);
            return files().Select(f => run("pdftotext", "-layout \"" + f + "\" -")).ToArray();
        }

        [Fact]
        public void HandlerErrorShowsItsMessageAndTheMainWindowStaysOpen()
        {
            Db.Setup();
            // The program starts as bash start.sh starts it; the main window is closed at once.
            Ui.Run(() =>
            {
                Ui.OnDialog = f => f.Close();
                // Main runs through reflection. Closing every dialog lets it return at once.
                Ui.Call(typeof(Program), "Main");
            });
            // The item list on a database as the setup makes it, without the column the update adds.
            Db.Execute("ALTER TABLE [tblItem] DROP COLUMN [OnlineRate]");
            try
            {
                Ui.Run(() =>
                {
                    frmMain main = Db.Login("admin", "admin");
                    new frmItem { MdiParent = main }.Show();
                    Ui.DoEvents();
                    // The SQL error about the missing column is the only message, and the main
                    // window stays visible.
                    Assert.StartsWith("Invalid column name 'OnlineRate'.", Ui.Messages.Single());
                    Assert.True(main.Visible);
                });
            }
            finally
            {
                // Restores the column for the other tests.
                Db.Execute("ALTER TABLE [tblItem] ADD [OnlineRate] [decimal](18, 2) NULL");
                // Clears the private static field behind Application.ThreadException, so the
                // handler installed during this test does not apply to later ones.
                typeof(Application).GetField("ThreadException", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            }
        }

        [Fact]
        public void LoginCloseEndsThroughTheMainWindowWithItsBackup()
        {
            Db.Setup();
            // A new folder per run, so Single sees only this close's backup.
            string dir = Path.Combine(Path.GetTempPath(), "closebackup-" + Guid.NewGuid().ToString("N"));
            try
            {
                Ui.Run(() =>
                {
                    frmMain main = new frmMain();
                    main.Show();
                    Ui.DoEvents();
                    Class.clsMain.IsAutoBackup = true;
                    Class.clsMain.AutoBackupPath = dir;
                    // Closing from the login has to end through the main window, which writes a
                    // backup named after the database.
                    Ui.Call(main.MdiChildren.OfType<frmLogin>().Single(), "btnClose_Click");
                    Ui.DoEvents();
                });
                Assert.Single(Directory.GetFiles(dir, Db.Database + "*.bak"));
            }
            finally
            {
                Class.clsMain.IsAutoBackup = false;
            }
        }

        [Fact]
        public void ReportPrintEndsWithItsRows()
        {
            Db.Setup();
            // Adds a restaurant, a cost centre and one sale at 10 o'clock today with total 42,
            // once per database.
            if (Db.Scalar("SELECT COUNT(*) FROM [tblCostCenter]").ToString() == "0")
            {
                new Class.clsRestaurant().ExecuteRestaurantQueryInsert("Test Restaurant", "1 Main Street", "", "", "", "Thank you", 1, "");
                Db.Execute("INSERT INTO [tblCostCenter] ([CostCenterId],[CostCenter],[Active]) VALUES (1,'Main','True')");
                Db.Execute("INSERT INTO [tblSales] ([SalesNo],[SalesDate],[Date],[MOP],[LedgerId],[Ledger],[CounterId],[Counter],[CostCenterId],[CostCenter],[GrossAmount],[NetAmount],[Amount],[Total],[TaxAmount],[ServiceTax],[ServiceCharge],[OtherExpense],[BillDiscount],[Roundoff],[TotalAmount],[Cancelled],[Processed]) " +
                           "VALUES ('M1',@p0,@p1,'Cash',1,'Cash',0,'',1,'Main',40,40,40,40,2,0,0,0,0,0,42,'False','True')", DateTime.Today, DateTime.Today.AddHours(10));
            }
            DateTime start = DateTime.Now;
            Ui.Run(() =>
            {
                frmMain main = Db.Login("admin", "admin");
                DayEnd dayEnd = new DayEnd { MdiParent = main };
                dayEnd.Show();
                Ui.DoEvents();
                foreach (string type in new[] { "Hourly", "Day Wise" })
                {
                    Ui.Get<ComboBox>(dayEnd, "cmbType").Text = type;
                    Ui.Call(dayEnd, "btnShow_Click");
                    Ui.DoEvents();
                    frmReport report = main.MdiChildren.OfType<frmReport>().Last();
                    // Each report is printed to the PDF printer, so Printed can read it back.
                    Ui.Get<ToolStripComboBox>(report, "toolStripcmbPrinter").Text = "PDF";
                    // A print that never ends fails here after 30 s, its next page finding no rows.
                    using (new System.Threading.Timer(_ => Ui.Set(report, "dsh", new System.Data.DataSet { Tables = { new System.Data.DataTable() } }), null, 30000, Timeout.Infinite))
                    {
                        Ui.Call(report, "toolStripPrint_Click");
                    }
                }
            });
            string[] texts = Printed(start, 2);
            Assert.Equal(2, texts.Length);
            // The hourly report has an hour 10 line at 42.00. The day-wise report has a 01 line
            // with today's date in M/d/yyyy.
            Assert.Matches(@"Hourly wise Report[\s\S]*\n *10 +42\.00", texts[0]);
            Assert.Matches(@"01 +" + Regex.Escape(DateTime.Today.ToString("M/d/yyyy")) + @".* 42\.00", texts[1]);
            Assert.All(texts, text => Assert.Contains("Total :42.00", text));
        }
    }
}
