namespace Restaurant
{
    partial class frmProduction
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProduction));
            this.cmbSalesItem = new System.Windows.Forms.ComboBox();
            this.dgvSalesItem = new System.Windows.Forms.DataGridView();
            this.dgvPurchaseItem = new System.Windows.Forms.DataGridView();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.txtQty = new System.Windows.Forms.TextBox();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.txtVchNo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSAmount = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPAmount = new System.Windows.Forms.TextBox();
            this.txtProfit = new System.Windows.Forms.TextBox();
            this.txtRowMaterialCost = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtOtherCost = new System.Windows.Forms.TextBox();
            this.txtProductionCost = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnPRemove = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnSRemove = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.ItemId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OutputTax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PItemId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PItemCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InputTax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSalesItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchaseItem)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbSalesItem
            // 
            this.cmbSalesItem.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSalesItem.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSalesItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSalesItem.FormattingEnabled = true;
            this.cmbSalesItem.Location = new System.Drawing.Point(85, 51);
            this.cmbSalesItem.Name = "cmbSalesItem";
            this.cmbSalesItem.Size = new System.Drawing.Size(230, 24);
            this.cmbSalesItem.TabIndex = 0;
            // 
            // dgvSalesItem
            // 
            this.dgvSalesItem.AllowUserToAddRows = false;
            this.dgvSalesItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvSalesItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ItemId,
            this.ItemCode,
            this.ItemName,
            this.Qty,
            this.SRate,
            this.OutputTax,
            this.Amount});
            this.dgvSalesItem.EnableHeadersVisualStyles = false;
            this.dgvSalesItem.Location = new System.Drawing.Point(14, 100);
            this.dgvSalesItem.Name = "dgvSalesItem";
            this.dgvSalesItem.Size = new System.Drawing.Size(689, 138);
            this.dgvSalesItem.TabIndex = 1;
            // 
            // dgvPurchaseItem
            // 
            this.dgvPurchaseItem.AllowUserToAddRows = false;
            this.dgvPurchaseItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvPurchaseItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PItemId,
            this.PItemCode,
            this.PItemName,
            this.PQty,
            this.PRate,
            this.InputTax,
            this.PAmount});
            this.dgvPurchaseItem.EnableHeadersVisualStyles = false;
            this.dgvPurchaseItem.Location = new System.Drawing.Point(14, 297);
            this.dgvPurchaseItem.Name = "dgvPurchaseItem";
            this.dgvPurchaseItem.Size = new System.Drawing.Size(689, 147);
            this.dgvPurchaseItem.TabIndex = 3;
            this.dgvPurchaseItem.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPurchaseItem_CellContentClick);
            // 
            // btnAdd
            // 
            this.btnAdd.BackgroundImage = global::Restaurant.Properties.Resources.add;
            this.btnAdd.Location = new System.Drawing.Point(412, 37);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(70, 40);
            this.btnAdd.TabIndex = 4;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackgroundImage = global::Restaurant.Properties.Resources.Save1;
            this.btnSave.Location = new System.Drawing.Point(15, 22);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 37);
            this.btnSave.TabIndex = 5;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtQty
            // 
            this.txtQty.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQty.Location = new System.Drawing.Point(321, 51);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(80, 23);
            this.txtQty.TabIndex = 6;
            this.txtQty.Text = "0";
            // 
            // dtpDate
            // 
            this.dtpDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.Location = new System.Drawing.Point(209, 21);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(106, 23);
            this.dtpDate.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(169, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Date :";
            // 
            // txtVchNo
            // 
            this.txtVchNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVchNo.Location = new System.Drawing.Point(66, 21);
            this.txtVchNo.Name = "txtVchNo";
            this.txtVchNo.ReadOnly = true;
            this.txtVchNo.Size = new System.Drawing.Size(100, 23);
            this.txtVchNo.TabIndex = 9;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Vch No :";
            // 
            // txtSAmount
            // 
            this.txtSAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSAmount.Location = new System.Drawing.Point(517, 167);
            this.txtSAmount.Name = "txtSAmount";
            this.txtSAmount.ReadOnly = true;
            this.txtSAmount.Size = new System.Drawing.Size(144, 23);
            this.txtSAmount.TabIndex = 13;
            this.txtSAmount.Text = "0.00";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(475, 171);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(37, 13);
            this.label5.TabIndex = 14;
            this.label5.Text = "Total :";
            // 
            // txtPAmount
            // 
            this.txtPAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPAmount.Location = new System.Drawing.Point(517, 175);
            this.txtPAmount.Name = "txtPAmount";
            this.txtPAmount.ReadOnly = true;
            this.txtPAmount.Size = new System.Drawing.Size(144, 23);
            this.txtPAmount.TabIndex = 15;
            this.txtPAmount.Text = "0.00";
            // 
            // txtProfit
            // 
            this.txtProfit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProfit.Location = new System.Drawing.Point(521, 510);
            this.txtProfit.Name = "txtProfit";
            this.txtProfit.ReadOnly = true;
            this.txtProfit.Size = new System.Drawing.Size(144, 23);
            this.txtProfit.TabIndex = 16;
            this.txtProfit.Text = "0.00";
            // 
            // txtRowMaterialCost
            // 
            this.txtRowMaterialCost.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRowMaterialCost.Location = new System.Drawing.Point(109, 488);
            this.txtRowMaterialCost.Name = "txtRowMaterialCost";
            this.txtRowMaterialCost.ReadOnly = true;
            this.txtRowMaterialCost.Size = new System.Drawing.Size(122, 23);
            this.txtRowMaterialCost.TabIndex = 17;
            this.txtRowMaterialCost.Text = "0.00";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(481, 455);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(37, 13);
            this.label6.TabIndex = 18;
            this.label6.Text = "Total :";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(5, 491);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(99, 13);
            this.label7.TabIndex = 19;
            this.label7.Text = "Row Material Cost :";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(480, 513);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(37, 13);
            this.label8.TabIndex = 20;
            this.label8.Text = "Profit :";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(41, 517);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(63, 13);
            this.label9.TabIndex = 22;
            this.label9.Text = "Other Cost :";
            // 
            // txtOtherCost
            // 
            this.txtOtherCost.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOtherCost.Location = new System.Drawing.Point(109, 514);
            this.txtOtherCost.Name = "txtOtherCost";
            this.txtOtherCost.Size = new System.Drawing.Size(122, 23);
            this.txtOtherCost.TabIndex = 21;
            this.txtOtherCost.Text = "0.00";
            // 
            // txtProductionCost
            // 
            this.txtProductionCost.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProductionCost.Location = new System.Drawing.Point(109, 540);
            this.txtProductionCost.Name = "txtProductionCost";
            this.txtProductionCost.ReadOnly = true;
            this.txtProductionCost.Size = new System.Drawing.Size(122, 23);
            this.txtProductionCost.TabIndex = 23;
            this.txtProductionCost.Text = "0.00";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(20, 542);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(85, 13);
            this.label10.TabIndex = 24;
            this.label10.Text = "Poduction Cost :";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnPRemove);
            this.groupBox1.Controls.Add(this.txtPAmount);
            this.groupBox1.Location = new System.Drawing.Point(4, 277);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(788, 205);
            this.groupBox1.TabIndex = 25;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Row Material Consumed";
            // 
            // btnPRemove
            // 
            this.btnPRemove.BackgroundImage = global::Restaurant.Properties.Resources.rEMOVE1;
            this.btnPRemove.Location = new System.Drawing.Point(705, 74);
            this.btnPRemove.Name = "btnPRemove";
            this.btnPRemove.Size = new System.Drawing.Size(75, 36);
            this.btnPRemove.TabIndex = 29;
            this.btnPRemove.UseVisualStyleBackColor = true;
            this.btnPRemove.Click += new System.EventHandler(this.btnPRemove_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnSRemove);
            this.groupBox2.Controls.Add(this.txtSAmount);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Location = new System.Drawing.Point(4, 78);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(788, 194);
            this.groupBox2.TabIndex = 26;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Finished Goods Generated";
            // 
            // btnSRemove
            // 
            this.btnSRemove.BackgroundImage = global::Restaurant.Properties.Resources.rEMOVE1;
            this.btnSRemove.Location = new System.Drawing.Point(705, 67);
            this.btnSRemove.Name = "btnSRemove";
            this.btnSRemove.Size = new System.Drawing.Size(75, 36);
            this.btnSRemove.TabIndex = 28;
            this.btnSRemove.UseVisualStyleBackColor = true;
            this.btnSRemove.Click += new System.EventHandler(this.btnSRemove_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = global::Restaurant.Properties.Resources.close1;
            this.btnClose.Location = new System.Drawing.Point(117, 22);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 36);
            this.btnClose.TabIndex = 27;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnSave);
            this.groupBox3.Controls.Add(this.btnClose);
            this.groupBox3.Location = new System.Drawing.Point(592, 2);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(200, 75);
            this.groupBox3.TabIndex = 28;
            this.groupBox3.TabStop = false;
            // 
            // ItemId
            // 
            this.ItemId.HeaderText = "ItemId";
            this.ItemId.Name = "ItemId";
            this.ItemId.Visible = false;
            this.ItemId.Width = 50;
            // 
            // ItemCode
            // 
            this.ItemCode.HeaderText = "ItemCode";
            this.ItemCode.Name = "ItemCode";
            this.ItemCode.Width = 150;
            // 
            // ItemName
            // 
            this.ItemName.HeaderText = "ItemName";
            this.ItemName.Name = "ItemName";
            this.ItemName.Width = 200;
            // 
            // Qty
            // 
            this.Qty.HeaderText = "Qty";
            this.Qty.Name = "Qty";
            this.Qty.Width = 70;
            // 
            // SRate
            // 
            this.SRate.HeaderText = "SRate";
            this.SRate.Name = "SRate";
            this.SRate.ReadOnly = true;
            this.SRate.Width = 70;
            // 
            // OutputTax
            // 
            this.OutputTax.HeaderText = "GST";
            this.OutputTax.Name = "OutputTax";
            this.OutputTax.ReadOnly = true;
            this.OutputTax.Width = 70;
            // 
            // Amount
            // 
            this.Amount.HeaderText = "Amount";
            this.Amount.Name = "Amount";
            this.Amount.ReadOnly = true;
            this.Amount.Width = 70;
            // 
            // PItemId
            // 
            this.PItemId.HeaderText = "ItemId";
            this.PItemId.Name = "PItemId";
            this.PItemId.Visible = false;
            // 
            // PItemCode
            // 
            this.PItemCode.HeaderText = "ItemCode";
            this.PItemCode.Name = "PItemCode";
            this.PItemCode.Width = 150;
            // 
            // PItemName
            // 
            this.PItemName.HeaderText = "ItemName";
            this.PItemName.Name = "PItemName";
            this.PItemName.Width = 200;
            // 
            // PQty
            // 
            this.PQty.HeaderText = "Qty";
            this.PQty.Name = "PQty";
            this.PQty.Width = 70;
            // 
            // PRate
            // 
            this.PRate.HeaderText = "PRate";
            this.PRate.Name = "PRate";
            this.PRate.ReadOnly = true;
            this.PRate.Width = 70;
            // 
            // InputTax
            // 
            this.InputTax.HeaderText = "GST";
            this.InputTax.Name = "InputTax";
            this.InputTax.ReadOnly = true;
            this.InputTax.Width = 70;
            // 
            // PAmount
            // 
            this.PAmount.HeaderText = "Amount";
            this.PAmount.Name = "PAmount";
            this.PAmount.ReadOnly = true;
            this.PAmount.Width = 70;
            // 
            // frmProduction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(804, 570);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtProductionCost);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtOtherCost);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtRowMaterialCost);
            this.Controls.Add(this.txtProfit);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtVchNo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.txtQty);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.dgvPurchaseItem);
            this.Controls.Add(this.dgvSalesItem);
            this.Controls.Add(this.cmbSalesItem);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmProduction";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Production";
            this.Load += new System.EventHandler(this.frmProduction_Load);
            this.Resize += new System.EventHandler(this.frmProduction_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSalesItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchaseItem)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ComboBox cmbSalesItem;
        private System.Windows.Forms.DataGridView dgvSalesItem;
        private System.Windows.Forms.DataGridView dgvPurchaseItem;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.TextBox txtQty;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtVchNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtSAmount;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtPAmount;
        private System.Windows.Forms.TextBox txtProfit;
        private System.Windows.Forms.TextBox txtRowMaterialCost;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtOtherCost;
        private System.Windows.Forms.TextBox txtProductionCost;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSRemove;
        private System.Windows.Forms.Button btnPRemove;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn SRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn OutputTax;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn PItemId;
        private System.Windows.Forms.DataGridViewTextBoxColumn PItemCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn PItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn PQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn PRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn InputTax;
        private System.Windows.Forms.DataGridViewTextBoxColumn PAmount;
    }
}
