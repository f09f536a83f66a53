namespace Restaurant
{
    partial class frmTaxSplitupReport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTaxSplitupReport));
            this.dgv = new System.Windows.Forms.DataGridView();
            this.dgvPurchase = new System.Windows.Forms.DataGridView();
            this.btnConvertToExcelSale = new System.Windows.Forms.Button();
            this.btnCOnvertToExcelPurchase = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchase)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.GridColor = System.Drawing.SystemColors.ActiveCaption;
            this.dgv.Location = new System.Drawing.Point(6, 6);
            this.dgv.Name = "dgv";
            this.dgv.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dgv.Size = new System.Drawing.Size(927, 336);
            this.dgv.TabIndex = 4;
            // 
            // dgvPurchase
            // 
            this.dgvPurchase.AllowUserToAddRows = false;
            this.dgvPurchase.AllowUserToDeleteRows = false;
            this.dgvPurchase.AllowUserToResizeRows = false;
            this.dgvPurchase.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPurchase.EnableHeadersVisualStyles = false;
            this.dgvPurchase.GridColor = System.Drawing.SystemColors.ActiveCaption;
            this.dgvPurchase.Location = new System.Drawing.Point(6, 6);
            this.dgvPurchase.Name = "dgvPurchase";
            this.dgvPurchase.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dgvPurchase.Size = new System.Drawing.Size(927, 336);
            this.dgvPurchase.TabIndex = 4;
            // 
            // btnConvertToExcelSale
            // 
            this.btnConvertToExcelSale.Location = new System.Drawing.Point(6, 348);
            this.btnConvertToExcelSale.Name = "btnConvertToExcelSale";
            this.btnConvertToExcelSale.Size = new System.Drawing.Size(105, 23);
            this.btnConvertToExcelSale.TabIndex = 9;
            this.btnConvertToExcelSale.Text = "Export To Excel";
            this.btnConvertToExcelSale.UseVisualStyleBackColor = true;
            this.btnConvertToExcelSale.Click += new System.EventHandler(this.btnConvertToExcelSale_Click);
            // 
            // btnCOnvertToExcelPurchase
            // 
            this.btnCOnvertToExcelPurchase.Location = new System.Drawing.Point(6, 348);
            this.btnCOnvertToExcelPurchase.Name = "btnCOnvertToExcelPurchase";
            this.btnCOnvertToExcelPurchase.Size = new System.Drawing.Size(105, 23);
            this.btnCOnvertToExcelPurchase.TabIndex = 9;
            this.btnCOnvertToExcelPurchase.Text = "Export To Excel";
            this.btnCOnvertToExcelPurchase.UseVisualStyleBackColor = true;
            this.btnCOnvertToExcelPurchase.Click += new System.EventHandler(this.btnConvertToExcelPurchase_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(951, 403);
            this.tabControl1.TabIndex = 10;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dgv);
            this.tabPage1.Controls.Add(this.btnConvertToExcelSale);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(943, 377);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Sales";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dgvPurchase);
            this.tabPage2.Controls.Add(this.btnCOnvertToExcelPurchase);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(943, 377);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Purchase";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // frmTaxSplitupReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(970, 427);
            this.Controls.Add(this.tabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmTaxSplitupReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tax Splitup Report";
            this.Load += new System.EventHandler(this.frmTaxSplitupReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchase)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.DataGridView dgvPurchase;
        private System.Windows.Forms.Button btnConvertToExcelSale;
        private System.Windows.Forms.Button btnCOnvertToExcelPurchase;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
    }
}
