/*
 * Drives the KOT order screen end to end against the test database and checks what a save writes
 * to tblOrder and tblOrderDetail, or that the save is refused. Seed inserts print settings, a cost
 * centre, a dine-in table, a Drinks category and two priced items, then records how many orders
 * exist. Open logs in as admin and shows the KOT screen inside the main window. Press clicks a
 * button found by its caption. Seed has to run before Open, because the captions the tests press
 * come from the rows Seed inserts.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Restaurant.Tests
{
    public class KOTTests
    {
        /// <summary>
        /// Count of tblOrder rows taken at the end of the latest Seed. A refusal test compares
        /// against it to show that no order was added.
        /// </summary>
        private static int orders;

        internal static void Seed()
        {
            Db.Setup();
            // The KT1 check makes the inserts happen once per database. A later call finds the
            // item, skips the inserts and only refreshes the order count.
            if (Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM [tblItem] WHERE [ItemCode]='KT1'")) == 0)
            {
                // KOT print settings the screen reads, with the printer named PDF and one copy.
                foreach (string[] key in new[] { new[] { "KOTPrint", "True" }, new[] { "KOTPRINTERNAME", "PDF" }, new[] { "KOTPrintCopy", "1" }, new[] { "KOTPOSPrint", "False" }, new[] { "ParcelKOTPrinter", "False" }, new[] { "ParcelKOTCopy", "1" }, new[] { "ItemKOTPrintSize", "10" } })
                {
                    Db.Execute("INSERT INTO [tblApplicationSettings] ([KeyName],[KeyValue]) VALUES (@p0,@p1)", key[0], key[1]);
                }
                Db.Execute("INSERT INTO [tblCostCenter] ([CostCenter],[Description],[Active]) VALUES ('RESTAURANT','','True')");
                Db.Execute("INSERT INTO [tblTable] ([Table],[CostCenterId],[CostCenter],[Active],[Type],[ServiceCharge]) VALUES ('T1',1,'RESTAURANT','True','Dine In Normal',0)");
                Db.Execute("INSERT INTO [tblCategory] ([Category],[Description],[SalesItem],[PurchaseItem],[Active],[LocalLanguage]) VALUES ('Drinks','','True','False','True','')");
                // The new category's id is read back because each item row stores both the id and
                // the category name.
                object cat = Db.Scalar("SELECT [CategoryId] FROM [tblCategory] WHERE [Category]='Drinks'");
                foreach (string[] item in new[] { new[] { "KT1", "Tea", "10" }, new[] { "KT2", "Coffee", "15" } })
                {
                    // @p3 fills SRate, ACRate and ParcelRate, so each item has one price
                    // everywhere: Tea 10 and Coffee 15. One of each therefore totals 25.
                    Db.Execute("INSERT INTO [tblItem] ([ItemCode],[ItemName],[CategoryId],[Category],[PRate],[SRate],[MRP],[ACRate],[ParcelRate],[OutPutTax],[Active],[LocalLanguage],[LocalLanguage1]) VALUES (@p0,@p1,@p2,'Drinks',0,@p3,0,@p3,@p3,5,'True','','')",
                        item[0], item[1], cat, Convert.ToDecimal(item[2]));
                }
            }
            orders = Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM [tblOrder]"));
        }

        internal static frmKOT Open()
        {
            // Login returns the main window, which becomes the MDI parent. DoEvents lets the
            // screen's load work finish before the test reads its controls.
            frmMain main = Db.Login("admin", "admin");
            frmKOT kot = new frmKOT();
            kot.MdiParent = main;
            kot.Show();
            Ui.DoEvents();
            return kot;
        }

        internal static void Press(Control panel, string text)
        {
            // First throws when no button has exactly this caption, so a missing type, table,
            // category or item fails the test at this call.
            panel.Controls.OfType<Button>().First(b => b.Text == text).PerformClick();
        }

        [Fact]
        public void KotForTwoItemsOnATableIsSaved()
        {
            Seed();
            Ui.Run(() =>
            {
                frmKOT kot = Open();
                FlowLayoutPanel choices = Ui.Get<FlowLayoutPanel>(kot, "flpCategory");
                // KOT number shown before the save. The saved order must carry it, and afterwards
                // the label must move on by one, for example from 7 to 8.
                string no = Ui.Get<Label>(kot, "lblKOTNo").Text;
                // Type, table and category are picked from the same choice panel in this order.
                // The items are then pressed in flp.
                Press(choices, "Dine In Normal");
                Press(choices, "T1");
                Press(choices, "Drinks");
                Press(Ui.Get<FlowLayoutPanel>(kot, "flp"), "Tea");
                Press(Ui.Get<FlowLayoutPanel>(kot, "flp"), "Coffee");
                // 10 for Tea plus 15 for Coffee, shown with two decimals.
                Assert.Equal("25.00", Ui.Get<Label>(kot, "lblTotal").Text);
                Ui.Get<Button>(kot, "btnSave").PerformClick();

                // Sorted newest first, so Rows[0] is the order just saved.
                DataTable order = Db.Query("SELECT [OrderId],[OrderNo],[Type],[Table],[Amount] FROM [tblOrder] WHERE [OrderType]='KOT' ORDER BY [OrderId] DESC");
                Assert.Equal(no, order.Rows[0]["OrderNo"].ToString());
                Assert.Equal("Dine In Normal", order.Rows[0]["Type"]);
                Assert.Equal("T1", order.Rows[0]["Table"]);
                Assert.Equal(25m, Convert.ToDecimal(order.Rows[0]["Amount"]));
                // Sorted by name so the lines compare as Coffee then Tea whatever order they were
                // inserted in.
                DataTable lines = Db.Query("SELECT [ItemName],[Qty],[TableName] FROM [tblOrderDetail] WHERE [OrderId]=@p0 ORDER BY [ItemName]", order.Rows[0]["OrderId"]);
                Assert.Equal(new[] { "Coffee", "Tea" }, lines.Rows.Cast<DataRow>().Select(r => r["ItemName"].ToString()));
                Assert.Equal("T1", lines.Rows[0]["TableName"]);
                // A clean save shows no message, empties the grid and advances the KOT number for
                // the next order.
                Assert.Empty(Ui.Messages);
                Assert.Empty(Ui.Get<DataGridView>(kot, "dgv").Rows);
                Assert.Equal((Convert.ToInt32(no) + 1).ToString(), Ui.Get<Label>(kot, "lblKOTNo").Text);
            });
        }

        [Fact]
        public void SaveIsRefusedWithNoItemOrAClosedCompany()
        {
            // The save is tried twice: first with no item, then with a Tea line while the company
            // is marked Closed.
            Seed();
            Ui.Run(() =>
            {
                frmKOT kot = Open();
                Ui.Get<Button>(kot, "btnSave").PerformClick();
                Assert.Contains("There is no item !!!", Ui.Messages);

                FlowLayoutPanel choices = Ui.Get<FlowLayoutPanel>(kot, "flpCategory");
                Press(choices, "Dine In Normal");
                Press(choices, "T1");
                Press(choices, "Drinks");
                Press(Ui.Get<FlowLayoutPanel>(kot, "flp"), "Tea");
                // CompanyStatus is static and read by every later test, so the finally puts it
                // back even if the click throws.
                Class.clsMain.CompanyStatus = "Closed";
                try
                {
                    Ui.Get<Button>(kot, "btnSave").PerformClick();
                }
                finally
                {
                    Class.clsMain.CompanyStatus = "";
                }
                Assert.Contains("This Company Accounts are Closed !!!", Ui.Messages);
                // The order count still equals the one Seed took, so neither refused save wrote an
                // order.
                Assert.Equal(orders, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM [tblOrder]")));
            });
        }
    }
}
