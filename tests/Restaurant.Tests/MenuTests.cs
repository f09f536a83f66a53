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
                foreach (string value in new[] { "False", "True" })
                {
                    Db.Execute("DELETE FROM [tblApplicationSettings] WHERE [KeyName]='KOTPOS'");
                    Db.Execute("INSERT INTO [tblApplicationSettings] ([KeyName],[KeyValue]) VALUES ('KOTPOS',@p0)", value);
                    frmMenu menu = OpenMenu(main);
                    Assert.Equal(value == "True", Ui.Get<PictureBox>(menu, "pbxKOTPOS").Enabled);
                }
                Ui.Call(main.MdiChildren.OfType<frmMenu>().Last(), "pbxKOTPOS_Click");
                Assert.Contains(main.MdiChildren, f => f is frmKOTPOS);
            });
        }
    }
}
