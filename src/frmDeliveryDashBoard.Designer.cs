using System;
namespace Restaurant
{
    partial class frmDeliveryDashBoard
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDeliveryDashBoard));
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnDeliveryManDetails = new System.Windows.Forms.Button();
            this.btnKOtDetails = new System.Windows.Forms.Button();
            this.btnPendingOrderStatus = new System.Windows.Forms.Button();
            this.flpdisplay = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.ItemId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrossAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Discount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NetAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TaxPer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TaxAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalesInc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrderId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CategoryId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblCustomerName = new System.Windows.Forms.Label();
            this.lblAddress = new System.Windows.Forms.Label();
            this.lblMobNo = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lbldeliveryBoy = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblBillNo = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblCustomerId = new System.Windows.Forms.Label();
            this.lblHeading = new System.Windows.Forms.Label();
            this.btnDeliveryDetails = new System.Windows.Forms.Button();
            this.btnDeliveryBoySetting = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.lblServiceCharge = new System.Windows.Forms.Label();
            this.lblServiceChargePer = new System.Windows.Forms.Label();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnDeliveryManDetails);
            this.flowLayoutPanel1.Controls.Add(this.btnKOtDetails);
            this.flowLayoutPanel1.Controls.Add(this.btnPendingOrderStatus);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(208, 12);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(357, 84);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // btnDeliveryManDetails
            // 
            this.btnDeliveryManDetails.BackgroundImage = global::Restaurant.Properties.Resources.DeliveryBoyDetails;
            this.btnDeliveryManDetails.Location = new System.Drawing.Point(3, 3);
            this.btnDeliveryManDetails.Name = "btnDeliveryManDetails";
            this.btnDeliveryManDetails.Size = new System.Drawing.Size(112, 69);
            this.btnDeliveryManDetails.TabIndex = 0;
            this.btnDeliveryManDetails.UseVisualStyleBackColor = true;
            this.btnDeliveryManDetails.Click += new System.EventHandler(this.btnDeliveryManDetails_Click);
            // 
            // btnKOtDetails
            // 
            this.btnKOtDetails.BackgroundImage = global::Restaurant.Properties.Resources.KOTDetails;
            this.btnKOtDetails.Location = new System.Drawing.Point(121, 3);
            this.btnKOtDetails.Name = "btnKOtDetails";
            this.btnKOtDetails.Size = new System.Drawing.Size(112, 69);
            this.btnKOtDetails.TabIndex = 0;
            this.btnKOtDetails.UseVisualStyleBackColor = true;
            this.btnKOtDetails.Click += new System.EventHandler(this.btnKOtDetails_Click);
            // 
            // btnPendingOrderStatus
            // 
            this.btnPendingOrderStatus.BackgroundImage = global::Restaurant.Properties.Resources.PendingOrderStatus;
            this.btnPendingOrderStatus.Location = new System.Drawing.Point(239, 3);
            this.btnPendingOrderStatus.Name = "btnPendingOrderStatus";
            this.btnPendingOrderStatus.Size = new System.Drawing.Size(112, 69);
            this.btnPendingOrderStatus.TabIndex = 0;
            this.btnPendingOrderStatus.UseVisualStyleBackColor = true;
            this.btnPendingOrderStatus.Click += new System.EventHandler(this.btnPendingOrderStatus_Click);
            // 
            // flpdisplay
            // 
            this.flpdisplay.AutoScroll = true;
            this.flpdisplay.Location = new System.Drawing.Point(12, 125);
            this.flpdisplay.Name = "flpdisplay";
            this.flpdisplay.Size = new System.Drawing.Size(564, 446);
            this.flpdisplay.TabIndex = 0;
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.Controls.Add(this.dgv);
            this.flowLayoutPanel5.Location = new System.Drawing.Point(584, 195);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(341, 343);
            this.flowLayoutPanel5.TabIndex = 0;
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ItemId,
            this.ItemCode,
            this.ItemName,
            this.Qty,
            this.Rate,
            this.GrossAmt,
            this.Discount,
            this.NetAmt,
            this.TaxPer,
            this.TaxAmt,
            this.Amount,
            this.SalesInc,
            this.OrderId,
            this.PRate,
            this.CategoryId});
            this.dgv.Location = new System.Drawing.Point(3, 3);
            this.dgv.Name = "dgv";
            this.dgv.Size = new System.Drawing.Size(338, 331);
            this.dgv.TabIndex = 0;
            // 
            // ItemId
            // 
            this.ItemId.HeaderText = "ItemId";
            this.ItemId.Name = "ItemId";
            this.ItemId.Visible = false;
            // 
            // ItemCode
            // 
            this.ItemCode.HeaderText = "ItemCode";
            this.ItemCode.Name = "ItemCode";
            this.ItemCode.Visible = false;
            // 
            // ItemName
            // 
            this.ItemName.HeaderText = "Item Name";
            this.ItemName.Name = "ItemName";
            this.ItemName.Width = 120;
            // 
            // Qty
            // 
            this.Qty.HeaderText = "Qty";
            this.Qty.Name = "Qty";
            this.Qty.Width = 50;
            // 
            // Rate
            // 
            this.Rate.HeaderText = "Rate";
            this.Rate.Name = "Rate";
            this.Rate.Width = 60;
            // 
            // GrossAmt
            // 
            this.GrossAmt.HeaderText = "GrossAmt";
            this.GrossAmt.Name = "GrossAmt";
            this.GrossAmt.Visible = false;
            // 
            // Discount
            // 
            this.Discount.HeaderText = "Discount";
            this.Discount.Name = "Discount";
            this.Discount.Visible = false;
            // 
            // NetAmt
            // 
            this.NetAmt.HeaderText = "NetAmt";
            this.NetAmt.Name = "NetAmt";
            this.NetAmt.Visible = false;
            // 
            // TaxPer
            // 
            this.TaxPer.HeaderText = "TaxPer";
            this.TaxPer.Name = "TaxPer";
            this.TaxPer.Visible = false;
            // 
            // TaxAmt
            // 
            this.TaxAmt.HeaderText = "TaxAmt";
            this.TaxAmt.Name = "TaxAmt";
            this.TaxAmt.Visible = false;
            // 
            // Amount
            // 
            this.Amount.HeaderText = "Amount";
            this.Amount.Name = "Amount";
            this.Amount.Width = 60;
            // 
            // SalesInc
            // 
            this.SalesInc.HeaderText = "SalesInc";
            this.SalesInc.Name = "SalesInc";
            this.SalesInc.Visible = false;
            // 
            // OrderId
            // 
            this.OrderId.HeaderText = "OrderId";
            this.OrderId.Name = "OrderId";
            this.OrderId.Visible = false;
            // 
            // PRate
            // 
            this.PRate.HeaderText = "PRate";
            this.PRate.Name = "PRate";
            this.PRate.Visible = false;
            // 
            // CategoryId
            // 
            this.CategoryId.HeaderText = "CategoryId";
            this.CategoryId.Name = "CategoryId";
            this.CategoryId.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(593, 86);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 17);
            this.label1.TabIndex = 1;
            this.label1.Text = "Customer Name:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(699, 550);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 24);
            this.label2.TabIndex = 1;
            this.label2.Text = "Total :";
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.Location = new System.Drawing.Point(776, 550);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(0, 24);
            this.lblTotal.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(593, 114);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 17);
            this.label4.TabIndex = 1;
            this.label4.Text = "Address:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(593, 162);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(61, 17);
            this.label5.TabIndex = 1;
            this.label5.Text = "Mob No:";
            // 
            // lblCustomerName
            // 
            this.lblCustomerName.AutoSize = true;
            this.lblCustomerName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomerName.Location = new System.Drawing.Point(712, 85);
            this.lblCustomerName.Name = "lblCustomerName";
            this.lblCustomerName.Size = new System.Drawing.Size(0, 17);
            this.lblCustomerName.TabIndex = 1;
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddress.Location = new System.Drawing.Point(712, 114);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(0, 17);
            this.lblAddress.TabIndex = 1;
            // 
            // lblMobNo
            // 
            this.lblMobNo.AutoSize = true;
            this.lblMobNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMobNo.Location = new System.Drawing.Point(712, 162);
            this.lblMobNo.Name = "lblMobNo";
            this.lblMobNo.Size = new System.Drawing.Size(0, 17);
            this.lblMobNo.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(381, 104);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Delivery Boy:";
            // 
            // lbldeliveryBoy
            // 
            this.lbldeliveryBoy.AutoSize = true;
            this.lbldeliveryBoy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbldeliveryBoy.Location = new System.Drawing.Point(472, 104);
            this.lbldeliveryBoy.Name = "lbldeliveryBoy";
            this.lbldeliveryBoy.Size = new System.Drawing.Size(0, 13);
            this.lbldeliveryBoy.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(12, 17);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(57, 20);
            this.label6.TabIndex = 4;
            this.label6.Text = "Bill No:";
            // 
            // lblBillNo
            // 
            this.lblBillNo.AutoSize = true;
            this.lblBillNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBillNo.Location = new System.Drawing.Point(75, 17);
            this.lblBillNo.Name = "lblBillNo";
            this.lblBillNo.Size = new System.Drawing.Size(0, 24);
            this.lblBillNo.TabIndex = 5;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(113, 28);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(0, 13);
            this.lblDate.TabIndex = 6;
            // 
            // lblCustomerId
            // 
            this.lblCustomerId.AutoSize = true;
            this.lblCustomerId.Location = new System.Drawing.Point(847, 86);
            this.lblCustomerId.Name = "lblCustomerId";
            this.lblCustomerId.Size = new System.Drawing.Size(0, 13);
            this.lblCustomerId.TabIndex = 7;
            this.lblCustomerId.Visible = false;
            // 
            // lblHeading
            // 
            this.lblHeading.AutoSize = true;
            this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeading.ForeColor = System.Drawing.Color.Purple;
            this.lblHeading.Location = new System.Drawing.Point(14, 101);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(51, 20);
            this.lblHeading.TabIndex = 8;
            this.lblHeading.Text = "label7";
            // 
            // btnDeliveryDetails
            // 
            this.btnDeliveryDetails.BackgroundImage = global::Restaurant.Properties.Resources.DeliveryDetails;
            this.btnDeliveryDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeliveryDetails.Location = new System.Drawing.Point(582, 12);
            this.btnDeliveryDetails.Name = "btnDeliveryDetails";
            this.btnDeliveryDetails.Size = new System.Drawing.Size(98, 53);
            this.btnDeliveryDetails.TabIndex = 9;
            this.btnDeliveryDetails.UseVisualStyleBackColor = true;
            this.btnDeliveryDetails.Click += new System.EventHandler(this.btnDeliveryDetails_Click);
            // 
            // btnDeliveryBoySetting
            // 
            this.btnDeliveryBoySetting.BackgroundImage = global::Restaurant.Properties.Resources.DeliveryBoySetting;
            this.btnDeliveryBoySetting.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeliveryBoySetting.Location = new System.Drawing.Point(682, 12);
            this.btnDeliveryBoySetting.Name = "btnDeliveryBoySetting";
            this.btnDeliveryBoySetting.Size = new System.Drawing.Size(98, 53);
            this.btnDeliveryBoySetting.TabIndex = 9;
            this.btnDeliveryBoySetting.UseVisualStyleBackColor = true;
            this.btnDeliveryBoySetting.Click += new System.EventHandler(this.btnDeliveryBoySetting_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackgroundImage = global::Restaurant.Properties.Resources.DeliveryPrint;
            this.btnPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.ForeColor = System.Drawing.Color.ForestGreen;
            this.btnPrint.Location = new System.Drawing.Point(793, 12);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(122, 56);
            this.btnPrint.TabIndex = 0;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // lblServiceCharge
            // 
            this.lblServiceCharge.AutoSize = true;
            this.lblServiceCharge.Location = new System.Drawing.Point(113, 71);
            this.lblServiceCharge.Name = "lblServiceCharge";
            this.lblServiceCharge.Size = new System.Drawing.Size(28, 13);
            this.lblServiceCharge.TabIndex = 10;
            this.lblServiceCharge.Text = "0.00";
            this.lblServiceCharge.Visible = false;
            // 
            // lblServiceChargePer
            // 
            this.lblServiceChargePer.AutoSize = true;
            this.lblServiceChargePer.Location = new System.Drawing.Point(15, 83);
            this.lblServiceChargePer.Name = "lblServiceChargePer";
            this.lblServiceChargePer.Size = new System.Drawing.Size(28, 13);
            this.lblServiceChargePer.TabIndex = 11;
            this.lblServiceChargePer.Text = "0.00";
            this.lblServiceChargePer.Visible = false;
            // 
            // frmDeliveryDashBoard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(936, 583);
            this.Controls.Add(this.lblServiceChargePer);
            this.Controls.Add(this.lblServiceCharge);
            this.Controls.Add(this.btnDeliveryDetails);
            this.Controls.Add(this.btnDeliveryBoySetting);
            this.Controls.Add(this.lblHeading);
            this.Controls.Add(this.lblCustomerId);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.lblBillNo);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lbldeliveryBoy);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblMobNo);
            this.Controls.Add(this.lblAddress);
            this.Controls.Add(this.lblCustomerName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.flowLayoutPanel5);
            this.Controls.Add(this.flpdisplay);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmDeliveryDashBoard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Delivery DashBoard";
            this.Load += new System.EventHandler(this.frmDeliveryDashBoard_Load);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btnDeliveryManDetails;
        private System.Windows.Forms.FlowLayoutPanel flpdisplay;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.Button btnKOtDetails;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnPendingOrderStatus;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblCustomerName;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.Label lblMobNo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbldeliveryBoy;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblBillNo;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label lblCustomerId;
        private System.Windows.Forms.Label lblHeading;
        private System.Windows.Forms.Button btnDeliveryBoySetting;
        private System.Windows.Forms.Button btnDeliveryDetails;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rate;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrossAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn Discount;
        private System.Windows.Forms.DataGridViewTextBoxColumn NetAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn TaxPer;
        private System.Windows.Forms.DataGridViewTextBoxColumn TaxAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesInc;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderId;
        private System.Windows.Forms.DataGridViewTextBoxColumn PRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn CategoryId;
        private System.Windows.Forms.Label lblServiceCharge;
        private System.Windows.Forms.Label lblServiceChargePer;
    }
}
