/*
 * Checks the tile menu opened from the main window. It has to open as an MDI child; a tile has to
 * open its screen; the KOT POS tile has to follow the KOTPOS setting; and a group without a view
 * right has to be refused. OpenMenu clicks the main window's menu button and returns the newest
 * frmMenu child.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Restaurant.Tests
{
    public class MenuTests
    {
        private static frmMenu OpenMenu(frmMain main)
        {
            Ui.Get<Button>(main, "btnMenu").PerformClick();
            Ui.DoEvents();
            // Last picks the newest menu, because a test can open the menu more than once.
            return main.MdiChildren.OfType<frmMenu>().Last();
        }

        [Fact]
        public void MenuOpensInsideTheMainWindowAndATileOpensItsScreen()
        {
            Db.Setup();
            Ui.Run(() =>
            {
                frmMain main = Db.Login("admin", "admin");
                frmMenu menu = OpenMenu(main);
                Assert.Same(main, menu.MdiParent);
                // Each tile click has to add its screen as a child of the main window, with no
                // message shown.
                Ui.Call(menu, "pbxSalesReport_Click");
                Ui.DoEvents();
                Ui.Call(menu, "pbxCategory_Click");
                Assert.Contains(main.MdiChildren, f => f is frmSalesReport);
                Assert.Contains(main.MdiChildren, f => f is frmCategory);
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void KotPosTileFollowsTheKotPosSetting()
        {
            Db.Setup();
            Ui.Run(() =>
            {
                frmMain main = Db.Login("admin", "admin");
                // The setting is rewritten before each menu opens. False has to disable the tile
                // and True has to enable it.
                foreach (string value in new[] { "False", "True" })
                {
                    Db.Execute("DELETE FROM [tblApplicationSettings] WHERE [KeyName]='KOTPOS'");
                    Db.Execute("INSERT INTO [tblApplicationSettings] ([KeyName],[KeyValue]) VALUES ('KOTPOS',@p0)", value);
                    frmMenu menu = OpenMenu(main);
                    Assert.Equal(value == "True", Ui.Get<PictureBox>(menu, "pbxKOTPOS").Enabled);
                }
                // The last menu was opened with KOTPOS True, so its tile opens frmKOTPOS.
                Ui.Call(main.MdiChildren.OfType<frmMenu>().Last(), "pbxKOTPOS_Click");
                Assert.Contains(main.MdiChildren, f => f is frmKOTPOS);
            });
        }

        [Fact]
        public void TileIsRefusedToAGroupWithoutItsViewRight()
        {
            Db.Setup();
            Ui.Run(() =>
            {
                frmMain main = Db.Login("admin", "admin");
                frmUserGroup form = new frmUserGroup();
                form.MdiParent = main;
                form.Show();
                Ui.DoEvents();
                Ui.Get<TextBox>(form, "txtUserGroup").Text = "CASHIERS";
                // Clears the Category VIEW right for the new CASHIERS group.
                Ui.Get<DataGridView>(form, "dgvPermission").Rows.Cast<DataGridViewRow>().First(r => r.Cells["Permission"].Value.ToString() == "Category").Cells["VIEW"].Value = false;
                Ui.Call(form, "btnSave_Click");
                Db.Execute("INSERT INTO [tblUser]([Name],[UserName],[Password],[UserGroupId],[Active]) SELECT 'Cashier','till','till',[UserGroupId],'True' FROM [tblUserGroup] WHERE [UserGroup]='CASHIERS'");
                try
                {
                    // Logs out and back in as till through the real login form, so the menu opens
                    // under that group's rights.
                    Ui.Call(main, "btnLogout_Click");
                    frmLogin login = main.MdiChildren.OfType<frmLogin>().Single();
                    Ui.Get<TextBox>(login, "txtUserName").Text = "till";
                    Ui.Get<TextBox>(login, "txtPassword").Text = "till";
                    Ui.Call(login, "btnLogin_Click");
                    Ui.Messages.Clear();
                    frmMenu menu = OpenMenu(main);
                    Ui.Call(menu, "pbxCategory_Click");
                    Ui.Call(menu, "pbxItem_Click");
                    // Only the Category tile is refused. The Item tile still opens its screen.
                    Assert.Equal(new[] { "You have no permission to do this !!!" }, Ui.Messages.ToArray());
                    Assert.DoesNotContain(main.MdiChildren, f => f is frmCategory);
                    Assert.Contains(main.MdiChildren, f => f is frmItem);
                }
                finally
                {
                    Db.Login("admin", "admin");
                }
            });
        }
    }
}
