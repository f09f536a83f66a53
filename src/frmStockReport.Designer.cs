namespace Restaurant
{
    partial class frmStockReport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStockReport));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkCurrentStock = new System.Windows.Forms.CheckBox();
            this.chkPurchaseItem = new System.Windows.Forms.CheckBox();
            this.rdoItemCode = new System.Windows.Forms.RadioButton();
            this.rdoItemName = new System.Windows.Forms.RadioButton();
            this.chkDetail = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblFrom = new System.Windows.Forms.Label();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.lblItem = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbItemName = new System.Windows.Forms.ComboBox();
            this.cmbCostCenter = new System.Windows.Forms.ComboBox();
            this.cmbItemCode = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmbPrinters = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnGenerateReport = new System.Windows.Forms.Button();
            this.cmbCategory = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chkCategory = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkCategory);
            this.groupBox1.Controls.Add(this.cmbCategory);
            this.groupBox1.Controls.Add(this.chkCurrentStock);
            this.groupBox1.Controls.Add(this.chkPurchaseItem);
            this.groupBox1.Controls.Add(this.rdoItemCode);
            this.groupBox1.Controls.Add(this.rdoItemName);
            this.groupBox1.Controls.Add(this.chkDetail);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.lblFrom);
            this.groupBox1.Controls.Add(this.dtpTo);
            this.groupBox1.Controls.Add(this.dtpFrom);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.lblItem);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cmbItemName);
            this.groupBox1.Controls.Add(this.cmbCostCenter);
            this.groupBox1.Controls.Add(this.cmbItemCode);
            this.groupBox1.Location = new System.Drawing.Point(9, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(443, 232);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // chkCurrentStock
            // 
            this.chkCurrentStock.AutoSize = true;
            this.chkCurrentStock.Checked = true;
            this.chkCurrentStock.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCurrentStock.Location = new System.Drawing.Point(274, 61);
            this.chkCurrentStock.Name = "chkCurrentStock";
            this.chkCurrentStock.Size = new System.Drawing.Size(91, 17);
            this.chkCurrentStock.TabIndex = 50;
            this.chkCurrentStock.Text = "Current Stock";
            this.chkCurrentStock.UseVisualStyleBackColor = true;
            this.chkCurrentStock.CheckedChanged += new System.EventHandler(this.chkCurrentStock_CheckedChanged);
            // 
            // chkPurchaseItem
            // 
            this.chkPurchaseItem.AutoSize = true;
            this.chkPurchaseItem.Location = new System.Drawing.Point(172, 61);
            this.chkPurchaseItem.Name = "chkPurchaseItem";
            this.chkPurchaseItem.Size = new System.Drawing.Size(94, 17);
            this.chkPurchaseItem.TabIndex = 49;
            this.chkPurchaseItem.Text = "Purchase Item";
            this.chkPurchaseItem.UseVisualStyleBackColor = true;
            this.chkPurchaseItem.CheckedChanged += new System.EventHandler(this.chkPurchaseItem_CheckedChanged);
            // 
            // rdoItemCode
            // 
            this.rdoItemCode.AutoSize = true;
            this.rdoItemCode.Location = new System.Drawing.Point(254, 24);
            this.rdoItemCode.Name = "rdoItemCode";
            this.rdoItemCode.Size = new System.Drawing.Size(73, 17);
            this.rdoItemCode.TabIndex = 48;
            this.rdoItemCode.Text = "Item Code";
            this.rdoItemCode.UseVisualStyleBackColor = true;
            this.rdoItemCode.CheckedChanged += new System.EventHandler(this.rdoItemCode_CheckedChanged);
            // 
            // rdoItemName
            // 
            this.rdoItemName.AutoSize = true;
            this.rdoItemName.Checked = true;
            this.rdoItemName.Location = new System.Drawing.Point(172, 24);
            this.rdoItemName.Name = "rdoItemName";
            this.rdoItemName.Size = new System.Drawing.Size(76, 17);
            this.rdoItemName.TabIndex = 47;
            this.rdoItemName.TabStop = true;
            this.rdoItemName.Text = "Item Name";
            this.rdoItemName.UseVisualStyleBackColor = true;
            this.rdoItemName.CheckedChanged += new System.EventHandler(this.rdoItemName_CheckedChanged);
            // 
            // chkDetail
            // 
            this.chkDetail.AutoSize = true;
            this.chkDetail.Location = new System.Drawing.Point(349, 20);
            this.chkDetail.Name = "chkDetail";
            this.chkDetail.Size = new System.Drawing.Size(53, 17);
            this.chkDetail.TabIndex = 45;
            this.chkDetail.Text = "Detail";
            this.chkDetail.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(236, 190);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 13);
            this.label2.TabIndex = 44;
            this.label2.Text = "To :";
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(57, 189);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(62, 13);
            this.lblFrom.TabIndex = 43;
            this.lblFrom.Text = "From Date :";
            this.lblFrom.Visible = false;
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "dd-MMM-yyyy";
            this.dtpTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(266, 186);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(99, 23);
            this.dtpTo.TabIndex = 42;
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "dd-MMM-yyyy";
            this.dtpFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(123, 186);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(99, 23);
            this.dtpFrom.TabIndex = 41;
            this.dtpFrom.Visible = false;
            // 
            // lblItem
            // 
            this.lblItem.AutoSize = true;
            this.lblItem.Location = new System.Drawing.Point(54, 151);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(64, 13);
            this.lblItem.TabIndex = 11;
            this.lblItem.Text = "Item Name :";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(50, 87);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "Cost Center :";
            // 
            // cmbItemName
            // 
            this.cmbItemName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbItemName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbItemName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbItemName.FormattingEnabled = true;
            this.cmbItemName.Location = new System.Drawing.Point(123, 148);
            this.cmbItemName.Name = "cmbItemName";
            this.cmbItemName.Size = new System.Drawing.Size(242, 24);
            this.cmbItemName.TabIndex = 9;
            // 
            // cmbCostCenter
            // 
            this.cmbCostCenter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCostCenter.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCostCenter.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCostCenter.FormattingEnabled = true;
            this.cmbCostCenter.Location = new System.Drawing.Point(123, 84);
            this.cmbCostCenter.Name = "cmbCostCenter";
            this.cmbCostCenter.Size = new System.Drawing.Size(242, 24);
            this.cmbCostCenter.TabIndex = 10;
            // 
            // cmbItemCode
            // 
            this.cmbItemCode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbItemCode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbItemCode.FormattingEnabled = true;
            this.cmbItemCode.Location = new System.Drawing.Point(123, 148);
            this.cmbItemCode.Name = "cmbItemCode";
            this.cmbItemCode.Size = new System.Drawing.Size(242, 21);
            this.cmbItemCode.TabIndex = 46;
            this.cmbItemCode.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cmbPrinters);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.btnPrint);
            this.groupBox2.Controls.Add(this.btnGenerateReport);
            this.groupBox2.Location = new System.Drawing.Point(9, 234);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(443, 63);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            // 
            // cmbPrinters
            // 
            this.cmbPrinters.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrinters.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPrinters.FormattingEnabled = true;
            this.cmbPrinters.Location = new System.Drawing.Point(6, 30);
            this.cmbPrinters.Name = "cmbPrinters";
            this.cmbPrinters.Size = new System.Drawing.Size(174, 24);
            this.cmbPrinters.TabIndex = 66;
            this.cmbPrinters.SelectedIndexChanged += new System.EventHandler(this.cmbPrinters_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 14);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(70, 13);
            this.label6.TabIndex = 67;
            this.label6.Text = "Select Printer";
            // 
            // btnPrint
            // 
            this.btnPrint.BackgroundImage = global::Restaurant.Properties.Resources.PRINT1;
            this.btnPrint.Location = new System.Drawing.Point(191, 15);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 41);
            this.btnPrint.TabIndex = 1;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnGenerateReport
            // 
            this.btnGenerateReport.BackgroundImage = global::Restaurant.Properties.Resources.Generate_Report;
            this.btnGenerateReport.Location = new System.Drawing.Point(273, 17);
            this.btnGenerateReport.Name = "btnGenerateReport";
            this.btnGenerateReport.Size = new System.Drawing.Size(162, 37);
            this.btnGenerateReport.TabIndex = 0;
            this.btnGenerateReport.UseVisualStyleBackColor = true;
            this.btnGenerateReport.Click += new System.EventHandler(this.btnGenerateReport_Click);
            // 
            // cmbCategory
            // 
            this.cmbCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCategory.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCategory.FormattingEnabled = true;
            this.cmbCategory.Location = new System.Drawing.Point(123, 114);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new System.Drawing.Size(242, 24);
            this.cmbCategory.TabIndex = 51;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(63, 119);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "Category :";
            // 
            // chkCategory
            // 
            this.chkCategory.AutoSize = true;
            this.chkCategory.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCategory.Location = new System.Drawing.Point(53, 43);
            this.chkCategory.Name = "chkCategory";
            this.chkCategory.Size = new System.Drawing.Size(92, 21);
            this.chkCategory.TabIndex = 52;
            this.chkCategory.Text = "Category";
            this.chkCategory.UseVisualStyleBackColor = true;
            this.chkCategory.CheckedChanged += new System.EventHandler(this.chkCategory_CheckedChanged);
            // 
            // frmStockReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(459, 299);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmStockReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Stock Report";
            this.Load += new System.EventHandler(this.frmStockReport1_Load);
            this.Resize += new System.EventHandler(this.frmStockReport_Resize);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblItem;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbItemName;
        private System.Windows.Forms.ComboBox cmbCostCenter;
        private System.Windows.Forms.Button btnGenerateReport;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.DateTimePicker dtpTo;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.CheckBox chkDetail;
        private System.Windows.Forms.ComboBox cmbItemCode;
        private System.Windows.Forms.RadioButton rdoItemCode;
        private System.Windows.Forms.RadioButton rdoItemName;
        private System.Windows.Forms.CheckBox chkPurchaseItem;
        private System.Windows.Forms.CheckBox chkCurrentStock;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.ComboBox cmbPrinters;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbCategory;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkCategory;
    }
}
