/*
 * Builds a branch database and a central settings catalog on the same server, saves a bill through
 * the billing screen, and then syncs. The sync is run by calling a background worker's DoWork
 * handler directly, and the test checks that the bill's rows reached the branch. Create and
 * Central build only what is missing, so repeated runs reuse the branch and catalogs made earlier.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Restaurant.Class;
using Xunit;

namespace Restaurant.Tests
{
    /// <summary>
    /// The central server is the stand-in (the SyncServer key). The internet check in front of the
    /// sync cannot pass here, so the tests call the worker's DoWork that it guards.
    /// </summary>
    public class SyncTests
    {
        /// <summary>
        /// Returns true only when it created the database, which callers use to gate the one-time
        /// setup that follows.
        /// </summary>
        private static bool Create(string database)
        {
            if ((int)Db.Scalar("SELECT COUNT(*) FROM sys.databases WHERE [name]=@p0", database) > 0)
            {
                return false;
            }
            Db.Execute("CREATE DATABASE [" + database + "]");
            return true;
        }

        /// <summary>A central settings catalog naming the branch database Branch, which has the restaurant's tables.</summary>
        private static void Central(string catalog)
        {
            RBillTests.Data();
            if (Create("Branch"))
            {
                // The SyncServer setting names this same server, and it is written only on the run
                // that creates Branch.
                Db.Execute("INSERT INTO [tblApplicationSettings] ([KeyName],[KeyValue]) VALUES ('SyncServer',@p0)", Db.Server);
                foreach (DataRow t in Db.Query("SELECT [TABLE_NAME] FROM INFORMATION_SCHEMA.TABLES").Rows)
                {
                    // WHERE 1=0 makes SELECT INTO copy each listed table's columns but no rows, so
                    // Branch starts with the same tables, all empty.
                    Db.Execute("SELECT * INTO [Branch].[dbo].[" + t[0] + "] FROM [" + t[0] + "] WHERE 1=0");
                }
            }
            if (Create(catalog))
            {
                // One settings row, restaurant 1 and branch 1, pointing at the Branch database on
                // this server.
                Db.Execute("CREATE TABLE [" + catalog + "].[dbo].[tblDatabaseSettings] ([RestaurantId] [int],[BranchId] [int],[ServerName] [nvarchar](50),[DatabaseName] [nvarchar](50),[Username] [nvarchar](50),[Password] [nvarchar](50))");
                Db.Execute("INSERT INTO [" + catalog + "].[dbo].[tblDatabaseSettings] VALUES (1,1,@p0,'Branch','sa','sa')", Db.Server);
            }
        }

        /// <summary>
        /// Saves a two-line bill, runs the sync and finds the bill's row and lines in the branch; the
        /// bill then leaves this database again, as ReportTests count every bill of today.
        /// </summary>
        private static void BillIsSynced(Action sync)
        {
            Ui.Run(() =>
            {
                frmRBill bill = RBillTests.Open();
                RBillTests.Add(bill, "Bill Tea", "2");
                RBillTests.Add(bill, "Bill Coffee", "1");
                Ui.Call(bill, "btnSave_Click_1");
            });
            // The bill just saved is taken to be the one with the largest SalesId.
            object id = Db.Scalar("SELECT MAX([SalesId]) FROM [tblSales]");
            try
            {
                Ui.Run(sync);
                Assert.Equal(1, Db.Scalar("SELECT COUNT(*) FROM [Branch].[dbo].[tblSales] WHERE [SalesId]=@p0", id));
                Assert.Equal(2, Db.Scalar("SELECT COUNT(*) FROM [Branch].[dbo].[tblSalesDetail] WHERE [SalesId]=@p0", id));
            }
            finally
            {
                // Lines go first, then the bill's account rows, then the bill itself, all from
                // this database; the copies in Branch are kept.
                Db.Execute("DELETE FROM [tblSalesDetail] WHERE [SalesId]=@p0", id);
                Db.Execute("DELETE FROM [tblAccount] WHERE [TrType]='RBill' AND [TrId]=@p0", id);
                Db.Execute("DELETE FROM [tblSales] WHERE [SalesId]=@p0", id);
            }
        }

        [Fact]
        public void SyncAfterABillCopiesTheNewSalesIntoTheBranch()
        {
            Central("CentralSettings");
            // One sync runs before the bill exists, so the sync inside BillIsSynced starts with
            // Branch already holding what was pending.
            Ui.Run(() => Ui.Call(RBillTests.Open(), "bgWorker_DoWork", null, null));
            BillIsSynced(() => Ui.Call(RBillTests.Open(), "bgWorker_DoWork", null, null));
        }

        [Fact]
        public void SettingsSyncShowsTheBranchAndPushesTheNewSales()
        {
            Central("SyncAdminDb");
            // Deleting before inserting keeps exactly one SyncronizationSettings row, however
            // often the test runs.
            Db.Execute("DELETE FROM [tblApplicationSettings] WHERE [KeyName]='SyncronizationSettings'");
            Db.Execute("INSERT INTO [tblApplicationSettings] ([KeyName],[KeyValue]) VALUES ('SyncronizationSettings','True')");
            try
            {
                BillIsSynced(() =>
                {
                    frmSettings settings = SettingsTests.Open(Db.Login("admin", "admin"));
                    Assert.Equal("Branch", Ui.Get<TextBox>(settings, "txtDatabase").Text);
                    Ui.Call(settings, "bgWorker_DoWork", null, null);
                    Assert.Equal("100 %", Ui.Get<Label>(settings, "lblPercentage").Text);
                });
            }
            finally
            {
                // The static flag is reset as well as the stored row, because static state
                // outlives this test.
                Db.Execute("UPDATE [tblApplicationSettings] SET [KeyValue]='False' WHERE [KeyName]='SyncronizationSettings'");
                clsMain.SyncronizationSettings = false;
            }
        }

        [Fact]
        public void ProfilePasswordIsRefusedWithoutTheVendorsPassword()
        {
            Central("CentralSettings");
            if (Create("BrametoPro_Admin"))
            {
                // The table is created without rows, so neither password below can match a stored
                // one.
                Db.Execute("CREATE TABLE [BrametoPro_Admin].[dbo].[tblAdmin] ([ProfilePassword] [nvarchar](50))");
            }
            Ui.Run(() =>
            {
                frmSettings settings = SettingsTests.Open(Db.Login("admin", "admin"));
                // The sync tab is selected first, because Visible reads false for any control
                // whose parent is not shown; otherwise the check below would pass regardless.
                Ui.Get<TabControl>(settings, "tabSettings").SelectedTab = Ui.Get<TabPage>(settings, "tabSync");
                // Both a wrong password and an empty one must leave the same message and keep the
                // login group hidden.
                foreach (string password in new[] { "guess", "" })
                {
                    Ui.Get<TextBox>(settings, "txtProfilePassword").Text = password;
                    Ui.Call(settings, "btnSyncPassword_Click");
                    Assert.Equal("Profile Password is Incorrect . Please contact Your Software Vendor", Ui.Get<Label>(settings, "lblProfileMessage").Text);
                    Assert.False(Ui.Get<GroupBox>(settings, "grpboxLogin").Visible);
                }
            });
        }
    }
}
