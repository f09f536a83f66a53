/*
 * Drives the restaurant app's forms end to end inside Ui.Run and checks what they write to the
 * database. It covers a KOT reopened from the transaction list and saved again, the discount
 * percent and amount pair on the bill screen, companies made in settings and then picked at login,
 * and the year-end change. Each test first seeds or sets up its data through Db and the other test
 * classes' helpers. It then works controls by name through Ui.Get and calls private handlers
 * through Ui.Call. Tests that flip static clsMain members or add companies set them back at the
 * end, because that static state carries into the next test.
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
    public class EditCompanyTests
    {
        /// <summary>
        /// Shows a new form without an MDI parent, then pumps pending events with Ui.DoEvents so
        /// anything posted while it opened is handled before the caller reads its controls.
        /// </summary>
        static T Open<T>() where T : Form, new()
        {
            T frm = new T();
            frm.Show();
            Ui.DoEvents();
            return frm;
        }

        /// <summary>
        /// Fields come as alternating name and value arguments, as in "CompanyName", first.
        /// StockAccountsTests.Save fills them before the form's btnSave_Click handler is called.
        /// </summary>
        static void Save(Form frm, params string[] fields)
        {
            StockAccountsTests.Save(frm, fields);
            Ui.Call(frm, "btnSave_Click");
        }

        [Fact]
        public void ReopenedKotShowsItsLinesAndSavesIntoTheSameOrder()
        {
            KOTTests.Seed();
            Ui.Run(() =>
            {
                frmKOT kot = KOTTests.Open();
                // Pressing the three category buttons in turn sets the order type, the table T1
                // and the Drinks category; the later check on [Table] relies on that T1.
                foreach (string choice in new[] { "Dine In Normal", "T1", "Drinks" })
                    KOTTests.Press(Ui.Get<FlowLayoutPanel>(kot, "flpCategory"), choice);
                KOTTests.Press(Ui.Get<FlowLayoutPanel>(kot, "flp"), "Tea");
                Ui.Get<Button>(kot, "btnSave").PerformClick();
                // The highest KOT OrderId is taken as the order just saved, since nothing else
                // saves one in between.
                DataRow order = Db.Query("SELECT [OrderId],[OrderNo] FROM [tblOrder] WHERE [OrderType]='KOT' ORDER BY [OrderId] DESC").Rows[0];

                // The list opens under the same MDI parent, so the KOT form its double-click opens
                // lands among kot.MdiParent's children, where the last frmKOT is looked up.
                frmTransactionList list = new frmTransactionList { MdiParent = kot.MdiParent };
                list.Show();
                Ui.Get<ComboBox>(list, "cmbType").Text = "KOT";
                Ui.Call(list, "btnShow_Click");
                DataGridView rows = Ui.Get<DataGridView>(list, "dgv");
                // Finds the grid row whose Id cell equals the saved OrderId, so the double-click
                // opens this order and not whichever row is first.
                int row = rows.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Id"].Value.Equals(order["OrderId"])).Index;
                Ui.Call(list, "dgv_CellDoubleClick", rows, new DataGridViewCellEventArgs(0, row));
                Ui.DoEvents();
                frmKOT edit = (frmKOT)kot.MdiParent.MdiChildren.Last(f => f is frmKOT);
                DataGridView dgv = Ui.Get<DataGridView>(edit, "dgv");
                Assert.Equal(order["OrderNo"].ToString(), Ui.Get<Label>(edit, "lblKOTNo").Text);
                Assert.Equal("Tea 1", dgv.Rows[0].Cells["ItemName"].Value + " " + Convert.ToDouble(dgv.Rows[0].Cells["Qty"].Value));
                // The Tea row is selected before btnQtyPlus_Click is called; one press takes it
                // from 1 to 2.
                dgv.Rows[0].Selected = true;
                Ui.Call(edit, "btnQtyPlus_Click");
                Ui.Get<Button>(edit, "btnSave").PerformClick();
                // The second save must update the same OrderId rather than add an order: number
                // and table stay, and the amount becomes 2 × 10 = 20, so Tea is 10 each.
                DataRow saved = Db.Query("SELECT [OrderNo],[Table],[Amount] FROM [tblOrder] WHERE [OrderId]=@p0", order["OrderId"]).Rows[0];
                Assert.Equal(order["OrderNo"], saved["OrderNo"]);
                Assert.Equal("T1", saved["Table"]);
                Assert.Equal(20m, Convert.ToDecimal(saved["Amount"]));
                Assert.Equal(2m, Convert.ToDecimal(Db.Scalar("SELECT [Qty] FROM [tblOrderDetail] WHERE [OrderId]=@p0 AND [ItemName]='Tea'", order["OrderId"])));
            });
        }

        [Fact]
        public void ChangedDiscountPercentGivesItsAmountAndNet()
        {
            RBillTests.Data();
            Ui.Run(() =>
            {
                frmRBill bill = RBillTests.Open();
                // Within the discount range the percentage is taken of the net, the amount of the gross.
                clsMain.GisBillDiscount = clsMain.DiscountRange = true;
                clsMain.DiscountPercentage = 50;
                try
                {
                    // 27 Bill Tea at 10 each gives a gross of 270; 10% of that is 27 off, leaving
                    // 243.
                    RBillTests.Add(bill, "Bill Tea", "27");
                    // The percent is typed as "1" then "10", as a keyboard would, and the box must
                    // still read 10 after the passing 1% has been applied.
                    Ui.Get<TextBox>(bill, "txtDisPer").Text = "1";
                    Ui.Get<TextBox>(bill, "txtDisPer").Text = "10";
                    Assert.Equal("10", Ui.Get<TextBox>(bill, "txtDisPer").Text);
                    Assert.Equal("27", Ui.Get<Label>(bill, "lblDiscount").Text);
                    Assert.Equal("243", Ui.Get<Label>(bill, "lblTotalAfterDiscount").Text);
                    // An amount entered on the calculator gives its percentage of the gross.
                    clsMain.DiscountRange = false;
                    Ui.Call(bill, "txtDiscount_MouseClick", null, null);
                    Ui.Get<TextBox>(bill, "txt").Text = "54";
                    Ui.Call(bill, "btnEnter_Click", null, EventArgs.Empty);
                    Assert.Equal("20", Ui.Get<TextBox>(bill, "txtDisPer").Text);
                    Assert.Equal("216", Ui.Get<Label>(bill, "lblTotalAfterDiscount").Text);
                    // An amount typed in its box gives its percentage once the box is left.
                    Ui.Get<TextBox>(bill, "txtDiscount").Text = "81";
                    // OnLeave is invoked on the box itself to raise its Leave event without moving
                    // focus.
                    Ui.Call(Ui.Get<TextBox>(bill, "txtDiscount"), "OnLeave", EventArgs.Empty);
                    Assert.Equal("30", Ui.Get<TextBox>(bill, "txtDisPer").Text);
                    Assert.Equal("81", Ui.Get<TextBox>(bill, "txtDiscount").Text);
                    Assert.Equal("189", Ui.Get<Label>(bill, "lblTotalAfterDiscount").Text);
                }
                finally
                {
                    // Both members are static, so they are switched off even when an assertion
                    // fails; otherwise later bill tests would run with them on.
                    clsMain.GisBillDiscount = clsMain.DiscountRange = false;
                }
            });
        }

        [Fact]
        public void CompanyMadeWhileInAnotherIsOfferedAtLogin()
        {
            Db.Setup();
            // A random six-character tag keeps both names unique per run. The final delete matches
            // both with LIKE 'Co_' + tag, where _ matches the single letter A or B.
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6), first = "CoA" + tag, second = "CoB" + tag;
            Ui.Run(() =>
            {
                Save(Open<frmCompanySettings>(), "CompanyName", first);
                // The login offers the newest company first.
                Db.Login("admin", "admin");
                Assert.Equal(first, clsMain.CompanyName);
                Save(Open<frmCompanySettings>(), "CompanyName", second);
                // CompanyName goes back to "ServerName" before the second login, so that login
                // starts from the same value as the first and not from the company it just chose.
                clsMain.CompanyName = "ServerName";
                Db.Login("admin", "admin");
                Assert.Equal(second, clsMain.CompanyName);
                clsMain.CompanyName = "ServerName";
                Db.Execute("DELETE FROM [tblCompanySettings] WHERE [CompanyName] LIKE @p0", "Co_" + tag);
            });
        }

        [Fact]
        public void YearEndCopiesTheMastersAndRestaurantAndRepointsTheIni()
        {
            Db.Setup(database: Db.Database); // the year end backs up the database named Restaurant
            Db.Setup();
            // For a current year Y, the expected name is the company name followed by Y, an
            // underscore and Y + 1.
            string company = "Ye" + Guid.NewGuid().ToString("N").Substring(0, 6), year = company + DateTime.Now.Year + "_" + (DateTime.Now.Year + 1);
            Ui.Run(() =>
            {
                Save(Open<frmCompanySettings>(), "CompanyName", company);
                Save(Open<frmRestaurant>(), "RestaurantName", "Year Cafe", "RestaurantCode", "YC", "Address", "2 Hill Road", "RestId", "1");
                frmChangeFinancialYear end = Open<frmChangeFinancialYear>();
                DataGridView dgv = Ui.Get<DataGridView>(end, "dgv");
                // Picks this run's company row by name, since companies left by other tests may be
                // listed too.
                int row = dgv.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["CompanyName"].Value.ToString() == company).Index;
                dgv.Rows[row].Selected = true;
                // After the row is selected, the cell-click handler is also called as a click on
                // column 1 of that row, and only then is the year change run.
                Ui.Call(end, "dgv_CellClick", dgv, new DataGridViewCellEventArgs(1, row));
                Ui.Call(end, "btnChangeFinancialYear_Click");
            });
            // The company's ini in Resources must hold the new year's name on its second line, and
            // clsMain must still name the same company.
            Assert.Equal(year, File.ReadAllLines(Path.Combine(Db.StartupPath, "Resources", company + ".ini"))[1]);
            Assert.Equal(company, clsMain.CompanyName);
            // The restaurant row and the admin user must both be found afterwards, showing the
            // masters and restaurant settings were carried into the new year.
            Assert.Equal("YC Year Cafe", Db.Scalar("SELECT [RestaurantCode]+' '+[RestaurantName] FROM [tblRestaurantSettings]"));
            Assert.Equal("admin", Db.Scalar("SELECT [UserName] FROM [tblUser] WHERE [UserName]='admin'"));
            clsMain.CompanyName = "ServerName";
            Db.Execute("DELETE FROM [tblCompanySettings] WHERE [CompanyName]=@p0", company);
        }
    }
}
