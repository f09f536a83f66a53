/*
 * A login window for the restaurant application that runs inside a main window named frmMain. On
 * Load it disables frmMain's btnMenu and btnLogout buttons, creates the two company tables if they
 * are missing, and reads application settings into static fields on clsMain. It then restores any
 * saved credentials and fills the company list. A successful login writes the user's identity into
 * clsMain, re-enables the two buttons, reads the settings again, saves the credentials and hides
 * the form. Any close of this form closes frmMain or exits the application, so the login cannot be
 * dismissed to reach the main window. Most database work goes through the shared clsRestaurant
 * instance obj.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Restaurant.Class;

namespace Restaurant
{
    public class frmLogin : Form
    {
        /// <summary>
        /// This form never adds anything to this container, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnLogin;
        private System.Windows.Forms.Button btnClose;
        /// <summary>
        /// When checked, SetWindow stores the password and GetWindow restores the saved user name
        /// and password on the next Load.
        /// </summary>
        private System.Windows.Forms.CheckBox chkSavePassword;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Items are Company structs, or the plain string "New Company" when no approved company
        /// exists; the login code reads only the displayed Text.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbCompanyName;

        public frmLogin()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Besides the layout, this wires the handlers that drive the form: the two button clicks,
        /// the company selection change, and the form's Load, Resize and FormClosing events.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.chkSavePassword = new System.Windows.Forms.CheckBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnLogin = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbCompanyName = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // txtUserName
            // 
            this.txtUserName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(62)))), ((int)(((byte)(3)))));
            this.txtUserName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUserName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUserName.Location = new System.Drawing.Point(173, 105);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(230, 26);
            this.txtUserName.TabIndex = 1;
            // 
            // txtPassword
            // 
            this.txtPassword.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(62)))), ((int)(((byte)(3)))));
            this.txtPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPassword.Location = new System.Drawing.Point(173, 143);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(230, 26);
            this.txtPassword.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(208)))), ((int)(((byte)(148)))));
            this.label1.Location = new System.Drawing.Point(103, 113);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "User Name :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(208)))), ((int)(((byte)(148)))));
            this.label2.Location = new System.Drawing.Point(110, 152);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Password :";
            // 
            // chkSavePassword
            // 
            this.chkSavePassword.AutoSize = true;
            this.chkSavePassword.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(208)))), ((int)(((byte)(148)))));
            this.chkSavePassword.Location = new System.Drawing.Point(300, 219);
            this.chkSavePassword.Name = "chkSavePassword";
            this.chkSavePassword.Size = new System.Drawing.Size(100, 17);
            this.chkSavePassword.TabIndex = 6;
            this.chkSavePassword.Text = "Save Password";
            this.chkSavePassword.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = global::Restaurant.Properties.Resources.CloseBtn;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Location = new System.Drawing.Point(299, 240);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(101, 42);
            this.btnClose.TabIndex = 5;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnLogin
            // 
            this.btnLogin.BackColor = System.Drawing.Color.Transparent;
            this.btnLogin.BackgroundImage = global::Restaurant.Properties.Resources.LoginBtn;
            this.btnLogin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLogin.Location = new System.Drawing.Point(191, 240);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(100, 42);
            this.btnLogin.TabIndex = 4;
            this.btnLogin.Text = "         ";
            this.btnLogin.UseVisualStyleBackColor = false;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(208)))), ((int)(((byte)(148)))));
            this.label3.Location = new System.Drawing.Point(80, 193);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Company Name :";
            // 
            // cmbCompanyName
            // 
            this.cmbCompanyName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(62)))), ((int)(((byte)(3)))));
            this.cmbCompanyName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbCompanyName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCompanyName.ForeColor = System.Drawing.Color.White;
            this.cmbCompanyName.FormattingEnabled = true;
            this.cmbCompanyName.Location = new System.Drawing.Point(173, 180);
            this.cmbCompanyName.Name = "cmbCompanyName";
            this.cmbCompanyName.Size = new System.Drawing.Size(230, 28);
            this.cmbCompanyName.TabIndex = 7;
            this.cmbCompanyName.SelectedIndexChanged += new System.EventHandler(this.cmbCompanyName_SelectedIndexChanged);
            // 
            // frmLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.BackgroundImage = global::Restaurant.Properties.Resources.WalLogin;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(502, 304);
            this.Controls.Add(this.cmbCompanyName);
            this.Controls.Add(this.chkSavePassword);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.txtUserName);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.Name = "frmLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Login";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmLogin_FormClosing);
            this.Load += new System.EventHandler(this.frmLogin_Load);
            this.Resize += new System.EventHandler(this.frmLogin_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Validates the company choice, checks the user against tblUser and tblUserGroup, and on
        /// success publishes the session to clsMain and hands control back to frmMain.
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            try
            {
                // Receives the company name found in tblFinancialYearSetting, or the typed name
                // when no row matches; an empty value later means fall back to "ServerName".
                string Compeity="";
                DataSet ds = new DataSet();

                if (cmbCompanyName.Text != "")
                {
                    if (cmbCompanyName.Text != "New Company" && cmbCompanyName.Text != "")
                    {
                        // A real company name is stored at once; the "New Company" placeholder is
                        // mapped to "ServerName" further down.
                        clsMain.CompanyName = (cmbCompanyName.Text.Trim());
                    }

                    // Doubling single quotes keeps a name such as Joe's literal in the SQL text,
                    // where it becomes Joe''s.
                    string SQry = "SELECT [CompanyName] FROM [tblFinancialYearSetting] WHERE CompanyName='" + cmbCompanyName.Text.Trim().Replace("'", "''") + "'";
                    ds = obj.ExecuteSelectQuery(SQry);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // With several matching rows the last one's name is kept.
                        foreach (DataRow dRow in ds.Tables[0].Rows)
                        {
                            Compeity = dRow["CompanyName"].ToString();
                        }
                    }
                    else
                    {
                        clsMain.CompanyName = (cmbCompanyName.Text.Trim());
                        Compeity = clsMain.CompanyName;
                    }

                    // Example: a row whose CompanyName is NULL gives an empty string, so Compeity
                    // is "" and the name becomes "ServerName". A typed "Cafe" with no row keeps
                    // "Cafe".
                    if (cmbCompanyName.Text == "New Company")
                    {
                        clsMain.CompanyName = "ServerName";
                    }
                    else
                    {
                        if (Compeity == "")
                        {
                            clsMain.CompanyName = "ServerName";
                            Compeity = clsMain.CompanyName;
                        }
                    }

                    ds = new DataSet();

                    // Joins users to their group and matches the exact user name and password,
                    // with quotes doubled, among users whose Active column equals 'True'.
                    string SqlQry = "SELECT [tblUser].[UserName],[tblUser].[Password],[tblUser].[UserId],[tblUserGroup].[UserGroupId],[tblUserGroup].[UserGroup] FROM [tblUser],[tblUserGroup] WHERE [tblUser].[UserGroupId]=[tblUserGroup].[UserGroupId] AND [tblUser].[UserName]='" + txtUserName.Text.Replace("'", "''") + "' AND  [tblUser].[Password]='" + txtPassword.Text.Replace("'", "''") + "' AND [tblUser].[Active]='True'";
                    ds = obj.ExecuteSelectQuery(SqlQry);
                    // Only the first matching row is used to fill the session fields.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        clsMain.GUserName = ds.Tables[0].Rows[0]["UserName"].ToString();
                        clsMain.GUserGroup = ds.Tables[0].Rows[0]["UserGroup"].ToString();
                        clsMain.GPassword = ds.Tables[0].Rows[0]["Password"].ToString();
                        clsMain.GUserId = Convert.ToInt32(ds.Tables[0].Rows[0]["UserId"]);
                        clsMain.GUserGroupId = Convert.ToInt32(ds.Tables[0].Rows[0]["UserGroupId"]);
                        // frmMain must be open and must hold buttons named btnMenu and btnLogout;
                        // they were disabled in Load and are enabled only here.
                        Form f1 = Application.OpenForms["frmMain"];
                        Button btn;
                        btn = (Button)f1.Controls["btnMenu"];
                        btn.Enabled = true;
                        Button btn1;
                        btn1 = (Button)f1.Controls["btnLogout"];
                        btn1.Enabled = true;

                        // Settings are read again after login, so clsMain reflects the database as
                        // it is at login time.
                        getSettings(); // will read Settings From database
                        SetWindow();
                        // The form is hidden rather than closed, so FormClosing does not run and
                        // frmMain stays open.
                        this.Hide();
                    }
                    else
                    {
                        MessageBox.Show("UserName or Password invalid !!!!");
                    }
                }
                else
                {
                    MessageBox.Show("Please Select A Company Name !!!!");
                }

            }

            catch (Exception)
            {
                // Every exception in the handler ends here, whether from a failed query, a missing
                // frmMain or a failed number conversion, and each shows this same message.
                MessageBox.Show("Please Change Financial Year !!!!");              
            }
        }

        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }


        /// <summary>
        /// This single clsRestaurant instance serves the company list, the login queries and
        /// getSettings. TabelSetting creates its own instance instead.
        /// </summary>
        private Restaurant.Class.clsRestaurant obj = new clsRestaurant();

        /// <summary>
        /// Runs on every Load. The IF NOT EXISTS guard makes each statement create its table only
        /// the first time. tblCompanySettings must exist before CompanyLoad queries it, and
        /// tblFinancialYearSetting before a login looks up the company.
        /// </summary>
        public void TabelSetting()
        {
            int rowAffected = 0;
            bool Createtable = false;
            clsRestaurant objClsRestaurant = new clsRestaurant();
            string strSQL = "";
            strSQL = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblCompanySettings') CREATE TABLE [dbo].[tblCompanySettings]([CompanyId] [int] IDENTITY(1,1) NOT NULL,[CompanyName] [nvarchar](500) NULL,[AddressLine1] [nvarchar](4000) NULL,[AddressLine2] [nvarchar](4000) NULL,[AddressLine3] [nvarchar](4000) NULL,[City] [nvarchar](500) NULL,[PhoneNumber] [nvarchar](50) NULL,[MobileNumber] [nvarchar](50) NULL,[Email] [nvarchar](500) NULL,[Website] [nvarchar](500) NULL,[VATNo] [nvarchar](500) NULL,[CSTNo] [nvarchar](500) NULL,[PANNo] [nvarchar](500) NULL,[FinYearSettingsDate] [datetime] NULL,[FinYearEndingDate] [datetime] NULL,[Status] [nvarchar](50) NULL)";
            rowAffected = objClsRestaurant.ExecuteQuery1(strSQL);
            if (rowAffected != 0)
                Createtable = true;
            strSQL = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblFinancialYearSetting') CREATE TABLE [dbo].[tblFinancialYearSetting]([CompanyId] [int] NULL,[CompanyName] [nvarchar](500) NULL,[FinancialYearFrom] [datetime] NULL,[FinancilaYearTo] [datetime] NULL,[Status] [nvarchar](50) NULL)";
            rowAffected = objClsRestaurant.ExecuteQuery1(strSQL);
            if (rowAffected != 0)
                Createtable = true;

        }

        /// <summary>
        /// The order matters. The main window's buttons are disabled first, the tables are ensured
        /// before anything queries them, and the company list is filled last.
        /// </summary>
        private void frmLogin_Load(object sender, EventArgs e)
        {
            Form f1 = Application.OpenForms["frmMain"];
            Button btn;
            btn = (Button)f1.Controls["btnMenu"];
            btn.Enabled = false;
            Button btn1;
            btn1 = (Button)f1.Controls["btnLogout"];
            btn1.Enabled = false;
            TabelSetting();
            getSettings();
            GetWindow();
            CompanyLoad();
        }

        /// <summary>
        /// Lists approved companies in ascending CompanyId order and preselects the last one, which
        /// has the highest id. Example: three rows give SelectedIndex 2. With no rows the "New
        /// Company" placeholder is added and selected. Setting SelectedIndex raises
        /// SelectedIndexChanged, which stores the selected name.
        /// </summary>
        public void CompanyLoad()
        {
            DataSet ds = new DataSet();
            string strQry = "SELECT CompanyId,CompanyName FROM tblCompanySettings WHERE Status='Approved' ORDER BY CompanyId";
            ds = obj.ExecuteSelectQuery(strQry);
            cmbCompanyName.Items.Clear();
            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dRow in ds.Tables[0].Rows)
                {
                    // Company.ToString returns the name, so the combo shows the name and its Text
                    // equals CompanyName.
                    cmbCompanyName.Items.Add(new Company(Convert.ToInt32(dRow["CompanyId"]), dRow["CompanyName"].ToString()));
                }
                cmbCompanyName.SelectedIndex = ds.Tables[0].Rows.Count - 1;
            }
            else
            {
                cmbCompanyName.Items.Add("New Company");
                cmbCompanyName.SelectedIndex = 0;
            }
        }

        private void frmLogin_Resize(object sender, EventArgs e)
        {
            // Mono scales the form while it is built, before it has its MDI parent.
            if (MdiParent == null) return;
            // Centres the form in the parent and shifts it 125 pixels right. Example: a 1024×768
            // parent and a 502×304 form give x = (1024−502)/2+125 = 386 and y = (768−304)/2 = 232.
            Location = new System.Drawing.Point((MdiParent.Width - this.Width) / 2 + 125, (MdiParent.Height - this.Height) / 2);

        }

        /// <summary>
        /// Set once the first close has begun; later closes that arrive during it return without
        /// acting.
        /// </summary>
        private bool closing;

        private void frmLogin_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Mono's Exit closes this form again while it is closing, and skips the main window's
            // FormClosed (backup on close), so the main window is closed instead: it exits itself
            // after its FormClosed.
            if (closing || e.CloseReason == CloseReason.MdiFormClosing) return;
            closing = true;
            // With no MDI parent there is no window to delegate to, so the application is ended
            // directly.
            if (MdiParent != null) MdiParent.Close(); else Application.Exit();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Goes through FormClosing, which closes frmMain as well.
            this.Close();
        }


        /// <summary>
        /// Reads each setting by its own query against tblApplicationSettings and copies non-empty
        /// values into clsMain. A missing row or an empty value leaves the current clsMain value
        /// unchanged, and with duplicate rows the last one wins. A failed conversion, such as "yes"
        /// for a boolean, throws and skips every key after it. The message is shown only after
        /// that.
        /// </summary>
        private void getSettings()
        {
            try
            {
                // Each lookup appends a fixed key name and the closing quote to this prefix.
                string sql = "SELECT [KeyValue] FROM [tblApplicationSettings] WHERE [KeyName]='";
                string key = "";
                DataSet ds = new DataSet();

                // obj.Flag is set to the same value before every query in this method.
                obj.Flag = 300;
                key = "RBILLDISCOUNT";
                ds = obj.ExecuteSelectQuery(sql + key + "'");
                string sVal = "";
                foreach (DataRow dRow in ds.Tables[0].Rows)
                {
                    sVal = dRow["KeyValue"].ToString();
                }
                if (sVal != "")
                {
                    // Convert.ToBoolean accepts only "True" or "False", ignoring case and
                    // surrounding spaces.
                    clsMain.GisBillDiscount = Convert.ToBoolean(sVal);
                }

                obj.Flag = 300;
                key = "BackupPath";
                ds = obj.ExecuteSelectQuery(sql + key + "'");
                sVal = "";
                foreach (DataRow dRow in ds.Tables[0].Rows)
                {
                    sVal = dRow["KeyValue"].ToString();
                }
                if (sVal != "")
                {
                    clsMain.AutoBackupPath = sVal;
                }
               
                obj.Flag = 300;
                key = "AutoBackup";
                ds = obj.ExecuteSelectQuery(sql + key + "'");
                sVal = "";
                foreach (DataRow dRow in ds.Tables[0].Rows)
                {
                    sVal = dRow["KeyValue"].ToString();
                }
                if (sVal != "")
                {
                    clsMain.IsAutoBackup = Convert.ToBoolean(sVal);
                }
                
                obj.Flag = 300;
                key = "CASHDESK";
                ds = obj.ExecuteSelectQuery(sql + key + "'");
                sVal = "";
                foreach (DataRow dRow in ds.Tables[0].Rows)
                {
                    sVal = dRow["KeyValue"].ToString();
                }
                if (sVal != "")
                {
                    clsMain.GIsCashDesk = Convert.ToBoolean(sVal);
                }

                obj.Flag = 300;
                key = "KOTPRINTER";
                ds = obj.ExecuteSelectQuery(sql + key + "'");
                sVal = "";
                foreach (DataRow dRow in ds.Tables[0].Rows)
                {
                    sVal = dRow["KeyValue"].ToString();
                }
                if (sVal != "")
                {
                    clsMain.KOTPrinter = Convert.ToBoolean(sVal);
                }

                obj.Flag = 300;
                key = "KOTPRINTERNAME";
                ds = obj.ExecuteSelectQuery(sql + key + "'");
                sVal = "";
                foreach (DataRow dRow in ds.Tables[0].Rows)
                {
                    sVal = dRow["KeyValue"].ToString();
                }
                if (sVal != "")
                {
                    clsMain.KOTPrinterName = sVal;
                }
                obj.Flag = 300;
                key = "ACCHARGE";
                ds = obj.ExecuteSelectQuery(sql + key + "'");
                sVal = "";
                foreach (DataRow dRow in ds.Tables[0].Rows)
                {
                    sVal = dRow["KeyValue"].ToString();
                }
                if (sVal != "")
                {
                    // Convert.ToDecimal parses with the current culture, so the stored decimal
                    // separator must match the machine's settings.
                    clsMain.ACCharge = Convert.ToDecimal(sVal);
                }    

                obj.Flag = 300;
                key = "PARCELCHARGE";
                ds = obj.ExecuteSelectQuery(sql + key + "'");
                sVal = "";
                foreach (DataRow dRow in ds.Tables[0].Rows)
                {
                    sVal = dRow["KeyValue"].ToString();
                }
                if (sVal != "")
                {
                    clsMain.ParcelCharge = Convert.ToDecimal(sVal);
                }
                obj.Flag = 300;
                key = "DISPLAYITEMCODE";
                ds = obj.ExecuteSelectQuery(sql + key + "'");
                sVal = "";
                foreach (DataRow dRow in ds.Tables[0].Rows)
                {
                    sVal = dRow["KeyValue"].ToString();
                }
                if (sVal != "")
                {
                    clsMain.DisplayItemCode = Convert.ToBoolean(sVal);
                }

                obj.Flag = 300;
                key = "PoleDisplay";
                ds = obj.ExecuteSelectQuery(sql + key + "'");
                sVal = "";
                foreach (DataRow dRow in ds.Tables[0].Rows)
                {
                    sVal = dRow["KeyValue"].ToString();
                }
                if (sVal != "")
                {
                    clsMain.PoleDisplay = Convert.ToBoolean(sVal);
                }

                obj.Flag = 300;
                key = "PoleDisplayPort";
                ds = obj.ExecuteSelectQuery(sql + key + "'");
                sVal = "";
                foreach (DataRow dRow in ds.Tables[0].Rows)
                {
                    sVal = dRow["KeyValue"].ToString();
                }
                if (sVal != "")
                {
                    clsMain.PoleDisplayPort = sVal;
                }


                obj.Flag = 300;
                key = "SUBCATEGORY";
                ds = obj.ExecuteSelectQuery(sql + key + "'");
                sVal = "";
                foreach (DataRow dRow in ds.Tables[0].Rows)
                {
                    sVal = dRow["KeyValue"].ToString();
                }
                if (sVal != "")
                {
                    clsMain.SubCategory = Convert.ToBoolean(sVal);
                }

                obj.Flag = 300;
                key = "KEYBOARD";
                ds = obj.ExecuteSelectQuery(sql + key + "'");
                sVal = "";
                foreach (DataRow dRow in ds.Tables[0].Rows)
                {
                    sVal = dRow["KeyValue"].ToString();
                }
                if (sVal != "")
                {
                    clsMain.Keyboard = Convert.ToBoolean(sVal);
                }
                obj.Flag = 300;
                key = "CategorySize";
                ds = obj.ExecuteSelectQuery(sql + key + "'");
                sVal = "";
                foreach (DataRow dRow in ds.Tables[0].Rows)
                {
                    sVal = dRow["KeyValue"].ToString();
                }
                if (sVal != "")
                {
                    clsMain.CategorySize = Convert.ToBoolean(sVal);
                }

                obj.Flag = 300;
                key = "SERVICETAX";
                ds = obj.ExecuteSelectQuery(sql + key + "'");
                sVal = "";
                foreach (DataRow dRow in ds.Tables[0].Rows)
                {
                    sVal = dRow["KeyValue"].ToString();
                }
                if (sVal != "")
                {
                    // ServiceTax is kept as a double, unlike the two charges above, which are
                    // decimals.
                    clsMain.ServiceTax = Convert.ToDouble(sVal);
                }

                obj.Flag = 300;
                key = "WITHKOT";
                ds = obj.ExecuteSelectQuery(sql + key + "'");
                sVal = "";
                foreach (DataRow dRow in ds.Tables[0].Rows)
                {
                    sVal = dRow["KeyValue"].ToString();
                }
                if (sVal != "")
                {
                    clsMain.WithKOT = Convert.ToBoolean(sVal);
                } 

            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
        /// <summary>
        /// Stores the login choices with the Visual Basic SaveSetting API, which on Windows writes
        /// to the current user's registry under VB and VBA Program Settings. When the box is
        /// unchecked an empty password overwrites any saved one. SavePassword is stored as "True"
        /// or "False" for GetWindow to parse.
        /// </summary>
        private void SetWindow()
        {
            Microsoft.VisualBasic.Interaction.SaveSetting("Restaurant", "Login", "UserName", txtUserName.Text);
            Microsoft.VisualBasic.Interaction.SaveSetting("Restaurant", "Login", "Password", chkSavePassword.Checked ? txtPassword.Text : "");
            Microsoft.VisualBasic.Interaction.SaveSetting("Restaurant", "Login", "SavePassword", chkSavePassword.Checked.ToString());
        }

        /// <summary>
        /// Restores the user name and password only when the saved SavePassword flag parses as
        /// true. An unreadable flag is swallowed by the empty catch and leaves the fields blank.
        /// </summary>
        private void GetWindow()
        {
            try
            {
                bool sbool = false;
                if (Microsoft.VisualBasic.Interaction.GetSetting("Restaurant", "Login", "SavePassword", "") != "")
                {
                    sbool = Convert.ToBoolean(Microsoft.VisualBasic.Interaction.GetSetting("Restaurant", "Login", "SavePassword", ""));
                }
                if (sbool)
                {
                    txtUserName.Text = Microsoft.VisualBasic.Interaction.GetSetting("Restaurant", "Login", "UserName", "");
                    txtPassword.Text = Microsoft.VisualBasic.Interaction.GetSetting("Restaurant", "Login", "Password", "");
                    chkSavePassword.Checked = sbool;
                }
            }
            catch
            {
            }
        }

        private void cmbCompanyName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs on every selection change, including the one CompanyLoad makes while filling
            // the list.
            Microsoft.VisualBasic.Interaction.SaveSetting("Restaurant", "Login", "CompanyName", cmbCompanyName.Text);
        }
        /// <summary>
        /// Pairs a company's id with its name so the combo can hold both while displaying only the
        /// name.
        /// </summary>
        public struct Company
        {
            public int CompanyId;
            public string CompanyName;
            public Company(int _CompanyId, string _CompanyName)
            {
                CompanyId = _CompanyId;
                CompanyName = _CompanyName;
            }
            public override string ToString()
            {
                return CompanyName;
            }

        }

    }
}
