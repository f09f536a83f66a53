/*
 * Exercises the master-data forms: category, customer pick, price list, company, cost centre under
 * a restricted user, and item barcodes. Open<T> creates and shows a form and lets its load events
 * run. Fields reads the form's Fields dictionary, which holds controls keyed by column name. The
 * tests type values into those controls, call a handler by name, then check the database or the
 * values a pick dialog returns.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Restaurant.Class;
using Xunit;

namespace Restaurant.Tests
{
    public class MasterTests
    {
        /// <summary>
        /// The new() constraint lets any parameterless form be opened the same way.
        /// </summary>
        private static T Open<T>() where T : Form, new()
        {
            T form = new T();
            form.Show();
            Ui.DoEvents();
            return form;
        }

        private static Dictionary<string, Control> Fields(Form form)
        {
            // Keys are column names such as Category or LedgerName.
            return Ui.Get<Dictionary<string, Control>>(form, "Fields");
        }

        [Fact]
        public void CategorySavedReadBackAndListedByTheOrderScreens()
        {
            Db.Setup();
            Ui.Run(() =>
            {
                frmCategory form = Open<frmCategory>();
                Fields(form)["Category"].Text = "Starters";
                Ui.Call(form, "btnSave_Click");
                Assert.Contains("Saved", Ui.Messages);

                // A fresh form reloads Rows from the database. A new category is expected to
                // default to a sales item.
                form = Open<frmCategory>();
                DataTable rows = Ui.Get<DataTable>(form, "Rows");
                DataRow row = rows.Select("Category='Starters'")[0];
                Assert.True((bool)row["SalesItem"]);
                // ShowRow loads the existing row into the fields, so the next save edits Starters
                // instead of adding another one.
                Ui.Call(form, "ShowRow", row);
                Fields(form)["Description"].Text = "hot";
                Ui.Call(form, "btnSave_Click");
                Assert.Equal("hot", Db.Scalar("SELECT [Description] FROM [tblCategory] WHERE [Category]='Starters'"));
                // Exactly one active sales category named Starters, so the edit did not create a
                // duplicate.
                Assert.Equal(1, Db.Query("SELECT [CategoryId],[Category] FROM [tblCategory] WHERE [SalesItem]='True' AND [Active]='True' AND [Category]='Starters'").Rows.Count);
            });
        }

        [Fact]
        public void CustomerPickReturnsNameAndId()
        {
            Db.Setup();
            Ui.Run(() =>
            {
                frmCustomer form = Open<frmCustomer>();
                Fields(form)["LedgerName"].Text = "Ravi";
                Ui.Call(form, "btnSave_Click");
                form.Close();

                // A second instance is opened as a modal picker. OnDialog runs while it is shown,
                // selects Ravi's cell and presses Select.
                frmCustomer pick = new frmCustomer();
                Ui.OnDialog = f =>
                {
                    DataGridView dgv = Ui.Get<DataGridView>(f, "dgv");
                    foreach (DataGridViewRow r in dgv.Rows)
                        if (r.Cells["LedgerName"].Value.ToString() == "Ravi") dgv.CurrentCell = r.Cells["LedgerName"];
                    Ui.Call(f, "btnSelect_Click");
                };
                pick.ShowDialog();
                Assert.Equal("Ravi", pick.ReturnedText);
                // The new customer's ledger id has to be above 101, with ledger type 1 in account
                // group 10 CUSTOMER.
                Assert.True(int.Parse(pick.LedId) > 101);
                Assert.Equal("Ravi", Db.Scalar("SELECT [LedgerName] FROM [tblLedger] WHERE [LedgerType]=1 AND [LedgerId]>101 AND [AccountGroupId]=10 AND [AccountGroup]='CUSTOMER' AND [LedgerId]=@p0", int.Parse(pick.LedId)));

                // Closing the picker without selecting has to leave both returned values empty,
                // not null.
                Ui.OnDialog = f => f.Close();
                pick = new frmCustomer();
                pick.ShowDialog();
                Assert.Equal("", pick.ReturnedText);
                Assert.Equal("", pick.LedId);
            });
        }

        [Fact]
        public void PricelistAddsItsItemColumn()
        {
            Db.Setup();
            Ui.Run(() =>
            {
                Db.Execute("INSERT INTO [tblItem]([ItemCode],[ItemName],[SRate],[Active]) VALUES('P1','Tea',10,'True')");
                frmPricelist form = Open<frmPricelist>();
                // Saving the list Swiggy adds a Swiggy column to tblItem, filled from SRate, so P1
                // reads 10.
                Fields(form)["Pricelist"].Text = "Swiggy";
                Ui.Call(form, "btnSave_Click");
                Assert.Equal(10m, Db.Scalar("SELECT [Swiggy] FROM [tblItem] WHERE [ItemCode]='P1'"));

                frmPricelistUpdator updator = Open<frmPricelistUpdator>();
                ComboBox list = Ui.Get<ComboBox>(updator, "cmbPricelist");
                list.SelectedItem = "Swiggy";
                DataTable rows = Ui.Get<DataTable>(updator, "Rows");
                // The rate is edited in the bound Rows table, and the save writes 12 into the
                // Swiggy column.
                rows.Select("ItemCode='P1'")[0]["Rate"] = 12m;
                Ui.Call(updator, "btnSave_Click");
                Assert.Equal(12m, Db.Scalar("SELECT [Swiggy] FROM [tblItem] WHERE [ItemCode]='P1'"));
            });
        }

        [Fact]
        public void CompanyCreatedIsListedByTheLogin()
        {
            Db.Setup();
            Ui.Run(() =>
            {
                try
                {
                    frmCompanySettings form = Open<frmCompanySettings>();
                    Fields(form)["CompanyName"].Text = "Cafe2";
                    Ui.Call(form, "btnSave_Click");
                    // Saving a company does not switch the current one, which stays ServerName.
                    Assert.Equal("ServerName", clsMain.CompanyName);

                    // A new main window shows the login as an MDI child, and its company list has
                    // to offer Cafe2.
                    frmMain main = new frmMain();
                    main.Show();
                    Ui.DoEvents();
                    frmLogin login = (frmLogin)System.Array.Find(main.MdiChildren, f => f is frmLogin);
                    Assert.Equal("Cafe2", Ui.Get<ComboBox>(login, "cmbCompanyName").Text);
                    main.Close();
                    Db.Login("admin", "admin");
                    // Logging in from there makes Cafe2 the current company.
                    Assert.Equal("Cafe2", clsMain.CompanyName);
                }
                finally
                {
                    // Resets the company, removes Cafe2 and logs admin back in for later tests.
                    clsMain.CompanyName = "ServerName";
                    Db.Execute("DELETE FROM [tblCompanySettings] WHERE [CompanyName]='Cafe2'");
                    Db.Login("admin", "admin");
                }
            });
        }

        [Fact]
        public void SaveAndDeleteAreRefusedWithoutPermission()
        {
            Db.Setup();
            Ui.Run(() =>
            {
                // CASHIER is inserted by SQL, not through the group form. Its user is expected to
                // be refused.
                Db.Execute("INSERT INTO [tblUserGroup]([UserGroup],[Active]) VALUES('CASHIER','True')");
                frmUser users = Open<frmUser>();
                Fields(users)["Name"].Text = "Cashier";
                Fields(users)["UserName"].Text = "cash";
                Fields(users)["Password"].Text = "cash";
                ((ComboBox)Fields(users)["UserGroupId"]).Text = "CASHIER";
                Ui.Call(users, "btnSave_Click");
                try
                {
                    Db.Login("cash", "cash");
                    Assert.Equal("CASHIER", clsMain.GUserGroup);
                    Ui.Messages.Clear();
                    frmCostCenter form = Open<frmCostCenter>();
                    Fields(form)["CostCenter"].Text = "BAR";
                    Ui.Call(form, "btnSave_Click");
                    // Id is set to 1 so the delete handler has a record to act on. Both the save
                    // and the delete have to be refused, giving two messages, and BAR is never
                    // written.
                    Ui.Set(form, "Id", 1);
                    Ui.Call(form, "btnDelete_Click");
                    Assert.Equal(new[] { "You have no permission to do this !!!", "You have no permission to do this !!!" }, Ui.Messages.ToArray());
                    Assert.Null(Db.Scalar("SELECT [CostCenterId] FROM [tblCostCenter] WHERE [CostCenter]='BAR'"));
                }
                finally
                {
                    Db.Login("admin", "admin");
                }
            });
        }

        [Fact]
        public void WeighedItemGetsAScaleBarcode()
        {
            Db.Setup();
            // Scale barcode settings read by the item form.
            foreach (string[] key in new[] { new[] { "BarConst", "21" }, new[] { "BarIndx", "7" }, new[] { "BarConstLen", "2" }, new[] { "WtScale", "True" } })
            {
                Db.Execute("INSERT INTO [tblApplicationSettings] ([KeyName],[KeyValue]) VALUES (@p0,@p1)", key[0], key[1]);
            }
            Ui.Run(() =>
            {
                frmItem form = Open<frmItem>();
                // The barcode button is found by name among pnlButtons' controls.
                Button barcode = (Button)Ui.Get<Panel>(form, "pnlButtons").Controls["btnBarcode"];
                Fields(form)["ItemCode"].Text = "W7";
                Fields(form)["Class"].Text = "Stocking";
                barcode.PerformClick();
                // A stocking item gets a barcode starting with 200.
                Assert.StartsWith("200", Fields(form)["Barcode"].Text);
                Fields(form)["Class"].Text = "Weighing";
                barcode.PerformClick();
                // A weighing item gets 2 to 7 digits, with no leading zero.
                Assert.Matches("^[1-9][0-9]{1,6}$", Fields(form)["Barcode"].Text);
            });
        }
    }
}
