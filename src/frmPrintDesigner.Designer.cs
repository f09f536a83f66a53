namespace Restaurant
{
    partial class frmPrintDesigner
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.TreeNode treeNode36 = new System.Windows.Forms.TreeNode("CompanyLogo");
            System.Windows.Forms.TreeNode treeNode37 = new System.Windows.Forms.TreeNode("CompanyName");
            System.Windows.Forms.TreeNode treeNode38 = new System.Windows.Forms.TreeNode("CompanyAddress");
            System.Windows.Forms.TreeNode treeNode39 = new System.Windows.Forms.TreeNode("TinNo");
            System.Windows.Forms.TreeNode treeNode40 = new System.Windows.Forms.TreeNode("TaxDeclaration");
            System.Windows.Forms.TreeNode treeNode41 = new System.Windows.Forms.TreeNode("InvoiceDate");
            System.Windows.Forms.TreeNode treeNode42 = new System.Windows.Forms.TreeNode("InvoiceNo");
            System.Windows.Forms.TreeNode treeNode43 = new System.Windows.Forms.TreeNode("MOP");
            System.Windows.Forms.TreeNode treeNode44 = new System.Windows.Forms.TreeNode("CustomerName");
            System.Windows.Forms.TreeNode treeNode45 = new System.Windows.Forms.TreeNode("CustomerAddress");
            System.Windows.Forms.TreeNode treeNode46 = new System.Windows.Forms.TreeNode("CustomerContactNo");
            System.Windows.Forms.TreeNode treeNode47 = new System.Windows.Forms.TreeNode("Header", new System.Windows.Forms.TreeNode[] {
            treeNode36,
            treeNode37,
            treeNode38,
            treeNode39,
            treeNode40,
            treeNode41,
            treeNode42,
            treeNode43,
            treeNode44,
            treeNode45,
            treeNode46});
            System.Windows.Forms.TreeNode treeNode48 = new System.Windows.Forms.TreeNode("SlNo");
            System.Windows.Forms.TreeNode treeNode49 = new System.Windows.Forms.TreeNode("ItemCode");
            System.Windows.Forms.TreeNode treeNode50 = new System.Windows.Forms.TreeNode("ItemName");
            System.Windows.Forms.TreeNode treeNode51 = new System.Windows.Forms.TreeNode("Qty");
            System.Windows.Forms.TreeNode treeNode52 = new System.Windows.Forms.TreeNode("FreeQty");
            System.Windows.Forms.TreeNode treeNode53 = new System.Windows.Forms.TreeNode("Rate");
            System.Windows.Forms.TreeNode treeNode54 = new System.Windows.Forms.TreeNode("MRP");
            System.Windows.Forms.TreeNode treeNode55 = new System.Windows.Forms.TreeNode("GrossAmt");
            System.Windows.Forms.TreeNode treeNode56 = new System.Windows.Forms.TreeNode("TaxPer");
            System.Windows.Forms.TreeNode treeNode57 = new System.Windows.Forms.TreeNode("TaxAmt");
            System.Windows.Forms.TreeNode treeNode58 = new System.Windows.Forms.TreeNode("NetAmt");
            System.Windows.Forms.TreeNode treeNode59 = new System.Windows.Forms.TreeNode("DisPer");
            System.Windows.Forms.TreeNode treeNode60 = new System.Windows.Forms.TreeNode("DisAmt");
            System.Windows.Forms.TreeNode treeNode61 = new System.Windows.Forms.TreeNode("Amount");
            System.Windows.Forms.TreeNode treeNode62 = new System.Windows.Forms.TreeNode("Detail", new System.Windows.Forms.TreeNode[] {
            treeNode48,
            treeNode49,
            treeNode50,
            treeNode51,
            treeNode52,
            treeNode53,
            treeNode54,
            treeNode55,
            treeNode56,
            treeNode57,
            treeNode58,
            treeNode59,
            treeNode60,
            treeNode61});
            System.Windows.Forms.TreeNode treeNode63 = new System.Windows.Forms.TreeNode("TotalQty");
            System.Windows.Forms.TreeNode treeNode64 = new System.Windows.Forms.TreeNode("TotalFreeQty");
            System.Windows.Forms.TreeNode treeNode65 = new System.Windows.Forms.TreeNode("TotalGrossAmt");
            System.Windows.Forms.TreeNode treeNode66 = new System.Windows.Forms.TreeNode("TotalTaxAmt");
            System.Windows.Forms.TreeNode treeNode67 = new System.Windows.Forms.TreeNode("TotalNetAmt");
            System.Windows.Forms.TreeNode treeNode68 = new System.Windows.Forms.TreeNode("TotalDisAmt");
            System.Windows.Forms.TreeNode treeNode69 = new System.Windows.Forms.TreeNode("TotalAmount");
            System.Windows.Forms.TreeNode treeNode70 = new System.Windows.Forms.TreeNode("Summation", new System.Windows.Forms.TreeNode[] {
            treeNode63,
            treeNode64,
            treeNode65,
            treeNode66,
            treeNode67,
            treeNode68,
            treeNode69});
            System.Windows.Forms.TreeNode treeNode71 = new System.Windows.Forms.TreeNode("BillAmount");
            System.Windows.Forms.TreeNode treeNode72 = new System.Windows.Forms.TreeNode("BillAmountInWords");
            System.Windows.Forms.TreeNode treeNode73 = new System.Windows.Forms.TreeNode("Declaration");
            System.Windows.Forms.TreeNode treeNode74 = new System.Windows.Forms.TreeNode("SalesMan");
            System.Windows.Forms.TreeNode treeNode75 = new System.Windows.Forms.TreeNode("AuthorisedSignatory");
            System.Windows.Forms.TreeNode treeNode76 = new System.Windows.Forms.TreeNode("Footer", new System.Windows.Forms.TreeNode[] {
            treeNode71,
            treeNode72,
            treeNode73,
            treeNode74,
            treeNode75});
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrintDesigner));
            this.tv = new System.Windows.Forms.TreeView();
            this.gbControl = new System.Windows.Forms.GroupBox();
            this.lblBold = new System.Windows.Forms.Label();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.cboFont = new System.Windows.Forms.ComboBox();
            this.chkBold = new System.Windows.Forms.CheckBox();
            this.lblWidth = new System.Windows.Forms.Label();
            this.lblY = new System.Windows.Forms.Label();
            this.lblX = new System.Windows.Forms.Label();
            this.lblCaption = new System.Windows.Forms.Label();
            this.txtWidth = new System.Windows.Forms.TextBox();
            this.txtY = new System.Windows.Forms.TextBox();
            this.txtX = new System.Windows.Forms.TextBox();
            this.lblSize = new System.Windows.Forms.Label();
            this.txtSize = new System.Windows.Forms.TextBox();
            this.lblFont = new System.Windows.Forms.Label();
            this.txtCaption = new System.Windows.Forms.TextBox();
            this.gbLogo = new System.Windows.Forms.GroupBox();
            this.lblLY = new System.Windows.Forms.Label();
            this.lblLWidth = new System.Windows.Forms.Label();
            this.lblLHeight = new System.Windows.Forms.Label();
            this.txtLWidth = new System.Windows.Forms.TextBox();
            this.txtLHeight = new System.Windows.Forms.TextBox();
            this.txtLX = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.txtPath = new System.Windows.Forms.TextBox();
            this.btnUpdate2 = new System.Windows.Forms.Button();
            this.lblLX = new System.Windows.Forms.Label();
            this.lblBrowseLogo = new System.Windows.Forms.Label();
            this.txtLY = new System.Windows.Forms.TextBox();
            this.gbDetail = new System.Windows.Forms.GroupBox();
            this.cboAlignment = new System.Windows.Forms.ComboBox();
            this.btnUpdate1 = new System.Windows.Forms.Button();
            this.lblWidth1 = new System.Windows.Forms.Label();
            this.lblCaption1 = new System.Windows.Forms.Label();
            this.txtWidth1 = new System.Windows.Forms.TextBox();
            this.txtCaption1 = new System.Windows.Forms.TextBox();
            this.plMain = new System.Windows.Forms.Panel();
            this.pl = new System.Windows.Forms.Panel();
            this.Declaration = new System.Windows.Forms.Label();
            this.CompanyLogo = new System.Windows.Forms.PictureBox();
            this.BillAmountInWords = new System.Windows.Forms.Label();
            this.SalesMan = new System.Windows.Forms.Label();
            this.TaxDeclaration = new System.Windows.Forms.Label();
            this.CustomerContactNo = new System.Windows.Forms.Label();
            this.CustomerAddress = new System.Windows.Forms.Label();
            this.CustomerName = new System.Windows.Forms.Label();
            this.AuthorisedSignatory = new System.Windows.Forms.Label();
            this.TinNo = new System.Windows.Forms.Label();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.SlNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FreeQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MRP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrossAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TaxPer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TaxAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NetAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DisPer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DisAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BillAmount = new System.Windows.Forms.Label();
            this.MOP = new System.Windows.Forms.Label();
            this.InvoiceDate = new System.Windows.Forms.Label();
            this.InvoiceNo = new System.Windows.Forms.Label();
            this.CompanyAddress = new System.Windows.Forms.Label();
            this.CompanyName = new System.Windows.Forms.Label();
            this.tabSettings = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.txtItemGap = new System.Windows.Forms.TextBox();
            this.chkBorder = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPaperWidth = new System.Windows.Forms.TextBox();
            this.gbLine = new System.Windows.Forms.GroupBox();
            this.rdoSolid = new System.Windows.Forms.RadioButton();
            this.rdoDotted = new System.Windows.Forms.RadioButton();
            this.chkVLine = new System.Windows.Forms.CheckBox();
            this.gbMargin = new System.Windows.Forms.GroupBox();
            this.lblMarginRight = new System.Windows.Forms.Label();
            this.lblMarginTop = new System.Windows.Forms.Label();
            this.lblMarginBottom = new System.Windows.Forms.Label();
            this.txtMarginBottom = new System.Windows.Forms.TextBox();
            this.txtMarginRight = new System.Windows.Forms.TextBox();
            this.txtMarginTop = new System.Windows.Forms.TextBox();
            this.lblMarginLeft = new System.Windows.Forms.Label();
            this.txtMarginLeft = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdoVar = new System.Windows.Forms.RadioButton();
            this.rdoFix = new System.Windows.Forms.RadioButton();
            this.UD = new System.Windows.Forms.NumericUpDown();
            this.txtFooterHeight = new System.Windows.Forms.TextBox();
            this.lblFooterHeight = new System.Windows.Forms.Label();
            this.txtHeaderHeight = new System.Windows.Forms.TextBox();
            this.lblHeaderHeight = new System.Windows.Forms.Label();
            this.gbControl.SuspendLayout();
            this.gbLogo.SuspendLayout();
            this.gbDetail.SuspendLayout();
            this.plMain.SuspendLayout();
            this.pl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.tabSettings.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.gbLine.SuspendLayout();
            this.gbMargin.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UD)).BeginInit();
            this.SuspendLayout();
            // 
            // tv
            // 
            this.tv.CheckBoxes = true;
            this.tv.Location = new System.Drawing.Point(12, 7);
            this.tv.Name = "tv";
            treeNode36.Name = "CompanyLogo";
            treeNode36.Text = "CompanyLogo";
            treeNode37.Name = "CompanyName";
            treeNode37.Text = "CompanyName";
            treeNode38.Name = "CompanyAddress";
            treeNode38.Text = "CompanyAddress";
            treeNode39.Name = "TinNo";
            treeNode39.Text = "TinNo";
            treeNode40.Name = "TaxDeclaration";
            treeNode40.Text = "TaxDeclaration";
            treeNode41.Name = "InvoiceDate";
            treeNode41.Text = "InvoiceDate";
            treeNode42.Name = "InvoiceNo";
            treeNode42.Text = "InvoiceNo";
            treeNode43.Name = "MOP";
            treeNode43.Text = "MOP";
            treeNode44.Name = "CustomerName";
            treeNode44.Text = "CustomerName";
            treeNode45.Name = "CustomerAddress";
            treeNode45.Text = "CustomerAddress";
            treeNode46.Name = "CustomerContactNo";
            treeNode46.Text = "CustomerContactNo";
            treeNode47.Name = "Header";
            treeNode47.Text = "Header";
            treeNode48.Name = "SlNo";
            treeNode48.Text = "SlNo";
            treeNode49.Name = "ItemCode";
            treeNode49.Text = "ItemCode";
            treeNode50.Name = "ItemName";
            treeNode50.Text = "ItemName";
            treeNode51.Name = "Qty";
            treeNode51.Text = "Qty";
            treeNode52.Name = "FreeQty";
            treeNode52.Text = "FreeQty";
            treeNode53.Name = "Rate";
            treeNode53.Text = "Rate";
            treeNode54.Name = "MRP";
            treeNode54.Text = "MRP";
            treeNode55.Name = "GrossAmt";
            treeNode55.Text = "GrossAmt";
            treeNode56.Name = "TaxPer";
            treeNode56.Text = "TaxPer";
            treeNode57.Name = "TaxAmt";
            treeNode57.Text = "TaxAmt";
            treeNode58.Name = "NetAmt";
            treeNode58.Text = "NetAmt";
            treeNode59.Name = "DisPer";
            treeNode59.Text = "DisPer";
            treeNode60.Name = "DisAmt";
            treeNode60.Text = "DisAmt";
            treeNode61.Name = "Amount";
            treeNode61.Text = "Amount";
            treeNode62.Name = "Detail";
            treeNode62.Text = "Detail";
            treeNode63.Name = "TotalQty";
            treeNode63.Text = "Qty";
            treeNode64.Name = "TotalFreeQty";
            treeNode64.Text = "FreeQty";
            treeNode65.Name = "TotalGrossAmt";
            treeNode65.Text = "GrossAmt";
            treeNode66.Name = "TotalTaxAmt";
            treeNode66.Text = "TaxAmt";
            treeNode67.Name = "TotalNetAmt";
            treeNode67.Text = "NetAmt";
            treeNode68.Name = "TotalDisAmt";
            treeNode68.Text = "DisAmt";
            treeNode69.Name = "TotalAmount";
            treeNode69.Text = "Amount";
            treeNode70.Name = "Summation";
            treeNode70.Text = "Summation";
            treeNode71.Name = "BillAmount";
            treeNode71.Text = "BillAmount";
            treeNode72.Name = "BillAmountInWords";
            treeNode72.Text = "BillAmountInWords";
            treeNode73.Name = "Declaration";
            treeNode73.Text = "Declaration";
            treeNode74.Name = "SalesMan";
            treeNode74.Text = "SalesMan";
            treeNode75.Name = "AuthorisedSignatory";
            treeNode75.Text = "AuthorisedSignatory";
            treeNode76.Name = "Footer";
            treeNode76.Text = "Footer";
            this.tv.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode47,
            treeNode62,
            treeNode70,
            treeNode76});
            this.tv.Size = new System.Drawing.Size(190, 300);
            this.tv.TabIndex = 24;
            // 
            // gbControl
            // 
            this.gbControl.Controls.Add(this.lblBold);
            this.gbControl.Controls.Add(this.btnUpdate);
            this.gbControl.Controls.Add(this.cboFont);
            this.gbControl.Controls.Add(this.chkBold);
            this.gbControl.Controls.Add(this.lblWidth);
            this.gbControl.Controls.Add(this.lblY);
            this.gbControl.Controls.Add(this.lblX);
            this.gbControl.Controls.Add(this.lblCaption);
            this.gbControl.Controls.Add(this.txtWidth);
            this.gbControl.Controls.Add(this.txtY);
            this.gbControl.Controls.Add(this.txtX);
            this.gbControl.Controls.Add(this.lblSize);
            this.gbControl.Controls.Add(this.txtSize);
            this.gbControl.Controls.Add(this.lblFont);
            this.gbControl.Controls.Add(this.txtCaption);
            this.gbControl.Location = new System.Drawing.Point(12, 312);
            this.gbControl.Name = "gbControl";
            this.gbControl.Size = new System.Drawing.Size(190, 200);
            this.gbControl.TabIndex = 25;
            this.gbControl.TabStop = false;
            // 
            // lblBold
            // 
            this.lblBold.AutoSize = true;
            this.lblBold.Location = new System.Drawing.Point(149, 83);
            this.lblBold.Name = "lblBold";
            this.lblBold.Size = new System.Drawing.Size(34, 13);
            this.lblBold.TabIndex = 18;
            this.lblBold.Text = "Bold :";
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(56, 173);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(75, 23);
            this.btnUpdate.TabIndex = 17;
            this.btnUpdate.Text = "Update";
            this.btnUpdate.UseVisualStyleBackColor = true;
            // 
            // cboFont
            // 
            this.cboFont.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFont.FormattingEnabled = true;
            this.cboFont.Location = new System.Drawing.Point(6, 99);
            this.cboFont.Name = "cboFont";
            this.cboFont.Size = new System.Drawing.Size(100, 21);
            this.cboFont.TabIndex = 16;
            // 
            // chkBold
            // 
            this.chkBold.AutoSize = true;
            this.chkBold.Location = new System.Drawing.Point(158, 102);
            this.chkBold.Name = "chkBold";
            this.chkBold.Size = new System.Drawing.Size(15, 14);
            this.chkBold.TabIndex = 13;
            this.chkBold.UseVisualStyleBackColor = true;
            // 
            // lblWidth
            // 
            this.lblWidth.AutoSize = true;
            this.lblWidth.Location = new System.Drawing.Point(114, 128);
            this.lblWidth.Name = "lblWidth";
            this.lblWidth.Size = new System.Drawing.Size(41, 13);
            this.lblWidth.TabIndex = 12;
            this.lblWidth.Text = "Width :";
            // 
            // lblY
            // 
            this.lblY.AutoSize = true;
            this.lblY.Location = new System.Drawing.Point(74, 128);
            this.lblY.Name = "lblY";
            this.lblY.Size = new System.Drawing.Size(20, 13);
            this.lblY.TabIndex = 11;
            this.lblY.Text = "Y :";
            // 
            // lblX
            // 
            this.lblX.AutoSize = true;
            this.lblX.Location = new System.Drawing.Point(21, 129);
            this.lblX.Name = "lblX";
            this.lblX.Size = new System.Drawing.Size(20, 13);
            this.lblX.TabIndex = 10;
            this.lblX.Text = "X :";
            // 
            // lblCaption
            // 
            this.lblCaption.AutoSize = true;
            this.lblCaption.Location = new System.Drawing.Point(8, 14);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(49, 13);
            this.lblCaption.TabIndex = 9;
            this.lblCaption.Text = "Caption :";
            // 
            // txtWidth
            // 
            this.txtWidth.Location = new System.Drawing.Point(113, 145);
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.Size = new System.Drawing.Size(50, 20);
            this.txtWidth.TabIndex = 8;
            // 
            // txtY
            // 
            this.txtY.Location = new System.Drawing.Point(66, 145);
            this.txtY.Name = "txtY";
            this.txtY.Size = new System.Drawing.Size(40, 20);
            this.txtY.TabIndex = 7;
            // 
            // txtX
            // 
            this.txtX.Location = new System.Drawing.Point(20, 145);
            this.txtX.Name = "txtX";
            this.txtX.Size = new System.Drawing.Size(40, 20);
            this.txtX.TabIndex = 6;
            // 
            // lblSize
            // 
            this.lblSize.AutoSize = true;
            this.lblSize.Location = new System.Drawing.Point(107, 83);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new System.Drawing.Size(33, 13);
            this.lblSize.TabIndex = 4;
            this.lblSize.Text = "Size :";
            // 
            // txtSize
            // 
            this.txtSize.Location = new System.Drawing.Point(109, 99);
            this.txtSize.Name = "txtSize";
            this.txtSize.Size = new System.Drawing.Size(40, 20);
            this.txtSize.TabIndex = 3;
            // 
            // lblFont
            // 
            this.lblFont.AutoSize = true;
            this.lblFont.Location = new System.Drawing.Point(7, 83);
            this.lblFont.Name = "lblFont";
            this.lblFont.Size = new System.Drawing.Size(34, 13);
            this.lblFont.TabIndex = 2;
            this.lblFont.Text = "Font :";
            // 
            // txtCaption
            // 
            this.txtCaption.Location = new System.Drawing.Point(6, 30);
            this.txtCaption.Multiline = true;
            this.txtCaption.Name = "txtCaption";
            this.txtCaption.Size = new System.Drawing.Size(175, 48);
            this.txtCaption.TabIndex = 0;
            // 
            // gbLogo
            // 
            this.gbLogo.Controls.Add(this.lblLY);
            this.gbLogo.Controls.Add(this.lblLWidth);
            this.gbLogo.Controls.Add(this.lblLHeight);
            this.gbLogo.Controls.Add(this.txtLWidth);
            this.gbLogo.Controls.Add(this.txtLHeight);
            this.gbLogo.Controls.Add(this.txtLX);
            this.gbLogo.Controls.Add(this.btnBrowse);
            this.gbLogo.Controls.Add(this.txtPath);
            this.gbLogo.Controls.Add(this.btnUpdate2);
            this.gbLogo.Controls.Add(this.lblLX);
            this.gbLogo.Controls.Add(this.lblBrowseLogo);
            this.gbLogo.Controls.Add(this.txtLY);
            this.gbLogo.Location = new System.Drawing.Point(12, 312);
            this.gbLogo.Name = "gbLogo";
            this.gbLogo.Size = new System.Drawing.Size(190, 170);
            this.gbLogo.TabIndex = 27;
            this.gbLogo.TabStop = false;
            this.gbLogo.Visible = false;
            // 
            // lblLY
            // 
            this.lblLY.AutoSize = true;
            this.lblLY.Location = new System.Drawing.Point(91, 115);
            this.lblLY.Name = "lblLY";
            this.lblLY.Size = new System.Drawing.Size(20, 13);
            this.lblLY.TabIndex = 40;
            this.lblLY.Text = "Y :";
            // 
            // lblLWidth
            // 
            this.lblLWidth.AutoSize = true;
            this.lblLWidth.Location = new System.Drawing.Point(25, 64);
            this.lblLWidth.Name = "lblLWidth";
            this.lblLWidth.Size = new System.Drawing.Size(41, 13);
            this.lblLWidth.TabIndex = 39;
            this.lblLWidth.Text = "Width :";
            // 
            // lblLHeight
            // 
            this.lblLHeight.AutoSize = true;
            this.lblLHeight.Location = new System.Drawing.Point(113, 67);
            this.lblLHeight.Name = "lblLHeight";
            this.lblLHeight.Size = new System.Drawing.Size(44, 13);
            this.lblLHeight.TabIndex = 37;
            this.lblLHeight.Text = "Height :";
            // 
            // txtLWidth
            // 
            this.txtLWidth.Location = new System.Drawing.Point(27, 80);
            this.txtLWidth.Name = "txtLWidth";
            this.txtLWidth.Size = new System.Drawing.Size(50, 20);
            this.txtLWidth.TabIndex = 36;
            // 
            // txtLHeight
            // 
            this.txtLHeight.Location = new System.Drawing.Point(115, 83);
            this.txtLHeight.Name = "txtLHeight";
            this.txtLHeight.Size = new System.Drawing.Size(50, 20);
            this.txtLHeight.TabIndex = 35;
            // 
            // txtLX
            // 
            this.txtLX.Location = new System.Drawing.Point(27, 112);
            this.txtLX.Name = "txtLX";
            this.txtLX.Size = new System.Drawing.Size(50, 20);
            this.txtLX.TabIndex = 34;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(152, 29);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(30, 23);
            this.btnBrowse.TabIndex = 33;
            this.btnBrowse.Text = ">";
            this.btnBrowse.UseVisualStyleBackColor = true;
            // 
            // txtPath
            // 
            this.txtPath.Location = new System.Drawing.Point(9, 31);
            this.txtPath.Name = "txtPath";
            this.txtPath.Size = new System.Drawing.Size(140, 20);
            this.txtPath.TabIndex = 32;
            // 
            // btnUpdate2
            // 
            this.btnUpdate2.Location = new System.Drawing.Point(58, 141);
            this.btnUpdate2.Name = "btnUpdate2";
            this.btnUpdate2.Size = new System.Drawing.Size(75, 23);
            this.btnUpdate2.TabIndex = 30;
            this.btnUpdate2.Text = "Update";
            this.btnUpdate2.UseVisualStyleBackColor = true;
            // 
            // lblLX
            // 
            this.lblLX.AutoSize = true;
            this.lblLX.Location = new System.Drawing.Point(5, 115);
            this.lblLX.Name = "lblLX";
            this.lblLX.Size = new System.Drawing.Size(20, 13);
            this.lblLX.TabIndex = 29;
            this.lblLX.Text = "X :";
            // 
            // lblBrowseLogo
            // 
            this.lblBrowseLogo.AutoSize = true;
            this.lblBrowseLogo.Location = new System.Drawing.Point(10, 14);
            this.lblBrowseLogo.Name = "lblBrowseLogo";
            this.lblBrowseLogo.Size = new System.Drawing.Size(75, 13);
            this.lblBrowseLogo.TabIndex = 26;
            this.lblBrowseLogo.Text = "Browse Logo :";
            // 
            // txtLY
            // 
            this.txtLY.Location = new System.Drawing.Point(115, 112);
            this.txtLY.Name = "txtLY";
            this.txtLY.Size = new System.Drawing.Size(50, 20);
            this.txtLY.TabIndex = 25;
            // 
            // gbDetail
            // 
            this.gbDetail.Controls.Add(this.cboAlignment);
            this.gbDetail.Controls.Add(this.btnUpdate1);
            this.gbDetail.Controls.Add(this.lblWidth1);
            this.gbDetail.Controls.Add(this.lblCaption1);
            this.gbDetail.Controls.Add(this.txtWidth1);
            this.gbDetail.Controls.Add(this.txtCaption1);
            this.gbDetail.Location = new System.Drawing.Point(12, 312);
            this.gbDetail.Name = "gbDetail";
            this.gbDetail.Size = new System.Drawing.Size(190, 162);
            this.gbDetail.TabIndex = 26;
            this.gbDetail.TabStop = false;
            this.gbDetail.Visible = false;
            // 
            // cboAlignment
            // 
            this.cboAlignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAlignment.FormattingEnabled = true;
            this.cboAlignment.Items.AddRange(new object[] {
            "Alignment",
            "Left",
            "Center",
            "Right"});
            this.cboAlignment.Location = new System.Drawing.Point(100, 94);
            this.cboAlignment.Name = "cboAlignment";
            this.cboAlignment.Size = new System.Drawing.Size(80, 21);
            this.cboAlignment.TabIndex = 31;
            // 
            // btnUpdate1
            // 
            this.btnUpdate1.Location = new System.Drawing.Point(58, 132);
            this.btnUpdate1.Name = "btnUpdate1";
            this.btnUpdate1.Size = new System.Drawing.Size(75, 23);
            this.btnUpdate1.TabIndex = 30;
            this.btnUpdate1.Text = "Update";
            this.btnUpdate1.UseVisualStyleBackColor = true;
            // 
            // lblWidth1
            // 
            this.lblWidth1.AutoSize = true;
            this.lblWidth1.Location = new System.Drawing.Point(9, 98);
            this.lblWidth1.Name = "lblWidth1";
            this.lblWidth1.Size = new System.Drawing.Size(41, 13);
            this.lblWidth1.TabIndex = 29;
            this.lblWidth1.Text = "Width :";
            // 
            // lblCaption1
            // 
            this.lblCaption1.AutoSize = true;
            this.lblCaption1.Location = new System.Drawing.Point(9, 16);
            this.lblCaption1.Name = "lblCaption1";
            this.lblCaption1.Size = new System.Drawing.Size(49, 13);
            this.lblCaption1.TabIndex = 26;
            this.lblCaption1.Text = "Caption :";
            // 
            // txtWidth1
            // 
            this.txtWidth1.Location = new System.Drawing.Point(53, 95);
            this.txtWidth1.Name = "txtWidth1";
            this.txtWidth1.Size = new System.Drawing.Size(40, 20);
            this.txtWidth1.TabIndex = 25;
            // 
            // txtCaption1
            // 
            this.txtCaption1.Location = new System.Drawing.Point(8, 32);
            this.txtCaption1.Multiline = true;
            this.txtCaption1.Name = "txtCaption1";
            this.txtCaption1.Size = new System.Drawing.Size(175, 48);
            this.txtCaption1.TabIndex = 19;
            // 
            // plMain
            // 
            this.plMain.AutoScroll = true;
            this.plMain.AutoScrollMargin = new System.Drawing.Size(100, 100);
            this.plMain.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.plMain.Controls.Add(this.pl);
            this.plMain.Location = new System.Drawing.Point(208, 7);
            this.plMain.Name = "plMain";
            this.plMain.Size = new System.Drawing.Size(850, 495);
            this.plMain.TabIndex = 28;
            // 
            // pl
            // 
            this.pl.BackColor = System.Drawing.Color.White;
            this.pl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pl.Controls.Add(this.Declaration);
            this.pl.Controls.Add(this.CompanyLogo);
            this.pl.Controls.Add(this.BillAmountInWords);
            this.pl.Controls.Add(this.SalesMan);
            this.pl.Controls.Add(this.TaxDeclaration);
            this.pl.Controls.Add(this.CustomerContactNo);
            this.pl.Controls.Add(this.CustomerAddress);
            this.pl.Controls.Add(this.CustomerName);
            this.pl.Controls.Add(this.AuthorisedSignatory);
            this.pl.Controls.Add(this.TinNo);
            this.pl.Controls.Add(this.dgv);
            this.pl.Controls.Add(this.BillAmount);
            this.pl.Controls.Add(this.MOP);
            this.pl.Controls.Add(this.InvoiceDate);
            this.pl.Controls.Add(this.InvoiceNo);
            this.pl.Controls.Add(this.CompanyAddress);
            this.pl.Controls.Add(this.CompanyName);
            this.pl.Location = new System.Drawing.Point(3, 3);
            this.pl.Name = "pl";
            this.pl.Size = new System.Drawing.Size(827, 590);
            this.pl.TabIndex = 1;
            // 
            // Declaration
            // 
            this.Declaration.AutoSize = true;
            this.Declaration.Location = new System.Drawing.Point(58, 457);
            this.Declaration.Name = "Declaration";
            this.Declaration.Size = new System.Drawing.Size(61, 13);
            this.Declaration.TabIndex = 4;
            this.Declaration.Tag = "Footer";
            this.Declaration.Text = "Declaration";
            // 
            // CompanyLogo
            // 
            this.CompanyLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CompanyLogo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CompanyLogo.Location = new System.Drawing.Point(218, 58);
            this.CompanyLogo.Name = "CompanyLogo";
            this.CompanyLogo.Size = new System.Drawing.Size(50, 40);
            this.CompanyLogo.TabIndex = 20;
            this.CompanyLogo.TabStop = false;
            // 
            // BillAmountInWords
            // 
            this.BillAmountInWords.AutoSize = true;
            this.BillAmountInWords.Location = new System.Drawing.Point(60, 425);
            this.BillAmountInWords.Name = "BillAmountInWords";
            this.BillAmountInWords.Size = new System.Drawing.Size(59, 13);
            this.BillAmountInWords.TabIndex = 4;
            this.BillAmountInWords.Tag = "Footer";
            this.BillAmountInWords.Text = "Rupees ....";
            // 
            // SalesMan
            // 
            this.SalesMan.AutoSize = true;
            this.SalesMan.Location = new System.Drawing.Point(60, 398);
            this.SalesMan.Name = "SalesMan";
            this.SalesMan.Size = new System.Drawing.Size(60, 13);
            this.SalesMan.TabIndex = 4;
            this.SalesMan.Tag = "Footer";
            this.SalesMan.Text = "SalesMan :";
            // 
            // TaxDeclaration
            // 
            this.TaxDeclaration.AutoSize = true;
            this.TaxDeclaration.Location = new System.Drawing.Point(220, 119);
            this.TaxDeclaration.Name = "TaxDeclaration";
            this.TaxDeclaration.Size = new System.Drawing.Size(384, 26);
            this.TaxDeclaration.TabIndex = 0;
            this.TaxDeclaration.Tag = "Header";
            this.TaxDeclaration.Text = "THE ANDAMAN & NICOBAR VALUE ADDED TAX RULES, 2005FORM NO. 8B,\r\n(For Customers whe" +
                "n input tax credit is not required)[See rule 58(10)]";
            this.TaxDeclaration.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CustomerContactNo
            // 
            this.CustomerContactNo.AutoSize = true;
            this.CustomerContactNo.Location = new System.Drawing.Point(58, 237);
            this.CustomerContactNo.Name = "CustomerContactNo";
            this.CustomerContactNo.Size = new System.Drawing.Size(108, 13);
            this.CustomerContactNo.TabIndex = 0;
            this.CustomerContactNo.Tag = "Header";
            this.CustomerContactNo.Text = "CustomerContactNo :";
            // 
            // CustomerAddress
            // 
            this.CustomerAddress.AutoSize = true;
            this.CustomerAddress.Location = new System.Drawing.Point(58, 211);
            this.CustomerAddress.Name = "CustomerAddress";
            this.CustomerAddress.Size = new System.Drawing.Size(95, 13);
            this.CustomerAddress.TabIndex = 0;
            this.CustomerAddress.Tag = "Header";
            this.CustomerAddress.Text = "CustomerAddress :";
            // 
            // CustomerName
            // 
            this.CustomerName.AutoSize = true;
            this.CustomerName.Location = new System.Drawing.Point(59, 191);
            this.CustomerName.Name = "CustomerName";
            this.CustomerName.Size = new System.Drawing.Size(85, 13);
            this.CustomerName.TabIndex = 0;
            this.CustomerName.Tag = "Header";
            this.CustomerName.Text = "CustomerName :";
            // 
            // AuthorisedSignatory
            // 
            this.AuthorisedSignatory.AutoSize = true;
            this.AuthorisedSignatory.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AuthorisedSignatory.Location = new System.Drawing.Point(576, 463);
            this.AuthorisedSignatory.Name = "AuthorisedSignatory";
            this.AuthorisedSignatory.Size = new System.Drawing.Size(135, 26);
            this.AuthorisedSignatory.TabIndex = 4;
            this.AuthorisedSignatory.Tag = "Footer";
            this.AuthorisedSignatory.Text = "Authorised Signatory\r\n(With Status and Seal)";
            // 
            // TinNo
            // 
            this.TinNo.AutoSize = true;
            this.TinNo.Location = new System.Drawing.Point(643, 56);
            this.TinNo.Name = "TinNo";
            this.TinNo.Size = new System.Drawing.Size(39, 13);
            this.TinNo.TabIndex = 0;
            this.TinNo.Tag = "Header";
            this.TinNo.Text = "Tin No";
            // 
            // dgv
            // 
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv.ColumnHeadersHeight = 25;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SlNo,
            this.ItemCode,
            this.ItemName,
            this.Qty,
            this.FreeQty,
            this.Rate,
            this.MRP,
            this.GrossAmt,
            this.TaxPer,
            this.TaxAmt,
            this.NetAmt,
            this.DisPer,
            this.DisAmt,
            this.Amount});
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Location = new System.Drawing.Point(55, 265);
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersVisible = false;
            this.dgv.Size = new System.Drawing.Size(719, 90);
            this.dgv.TabIndex = 19;
            // 
            // SlNo
            // 
            this.SlNo.HeaderText = "SlNo";
            this.SlNo.Name = "SlNo";
            this.SlNo.Width = 40;
            // 
            // ItemCode
            // 
            this.ItemCode.HeaderText = "ItemCode";
            this.ItemCode.Name = "ItemCode";
            this.ItemCode.Width = 70;
            // 
            // ItemName
            // 
            this.ItemName.HeaderText = "ItemName";
            this.ItemName.Name = "ItemName";
            // 
            // Qty
            // 
            this.Qty.HeaderText = "Qty";
            this.Qty.Name = "Qty";
            this.Qty.Width = 50;
            // 
            // FreeQty
            // 
            this.FreeQty.HeaderText = "FreeQty";
            this.FreeQty.Name = "FreeQty";
            this.FreeQty.Width = 50;
            // 
            // Rate
            // 
            this.Rate.HeaderText = "Rate";
            this.Rate.Name = "Rate";
            this.Rate.Width = 60;
            // 
            // MRP
            // 
            this.MRP.HeaderText = "MRP";
            this.MRP.Name = "MRP";
            this.MRP.Width = 60;
            // 
            // GrossAmt
            // 
            this.GrossAmt.HeaderText = "GrossAmt";
            this.GrossAmt.Name = "GrossAmt";
            this.GrossAmt.Width = 70;
            // 
            // TaxPer
            // 
            this.TaxPer.HeaderText = "TaxPer";
            this.TaxPer.Name = "TaxPer";
            this.TaxPer.Width = 50;
            // 
            // TaxAmt
            // 
            this.TaxAmt.HeaderText = "TaxAmt";
            this.TaxAmt.Name = "TaxAmt";
            this.TaxAmt.Width = 60;
            // 
            // NetAmt
            // 
            this.NetAmt.HeaderText = "NetAmt";
            this.NetAmt.Name = "NetAmt";
            this.NetAmt.Width = 80;
            // 
            // DisPer
            // 
            this.DisPer.HeaderText = "DistPer";
            this.DisPer.Name = "DisPer";
            this.DisPer.Width = 50;
            // 
            // DisAmt
            // 
            this.DisAmt.HeaderText = "DisAmt";
            this.DisAmt.Name = "DisAmt";
            this.DisAmt.Width = 60;
            // 
            // Amount
            // 
            this.Amount.HeaderText = "Amount";
            this.Amount.Name = "Amount";
            this.Amount.Width = 80;
            // 
            // BillAmount
            // 
            this.BillAmount.AutoSize = true;
            this.BillAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BillAmount.Location = new System.Drawing.Point(570, 390);
            this.BillAmount.Name = "BillAmount";
            this.BillAmount.Size = new System.Drawing.Size(93, 16);
            this.BillAmount.TabIndex = 4;
            this.BillAmount.Tag = "Footer";
            this.BillAmount.Text = "Bill Amount :";
            // 
            // MOP
            // 
            this.MOP.AutoSize = true;
            this.MOP.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MOP.Location = new System.Drawing.Point(395, 163);
            this.MOP.Name = "MOP";
            this.MOP.Size = new System.Drawing.Size(40, 18);
            this.MOP.TabIndex = 0;
            this.MOP.Tag = "Header";
            this.MOP.Text = "Cash";
            // 
            // InvoiceDate
            // 
            this.InvoiceDate.AutoSize = true;
            this.InvoiceDate.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InvoiceDate.Location = new System.Drawing.Point(633, 163);
            this.InvoiceDate.Name = "InvoiceDate";
            this.InvoiceDate.Size = new System.Drawing.Size(49, 18);
            this.InvoiceDate.TabIndex = 0;
            this.InvoiceDate.Tag = "Header";
            this.InvoiceDate.Text = "Date :";
            // 
            // InvoiceNo
            // 
            this.InvoiceNo.AutoSize = true;
            this.InvoiceNo.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InvoiceNo.Location = new System.Drawing.Point(60, 163);
            this.InvoiceNo.Name = "InvoiceNo";
            this.InvoiceNo.Size = new System.Drawing.Size(83, 18);
            this.InvoiceNo.TabIndex = 0;
            this.InvoiceNo.Tag = "Header";
            this.InvoiceNo.Text = "InvoiceNo :";
            // 
            // CompanyAddress
            // 
            this.CompanyAddress.AutoSize = true;
            this.CompanyAddress.Location = new System.Drawing.Point(390, 95);
            this.CompanyAddress.Name = "CompanyAddress";
            this.CompanyAddress.Size = new System.Drawing.Size(73, 13);
            this.CompanyAddress.TabIndex = 0;
            this.CompanyAddress.Tag = "Header";
            this.CompanyAddress.Text = "Cochin,Kerala";
            // 
            // CompanyName
            // 
            this.CompanyName.AutoSize = true;
            this.CompanyName.Font = new System.Drawing.Font("Verdana", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CompanyName.Location = new System.Drawing.Point(285, 56);
            this.CompanyName.Name = "CompanyName";
            this.CompanyName.Size = new System.Drawing.Size(254, 32);
            this.CompanyName.TabIndex = 0;
            this.CompanyName.Tag = "Header";
            this.CompanyName.Text = "Demo Company";
            // 
            // tabSettings
            // 
            this.tabSettings.Controls.Add(this.tabPage1);
            this.tabSettings.Location = new System.Drawing.Point(208, 508);
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.SelectedIndex = 0;
            this.tabSettings.Size = new System.Drawing.Size(847, 130);
            this.tabSettings.TabIndex = 29;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.txtItemGap);
            this.tabPage1.Controls.Add(this.chkBorder);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.txtPaperWidth);
            this.tabPage1.Controls.Add(this.gbLine);
            this.tabPage1.Controls.Add(this.gbMargin);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.txtFooterHeight);
            this.tabPage1.Controls.Add(this.lblFooterHeight);
            this.tabPage1.Controls.Add(this.txtHeaderHeight);
            this.tabPage1.Controls.Add(this.lblHeaderHeight);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(839, 104);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Settings";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(430, 73);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 13);
            this.label2.TabIndex = 33;
            this.label2.Text = "Item Gap :";
            // 
            // txtItemGap
            // 
            this.txtItemGap.Location = new System.Drawing.Point(489, 70);
            this.txtItemGap.Name = "txtItemGap";
            this.txtItemGap.Size = new System.Drawing.Size(30, 20);
            this.txtItemGap.TabIndex = 32;
            this.txtItemGap.Text = "5";
            // 
            // chkBorder
            // 
            this.chkBorder.AutoSize = true;
            this.chkBorder.Checked = true;
            this.chkBorder.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBorder.Location = new System.Drawing.Point(446, 46);
            this.chkBorder.Name = "chkBorder";
            this.chkBorder.Size = new System.Drawing.Size(57, 17);
            this.chkBorder.TabIndex = 31;
            this.chkBorder.Text = "Border";
            this.chkBorder.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(432, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 30;
            this.label1.Text = "Width :";
            // 
            // txtPaperWidth
            // 
            this.txtPaperWidth.Location = new System.Drawing.Point(476, 17);
            this.txtPaperWidth.Name = "txtPaperWidth";
            this.txtPaperWidth.Size = new System.Drawing.Size(40, 20);
            this.txtPaperWidth.TabIndex = 29;
            this.txtPaperWidth.Text = "827";
            // 
            // gbLine
            // 
            this.gbLine.Controls.Add(this.rdoSolid);
            this.gbLine.Controls.Add(this.rdoDotted);
            this.gbLine.Controls.Add(this.chkVLine);
            this.gbLine.Location = new System.Drawing.Point(269, 15);
            this.gbLine.Name = "gbLine";
            this.gbLine.Size = new System.Drawing.Size(144, 77);
            this.gbLine.TabIndex = 28;
            this.gbLine.TabStop = false;
            this.gbLine.Text = "Line";
            // 
            // rdoSolid
            // 
            this.rdoSolid.AutoSize = true;
            this.rdoSolid.Checked = true;
            this.rdoSolid.Location = new System.Drawing.Point(22, 39);
            this.rdoSolid.Name = "rdoSolid";
            this.rdoSolid.Size = new System.Drawing.Size(48, 17);
            this.rdoSolid.TabIndex = 27;
            this.rdoSolid.TabStop = true;
            this.rdoSolid.Text = "Solid";
            this.rdoSolid.UseVisualStyleBackColor = true;
            // 
            // rdoDotted
            // 
            this.rdoDotted.AutoSize = true;
            this.rdoDotted.Location = new System.Drawing.Point(76, 41);
            this.rdoDotted.Name = "rdoDotted";
            this.rdoDotted.Size = new System.Drawing.Size(57, 17);
            this.rdoDotted.TabIndex = 26;
            this.rdoDotted.Text = "Dotted";
            this.rdoDotted.UseVisualStyleBackColor = true;
            // 
            // chkVLine
            // 
            this.chkVLine.AutoSize = true;
            this.chkVLine.Checked = true;
            this.chkVLine.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkVLine.Location = new System.Drawing.Point(14, 14);
            this.chkVLine.Name = "chkVLine";
            this.chkVLine.Size = new System.Drawing.Size(56, 17);
            this.chkVLine.TabIndex = 18;
            this.chkVLine.Text = "V.Line";
            this.chkVLine.UseVisualStyleBackColor = true;
            // 
            // gbMargin
            // 
            this.gbMargin.Controls.Add(this.lblMarginRight);
            this.gbMargin.Controls.Add(this.lblMarginTop);
            this.gbMargin.Controls.Add(this.lblMarginBottom);
            this.gbMargin.Controls.Add(this.txtMarginBottom);
            this.gbMargin.Controls.Add(this.txtMarginRight);
            this.gbMargin.Controls.Add(this.txtMarginTop);
            this.gbMargin.Controls.Add(this.lblMarginLeft);
            this.gbMargin.Controls.Add(this.txtMarginLeft);
            this.gbMargin.Location = new System.Drawing.Point(544, 16);
            this.gbMargin.Name = "gbMargin";
            this.gbMargin.Size = new System.Drawing.Size(200, 73);
            this.gbMargin.TabIndex = 20;
            this.gbMargin.TabStop = false;
            this.gbMargin.Text = "Margin";
            // 
            // lblMarginRight
            // 
            this.lblMarginRight.AutoSize = true;
            this.lblMarginRight.Location = new System.Drawing.Point(108, 46);
            this.lblMarginRight.Name = "lblMarginRight";
            this.lblMarginRight.Size = new System.Drawing.Size(38, 13);
            this.lblMarginRight.TabIndex = 21;
            this.lblMarginRight.Text = "Right :";
            // 
            // lblMarginTop
            // 
            this.lblMarginTop.AutoSize = true;
            this.lblMarginTop.Location = new System.Drawing.Point(113, 20);
            this.lblMarginTop.Name = "lblMarginTop";
            this.lblMarginTop.Size = new System.Drawing.Size(32, 13);
            this.lblMarginTop.TabIndex = 20;
            this.lblMarginTop.Text = "Top :";
            // 
            // lblMarginBottom
            // 
            this.lblMarginBottom.AutoSize = true;
            this.lblMarginBottom.Location = new System.Drawing.Point(9, 46);
            this.lblMarginBottom.Name = "lblMarginBottom";
            this.lblMarginBottom.Size = new System.Drawing.Size(46, 13);
            this.lblMarginBottom.TabIndex = 19;
            this.lblMarginBottom.Text = "Bottom :";
            // 
            // txtMarginBottom
            // 
            this.txtMarginBottom.Location = new System.Drawing.Point(60, 42);
            this.txtMarginBottom.Name = "txtMarginBottom";
            this.txtMarginBottom.Size = new System.Drawing.Size(40, 20);
            this.txtMarginBottom.TabIndex = 18;
            this.txtMarginBottom.Text = "50";
            // 
            // txtMarginRight
            // 
            this.txtMarginRight.Location = new System.Drawing.Point(150, 42);
            this.txtMarginRight.Name = "txtMarginRight";
            this.txtMarginRight.Size = new System.Drawing.Size(40, 20);
            this.txtMarginRight.TabIndex = 17;
            this.txtMarginRight.Text = "50";
            // 
            // txtMarginTop
            // 
            this.txtMarginTop.Location = new System.Drawing.Point(150, 16);
            this.txtMarginTop.Name = "txtMarginTop";
            this.txtMarginTop.Size = new System.Drawing.Size(40, 20);
            this.txtMarginTop.TabIndex = 16;
            this.txtMarginTop.Text = "50";
            // 
            // lblMarginLeft
            // 
            this.lblMarginLeft.AutoSize = true;
            this.lblMarginLeft.Location = new System.Drawing.Point(24, 20);
            this.lblMarginLeft.Name = "lblMarginLeft";
            this.lblMarginLeft.Size = new System.Drawing.Size(31, 13);
            this.lblMarginLeft.TabIndex = 17;
            this.lblMarginLeft.Text = "Left :";
            // 
            // txtMarginLeft
            // 
            this.txtMarginLeft.Location = new System.Drawing.Point(60, 16);
            this.txtMarginLeft.Name = "txtMarginLeft";
            this.txtMarginLeft.Size = new System.Drawing.Size(40, 20);
            this.txtMarginLeft.TabIndex = 15;
            this.txtMarginLeft.Text = "50";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdoVar);
            this.groupBox1.Controls.Add(this.rdoFix);
            this.groupBox1.Controls.Add(this.UD);
            this.groupBox1.Location = new System.Drawing.Point(85, 21);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(163, 53);
            this.groupBox1.TabIndex = 27;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "No of Items";
            // 
            // rdoVar
            // 
            this.rdoVar.AutoSize = true;
            this.rdoVar.Location = new System.Drawing.Point(107, 23);
            this.rdoVar.Name = "rdoVar";
            this.rdoVar.Size = new System.Drawing.Size(41, 17);
            this.rdoVar.TabIndex = 26;
            this.rdoVar.Text = "Var";
            this.rdoVar.UseVisualStyleBackColor = true;
            // 
            // rdoFix
            // 
            this.rdoFix.AutoSize = true;
            this.rdoFix.Checked = true;
            this.rdoFix.Location = new System.Drawing.Point(62, 23);
            this.rdoFix.Name = "rdoFix";
            this.rdoFix.Size = new System.Drawing.Size(38, 17);
            this.rdoFix.TabIndex = 25;
            this.rdoFix.TabStop = true;
            this.rdoFix.Text = "Fix";
            this.rdoFix.UseVisualStyleBackColor = true;
            // 
            // UD
            // 
            this.UD.Location = new System.Drawing.Point(9, 21);
            this.UD.Name = "UD";
            this.UD.Size = new System.Drawing.Size(45, 20);
            this.UD.TabIndex = 0;
            this.UD.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // txtFooterHeight
            // 
            this.txtFooterHeight.Location = new System.Drawing.Point(21, 72);
            this.txtFooterHeight.Name = "txtFooterHeight";
            this.txtFooterHeight.Size = new System.Drawing.Size(40, 20);
            this.txtFooterHeight.TabIndex = 18;
            this.txtFooterHeight.Text = "180";
            // 
            // lblFooterHeight
            // 
            this.lblFooterHeight.AutoSize = true;
            this.lblFooterHeight.Location = new System.Drawing.Point(19, 56);
            this.lblFooterHeight.Name = "lblFooterHeight";
            this.lblFooterHeight.Size = new System.Drawing.Size(43, 13);
            this.lblFooterHeight.TabIndex = 19;
            this.lblFooterHeight.Text = "Footer :";
            // 
            // txtHeaderHeight
            // 
            this.txtHeaderHeight.Location = new System.Drawing.Point(20, 29);
            this.txtHeaderHeight.Name = "txtHeaderHeight";
            this.txtHeaderHeight.Size = new System.Drawing.Size(40, 20);
            this.txtHeaderHeight.TabIndex = 14;
            this.txtHeaderHeight.Text = "260";
            // 
            // lblHeaderHeight
            // 
            this.lblHeaderHeight.AutoSize = true;
            this.lblHeaderHeight.Location = new System.Drawing.Point(18, 13);
            this.lblHeaderHeight.Name = "lblHeaderHeight";
            this.lblHeaderHeight.Size = new System.Drawing.Size(48, 13);
            this.lblHeaderHeight.TabIndex = 16;
            this.lblHeaderHeight.Text = "Header :";
            // 
            // frmPrintDesigner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1063, 646);
            this.Controls.Add(this.tabSettings);
            this.Controls.Add(this.plMain);
            this.Controls.Add(this.tv);
            this.Controls.Add(this.gbControl);
            this.Controls.Add(this.gbLogo);
            this.Controls.Add(this.gbDetail);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmPrintDesigner";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Print Designer";
            this.Load += new System.EventHandler(this.frmPrintDesigner_Load);
            this.gbControl.ResumeLayout(false);
            this.gbControl.PerformLayout();
            this.gbLogo.ResumeLayout(false);
            this.gbLogo.PerformLayout();
            this.gbDetail.ResumeLayout(false);
            this.gbDetail.PerformLayout();
            this.plMain.ResumeLayout(false);
            this.pl.ResumeLayout(false);
            this.pl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.tabSettings.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.gbLine.ResumeLayout(false);
            this.gbLine.PerformLayout();
            this.gbMargin.ResumeLayout(false);
            this.gbMargin.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UD)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TreeView tv;
        private System.Windows.Forms.GroupBox gbControl;
        private System.Windows.Forms.Label lblBold;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.ComboBox cboFont;
        private System.Windows.Forms.CheckBox chkBold;
        private System.Windows.Forms.Label lblWidth;
        private System.Windows.Forms.Label lblY;
        private System.Windows.Forms.Label lblX;
        private System.Windows.Forms.Label lblCaption;
        private System.Windows.Forms.TextBox txtWidth;
        private System.Windows.Forms.TextBox txtY;
        private System.Windows.Forms.TextBox txtX;
        private System.Windows.Forms.Label lblSize;
        private System.Windows.Forms.TextBox txtSize;
        private System.Windows.Forms.Label lblFont;
        private System.Windows.Forms.TextBox txtCaption;
        private System.Windows.Forms.GroupBox gbLogo;
        private System.Windows.Forms.Label lblLY;
        private System.Windows.Forms.Label lblLWidth;
        private System.Windows.Forms.Label lblLHeight;
        private System.Windows.Forms.TextBox txtLWidth;
        private System.Windows.Forms.TextBox txtLHeight;
        private System.Windows.Forms.TextBox txtLX;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.TextBox txtPath;
        private System.Windows.Forms.Button btnUpdate2;
        private System.Windows.Forms.Label lblLX;
        private System.Windows.Forms.Label lblBrowseLogo;
        private System.Windows.Forms.TextBox txtLY;
        private System.Windows.Forms.GroupBox gbDetail;
        private System.Windows.Forms.ComboBox cboAlignment;
        private System.Windows.Forms.Button btnUpdate1;
        private System.Windows.Forms.Label lblWidth1;
        private System.Windows.Forms.Label lblCaption1;
        private System.Windows.Forms.TextBox txtWidth1;
        private System.Windows.Forms.TextBox txtCaption1;
        private System.Windows.Forms.Panel plMain;
        private System.Windows.Forms.Panel pl;
        private System.Windows.Forms.Label Declaration;
        private System.Windows.Forms.PictureBox CompanyLogo;
        private System.Windows.Forms.Label BillAmountInWords;
        private System.Windows.Forms.Label SalesMan;
        private System.Windows.Forms.Label TaxDeclaration;
        private System.Windows.Forms.Label CustomerContactNo;
        private System.Windows.Forms.Label CustomerAddress;
        private System.Windows.Forms.Label CustomerName;
        private System.Windows.Forms.Label AuthorisedSignatory;
        private System.Windows.Forms.Label TinNo;
        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.DataGridViewTextBoxColumn SlNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn FreeQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rate;
        private System.Windows.Forms.DataGridViewTextBoxColumn MRP;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrossAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn TaxPer;
        private System.Windows.Forms.DataGridViewTextBoxColumn TaxAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn NetAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn DisPer;
        private System.Windows.Forms.DataGridViewTextBoxColumn DisAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        private System.Windows.Forms.Label BillAmount;
        private System.Windows.Forms.Label MOP;
        private System.Windows.Forms.Label InvoiceDate;
        private System.Windows.Forms.Label InvoiceNo;
        private System.Windows.Forms.Label CompanyAddress;
        private System.Windows.Forms.Label CompanyName;
        private System.Windows.Forms.TabControl tabSettings;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtItemGap;
        private System.Windows.Forms.CheckBox chkBorder;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtPaperWidth;
        private System.Windows.Forms.GroupBox gbLine;
        private System.Windows.Forms.RadioButton rdoSolid;
        private System.Windows.Forms.RadioButton rdoDotted;
        private System.Windows.Forms.CheckBox chkVLine;
        private System.Windows.Forms.GroupBox gbMargin;
        private System.Windows.Forms.Label lblMarginRight;
        private System.Windows.Forms.Label lblMarginTop;
        private System.Windows.Forms.Label lblMarginBottom;
        private System.Windows.Forms.TextBox txtMarginBottom;
        private System.Windows.Forms.TextBox txtMarginRight;
        private System.Windows.Forms.TextBox txtMarginTop;
        private System.Windows.Forms.Label lblMarginLeft;
        private System.Windows.Forms.TextBox txtMarginLeft;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rdoVar;
        private System.Windows.Forms.RadioButton rdoFix;
        private System.Windows.Forms.NumericUpDown UD;
        private System.Windows.Forms.TextBox txtFooterHeight;
        private System.Windows.Forms.Label lblFooterHeight;
        private System.Windows.Forms.TextBox txtHeaderHeight;
        private System.Windows.Forms.Label lblHeaderHeight;
    }
}
