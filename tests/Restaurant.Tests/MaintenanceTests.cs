using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Restaurant.Class;
using Xunit;

namespace Restaurant.Tests
{
    public class MaintenanceTests
    {
        private static frmPasswordCheck Submit(string action, string password = "admin", Action<frmPasswordCheck> prepare = null)
        {
            frmPasswordCheck check = new frmPasswordCheck(action, "", true);
            if (prepare != null) prepare(check);
            check.Show();
            Ui.Get<TextBox>(check, "txtControlPassword").Text = password;
            Ui.Call(check, "btnControlSubmit_Click");
            return check;
        }

        private static int Bill(string no)
        {
            Db.Execute("INSERT INTO [tblSales]([SalesNo],[SalesDate],[TotalAmount]) VALUES(@p0,GETDATE(),10)", no);
            return Convert.ToInt32(Db.Scalar("SELECT MAX([SalesId]) FROM [tblSales]"));
        }

        private static void Setting(string key, string value)
        {
            Db.Execute("DELETE FROM [tblApplicationSettings] WHERE [KeyName]=@p0", key);
            Db.Execute("INSERT INTO [tblApplicationSettings]([KeyName],[KeyValue]) VALUES(@p0,@p1)", key, value);
        }

        [Fact]
        public void GroupPermissionsDecideWhatItsUsersMay()
        {
            Db.Setup();
            Ui.Run(() =>
            {
                frmMain main = Db.Login("admin", "admin");
                frmUserGroup form = new frmUserGroup();
                form.MdiParent = main;
                form.Show();
                Ui.DoEvents();
                Ui.Get<TextBox>(form, "txtUserGroup").Text = "STEWARD";
                DataGridViewRow category = Ui.Get<DataGridView>(form, "dgvPermission").Rows.Cast<DataGridViewRow>().First(r => r.Cells["Permission"].Value.ToString() == "Category");
                category.Cells["CREATE"].Value = false;
                Ui.Call(form, "btnSave_Click");
                Db.Execute("INSERT INTO [tblUser]([Name],[UserName],[Password],[UserGroupId],[Active]) SELECT 'Steward','stew','stew',[UserGroupId],'True' FROM [tblUserGroup] WHERE [UserGroup]='STEWARD'");
                try
                {
                    Db.Login("stew", "stew");
                    Assert.Equal("STEWARD", clsMain.GUserGroup);
                    Assert.False(clsMain.HasPermission("Category", "CREATE"));
                    Assert.True(clsMain.HasPermission("Category", "VIEW"));
                }
                finally
                {
                    Db.Login("admin", "admin");
                }
            });
        }

        [Fact]
        public void UpdateDatabaseRunsAgainOnAnUpgradedDatabase()
        {
            Db.Setup();
            Ui.Run(() =>
            {
                Db.Login("admin", "admin");
                for (int run = 0; run < 2; run++)
                {
                    Assert.True(Submit("Update Database").IsDisposed);
                }
                Assert.Equal(new[] { "Updated", "Updated" }, Ui.Messages.Where(m => !m.StartsWith("Are you sure")));
                Assert.Equal(1, Db.Query("SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='tblPriceList' AND COLUMN_NAME='PackingCharge'").Rows.Count);
            });
        }

        [Fact]
        public void TrialRefusesTheClearingActions()
        {
            Db.Setup();
            Ui.Run(() =>
            {
                Bill("T1");
                frmSettings settings = SettingsTests.Open(Db.Login("admin", "admin"));
                Ui.Messages.Clear();
                Ui.OnDialog = f => f.Close();
                foreach (string button in new[] { "btnTransactions_Click", "btnClearAllSales_Click", "btnResetTrNo_Click", "btnClearSales_Click" })
                {
                    Ui.Call(settings, button);
                }
                Assert.Equal(Enumerable.Repeat("Trial version expired !!! Please Register", 4), Ui.Messages);
                Assert.Equal(1, Db.Query("SELECT * FROM [tblSales] WHERE [SalesNo]='T1'").Rows.Count);
            });
        }

