#pragma warning disable 1591

namespace Restaurant
{
    partial class frmSalesReport
    {
        /// <summary>
        /// Windows Form Designer generated code
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSalesReport));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblWaiter = new System.Windows.Forms.Label();
            this.cmbWaiter = new System.Windows.Forms.ComboBox();
            this.chkDetail = new System.Windows.Forms.CheckBox();
            this.lblPaymentType = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbPriceList = new System.Windows.Forms.ComboBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.lblToTime = new System.Windows.Forms.Label();
            this.cmbToMinute = new System.Windows.Forms.ComboBox();
            this.lblFromTime = new System.Windows.Forms.Label();
            this.cmbToHour = new System.Windows.Forms.ComboBox();
            this.cmbFromMinute = new System.Windows.Forms.ComboBox();
            this.cmbFromHour = new System.Windows.Forms.ComboBox();
            this.cmbCustomer = new System.Windows.Forms.ComboBox();
            this.lblLedId = new System.Windows.Forms.Label();
            this.lblCustomer = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtinvoiceTo = new System.Windows.Forms.TextBox();
            this.txtInvoiceFrom = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbCostCenter = new System.Windows.Forms.ComboBox();
            this.cmbPaymentType = new System.Windows.Forms.ComboBox();
            this.cmbSubCategory = new System.Windows.Forms.ComboBox();
            this.cmbCategory = new System.Windows.Forms.ComboBox();
            this.cmbItem = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbCounter = new System.Windows.Forms.ComboBox();
            this.rdoCustomer = new System.Windows.Forms.RadioButton();
            this.rdoInvoiceRange = new System.Windows.Forms.RadioButton();
            this.rdoPaymentType = new System.Windows.Forms.RadioButton();
            this.rdoSubCategory = new System.Windows.Forms.RadioButton();
            this.rdoBillWiseDetail = new System.Windows.Forms.RadioButton();
            this.rdoCostCenter = new System.Windows.Forms.RadioButton();
            this.rdoCancelled = new System.Windows.Forms.RadioButton();
            this.rdoCategory = new System.Windows.Forms.RadioButton();
            this.rdoItem = new System.Windows.Forms.RadioButton();
            this.rdoSales = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.rdoOrderVsSales = new System.Windows.Forms.RadioButton();
            this.rdoWaiter = new System.Windows.Forms.RadioButton();
            this.rdoOrderHistory = new System.Windows.Forms.RadioButton();
            this.rdbProfitReport = new System.Windows.Forms.RadioButton();
            this.rdoTaxSplitUp = new System.Windows.Forms.RadioButton();
            this.rdbProduction = new System.Windows.Forms.RadioButton();
            this.rdoCustomerSum = new System.Windows.Forms.RadioButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btnSample = new System.Windows.Forms.Button();
            this.btnGenerateXml = new System.Windows.Forms.Button();
            this.btnGenerateReport = new System.Windows.Forms.Button();
            this.cachedclrWaiterWise1 = new Restaurant.CachedclrWaiterWise();
            this.rdbOnlinePriceList = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblWaiter);
            this.groupBox1.Controls.Add(this.cmbWaiter);
            this.groupBox1.Controls.Add(this.chkDetail);
            this.groupBox1.Controls.Add(this.lblPaymentType);
            this.groupBox1.Controls.Add(this.groupBox7);
            this.groupBox1.Controls.Add(this.groupBox6);
            this.groupBox1.Controls.Add(this.cmbCustomer);
            this.groupBox1.Controls.Add(this.lblLedId);
            this.groupBox1.Controls.Add(this.lblCustomer);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.cmbCostCenter);
            this.groupBox1.Controls.Add(this.cmbPaymentType);
            this.groupBox1.Controls.Add(this.cmbSubCategory);
            this.groupBox1.Controls.Add(this.cmbCategory);
            this.groupBox1.Controls.Add(this.cmbItem);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cmbCounter);
            this.groupBox1.Location = new System.Drawing.Point(148, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(336, 322);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // lblWaiter
            // 
            this.lblWaiter.AutoSize = true;
            this.lblWaiter.Location = new System.Drawing.Point(37, 273);
            this.lblWaiter.Name = "lblWaiter";
            this.lblWaiter.Size = new System.Drawing.Size(72, 13);
            this.lblWaiter.TabIndex = 66;
            this.lblWaiter.Text = "Waiter Name:";
            // 
            // cmbWaiter
            // 
            this.cmbWaiter.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbWaiter.FormattingEnabled = true;
            this.cmbWaiter.Location = new System.Drawing.Point(118, 264);
            this.cmbWaiter.Name = "cmbWaiter";
            this.cmbWaiter.Size = new System.Drawing.Size(202, 28);
            this.cmbWaiter.TabIndex = 65;
            // 
            // chkDetail
            // 
            this.chkDetail.AutoSize = true;
            this.chkDetail.Location = new System.Drawing.Point(198, 91);
            this.chkDetail.Name = "chkDetail";
            this.chkDetail.Size = new System.Drawing.Size(53, 17);
            this.chkDetail.TabIndex = 64;
            this.chkDetail.Text = "Detail";
            this.chkDetail.UseVisualStyleBackColor = true;
            // 
            // lblPaymentType
            // 
            this.lblPaymentType.AutoSize = true;
            this.lblPaymentType.Location = new System.Drawing.Point(37, 92);
            this.lblPaymentType.Name = "lblPaymentType";
            this.lblPaymentType.Size = new System.Drawing.Size(75, 13);
            this.lblPaymentType.TabIndex = 63;
            this.lblPaymentType.Text = "Payment Type";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.cmbPriceList);
            this.groupBox7.Controls.Add(this.label9);
            this.groupBox7.Location = new System.Drawing.Point(17, 17);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(303, 63);
            this.groupBox7.TabIndex = 62;
            this.groupBox7.TabStop = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(20, 29);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(56, 13);
            this.label9.TabIndex = 19;
            this.label9.Text = "Price List :";
            // 
            // cmbPriceList
            // 
            this.cmbPriceList.FormattingEnabled = true;
            this.cmbPriceList.Location = new System.Drawing.Point(82, 23);
            this.cmbPriceList.Name = "cmbPriceList";
            this.cmbPriceList.Size = new System.Drawing.Size(188, 21);
            this.cmbPriceList.TabIndex = 20;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.lblToTime);
            this.groupBox6.Controls.Add(this.cmbToMinute);
            this.groupBox6.Controls.Add(this.lblFromTime);
            this.groupBox6.Controls.Add(this.cmbToHour);
            this.groupBox6.Controls.Add(this.cmbFromMinute);
            this.groupBox6.Controls.Add(this.cmbFromHour);
            this.groupBox6.Location = new System.Drawing.Point(20, 196);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(303, 55);
            this.groupBox6.TabIndex = 62;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Time From";
            // 
            // lblToTime
            // 
            this.lblToTime.AutoSize = true;
            this.lblToTime.Location = new System.Drawing.Point(164, 28);
            this.lblToTime.Name = "lblToTime";
            this.lblToTime.Size = new System.Drawing.Size(20, 13);
            this.lblToTime.TabIndex = 16;
            this.lblToTime.Text = "To";
            // 
            // cmbToMinute
            // 
            this.cmbToMinute.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbToMinute.FormattingEnabled = true;
            this.cmbToMinute.Location = new System.Drawing.Point(246, 19);
            this.cmbToMinute.Name = "cmbToMinute";
            this.cmbToMinute.Size = new System.Drawing.Size(51, 24);
            this.cmbToMinute.TabIndex = 15;
            // 
            // lblFromTime
            // 
            this.lblFromTime.AutoSize = true;
            this.lblFromTime.Location = new System.Drawing.Point(6, 27);
            this.lblFromTime.Name = "lblFromTime";
            this.lblFromTime.Size = new System.Drawing.Size(30, 13);
            this.lblFromTime.TabIndex = 17;
            this.lblFromTime.Text = "From";
            // 
            // cmbToHour
            // 
            this.cmbToHour.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbToHour.FormattingEnabled = true;
            this.cmbToHour.Location = new System.Drawing.Point(188, 19);
            this.cmbToHour.Name = "cmbToHour";
            this.cmbToHour.Size = new System.Drawing.Size(51, 24);
            this.cmbToHour.TabIndex = 13;
            // 
            // cmbFromMinute
            // 
            this.cmbFromMinute.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbFromMinute.FormattingEnabled = true;
            this.cmbFromMinute.Location = new System.Drawing.Point(98, 18);
            this.cmbFromMinute.Name = "cmbFromMinute";
            this.cmbFromMinute.Size = new System.Drawing.Size(51, 24);
            this.cmbFromMinute.TabIndex = 12;
            // 
            // cmbFromHour
            // 
            this.cmbFromHour.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbFromHour.FormattingEnabled = true;
            this.cmbFromHour.Location = new System.Drawing.Point(40, 18);
            this.cmbFromHour.Name = "cmbFromHour";
            this.cmbFromHour.Size = new System.Drawing.Size(51, 24);
            this.cmbFromHour.TabIndex = 14;
            // 
            // cmbCustomer
            // 
            this.cmbCustomer.FormattingEnabled = true;
            this.cmbCustomer.Location = new System.Drawing.Point(71, 59);
            this.cmbCustomer.Name = "cmbCustomer";
            this.cmbCustomer.Size = new System.Drawing.Size(200, 21);
            this.cmbCustomer.TabIndex = 61;
            // 
            // lblLedId
            // 
            this.lblLedId.AutoSize = true;
            this.lblLedId.Location = new System.Drawing.Point(287, 8);
            this.lblLedId.Name = "lblLedId";
            this.lblLedId.Size = new System.Drawing.Size(0, 13);
            this.lblLedId.TabIndex = 60;
            this.lblLedId.Visible = false;
            // 
            // lblCustomer
            // 
            this.lblCustomer.AutoSize = true;
            this.lblCustomer.Location = new System.Drawing.Point(20, 62);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(0, 13);
            this.lblCustomer.TabIndex = 59;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtinvoiceTo);
            this.groupBox2.Controls.Add(this.txtInvoiceFrom);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Location = new System.Drawing.Point(20, 124);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(300, 65);
            this.groupBox2.TabIndex = 57;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Invoice Range";
            // 
            // txtinvoiceTo
            // 
            this.txtinvoiceTo.Location = new System.Drawing.Point(196, 27);
            this.txtinvoiceTo.Name = "txtinvoiceTo";
            this.txtinvoiceTo.Size = new System.Drawing.Size(78, 20);
            this.txtinvoiceTo.TabIndex = 1;
            // 
            // txtInvoiceFrom
            // 
            this.txtInvoiceFrom.Location = new System.Drawing.Point(53, 27);
            this.txtInvoiceFrom.Name = "txtInvoiceFrom";
            this.txtInvoiceFrom.Size = new System.Drawing.Size(78, 20);
            this.txtInvoiceFrom.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(17, 30);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(30, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "From";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(169, 33);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(20, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "To";
            // 
            // cmbCostCenter
            // 
            this.cmbCostCenter.FormattingEnabled = true;
            this.cmbCostCenter.Location = new System.Drawing.Point(73, 19);
            this.cmbCostCenter.Name = "cmbCostCenter";
            this.cmbCostCenter.Size = new System.Drawing.Size(207, 21);
            this.cmbCostCenter.TabIndex = 51;
            this.cmbCostCenter.Visible = false;
            // 
            // cmbPaymentType
            // 
            this.cmbPaymentType.FormattingEnabled = true;
            this.cmbPaymentType.Items.AddRange(new object[] {
            "All",
            "Card",
            "Cash",
            "Credit",
            "Mixed"});
            this.cmbPaymentType.Location = new System.Drawing.Point(116, 87);
            this.cmbPaymentType.Name = "cmbPaymentType";
            this.cmbPaymentType.Size = new System.Drawing.Size(155, 21);
            this.cmbPaymentType.TabIndex = 49;
            this.cmbPaymentType.Visible = false;
            // 
            // cmbSubCategory
            // 
            this.cmbSubCategory.FormattingEnabled = true;
            this.cmbSubCategory.Location = new System.Drawing.Point(71, 59);
            this.cmbSubCategory.Name = "cmbSubCategory";
            this.cmbSubCategory.Size = new System.Drawing.Size(207, 21);
            this.cmbSubCategory.TabIndex = 49;
            this.cmbSubCategory.Visible = false;
            // 
            // cmbCategory
            // 
            this.cmbCategory.FormattingEnabled = true;
            this.cmbCategory.Location = new System.Drawing.Point(71, 59);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new System.Drawing.Size(207, 21);
            this.cmbCategory.TabIndex = 47;
            this.cmbCategory.Visible = false;
            // 
            // cmbItem
            // 
            this.cmbItem.FormattingEnabled = true;
            this.cmbItem.Location = new System.Drawing.Point(71, 59);
            this.cmbItem.Name = "cmbItem";
            this.cmbItem.Size = new System.Drawing.Size(207, 21);
            this.cmbItem.TabIndex = 45;
            this.cmbItem.Visible = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.dtpTo);
            this.groupBox3.Controls.Add(this.dtpFrom);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Location = new System.Drawing.Point(20, 124);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(300, 65);
            this.groupBox3.TabIndex = 44;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Date";
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "dd-MMM-yyyy";
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(195, 27);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(92, 20);
            this.dtpTo.TabIndex = 9;
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "dd-MMM-yyyy";
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(53, 27);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(90, 20);
            this.dtpFrom.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 13);
            this.label1.TabIndex = 28;
            this.label1.Text = "From :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(164, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 13);
            this.label2.TabIndex = 27;
            this.label2.Text = "To :";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(68, 59);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 13);
            this.label4.TabIndex = 29;
            this.label4.Text = "Counter :";
            // 
            // cmbCounter
            // 
            this.cmbCounter.FormattingEnabled = true;
            this.cmbCounter.Location = new System.Drawing.Point(123, 59);
            this.cmbCounter.Name = "cmbCounter";
            this.cmbCounter.Size = new System.Drawing.Size(155, 21);
            this.cmbCounter.TabIndex = 24;
            // 
            // rdoCustomer
            // 
            this.rdoCustomer.AutoSize = true;
            this.rdoCustomer.Location = new System.Drawing.Point(25, 268);
            this.rdoCustomer.Name = "rdoCustomer";
            this.rdoCustomer.Size = new System.Drawing.Size(104, 17);
            this.rdoCustomer.TabIndex = 58;
            this.rdoCustomer.TabStop = true;
            this.rdoCustomer.Text = "Customer Details";
            this.rdoCustomer.UseVisualStyleBackColor = true;
            this.rdoCustomer.CheckedChanged += new System.EventHandler(this.rdoCustomer_CheckedChanged);
            // 
            // rdoInvoiceRange
            // 
            this.rdoInvoiceRange.AutoSize = true;
            this.rdoInvoiceRange.Location = new System.Drawing.Point(25, 214);
            this.rdoInvoiceRange.Name = "rdoInvoiceRange";
            this.rdoInvoiceRange.Size = new System.Drawing.Size(95, 17);
            this.rdoInvoiceRange.TabIndex = 56;
            this.rdoInvoiceRange.TabStop = true;
            this.rdoInvoiceRange.Text = "Invoice Range";
            this.rdoInvoiceRange.UseVisualStyleBackColor = true;
            this.rdoInvoiceRange.CheckedChanged += new System.EventHandler(this.rdoInvoiceRange_CheckedChanged);
            // 
            // rdoPaymentType
            // 
            this.rdoPaymentType.AutoSize = true;
            this.rdoPaymentType.Location = new System.Drawing.Point(25, 188);
            this.rdoPaymentType.Name = "rdoPaymentType";
            this.rdoPaymentType.Size = new System.Drawing.Size(93, 17);
            this.rdoPaymentType.TabIndex = 55;
            this.rdoPaymentType.TabStop = true;
            this.rdoPaymentType.Text = "Payment Type";
            this.rdoPaymentType.UseVisualStyleBackColor = true;
            this.rdoPaymentType.CheckedChanged += new System.EventHandler(this.rdoPaymentType_CheckedChanged_1);
            // 
            // rdoSubCategory
            // 
            this.rdoSubCategory.AutoSize = true;
            this.rdoSubCategory.Location = new System.Drawing.Point(25, 161);
            this.rdoSubCategory.Name = "rdoSubCategory";
            this.rdoSubCategory.Size = new System.Drawing.Size(86, 17);
            this.rdoSubCategory.TabIndex = 54;
            this.rdoSubCategory.TabStop = true;
            this.rdoSubCategory.Text = "SubCategory";
            this.rdoSubCategory.UseVisualStyleBackColor = true;
            this.rdoSubCategory.CheckedChanged += new System.EventHandler(this.rdoSubCategory_CheckedChanged_1);
            // 
            // rdoBillWiseDetail
            // 
            this.rdoBillWiseDetail.AutoSize = true;
            this.rdoBillWiseDetail.Location = new System.Drawing.Point(25, 44);
            this.rdoBillWiseDetail.Name = "rdoBillWiseDetail";
            this.rdoBillWiseDetail.Size = new System.Drawing.Size(95, 17);
            this.rdoBillWiseDetail.TabIndex = 53;
            this.rdoBillWiseDetail.Text = "Bill Wise Detail";
            this.rdoBillWiseDetail.UseVisualStyleBackColor = true;
            this.rdoBillWiseDetail.CheckedChanged += new System.EventHandler(this.rdoBillWiseDetail_CheckedChanged);
            // 
            // rdoCostCenter
            // 
            this.rdoCostCenter.AutoSize = true;
            this.rdoCostCenter.Location = new System.Drawing.Point(25, 67);
            this.rdoCostCenter.Name = "rdoCostCenter";
            this.rdoCostCenter.Size = new System.Drawing.Size(80, 17);
            this.rdoCostCenter.TabIndex = 52;
            this.rdoCostCenter.Text = "Cost Center";
            this.rdoCostCenter.UseVisualStyleBackColor = true;
            this.rdoCostCenter.CheckedChanged += new System.EventHandler(this.rdoCostCenter_CheckedChanged);
            // 
            // rdoCancelled
            // 
            this.rdoCancelled.AutoSize = true;
            this.rdoCancelled.Location = new System.Drawing.Point(25, 91);
            this.rdoCancelled.Name = "rdoCancelled";
            this.rdoCancelled.Size = new System.Drawing.Size(58, 17);
            this.rdoCancelled.TabIndex = 50;
            this.rdoCancelled.Text = "Cancel";
            this.rdoCancelled.UseVisualStyleBackColor = true;
            this.rdoCancelled.CheckedChanged += new System.EventHandler(this.rdoCancelled_CheckedChanged);
            // 
            // rdoCategory
            // 
            this.rdoCategory.AutoSize = true;
            this.rdoCategory.Location = new System.Drawing.Point(25, 137);
            this.rdoCategory.Name = "rdoCategory";
            this.rdoCategory.Size = new System.Drawing.Size(67, 17);
            this.rdoCategory.TabIndex = 43;
            this.rdoCategory.Text = "Category";
            this.rdoCategory.UseVisualStyleBackColor = true;
            this.rdoCategory.CheckedChanged += new System.EventHandler(this.rdoCategory_CheckedChanged);
            // 
            // rdoItem
            // 
            this.rdoItem.AutoSize = true;
            this.rdoItem.Location = new System.Drawing.Point(25, 114);
            this.rdoItem.Name = "rdoItem";
            this.rdoItem.Size = new System.Drawing.Size(72, 17);
            this.rdoItem.TabIndex = 41;
            this.rdoItem.Text = "Item Wise";
            this.rdoItem.UseVisualStyleBackColor = true;
            this.rdoItem.CheckedChanged += new System.EventHandler(this.rdoItem_CheckedChanged);
            // 
            // rdoSales
            // 
            this.rdoSales.AutoSize = true;
            this.rdoSales.Checked = true;
            this.rdoSales.Location = new System.Drawing.Point(25, 19);
            this.rdoSales.Name = "rdoSales";
            this.rdoSales.Size = new System.Drawing.Size(65, 17);
            this.rdoSales.TabIndex = 40;
            this.rdoSales.TabStop = true;
            this.rdoSales.Text = "Bill Wise";
            this.rdoSales.UseVisualStyleBackColor = true;
            this.rdoSales.CheckedChanged += new System.EventHandler(this.rdoSales_CheckedChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.rdbOnlinePriceList);
            this.groupBox4.Controls.Add(this.rdoOrderVsSales);
            this.groupBox4.Controls.Add(this.rdoWaiter);
            this.groupBox4.Controls.Add(this.rdoOrderHistory);
            this.groupBox4.Controls.Add(this.rdbProfitReport);
            this.groupBox4.Controls.Add(this.rdoTaxSplitUp);
            this.groupBox4.Controls.Add(this.rdbProduction);
            this.groupBox4.Controls.Add(this.rdoSales);
            this.groupBox4.Controls.Add(this.rdoBillWiseDetail);
            this.groupBox4.Controls.Add(this.rdoCustomerSum);
            this.groupBox4.Controls.Add(this.rdoCustomer);
            this.groupBox4.Controls.Add(this.rdoCostCenter);
            this.groupBox4.Controls.Add(this.rdoCancelled);
            this.groupBox4.Controls.Add(this.rdoInvoiceRange);
            this.groupBox4.Controls.Add(this.rdoItem);
            this.groupBox4.Controls.Add(this.rdoPaymentType);
            this.groupBox4.Controls.Add(this.rdoCategory);
            this.groupBox4.Controls.Add(this.rdoSubCategory);
            this.groupBox4.Location = new System.Drawing.Point(5, 4);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(137, 470);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            // 
            // rdoOrderVsSales
            // 
            this.rdoOrderVsSales.AutoSize = true;
            this.rdoOrderVsSales.Location = new System.Drawing.Point(26, 421);
            this.rdoOrderVsSales.Name = "rdoOrderVsSales";
            this.rdoOrderVsSales.Size = new System.Drawing.Size(95, 17);
            this.rdoOrderVsSales.TabIndex = 61;
            this.rdoOrderVsSales.TabStop = true;
            this.rdoOrderVsSales.Text = "Order Vs Sales";
            this.rdoOrderVsSales.UseVisualStyleBackColor = true;
            this.rdoOrderVsSales.CheckedChanged += new System.EventHandler(this.rdoOrderVsSales_CheckedChanged);
            // 
            // rdoWaiter
            // 
            this.rdoWaiter.AutoSize = true;
            this.rdoWaiter.Location = new System.Drawing.Point(25, 395);
            this.rdoWaiter.Name = "rdoWaiter";
            this.rdoWaiter.Size = new System.Drawing.Size(83, 17);
            this.rdoWaiter.TabIndex = 61;
            this.rdoWaiter.TabStop = true;
            this.rdoWaiter.Text = "Waiter Wise";
            this.rdoWaiter.UseVisualStyleBackColor = true;
            this.rdoWaiter.CheckedChanged += new System.EventHandler(this.rdoWaiter_CheckedChanged);
            // 
            // rdoOrderHistory
            // 
            this.rdoOrderHistory.AutoSize = true;
            this.rdoOrderHistory.Location = new System.Drawing.Point(25, 369);
            this.rdoOrderHistory.Name = "rdoOrderHistory";
            this.rdoOrderHistory.Size = new System.Drawing.Size(86, 17);
            this.rdoOrderHistory.TabIndex = 61;
            this.rdoOrderHistory.TabStop = true;
            this.rdoOrderHistory.Text = "Order History";
            this.rdoOrderHistory.UseVisualStyleBackColor = true;
            this.rdoOrderHistory.CheckedChanged += new System.EventHandler(this.rdoOrderHistory_CheckedChanged);
            // 
            // rdbProfitReport
            // 
            this.rdbProfitReport.AutoSize = true;
            this.rdbProfitReport.Location = new System.Drawing.Point(25, 343);
            this.rdbProfitReport.Name = "rdbProfitReport";
            this.rdbProfitReport.Size = new System.Drawing.Size(84, 17);
            this.rdbProfitReport.TabIndex = 59;
            this.rdbProfitReport.TabStop = true;
            this.rdbProfitReport.Text = "Profit Report";
            this.rdbProfitReport.UseVisualStyleBackColor = true;
            this.rdbProfitReport.CheckedChanged += new System.EventHandler(this.rdbProfitReport_CheckedChanged);
            // 
            // rdoTaxSplitUp
            // 
            this.rdoTaxSplitUp.AutoSize = true;
            this.rdoTaxSplitUp.Location = new System.Drawing.Point(25, 317);
            this.rdoTaxSplitUp.Name = "rdoTaxSplitUp";
            this.rdoTaxSplitUp.Size = new System.Drawing.Size(83, 17);
            this.rdoTaxSplitUp.TabIndex = 59;
            this.rdoTaxSplitUp.TabStop = true;
            this.rdoTaxSplitUp.Text = "Tax Split Up";
            this.rdoTaxSplitUp.UseVisualStyleBackColor = true;
            this.rdoTaxSplitUp.CheckedChanged += new System.EventHandler(this.rdbTaxSplitUp_CheckedChanged);
            // 
            // rdbProduction
            // 
            this.rdbProduction.AutoSize = true;
            this.rdbProduction.Location = new System.Drawing.Point(25, 292);
            this.rdbProduction.Name = "rdbProduction";
            this.rdbProduction.Size = new System.Drawing.Size(76, 17);
            this.rdbProduction.TabIndex = 59;
            this.rdbProduction.TabStop = true;
            this.rdbProduction.Text = "Production";
            this.rdbProduction.UseVisualStyleBackColor = true;
            this.rdbProduction.CheckedChanged += new System.EventHandler(this.rdbProduction_CheckedChanged);
            // 
            // rdoCustomerSum
            // 
            this.rdoCustomerSum.AutoSize = true;
            this.rdoCustomerSum.Location = new System.Drawing.Point(25, 242);
            this.rdoCustomerSum.Name = "rdoCustomerSum";
            this.rdoCustomerSum.Size = new System.Drawing.Size(69, 17);
            this.rdoCustomerSum.TabIndex = 58;
            this.rdoCustomerSum.TabStop = true;
            this.rdoCustomerSum.Text = "Customer";
            this.rdoCustomerSum.UseVisualStyleBackColor = true;
            this.rdoCustomerSum.CheckedChanged += new System.EventHandler(this.rdoCustomerSum_CheckedChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.btnSample);
            this.groupBox5.Controls.Add(this.btnGenerateXml);
            this.groupBox5.Location = new System.Drawing.Point(148, 332);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(336, 65);
            this.groupBox5.TabIndex = 3;
            this.groupBox5.TabStop = false;
            // 
            // btnSample
            // 
            this.btnSample.Location = new System.Drawing.Point(174, 15);
            this.btnSample.Name = "btnSample";
            this.btnSample.Size = new System.Drawing.Size(149, 43);
            this.btnSample.TabIndex = 4;
            this.btnSample.Text = "Generate Report";
            this.btnSample.UseVisualStyleBackColor = true;
            this.btnSample.Click += new System.EventHandler(this.btnSample_Click);
            // 
            // btnGenerateXml
            // 
            this.btnGenerateXml.Location = new System.Drawing.Point(76, 19);
            this.btnGenerateXml.Name = "btnGenerateXml";
            this.btnGenerateXml.Size = new System.Drawing.Size(75, 34);
            this.btnGenerateXml.TabIndex = 2;
            this.btnGenerateXml.Text = "XML";
            this.btnGenerateXml.UseVisualStyleBackColor = true;
            this.btnGenerateXml.Visible = false;
            this.btnGenerateXml.Click += new System.EventHandler(this.btnGenerateXml_Click);
            // 
            // btnGenerateReport
            // 
            this.btnGenerateReport.BackgroundImage = global::Restaurant.Properties.Resources.Generate_Report;
            this.btnGenerateReport.Location = new System.Drawing.Point(208, 403);
            this.btnGenerateReport.Name = "btnGenerateReport";
            this.btnGenerateReport.Size = new System.Drawing.Size(151, 39);
            this.btnGenerateReport.TabIndex = 1;
            this.btnGenerateReport.UseVisualStyleBackColor = true;
            this.btnGenerateReport.Visible = false;
            this.btnGenerateReport.Click += new System.EventHandler(this.btnGenerateReport_Click);
            // 
            // rdbOnlinePriceList
            // 
            this.rdbOnlinePriceList.AutoSize = true;
            this.rdbOnlinePriceList.Location = new System.Drawing.Point(26, 444);
            this.rdbOnlinePriceList.Name = "rdbOnlinePriceList";
            this.rdbOnlinePriceList.Size = new System.Drawing.Size(101, 17);
            this.rdbOnlinePriceList.TabIndex = 61;
            this.rdbOnlinePriceList.TabStop = true;
            this.rdbOnlinePriceList.Text = "Online Price List";
            this.rdbOnlinePriceList.UseVisualStyleBackColor = true;
            this.rdbOnlinePriceList.CheckedChanged += new System.EventHandler(this.rdbOnlinePriceList_CheckedChanged);
            // 
            // frmSalesReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(491, 480);
            this.Controls.Add(this.btnGenerateReport);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmSalesReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Sales Report";
            this.Load += new System.EventHandler(this.frmSaleReport1_Load);
            this.Resize += new System.EventHandler(this.frmSalesReport_Resize);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}

#pragma warning restore 1591
