/*
 * Tests that reach outside the program's own database. They cover an Excel import, a direct bill
 * written to an Access file, registration input, server discovery and the pole display. Workbook
 * builds the smallest xlsx package the import can read, from rows of strings. The pole tests read
 * the display's device from a background thread while the program writes to its port, then compare
 * the text received.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Xunit;

namespace Restaurant.Tests
{
    public class PlatformTests
    {
        /// <summary>
        /// Header row of the import sheet, 15 columns, which become cells A to O.
        /// </summary>
        private static readonly string[] Columns = { "ItemCode", "ItemName", "Category", "PRate", "ACRate", "SRate", "ParcelRate", "PurchaseGST", "SalesGST", "Sales", "Purchase", "AcGst", "AcGstSalesInc", "ParcelGst", "ParcelGstSalesInc" };

        /// <summary>Writes a one-sheet workbook (Sheet1) of inline strings.</summary>
        private static string Workbook(string[][] rows)
        {
            // A unique file name per call, so tests never share a workbook.
            string path = Path.Combine(Path.GetTempPath(), "products-" + Guid.NewGuid().ToString("N") + ".xlsx");
            StringBuilder sheet = new StringBuilder("<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
            for (int r = 0; r < rows.Length; r++)
            {
                // Spreadsheet rows are numbered from 1, so list index 0 becomes row 1.
                sheet.Append("<row r=\"" + (r + 1) + "\">");
                for (int c = 0; c < rows[r].Length; c++)
                {
                    // The column letter comes from the index, so column 0 is A and column 14 is O.
                    // Each value is stored as an inline string.
                    sheet.Append("<c r=\"" + (char)('A' + c) + (r + 1) + "\" t=\"inlineStr\"><is><t>" + rows[r][c] + "</t></is></c>");
                }
                sheet.Append("</row>");
            }
            sheet.Append("</sheetData></worksheet>");
            string rel = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
            using (ZipArchive zip = ZipFile.Open(path, ZipArchiveMode.Create))
            {
                Action<string, string> add = (name, text) =>
                {
                    using (StreamWriter w = new StreamWriter(zip.CreateEntry(name).Open()))
                    {
                        w.Write(text);
                    }
                };
                // Content types, the package relationship, the workbook and its sheet
                // relationship: the parts that point to sheet1.xml as Sheet1.
                add("[Content_Types].xml", "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
                add("_rels/.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"" + rel + "/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
                add("xl/workbook.xml", "<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"" + rel + "\"><sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
                add("xl/_rels/workbook.xml.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"" + rel + "/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
                add("xl/worksheets/sheet1.xml", sheet.ToString());
            }
            return path;
        }

        [Fact]
        public void ExcelSheetOfProductsImportsIntoTheItems()
        {
            Db.Setup();
            string path = Workbook(new[]
            {
                Columns,
                new[] { "X1", "Lime Soda", "Juices", "10", "32", "30", "31", "5", "5", "True", "False", "5", "True", "5", "True" },
                new[] { "X2", "Masala Dosa", "Tiffin", "20", "55", "50", "52", "5", "5", "True", "False", "5", "True", "5", "True" },
                new[] { "X3", "Idli", "Tiffin", "8", "22", "20", "21", "5", "5", "True", "False", "5", "True", "5", "True" },
            });
            Ui.Run(() =>
            {
                frmImportProduct import = new frmImportProduct();
                import.Show();
                // ReadExcel takes row 1 as headers, leaving the three product rows.
                DataTable sheet = import.ReadExcel(path, ".xlsx");
                Assert.Equal(3, sheet.Rows.Count);
                Assert.Equal("Masala Dosa", sheet.Rows[1]["ItemName"]);
                // Binds the table into the grid as the form shows it, before Proceed reads it.
                Ui.Get<DataGridView>(import, "dgvProduct").DataSource = sheet;
                Ui.DoEvents();
                Ui.Call(import, "btnProceed_Click");
                Assert.Contains("Imported Successfully", Ui.Messages);
            });
            DataTable items = Db.Query("SELECT [ItemName],[Category],[SRate] FROM [tblItem] ORDER BY [ItemCode]");
            // Sorted by ItemCode, X1 to X3, which matches the sheet order.
            Assert.Equal(new[] { "Lime Soda", "Masala Dosa", "Idli" }, items.Rows.Cast<DataRow>().Select(r => r["ItemName"].ToString()));
            Assert.Equal(50m, Convert.ToDecimal(items.Rows[1]["SRate"]));
            // Each new category is created once, even though two rows name Tiffin.
            Assert.Equal(2, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM [tblCategory] WHERE [Category] IN ('Juices','Tiffin')")));
        }

        [Fact]
        public void DirectBillFromTheKotScreenIsSavedInTheAccessFile()
        {
            KOTTests.Seed();
            // Deleting first keeps one row per key before the bill settings are set.
            Db.Execute("DELETE FROM [tblApplicationSettings] WHERE [KeyName] IN ('RBillCopy','KOTBillCopy','RBillPrint','RBillPrinterName','KOTSetPrinterName','ItemPrintSize')");
            foreach (string[] key in new[] { new[] { "RBillCopy", "1" }, new[] { "KOTBillCopy", "1" }, new[] { "RBillPrint", "True" }, new[] { "RBillPrinterName", "PDF" }, new[] { "KOTSetPrinterName", "PDF" }, new[] { "ItemPrintSize", "9" } })
            {
                Db.Execute("INSERT INTO [tblApplicationSettings] ([KeyName],[KeyValue]) VALUES (@p0,@p1)", key[0], key[1]);
            }
            if (Db.Scalar("SELECT COUNT(*) FROM [tblRestaurantSettings]").ToString() == "0")
            {
                new Class.clsRestaurant().ExecuteRestaurantQueryInsert("Test Restaurant", "1 Main Street", "", "", "", "Thank you", 1, "");
            }
            // The Access file sits beside the program.
            string file = Path.Combine(Application.StartupPath, "Xenia.accdb");
            Ui.Run(() =>
            {
                frmKOT kot = KOTTests.Open();
                FlowLayoutPanel choices = Ui.Get<FlowLayoutPanel>(kot, "flpCategory");
                KOTTests.Press(choices, "Dine In Normal");
                KOTTests.Press(choices, "T1");
                KOTTests.Press(choices, "Drinks");
                KOTTests.Press(Ui.Get<FlowLayoutPanel>(kot, "flp"), "Tea");
                KOTTests.Press(Ui.Get<FlowLayoutPanel>(kot, "flp"), "Coffee");
                // Checking chkBill makes the KOT save also write a direct bill.
                Ui.Get<CheckBox>(kot, "chkBill").Checked = true;
                Ui.Get<Button>(kot, "btnSave").PerformClick();
                Assert.Empty(Ui.Messages);
            });
            // The program's own OleDb types (not Mono's) read the file back.
            Type connection = typeof(frmKOT).Assembly.GetType("System.Data.OleDb.OleDbConnection");
            using (System.Data.Common.DbConnection cn = (System.Data.Common.DbConnection)Activator.CreateInstance(connection, "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + file))
            {
                cn.Open();
                System.Data.Common.DbCommand cmd = cn.CreateCommand();
                // The newest Direct sale. The OleDb ? parameter below is filled by position.
                cmd.CommandText = "SELECT MAX([ID]) FROM [tblSales] WHERE [SalesType]='Direct'";
                object id = cmd.ExecuteScalar();
                cmd.CommandText = "SELECT [ItemName] FROM [tblSalesDetail] WHERE [SalesId]=? ORDER BY [ItemName]";
                System.Data.Common.DbParameter salesId = cmd.CreateParameter();
                salesId.Value = id;
                cmd.Parameters.Add(salesId);
                DataTable lines = new DataTable();
                lines.Load(cmd.ExecuteReader());
                Assert.Equal(new[] { "Coffee", "Tea" }, lines.Rows.Cast<DataRow>().Select(r => r["ItemName"].ToString()));
            }
        }

        [Fact]
        public void RegisterShowsTheAuthenticationCodeAndRefusesBadInput()
        {
            Ui.Run(() =>
            {
                frmRegister register = new frmRegister();
                register.Show();
                Ui.DoEvents();
                // An authentication code has to be shown as soon as the form opens.
                Assert.NotEqual("", Ui.Get<TextBox>(register, "txtAuthentication").Text);
                Ui.Call(register, "btnActivate_Click");
                Ui.Get<TextBox>(register, "txtCDKey").Text = "CDKEY-1234";
                Ui.Get<TextBox>(register, "txtActivation").Text = "12345";
                Ui.Call(register, "btnActivate_Click");
                // The empty CD key is refused first. The made-up key and activation are then
                // rejected.
                Assert.Equal(new[] { "Please Enter CD Key", "Activation Failed" }, Ui.Messages.ToArray());
            });
            // A failed activation leaves no activation code stored.
            Assert.Equal("", Interaction.GetSetting("Restaurant", "Registration", "ActivationCode", ""));
        }

        [Fact]
        public void ServerSetupListsTheRunningServerAndItsNameConnects()
        {
            Db.Setup();
            Ui.Run(() =>
            {
                frmServer server = new frmServer();
                server.Show();
                Ui.DoEvents();
                // Single requires exactly one offered server, which has to be a SQLEXPRESS
                // instance.
                string offered = Ui.Get<ComboBox>(server, "cboServerName").Items.Cast<object>().Select(o => o.ToString()).Single();
                Assert.EndsWith("\\SQLEXPRESS", offered);
                using (SqlConnection cn = new SqlConnection("Data Source=" + offered + ";Initial Catalog=master;User Id=sa;Password=sa;Pooling=False"))
                {
                    cn.Open();
                    Assert.Equal(1, new SqlCommand("SELECT 1", cn).ExecuteScalar());
                }
            });
        }

        [Fact]
        public void SavedBillSendsItsTotalToThePoleDisplay()
        {
            // RBillTests.Data seeds the bill items.
            RBillTests.Data();
            string received = "";
            System.Threading.Thread reader = new System.Threading.Thread(() =>
            {
                using (FileStream display = new FileStream(Path.Combine(Db.Root, ".run", "pole-display"), FileMode.Open, FileAccess.Read))
                {
                    byte[] buffer = new byte[40];
                    while (!received.Contains("Bill Amt"))
                    {
                        // Only the bytes Read returned are decoded, and chunks are added until
                        // Bill Amt appears.
                        received += Encoding.ASCII.GetString(buffer, 0, display.Read(buffer, 0, 40));
                    }
                }
            });
            // A background thread does not keep the process alive if no data ever arrives.
            reader.IsBackground = true;
            reader.Start();
            try
            {
                Ui.Run(() =>
                {
                    frmRBill bill = RBillTests.Open();
                    RBillTests.Add(bill, "Bill Tea", "2");
                    RBillTests.Add(bill, "Bill Coffee", "1");
                    Class.clsMain.PoleDisplay = true;
                    // The program writes to pole-port while the reader listens on pole-display.
                    Class.clsMain.PoleDisplayPort = Path.Combine(Db.Root, ".run", "pole-port");
                    Ui.Call(bill, "btnSave_Click_1");
                    Assert.Empty(Ui.Messages);
                });
            }
            finally
            {
                // PoleDisplay is static, so it is turned off even if the save fails.
                Class.clsMain.PoleDisplay = false;
            }
            // The reader has to finish within 5 s of the save.
            Assert.True(reader.Join(5000));
            Assert.Contains("Bill Amt :35.00", received);
        }

        [Fact]
        public void PoleTestLineReachesTheDisplay()
        {
            Db.Setup();
            string received = "";
            System.Threading.Thread reader = new System.Threading.Thread(() =>
            {
                using (FileStream display = new FileStream(Path.Combine(Db.Root, ".run", "pole-display"), FileMode.Open, FileAccess.Read))
                {
                    byte[] buffer = new byte[40];
                    int read = 0;
                    // Read can return fewer bytes than asked, so it loops until all 40 are in.
                    while (read < 40)
                    {
                        read += display.Read(buffer, read, 40 - read);
                    }
                    received = Encoding.ASCII.GetString(buffer);
                }
            });
            reader.IsBackground = true;
            reader.Start();
            Ui.Run(() =>
            {
                frmSettings settings = SettingsTests.Open(Db.Login("admin", "admin"));
                Class.clsMain.PoleDisplayPort = Path.Combine(Db.Root, ".run", "pole-port");
                Ui.Call(settings, "btnPoleTest_Click");
                Assert.Equal(new[] { "Success" }, Ui.Messages.ToArray());
            });
            Assert.True(reader.Join(5000));
            // The test line has to end with the word RESTAURANT after trimming.
            Assert.Equal("RESTAURANT", received.Trim().Split(' ').Last());
        }
    }
}
