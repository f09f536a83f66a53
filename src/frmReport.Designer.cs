namespace Restaurant
{
    partial class frmReport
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReport));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripMail = new System.Windows.Forms.ToolStripButton();
            this.toolStripcmbPrinter = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripPrint = new System.Windows.Forms.ToolStripButton();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.btnClose = new System.Windows.Forms.Button();
            this.chkCustomer = new System.Windows.Forms.CheckBox();
            this.chkMOP = new System.Windows.Forms.CheckBox();
            this.chkBillDate = new System.Windows.Forms.CheckBox();
            this.chkGrossAmount = new System.Windows.Forms.CheckBox();
            this.chkVAT = new System.Windows.Forms.CheckBox();
            this.chkServiceTax = new System.Windows.Forms.CheckBox();
            this.chkServcecharge = new System.Windows.Forms.CheckBox();
            this.chkOtherExpence = new System.Windows.Forms.CheckBox();
            this.chkBillDiscount = new System.Windows.Forms.CheckBox();
            this.chkRoundOff = new System.Windows.Forms.CheckBox();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripExcel,
            this.toolStripMail,
            this.toolStripcmbPrinter,
            this.toolStripPrint});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(974, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripExcel
            // 
            this.toolStripExcel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripExcel.Image = ((System.Drawing.Image)(resources.GetObject("toolStripExcel.Image")));
            this.toolStripExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripExcel.Name = "toolStripExcel";
            this.toolStripExcel.Size = new System.Drawing.Size(23, 22);
            this.toolStripExcel.Text = "Convert To Excel";
            this.toolStripExcel.Click += new System.EventHandler(this.toolStripExcel_Click);
            // 
            // toolStripMail
            // 
            this.toolStripMail.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripMail.Image = global::Restaurant.Properties.Resources.mail;
            this.toolStripMail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMail.Name = "toolStripMail";
            this.toolStripMail.Size = new System.Drawing.Size(23, 22);
            this.toolStripMail.Text = "Mail";
            this.toolStripMail.Click += new System.EventHandler(this.toolStripMail_Click);
            // 
            // toolStripcmbPrinter
            // 
            this.toolStripcmbPrinter.Name = "toolStripcmbPrinter";
            this.toolStripcmbPrinter.Size = new System.Drawing.Size(121, 25);
            // 
            // toolStripPrint
            // 
            this.toolStripPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripPrint.Image = ((System.Drawing.Image)(resources.GetObject("toolStripPrint.Image")));
            this.toolStripPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripPrint.Name = "toolStripPrint";
            this.toolStripPrint.Size = new System.Drawing.Size(23, 22);
            this.toolStripPrint.Text = "Print Report";
            this.toolStripPrint.Click += new System.EventHandler(this.toolStripPrint_Click);
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.GridColor = System.Drawing.SystemColors.HotTrack;
            this.dgv.Location = new System.Drawing.Point(1, 28);
            this.dgv.Name = "dgv";
            this.dgv.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgv.Size = new System.Drawing.Size(973, 568);
            this.dgv.TabIndex = 2;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(829, 602);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(91, 38);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // chkCustomer
            // 
            this.chkCustomer.AutoSize = true;
            this.chkCustomer.Location = new System.Drawing.Point(12, 602);
            this.chkCustomer.Name = "chkCustomer";
            this.chkCustomer.Size = new System.Drawing.Size(70, 17);
            this.chkCustomer.TabIndex = 4;
            this.chkCustomer.Text = "Customer";
            this.chkCustomer.UseVisualStyleBackColor = true;
            this.chkCustomer.CheckedChanged += new System.EventHandler(this.chkCustomer_CheckedChanged);
            // 
            // chkMOP
            // 
            this.chkMOP.AutoSize = true;
            this.chkMOP.Location = new System.Drawing.Point(12, 623);
            this.chkMOP.Name = "chkMOP";
            this.chkMOP.Size = new System.Drawing.Size(50, 17);
            this.chkMOP.TabIndex = 4;
            this.chkMOP.Text = "MOP";
            this.chkMOP.UseVisualStyleBackColor = true;
            this.chkMOP.CheckedChanged += new System.EventHandler(this.chkMOP_CheckedChanged);
            // 
            // chkBillDate
            // 
            this.chkBillDate.AutoSize = true;
            this.chkBillDate.Location = new System.Drawing.Point(88, 602);
            this.chkBillDate.Name = "chkBillDate";
            this.chkBillDate.Size = new System.Drawing.Size(49, 17);
            this.chkBillDate.TabIndex = 4;
            this.chkBillDate.Text = "Date";
            this.chkBillDate.UseVisualStyleBackColor = true;
            this.chkBillDate.CheckedChanged += new System.EventHandler(this.chkBillDate_CheckedChanged);
            // 
            // chkGrossAmount
            // 
            this.chkGrossAmount.AutoSize = true;
            this.chkGrossAmount.Location = new System.Drawing.Point(88, 623);
            this.chkGrossAmount.Name = "chkGrossAmount";
            this.chkGrossAmount.Size = new System.Drawing.Size(92, 17);
            this.chkGrossAmount.TabIndex = 4;
            this.chkGrossAmount.Text = "Gross Amount";
            this.chkGrossAmount.UseVisualStyleBackColor = true;
            this.chkGrossAmount.CheckedChanged += new System.EventHandler(this.chkGrossAmount_CheckedChanged);
            // 
            // chkVAT
            // 
            this.chkVAT.AutoSize = true;
            this.chkVAT.Location = new System.Drawing.Point(183, 602);
            this.chkVAT.Name = "chkVAT";
            this.chkVAT.Size = new System.Drawing.Size(47, 17);
            this.chkVAT.TabIndex = 4;
            this.chkVAT.Text = "VAT";
            this.chkVAT.UseVisualStyleBackColor = true;
            this.chkVAT.CheckedChanged += new System.EventHandler(this.chkVAT_CheckedChanged);
            // 
            // chkServiceTax
            // 
            this.chkServiceTax.AutoSize = true;
            this.chkServiceTax.Location = new System.Drawing.Point(183, 623);
            this.chkServiceTax.Name = "chkServiceTax";
            this.chkServiceTax.Size = new System.Drawing.Size(83, 17);
            this.chkServiceTax.TabIndex = 4;
            this.chkServiceTax.Text = "Service Tax";
            this.chkServiceTax.UseVisualStyleBackColor = true;
            this.chkServiceTax.CheckedChanged += new System.EventHandler(this.chkServiceTax_CheckedChanged);
            // 
            // chkServcecharge
            // 
            this.chkServcecharge.AutoSize = true;
            this.chkServcecharge.Location = new System.Drawing.Point(263, 600);
            this.chkServcecharge.Name = "chkServcecharge";
            this.chkServcecharge.Size = new System.Drawing.Size(99, 17);
            this.chkServcecharge.TabIndex = 4;
            this.chkServcecharge.Text = "Service Charge";
            this.chkServcecharge.UseVisualStyleBackColor = true;
            this.chkServcecharge.CheckedChanged += new System.EventHandler(this.chkServcecharge_CheckedChanged);
            // 
            // chkOtherExpence
            // 
            this.chkOtherExpence.AutoSize = true;
            this.chkOtherExpence.Location = new System.Drawing.Point(263, 623);
            this.chkOtherExpence.Name = "chkOtherExpence";
            this.chkOtherExpence.Size = new System.Drawing.Size(97, 17);
            this.chkOtherExpence.TabIndex = 4;
            this.chkOtherExpence.Text = "Other Expence";
            this.chkOtherExpence.UseVisualStyleBackColor = true;
            this.chkOtherExpence.CheckedChanged += new System.EventHandler(this.chkOtherExpence_CheckedChanged);
            // 
            // chkBillDiscount
            // 
            this.chkBillDiscount.AutoSize = true;
            this.chkBillDiscount.Location = new System.Drawing.Point(367, 602);
            this.chkBillDiscount.Name = "chkBillDiscount";
            this.chkBillDiscount.Size = new System.Drawing.Size(84, 17);
            this.chkBillDiscount.TabIndex = 4;
            this.chkBillDiscount.Text = "Bill Discount";
            this.chkBillDiscount.UseVisualStyleBackColor = true;
            this.chkBillDiscount.CheckedChanged += new System.EventHandler(this.chkBillDiscount_CheckedChanged);
            // 
            // chkRoundOff
            // 
            this.chkRoundOff.AutoSize = true;
            this.chkRoundOff.Location = new System.Drawing.Point(367, 623);
            this.chkRoundOff.Name = "chkRoundOff";
            this.chkRoundOff.Size = new System.Drawing.Size(75, 17);
            this.chkRoundOff.TabIndex = 4;
            this.chkRoundOff.Text = "Round Off";
            this.chkRoundOff.UseVisualStyleBackColor = true;
            this.chkRoundOff.CheckedChanged += new System.EventHandler(this.chkRoundOff_CheckedChanged);
            // 
            // frmReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(974, 652);
            this.Controls.Add(this.chkRoundOff);
            this.Controls.Add(this.chkBillDiscount);
            this.Controls.Add(this.chkOtherExpence);
            this.Controls.Add(this.chkServcecharge);
            this.Controls.Add(this.chkServiceTax);
            this.Controls.Add(this.chkVAT);
            this.Controls.Add(this.chkGrossAmount);
            this.Controls.Add(this.chkBillDate);
            this.Controls.Add(this.chkMOP);
            this.Controls.Add(this.chkCustomer);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Report";
            this.Load += new System.EventHandler(this.frmReport_Load);
            this.Resize += new System.EventHandler(this.frmReport_Resize);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripExcel;
        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.ToolStripButton toolStripMail;
        private System.Windows.Forms.ToolStripComboBox toolStripcmbPrinter;
        private System.Windows.Forms.ToolStripButton toolStripPrint;
        private System.Windows.Forms.CheckBox chkCustomer;
        private System.Windows.Forms.CheckBox chkMOP;
        private System.Windows.Forms.CheckBox chkBillDate;
        private System.Windows.Forms.CheckBox chkGrossAmount;
        private System.Windows.Forms.CheckBox chkVAT;
        private System.Windows.Forms.CheckBox chkServiceTax;
        private System.Windows.Forms.CheckBox chkServcecharge;
        private System.Windows.Forms.CheckBox chkOtherExpence;
        private System.Windows.Forms.CheckBox chkBillDiscount;
        private System.Windows.Forms.CheckBox chkRoundOff;
    }
}
