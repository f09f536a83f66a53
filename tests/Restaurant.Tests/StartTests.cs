/*
 * Checks start-up and login. Before anyone logs in, the main window is an MDI container holding
 * the login screen, with the menu button disabled. An admin login enables the menu and logout
 * buttons and sets the user group to ADMIN, and logging out brings a visible login screen back and
 * disables the menu again. The other tests check the refusal message for an unknown user and that
 * the registration flag is false on this machine.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Restaurant.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensTheLoginAndAdminLogsIn()
        {
            Db.Setup();
            Ui.Run(() =>
            {
                frmMain main = new frmMain();
                main.Show();
                Ui.DoEvents();
                Assert.True(main.IsMdiContainer);
                Assert.Contains(main.MdiChildren, f => f is frmLogin);
                Assert.False(main.Controls["btnMenu"].Enabled);
                // Disposed because Db.Login opens a new main window of its own.
                main.Dispose();

                main = Db.Login("admin", "admin");
                Assert.True(main.Controls["btnMenu"].Enabled);
                Assert.True(main.Controls["btnLogout"].Enabled);
                Assert.Equal("ADMIN", Class.clsMain.GUserGroup);

                Ui.Call(main, "btnLogout_Click");
                Ui.DoEvents();
                Assert.Contains(main.MdiChildren, f => f is frmLogin && f.Visible);
                Assert.False(main.Controls["btnMenu"].Enabled);
            });
        }

        [Fact]
        public void UnknownUserIsRefused()
        {
            Db.Setup();
            Ui.Run(() =>
            {
                Db.Login("nobody", "wrong");
                Assert.Contains("UserName or Password invalid !!!!", Ui.Messages);
            });
        }

        [Fact]
        public void UnregisteredMachineRunsAsTrial()
        {
            Db.Setup();
            Ui.Run(() =>
            {
                new frmMain().Show();
                Ui.DoEvents();
                Assert.False(Class.clsMain.IsRegistred);
            });
        }
    }
}
