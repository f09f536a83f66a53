/*
 * Runs a payment-settlement dialog for one invoice total. The user picks cash, card, credit,
 * voucher or a mix of these, and the chosen details go back to the caller through string
 * properties. A caller passes the total to LoadWindow before the form loads. The Load handler then
 * formats that total, resets every input and fills the bank combos from the ledger table. Mode
 * buttons swap which input panels are visible and set the Mode string, while the amount boxes'
 * TextChanged handlers keep the balance box at the invoice amount minus what has been entered.
 * Save checks two permissions, copies the fields for the current Mode into the output properties
 * and closes with an empty Status, while Cancel closes with Status set to Close.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data;
using System.Management;
using Restaurant.Class;

namespace Restaurant
{
    public class frmBillSettle : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel panel5;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label4;
        private Label label5;
        private TextBox txtPhoneNo;
        private TextBox txtName;
        private FlowLayoutPanel flowLayoutPanel1;
        private Button btnCancel;
        private Button btnSave;

        private System.Windows.Forms.Label lblSelected;

        private System.Windows.Forms.Panel panel1;

        private System.Windows.Forms.Panel panel3;

        /// <summary>
        /// The five mode options are radio buttons drawn as toggle buttons (Appearance.Button)
        /// inside panel3; their CheckedChanged handlers set the layout, the green highlight and
        /// Mode.
        /// </summary>
        private System.Windows.Forms.RadioButton btnVoucher;

        private System.Windows.Forms.RadioButton btnCredit;

        private System.Windows.Forms.RadioButton btnCard;

        private System.Windows.Forms.RadioButton btnCash;

        private System.Windows.Forms.RadioButton btnMixed;

        private TableLayoutPanel tlpMixedHead;
        /// <summary>
        /// These checkboxes only enable or disable their matching inputs in the mixed panel; the
        /// mixed amount handlers also read them to decide which amounts count toward the total.
        /// </summary>
        private CheckBox chkCash;
        private CheckBox chkCard;
        private CheckBox chkCredit;
        private CheckBox chkVoucher;
        private TableLayoutPanel tlpMixedContent;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label16;
        private TextBox txtMixedCash;
        private TextBox txtMixedCredit;
        private TextBox txtMixedCardNo;
        private TextBox txtMixedVoucherName;
        private TextBox txtMixedVoucherNo;
        private Label label18;
        private Label label19;
        private TextBox txtMixedCardAmount;
        private TextBox txtMixedVoucherAmount;
        private ComboBox cmbMixedBankName;

        private System.Windows.Forms.Label label3;

        /// <summary>
        /// Shows InvTotal formatted; every balance calculation parses this box's text back to a
        /// double rather than reading InvTotal, so any change to its text feeds into later
        /// balances.
        /// </summary>
        private System.Windows.Forms.TextBox txtInvAmount;
        /// <summary>
        /// Invoice total set by LoadWindow and read only in the Load handler; it stays 0 if
        /// LoadWindow has not run first, so the invoice box would show 0.00.
        /// </summary>
        private double InvTotal = 0;
        private string Customer = "";
        /// <summary>
        /// Current payment mode, one of Cash, Card, Credit, Voucher or Mixed; it starts as Cash to
        /// match the layout Load applies, each mode button handler overwrites it, and btnSave_Click
        /// branches on it to decide which outputs to fill.
        /// </summary>
        private string Mode = "Cash";

        private TableLayoutPanel tlpCommonTotal;
        private TableLayoutPanel tlpPaidAmount;
        private Label label1;
        private TableLayoutPanel tlpBalance;
        private Label label2;
        /// <summary>
        /// Shows invoice amount minus paid amounts as text; it has no handler of its own, and the
        /// mixed handlers compare its text with literal zero strings, so its exact formatting
        /// affects which branch they take.
        /// </summary>
        private TextBox txtBalance;

        private TableLayoutPanel tlpCard;
        private Label label6;
        private TextBox txtCardNo;
        private Label label7;

        private TableLayoutPanel tlpVoucher;
        private Label label8;
        private Label label9;
        private Label label10;

        private TextBox txtVoucherName;
        private TextBox txtVoucherNo;
        private TextBox txtVoucherAmount;

        /// <summary>
        /// Cash tendered in Cash mode; each edit recomputes txtBalance through txtCash_TextChanged.
        /// </summary>
        private TextBox txtCash;

        /// <summary>
        /// Holds Ledger items; in Card mode btnSave_Click casts SelectedItem back to Ledger to get
        /// the bank id and name.
        /// </summary>
        private ComboBox cmbCardBank;

        /// <summary>
        /// Data access object used by CardBankLoad to run the bank ledger query.
        /// </summary>
        private Class.clsAccounts obj = new Class.clsAccounts();

        /// <summary>
        /// InitializeComponent builds all controls and wires every event handler, including Load,
        /// so the caller's LoadWindow call has to come between construction and showing the form.
        /// </summary>
        public frmBillSettle()
        {
            InitializeComponent();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components = null;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBillSettle));
            this.panel5 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPhoneNo = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblSelected = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tlpMixedHead = new System.Windows.Forms.TableLayoutPanel();
            this.chkCash = new System.Windows.Forms.CheckBox();
            this.chkVoucher = new System.Windows.Forms.CheckBox();
            this.chkCredit = new System.Windows.Forms.CheckBox();
            this.chkCard = new System.Windows.Forms.CheckBox();
            this.tlpMixedContent = new System.Windows.Forms.TableLayoutPanel();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.txtMixedCash = new System.Windows.Forms.TextBox();
            this.txtMixedCredit = new System.Windows.Forms.TextBox();
            this.txtMixedCardNo = new System.Windows.Forms.TextBox();
            this.txtMixedVoucherName = new System.Windows.Forms.TextBox();
            this.txtMixedVoucherNo = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.txtMixedCardAmount = new System.Windows.Forms.TextBox();
            this.txtMixedVoucherAmount = new System.Windows.Forms.TextBox();
            this.cmbMixedBankName = new System.Windows.Forms.ComboBox();
            this.tlpCard = new System.Windows.Forms.TableLayoutPanel();
            this.cmbCardBank = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtCardNo = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tlpVoucher = new System.Windows.Forms.TableLayoutPanel();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtVoucherName = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtVoucherNo = new System.Windows.Forms.TextBox();
            this.txtVoucherAmount = new System.Windows.Forms.TextBox();
            this.tlpBalance = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.txtBalance = new System.Windows.Forms.TextBox();
            this.tlpPaidAmount = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCash = new System.Windows.Forms.TextBox();
            this.tlpCommonTotal = new System.Windows.Forms.TableLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.txtInvAmount = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnMixed = new System.Windows.Forms.RadioButton();
            this.btnVoucher = new System.Windows.Forms.RadioButton();
            this.btnCredit = new System.Windows.Forms.RadioButton();
            this.btnCard = new System.Windows.Forms.RadioButton();
            this.btnCash = new System.Windows.Forms.RadioButton();
            this.panel5.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tlpMixedHead.SuspendLayout();
            this.tlpMixedContent.SuspendLayout();
            this.tlpCard.SuspendLayout();
            this.tlpVoucher.SuspendLayout();
            this.tlpBalance.SuspendLayout();
            this.tlpPaidAmount.SuspendLayout();
            this.tlpCommonTotal.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel5
            // 
            this.panel5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel5.BackColor = System.Drawing.Color.Transparent;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.tableLayoutPanel1);
            this.panel5.Controls.Add(this.flowLayoutPanel1);
            this.panel5.Controls.Add(this.lblSelected);
            this.panel5.Controls.Add(this.panel1);
            this.panel5.Location = new System.Drawing.Point(20, 8);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(652, 440);
            this.panel5.TabIndex = 102;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.62889F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 73.3711F));
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label5, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtPhoneNo, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtName, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(5, 342);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(353, 68);
            this.tableLayoutPanel1.TabIndex = 100;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(3, 34);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 19);
            this.label4.TabIndex = 99;
            this.label4.Text = "Phone :";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(3, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 19);
            this.label5.TabIndex = 100;
            this.label5.Text = "Name :";
            // 
            // txtPhoneNo
            // 
            this.txtPhoneNo.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPhoneNo.Location = new System.Drawing.Point(96, 37);
            this.txtPhoneNo.Multiline = true;
            this.txtPhoneNo.Name = "txtPhoneNo";
            this.txtPhoneNo.Size = new System.Drawing.Size(226, 25);
            this.txtPhoneNo.TabIndex = 101;
            this.txtPhoneNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtName
            // 
            this.txtName.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtName.Location = new System.Drawing.Point(96, 3);
            this.txtName.Multiline = true;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(226, 25);
            this.txtName.TabIndex = 102;
            this.txtName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnCancel);
            this.flowLayoutPanel1.Controls.Add(this.btnSave);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(364, 342);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(283, 85);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(3, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(133, 81);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "CANCEL BILL";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(142, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(133, 81);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "SAVE/ PRINT";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblSelected
            // 
            this.lblSelected.AutoSize = true;
            this.lblSelected.BackColor = System.Drawing.Color.Transparent;
            this.lblSelected.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold);
            this.lblSelected.Location = new System.Drawing.Point(3, 286);
            this.lblSelected.Name = "lblSelected";
            this.lblSelected.Size = new System.Drawing.Size(0, 19);
            this.lblSelected.TabIndex = 99;
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.tlpMixedHead);
            this.panel1.Controls.Add(this.tlpMixedContent);
            this.panel1.Controls.Add(this.tlpCard);
            this.panel1.Controls.Add(this.tlpVoucher);
            this.panel1.Controls.Add(this.tlpBalance);
            this.panel1.Controls.Add(this.tlpPaidAmount);
            this.panel1.Controls.Add(this.tlpCommonTotal);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Location = new System.Drawing.Point(3, 9);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(639, 327);
            this.panel1.TabIndex = 90;
            // 
            // tlpMixedHead
            // 
            this.tlpMixedHead.ColumnCount = 1;
            this.tlpMixedHead.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 82.35294F));
            this.tlpMixedHead.Controls.Add(this.chkCash, 0, 0);
            this.tlpMixedHead.Controls.Add(this.chkVoucher, 0, 3);
            this.tlpMixedHead.Controls.Add(this.chkCredit, 0, 1);
            this.tlpMixedHead.Controls.Add(this.chkCard, 0, 2);
            this.tlpMixedHead.Location = new System.Drawing.Point(3, 93);
            this.tlpMixedHead.Name = "tlpMixedHead";
            this.tlpMixedHead.RowCount = 4;
            this.tlpMixedHead.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMixedHead.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 54F));
            this.tlpMixedHead.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 53F));
            this.tlpMixedHead.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 51F));
            this.tlpMixedHead.Size = new System.Drawing.Size(77, 212);
            this.tlpMixedHead.TabIndex = 104;
            // 
            // chkCash
            // 
            this.chkCash.AutoSize = true;
            this.chkCash.Location = new System.Drawing.Point(3, 3);
            this.chkCash.Name = "chkCash";
            this.chkCash.Size = new System.Drawing.Size(50, 17);
            this.chkCash.TabIndex = 0;
            this.chkCash.Text = "Cash";
            this.chkCash.UseVisualStyleBackColor = true;
            this.chkCash.CheckedChanged += new System.EventHandler(this.chkCash_CheckedChanged);
            // 
            // chkVoucher
            // 
            this.chkVoucher.AutoSize = true;
            this.chkVoucher.Location = new System.Drawing.Point(3, 164);
            this.chkVoucher.Name = "chkVoucher";
            this.chkVoucher.Size = new System.Drawing.Size(66, 17);
            this.chkVoucher.TabIndex = 0;
            this.chkVoucher.Text = "Voucher";
            this.chkVoucher.UseVisualStyleBackColor = true;
            this.chkVoucher.CheckedChanged += new System.EventHandler(this.chkVoucher_CheckedChanged);
            // 
            // chkCredit
            // 
            this.chkCredit.AutoSize = true;
            this.chkCredit.Location = new System.Drawing.Point(3, 57);
            this.chkCredit.Name = "chkCredit";
            this.chkCredit.Size = new System.Drawing.Size(53, 17);
            this.chkCredit.TabIndex = 0;
            this.chkCredit.Text = "Credit";
            this.chkCredit.UseVisualStyleBackColor = true;
            this.chkCredit.CheckedChanged += new System.EventHandler(this.chkCredit_CheckedChanged);
            // 
            // chkCard
            // 
            this.chkCard.AutoSize = true;
            this.chkCard.Location = new System.Drawing.Point(3, 111);
            this.chkCard.Name = "chkCard";
            this.chkCard.Size = new System.Drawing.Size(48, 17);
            this.chkCard.TabIndex = 0;
            this.chkCard.Text = "Card";
            this.chkCard.UseVisualStyleBackColor = true;
            this.chkCard.CheckedChanged += new System.EventHandler(this.chkCard_CheckedChanged);
            // 
            // tlpMixedContent
            // 
            this.tlpMixedContent.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tlpMixedContent.ColumnCount = 4;
            this.tlpMixedContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 42.67101F));
            this.tlpMixedContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 57.32899F));
            this.tlpMixedContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 73F));
            this.tlpMixedContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 206F));
            this.tlpMixedContent.Controls.Add(this.label11, 0, 0);
            this.tlpMixedContent.Controls.Add(this.label12, 0, 1);
            this.tlpMixedContent.Controls.Add(this.label13, 0, 2);
            this.tlpMixedContent.Controls.Add(this.label14, 0, 3);
            this.tlpMixedContent.Controls.Add(this.label15, 0, 4);
            this.tlpMixedContent.Controls.Add(this.label16, 0, 5);
            this.tlpMixedContent.Controls.Add(this.txtMixedCash, 1, 0);
            this.tlpMixedContent.Controls.Add(this.txtMixedCredit, 1, 1);
            this.tlpMixedContent.Controls.Add(this.txtMixedCardNo, 1, 2);
            this.tlpMixedContent.Controls.Add(this.txtMixedVoucherName, 1, 4);
            this.tlpMixedContent.Controls.Add(this.txtMixedVoucherNo, 1, 5);
            this.tlpMixedContent.Controls.Add(this.label18, 2, 2);
            this.tlpMixedContent.Controls.Add(this.label19, 2, 4);
            this.tlpMixedContent.Controls.Add(this.txtMixedCardAmount, 3, 2);
            this.tlpMixedContent.Controls.Add(this.txtMixedVoucherAmount, 3, 4);
            this.tlpMixedContent.Controls.Add(this.cmbMixedBankName, 1, 3);
            this.tlpMixedContent.Location = new System.Drawing.Point(85, 99);
            this.tlpMixedContent.Name = "tlpMixedContent";
            this.tlpMixedContent.RowCount = 6;
            this.tlpMixedContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 56F));
            this.tlpMixedContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 44F));
            this.tlpMixedContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpMixedContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tlpMixedContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tlpMixedContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpMixedContent.Size = new System.Drawing.Size(551, 170);
            this.tlpMixedContent.TabIndex = 103;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold);
            this.label11.Location = new System.Drawing.Point(3, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(46, 19);
            this.label11.TabIndex = 92;
            this.label11.Text = "Cash :";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold);
            this.label12.Location = new System.Drawing.Point(3, 33);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(54, 19);
            this.label12.TabIndex = 92;
            this.label12.Text = "Credit :";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold);
            this.label13.Location = new System.Drawing.Point(3, 59);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(68, 19);
            this.label13.TabIndex = 92;
            this.label13.Text = "Card No :";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold);
            this.label14.Location = new System.Drawing.Point(3, 85);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(87, 19);
            this.label14.TabIndex = 92;
            this.label14.Text = "Bank Name :";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold);
            this.label15.Location = new System.Drawing.Point(3, 112);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(108, 19);
            this.label15.TabIndex = 92;
            this.label15.Text = "Voucher Name :";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold);
            this.label16.Location = new System.Drawing.Point(3, 139);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(90, 19);
            this.label16.TabIndex = 92;
            this.label16.Text = "Voucher No :";
            // 
            // txtMixedCash
            // 
            this.txtMixedCash.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMixedCash.Location = new System.Drawing.Point(119, 3);
            this.txtMixedCash.Name = "txtMixedCash";
            this.txtMixedCash.Size = new System.Drawing.Size(149, 23);
            this.txtMixedCash.TabIndex = 93;
            this.txtMixedCash.Text = "0.00";
            this.txtMixedCash.TextChanged += new System.EventHandler(this.txtMixedCash_TextChanged);
            // 
            // txtMixedCredit
            // 
            this.txtMixedCredit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMixedCredit.Location = new System.Drawing.Point(119, 36);
            this.txtMixedCredit.Name = "txtMixedCredit";
            this.txtMixedCredit.Size = new System.Drawing.Size(149, 23);
            this.txtMixedCredit.TabIndex = 93;
            this.txtMixedCredit.Text = "0.00";
            this.txtMixedCredit.TextChanged += new System.EventHandler(this.txtMixedCredit_TextChanged);
            // 
            // txtMixedCardNo
            // 
            this.txtMixedCardNo.Location = new System.Drawing.Point(119, 62);
            this.txtMixedCardNo.Name = "txtMixedCardNo";
            this.txtMixedCardNo.Size = new System.Drawing.Size(149, 20);
            this.txtMixedCardNo.TabIndex = 93;
            // 
            // txtMixedVoucherName
            // 
            this.txtMixedVoucherName.Location = new System.Drawing.Point(119, 115);
            this.txtMixedVoucherName.Name = "txtMixedVoucherName";
            this.txtMixedVoucherName.Size = new System.Drawing.Size(149, 20);
            this.txtMixedVoucherName.TabIndex = 93;
            // 
            // txtMixedVoucherNo
            // 
            this.txtMixedVoucherNo.Location = new System.Drawing.Point(119, 142);
            this.txtMixedVoucherNo.Name = "txtMixedVoucherNo";
            this.txtMixedVoucherNo.Size = new System.Drawing.Size(149, 20);
            this.txtMixedVoucherNo.TabIndex = 93;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold);
            this.label18.Location = new System.Drawing.Point(274, 59);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(66, 19);
            this.label18.TabIndex = 92;
            this.label18.Text = "Amount :";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold);
            this.label19.Location = new System.Drawing.Point(274, 112);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(66, 19);
            this.label19.TabIndex = 92;
            this.label19.Text = "Amount :";
            // 
            // txtMixedCardAmount
            // 
            this.txtMixedCardAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMixedCardAmount.Location = new System.Drawing.Point(347, 62);
            this.txtMixedCardAmount.Name = "txtMixedCardAmount";
            this.txtMixedCardAmount.Size = new System.Drawing.Size(100, 23);
            this.txtMixedCardAmount.TabIndex = 94;
            this.txtMixedCardAmount.Text = "0.00";
            this.txtMixedCardAmount.TextChanged += new System.EventHandler(this.txtMixedCardAmount_TextChanged);
            // 
            // txtMixedVoucherAmount
            // 
            this.txtMixedVoucherAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMixedVoucherAmount.Location = new System.Drawing.Point(347, 115);
            this.txtMixedVoucherAmount.Name = "txtMixedVoucherAmount";
            this.txtMixedVoucherAmount.Size = new System.Drawing.Size(100, 23);
            this.txtMixedVoucherAmount.TabIndex = 94;
            this.txtMixedVoucherAmount.Text = "0.00";
            this.txtMixedVoucherAmount.TextChanged += new System.EventHandler(this.txtMixedVoucherAmount_TextChanged);
            // 
            // cmbMixedBankName
            // 
            this.cmbMixedBankName.FormattingEnabled = true;
            this.cmbMixedBankName.Location = new System.Drawing.Point(119, 88);
            this.cmbMixedBankName.Name = "cmbMixedBankName";
            this.cmbMixedBankName.Size = new System.Drawing.Size(149, 21);
            this.cmbMixedBankName.TabIndex = 95;
            // 
            // tlpCard
            // 
            this.tlpCard.ColumnCount = 2;
            this.tlpCard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28.09224F));
            this.tlpCard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 71.90776F));
            this.tlpCard.Controls.Add(this.cmbCardBank, 1, 1);
            this.tlpCard.Controls.Add(this.label6, 0, 0);
            this.tlpCard.Controls.Add(this.txtCardNo, 1, 0);
            this.tlpCard.Controls.Add(this.label7, 0, 1);
            this.tlpCard.Location = new System.Drawing.Point(86, 103);
            this.tlpCard.Name = "tlpCard";
            this.tlpCard.RowCount = 2;
            this.tlpCard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCard.Size = new System.Drawing.Size(477, 100);
            this.tlpCard.TabIndex = 101;
            // 
            // cmbCardBank
            // 
            this.cmbCardBank.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCardBank.FormattingEnabled = true;
            this.cmbCardBank.Location = new System.Drawing.Point(136, 53);
            this.cmbCardBank.Name = "cmbCardBank";
            this.cmbCardBank.Size = new System.Drawing.Size(296, 32);
            this.cmbCardBank.TabIndex = 105;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(3, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 19);
            this.label6.TabIndex = 92;
            this.label6.Text = "Card No :";
            // 
            // txtCardNo
            // 
            this.txtCardNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.txtCardNo.Location = new System.Drawing.Point(136, 3);
            this.txtCardNo.Multiline = true;
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Size = new System.Drawing.Size(296, 37);
            this.txtCardNo.TabIndex = 97;
            this.txtCardNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(3, 50);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(46, 19);
            this.label7.TabIndex = 92;
            this.label7.Text = "Bank :";
            // 
            // tlpVoucher
            // 
            this.tlpVoucher.ColumnCount = 2;
            this.tlpVoucher.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.90652F));
            this.tlpVoucher.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 72.09348F));
            this.tlpVoucher.Controls.Add(this.label8, 0, 0);
            this.tlpVoucher.Controls.Add(this.label9, 0, 1);
            this.tlpVoucher.Controls.Add(this.txtVoucherName, 1, 0);
            this.tlpVoucher.Controls.Add(this.label10, 0, 2);
            this.tlpVoucher.Controls.Add(this.txtVoucherNo, 1, 1);
            this.tlpVoucher.Controls.Add(this.txtVoucherAmount, 1, 2);
            this.tlpVoucher.Location = new System.Drawing.Point(88, 103);
            this.tlpVoucher.Name = "tlpVoucher";
            this.tlpVoucher.RowCount = 3;
            this.tlpVoucher.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpVoucher.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpVoucher.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 54F));
            this.tlpVoucher.Size = new System.Drawing.Size(477, 152);
            this.tlpVoucher.TabIndex = 102;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(3, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(108, 19);
            this.label8.TabIndex = 92;
            this.label8.Text = "Voucher Name :";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(3, 49);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(90, 19);
            this.label9.TabIndex = 92;
            this.label9.Text = "Voucher No :";
            // 
            // txtVoucherName
            // 
            this.txtVoucherName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.txtVoucherName.Location = new System.Drawing.Point(136, 3);
            this.txtVoucherName.Multiline = true;
            this.txtVoucherName.Name = "txtVoucherName";
            this.txtVoucherName.Size = new System.Drawing.Size(296, 37);
            this.txtVoucherName.TabIndex = 97;
            this.txtVoucherName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(3, 98);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(121, 19);
            this.label10.TabIndex = 92;
            this.label10.Text = "Voucher Amount :";
            // 
            // txtVoucherNo
            // 
            this.txtVoucherNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.txtVoucherNo.Location = new System.Drawing.Point(136, 52);
            this.txtVoucherNo.Multiline = true;
            this.txtVoucherNo.Name = "txtVoucherNo";
            this.txtVoucherNo.Size = new System.Drawing.Size(296, 37);
            this.txtVoucherNo.TabIndex = 97;
            this.txtVoucherNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtVoucherAmount
            // 
            this.txtVoucherAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.txtVoucherAmount.Location = new System.Drawing.Point(136, 101);
            this.txtVoucherAmount.Multiline = true;
            this.txtVoucherAmount.Name = "txtVoucherAmount";
            this.txtVoucherAmount.Size = new System.Drawing.Size(296, 37);
            this.txtVoucherAmount.TabIndex = 97;
            this.txtVoucherAmount.Text = "0.00";
            this.txtVoucherAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtVoucherAmount.TextChanged += new System.EventHandler(this.txtVoucherAmount_TextChanged);
            // 
            // tlpBalance
            // 
            this.tlpBalance.ColumnCount = 2;
            this.tlpBalance.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28.269F));
            this.tlpBalance.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 71.731F));
            this.tlpBalance.Controls.Add(this.label2, 0, 0);
            this.tlpBalance.Controls.Add(this.txtBalance, 1, 0);
            this.tlpBalance.Location = new System.Drawing.Point(85, 272);
            this.tlpBalance.Name = "tlpBalance";
            this.tlpBalance.RowCount = 1;
            this.tlpBalance.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpBalance.Size = new System.Drawing.Size(477, 45);
            this.tlpBalance.TabIndex = 100;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 19);
            this.label2.TabIndex = 92;
            this.label2.Text = "Balance:";
            // 
            // txtBalance
            // 
            this.txtBalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.txtBalance.Location = new System.Drawing.Point(137, 3);
            this.txtBalance.Multiline = true;
            this.txtBalance.Name = "txtBalance";
            this.txtBalance.Size = new System.Drawing.Size(299, 37);
            this.txtBalance.TabIndex = 97;
            this.txtBalance.Text = "0.00";
            this.txtBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tlpPaidAmount
            // 
            this.tlpPaidAmount.ColumnCount = 2;
            this.tlpPaidAmount.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.46331F));
            this.tlpPaidAmount.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 72.53669F));
            this.tlpPaidAmount.Controls.Add(this.label1, 0, 0);
            this.tlpPaidAmount.Controls.Add(this.txtCash, 1, 0);
            this.tlpPaidAmount.Location = new System.Drawing.Point(86, 103);
            this.tlpPaidAmount.Name = "tlpPaidAmount";
            this.tlpPaidAmount.RowCount = 1;
            this.tlpPaidAmount.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPaidAmount.Size = new System.Drawing.Size(477, 47);
            this.tlpPaidAmount.TabIndex = 99;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 19);
            this.label1.TabIndex = 92;
            this.label1.Text = "Cash :";
            // 
            // txtCash
            // 
            this.txtCash.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.txtCash.Location = new System.Drawing.Point(133, 3);
            this.txtCash.Multiline = true;
            this.txtCash.Name = "txtCash";
            this.txtCash.Size = new System.Drawing.Size(296, 37);
            this.txtCash.TabIndex = 97;
            this.txtCash.Text = "0.00";
            this.txtCash.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCash.TextChanged += new System.EventHandler(this.txtCash_TextChanged);
            // 
            // tlpCommonTotal
            // 
            this.tlpCommonTotal.ColumnCount = 2;
            this.tlpCommonTotal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28.1815F));
            this.tlpCommonTotal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 71.8185F));
            this.tlpCommonTotal.Controls.Add(this.label3, 0, 0);
            this.tlpCommonTotal.Controls.Add(this.txtInvAmount, 1, 0);
            this.tlpCommonTotal.Location = new System.Drawing.Point(86, 53);
            this.tlpCommonTotal.Name = "tlpCommonTotal";
            this.tlpCommonTotal.RowCount = 1;
            this.tlpCommonTotal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCommonTotal.Size = new System.Drawing.Size(477, 44);
            this.tlpCommonTotal.TabIndex = 98;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(3, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(115, 19);
            this.label3.TabIndex = 92;
            this.label3.Text = "Invoice Amount :";
            // 
            // txtInvAmount
            // 
            this.txtInvAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.txtInvAmount.Location = new System.Drawing.Point(137, 3);
            this.txtInvAmount.Multiline = true;
            this.txtInvAmount.Name = "txtInvAmount";
            this.txtInvAmount.Size = new System.Drawing.Size(296, 37);
            this.txtInvAmount.TabIndex = 97;
            this.txtInvAmount.Text = "0.00";
            this.txtInvAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnMixed);
            this.panel3.Controls.Add(this.btnVoucher);
            this.panel3.Controls.Add(this.btnCredit);
            this.panel3.Controls.Add(this.btnCard);
            this.panel3.Controls.Add(this.btnCash);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(637, 47);
            this.panel3.TabIndex = 0;
            // 
            // btnMixed
            // 
            this.btnMixed.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnMixed.FlatAppearance.CheckedBackColor = System.Drawing.Color.SkyBlue;
            this.btnMixed.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMixed.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMixed.Location = new System.Drawing.Point(508, 0);
            this.btnMixed.Name = "btnMixed";
            this.btnMixed.Size = new System.Drawing.Size(127, 47);
            this.btnMixed.TabIndex = 4;
            this.btnMixed.TabStop = true;
            this.btnMixed.Text = "Mixed";
            this.btnMixed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMixed.UseVisualStyleBackColor = true;
            this.btnMixed.CheckedChanged += new System.EventHandler(this.btnMixed_CheckedChanged);
            // 
            // btnVoucher
            // 
            this.btnVoucher.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnVoucher.FlatAppearance.CheckedBackColor = System.Drawing.Color.SkyBlue;
            this.btnVoucher.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVoucher.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVoucher.Location = new System.Drawing.Point(381, 0);
            this.btnVoucher.Name = "btnVoucher";
            this.btnVoucher.Size = new System.Drawing.Size(127, 47);
            this.btnVoucher.TabIndex = 3;
            this.btnVoucher.TabStop = true;
            this.btnVoucher.Text = "Voucher";
            this.btnVoucher.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnVoucher.UseVisualStyleBackColor = true;
            this.btnVoucher.CheckedChanged += new System.EventHandler(this.btnVoucher_CheckedChanged);
            // 
            // btnCredit
            // 
            this.btnCredit.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnCredit.FlatAppearance.CheckedBackColor = System.Drawing.Color.SkyBlue;
            this.btnCredit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCredit.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCredit.Location = new System.Drawing.Point(254, 0);
            this.btnCredit.Name = "btnCredit";
            this.btnCredit.Size = new System.Drawing.Size(127, 47);
            this.btnCredit.TabIndex = 2;
            this.btnCredit.TabStop = true;
            this.btnCredit.Text = "Credit";
            this.btnCredit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCredit.UseVisualStyleBackColor = true;
            this.btnCredit.CheckedChanged += new System.EventHandler(this.btnCredit_CheckedChanged);
            // 
            // btnCard
            // 
            this.btnCard.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnCard.FlatAppearance.CheckedBackColor = System.Drawing.Color.SkyBlue;
            this.btnCard.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCard.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCard.Location = new System.Drawing.Point(127, 0);
            this.btnCard.Name = "btnCard";
            this.btnCard.Size = new System.Drawing.Size(127, 47);
            this.btnCard.TabIndex = 1;
            this.btnCard.TabStop = true;
            this.btnCard.Text = "Card";
            this.btnCard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCard.UseVisualStyleBackColor = true;
            this.btnCard.CheckedChanged += new System.EventHandler(this.btnCard_CheckedChanged);
            // 
            // btnCash
            // 
            this.btnCash.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnCash.FlatAppearance.CheckedBackColor = System.Drawing.Color.SkyBlue;
            this.btnCash.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCash.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCash.Location = new System.Drawing.Point(0, 0);
            this.btnCash.Name = "btnCash";
            this.btnCash.Size = new System.Drawing.Size(127, 47);
            this.btnCash.TabIndex = 0;
            this.btnCash.TabStop = true;
            this.btnCash.Text = "Cash";
            this.btnCash.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCash.UseVisualStyleBackColor = true;
            this.btnCash.CheckedChanged += new System.EventHandler(this.btnCash_CheckedChanged);
            // 
            // frmBillSettle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(692, 460);
            this.Controls.Add(this.panel5);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmBillSettle";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bill Settle";
            this.Load += new System.EventHandler(this.frmBillSettle_Load);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tlpMixedHead.ResumeLayout(false);
            this.tlpMixedHead.PerformLayout();
            this.tlpMixedContent.ResumeLayout(false);
            this.tlpMixedContent.PerformLayout();
            this.tlpCard.ResumeLayout(false);
            this.tlpCard.PerformLayout();
            this.tlpVoucher.ResumeLayout(false);
            this.tlpVoucher.PerformLayout();
            this.tlpBalance.ResumeLayout(false);
            this.tlpBalance.PerformLayout();
            this.tlpPaidAmount.ResumeLayout(false);
            this.tlpPaidAmount.PerformLayout();
            this.tlpCommonTotal.ResumeLayout(false);
            this.tlpCommonTotal.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Runs whenever Cash is checked or unchecked and does not look at the Checked state: it
        /// always applies the Cash layout, where only the total, paid cash and balance rows are
        /// visible, and turns this button green while the other four go transparent.
        /// </summary>
        private void btnCash_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            btnCard.BackColor = Color.Transparent;
            btnCash.BackColor = Color.Green;
            btnCredit.BackColor = Color.Transparent;
            btnMixed.BackColor = Color.Transparent;
            btnVoucher.BackColor = Color.Transparent;

            tlpCommonTotal.Visible = true;
            tlpBalance.Visible = true;
            tlpCard.Visible = false;
            tlpPaidAmount.Visible = true;
            tlpVoucher.Visible = false;
            tlpMixedHead.Visible = false;
            tlpMixedContent.Visible = false;

            // btnSave_Click reads this value to copy txtCash and txtBalance into PaidAmount and
            // change.
            Mode = "Cash";
        }

        /// <summary>
        /// The Card layout shows the card number and bank panel beside the total and balance; no
        /// amount box is visible, so the balance keeps whatever value earlier edits left in it.
        /// </summary>
        private void btnCard_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            btnCard.BackColor = Color.Green;
            btnCash.BackColor = Color.Transparent;
            btnCredit.BackColor = Color.Transparent;
            btnMixed.BackColor = Color.Transparent;
            btnVoucher.BackColor = Color.Transparent;

            tlpCommonTotal.Visible = true;
            tlpBalance.Visible = true;
            tlpCard.Visible = true;
            tlpPaidAmount.Visible = false;
            tlpVoucher.Visible = false;
            tlpMixedHead.Visible = false;
            tlpMixedContent.Visible = false;

            // In Card mode Save records PaidAmount as 0 and takes the bank id, bank name and card
            // number from this panel.
            Mode = "Card";
        }

        /// <summary>
        /// Credit shows only the total and balance rows; Save then stores the balance in
        /// creditchange instead of change.
        /// </summary>
        private void btnCredit_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            btnCard.BackColor = Color.Transparent;
            btnCash.BackColor = Color.Transparent;
            btnCredit.BackColor = Color.Green;
            btnMixed.BackColor = Color.Transparent;
            btnVoucher.BackColor = Color.Transparent;

            tlpCommonTotal.Visible = true;
            tlpBalance.Visible = true;
            tlpCard.Visible = false;
            tlpPaidAmount.Visible = false;
            tlpVoucher.Visible = false;
            tlpMixedHead.Visible = false;
            tlpMixedContent.Visible = false;

            Mode = "Credit";
        }

        /// <summary>
        /// The Voucher layout shows the voucher panel, whose amount box recomputes the balance on
        /// each edit through txtVoucherAmount_TextChanged.
        /// </summary>
        private void btnVoucher_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            btnCard.BackColor = Color.Transparent;
            btnCash.BackColor = Color.Transparent;
            btnCredit.BackColor = Color.Transparent;
            btnMixed.BackColor = Color.Transparent;
            btnVoucher.BackColor = Color.Green;

            tlpCommonTotal.Visible = true;
            tlpBalance.Visible = true;
            tlpCard.Visible = false;
            tlpPaidAmount.Visible = false;
            tlpVoucher.Visible = true;
            tlpMixedHead.Visible = false;
            tlpMixedContent.Visible = false;

            Mode = "Voucher";
        }

        /// <summary>
        /// Mixed is the only mode that shows both mixed panels; their inputs stay disabled until
        /// the matching checkbox is ticked, because Load disables them.
        /// </summary>
        private void btnMixed_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            btnCard.BackColor = Color.Transparent;
            btnCash.BackColor = Color.Transparent;
            btnCredit.BackColor = Color.Transparent;
            btnMixed.BackColor = Color.Green;
            btnVoucher.BackColor = Color.Transparent;

            tlpCommonTotal.Visible = true;
            tlpBalance.Visible = true;
            tlpCard.Visible = false;
            tlpPaidAmount.Visible = false;
            tlpVoucher.Visible = false;
            tlpMixedHead.Visible = true;
            tlpMixedContent.Visible = true;

            Mode = "Mixed";
        }

        /// <summary>
        /// Resets the dialog to a fresh Cash state each time it loads. Assigning Text raises each
        /// box's TextChanged, so these resets already run the balance handlers; setting txtCash,
        /// for example, recomputes txtBalance from the invoice box as it stands at that moment.
        /// </summary>
        private void frmBillSettle_Load(System.Object sender, System.EventArgs e)
        {
            btnCash.BackColor = Color.Green;

            // The shared format flag selects three or two decimals for every amount box; this
            // handler only reads it, so it must already be set, for instance by getSettings.
            if (Class.clsMain.MeddleEastCurrencyFormat == true)
            {
                txtBalance.Text = "0.000";
                txtCash.Text = "0.000";
                txtInvAmount.Text = "0.000";
                txtMixedCardAmount.Text = "0.000";
                txtMixedCash.Text = "0.000";
                txtMixedVoucherAmount.Text = "0.000";
                txtVoucherAmount.Text = "0.000";
            }
            else
            {
                txtBalance.Text = "0.00";
                txtCash.Text = "0.00";
                txtInvAmount.Text = "0.00";
                txtMixedCardAmount.Text = "0.00";
                txtMixedCash.Text = "0.00";
                txtMixedVoucherAmount.Text = "0.00";
                txtVoucherAmount.Text = "0.00";
            }
            // Clearing txtMixedCredit raises its TextChanged, which finds the box empty and writes
            // a zero string back, so after Load it reads 0.00 or 0.000 rather than empty.
            txtCardNo.Text = "";
            txtMixedCardNo.Text = "";
            txtMixedCredit.Text = "";
            txtMixedVoucherName.Text = "";
            txtMixedVoucherNo.Text = "";
            txtName.Text = "";
            txtPhoneNo.Text = "";
            txtVoucherName.Text = "";
            txtVoucherNo.Text = "";

            // Applies the Cash layout directly, matching Mode's default, without going through
            // btnCash's handler.
            tlpCommonTotal.Visible = true;
            tlpBalance.Visible = true;
            tlpCard.Visible = false;
            tlpPaidAmount.Visible = true;
            tlpVoucher.Visible = false;
            tlpMixedHead.Visible = false;
            tlpMixedContent.Visible = false;

            // All mixed inputs start disabled; the four checkbox handlers enable them group by
            // group.
            cmbMixedBankName.Enabled = false;
            txtMixedCardNo.Enabled = false;
            txtMixedCardAmount.Enabled = false;
            txtMixedCredit.Enabled = false;
            txtMixedVoucherNo.Enabled = false;
            txtMixedVoucherName.Enabled = false;
            txtMixedVoucherAmount.Enabled = false;
            txtMixedCash.Enabled = false;

            // The invoice total is written after the resets, so 1234.5 shows as 1234.500 or
            // 1234.50. txtInvAmount has no TextChanged handler, so txtBalance is not recomputed
            // here and keeps what the earlier resets produced until an amount box is edited.
            if (Class.clsMain.MeddleEastCurrencyFormat == true)
            {
                txtInvAmount.Text = InvTotal.ToString("0.000");
            }
            else
            {
                txtInvAmount.Text = InvTotal.ToString("0.00");
            }

            CardBankLoad();
        }

        /// <summary>
        /// Reads the MeddleEastCurrencyFormat setting from tblApplicationSettings into the shared
        /// clsMain flag. If several rows match, the last row's KeyValue wins; if none match or the
        /// value is empty, the flag is left unchanged. Convert.ToBoolean accepts True or False in
        /// any letter case and throws FormatException on other text. It has to run before Load for
        /// the setting to affect the formats Load chooses.
        /// </summary>
        public void getSettings()
        {
            string sqlSelect = "SELECT [KeyValue] FROM [tblApplicationSettings] WHERE [KeyName]='";
            string sqlKeyName = "";
            string sqlCommand = "";
            clsRestaurant objSet = new clsRestaurant();
            DataSet rsSet = new DataSet();

            //Currency Decimal
            sqlKeyName = "MeddleEastCurrencyFormat";
            // The key name is placed between the quotes of the prefix, giving a WHERE
            // [KeyName]='MeddleEastCurrencyFormat' filter.
            rsSet = objSet.ExecuteSelectQuery(sqlSelect + sqlKeyName + "'");

            // sqlCommand is reused here to hold the fetched setting value, not a command.
            sqlCommand = "";
            foreach (DataRow dr in rsSet.Tables[0].Rows)
            {
                sqlCommand = dr["KeyValue"].ToString();
            }
            if (sqlCommand != "")
            {
                Class.clsMain.MeddleEastCurrencyFormat = System.Convert.ToBoolean(sqlCommand);
            }
        }

        /// <summary>
        /// Loads the bank ledgers returned by the query into both bank combos as Ledger items, so
        /// each item shows its LedgerName while keeping its LedgerId for Save. Only cmbCardBank
        /// gets a default selection, the first row; if the query returns no rows, it stays
        /// unselected.
        /// </summary>
        public void CardBankLoad()
        {
            DataSet rsCash = new DataSet();
            string strSql = "SELECT [LedgerId],[LedgerName],[AliasName] FROM [tblLedger] WHERE [AccountGroup]='BANK' AND [LedgerId]>101 AND [Active]='True'";
            rsCash = obj.ExecuteSelectQuery(strSql);

            cmbCardBank.Items.Clear();
            // Each row adds its own Ledger value to each combo, so both lists show the same banks
            // in query order.
            foreach (DataRow dr in rsCash.Tables[0].Rows)
            {
                (cmbMixedBankName).Items.Add(new Ledger(System.Convert.ToInt32(dr["LedgerId"]), dr["LedgerName"].ToString()));
                (cmbCardBank).Items.Add(new Ledger(System.Convert.ToInt32(dr["LedgerId"]), dr["LedgerName"].ToString()));
            }
            if ((cmbCardBank).Items.Count > 0)
            {
                cmbCardBank.SelectedIndex = 0;
            }
        }

        public void LoadWindow(string _InvTotal, string _Customer)
        {
            InvTotal = System.Convert.ToDouble(_InvTotal);
            Customer = _Customer;
        }

        /// <summary>
        /// Enables the mixed cash box only while its checkbox is ticked. The balance is not
        /// recomputed here, so ticking or unticking takes effect on the next edit of any mixed
        /// amount box.
        /// </summary>
        private void chkCash_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            if (chkCash.Checked == true)
            {
                txtMixedCash.Enabled = true;
            }
            else
            {
                txtMixedCash.Enabled = false;
            }
        }

        /// <summary>
        /// The card part of a mixed payment needs a number, a bank and an amount, so all three are
        /// switched together.
        /// </summary>
        private void chkCard_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            if (chkCard.Checked == true)
            {
                txtMixedCardNo.Enabled = true;
                cmbMixedBankName.Enabled = true;
                txtMixedCardAmount.Enabled = true;
            }
            else
            {
                cmbMixedBankName.Enabled = false;
                txtMixedCardNo.Enabled = false;
                txtMixedCardAmount.Enabled = false;
            }
        }

        /// <summary>
        /// Only the credit amount box depends on this checkbox.
        /// </summary>
        private void chkCredit_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            if (chkCredit.Checked == true)
            {
                txtMixedCredit.Enabled = true;
            }
            else
            {
                txtMixedCredit.Enabled = false;
            }
        }

        /// <summary>
        /// Voucher number, name and amount are switched together, like the card group.
        /// </summary>
        private void chkVoucher_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            if (chkVoucher.Checked == true)
            {
                txtMixedVoucherNo.Enabled = true;
                txtMixedVoucherName.Enabled = true;
                txtMixedVoucherAmount.Enabled = true;
            }
            else
            {
                txtMixedVoucherNo.Enabled = false;
                txtMixedVoucherName.Enabled = false;
                txtMixedVoucherAmount.Enabled = false;
            }
        }

        /// <summary>
        /// Computes the Cash-mode balance as the invoice box minus the cash box, so 250.00 and
        /// 300.00 give -50.00 and an overpayment shows as a negative balance. Any text that fails
        /// to parse, including an empty box, falls into the catch and the balance shows 0.00.
        /// </summary>
        private void txtCash_TextChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                if (Class.clsMain.MeddleEastCurrencyFormat == true)
                {
                    // With the three-decimal format, 12.5 minus 2.25 gives 10.250.
                    txtBalance.Text = (System.Convert.ToDouble(txtInvAmount.Text) - System.Convert.ToDouble(txtCash.Text)).ToString("0.000");
                }
                else
                {
                    txtBalance.Text = (System.Convert.ToDouble(txtInvAmount.Text) - System.Convert.ToDouble(txtCash.Text)).ToString("0.00");
                }
            }
            catch (System.Exception ex)
            {
                txtBalance.Text = "0.00";
            }
        }

        /// <summary>
        /// Combo item that pairs a ledger id with its name; ToString returns the name because a
        /// ComboBox displays items through ToString, and Save gets the id back by casting
        /// SelectedItem to Ledger.
        /// </summary>
        public struct Ledger
        {
            public int LedgerId;
            public string LedgerName;
            public Ledger(int _LedgerId, string _LedgerName)
            {
                this.LedgerId = _LedgerId;
                this.LedgerName = _LedgerName;
            }
            public override string ToString()
            {
                return LedgerName;
            }
        }

        /// <summary>
        /// Both Cash Desk UPDATE and PRINT permissions are required; if either is missing, a
        /// message appears and the form stays open with Status untouched. Otherwise the outputs for
        /// the current Mode are copied from the controls, Status is set to empty to signal a save,
        /// and the form closes. Only the properties of the chosen mode are written; the rest keep
        /// whatever they held before, which is null on a fresh form.
        /// </summary>
        private void btnSave_Click(System.Object sender, System.EventArgs e)
        {
            if (Class.clsMain.HasPermission("Cash Desk", "UPDATE") == false)
            {
                MessageBox.Show("You have no permission to do this !!!");
                return;
            }
            if (Class.clsMain.HasPermission("Cash Desk", "PRINT") == false)
            {
                MessageBox.Show("You have no permission to do this !!!");
                return;
            }

            // Cash example: invoice 250.00 and cash 300.00 give PaidAmount 300.00 and change
            // -50.00, the balance text exactly as displayed.
            if (Mode == "Cash")
            {
                Paymode = "Cash";
                PaidAmount = txtCash.Text;
                change = txtBalance.Text;
            }
            else if (Mode == "Credit")
            {
                // Credit records nothing paid and passes the balance through creditchange, leaving
                // change as it was.
                Paymode = "Credit";
                PaidAmount = "0";
                creditchange = txtBalance.Text;
            }
            else if (Mode == "Card")
            {
                // The bank id and name come from the selected Ledger item rather than from the
                // combo text.
                Paymode = "Card";
                PaidAmount = "0";
                change = txtBalance.Text;
                int _BankId = ((Ledger)(cmbCardBank).SelectedItem).LedgerId;
                BankId = _BankId.ToString();
                BankName = ((Ledger)(cmbCardBank).SelectedItem).LedgerName;
                CardNo = txtCardNo.Text;
            }
            else if (Mode == "Voucher")
            {
                Paymode = "Voucher";
                PaidAmount = "0";
                change = txtBalance.Text;
                VoucherNo = txtVoucherNo.Text;
                VoucherName = txtVoucherName.Text;
                VoucherAmount = txtVoucherAmount.Text;
            }
            else if (Mode == "Mixed")
            {
                // Mixed writes no PaidAmount; the parts go to the Mixed properties, and the bank
                // is saved only by its displayed name.
                Paymode = "Mixed";
                MixedCash = txtMixedCash.Text;
                change = txtBalance.Text;
                MixedCredit = txtMixedCredit.Text;
                MixedBankName = cmbMixedBankName.Text;
                MixedCardNo = txtMixedCardNo.Text;
                MixedBankAmount = txtMixedCardAmount.Text;
                MixedVoucherNo = txtMixedVoucherNo.Text;
                MixedVoucherName = txtMixedVoucherName.Text;
                MixedVoucherAmount = txtMixedVoucherAmount.Text;
            }
            else
            {
            }
            // An empty Status tells the caller that the settlement was saved.
            this.Status = "";
            this.Close();
        }

        /// <summary>
        /// Status Close marks a cancelled settlement; closing through the window frame leaves
        /// Status as it was, which is null on a fresh form.
        /// </summary>
        private void btnCancel_Click(System.Object sender, System.EventArgs e)
        {
            Status = "Close";
            this.Close();
        }

        /// <summary>
        /// Recomputes the mixed balance as the invoice amount minus the amounts of the ticked
        /// parts, where an unticked part counts as 0 whatever its box holds. For example, invoice
        /// 250.00 with cash 100.00 and card 120.00 ticked gives 30.00. If a ticked box holds text
        /// that fails to parse, the catch shows 0.00.
        /// </summary>
        private void txtMixedCash_TextChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                double cardamount = 0;
                double CashAmount = 0;
                double CreditAmount = 0;
                double VoucherAmount = 0;
                double totAmount = 0;

                // An emptied box is refilled with zero. That assignment raises this handler again,
                // which computes the balance with the new text before the outer call continues and
                // computes it once more.
                if (txtMixedCash.Text == "")
                {
                    if (Class.clsMain.MeddleEastCurrencyFormat == true)
                        txtMixedCash.Text = "0.000";
                    else
                        txtMixedCash.Text = "0.00";
                }
                if (chkCard.Checked == true)
                {
                    cardamount = System.Convert.ToDouble(txtMixedCardAmount.Text);
                }
                else
                {
                    cardamount = 0;
                }

                if (chkCash.Checked == true)
                {
                    CashAmount = System.Convert.ToDouble(txtMixedCash.Text);
                }
                else
                {
                    CashAmount = 0;
                }

                if (chkCredit.Checked == true)
                {
                    CreditAmount = System.Convert.ToDouble(txtMixedCredit.Text);
                }
                else
                {
                    CreditAmount = 0;
                }

                if (chkVoucher.Checked == true)
                {
                    VoucherAmount = System.Convert.ToDouble(txtMixedVoucherAmount.Text);
                }
                else
                {
                    VoucherAmount = 0;
                }

                totAmount = cardamount + CashAmount + CreditAmount + VoucherAmount;
                // When the balance already reads zero and the ticked parts add up exactly to the
                // invoice amount, the balance is left as is; in every other case it is recomputed.
                // The comparison is on doubles, so parts such as 0.1 and 0.2 against an invoice of
                // 0.3 count as unequal and take the recompute path.
                if (txtBalance.Text == "0.00" || txtBalance.Text == "0.000")
                {
                    if (!(totAmount == System.Convert.ToDouble(txtInvAmount.Text)))
                    {
                        if (Class.clsMain.MeddleEastCurrencyFormat == true)
                            txtBalance.Text = (System.Convert.ToDouble(txtInvAmount.Text) - cardamount - CashAmount - CreditAmount - VoucherAmount).ToString("0.000");
                        else
                            txtBalance.Text = (System.Convert.ToDouble(txtInvAmount.Text) - cardamount - CashAmount - CreditAmount - VoucherAmount).ToString("0.00");
                    }
                }
                else
                {
                    // A nonzero balance is always replaced by the fresh result; only the second
                    // assignment's value remains in the box.
                    if (Class.clsMain.MeddleEastCurrencyFormat == true)
                    {
                        txtBalance.Text = "0.000";
                        txtBalance.Text = (System.Convert.ToDouble(txtInvAmount.Text) - cardamount - CashAmount - CreditAmount - VoucherAmount).ToString("0.000");
                    }
                    else
                    {
                        txtBalance.Text = "0.00";
                        txtBalance.Text = (System.Convert.ToDouble(txtInvAmount.Text) - cardamount - CashAmount - CreditAmount - VoucherAmount).ToString("0.00");
                    }
                }
            }
            catch (System.Exception ex)
            {
                txtBalance.Text = "0.00";
            }
        }

        /// <summary>
        /// Runs the same calculation as txtMixedCash_TextChanged, triggered by the mixed credit
        /// box. An emptied credit box is refilled with zero and re-enters this handler before the
        /// outer call finishes.
        /// </summary>
        private void txtMixedCredit_TextChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                double cardamount = 0;
                double CashAmount = 0;
                double CreditAmount = 0;
                double VoucherAmount = 0;
                double totAmount = 0;
                if (txtMixedCredit.Text == "")
                {
                    if (Class.clsMain.MeddleEastCurrencyFormat == true)
                        txtMixedCredit.Text = "0.000";
                    else
                        txtMixedCredit.Text = "0.00";
                }
                if (chkCard.Checked == true)
                {
                    cardamount = System.Convert.ToDouble(txtMixedCardAmount.Text);
                }
                else
                {
                    cardamount = 0;
                }

                if (chkCash.Checked == true)
                {
                    CashAmount = System.Convert.ToDouble(txtMixedCash.Text);
                }
                else
                {
                    CashAmount = 0;
                }

                if (chkCredit.Checked == true)
                {
                    CreditAmount = System.Convert.ToDouble(txtMixedCredit.Text);
                }
                else
                {
                    CreditAmount = 0;
                }

                if (chkVoucher.Checked == true)
                {
                    VoucherAmount = System.Convert.ToDouble(txtMixedVoucherAmount.Text);
                }
                else
                {
                    VoucherAmount = 0;
                }

                totAmount = cardamount + CashAmount + CreditAmount + VoucherAmount;
                if (txtBalance.Text == "0.00" || txtBalance.Text == "0.000")
                {
                    if (!(totAmount == System.Convert.ToDouble(txtInvAmount.Text)))
                    {
                        if (Class.clsMain.MeddleEastCurrencyFormat == true)
                            txtBalance.Text = (System.Convert.ToDouble(txtInvAmount.Text) - cardamount - CashAmount - CreditAmount - VoucherAmount).ToString("0.000");
                        else
                            txtBalance.Text = (System.Convert.ToDouble(txtInvAmount.Text) - cardamount - CashAmount - CreditAmount - VoucherAmount).ToString("0.00");
                    }
                }
                else
                {
                    if (Class.clsMain.MeddleEastCurrencyFormat == true)
                    {
                        txtBalance.Text = "0.000";
                        txtBalance.Text = (System.Convert.ToDouble(txtInvAmount.Text) - cardamount - CashAmount - CreditAmount - VoucherAmount).ToString("0.000");
                    }
                    else
                    {
                        txtBalance.Text = "0.00";
                        txtBalance.Text = (System.Convert.ToDouble(txtInvAmount.Text) - cardamount - CashAmount - CreditAmount - VoucherAmount).ToString("0.00");
                    }
                }
            }
            catch (System.Exception ex)
            {
                txtBalance.Text = "0.00";
            }
        }

        /// <summary>
        /// Runs the same mixed calculation, triggered by the mixed card amount; the card amount
        /// counts only while chkCard is ticked, even though this box is the one being edited.
        /// </summary>
        private void txtMixedCardAmount_TextChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                double cardamount = 0;
                double CashAmount = 0;
                double CreditAmount = 0;
                double VoucherAmount = 0;
                double totAmount = 0;
                if (txtMixedCardAmount.Text == "")
                {
                    if (Class.clsMain.MeddleEastCurrencyFormat == true)
                        txtMixedCardAmount.Text = "0.000";
                    else
                        txtMixedCardAmount.Text = "0.00";
                }
                if (chkCard.Checked == true)
                {
                    cardamount = System.Convert.ToDouble(txtMixedCardAmount.Text);
                }
                else
                {
                    cardamount = 0;
                }

                if (chkCash.Checked == true)
                {
                    CashAmount = System.Convert.ToDouble(txtMixedCash.Text);
                }
                else
                {
                    CashAmount = 0;
                }

                if (chkCredit.Checked == true)
                {
                    CreditAmount = System.Convert.ToDouble(txtMixedCredit.Text);
                }
                else
                {
                    CreditAmount = 0;
                }

                if (chkVoucher.Checked == true)
                {
                    VoucherAmount = System.Convert.ToDouble(txtMixedVoucherAmount.Text);
                }
                else
                {
                    VoucherAmount = 0;
                }

                totAmount = cardamount + CashAmount + CreditAmount + VoucherAmount;
                if (txtBalance.Text == "0.00" || txtBalance.Text == "0.000")
                {
                    if (!(totAmount == System.Convert.ToDouble(txtInvAmount.Text)))
                    {
                        if (Class.clsMain.MeddleEastCurrencyFormat == true)
                            txtBalance.Text = (System.Convert.ToDouble(txtInvAmount.Text) - cardamount - CashAmount - CreditAmount - VoucherAmount).ToString("0.000");
                        else
                            txtBalance.Text = (System.Convert.ToDouble(txtInvAmount.Text) - cardamount - CashAmount - CreditAmount - VoucherAmount).ToString("0.00");
                    }
                }
                else
                {
                    if (Class.clsMain.MeddleEastCurrencyFormat == true)
                    {
                        txtBalance.Text = "0.000";
                        txtBalance.Text = (System.Convert.ToDouble(txtInvAmount.Text) - cardamount - CashAmount - CreditAmount - VoucherAmount).ToString("0.000");
                    }
                    else
                    {
                        txtBalance.Text = "0.00";
                        txtBalance.Text = (System.Convert.ToDouble(txtInvAmount.Text) - cardamount - CashAmount - CreditAmount - VoucherAmount).ToString("0.00");
                    }
                }
            }
            catch (System.Exception ex)
            {
                txtBalance.Text = "0.00";
            }
        }

        /// <summary>
        /// Runs the same mixed calculation for the voucher amount, but in two-decimal text
        /// throughout: it refills an empty box with 0.00, treats only 0.00 as a zero balance and
        /// formats the result with two places, so invoice 250 with a ticked voucher of 50 gives
        /// 200.00.
        /// </summary>
        private void txtMixedVoucherAmount_TextChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                double cardamount = 0;
                double CashAmount = 0;
                double CreditAmount = 0;
                double VoucherAmount = 0;
                double totAmount = 0;
                if (txtMixedVoucherAmount.Text == "")
                {
                    txtMixedVoucherAmount.Text = "0.00";
                }
                if (chkCard.Checked == true)
                {
                    cardamount = System.Convert.ToDouble(txtMixedCardAmount.Text);
                }
                else
                {
                    cardamount = 0;
                }

                if (chkCash.Checked == true)
                {
                    CashAmount = System.Convert.ToDouble(txtMixedCash.Text);
                }
                else
                {
                    CashAmount = 0;
                }

                if (chkCredit.Checked == true)
                {
                    CreditAmount = System.Convert.ToDouble(txtMixedCredit.Text);
                }
                else
                {
                    CreditAmount = 0;
                }

                if (chkVoucher.Checked == true)
                {
                    VoucherAmount = System.Convert.ToDouble(txtMixedVoucherAmount.Text);
                }
                else
                {
                    VoucherAmount = 0;
                }

                totAmount = cardamount + CashAmount + CreditAmount + VoucherAmount;
                if (txtBalance.Text == "0.00")
                {
                    if (!(totAmount == System.Convert.ToDouble(txtInvAmount.Text)))
                        txtBalance.Text = (System.Convert.ToDouble(txtInvAmount.Text) - cardamount - CashAmount - CreditAmount - VoucherAmount).ToString("0.00");
                }
                else
                {
                    txtBalance.Text = "0.00";
                    txtBalance.Text = (System.Convert.ToDouble(txtInvAmount.Text) - cardamount - CashAmount - CreditAmount - VoucherAmount).ToString("0.00");
                }
            }
            catch (System.Exception ex)
            {
                txtBalance.Text = "0.00";
            }
        }

        /// <summary>
        /// Computes the Voucher-mode balance as the invoice box minus the voucher amount, formatted
        /// with the default double ToString, so 250.00 minus 40.00 shows as 210 and 10.5 minus 0.25
        /// as 10.25; text that fails to parse shows 0.00.
        /// </summary>
        private void txtVoucherAmount_TextChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                txtBalance.Text = (System.Convert.ToDouble(txtInvAmount.Text) - System.Convert.ToDouble(txtVoucherAmount.Text)).ToString();
            }
            catch (System.Exception ex)
            {
                txtBalance.Text = "0.00";
            }
        }

        /// <summary>
        /// Output for the caller: the mode name that btnSave_Click saved, the same string as Mode.
        /// </summary>
        private string _paymode;
        public string Paymode
        {
            get { return _paymode; }
            set
            {
                _paymode = value;
            }
        }
        /// <summary>
        /// Cash mode stores the cash box text; Card, Credit and Voucher store the string 0; a Mixed
        /// save does not touch it.
        /// </summary>
        private string _paidAmount;
        public string PaidAmount
        {
            get { return _paidAmount; }
            set
            {
                _paidAmount = value;
            }
        }
        /// <summary>
        /// Balance text saved for Cash, Card, Voucher and Mixed.
        /// </summary>
        private string _change;
        public string change
        {
            get { return _change; }
            set
            {
                _change = value;
            }
        }

        /// <summary>
        /// Balance text saved for Credit only.
        /// </summary>
        private string _creditChange;
        public string creditchange
        {
            get { return _creditChange; }
            set { _creditChange = value; }
        }

        /// <summary>
        /// Card mode only: the name of the selected bank ledger.
        /// </summary>
        private string _bankName;
        public string BankName
        {
            get { return _bankName; }
            set
            {
                _bankName = value;
            }
        }
        /// <summary>
        /// Card mode only: the selected ledger's integer id converted to text.
        /// </summary>
        private string _bankId;
        public string BankId
        {
            get { return _bankId; }
            set
            {
                _bankId = value;
            }
        }
        /// <summary>
        /// Card mode only; a mixed payment's card number goes to MixedCardNo instead.
        /// </summary>
        private string _cardNo;
        public string CardNo
        {
            get { return _cardNo; }
            set
            {
                _cardNo = value;
            }
        }
        /// <summary>
        /// Voucher mode outputs are taken as typed, and VoucherAmount below is the raw text of the
        /// voucher amount box.
        /// </summary>
        private string _voucherNo;
        public string VoucherNo
        {
            get { return _voucherNo; }
            set { _voucherNo = value; }
        }
        private string _voucherName;
        public string VoucherName
        {
            get { return _voucherName; }
            set { _voucherName = value; }
        }
        private string _voucherAmount;
        public string VoucherAmount
        {
            get { return _voucherAmount; }
            set
            {
                _voucherAmount = value;
            }
        }
        /// <summary>
        /// Empty after Save and Close after Cancel; otherwise it keeps what it held before, which
        /// is null on a fresh form.
        /// </summary>
        private string _status;
        public string Status
        {
            get { return _status; }
            set
            {
                _status = value;
            }
        }
        /// <summary>
        /// Mixed mode outputs, each the raw text of its box, copied whether or not the matching
        /// checkbox is ticked.
        /// </summary>
        private string _mixedCash;
        public string MixedCash
        {
            get { return _mixedCash; }
            set
            {
                _mixedCash = value;
            }
        }
        private string _mixedCredit;
        public string MixedCredit
        {
            get { return _mixedCredit; }
            set { _mixedCredit = value; }
        }
        private string _mixedCardNo;
        public string MixedCardNo
        {
            get { return _mixedCardNo; }
            set { _mixedCardNo = value; }
        }
        private string _mixedBankName;
        public string MixedBankName
        {
            get { return _mixedBankName; }
            set
            {
                _mixedBankName = value;
            }
        }
        /// <summary>
        /// The card amount of a mixed payment, taken from txtMixedCardAmount.
        /// </summary>
        private string _mixedBankAmount;
        public string MixedBankAmount
        {
            get { return _mixedBankAmount; }
            set
            {
                _mixedBankAmount = value;
            }
        }
        private string _mixedVoucherName;
        public string MixedVoucherName
        {
            get { return _mixedVoucherName; }
            set { _mixedVoucherName = value; }
        }
        private string _mixedVoucherNo;
        public string MixedVoucherNo
        {
            get { return _mixedVoucherNo; }
            set { _mixedVoucherNo = value; }
        }
        private string _mixedVoucherAmount;
        public string MixedVoucherAmount
        {
            get { return _mixedVoucherAmount; }
            set { _mixedVoucherAmount = value; }
        }
    }
}
