/*
 * Backs the restaurant settings window: on load it checks the "Settings"/"VIEW" permission and
 * fills the lists and fields. The sources are serial ports, installed printers and installed
 * fonts, several database tables, a remote sync database when synchronization is on, and a local
 * Counter.xml file. The loaders share the form-level obj and the RestIdCommon field, so
 * RestaurantIdLoad must run before GetSyncSettings. LocalCounterLoad must also run before
 * GetCounterFromXML so the file's value is the one left showing. The General save handler writes
 * each option as "True" or "False" through SaveSettings and copies it into the matching static
 * flag on Class.clsMain. The maintenance buttons only pass an operation name to a modal
 * frmPasswordCheck dialog.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO.Ports;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Microsoft.VisualBasic;
using System.Drawing.Text;
using System.Net.NetworkInformation;
using System.Reflection;



namespace Restaurant
{
    public partial class frmSettings : Form
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Shared query object used by the counter, restaurant id, sync-free loaders such as
        /// EmailSettingsLoad, DiscountPwdLoad and NarrationLoad; LanguageLoad, CostCenterLoad and
        /// the save handler declare their own local obj that hides this one.
        /// </summary>
        Class.clsRestaurant obj = new Class.clsRestaurant();
        bool EditMode = false;
        /// <summary>
        /// Holds the restaurant id read by RestaurantIdLoad; GetSyncSettings filters on it only
        /// when it is non-empty, otherwise it reads every row of the remote table.
        /// </summary>
        String RestIdCommon = "";
        String ServerName = "";
        String Database = "";
        String UserName = "";
        String Password = "";
        String ControlPassword = "";
        #region Constructor

        public frmSettings()
        {
            // Must run before the loop below, because the number boxes it subscribes to are
            // created here and would still be null otherwise.
            InitializeComponent();
            // Mono leaves the first typed change of a number box unmarked once its text was set to
            // the text it had, and Value then keeps the old number; each change is marked as .NET
            // marks a typed one, so Value reads the typed number.
            foreach (NumericUpDown nud in new[] { txtCopy, txtKOTCopy, txtKOTPrintCopy, nudParcelKOTCopy, nudPrintSize, nudKOTPrintSize, NudLineSpacing })
                nud.TextChanged += (s, e) => typeof(UpDownBase).GetProperty("UserEdit", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(s, true, null);
        }
        #endregion

        /// <summary>
        /// Keeps the form centred in its MDI parent after each resize; for example a 1000-wide
        /// parent and a 600-wide form give X = 200. The form must be shown as an MDI child, since
        /// MdiParent is read without a check.
        /// </summary>
        private void frmSettings_Resize(object sender, EventArgs e)
        {
            Location = new Point((MdiParent.Width - this.Width) / 2, (MdiParent.Height - this.Height) / 2);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnClearMasters_Click(object sender, EventArgs e)
        {
            try
            {
                // The operation name is the only thing that distinguishes the three maintenance
                // buttons; nothing runs in this handler after the dialog closes.
                frmPasswordCheck p = new frmPasswordCheck("Clear Masters", "", true);
                p.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnTransactions_Click(object sender, EventArgs e)
        {
            try
            {
                // Only this maintenance action is blocked for an unregistered copy; the handler
                // returns before the dialog is shown.
                if (Class.clsMain.IsRegistred == false)
                {
                    MessageBox.Show("Trial version expired !!! Please Register");
                    return;
                }



                frmPasswordCheck p = new frmPasswordCheck("Clear Transactions", "", true);
                p.ShowDialog();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnUpdateDatabase_Click(object sender, EventArgs e)
        {
            try
            {
                frmPasswordCheck p = new frmPasswordCheck("Update Database", "", true);
                p.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void frmSettings_Load(object sender, EventArgs e)
        {
            try
            {
                // Returning here leaves the form open with every list and field unfilled, since
                // the loaders below never run.
                if (Class.clsMain.HasPermission("Settings", "VIEW") == false)
                {
                    MessageBox.Show("You have no permission to do this !!!");
                    return;
                }
                grpboxLogin.Visible = false;
                bgWorker.WorkerReportsProgress = true;
                btnResetAdminPassword.Visible = false;
                if (Class.clsMain.GUserName == "dealer")
                {
                    btnResetAdminPassword.Visible = true;
                }
                else
                {
                    btnResetAdminPassword.Visible = false;
                }


                // Each COM port name becomes a pole display choice, and the first one is
                // preselected when any exist.
                foreach (string s in SerialPort.GetPortNames())
                {
                    cmbPoleDisplay.Items.Add(s);
                }

                if (cmbPoleDisplay.Items.Count > 0)
                {
                    cmbPoleDisplay.SelectedIndex = 0;
                }

                // The same printer names fill all five printer combos, but only the KOT printer
                // combo gets a default selection here.
                foreach (string strPrinter in PrinterSettings.InstalledPrinters)
                {
                    cmbKOTPrinter.Items.Add(strPrinter.ToString());
                    cmbKOTSetPrinter.Items.Add(strPrinter.ToString());
                    cmbPOSPrinter.Items.Add(strPrinter.ToString());
                    cmbPrinter.Items.Add(strPrinter.ToString());
                    cmbParcelKotPrinter.Items.Add(strPrinter.ToString());
                }


                if (cmbKOTPrinter.Items.Count > 0)
                {
                    cmbKOTPrinter.SelectedIndex = 0;
                }

                CostCenterLoad();

                LanguageLoad();

                getSettings();

                GetPrintSettings();

                NarrationLoad();

                FontLoad();

                // RestaurantIdLoad goes first because it sets RestIdCommon, which GetSyncSettings
                // uses as its filter. An exception from the remote connection jumps to the catch
                // below and skips every loader after it.
                if (Class.clsMain.SyncronizationSettings == true)
                {
                    RestaurantIdLoad();
                    GetSyncSettings();
                }

                DiscountPwdLoad();

                EmailSettingsLoad();

                // The counter list is filled and set to its first entry before the XML file is
                // read, so the saved counter text replaces that default rather than being
                // overwritten by it.
                LocalCounterLoad();

                GetCounterFromXML();

                // The sync connection fields are shown read-only; the login group is hidden here
                // as well as at the start, after all loaders have run.
                txtRestaurantId.Enabled = false;
                txtBranchId.Enabled = false;
                txtDatabase.Enabled = false;
                txtUserName.Enabled = false;
                txtPassword.Enabled = false;
                grpboxLogin.Visible = false;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Fills the checked language list, the default-language combo and the language grid from
        /// the same query result. With no rows, all three are left as they were.
        /// </summary>
        public void LanguageLoad()
        {
            Class.clsRestaurant obj = new Class.clsRestaurant();
            DataSet ds = new DataSet();
            string strQry = "";
            string Active = "";

            strQry = "SELECT [LanguageId],[Language],[Active] FROM [tblLanguageSettings]";
            ds = obj.ExecuteSelectQuery(strQry);
            if (ds.Tables[0].Rows.Count > 0)
            {
                chklstLanguages.Items.Clear();
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    Active = dr["Active"].ToString();

                    // Active is compared as text, so an item is checked only when the value's
                    // string form is exactly "True", as a SQL bit true converts.
                    if (Active == "True")
                    {
                        chklstLanguages.Items.Add(new LocalLanguage(Convert.ToInt32(dr["LanguageId"]), dr["Language"].ToString()), CheckState.Checked);
                    }

                    else
                    {
                        chklstLanguages.Items.Add(new LocalLanguage(Convert.ToInt32(dr["LanguageId"]), dr["Language"].ToString()), CheckState.Unchecked);
                    }
                    cmbDefaultLanguage.Items.Add(new LocalLanguage(Convert.ToInt32(dr["LanguageId"]), dr["Language"].ToString()));
                }

                dgvLanguage.Rows.Clear();
                // Grid rows are indexed by i, which matches the data rows only because the grid
                // was cleared just before.
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    dgvLanguage.Rows.Add();
                    dgvLanguage.Rows[i].Cells[0].Value = ds.Tables[0].Rows[i]["LanguageId"].ToString();
                    dgvLanguage.Rows[i].Cells[1].Value = ds.Tables[0].Rows[i]["Language"].ToString();
                }
            }
        }

        /// <summary>
        /// Reads the saved local counter from Counter.xml in the current working directory, or
        /// creates the file when it does not exist.
        /// </summary>
        public void GetCounterFromXML()
        {
            if (System.IO.File.Exists("Counter.xml") == true)
            {
                string strSubItem = "";
                string strItemCode = "";

                XmlTextReader reader;

                // Only the last text node survives the loop, so the file's final text value becomes
                // the counter. A file with no text leaves the combo text empty.
                reader = new XmlTextReader(System.IO.File.Open("Counter.xml", FileMode.Open));
                // With no resolver the reader does not fetch external entities or DTDs referenced
                // by the file.
                reader.XmlResolver = null;

                while (reader.Read())
                {

                    switch (reader.NodeType)
                    {
                        case XmlNodeType.Text:
                            strItemCode = reader.Value;
                            break;
                    }
                }
                // Closing the reader also releases the file stream opened above.
                reader.Close();
                cmbLocalCounter.Text = strItemCode;

            }
            else
            {
                // A missing file gets a "Table" root holding one entry with the "<COUNTER>"
                // placeholder, the same name LocalCounterLoad puts at index 0. In this branch the
                // combo keeps that preselected placeholder.
                XmlTextWriter writer = new XmlTextWriter("Counter.xml", System.Text.Encoding.UTF8);
                writer.WriteStartDocument(true);
                writer.Formatting = System.Xml.Formatting.Indented;
                writer.Indentation = 2;

                writer.WriteStartElement("Table");

                createNode(1, "<COUNTER>", writer);

                writer.WriteEndElement();

                writer.WriteEndDocument();
                writer.Close();
            }
        }
        /// <summary>
        /// Lists only active counters, always preceded by a placeholder with id 0, and selects the
        /// placeholder. With no active counters the placeholder is the only choice.
        /// </summary>
        public void LocalCounterLoad()
        {


            DataSet ds = new DataSet();
            string qry="SELECT [CounterId],[Counter] FROM [tblCounter] WHERE [Active]='True'";
            ds = obj.ExecuteSelectQuery(qry);
            cmbLocalCounter.Items.Clear();
            cmbLocalCounter.Items.Add(new Counter(0, "<COUNTER>"));
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                cmbLocalCounter.Items.Add(new Counter(Convert.ToInt32(dr["CounterId"]), dr["Counter"].ToString()));
            }
            cmbLocalCounter.SelectedIndex = 0;
        }
        
                /// <summary>
                /// Each row overwrites RestIdCommon, so with several rows the last one wins. With
                /// none, the field keeps its empty starting value and GetSyncSettings then reads
                /// unfiltered.
                /// </summary>
                public void RestaurantIdLoad()
                {
                    DataSet ds = new DataSet();
                    string strQry = "SELECT [RestId] FROM [tblRestaurantSettings]";
        
                    ds = obj.ExecuteSelectQuery(strQry);
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        RestIdCommon = dr["RestId"].ToString();
                    }
                }
        
                /// <summary>
                /// Connects to the SyncAdminDb catalog on the server named by
                /// Class.clsMain.SyncServer and copies the connection details into the sync text
                /// boxes.
                /// </summary>
                public void GetSyncSettings()
                {
                        DataSet ds = new DataSet();
                        string strRestaurantId = "";
                    SqlConnection obj_Con_Server = new SqlConnection("Data Source=" + Class.clsMain.SyncServer + ";Initial Catalog=SyncAdminDb;User Id=<user>;Password=<password>");
                        obj_Con_Server.Open();
                        if (RestIdCommon != "")
                        {
                            // The restaurant id is passed as a parameter rather than spliced into
                            // the text; the WHERE clause and the parameter are added under the
                            // same condition, so they always appear together.
                            strRestaurantId = "WHERE RestaurantId=@RestaurantId";
                        }

                        SqlDataAdapter da = new SqlDataAdapter("SELECT [RestaurantId],[BranchId],[ServerName],[DatabaseName],[Username],[Password] FROM tblDatabaseSettings " + strRestaurantId + "", obj_Con_Server);
                        if (RestIdCommon != "")
                        {
                            da.SelectCommand.Parameters.AddWithValue("@RestaurantId", RestIdCommon);
                        }

                        da.Fill(ds);
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            // When several rows come back, for example with no restaurant id
                            // filter, the boxes end up showing the last row.
                            foreach (DataRow dr in ds.Tables[0].Rows)
                            {
                                txtRestaurantId.Text = dr["RestaurantId"].ToString();
                                txtBranchId.Text = dr["BranchId"].ToString();
                                txtServerName.Text = dr["ServerName"].ToString();
                                txtDatabase.Text = dr["DatabaseName"].ToString();
                                txtUserName.Text = dr["Username"].ToString();
                                txtPassword.Text = dr["Password"].ToString();
                            }
                        }
                    }
        
                    /// <summary>
                    /// Fills the email fields from the restaurant settings table; with several rows
                    /// the last one wins, and with none the boxes are left unchanged.
                    /// </summary>
                    public void EmailSettingsLoad()
                    {
                        string qry = "";
                        DataSet ds = new DataSet();
                        qry = "SELECT [EmailId],[Pswd],[ToEmailId],[CCEmailId] FROM [tblRestaurantSettings]";
                        ds = obj.ExecuteSelectQuery(qry);
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            txtSenderEmailId.Text = dr["EmailId"].ToString();
                            txtToAddress.Text = dr["ToEmailId"].ToString();
                            txtEmailPassword.Text = dr["Pswd"].ToString();
                            txtCCEmailId.Text = dr["CCEmailId"].ToString();
                        }
                    }


                    /// <summary>
                    /// Shows the discount password stored for the logged-in user, or "No Pwd" when
                    /// that user has no row.
                    /// </summary>
                    public void DiscountPwdLoad()
                    {
                        string qry = "";
                        string userId = Class.clsMain.GUserId.ToString();
                        DataSet ds = new DataSet();
                        // Single quotes in the user id are doubled so the value stays inside the
                        // quoted SQL literal.
                        qry = "SELECT [UserId],[DiscountPwd] FROM [tblDiscount] WHERE [UserId]='"+userId.Replace("'", "''")+"'";
                        ds = obj.ExecuteSelectQuery(qry);
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow dr in ds.Tables[0].Rows)
                            {
                                lblDiscountPassword.Text = dr["DiscountPwd"].ToString();
                            }
                        }
                        else
                        {
                            lblDiscountPassword.Text = "No Pwd";
                        
                        }
                    }
        
                    /// <summary>
                    /// Offers only font families that support the regular style; the combo is not
                    /// cleared first, so each call appends the names again.
                    /// </summary>
                    public void FontLoad()
                    {
                        foreach (FontFamily fo in FontFamily.Families)
                        {
                            if (fo.IsStyleAvailable(FontStyle.Regular))
                            {
                                cmbFontName.Items.Add((object)fo.Name);
                            }
        
                        }
                    }
        
                    /// <summary>
                    /// Fills the cost centre combo with active cost centres only, each item
                    /// carrying its id and name.
                    /// </summary>
                    public void CostCenterLoad()
                    {
                        Class.clsRestaurant obj = new Class.clsRestaurant();
                        DataSet ds = new DataSet();
                        obj.Flag = 130;
                        string strQry = "";
        
                        // Only rows whose Active value matches 'True' are listed.
                        strQry = "SELECT [CostCenterId],[CostCenter] FROM [tblCostCenter] WHERE [Active]='True'";
                        ds = obj.ExecuteSelectQuery(strQry);
                  cmbcostCenter.Items.Clear();
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            cmbcostCenter.Items.Add(new CostCenter(Convert.ToInt32(dr["CostCenterId"]), dr["CostCenter"].ToString()));
                        }
                       
                    }
        
                    /// <summary>
                    /// Copies id, text and code of every item narration into the three grid
                    /// columns, replacing what the grid held.
                    /// </summary>
                    public void NarrationLoad()
                    {
                        DataSet ds = new DataSet();
                        string strQry = "";
                        strQry = "SELECT [NarrationId],[Narration],[Code] FROM [tblItemNarration]";
                        ds = obj.ExecuteSelectQuery(strQry);
                        dgv.Rows.Clear();
        
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            dgv.Rows.Add();
                            dgv.Rows[i].Cells[0].Value = ds.Tables[0].Rows[i]["NarrationId"].ToString();
                            dgv.Rows[i].Cells[1].Value = ds.Tables[0].Rows[i]["Narration"].ToString();
                            dgv.Rows[i].Cells[2].Value = ds.Tables[0].Rows[i]["Code"].ToString();
                        }
                    }
        
                    /// <summary>
                    /// Requires the "Settings"/"UPDATE" permission; without it nothing is saved.
                    /// </summary>
                    private void btnGeneralSave_Click(object sender, EventArgs e)
                    {
                        try
                        {
                            if (Class.clsMain.HasPermission("Settings", "UPDATE") == false)
                            {
                                MessageBox.Show("You have no permission to do this !!!");
                                return;
                            }
                            Class.clsRestaurant obj = new Class.clsRestaurant();
                            obj.Flag = 301;
        
                            // Each option follows the same two steps: store the checkbox state as
                            // "True" or "False" under its key, then update the in-memory flag so
                            // the rest of the program sees it without a restart. If a save throws
                            // part way, earlier options are already stored and updated, later ones
                            // are not, and only the exception message is shown.
                            string chk = chkBillDiscount.Checked.ToString();
                            SaveSettings("RBILLDISCOUNT", chk);
                            Class.clsMain.GisBillDiscount = chkBillDiscount.Checked;
        
        
                            chk = chkCashDesk.Checked.ToString();
                            SaveSettings("CASHDESK", chk);
                            Class.clsMain.GIsCashDesk = chkCashDesk.Checked;

                            chk = chkCashDeskDetailed.Checked.ToString();
                            SaveSettings("CASHDESKDetailed", chk);
                            Class.clsMain.GIsCashDeskDetailed = chkCashDeskDetailed.Checked;

                            chk = chkDirectBilling.Checked.ToString();                               
                            SaveSettings("DirectBilling", chk);
                            Class.clsMain.DirectBilling = chkDirectBilling.Checked;
        
                            chk = chkEnableWaiter.Checked.ToString();
                            SaveSettings("WAITERACTIVE", chk);
                            Class.clsMain.EnableWaiter = chkEnableWaiter.Checked;
        
                            // The two item code radio buttons are stored as separate keys, each
                            // holding its own checked state.
                            chk = rdoItemCode.Checked.ToString();
                            SaveSettings("DISPLAYITEMCODE", chk);
                            Class.clsMain.DisplayItemCode = rdoItemCode.Checked;
        
                            chk = rdoItemCodewithNKP.Checked.ToString();
                            SaveSettings("ITEMCODEWITHNUMERICKP", chk);
                            Class.clsMain.ItemCodeWithNumericKP = rdoItemCodewithNKP.Checked;
        

                            chk = chkSubCategory.Checked.ToString();
                            SaveSettings("SUBCATEGORY", chk);
                            Class.clsMain.SubCategory = chkSubCategory.Checked;
        
                            chk = chkKeyBoard.Checked.ToString();
                            SaveSettings("KEYBOARD", chk);
                            Class.clsMain.Keyboard = chkKeyBoard.Checked;
        
                            chk = chkRoundOff.Checked.ToString();
                            SaveSettings("RoundOff", chk);
                            // Converting the saved text back with Convert.ToBoolean gives the same
                            // value as Checked, since bool.ToString yields "True" or "False".
                            Class.clsMain.RoundOff = Convert.ToBoolean(chk);
        
                            chk = chkSalesManInPOS.Checked.ToString();
                            SaveSettings("SalsManInPOS", chk);
                            Class.clsMain.SalsManInPOS = Convert.ToBoolean(chk);
        
                            chk = chkWaiterThroughKOT.Checked.ToString();
                            SaveSettings("WaiterThroughKOT", chk);
                            Class.clsMain.WaiterThroughKOT = Convert.ToBoolean(chk);
        
                            chk = chkDoorDeliveryinPOS.Checked.ToString();
                            SaveSettings("DoorDeliveryinPOS", chk);
                            Class.clsMain.DoorDeliveryinPOS = Convert.ToBoolean(chk);
        
                            chk = chkItemMerging.Checked.ToString();
                            SaveSettings("ItemMerging", chk);
                            Class.clsMain.ItemMerging = Convert.ToBoolean(chk);
        
                            chk = chkBillThroughKB.Checked.ToString();
                            SaveSettings("BillThroughKB", chk);
                            Class.clsMain.BillThroughKB = Convert.ToBoolean(chk);
        
                            chk = chkTypeOfKOTAdvanced.Checked.ToString();
                            SaveSettings("TypeOfKOTAdvanced", chk);
                            Class.clsMain.chkTypeOfKOTAdvanced = Convert.ToBoolean(chk);

                            chk = chkEditRateOnBilling.Checked.ToString();
                            SaveSettings("EditRateOnBilling", chk);
                            Class.clsMain.EditRateOnBilling = Convert.ToBoolean(chk);

                            chk = chkServiceCharge.Checked.ToString();
                            SaveSettings("ServiceCharge", chk);
                            Class.clsMain.ServiceCharge = Convert.ToBoolean(chkServiceCharge.Checked);

                            chk = chkBillDiscountPwd.Checked.ToString();
                            SaveSettings("BillDiscountPwd", chk);
                            Class.clsMain.BillDiscountPwd = Convert.ToBoolean(chkBillDiscountPwd.Checked);

                            chk = chkKotPos.Checked.ToString();
                            SaveSettings("KOTPOS", chk);
                            Class.clsMain.KOTPOS = Convert.ToBoolean(chkKotPos.Checked);

                            chk = chkActiveNarration.Checked.ToString();
                            SaveSettings("NarrationActive", chk);
                            Class.clsMain.NarrationActive = Convert.ToBoolean(chkActiveNarration.Checked);

                            chk = chkCashdeskAsCashCounter.Checked.ToString();
                            SaveSettings("CashdeskAsCashCounter", chk);
                            Class.clsMain.CashdeskAsCashCounter = Convert.ToBoolean(chkCashdeskAsCashCounter.Checked.ToString());

                            chk = chkMECFormat.Checked.ToString();
                            SaveSettings("MeddleEastCurrencyFormat", chk);
                            Class.clsMain.MeddleEastCurrencyFormat = Convert.ToBoolean(chkMECFormat.Checked.ToString());

                            chk = chkMultiDayReport.Checked.ToString();
                            SaveSettings("MultiDayReport", chk);
                            Class.clsMain.MultiDayReport = Convert.ToBoolean(chkMultiDayReport.Checked.ToString());

                            // Reached only when every option above was saved without an exception.
                            MessageBox.Show("Settings Saved");
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                }
            }
