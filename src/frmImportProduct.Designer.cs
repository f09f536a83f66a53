namespace Restaurant
{
    partial class frmImportProduct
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportProduct));
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgvProduct = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnClear = new XeniaPUI.XeniaButton();
            this.btnProceed = new XeniaPUI.XeniaButton();
            this.btnImport = new XeniaPUI.XeniaButton();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgvProduct);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 49);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1090, 440);
            this.panel2.TabIndex = 2;
            // 
            // dgvProduct
            // 
            this.dgvProduct.AllowDrop = true;
            this.dgvProduct.AllowUserToAddRows = false;
            this.dgvProduct.AllowUserToDeleteRows = false;
            this.dgvProduct.AllowUserToResizeRows = false;
            this.dgvProduct.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvProduct.BackgroundColor = System.Drawing.Color.White;
            this.dgvProduct.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvProduct.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(243, 101, 26);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvProduct.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvProduct.ColumnHeadersHeight = 21;
            this.dgvProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvProduct.EnableHeadersVisualStyles = false;
            this.dgvProduct.GridColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dgvProduct.Location = new System.Drawing.Point(0, 0);
            this.dgvProduct.MultiSelect = false;
            this.dgvProduct.Name = "dgvProduct";
            this.dgvProduct.ReadOnly = true;
            this.dgvProduct.RowHeadersVisible = false;
            this.dgvProduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProduct.Size = new System.Drawing.Size(1090, 440);
            this.dgvProduct.TabIndex = 92;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnClear);
            this.panel1.Controls.Add(this.btnProceed);
            this.panel1.Controls.Add(this.btnImport);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1090, 49);
            this.panel1.TabIndex = 1;
            // 
            // btnClear
            // 
            this.btnClear.Customization = "9fX1/6mpqf8=";
            this.btnClear.Font = new System.Drawing.Font("Verdana", 8F);
            this.btnClear.Image = null;
            this.btnClear.ImageSize = XeniaPUI.XeniaButton.imgSize.Small;
            this.btnClear.Location = new System.Drawing.Point(875, 8);
            this.btnClear.Name = "btnClear";
            this.btnClear.NoRounding = false;
            this.btnClear.Size = new System.Drawing.Size(75, 33);
            this.btnClear.TabIndex = 0;
            this.btnClear.Text = "Clear Items";
            this.btnClear.Theme = XeniaPUI.XeniaButton.ThemeScheme.DarkRed;
            this.btnClear.Transparent = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnProceed
            // 
            this.btnProceed.Customization = "9fX1/6mpqf8=";
            this.btnProceed.Font = new System.Drawing.Font("Verdana", 8F);
            this.btnProceed.Image = null;
            this.btnProceed.ImageSize = XeniaPUI.XeniaButton.imgSize.Small;
            this.btnProceed.Location = new System.Drawing.Point(956, 8);
            this.btnProceed.Name = "btnProceed";
            this.btnProceed.NoRounding = false;
            this.btnProceed.Size = new System.Drawing.Size(75, 33);
            this.btnProceed.TabIndex = 0;
            this.btnProceed.Text = "Proceed";
            this.btnProceed.Theme = XeniaPUI.XeniaButton.ThemeScheme.OliveGreen;
            this.btnProceed.Transparent = false;
            this.btnProceed.Click += new System.EventHandler(this.btnProceed_Click);
            // 
            // btnImport
            // 
            this.btnImport.Customization = "9fX1/6mpqf8=";
            this.btnImport.Font = new System.Drawing.Font("Verdana", 8F);
            this.btnImport.Image = null;
            this.btnImport.ImageSize = XeniaPUI.XeniaButton.imgSize.Small;
            this.btnImport.Location = new System.Drawing.Point(794, 8);
            this.btnImport.Name = "btnImport";
            this.btnImport.NoRounding = false;
            this.btnImport.Size = new System.Drawing.Size(75, 33);
            this.btnImport.TabIndex = 0;
            this.btnImport.Text = "Import";
            this.btnImport.Theme = XeniaPUI.XeniaButton.ThemeScheme.BrightRed;
            this.btnImport.Transparent = false;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // frmImportProduct
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1090, 489);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmImportProduct";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Import Product";
            this.Load += new System.EventHandler(this.frmImportProduct_Load);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        internal System.Windows.Forms.DataGridView dgvProduct;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private XeniaPUI.XeniaButton btnClear;
        private XeniaPUI.XeniaButton btnImport;
        private XeniaPUI.XeniaButton btnProceed;
    }
}
