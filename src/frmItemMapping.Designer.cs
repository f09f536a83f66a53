namespace Restaurant
{
    partial class frmItemMapping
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmItemMapping));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtMappingHead = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chklstMAppingItems = new System.Windows.Forms.CheckedListBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.ItemId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnMappingHead = new System.Windows.Forms.Button();
            this.btnMappingItems = new System.Windows.Forms.Button();
            this.btnMapItems = new System.Windows.Forms.Button();
            this.chkEditMapping = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.btnRemoveItems = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtMappingHead);
            this.groupBox1.Location = new System.Drawing.Point(514, 27);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(260, 56);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Mapping Head";
            // 
            // txtMappingHead
            // 
            this.txtMappingHead.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMappingHead.Location = new System.Drawing.Point(11, 19);
            this.txtMappingHead.Name = "txtMappingHead";
            this.txtMappingHead.Size = new System.Drawing.Size(233, 26);
            this.txtMappingHead.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chklstMAppingItems);
            this.groupBox2.Location = new System.Drawing.Point(514, 89);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(260, 293);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Mapping Items";
            // 
            // chklstMAppingItems
            // 
            this.chklstMAppingItems.FormattingEnabled = true;
            this.chklstMAppingItems.Location = new System.Drawing.Point(11, 19);
            this.chklstMAppingItems.Name = "chklstMAppingItems";
            this.chklstMAppingItems.Size = new System.Drawing.Size(233, 274);
            this.chklstMAppingItems.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.dgv);
            this.groupBox3.Location = new System.Drawing.Point(6, 28);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(377, 457);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            // 
            // dgv
            // 
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ItemId,
            this.ItemName});
            this.dgv.Location = new System.Drawing.Point(6, 11);
            this.dgv.Name = "dgv";
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(356, 433);
            this.dgv.TabIndex = 0;
            // 
            // ItemId
            // 
            this.ItemId.HeaderText = "ItemId";
            this.ItemId.Name = "ItemId";
            this.ItemId.Visible = false;
            // 
            // ItemName
            // 
            this.ItemName.HeaderText = "ItemName";
            this.ItemName.Name = "ItemName";
            this.ItemName.Width = 300;
            // 
            // btnMappingHead
            // 
            this.btnMappingHead.Location = new System.Drawing.Point(398, 35);
            this.btnMappingHead.Name = "btnMappingHead";
            this.btnMappingHead.Size = new System.Drawing.Size(110, 48);
            this.btnMappingHead.TabIndex = 2;
            this.btnMappingHead.Text = "Mapping Head >>";
            this.btnMappingHead.UseVisualStyleBackColor = true;
            this.btnMappingHead.Click += new System.EventHandler(this.btnMappingHead_Click);
            // 
            // btnMappingItems
            // 
            this.btnMappingItems.Location = new System.Drawing.Point(398, 148);
            this.btnMappingItems.Name = "btnMappingItems";
            this.btnMappingItems.Size = new System.Drawing.Size(110, 51);
            this.btnMappingItems.TabIndex = 2;
            this.btnMappingItems.Text = "Mapping Items >>";
            this.btnMappingItems.UseVisualStyleBackColor = true;
            this.btnMappingItems.Click += new System.EventHandler(this.btnMappingItems_Click);
            // 
            // btnMapItems
            // 
            this.btnMapItems.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMapItems.Location = new System.Drawing.Point(658, 389);
            this.btnMapItems.Name = "btnMapItems";
            this.btnMapItems.Size = new System.Drawing.Size(100, 57);
            this.btnMapItems.TabIndex = 3;
            this.btnMapItems.Text = "MAP ITEMS";
            this.btnMapItems.UseVisualStyleBackColor = true;
            this.btnMapItems.Click += new System.EventHandler(this.btnMapItems_Click);
            // 
            // chkEditMapping
            // 
            this.chkEditMapping.AutoSize = true;
            this.chkEditMapping.Location = new System.Drawing.Point(514, 428);
            this.chkEditMapping.Name = "chkEditMapping";
            this.chkEditMapping.Size = new System.Drawing.Size(88, 17);
            this.chkEditMapping.TabIndex = 4;
            this.chkEditMapping.Text = "Edit Mapping";
            this.chkEditMapping.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(12, 12);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(93, 17);
            this.checkBox1.TabIndex = 4;
            this.checkBox1.Text = "Mapped Items";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // btnRemoveItems
            // 
            this.btnRemoveItems.Location = new System.Drawing.Point(398, 205);
            this.btnRemoveItems.Name = "btnRemoveItems";
            this.btnRemoveItems.Size = new System.Drawing.Size(110, 51);
            this.btnRemoveItems.TabIndex = 2;
            this.btnRemoveItems.Text = "<< Remove Items";
            this.btnRemoveItems.UseVisualStyleBackColor = true;
            // 
            // frmItemMapping
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(782, 496);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.chkEditMapping);
            this.Controls.Add(this.btnMapItems);
            this.Controls.Add(this.btnRemoveItems);
            this.Controls.Add(this.btnMappingItems);
            this.Controls.Add(this.btnMappingHead);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmItemMapping";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Item Mapping";
            this.Load += new System.EventHandler(this.frmItemMapping_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtMappingHead;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnMappingHead;
        private System.Windows.Forms.Button btnMappingItems;
        private System.Windows.Forms.Button btnMapItems;
        private System.Windows.Forms.CheckBox chkEditMapping;
        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemName;
        private System.Windows.Forms.CheckedListBox chklstMAppingItems;
        private System.Windows.Forms.Button btnRemoveItems;
    }
}