        [Fact]
        public void RestoreBringsBackABillDeletedAfterTheBackup()
        {
            Db.Setup();
            string dir = Path.Combine(Path.GetTempPath(), "restaurant-backup-" + Db.Port);
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            Directory.CreateDirectory(dir);
            Setting("BackupPath", dir);
            Setting("AutoBackup", "True");
            Ui.Run(() =>
            {
                int bill = Bill("R1");
                try
                {
                    Db.Login("admin", "admin").Close();
                }
                finally
                {
                    Setting("AutoBackup", "False");
                    clsMain.IsAutoBackup = false;
                }
                string backup = Directory.GetFiles(dir).Single();
                Db.Execute("DELETE FROM [tblSales] WHERE [SalesId]=@p0", bill);

                Db.Login("admin", "admin");
                Submit("Restore Database", prepare: f => f.LoadWindow(backup));
                Assert.Contains("Restore Successfully", Ui.Messages);
                Assert.Equal("R1", Db.Scalar("SELECT [SalesNo] FROM [tblSales] WHERE [SalesId]=@p0", bill));
            });
        }

        [Fact]
        public void YearRolloverStartsANewCompanyWithMastersAndClosesTheOld()
        {
            Db.Setup();
            string company = "Inn" + DateTime.Now.ToString("HHmmss");
            int year = DateTime.Now.Year;
            string newDb = company + year + "_" + (year + 1);
            Ui.Run(() =>
            {
                Db.Execute("INSERT INTO [tblItem]([ItemCode],[ItemName],[SRate],[Active]) VALUES('Y1','Yearly',10,'True')");
                Bill("Y1");
                frmMain main = Db.Login("admin", "admin");
                Db.Execute("INSERT INTO [tblCompanySettings]([CompanyName],[Status],[Debut]) VALUES(@p0,'Approved','No')", company);
                object status = Db.Scalar("SELECT [Status] FROM [tblRestaurantSettings]") ?? DBNull.Value;
                Db.Execute("INSERT INTO [tblRestaurantSettings]([RestaurantCode],[RestaurantName],[Address],[Footer],[Status]) VALUES(@p0,'Inn','Road','Thanks','Open')", company);
                try
                {
                    frmChangeFinancialYear form = new frmChangeFinancialYear();
                    form.Show();
                    Ui.DoEvents();
                    DataGridView dgv = Ui.Get<DataGridView>(form, "dgv");
                    DataGridViewRow row = dgv.Rows.Cast<DataGridViewRow>().First(r => r.Cells["CompanyName"].Value.ToString() == company);
                    row.Selected = true;
                    Ui.Call(form, "dgv_CellClick", dgv, new DataGridViewCellEventArgs(1, row.Index));
                    Ui.Call(form, "btnChangeFinancialYear_Click");
                    Assert.Equal(company, clsMain.CompanyName);
                    Assert.Equal("Yearly", Db.Scalar("SELECT [ItemName] FROM [tblItem] WHERE [ItemCode]='Y1'"));
                    Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM [tblSales]")));
                    Assert.Equal("Inn", Db.Scalar("SELECT [RestaurantName] FROM [tblRestaurantSettings]"));
                    Assert.Equal(newDb, new dbConnection().GetConnect().Database);

                    clsMain.CompanyName = "ServerName";
                    Assert.NotEqual(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM [tblSales]")));
                    clsMain.CompanyStatus = Db.Scalar("SELECT [Status] FROM [tblRestaurantSettings]").ToString();
                    frmKOT kot = new frmKOT();
                    kot.MdiParent = main;
                    kot.Show();
                    Ui.Call(kot, "btnSave_Click");
                    Assert.Contains("This Company Accounts are Closed !!!", Ui.Messages);
                }
                finally
                {
                    clsMain.CompanyName = "ServerName";
                    clsMain.CompanyStatus = "";
                    Db.Execute("DELETE FROM [tblRestaurantSettings] WHERE [RestaurantCode]=@p0", company);
                    Db.Execute("UPDATE [tblRestaurantSettings] SET [Status]=@p0", status);
                    Db.Execute("DELETE FROM [tblCompanySettings] WHERE [CompanyName]=@p0", company);
                    Db.Execute("DELETE FROM [tblFinancialYearSetting] WHERE [CompanyName]=@p0", company);
                }
            });
        }
    }
}
