/*
 * Event handlers for a settings form. They save barcode, backup, language, discount-password, sync
 * and tax options, either through SaveSettings or through SQL run on the form's obj field. The
 * save handlers call clsMain.HasPermission first, then store each value with SaveSettings and copy
 * it into the matching static on clsMain so the running program uses it at once. Restore, default
 * reset and the Set All GST action open a modal frmPasswordCheck dialog and leave the work to it.
 * Sync handlers query a separate admin database on clsMain.SyncServer with their own
 * SqlConnection, and maintenance handlers rewrite tblSales and tblSalesDetail rows in bulk.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;
using Restaurant.Class;
using System.IO;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Data.Sql;


namespace Restaurant
{
    public partial class frmSettings : Form
    {
        #region declaration
        /// <summary>
        /// Pairs a counter id with its name; ToString returns the name, so a combo or list box
        /// shows the name while the id stays with the item.
        /// </summary>
        public struct Counter { public int CounterId; public string CounterName; public Counter(int _CounterId, string _CounterName) { CounterId = _CounterId; CounterName = _CounterName; } public override string ToString() { return CounterName; } }
        /// <summary>
        /// Pairs a cost-center id with its name; ToString returns the name so list controls display
        /// it and the id can be read back from the selected item.
        /// </summary>
        public struct CostCenter { public int CostCenterId; public string CostCenterName; public CostCenter(int _CostCenterId, string _CostCenterName) { CostCenterId = _CostCenterId; CostCenterName = _CostCenterName; } public override string ToString() { return CostCenterName; } }
        /// <summary>
        /// Pairs a language id with its name; ToString returns the name so the item shows as text
        /// in list controls.
        /// </summary>
        public struct LocalLanguage { public int LanguageId; public string Language; public LocalLanguage(int _LanguageId, string _Language) { LanguageId = _LanguageId; Language = _Language; } public override string ToString() { return Language; } }
        #endregion

        #region EVENTS

        /// <summary>
        /// Saves the multi-barcode settings (constant, device number, SID, date format and constant
        /// length). Any exception is caught and discarded, so a failure shows no message.
        /// </summary>
        private void btnMultySave_Click(object sender, EventArgs e)
        {
            try
            {
                if (!clsMain.HasPermission("Settings", "UPDATE"))
                {
                    MessageBox.Show("You Dont Have Permission to do this Proccess!!!");
                    return;
                }
                // The multi-barcode constant is compared against the single-barcode constant
                // clsMain.BarConst, and btnSingleSave_Click does the reverse check, so the two
                // constants are kept distinct.
                if (txtMConst.Text != clsMain.BarConst)
                {
                    clsRestaurant obj = new clsRestaurant();

                    string _Field = "";
                    _Field = txtMConst.Text;
                    // Each value is written with SaveSettings and then mirrored into clsMain so
                    // later code sees it without reloading settings.
                    this.SaveSettings("MBarConst", _Field);
                    clsMain.MBarConst = txtMConst.Text;

                    _Field = txtMDevice.Text;
                    this.SaveSettings("MDeviceNo", _Field);
                    clsMain.MDeviceNo = txtMDevice.Text;

                    _Field = txtMSid.Text;
                    this.SaveSettings("MSID", _Field);
                    clsMain.MSID = txtMSid.Text;

                    _Field = txtMDtp.Text;
                    this.SaveSettings("MDTFormt", _Field);
                    clsMain.MDTFormt = txtMDtp.Text;

                    // The stored length is the character count of the constant, so a constant of
                    // "21" saves "2" and sets MContLen to 2.
                    _Field = txtMConst.TextLength.ToString();
                    this.SaveSettings("MContLen", _Field);
                    clsMain.MContLen = Convert.ToInt32(txtMConst.TextLength);

                    MessageBox.Show("Settings Saved");
                }


                else
                {
                    MessageBox.Show("Please insert Different Barcode Constant");
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Saves the single-barcode constant, item index, weight index and constant length, and may
        /// launch the scale program. Exceptions are caught and discarded without a message.
        /// </summary>
        private void btnSingleSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (!clsMain.HasPermission("Settings", "UPDATE"))
                {
                    MessageBox.Show("You Dont Have Permission to do this Proccess!!!");
                    return;
                }
                // Refuses a single-barcode constant equal to the current multi-barcode constant
                // clsMain.MBarConst.
                if (txtConst.Text != clsMain.MBarConst)
                {
                    clsRestaurant obj = new clsRestaurant();

                    obj.Flag = 301;
                    string _Field = "";

                    _Field = txtConst.Text;
                    this.SaveSettings("BarConst", _Field);
                    clsMain.BarConst = txtConst.Text;

                    _Field = txtBarIndx.Text;
                    this.SaveSettings("BarIndx", _Field);
                    clsMain.BarIndx = txtBarIndx.Text;

                    _Field = txtWtIndx.Text;
                    this.SaveSettings("BarWtIndx", _Field);
                    clsMain.BarWtIndx = txtWtIndx.Text;

                    // Constant length is taken from the text length, the same way as in the
                    // multi-barcode save.
                    _Field = txtConst.TextLength.ToString();
                    this.SaveSettings("BarConstLen", _Field);
                    clsMain.constLen = Convert.ToInt32(txtConst.TextLength);
                    // Only when weighing-scale support is on, the executable in the Scale folder
                    // under the startup path is started with /quiet. Nothing waits for it, and it
                    // is skipped silently if the file is missing.
                    if (clsMain.wtScale)
                    {
                        string _startupPath = Application.StartupPath + "\\Scale\\JHMA.exe";
                        if (File.Exists(_startupPath))
                        {
                            Process proc = new Process();
                            proc.StartInfo.FileName = _startupPath;
                            proc.StartInfo.Arguments = "/quiet";

                            proc.Start();
                            proc.EnableRaisingEvents = true;
                        }
                    }
                    MessageBox.Show("Settings Saved");


                }


                else
                {
                    MessageBox.Show("Please insert Different Barcode Constant");
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Keeps the plain and detailed cash-desk options mutually exclusive: ticking one clears
        /// the other, and clearing needs no action.
        /// </summary>
        private void chkCashDesk_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCashDesk.Checked == true)
            {
                chkCashDeskDetailed.Checked = false;
            }
        }

        private void chkCashDeskDetailed_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCashDeskDetailed.Checked == true)
            {
                chkCashDesk.Checked = false;
            }
        }
        #endregion

        /// <summary>
        /// Stores a discount password for the logged-in user in tblDiscount. It updates the user's
        /// row if one exists and inserts an active row otherwise.
        /// </summary>
        private void btnDiscountPassword_Click(object sender, EventArgs e)
        {
            string UserName = clsMain.GUserName;
            DataSet ds = new DataSet();
            // The label is set to a fixed value, and that label text is what gets written to the
            // database.
            lblDiscountPassword.Text = "2222";

            string UserId = clsMain.GUserId.ToString();
            string SQL = "";
            SQL = "SELECT [UserId] FROM [tblDiscount] WHERE [UserId]=" + UserId + "";
            ds = obj.ExecuteSelectQuery(SQL);

            // A row found for this UserId means an update; otherwise a new row is inserted with
            // Status 'True'.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // ToShortDateString followed by ToDateTime drops the time, so the stored date is
                // today at midnight.
                SQL = "UPDATE [tblDiscount] SET [DiscountPwd]='" + lblDiscountPassword.Text + "',[DiscountDate]='" + Convert.ToDateTime(DateTime.Now.ToShortDateString()) + "' WHERE [UserId]='" + UserId + "'";
            }
            else
            {

                SQL = "INSERT INTO [tblDiscount] ([UserId],[DiscountPwd],[DiscountDate],[Status]) VALUES ('" + UserId + "','" + lblDiscountPassword.Text + "','" + Convert.ToDateTime(DateTime.Now.ToShortDateString()) + "','True')";
            }
            // Success is reported only when ExecuteQuery returns non-zero.
            int Result = obj.ExecuteQuery(SQL);
            if (Result != 0)
            {
                MessageBox.Show("Password Generated");
            }
        }

        /// <summary>
        /// Shows both sync login group boxes while synchronisation is ticked and hides them
        /// otherwise.
        /// </summary>
        private void chkSyncronisation_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSyncronisation.Checked)
            {
                grpboxLogin.Visible = true;
                grpboxAdminLogin.Visible = true;
            }
            else
            {
                grpboxLogin.Visible = false;
                grpboxAdminLogin.Visible = false;

            }
        }

        /// <summary>
        /// Checks the entered profile password against tblAdmin in the admin database on the sync
        /// server, then switches from the admin-login box to the sync-login box.
        /// </summary>
        private void btnSyncPassword_Click(object sender, EventArgs e)
        {
            string ProfilePassword = null;
            int RestaurantId = 0;
            string Password = "";
            DataSet ds = new DataSet();
            DataSet ds1 = new DataSet();
            SqlDataAdapter da;


            SqlConnection cn = new SqlConnection("Data Source=" + clsMain.SyncServer + ";Initial Catalog=BrametoPro_Admin;User Id=<user_id>;Password=<password>");
            cn.Open();
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = cn;
            da = new SqlDataAdapter("SELECT ProfilePassword FROM tblAdmin where ProfilePassword=@ProfilePassword", cn);
            da.SelectCommand.Parameters.AddWithValue("@ProfilePassword", txtProfilePassword.Text);
            da.Fill(ds);
            // If no row matches, ProfilePassword stays null and the comparison below fails, so the
            // error branch runs.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                ProfilePassword = dr["ProfilePassword"].ToString();

            }
            // The query uses the untrimmed text but this comparison uses the trimmed text, so
            // surrounding spaces in the entry lead to the incorrect-password branch.
            if (ProfilePassword == txtProfilePassword.Text.Trim())
            {
                grpboxAdminLogin.Visible = false;
                grpboxLogin.Visible = true;
            }
            else
            {
                grpboxAdminLogin.Visible = true;
                grpboxLogin.Visible = false;
                lblProfileMessage.Text = "Profile Password is Incorrect . Please contact Your Software Vendor";
            }
        }

        /// <summary>
        /// Looks up the entered restaurant id in tblSyncStatus with Status 'Approved' and locks or
        /// unlocks the sync fields based on the result.
        /// </summary>
        private void btnCheck_Click(object sender, EventArgs e)
        {
            int RestaurantId = 0;
            DataSet ds = new DataSet();
            SqlDataAdapter da;
            SqlConnection cn = new SqlConnection("Data Source=" + clsMain.SyncServer + ";Initial Catalog=BrametoPro_Admin;User Id=<user_id>;Password=<password>");
            cn.Open();
            SqlCommand cmd = new SqlCommand();
            string Admin = "Select RestaurantId FROM tblSyncStatus WHERE RestaurantId=@RestaurantId AND Status='Approved'";
            da = new SqlDataAdapter(Admin, cn);
            da.SelectCommand.Parameters.AddWithValue("@RestaurantId", txtRestaurantId.Text);
            da.Fill(ds);
            // With no approved row, RestaurantId keeps its initial 0.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                RestaurantId = Convert.ToInt32(dr["RestaurantId"].ToString());
            }
            // Convert.ToInt32 throws on text that is not a whole number. A match means the
            // restaurant is approved, so the sync fields and the save button are disabled.
            if (RestaurantId == Convert.ToInt32(txtRestaurantId.Text))
            {
                txtRestaurantId.Enabled = false;
                txtBranchId.Enabled = false;
                txtDatabase.Enabled = false;
                txtUserName.Enabled = false;
                txtPassword.Enabled = false;
                btnSyncSave.Enabled = false;

            }
            else
            {
                txtRestaurantId.Enabled = true;
                txtBranchId.Enabled = true;
                txtDatabase.Enabled = true;
                txtUserName.Enabled = true;
                txtPassword.Enabled = true;
                btnSyncSave.Enabled = true;

            }

        }

        private void btnSaveRestId_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the password dialog for a default-settings reset and closes this form once the
        /// dialog returns, whatever its result.
        /// </summary>
        private void btnResetDefaultSettings_Click(object sender, EventArgs e)
        {
            try
            {
                frmPasswordCheck frmPassword = new frmPasswordCheck("Default Settings", "", true);
                frmPassword.ShowDialog();
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Saves both auto-backup switches and their folder paths, and mirrors each into clsMain.
        /// </summary>
        private void btnControlpanelSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (!clsMain.HasPermission("Settings", "UPDATE"))
                {
                    MessageBox.Show("You have no permission to do this !!!");
                    return;
                }

                clsRestaurant obj = new clsRestaurant();
                string _Field = "";

                _Field = chkAutoBackup.Checked.ToString();
                this.SaveSettings("AutoBackup", _Field);
                clsMain.IsAutoBackup = chkAutoBackup.Checked;

                _Field = txtBackupPath.Text;
                this.SaveSettings("BackupPath", _Field);
                clsMain.AutoBackupPath = txtBackupPath.Text;

                _Field = chkAutoBackup1.Checked.ToString();
                this.SaveSettings("AutoBackup1", _Field);
                clsMain.IsAutoBackup1 = chkAutoBackup1.Checked;

                _Field = txtBackupPath1.Text;
                this.SaveSettings("BackupPath1", _Field);
                clsMain.AutoBackupPath1 = txtBackupPath1.Text;


                MessageBox.Show("Settings Saved!!");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Adds a language to tblLanguageSettings as inactive, then reloads the grid through
        /// LanguageLoad.
        /// </summary>
        private void btnLAngaugeAdd_Click(object sender, EventArgs e)
        {
            if (txtLanguage.Text == "")
            {
                MessageBox.Show("Please Insert a Language");

            }
            else
            {
                // New languages are accepted only while the language grid has fewer than two rows;
                // otherwise the list is reported full.
                if (dgvLanguage.Rows.Count < 2)
                {

                    string SQL = "";
                    int Result;
                    // IF NOT EXISTS skips the insert when the name is already present. Single
                    // quotes are doubled so a name such as O'Neil becomes the literal 'O''Neil'.
                    SQL = "IF NOT EXISTS (SELECT * FROM [tblLanguageSettings] WHERE [Language]='" + txtLanguage.Text.Replace("'", "''") + "')" + "INSERT INTO [tblLanguageSettings] ([Language],[Active]) VALUES ('" + txtLanguage.Text.Replace("'", "''") + "','0')";
                    Result = obj.ExecuteQuery(SQL);

                    if (Result != 0)
                    {
                        MessageBox.Show("Language Add Successfully");
                        txtLanguage.Text = "";
                        LanguageLoad();
                    }
                }
                else
                {

                    MessageBox.Show("Languages Are Full");
                }
            }
        }

        /// <summary>
        /// Deletes the first selected language row after a permission check and a confirmation. The
        /// current default language is refused.
        /// </summary>
        private void btnLanguageDelete_Click(object sender, EventArgs e)
        {
            try
            {
                bool IsSelected = false;
                int i = 0;

                // The loop stops at the first selected row, so i holds that row's index for the
                // delete below.
                for (; i < dgvLanguage.Rows.Count; i++)
                {
                    if (dgvLanguage.Rows[i].Selected == true)
                    {
                        IsSelected = true;
                        break;
                    }
                }
                if (IsSelected == true)
                {
                    if (!clsMain.HasPermission("Settings", "DELETE"))
                    {
                        MessageBox.Show("You have no permission to do this !!!");
                        return;
                    }
                    if (MessageBox.Show("Are you sure want to remove this Item !!!", "Remove", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // Cell 1 holds the language name, which is compared with the default; cell
                        // 0 holds the LanguageId used in the DELETE.
                        if (clsMain.DefaultLanguageName != dgvLanguage.Rows[i].Cells[1].Value.ToString())
                        {
                            int Result = obj.ExecuteQuery("DELETE FROM [tblLanguageSettings] WHERE [LanguageId] =" + dgvLanguage.Rows[i].Cells[0].Value.ToString());//To Delete Item

                            if (Result != 0)
                            {
                                MessageBox.Show("Deleted !!!");
                                LanguageLoad();
                            }
                        }
                        else
                        {
                            MessageBox.Show("This Language Can't be Deleted !!!");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Saves the default language name and the default-language switch, then writes each
        /// checklist entry's Active flag.
        /// </summary>
        private void btnLanguageSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (!clsMain.HasPermission("Settings", "UPDATE"))
                {
                    MessageBox.Show("You have no permission to do this !!!");
                    return;
                }

                // The default name is saved only when the combo has text, but the DefaultLanguage
                // flag below is always saved.
                if (cmbDefaultLanguage.Text != "")
                {
                    // This local obj is scoped to the if block, so the UPDATE queries further down
                    // run on the form's obj field.
                    clsRestaurant obj = new clsRestaurant();
                    string _Field = "";
                    _Field = cmbDefaultLanguage.Text;
                    this.SaveSettings("DefaultLanguageName", _Field);
                    clsMain.DefaultLanguageName = cmbDefaultLanguage.Text;

                }
                SaveSettings("DefaultLanguage", chkDefaultLanguage.Checked.ToString());
                clsMain.DefaultLanguage = chkDefaultLanguage.Checked;

                // Every checklist item updates tblLanguageSettings by name, to 'True' if ticked
                // and 'False' otherwise. "Updated" shows only when the list has items.
                if (chklstLanguages.Items.Count > 0)
                {
                    for (int i = 0; i < chklstLanguages.Items.Count; i++)
                    {

                        if (chklstLanguages.GetItemChecked(i) == true)
                        {

                            string SQL = "";
                            SQL = "";
                            SQL = "UPDATE [tblLanguageSettings] SET [Active]='True' WHERE Language='" + chklstLanguages.Items[i].ToString().Replace("'", "''") + "'";
                            int Result = obj.ExecuteQuery(SQL);
                        }
                        else
                        {
                            string SQL = "";
                            SQL = "";
                            SQL = "UPDATE [tblLanguageSettings] SET [Active]='False' WHERE Language='" + chklstLanguages.Items[i].ToString().Replace("'", "''") + "'";
                            int Result = obj.ExecuteQuery(SQL);
                        }
                    }
                    MessageBox.Show("Updated");

                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Requires a chosen backup file. The path is handed to the password dialog through
        /// LoadWindow before ShowDialog, and the dialog performs the restore.
        /// </summary>
        private void btnRestore_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtRestorepath.Text != "")
                {

                    frmPasswordCheck frmPassword = new frmPasswordCheck("Restore Database", "", true);
                    frmPassword.LoadWindow(txtRestorepath.Text);
                    frmPassword.ShowDialog();

                }
                else
                {
                    MessageBox.Show("Please select Backup file for Restore");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

            }
        }

        private void btnRestoreBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            // Only files with the .BAK extension are offered.
            fileDialog.Filter = "Backup File(*.BAK)|*.BAK";
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                txtRestorepath.Text = fileDialog.FileName;

            }

        }

        private void btnBrowse1_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.FolderBrowserDialog dialog = new System.Windows.Forms.FolderBrowserDialog();

            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.txtBackupPath1.Text = dialog.SelectedPath;

            }

        }

        /// <summary>
        /// Auto-backup 1 cannot stay ticked without a folder path. Unticking it re-enters this
        /// handler with Checked false, which does nothing.
        /// </summary>
        private void chkAutoBackup1_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAutoBackup1.Checked)
            {
                if (txtBackupPath1.Text == "")
                {
                    MessageBox.Show("Please select backup path");
                    chkAutoBackup1.Checked = false;


                }
            }
        }

        /// <summary>
        /// chkset copies the Set All VAT checkbox. It is passed with the GST percentage text to the
        /// password dialog, which carries out the Set All GST action.
        /// </summary>
        private void btnSetAllGst_Click(object sender, EventArgs e)
        {
            try
            {
                bool chkset = true;
                if (chkSetAllVat.Checked == true)
                {
                    chkset = true;
                }
                else
                {
                    chkset = false;
                }
                frmPasswordCheck frmPassword = new frmPasswordCheck("Set All GST", this.txtGstPercentage.Text, chkset);
                frmPassword.ShowDialog();


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Shows the two sales-maintenance buttons only while the clear option is ticked.
        /// </summary>
        private void chkboxClear_CheckedChanged(object sender, EventArgs e)
        {
            if (chkboxClear.Checked)
            {
                btnAdjust.Visible = true;
                btnResetCounter.Visible = true;
            }
            else
            {
                btnAdjust.Visible = false;
                btnResetCounter.Visible = false;
            }
        }

        /// <summary>
        /// Sets SalesDate to the Date column with its time removed. Style 111 renders only the date
        /// part, so a time of 14:35 becomes midnight of the same day. It applies to rows whose day
        /// falls between the two picker texts, with both ends included by BETWEEN.
        /// </summary>
        private void btnAdjust_Click(object sender, EventArgs e)
        {

            clsRestaurant obj = new clsRestaurant();
            string SQL = "";
            int Result = 0;
            SQL = "update tblSales set SalesDate=CONVERT(DATETIME,CONVERT(VARCHAR(10), Date, 111)) where CONVERT(DATETIME,CONVERT(VARCHAR(10), Date, 111))between '" + dtpFrom.Text + "' and '" + dtpTo.Text + "'";
            Result = obj.ExecuteQuery(SQL);
        }

        /// <summary>
        /// Reassigns CounterId on every tblSales row from the tblCounter row with the same Counter
        /// name. A sale with no matching counter gets NULL, and SQL Server raises an error if the
        /// subquery returns more than one row.
        /// </summary>
        private void btnResetCounter_Click(object sender, EventArgs e)
        {

            clsRestaurant obj = new clsRestaurant();
            string SQL = "";
            int Result = 0;
            SQL = "Update tblSales set CounterId=(select CounterId from tblCounter Where tblSales.Counter=tblCounter.Counter)";
            Result = obj.ExecuteQuery(SQL);
        }

        private void btnPricelistSettings_Click(object sender, EventArgs e)
        {
            frmPricelist frmPricelist = new frmPricelist(); ;
            frmPricelist.ShowDialog();
        }

        private void btnPricelistUpdator_Click(object sender, EventArgs e)
        {
            frmPricelistUpdator frmPricelistUpdator = new frmPricelistUpdator(); ;
            frmPricelistUpdator.ShowDialog();
        }

        /// <summary>
        /// Recomputes tax for each sale whose TaxAmount is negative. Each detail line is
        /// recalculated from its item's OutPutTax rate, the line totals are summed into the sale
        /// header, and SalesDetailsUpdate then handles detail rows that are still negative.
        /// </summary>
        private void btnRateAdd_Click(object sender, EventArgs e)
        {
            int SalesId = 0;
            int iteid = 0;
            double d = 0, TaxAmount = 0, Rate = 0, GTotal = 0;
            bool SalesIncl = false;
            string sss = "select * from tblSales where TaxAmount<0";
            DataSet dss = new DataSet();
            dss = obj.ExecuteSelectQuery(sss);

            foreach (DataRow dr in dss.Tables[0].Rows)
            {
                SalesId = Convert.ToInt32(dr["SalesId"].ToString());
                string sqls = "select * from tblSalesDetail where SalesId=" + SalesId + "";
                DataSet dss0 = new DataSet();
                dss0 = obj.ExecuteSelectQuery(sqls);
                // GTotal is reset for each sale, so the header total covers only that sale's
                // lines.
                GTotal = 0.0;
                foreach (DataRow dr0 in dss0.Tables[0].Rows)
                {

                    iteid = Convert.ToInt32(dr0["ItemId"].ToString());

                    string sql = "select * from tblItem where ItemId=" + iteid + "";
                    DataSet ds = new DataSet();
                    ds = obj.ExecuteSelectQuery(sql);

                    foreach (DataRow dritem in ds.Tables[0].Rows)
                    {
                        double amt;
                        SalesIncl = Convert.ToBoolean(dritem["SalesInc"].ToString());

                        // SalesInc marks a price that already includes tax. The tax is then gross
                        // minus gross/(1+rate/100): gross 118 at rate 18 gives 118/1.18 = 100, so
                        // the tax is 18. A zero rate gives zero tax.
                        if (SalesIncl == true)
                        {
                            if (Convert.ToDouble(dritem["OutPutTax"]) == 0)
                            {
                                TaxAmount = 0.0;
                            }
                            else
                            {
                                amt = (Convert.ToDouble(dr0["GrossAmount"]) / ((1 + (Convert.ToDouble(dritem["OutPutTax"]) / 100))));
                                TaxAmount = Convert.ToDouble(dr0["GrossAmount"]) - Convert.ToDouble(amt);
                            }
                        }

                        else
                        {
                            // For items whose price excludes tax, the stored value is gross minus
                            // gross*rate/100.
                            amt = (Convert.ToDouble(dr0["GrossAmount"]) * (Convert.ToDouble(dritem["OutPutTax"])) / 100);
                            TaxAmount = Convert.ToDouble(dr0["GrossAmount"]) - Convert.ToDouble(amt);
                        }



                        // The UPDATE matches on ItemId and SalesId, so every line of the same item
                        // within one sale receives the same value.
                        string sql0 = "UPDATE tblSalesDetail SET [TaxAmount]=" + TaxAmount + " Where ItemId=" + iteid + " AND SalesId=" + SalesId + "";
                        int i = obj.ExecuteQuery(sql0);
                        GTotal = GTotal + TaxAmount;
                    }



                }

                // The sale header gets the sum of the values written to its detail lines.
                string sql1 = "UPDATE tblSales SET [TaxAmount]=" + GTotal + " Where SalesId=" + SalesId + "";
                int j = obj.ExecuteQuery(sql1);

            }
            SalesDetailsUpdate();
            MessageBox.Show("Updated");

        }

        /// <summary>
        /// Recalculates tax for every tblSalesDetail row with a negative TaxAmount, whatever the
        /// state of its sale header. It uses the same inclusive or exclusive formula as
        /// btnRateAdd_Click and updates only the detail rows.
        /// </summary>
        public void SalesDetailsUpdate()
        {
            int SalesId = 0;
            int iteid = 0;
            double d = 0, TaxAmount = 0, Rate = 0, GTotal = 0;
            bool SalesIncl = false;
            string sqls = "select * from tblSalesDetail where TaxAmount<0";
            DataSet dss0 = new DataSet();
            dss0 = obj.ExecuteSelectQuery(sqls);
            GTotal = 0.0;
            foreach (DataRow dr0 in dss0.Tables[0].Rows)
            {

                // The sale id and item id from the detail row are used both for the item lookup
                // and for the UPDATE key.
                SalesId = Convert.ToInt32(dr0["salesid"].ToString());
                iteid = Convert.ToInt32(dr0["ItemId"].ToString());

                string sql = "select * from tblItem where ItemId=" + iteid + "";
                DataSet ds = new DataSet();
                ds = obj.ExecuteSelectQuery(sql);
                double amt;
                foreach (DataRow dritem in ds.Tables[0].Rows)
                {
                    SalesIncl = Convert.ToBoolean(dritem["SalesInc"].ToString());

                    if (SalesIncl == true)
                    {
                        if (Convert.ToDouble(dritem["OutPutTax"]) == 0)
                        {
                            TaxAmount = 0.0;
                        }
                        else
                        {
                            amt = (Convert.ToDouble(dr0["GrossAmount"]) / ((1 + (Convert.ToDouble(dritem["OutPutTax"]) / 100))));
                            TaxAmount = Convert.ToDouble(dr0["GrossAmount"]) - Convert.ToDouble(amt);
                        }
                    }

                    else
                    {
                        amt = (Convert.ToDouble(dr0["GrossAmount"]) * (Convert.ToDouble(dritem["OutPutTax"])) / 100);
                        TaxAmount = Convert.ToDouble(dr0["GrossAmount"]) - Convert.ToDouble(amt);
                    }
                    string sql0 = "UPDATE tblSalesDetail SET [TaxAmount]=" + TaxAmount + " Where ItemId=" + iteid + " AND SalesId=" + SalesId + "";
                    int i = obj.ExecuteQuery(sql0);
                    GTotal = GTotal + TaxAmount;
                }



            }
        }

        /// <summary>
        /// While the price-list-wise packing charge is ticked, any change to the common box is
        /// reverted to unticked. Setting the price-list-wise box to true again raises no event
        /// because it is already true.
        /// </summary>
        private void chkCommonPackingCharge_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPricelistWisePackingCharge.Checked)
            {
                chkCommonPackingCharge.Checked = false;
                chkPricelistWisePackingCharge.Checked = true;
            }
        }

        /// <summary>
        /// While the common packing charge is ticked, the price-list-wise box is kept unticked.
        /// Re-setting the common box to true raises no event.
        /// </summary>
        private void chkPricelistWisePackingCharge_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCommonPackingCharge.Checked)
            {
                chkCommonPackingCharge.Checked = true;
                chkPricelistWisePackingCharge.Checked = false;


            }
        }
    }
}
