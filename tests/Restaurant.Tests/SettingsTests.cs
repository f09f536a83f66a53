/*
 * Drives the Settings screen inside the main window returned by Db.Login, then checks the results
 * in tblApplicationSettings and on a reopened screen. Open makes the screen an MDI child and pumps
 * events, so its load work has run before the test touches any control. The second test drops a
 * table first, so a run of Update Database shows up as that table coming back. It answers the
 * password dialog through the Ui.OnDialog hook.
 */
using System.Windows.Forms;
using Xunit;

namespace Restaurant.Tests
{
    public class SettingsTests
    {
        internal static frmSettings Open(frmMain main)
        {
            frmSettings settings = new frmSettings();
            settings.MdiParent = main;
            settings.Show();
            Ui.DoEvents();
            return settings;
        }

        /// <summary>
        /// Reads a stored setting by its key; Db.Scalar gives null when no row has that key.
        /// </summary>
        private static object Setting(string key)
        {
            return Db.Scalar("SELECT [KeyValue] FROM [tblApplicationSettings] WHERE [KeyName]=@p0", key);
        }

        [Fact]
        public void GeneralAndPrintSettingsAreSavedAndReadBackOnReopening()
        {
            Db.Setup();
            Ui.Run(() =>
            {
                frmMain main = Db.Login("admin", "admin");
                frmSettings settings = Open(main);
                // The box is inverted from whatever it shows now, so saving changes the stored
                // value even when an earlier test left it set. Both tests in this file share one
                // database.
                bool roundOff = !Ui.Get<CheckBox>(settings, "chkRoundOff").Checked;
                Ui.Get<CheckBox>(settings, "chkRoundOff").Checked = roundOff;
                Ui.Call(settings, "btnGeneralSave_Click");
                Ui.Get<TextBox>(settings, "txtBillerName").Text = "Cashier 2";
                Ui.Call(settings, "btnPrintSave_Click");
                Assert.Equal(new[] { "Settings Saved", "Settings Saved" }, Ui.Messages);
                // The flag is stored as the text of a bool, "True" or "False".
                Assert.Equal(roundOff.ToString(), Setting("RoundOff"));
                Assert.Equal("Cashier 2", Setting("BillerName"));
                settings.Close();

                // A fresh instance shows what the screen loads from the table, not what the closed
                // one still held.
                settings = Open(main);
                Assert.Equal(roundOff, Ui.Get<CheckBox>(settings, "chkRoundOff").Checked);
                Assert.Equal("Cashier 2", Ui.Get<TextBox>(settings, "txtBillerName").Text);
            });
        }

        [Fact]
        public void UpdateDatabaseFromSettingsNeedsTheUsersPassword()
        {
            Db.Setup();
            Ui.Run(() =>
            {
                frmMain main = Db.Login("admin", "admin");
                frmSettings settings = Open(main);
                // With tblPriceList gone, its count in INFORMATION_SCHEMA.TABLES shows whether the
                // update ran: 0 after the wrong password, 1 after the right one.
                Db.Execute("DROP TABLE [tblPriceList]");
                string password = "wrong";
                Form handled = null;
                Ui.OnDialog = d =>
                {
                    // The hook can be called more than once for the same dialog, and only the
                    // first call fills it in. The next click of the button brings a new form,
                    // which is handled again.
                    if (d == handled)
                    {
                        return;
                    }
                    handled = d;
                    Ui.Get<TextBox>(d, "txtControlPassword").Text = password;
                    // Submit and close are queued on the dialog's message loop, so they run after
                    // the hook has returned rather than inside it.
                    d.BeginInvoke((System.Action)(() =>
                    {
                        Ui.Call(d, "btnControlSubmit_Click");
                        d.Close();
                    }));
                };
                string priceList = "SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='tblPriceList'";

                Ui.Call(settings, "btnUpdateDatabase_Click");
                Assert.Equal(new[] { "incorrect Password" }, Ui.Messages);
                Assert.Equal(0, System.Convert.ToInt32(Db.Scalar(priceList)));

                // The hook reads this captured variable, so the next dialog gets the right
                // password.
                password = "admin";
                Ui.Call(settings, "btnUpdateDatabase_Click");
                Assert.Contains("Updated", Ui.Messages);
                Assert.Equal(1, System.Convert.ToInt32(Db.Scalar(priceList)));
            });
        }
    }
}
