namespace Restaurant
{
    partial class frmMenu
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMenu));
            this.panel1 = new System.Windows.Forms.Panel();
            this.label35 = new System.Windows.Forms.Label();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.pbxDayEnd = new System.Windows.Forms.PictureBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.pbxAnalysis = new System.Windows.Forms.PictureBox();
            this.label36 = new System.Windows.Forms.Label();
            this.pbxPhysicalStock = new System.Windows.Forms.PictureBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label25 = new System.Windows.Forms.Label();
            this.pbxRecipeManager = new System.Windows.Forms.PictureBox();
            this.label22 = new System.Windows.Forms.Label();
            this.pbxProduction = new System.Windows.Forms.PictureBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.pbxPurchaseList = new System.Windows.Forms.PictureBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.pbxBackupRestore = new System.Windows.Forms.PictureBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.pbxTokenManagement = new System.Windows.Forms.PictureBox();
            this.label24 = new System.Windows.Forms.Label();
            this.pbxKOTChart = new System.Windows.Forms.PictureBox();
            this.label20 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.pbxRestaurant = new System.Windows.Forms.PictureBox();
            this.pbxUser = new System.Windows.Forms.PictureBox();
            this.pbxSettings = new System.Windows.Forms.PictureBox();
            this.pbxChangePassword = new System.Windows.Forms.PictureBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.pbxUserGroup = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.pbxCounter = new System.Windows.Forms.PictureBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.pbxCostCenter = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pbxTable = new System.Windows.Forms.PictureBox();
            this.label14 = new System.Windows.Forms.Label();
            this.pbxItem = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pbxCategory = new System.Windows.Forms.PictureBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label31 = new System.Windows.Forms.Label();
            this.pbxPurchaseReturn = new System.Windows.Forms.PictureBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.pbxKOT = new System.Windows.Forms.PictureBox();
            this.label13 = new System.Windows.Forms.Label();
            this.pbxPurchase = new System.Windows.Forms.PictureBox();
            this.label19 = new System.Windows.Forms.Label();
            this.pbxStockTransfer = new System.Windows.Forms.PictureBox();
            this.pbxRBill = new System.Windows.Forms.PictureBox();
            this.pbxKOTPOS = new System.Windows.Forms.PictureBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.pbxAccounts = new System.Windows.Forms.PictureBox();
            this.pbxLedger = new System.Windows.Forms.PictureBox();
            this.label9 = new System.Windows.Forms.Label();
            this.pbxPayment = new System.Windows.Forms.PictureBox();
            this.label12 = new System.Windows.Forms.Label();
            this.pbxReceipt = new System.Windows.Forms.PictureBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.pbStockMoovmant = new System.Windows.Forms.PictureBox();
            this.label15 = new System.Windows.Forms.Label();
            this.pbxOrderReport = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.pbxPurchaseReport = new System.Windows.Forms.PictureBox();
            this.label8 = new System.Windows.Forms.Label();
            this.pbxStockReport = new System.Windows.Forms.PictureBox();
            this.label11 = new System.Windows.Forms.Label();
            this.pbxSalesReport = new System.Windows.Forms.PictureBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.pbxDaybook = new System.Windows.Forms.PictureBox();
            this.pbxTrialBalance = new System.Windows.Forms.PictureBox();
            this.pbxBalanceSheet = new System.Windows.Forms.PictureBox();
            this.pbxLedgerReport = new System.Windows.Forms.PictureBox();
            this.pbxPL = new System.Windows.Forms.PictureBox();
            this.pbxIncomeAndExpenditure = new System.Windows.Forms.PictureBox();
            this.grpboxAccounts = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            this.groupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxDayEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAnalysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPhysicalStock)).BeginInit();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxRecipeManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxProduction)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPurchaseList)).BeginInit();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxBackupRestore)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxTokenManagement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxKOTChart)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxRestaurant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxChangePassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxUserGroup)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxCounter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxCostCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxCategory)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPurchaseReturn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxKOT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPurchase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxStockTransfer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxRBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxKOTPOS)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLedger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxReceipt)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbStockMoovmant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxOrderReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPurchaseReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxStockReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSalesReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxDaybook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxTrialBalance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxBalanceSheet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLedgerReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxIncomeAndExpenditure)).BeginInit();
            this.grpboxAccounts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label35);
            this.panel1.Controls.Add(this.groupBox11);
            this.panel1.Controls.Add(this.groupBox10);
            this.panel1.Controls.Add(this.groupBox7);
            this.panel1.Controls.Add(this.groupBox9);
            this.panel1.Controls.Add(this.groupBox6);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.pbxKOTPOS);
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Controls.Add(this.groupBox5);
            this.panel1.Location = new System.Drawing.Point(0, -1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(617, 606);
            this.panel1.TabIndex = 64;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.BackColor = System.Drawing.Color.Black;
            this.label35.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(208)))), ((int)(((byte)(148)))));
            this.label35.Location = new System.Drawing.Point(527, 87);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(59, 13);
            this.label35.TabIndex = 88;
            this.label35.Text = "KOT /POS";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.pbxDayEnd);
            this.groupBox11.Controls.Add(this.label30);
            this.groupBox11.Controls.Add(this.label29);
            this.groupBox11.Controls.Add(this.pbxAnalysis);
            this.groupBox11.Controls.Add(this.label36);
            this.groupBox11.Controls.Add(this.pbxPhysicalStock);
            this.groupBox11.Controls.Add(this.pictureBox3);
            this.groupBox11.Controls.Add(this.pictureBox2);
            this.groupBox11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(208)))), ((int)(((byte)(148)))));
            this.groupBox11.Location = new System.Drawing.Point(189, 493);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(422, 107);
            this.groupBox11.TabIndex = 97;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Analysis";
            // 
            // pbxDayEnd
            // 
            this.pbxDayEnd.BackgroundImage = global::Restaurant.Properties.Resources.Menu1;
            this.pbxDayEnd.Location = new System.Drawing.Point(341, 14);
            this.pbxDayEnd.Name = "pbxDayEnd";
            this.pbxDayEnd.Size = new System.Drawing.Size(71, 71);
            this.pbxDayEnd.TabIndex = 87;
            this.pbxDayEnd.TabStop = false;
            this.pbxDayEnd.Click += new System.EventHandler(this.pbxDayEnd_Click);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.BackColor = System.Drawing.Color.Black;
            this.label30.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(208)))), ((int)(((byte)(148)))));
            this.label30.Location = new System.Drawing.Point(354, 89);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(45, 13);
            this.label30.TabIndex = 88;
            this.label30.Text = "DayEnd";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.BackColor = System.Drawing.Color.Black;
            this.label29.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(208)))), ((int)(((byte)(148)))));
            this.label29.Location = new System.Drawing.Point(23, 88);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(41, 13);
            this.label29.TabIndex = 96;
            this.label29.Text = "Activity";
            // 
            // pbxAnalysis
            // 
            this.pbxAnalysis.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbxAnalysis.BackgroundImage")));
            this.pbxAnalysis.Location = new System.Drawing.Point(7, 14);
            this.pbxAnalysis.Name = "pbxAnalysis";
            this.pbxAnalysis.Size = new System.Drawing.Size(70, 71);
            this.pbxAnalysis.TabIndex = 95;
            this.pbxAnalysis.TabStop = false;
            this.pbxAnalysis.Click += new System.EventHandler(this.pbxAnalysis_Click);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.BackColor = System.Drawing.Color.Black;
            this.label36.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(208)))), ((int)(((byte)(148)))));
            this.label36.Location = new System.Drawing.Point(88, 89);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(77, 13);
            this.label36.TabIndex = 79;
            this.label36.Text = "Physical Stock";
            // 
            // pbxPhysicalStock
            // 
            this.pbxPhysicalStock.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbxPhysicalStock.BackgroundImage")));
            this.pbxPhysicalStock.Location = new System.Drawing.Point(95, 15);
            this.pbxPhysicalStock.Name = "pbxPhysicalStock";
            this.pbxPhysicalStock.Size = new System.Drawing.Size(70, 71);
            this.pbxPhysicalStock.TabIndex = 78;
            this.pbxPhysicalStock.TabStop = false;
            this.pbxPhysicalStock.Click += new System.EventHandler(this.pbxPhysicalStock_Click);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.label25);
            this.groupBox10.Controls.Add(this.pbxRecipeManager);
            this.groupBox10.Controls.Add(this.label22);
            this.groupBox10.Controls.Add(this.pbxProduction);
            this.groupBox10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(208)))), ((int)(((byte)(148)))));
            this.groupBox10.Location = new System.Drawing.Point(506, 298);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(99, 193);
            this.groupBox10.TabIndex = 94;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Production";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(208)))), ((int)(((byte)(148)))));
            this.label25.Location = new System.Drawing.Point(4, 87);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(86, 13);
            this.label25.TabIndex = 95;
            this.label25.Text = "Recipe Manager";
            // 
            // pbxRecipeManager
            // 
            this.pbxRecipeManager.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbxRecipeManager.BackgroundImage")));
            this.pbxRecipeManager.Location = new System.Drawing.Point(13, 16);
            this.pbxRecipeManager.Name = "pbxRecipeManager";
            this.pbxRecipeManager.Size = new System.Drawing.Size(71, 71);
            this.pbxRecipeManager.TabIndex = 92;
            this.pbxRecipeManager.TabStop = false;
            this.pbxRecipeManager.Click += new System.EventHandler(this.pbxRecipeManager_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(208)))), ((int)(((byte)(148)))));
            this.label22.Location = new System.Drawing.Point(9, 177);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(79, 13);
            this.label22.TabIndex = 94;
            this.label22.Text = "Production Mgr";
            // 
            // pbxProduction
            // 
            this.pbxProduction.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbxProduction.BackgroundImage")));
            this.pbxProduction.Location = new System.Drawing.Point(13, 103);
            this.pbxProduction.Name = "pbxProduction";
            this.pbxProduction.Size = new System.Drawing.Size(71, 71);
            this.pbxProduction.TabIndex = 93;
            this.pbxProduction.TabStop = false;
            this.pbxProduction.Click += new System.EventHandler(this.pbxProduction_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.pbxPurchaseList);
            this.groupBox7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(208)))), ((int)(((byte)(148)))));
            this.groupBox7.Location = new System.Drawing.Point(506, 110);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(104, 94);
            this.groupBox7.TabIndex = 89;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Tranasaction List";
            // 
            // pbxPurchaseList
            // 
            this.pbxPurchaseList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbxPurchaseList.BackgroundImage")));
            this.pbxPurchaseList.Location = new System.Drawing.Point(11, 15);
            this.pbxPurchaseList.Name = "pbxPurchaseList";
            this.pbxPurchaseList.Size = new System.Drawing.Size(71, 71);
            this.pbxPurchaseList.TabIndex = 72;
            this.pbxPurchaseList.TabStop = false;
            this.pbxPurchaseList.Click += new System.EventHandler(this.pbxPurchaseList_Click);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.pbxBackupRestore);
            this.groupBox9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(208)))), ((int)(((byte)(148)))));
            this.groupBox9.Location = new System.Drawing.Point(506, 206);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(100, 93);
            this.groupBox9.TabIndex = 91;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "SubCategory";
            // 
            // pbxBackupRestore
            // 
            this.pbxBackupRestore.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbxBackupRestore.BackgroundImage")));
            this.pbxBackupRestore.Location = new System.Drawing.Point(13, 15);
            this.pbxBackupRestore.Name = "pbxBackupRestore";
            this.pbxBackupRestore.Size = new System.Drawing.Size(71, 71);
            this.pbxBackupRestore.TabIndex = 72;
            this.pbxBackupRestore.TabStop = false;
            this.pbxBackupRestore.Click += new System.EventHandler(this.pbxBackupRestore_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.pbxTokenManagement);
            this.groupBox6.Controls.Add(this.label24);
            this.groupBox6.Controls.Add(this.pbxKOTChart);
            this.groupBox6.Controls.Add(this.label20);
            this.groupBox6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(208)))), ((int)(((byte)(148)))));
            this.groupBox6.Location = new System.Drawing.Point(1, 492);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(184, 109);
            this.groupBox6.TabIndex = 86;
            this.groupBox6.TabStop = false;
            // 
            // pbxTokenManagement
            // 
            this.pbxTokenManagement.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbxTokenManagement.BackgroundImage")));
            this.pbxTokenManagement.Location = new System.Drawing.Point(13, 18);
            this.pbxTokenManagement.Name = "pbxTokenManagement";
            this.pbxTokenManagement.Size = new System.Drawing.Size(71, 71);
            this.pbxTokenManagement.TabIndex = 70;
            this.pbxTokenManagement.TabStop = false;
            this.pbxTokenManagement.Click += new System.EventHandler(this.pbxTokenManagement_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Black;
            this.label24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(208)))), ((int)(((byte)(148)))));
            this.label24.Location = new System.Drawing.Point(19, 93);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(59, 13);
            this.label24.TabIndex = 71;
            this.label24.Text = "Cash Desk";
            // 
            // pbxKOTChart
            // 
            this.pbxKOTChart.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbxKOTChart.BackgroundImage")));
            this.pbxKOTChart.Location = new System.Drawing.Point(100, 18);
            this.pbxKOTChart.Name = "pbxKOTChart";
            this.pbxKOTChart.Size = new System.Drawing.Size(71, 71);
            this.pbxKOTChart.TabIndex = 36;
            this.pbxKOTChart.TabStop = false;
            this.pbxKOTChart.Click += new System.EventHandler(this.pbxKOTChart_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Black;
            this.label20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(208)))), ((int)(((byte)(148)))));
            this.label20.Location = new System.Drawing.Point(111, 93);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(51, 13);
            this.label20.TabIndex = 61;
            this.label20.Text = "Customer";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.pbxRestaurant);
            this.groupBox1.Controls.Add(this.pbxUser);
            this.groupBox1.Controls.Add(this.pbxSettings);
            this.groupBox1.Controls.Add(this.pbxChangePassword);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.pbxUserGroup);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(208)))), ((int)(((byte)(148)))));
            this.groupBox1.Location = new System.Drawing.Point(1, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(100, 491);
            this.groupBox1.TabIndex = 82;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Settings";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Black;
            this.label21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(208)))), ((int)(((byte)(148)))));
            this.label21.Location = new System.Drawing.Point(23, 185);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(59, 13);
            this.label21.TabIndex = 61;
            this.label21.Text = "Restaurant";
            // 
            // pbxRestaurant
            // 
            this.pbxRestaurant.BackgroundImage = global::Restaurant.Properties.Resources.Menu1;
            this.pbxRestaurant.Location = new System.Drawing.Point(17, 111);
            this.pbxRestaurant.Name = "pbxRestaurant";
            this.pbxRestaurant.Size = new System.Drawing.Size(70, 71);
            this.pbxRestaurant.TabIndex = 60;
            this.pbxRestaurant.TabStop = false;
            this.pbxRestaurant.Click += new System.EventHandler(this.pbxRestaurant_Click);
            // 
            // pbxUser
            // 
            this.pbxUser.BackgroundImage = global::Restaurant.Properties.Resources.Menu1;
            this.pbxUser.Location = new System.Drawing.Point(17, 297);
            this.pbxUser.Name = "pbxUser";
            this.pbxUser.Size = new System.Drawing.Size(70, 71);
            this.pbxUser.TabIndex = 29;
            this.pbxUser.TabStop = false;
            this.pbxUser.Click += new System.EventHandler(this.pbxUser_Click);
            // 
            // pbxSettings
            // 
            this.pbxSettings.BackgroundImage = global::Restaurant.Properties.Resources.Menu1;
            this.pbxSettings.Location = new System.Drawing.Point(17, 21);
            this.pbxSettings.Name = "pbxSettings";
            this.pbxSettings.Size = new System.Drawing.Size(70, 71);
            this.pbxSettings.TabIndex = 4;
            this.pbxSettings.TabStop = false;
            this.pbxSettings.Click += new System.EventHandler(this.pbxSettings_Click);
            // 
            // pbxChangePassword
            // 
            this.pbxChangePassword.BackgroundImage = global::Restaurant.Properties.Resources.Menu1;
            this.pbxChangePassword.Location = new System.Drawing.Point(18, 389);
            this.pbxChangePassword.Name = "pbxChangePassword";
            this.pbxChangePassword.Size = new System.Drawing.Size(70, 71);
            this.pbxChangePassword.TabIndex = 40;
            this.pbxChangePassword.TabStop = false;
            this.pbxChangePassword.Click += new System.EventHandler(this.pbxChangePassword_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Black;
            this.label18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(208)))), ((int)(((byte)(148)))));
            this.label18.Location = new System.Drawing.Point(5, 465);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(93, 13);
            this.label18.TabIndex = 59;
            this.label18.Text = "Change Password";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Black;
            this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(208)))), ((int)(((byte)(148)))));
            this.label7.Location = new System.Drawing.Point(15, 370);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(71, 13);
            this.label7.TabIndex = 48;
            this.label7.Text = "User Creation";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Black;
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(208)))), ((int)(((byte)(148)))));
            this.label6.Location = new System.Drawing.Point(20, 277);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(61, 13);
            this.label6.TabIndex = 47;
            this.label6.Text = "User Group";
            // 
            // pbxUserGroup
            // 
            this.pbxUserGroup.BackgroundImage = global::Restaurant.Properties.Resources.Menu1;
            this.pbxUserGroup.Location = new System.Drawing.Point(19, 202);
            this.pbxUserGroup.Name = "pbxUserGroup";
            this.pbxUserGroup.Size = new System.Drawing.Size(69, 71);
            this.pbxUserGroup.TabIndex = 30;
            this.pbxUserGroup.TabStop = false;
            this.pbxUserGroup.Click += new System.EventHandler(this.pbxUserGroup_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Black;
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(208)))), ((int)(((byte)(148)))));
            this.label1.Location = new System.Drawing.Point(29, 95);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 13);
            this.label1.TabIndex = 42;
            this.label1.Text = "Settings";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.pbxCounter);
            this.groupBox2.Controls.Add(this.label23);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.pbxCostCenter);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.pbxTable);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.pbxItem);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.pbxCategory);
            this.groupBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(208)))), ((int)(((byte)(148)))));
            this.groupBox2.Location = new System.Drawing.Point(111, -1);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(88, 492);
            this.groupBox2.TabIndex = 83;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Masters";
            // 
            // pbxCounter
            // 
            this.pbxCounter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbxCounter.BackgroundImage")));
            this.pbxCounter.Location = new System.Drawing.Point(9, 390);
            this.pbxCounter.Name = "pbxCounter";
            this.pbxCounter.Size = new System.Drawing.Size(69, 71);
            this.pbxCounter.TabIndex = 68;
            this.pbxCounter.TabStop = false;
            this.pbxCounter.Click += new System.EventHandler(this.pbxCounter_Click);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Black;
            this.label23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(208)))), ((int)(((byte)(148)))));
            this.label23.Location = new System.Drawing.Point(20, 466);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(44, 13);
            this.label23.TabIndex = 69;
            this.label23.Text = "Counter";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Black;
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(208)))), ((int)(((byte)(148)))));
            this.label5.Location = new System.Drawing.Point(12, 373);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(62, 13);
            this.label5.TabIndex = 46;
            this.label5.Text = "Cost Center";
            // 
            // pbxCostCenter
            // 
            this.pbxCostCenter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbxCostCenter.BackgroundImage")));
            this.pbxCostCenter.Location = new System.Drawing.Point(9, 298);
            this.pbxCostCenter.Name = "pbxCostCenter";
            this.pbxCostCenter.Size = new System.Drawing.Size(69, 71);
            this.pbxCostCenter.TabIndex = 22;
            this.pbxCostCenter.TabStop = false;
            this.pbxCostCenter.Click += new System.EventHandler(this.pbxCostCenter_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Black;
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(208)))), ((int)(((byte)(148)))));
            this.label4.Location = new System.Drawing.Point(25, 281);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(34, 13);
            this.label4.TabIndex = 45;
            this.label4.Text = "Table";
            // 
            // pbxTable
            // 
            this.pbxTable.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbxTable.BackgroundImage")));
            this.pbxTable.Location = new System.Drawing.Point(9, 206);
            this.pbxTable.Name = "pbxTable";
            this.pbxTable.Size = new System.Drawing.Size(69, 71);
            this.pbxTable.TabIndex = 26;
            this.pbxTable.TabStop = false;
            this.pbxTable.Click += new System.EventHandler(this.pbxTable_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Black;
            this.label14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(208)))), ((int)(((byte)(148)))));
            this.label14.Location = new System.Drawing.Point(25, 189);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(33, 13);
            this.label14.TabIndex = 55;
            this.label14.Text = "ITEM";
            // 
            // pbxItem
            // 
            this.pbxItem.BackgroundImage = global::Restaurant.Properties.Resources.Menu1;
            this.pbxItem.Location = new System.Drawing.Point(9, 114);
            this.pbxItem.Name = "pbxItem";
            this.pbxItem.Size = new System.Drawing.Size(69, 71);
            this.pbxItem.TabIndex = 35;
            this.pbxItem.TabStop = false;
            this.pbxItem.Click += new System.EventHandler(this.pbxItem_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Black;
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(208)))), ((int)(((byte)(148)))));
            this.label3.Location = new System.Drawing.Point(18, 97);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 13);
            this.label3.TabIndex = 44;
            this.label3.Text = "Category";
            // 
            // pbxCategory
            // 
            this.pbxCategory.BackgroundImage = global::Restaurant.Properties.Resources.Menu1;
            this.pbxCategory.Location = new System.Drawing.Point(9, 22);
            this.pbxCategory.Name = "pbxCategory";
            this.pbxCategory.Size = new System.Drawing.Size(69, 71);
            this.pbxCategory.TabIndex = 28;
            this.pbxCategory.TabStop = false;
            this.pbxCategory.Click += new System.EventHandler(this.pbxCategory_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label31);
            this.groupBox3.Controls.Add(this.pbxPurchaseReturn);
            this.groupBox3.Controls.Add(this.label28);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.pbxKOT);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.pbxPurchase);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.pbxStockTransfer);
            this.groupBox3.Controls.Add(this.pbxRBill);
            this.groupBox3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(208)))), ((int)(((byte)(148)))));
            this.groupBox3.Location = new System.Drawing.Point(205, -1);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(90, 492);
            this.groupBox3.TabIndex = 65;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Transactions";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.BackColor = System.Drawing.Color.Black;
            this.label31.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(208)))), ((int)(((byte)(148)))));
            this.label31.Location = new System.Drawing.Point(5, 373);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(81, 13);
            this.label31.TabIndex = 66;
            this.label31.Text = "Purchase Order";
            // 
            // pbxPurchaseReturn
            // 
            this.pbxPurchaseReturn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbxPurchaseReturn.BackgroundImage")));
            this.pbxPurchaseReturn.Location = new System.Drawing.Point(12, 298);
            this.pbxPurchaseReturn.Name = "pbxPurchaseReturn";
            this.pbxPurchaseReturn.Size = new System.Drawing.Size(70, 71);
            this.pbxPurchaseReturn.TabIndex = 65;
            this.pbxPurchaseReturn.TabStop = false;
            this.pbxPurchaseReturn.Click += new System.EventHandler(this.pbxPurchaseReturn_Click);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Black;
            this.label28.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(208)))), ((int)(((byte)(148)))));
            this.label28.Location = new System.Drawing.Point(7, 465);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(77, 13);
            this.label28.TabIndex = 79;
            this.label28.Text = "Stock Transfer";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Black;
            this.label10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(208)))), ((int)(((byte)(148)))));
            this.label10.Location = new System.Drawing.Point(31, 97);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 13);
            this.label10.TabIndex = 51;
            this.label10.Text = "POS";
            // 
            // pbxKOT
            // 
            this.pbxKOT.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbxKOT.BackgroundImage")));
            this.pbxKOT.Location = new System.Drawing.Point(12, 114);
            this.pbxKOT.Name = "pbxKOT";
            this.pbxKOT.Size = new System.Drawing.Size(70, 71);
            this.pbxKOT.TabIndex = 34;
            this.pbxKOT.TabStop = false;
            this.pbxKOT.Click += new System.EventHandler(this.pbxKOT_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Black;
            this.label13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(208)))), ((int)(((byte)(148)))));
            this.label13.Location = new System.Drawing.Point(31, 189);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(29, 13);
            this.label13.TabIndex = 54;
            this.label13.Text = "KOT";
            // 
            // pbxPurchase
            // 
            this.pbxPurchase.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbxPurchase.BackgroundImage")));
            this.pbxPurchase.Location = new System.Drawing.Point(13, 206);
            this.pbxPurchase.Name = "pbxPurchase";
            this.pbxPurchase.Size = new System.Drawing.Size(70, 71);
            this.pbxPurchase.TabIndex = 27;
            this.pbxPurchase.TabStop = false;
            this.pbxPurchase.Click += new System.EventHandler(this.pbxPurchase_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Black;
            this.label19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(208)))), ((int)(((byte)(148)))));
            this.label19.Location = new System.Drawing.Point(19, 281);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(52, 13);
            this.label19.TabIndex = 60;
            this.label19.Text = "Purchase";
            // 
            // pbxStockTransfer
            // 
            this.pbxStockTransfer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbxStockTransfer.BackgroundImage")));
            this.pbxStockTransfer.Location = new System.Drawing.Point(12, 390);
            this.pbxStockTransfer.Name = "pbxStockTransfer";
            this.pbxStockTransfer.Size = new System.Drawing.Size(70, 71);
            this.pbxStockTransfer.TabIndex = 78;
            this.pbxStockTransfer.TabStop = false;
            this.pbxStockTransfer.Click += new System.EventHandler(this.pbxStockTransfer_Click);
            // 
            // pbxRBill
            // 
            this.pbxRBill.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbxRBill.BackgroundImage")));
            this.pbxRBill.Location = new System.Drawing.Point(10, 22);
            this.pbxRBill.Name = "pbxRBill";
            this.pbxRBill.Size = new System.Drawing.Size(70, 71);
            this.pbxRBill.TabIndex = 25;
            this.pbxRBill.TabStop = false;
            this.pbxRBill.Click += new System.EventHandler(this.pbxRBill_Click);
            // 
            // pbxKOTPOS
            // 
            this.pbxKOTPOS.BackgroundImage = global::Restaurant.Properties.Resources.Menu2;
            this.pbxKOTPOS.Location = new System.Drawing.Point(506, 3);
            this.pbxKOTPOS.Name = "pbxKOTPOS";
            this.pbxKOTPOS.Size = new System.Drawing.Size(104, 101);
            this.pbxKOTPOS.TabIndex = 72;
            this.pbxKOTPOS.TabStop = false;
            this.pbxKOTPOS.Click += new System.EventHandler(this.pbxKOTPOS_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label38);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.pbxAccounts);
            this.groupBox4.Controls.Add(this.pbxLedger);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.pbxPayment);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.pictureBox1);
            this.groupBox4.Controls.Add(this.pbxReceipt);
            this.groupBox4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(208)))), ((int)(((byte)(148)))));
            this.groupBox4.Location = new System.Drawing.Point(301, -1);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(92, 492);
            this.groupBox4.TabIndex = 84;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Accounts";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.BackColor = System.Drawing.Color.Black;
            this.label38.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(208)))), ((int)(((byte)(148)))));
            this.label38.Location = new System.Drawing.Point(21, 378);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(52, 13);
            this.label38.TabIndex = 57;
            this.label38.Text = "Accounts";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Black;
            this.label16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(208)))), ((int)(((byte)(148)))));
            this.label16.Location = new System.Drawing.Point(25, 281);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(40, 13);
            this.label16.TabIndex = 57;
            this.label16.Text = "Ledger";
            // 
            // pbxAccounts
            // 
            this.pbxAccounts.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbxAccounts.BackgroundImage")));
            this.pbxAccounts.Location = new System.Drawing.Point(11, 303);
            this.pbxAccounts.Name = "pbxAccounts";
            this.pbxAccounts.Size = new System.Drawing.Size(70, 71);
            this.pbxAccounts.TabIndex = 37;
            this.pbxAccounts.TabStop = false;
            this.pbxAccounts.Click += new System.EventHandler(this.pbxAccounts_Click);
            // 
            // pbxLedger
            // 
            this.pbxLedger.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbxLedger.BackgroundImage")));
            this.pbxLedger.Location = new System.Drawing.Point(11, 206);
            this.pbxLedger.Name = "pbxLedger";
            this.pbxLedger.Size = new System.Drawing.Size(70, 71);
            this.pbxLedger.TabIndex = 37;
            this.pbxLedger.TabStop = false;
            this.pbxLedger.Click += new System.EventHandler(this.pbxLedger_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Black;
            this.label9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(208)))), ((int)(((byte)(148)))));
            this.label9.Location = new System.Drawing.Point(21, 190);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(48, 13);
            this.label9.TabIndex = 50;
            this.label9.Text = "Payment";
            // 
            // pbxPayment
            // 
            this.pbxPayment.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbxPayment.BackgroundImage")));
            this.pbxPayment.Location = new System.Drawing.Point(12, 114);
            this.pbxPayment.Name = "pbxPayment";
            this.pbxPayment.Size = new System.Drawing.Size(70, 71);
            this.pbxPayment.TabIndex = 24;
            this.pbxPayment.TabStop = false;
            this.pbxPayment.Click += new System.EventHandler(this.pbxPayment_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Black;
            this.label12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(208)))), ((int)(((byte)(148)))));
            this.label12.Location = new System.Drawing.Point(23, 95);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(44, 13);
            this.label12.TabIndex = 53;
            this.label12.Text = "Receipt";
            // 
            // pbxReceipt
            // 
            this.pbxReceipt.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbxReceipt.BackgroundImage")));
            this.pbxReceipt.Location = new System.Drawing.Point(11, 22);
            this.pbxReceipt.Name = "pbxReceipt";
            this.pbxReceipt.Size = new System.Drawing.Size(70, 71);
            this.pbxReceipt.TabIndex = 33;
            this.pbxReceipt.TabStop = false;
            this.pbxReceipt.Click += new System.EventHandler(this.pbxReceipt_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.pbStockMoovmant);
            this.groupBox5.Controls.Add(this.label15);
            this.groupBox5.Controls.Add(this.pbxOrderReport);
            this.groupBox5.Controls.Add(this.label2);
            this.groupBox5.Controls.Add(this.label17);
            this.groupBox5.Controls.Add(this.pbxPurchaseReport);
            this.groupBox5.Controls.Add(this.label8);
            this.groupBox5.Controls.Add(this.pbxStockReport);
            this.groupBox5.Controls.Add(this.label11);
            this.groupBox5.Controls.Add(this.pbxSalesReport);
            this.groupBox5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(208)))), ((int)(((byte)(148)))));
            this.groupBox5.Location = new System.Drawing.Point(400, -1);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(100, 492);
            this.groupBox5.TabIndex = 85;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Reports";
            // 
            // pbStockMoovmant
            // 
            this.pbStockMoovmant.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbStockMoovmant.BackgroundImage")));
            this.pbStockMoovmant.Location = new System.Drawing.Point(17, 383);
            this.pbStockMoovmant.Name = "pbStockMoovmant";
            this.pbStockMoovmant.Size = new System.Drawing.Size(70, 71);
            this.pbStockMoovmant.TabIndex = 64;
            this.pbStockMoovmant.TabStop = false;
            this.pbStockMoovmant.Click += new System.EventHandler(this.pbStockMoovmant_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Black;
            this.label15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(208)))), ((int)(((byte)(148)))));
            this.label15.Location = new System.Drawing.Point(7, 459);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(91, 26);
            this.label15.TabIndex = 65;
            this.label15.Text = "Stock Movement \r\nReport";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbxOrderReport
            // 
            this.pbxOrderReport.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbxOrderReport.BackgroundImage")));
            this.pbxOrderReport.Location = new System.Drawing.Point(16, 291);
            this.pbxOrderReport.Name = "pbxOrderReport";
            this.pbxOrderReport.Size = new System.Drawing.Size(70, 71);
            this.pbxOrderReport.TabIndex = 62;
            this.pbxOrderReport.TabStop = false;
            this.pbxOrderReport.Click += new System.EventHandler(this.pbxOrderReport_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Black;
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(208)))), ((int)(((byte)(148)))));
            this.label2.Location = new System.Drawing.Point(16, 366);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 13);
            this.label2.TabIndex = 63;
            this.label2.Text = "Order Report";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Black;
            this.label17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(208)))), ((int)(((byte)(148)))));
            this.label17.Location = new System.Drawing.Point(7, 274);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(87, 13);
            this.label17.TabIndex = 58;
            this.label17.Text = "Purchase Report";
            // 
            // pbxPurchaseReport
            // 
            this.pbxPurchaseReport.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbxPurchaseReport.BackgroundImage")));
            this.pbxPurchaseReport.Location = new System.Drawing.Point(17, 199);
            this.pbxPurchaseReport.Name = "pbxPurchaseReport";
            this.pbxPurchaseReport.Size = new System.Drawing.Size(70, 71);
            this.pbxPurchaseReport.TabIndex = 38;
            this.pbxPurchaseReport.TabStop = false;
            this.pbxPurchaseReport.Click += new System.EventHandler(this.pbxPurchaseReport_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Black;
            this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(208)))), ((int)(((byte)(148)))));
            this.label8.Location = new System.Drawing.Point(17, 181);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(70, 13);
            this.label8.TabIndex = 49;
            this.label8.Text = "Stock Report";
            // 
            // pbxStockReport
            // 
            this.pbxStockReport.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbxStockReport.BackgroundImage")));
            this.pbxStockReport.Location = new System.Drawing.Point(17, 105);
            this.pbxStockReport.Name = "pbxStockReport";
            this.pbxStockReport.Size = new System.Drawing.Size(70, 71);
            this.pbxStockReport.TabIndex = 23;
            this.pbxStockReport.TabStop = false;
            this.pbxStockReport.Click += new System.EventHandler(this.pbxStockReport_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Black;
            this.label11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(208)))), ((int)(((byte)(148)))));
            this.label11.Location = new System.Drawing.Point(18, 88);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(68, 13);
            this.label11.TabIndex = 52;
            this.label11.Text = "Sales Report";
            // 
            // pbxSalesReport
            // 
            this.pbxSalesReport.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbxSalesReport.BackgroundImage")));
            this.pbxSalesReport.Location = new System.Drawing.Point(17, 13);
            this.pbxSalesReport.Name = "pbxSalesReport";
            this.pbxSalesReport.Size = new System.Drawing.Size(70, 71);
            this.pbxSalesReport.TabIndex = 32;
            this.pbxSalesReport.TabStop = false;
            this.pbxSalesReport.Click += new System.EventHandler(this.pbxSalesReport_Click);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.BackColor = System.Drawing.Color.DimGray;
            this.label34.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(208)))), ((int)(((byte)(148)))));
            this.label34.Location = new System.Drawing.Point(106, 300);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(77, 13);
            this.label34.TabIndex = 83;
            this.label34.Text = "Balance Sheet";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.BackColor = System.Drawing.Color.DimGray;
            this.label33.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(208)))), ((int)(((byte)(148)))));
            this.label33.Location = new System.Drawing.Point(88, 196);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(104, 13);
            this.label33.TabIndex = 81;
            this.label33.Text = "Income & Expenditure";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.BackColor = System.Drawing.Color.DimGray;
            this.label32.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(208)))), ((int)(((byte)(148)))));
            this.label32.Location = new System.Drawing.Point(19, 196);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(69, 13);
            this.label32.TabIndex = 79;
            this.label32.Text = "Trial Balance";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.DimGray;
            this.label26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(208)))), ((int)(((byte)(148)))));
            this.label26.Location = new System.Drawing.Point(15, 93);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(75, 13);
            this.label26.TabIndex = 75;
            this.label26.Text = "Ledger Report";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.DimGray;
            this.label27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(208)))), ((int)(((byte)(148)))));
            this.label27.Location = new System.Drawing.Point(120, 95);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(50, 13);
            this.label27.TabIndex = 77;
            this.label27.Text = "Daybook";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.BackColor = System.Drawing.Color.DimGray;
            this.label37.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(208)))), ((int)(((byte)(148)))));
            this.label37.Location = new System.Drawing.Point(19, 299);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(78, 13);
            this.label37.TabIndex = 81;
            this.label37.Text = "Profit And Loss";
            // 
            // pbxDaybook
            // 
            this.pbxDaybook.BackgroundImage = global::Restaurant.Properties.Resources.Menu1;
            this.pbxDaybook.Location = new System.Drawing.Point(107, 19);
            this.pbxDaybook.Name = "pbxDaybook";
            this.pbxDaybook.Size = new System.Drawing.Size(70, 71);
            this.pbxDaybook.TabIndex = 76;
            this.pbxDaybook.TabStop = false;
            this.pbxDaybook.Click += new System.EventHandler(this.pbxDaybook_Click);
            // 
            // pbxTrialBalance
            // 
            this.pbxTrialBalance.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbxTrialBalance.BackgroundImage")));
            this.pbxTrialBalance.Location = new System.Drawing.Point(18, 119);
            this.pbxTrialBalance.Name = "pbxTrialBalance";
            this.pbxTrialBalance.Size = new System.Drawing.Size(70, 71);
            this.pbxTrialBalance.TabIndex = 78;
            this.pbxTrialBalance.TabStop = false;
            this.pbxTrialBalance.Click += new System.EventHandler(this.pbxTrialBalance_Click);
            // 
            // pbxBalanceSheet
            // 
            this.pbxBalanceSheet.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbxBalanceSheet.BackgroundImage")));
            this.pbxBalanceSheet.Location = new System.Drawing.Point(107, 225);
            this.pbxBalanceSheet.Name = "pbxBalanceSheet";
            this.pbxBalanceSheet.Size = new System.Drawing.Size(70, 71);
            this.pbxBalanceSheet.TabIndex = 82;
            this.pbxBalanceSheet.TabStop = false;
            this.pbxBalanceSheet.Click += new System.EventHandler(this.pbxBalanceSheet_Click);
            // 
            // pbxLedgerReport
            // 
            this.pbxLedgerReport.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbxLedgerReport.BackgroundImage")));
            this.pbxLedgerReport.Location = new System.Drawing.Point(17, 18);
            this.pbxLedgerReport.Name = "pbxLedgerReport";
            this.pbxLedgerReport.Size = new System.Drawing.Size(70, 71);
            this.pbxLedgerReport.TabIndex = 74;
            this.pbxLedgerReport.TabStop = false;
            this.pbxLedgerReport.Click += new System.EventHandler(this.pbxLedgerReport_Click);
            // 
            // pbxPL
            // 
            this.pbxPL.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbxPL.BackgroundImage")));
            this.pbxPL.Location = new System.Drawing.Point(21, 224);
            this.pbxPL.Name = "pbxPL";
            this.pbxPL.Size = new System.Drawing.Size(70, 71);
            this.pbxPL.TabIndex = 80;
            this.pbxPL.TabStop = false;
            this.pbxPL.Click += new System.EventHandler(this.pbxPL_Click);
            // 
            // pbxIncomeAndExpenditure
            // 
            this.pbxIncomeAndExpenditure.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbxIncomeAndExpenditure.BackgroundImage")));
            this.pbxIncomeAndExpenditure.Location = new System.Drawing.Point(107, 122);
            this.pbxIncomeAndExpenditure.Name = "pbxIncomeAndExpenditure";
            this.pbxIncomeAndExpenditure.Size = new System.Drawing.Size(70, 71);
            this.pbxIncomeAndExpenditure.TabIndex = 80;
            this.pbxIncomeAndExpenditure.TabStop = false;
            this.pbxIncomeAndExpenditure.Click += new System.EventHandler(this.pbxIncomeAndExpenditure_Click);
            // 
            // grpboxAccounts
            // 
            this.grpboxAccounts.BackColor = System.Drawing.Color.DimGray;
            this.grpboxAccounts.Controls.Add(this.label34);
            this.grpboxAccounts.Controls.Add(this.label27);
            this.grpboxAccounts.Controls.Add(this.pbxTrialBalance);
            this.grpboxAccounts.Controls.Add(this.pbxLedgerReport);
            this.grpboxAccounts.Controls.Add(this.label26);
            this.grpboxAccounts.Controls.Add(this.pbxBalanceSheet);
            this.grpboxAccounts.Controls.Add(this.label32);
            this.grpboxAccounts.Controls.Add(this.pbxPL);
            this.grpboxAccounts.Controls.Add(this.label37);
            this.grpboxAccounts.Controls.Add(this.pbxDaybook);
            this.grpboxAccounts.Controls.Add(this.pbxIncomeAndExpenditure);
            this.grpboxAccounts.Controls.Add(this.label33);
            this.grpboxAccounts.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(208)))), ((int)(((byte)(148)))));
            this.grpboxAccounts.Location = new System.Drawing.Point(638, 86);
            this.grpboxAccounts.Name = "grpboxAccounts";
            this.grpboxAccounts.Size = new System.Drawing.Size(202, 331);
            this.grpboxAccounts.TabIndex = 89;
            this.grpboxAccounts.TabStop = false;
            this.grpboxAccounts.Text = "Accounts";
            this.grpboxAccounts.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.Location = new System.Drawing.Point(11, 397);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(70, 71);
            this.pictureBox1.TabIndex = 80;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox2.BackgroundImage")));
            this.pictureBox2.Location = new System.Drawing.Point(177, 17);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(70, 71);
            this.pictureBox2.TabIndex = 80;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox3.BackgroundImage")));
            this.pictureBox3.Location = new System.Drawing.Point(260, 16);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(70, 71);
            this.pictureBox3.TabIndex = 80;
            this.pictureBox3.TabStop = false;
            // 
            // frmMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(857, 608);
            this.Controls.Add(this.grpboxAccounts);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.Name = "frmMenu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Menu";
            this.Load += new System.EventHandler(this.frmMenu_Load);
            this.Resize += new System.EventHandler(this.frmMenu_Resize);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxDayEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAnalysis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPhysicalStock)).EndInit();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxRecipeManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxProduction)).EndInit();
            this.groupBox7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxPurchaseList)).EndInit();
            this.groupBox9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxBackupRestore)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxTokenManagement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxKOTChart)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxRestaurant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxChangePassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxUserGroup)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxCounter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxCostCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxCategory)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPurchaseReturn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxKOT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPurchase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxStockTransfer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxRBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxKOTPOS)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLedger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxReceipt)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbStockMoovmant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxOrderReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPurchaseReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxStockReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSalesReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxDaybook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxTrialBalance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxBalanceSheet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLedgerReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxIncomeAndExpenditure)).EndInit();
            this.grpboxAccounts.ResumeLayout(false);
            this.grpboxAccounts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pbxSettings;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.PictureBox pbxCategory;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.PictureBox pbxCostCenter;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.PictureBox pbxStockReport;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.PictureBox pbxPayment;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.PictureBox pbxTable;
        private System.Windows.Forms.PictureBox pbxPurchase;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.PictureBox pbxUser;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.PictureBox pbxUserGroup;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.PictureBox pbxSalesReport;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.PictureBox pbxReceipt;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.PictureBox pbxKOT;
        private System.Windows.Forms.PictureBox pbxItem;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox pbxKOTChart;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox pbxLedger;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox pbxPurchaseReport;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pbxChangePassword;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pbxOrderReport;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.PictureBox pbxCounter;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.PictureBox pbxTokenManagement;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.PictureBox pbxDaybook;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.PictureBox pbxLedgerReport;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.PictureBox pbxStockTransfer;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.PictureBox pbxDayEnd;
        private System.Windows.Forms.PictureBox pbxPurchaseReturn;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.PictureBox pbxPurchaseList;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.PictureBox pbxRBill;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.PictureBox pbxRestaurant;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.PictureBox pbxBackupRestore;
        private System.Windows.Forms.PictureBox pbxRecipeManager;
        private System.Windows.Forms.PictureBox pbxProduction;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.PictureBox pbxAnalysis;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.PictureBox pbxTrialBalance;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.PictureBox pbxBalanceSheet;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.PictureBox pbxIncomeAndExpenditure;
        private System.Windows.Forms.PictureBox pbStockMoovmant;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.PictureBox pbxKOTPOS;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.PictureBox pbxPhysicalStock;
        private System.Windows.Forms.PictureBox pbxPL;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.PictureBox pbxAccounts;
        private System.Windows.Forms.GroupBox grpboxAccounts;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
