/*
 * Designer half of the KOT order-entry form: it declares every control and builds the fixed-pixel
 * layout in InitializeComponent, wiring each event to a handler defined elsewhere in the class.
 * Four overlay panels (the small calculator, the item-code keypad, the narration editor and the
 * waiter login) start hidden. They are added to Controls before everything else, so when code
 * shows them they sit above the controls they cover. Dispose releases the components container,
 * which owns the tool tip.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Restaurant
{
    partial class frmKOT
    {
        /// <summary>
        /// Owns components created with it (here only toolTip), so disposing it disposes them too.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Label label2;
        private Label lblKOTNo;
        private Label label3;
        private DateTimePicker dtpDate;
        private Label lblDate;
        private Label lblTime;
        private Label label4;
        private ComboBox cmbCounter;
        private Label label5;
        private ComboBox cmbCostCenter;
        private Label label6;
        private ComboBox cmbRoom;
        private CheckBox chkBill;
        private Button btnClose;
        private Label label7;
        private ComboBox cmbCustomer;
        private Button btnSearch;
        private Label label8;
        private ComboBox cmbWaiter;
        private Label label9;
        private ComboBox cmbTable;
        private Label label10;
        private TextBox txtPax;
        private Label label11;
        private ComboBox cmbKOTPrinter;
        private Button btnDeliveryDashBoard;
        private Label lblTableHeading;
        private Label lblTable;
        private Label lblTableId;
        private Label lblChair;
        private Label lblWaiter;
        private Label lblCustomer;
        private Button btnWaiterLoad;
        private Button btnTableAdd;
        private Button btnCategoryLoad;
        private Button btnCategoryUp;
        private Button btnCategoryDown;
        private FlowLayoutPanel flpCategory;
        private FlowLayoutPanel flp;
        private GroupBox groupBox7;
        private Label label1;
        private Label lblItem;
        private ComboBox cmbItem;
        private Label label12;
        private TextBox txtQty;
        private Label label13;
        private TextBox txtRate;
        private Label label14;
        private TextBox txtAmount;
        private Button btnAdd;
        /// <summary>
        /// Read-only, single full-row selection, and users cannot add or delete rows, so grid rows
        /// change only through code.
        /// </summary>
        private DataGridView dgv;
        private Button btnUp;
        private Button btnDown;
        private Button btnQtyPlus;
        private Button btnQtyMinus;
        private Button btnRemove;
        private Label label15;
        private Label lblGrossAmt;
        private Label label16;
        private Label lblTaxAmt;
        private Label lblSCHead;
        private TextBox txtServiceChargePer;
        private Label lblPer;
        private Label lblServiceCharge;
        private Label label17;
        private TextBox txtDiscount;
        private Label label18;
        private TextBox txtNarration;
        private Label label19;
        private Label lblTotal;
        private Button btnSave;
        private GroupBox gpxCalculator;
        private TextBox txt;
        private Button btn7;
        private Button btn8;
        private Button btn9;
        private Button btn4;
        private Button btn5;
        private Button btn6;
        private Button btn1;
        private Button btn2;
        private Button btn3;
        private Button btn0;
        private Button btndot;
        private Button btnEnter;
        private Button btnClear;
        private Button btnCClose;
        /// <summary>
        /// Same location and size as flpCategory, so when shown it covers the category panel
        /// exactly.
        /// </summary>
        private GroupBox gpxbigCalculator;
        private TextBox txtL;
        private Label lblNumericItem;
        private Button btnL7;
        private Button btnL8;
        private Button btnL9;
        private Button btnL4;
        private Button btnL5;
        private Button btnL6;
        private Button btnL1;
        private Button btnL2;
        private Button btnL3;
        private Button btnL0;
        private Button btnLdot;
        private Button btnLClear;
        private Button btnLEnter;
        /// <summary>
        /// Placed at the same origin as dgv, so when visible it hides the top of the item grid.
        /// </summary>
        private GroupBox gbNarration;
        private TextBox txtNarrationEdit;
        private FlowLayoutPanel flpNarration;
        private Button btnNarrationEnter;
        private Button btnNarrationClear;
        private Button btnNarrationClose;
        private GroupBox gpxWaiterLogin;
        private Label lblWaiterName;
        private Label label20;
        private TextBox txtPassword;
        private Button btnLogin;
        /// <summary>
        /// AddRange inserts these columns in declaration order, so any index-based cell access
        /// depends on this sequence; ItemId, CategoryId, LocalLanguage and LocalLanguage1 are
        /// hidden.
        /// </summary>
        private DataGridViewTextBoxColumn ItemId;
        private DataGridViewTextBoxColumn CategoryId;
        private DataGridViewTextBoxColumn ItemCode;
        private DataGridViewTextBoxColumn ItemName;
        private DataGridViewTextBoxColumn LocalLanguage;
        private DataGridViewTextBoxColumn Qty;
        private DataGridViewTextBoxColumn Rate;
        private DataGridViewTextBoxColumn Amount;
        private DataGridViewTextBoxColumn LocalLanguage1;
        private DataGridViewTextBoxColumn TaxPer;
        private DataGridViewTextBoxColumn TaxAmt;
        private DataGridViewTextBoxColumn Charge;
        private ToolTip toolTip;

        protected override void Dispose(bool disposing)
        {
            // components is still null if InitializeComponent never ran; the check avoids a null
            // dereference in that case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs once from the form's constructor. BeginInit and SuspendLayout defer grid setup and
        /// layout until every property is set. AutoScaleMode.None keeps the hard-coded pixel
        /// positions unscaled. KeyPreview lets frmKOT_KeyDown see keystrokes before the focused
        /// control does. btn2 has both btn_Click and btn2_Click subscribed, and both run in that
        /// order on each click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label2 = new Label();
            this.lblKOTNo = new Label();
            this.label3 = new Label();
            this.dtpDate = new DateTimePicker();
            this.lblDate = new Label();
            this.lblTime = new Label();
            this.label4 = new Label();
            this.cmbCounter = new ComboBox();
            this.label5 = new Label();
            this.cmbCostCenter = new ComboBox();
            this.label6 = new Label();
            this.cmbRoom = new ComboBox();
            this.chkBill = new CheckBox();
            this.btnClose = new Button();
            this.label7 = new Label();
            this.cmbCustomer = new ComboBox();
            this.btnSearch = new Button();
            this.label8 = new Label();
            this.cmbWaiter = new ComboBox();
            this.label9 = new Label();
            this.cmbTable = new ComboBox();
            this.label10 = new Label();
            this.txtPax = new TextBox();
            this.label11 = new Label();
            this.cmbKOTPrinter = new ComboBox();
            this.btnDeliveryDashBoard = new Button();
            this.lblTableHeading = new Label();
            this.lblTable = new Label();
            this.lblTableId = new Label();
            this.lblChair = new Label();
            this.lblWaiter = new Label();
            this.lblCustomer = new Label();
            this.btnWaiterLoad = new Button();
            this.btnTableAdd = new Button();
            this.btnCategoryLoad = new Button();
            this.btnCategoryUp = new Button();
            this.btnCategoryDown = new Button();
            this.flpCategory = new FlowLayoutPanel();
            this.flp = new FlowLayoutPanel();
            this.groupBox7 = new GroupBox();
            this.label1 = new Label();
            this.lblItem = new Label();
            this.cmbItem = new ComboBox();
            this.label12 = new Label();
            this.txtQty = new TextBox();
            this.label13 = new Label();
            this.txtRate = new TextBox();
            this.label14 = new Label();
            this.txtAmount = new TextBox();
            this.btnAdd = new Button();
            this.dgv = new DataGridView();
            this.btnUp = new Button();
            this.btnDown = new Button();
            this.btnQtyPlus = new Button();
            this.btnQtyMinus = new Button();
            this.btnRemove = new Button();
            this.label15 = new Label();
            this.lblGrossAmt = new Label();
            this.label16 = new Label();
            this.lblTaxAmt = new Label();
            this.lblSCHead = new Label();
            this.txtServiceChargePer = new TextBox();
            this.lblPer = new Label();
            this.lblServiceCharge = new Label();
            this.label17 = new Label();
            this.txtDiscount = new TextBox();
            this.label18 = new Label();
            this.txtNarration = new TextBox();
            this.label19 = new Label();
            this.lblTotal = new Label();
            this.btnSave = new Button();
            this.gpxCalculator = new GroupBox();
            this.txt = new TextBox();
            this.btn7 = new Button();
            this.btn8 = new Button();
            this.btn9 = new Button();
            this.btn4 = new Button();
            this.btn5 = new Button();
            this.btn6 = new Button();
            this.btn1 = new Button();
            this.btn2 = new Button();
            this.btn3 = new Button();
            this.btn0 = new Button();
            this.btndot = new Button();
            this.btnEnter = new Button();
            this.btnClear = new Button();
            this.btnCClose = new Button();
            this.gpxbigCalculator = new GroupBox();
            this.txtL = new TextBox();
            this.lblNumericItem = new Label();
            this.btnL7 = new Button();
            this.btnL8 = new Button();
            this.btnL9 = new Button();
            this.btnL4 = new Button();
            this.btnL5 = new Button();
            this.btnL6 = new Button();
            this.btnL1 = new Button();
            this.btnL2 = new Button();
            this.btnL3 = new Button();
            this.btnL0 = new Button();
            this.btnLdot = new Button();
            this.btnLClear = new Button();
            this.btnLEnter = new Button();
            this.gbNarration = new GroupBox();
            this.txtNarrationEdit = new TextBox();
            this.flpNarration = new FlowLayoutPanel();
            this.btnNarrationEnter = new Button();
            this.btnNarrationClear = new Button();
            this.btnNarrationClose = new Button();
            this.gpxWaiterLogin = new GroupBox();
            this.lblWaiterName = new Label();
            this.label20 = new Label();
            this.txtPassword = new TextBox();
            this.btnLogin = new Button();
            this.ItemId = new DataGridViewTextBoxColumn();
            this.CategoryId = new DataGridViewTextBoxColumn();
            this.ItemCode = new DataGridViewTextBoxColumn();
            this.ItemName = new DataGridViewTextBoxColumn();
            this.LocalLanguage = new DataGridViewTextBoxColumn();
            this.Qty = new DataGridViewTextBoxColumn();
            this.Rate = new DataGridViewTextBoxColumn();
            this.Amount = new DataGridViewTextBoxColumn();
            this.LocalLanguage1 = new DataGridViewTextBoxColumn();
            this.TaxPer = new DataGridViewTextBoxColumn();
            this.TaxAmt = new DataGridViewTextBoxColumn();
            this.Charge = new DataGridViewTextBoxColumn();
            this.toolTip = new ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.groupBox7.SuspendLayout();
            this.gpxCalculator.SuspendLayout();
            this.gpxbigCalculator.SuspendLayout();
            this.gbNarration.SuspendLayout();
            this.gpxWaiterLogin.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.Location = new Point(10, 12);
            this.label2.Name = "label2";
            this.label2.Size = new Size(55, 15);
            this.label2.Text = "KOT No";
            // 
            // lblKOTNo
            // 
            this.lblKOTNo.BorderStyle = BorderStyle.FixedSingle;
            this.lblKOTNo.Location = new Point(65, 10);
            this.lblKOTNo.Name = "lblKOTNo";
            this.lblKOTNo.Size = new Size(60, 20);
            // 
            // label3
            // 
            this.label3.Location = new Point(135, 12);
            this.label3.Name = "label3";
            this.label3.Size = new Size(35, 15);
            this.label3.Text = "Date";
            // 
            // dtpDate
            // 
            this.dtpDate.Format = DateTimePickerFormat.Short;
            this.dtpDate.Location = new Point(170, 8);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new Size(110, 20);
            // 
            // lblDate
            // 
            this.lblDate.Location = new Point(290, 12);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new Size(85, 15);
            // 
            // lblTime
            // 
            this.lblTime.Location = new Point(380, 12);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new Size(70, 15);
            // 
            // label4
            // 
            this.label4.Location = new Point(460, 12);
            this.label4.Name = "label4";
            this.label4.Size = new Size(50, 15);
            this.label4.Text = "Counter";
            // 
            // cmbCounter
            // 
            this.cmbCounter.Location = new Point(510, 8);
            this.cmbCounter.Name = "cmbCounter";
            this.cmbCounter.Size = new Size(130, 21);
            this.cmbCounter.SelectedIndexChanged += new EventHandler(this.cmbCounter_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.Location = new Point(650, 12);
            this.label5.Name = "label5";
            this.label5.Size = new Size(70, 15);
            this.label5.Text = "Cost Center";
            // 
            // cmbCostCenter
            // 
            this.cmbCostCenter.Location = new Point(720, 8);
            this.cmbCostCenter.Name = "cmbCostCenter";
            this.cmbCostCenter.Size = new Size(130, 21);
            this.cmbCostCenter.SelectedIndexChanged += new EventHandler(this.cmbCostCenter_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.Location = new Point(860, 12);
            this.label6.Name = "label6";
            this.label6.Size = new Size(40, 15);
            this.label6.Text = "Room";
            // 
            // cmbRoom
            // 
            this.cmbRoom.Location = new Point(900, 8);
            this.cmbRoom.Name = "cmbRoom";
            this.cmbRoom.Size = new Size(110, 21);
            this.cmbRoom.SelectedIndexChanged += new EventHandler(this.cmbRoom_SelectedIndexChanged);
            // 
            // chkBill
            // 
            this.chkBill.Location = new Point(1025, 8);
            this.chkBill.Name = "chkBill";
            this.chkBill.Size = new Size(100, 22);
            this.chkBill.Text = "Direct Bill";
            // 
            // btnClose
            // 
            this.btnClose.Location = new Point(1150, 5);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(90, 28);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // label7
            // 
            this.label7.Location = new Point(10, 44);
            this.label7.Name = "label7";
            this.label7.Size = new Size(62, 15);
            this.label7.Text = "Customer";
            // 
            // cmbCustomer
            // 
            this.cmbCustomer.Location = new Point(72, 40);
            this.cmbCustomer.Name = "cmbCustomer";
            this.cmbCustomer.Size = new Size(153, 21);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new Point(230, 38);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(60, 25);
            this.btnSearch.Text = "Search";
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            // 
            // label8
            // 
            this.label8.Location = new Point(300, 44);
            this.label8.Name = "label8";
            this.label8.Size = new Size(45, 15);
            this.label8.Text = "Waiter";
            // 
            // cmbWaiter
            // 
            this.cmbWaiter.Location = new Point(345, 40);
            this.cmbWaiter.Name = "cmbWaiter";
            this.cmbWaiter.Size = new Size(130, 21);
            // 
            // label9
            // 
            this.label9.Location = new Point(485, 44);
            this.label9.Name = "label9";
            this.label9.Size = new Size(40, 15);
            this.label9.Text = "Table";
            // 
            // cmbTable
            // 
            this.cmbTable.Location = new Point(525, 40);
            this.cmbTable.Name = "cmbTable";
            this.cmbTable.Size = new Size(115, 21);
            this.cmbTable.SelectedIndexChanged += new EventHandler(this.cmbTable_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.Location = new Point(650, 44);
            this.label10.Name = "label10";
            this.label10.Size = new Size(30, 15);
            this.label10.Text = "Pax";
            // 
            // txtPax
            // 
            this.txtPax.Location = new Point(680, 40);
            this.txtPax.Name = "txtPax";
            this.txtPax.Size = new Size(50, 20);
            // 
            // label11
            // 
            this.label11.Location = new Point(740, 44);
            this.label11.Name = "label11";
            this.label11.Size = new Size(70, 15);
            this.label11.Text = "KOT Printer";
            // 
            // cmbKOTPrinter
            // 
            this.cmbKOTPrinter.Location = new Point(810, 40);
            this.cmbKOTPrinter.Name = "cmbKOTPrinter";
            this.cmbKOTPrinter.Size = new Size(180, 21);
            // 
            // btnDeliveryDashBoard
            // 
            this.btnDeliveryDashBoard.Location = new Point(1000, 38);
            this.btnDeliveryDashBoard.Name = "btnDeliveryDashBoard";
            this.btnDeliveryDashBoard.Size = new Size(140, 25);
            this.btnDeliveryDashBoard.Text = "Delivery Dashboard";
            this.btnDeliveryDashBoard.Click += new EventHandler(this.btnDeliveryDashBoard_Click);
            // 
            // lblTableHeading
            // 
            this.lblTableHeading.Visible = false;
            this.lblTableHeading.Location = new Point(10, 74);
            this.lblTableHeading.Name = "lblTableHeading";
            this.lblTableHeading.Size = new Size(50, 15);
            this.lblTableHeading.Text = "Table :";
            // 
            // lblTable
            // 
            this.lblTable.Location = new Point(60, 74);
            this.lblTable.Name = "lblTable";
            this.lblTable.Size = new Size(150, 15);
            // 
            // lblTableId
            // 
            this.lblTableId.Visible = false;
            this.lblTableId.Location = new Point(210, 74);
            this.lblTableId.Name = "lblTableId";
            this.lblTableId.Size = new Size(10, 15);
            // 
            // lblChair
            // 
            this.lblChair.Location = new Point(220, 74);
            this.lblChair.Name = "lblChair";
            this.lblChair.Size = new Size(220, 15);
            // 
            // lblWaiter
            // 
            this.lblWaiter.Location = new Point(445, 74);
            this.lblWaiter.Name = "lblWaiter";
            this.lblWaiter.Size = new Size(150, 15);
            // 
            // lblCustomer
            // 
            this.lblCustomer.Visible = false;
            this.lblCustomer.Location = new Point(600, 74);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new Size(10, 15);
            // 
            // btnWaiterLoad
            // 
            this.btnWaiterLoad.Location = new Point(10, 98);
            this.btnWaiterLoad.Name = "btnWaiterLoad";
            this.btnWaiterLoad.Size = new Size(80, 30);
            this.btnWaiterLoad.Text = "Waiter";
            this.btnWaiterLoad.Click += new EventHandler(this.btnWaiterLoad_Click);
            // 
            // btnTableAdd
            // 
            this.btnTableAdd.Location = new Point(92, 98);
            this.btnTableAdd.Name = "btnTableAdd";
            this.btnTableAdd.Size = new Size(80, 30);
            this.btnTableAdd.Text = "Table";
            this.btnTableAdd.Click += new EventHandler(this.btnTableAdd_Click);
            // 
            // btnCategoryLoad
            // 
            this.btnCategoryLoad.Location = new Point(174, 98);
            this.btnCategoryLoad.Name = "btnCategoryLoad";
            this.btnCategoryLoad.Size = new Size(80, 30);
            this.btnCategoryLoad.Text = "Category";
            this.btnCategoryLoad.Click += new EventHandler(this.btnCategoryLoad_Click);
            // 
            // btnCategoryUp
            // 
            this.btnCategoryUp.Location = new Point(256, 98);
            this.btnCategoryUp.Name = "btnCategoryUp";
            this.btnCategoryUp.Size = new Size(80, 30);
            this.btnCategoryUp.Text = "Up";
            this.btnCategoryUp.Click += new EventHandler(this.btnCategoryUp_Click);
            // 
            // btnCategoryDown
            // 
            this.btnCategoryDown.Location = new Point(338, 98);
            this.btnCategoryDown.Name = "btnCategoryDown";
            this.btnCategoryDown.Size = new Size(80, 30);
            this.btnCategoryDown.Text = "Down";
            this.btnCategoryDown.Click += new EventHandler(this.btnCategoryDown_Click);
            // 
            // flpCategory
            // 
            this.flpCategory.AutoScroll = true;
            this.flpCategory.BorderStyle = BorderStyle.FixedSingle;
            this.flpCategory.Location = new Point(10, 132);
            this.flpCategory.Name = "flpCategory";
            this.flpCategory.Size = new Size(410, 330);
            // 
            // flp
            // 
            this.flp.AutoScroll = true;
            this.flp.BorderStyle = BorderStyle.FixedSingle;
            this.flp.Location = new Point(10, 468);
            this.flp.Name = "flp";
            this.flp.Size = new Size(410, 400);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label1);
            this.groupBox7.Controls.Add(this.lblItem);
            this.groupBox7.Controls.Add(this.cmbItem);
            this.groupBox7.Controls.Add(this.label12);
            this.groupBox7.Controls.Add(this.txtQty);
            this.groupBox7.Controls.Add(this.label13);
            this.groupBox7.Controls.Add(this.txtRate);
            this.groupBox7.Controls.Add(this.label14);
            this.groupBox7.Controls.Add(this.txtAmount);
            this.groupBox7.Controls.Add(this.btnAdd);
            this.groupBox7.Location = new Point(430, 92);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new Size(810, 80);
            this.groupBox7.Text = "Item";
            this.groupBox7.Enter += new EventHandler(this.groupBox7_Enter);
            // 
            // label1
            // 
            this.label1.Location = new Point(10, 20);
            this.label1.Name = "label1";
            this.label1.Size = new Size(80, 15);
            this.label1.Text = "Item Code :";
            // 
            // lblItem
            // 
            this.lblItem.Location = new Point(90, 20);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new Size(220, 15);
            // 
            // cmbItem
            // 
            this.cmbItem.Location = new Point(10, 42);
            this.cmbItem.Name = "cmbItem";
            this.cmbItem.Size = new Size(300, 21);
            this.cmbItem.SelectedIndexChanged += new EventHandler(this.cmbItem_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.Location = new Point(320, 20);
            this.label12.Name = "label12";
            this.label12.Size = new Size(60, 15);
            this.label12.Text = "Qty";
            // 
            // txtQty
            // 
            this.txtQty.Location = new Point(320, 42);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new Size(70, 20);
            this.txtQty.TextChanged += new EventHandler(this.txtQty_TextChanged);
            this.txtQty.KeyDown += new KeyEventHandler(this.txtQty_KeyDown);
            // 
            // label13
            // 
            this.label13.Location = new Point(400, 20);
            this.label13.Name = "label13";
            this.label13.Size = new Size(60, 15);
            this.label13.Text = "Rate";
            // 
            // txtRate
            // 
            this.txtRate.Location = new Point(400, 42);
            this.txtRate.Name = "txtRate";
            this.txtRate.Size = new Size(90, 20);
            this.txtRate.TextChanged += new EventHandler(this.txtRate_TextChanged);
            this.txtRate.KeyDown += new KeyEventHandler(this.txtRate_KeyDown);
            // 
            // label14
            // 
            this.label14.Location = new Point(500, 20);
            this.label14.Name = "label14";
            this.label14.Size = new Size(60, 15);
            this.label14.Text = "Amount";
            // 
            // txtAmount
            // 
            this.txtAmount.ReadOnly = true;
            this.txtAmount.Location = new Point(500, 42);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new Size(100, 20);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new Point(610, 38);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(90, 28);
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // dgv
            // 
            this.dgv.Columns.AddRange(new DataGridViewColumn[] {
            this.ItemId,
            this.CategoryId,
            this.ItemCode,
            this.ItemName,
            this.LocalLanguage,
            this.Qty,
            this.Rate,
            this.Amount,
            this.LocalLanguage1,
            this.TaxPer,
            this.TaxAmt,
            this.Charge});
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv.MultiSelect = false;
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Location = new Point(430, 178);
            this.dgv.Name = "dgv";
            this.dgv.Size = new Size(700, 420);
            this.dgv.CellClick += new DataGridViewCellEventHandler(this.dgv_CellClick);
            this.dgv.CellContentClick += new DataGridViewCellEventHandler(this.dgv_CellContentClick);
            // 
            // btnUp
            // 
            this.btnUp.Location = new Point(1140, 178);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new Size(100, 40);
            this.btnUp.Text = "Up";
            this.btnUp.Click += new EventHandler(this.btnUp_Click);
            // 
            // btnDown
            // 
            this.btnDown.Location = new Point(1140, 223);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new Size(100, 40);
            this.btnDown.Text = "Down";
            this.btnDown.Click += new EventHandler(this.btnDown_Click);
            // 
            // btnQtyPlus
            // 
            this.btnQtyPlus.Location = new Point(1140, 268);
            this.btnQtyPlus.Name = "btnQtyPlus";
            this.btnQtyPlus.Size = new Size(100, 40);
            this.btnQtyPlus.Text = "Qty +";
            this.btnQtyPlus.Click += new EventHandler(this.btnQtyPlus_Click);
            // 
            // btnQtyMinus
            // 
            this.btnQtyMinus.Location = new Point(1140, 313);
            this.btnQtyMinus.Name = "btnQtyMinus";
            this.btnQtyMinus.Size = new Size(100, 40);
            this.btnQtyMinus.Text = "Qty -";
            this.btnQtyMinus.Click += new EventHandler(this.btnQtyMinus_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new Point(1140, 358);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new Size(100, 40);
            this.btnRemove.Text = "Remove";
            this.btnRemove.Click += new EventHandler(this.btnRemove_Click);
            // 
            // label15
            // 
            this.label15.Location = new Point(430, 610);
            this.label15.Name = "label15";
            this.label15.Size = new Size(45, 15);
            this.label15.Text = "Gross";
            // 
            // lblGrossAmt
            // 
            this.lblGrossAmt.Location = new Point(475, 610);
            this.lblGrossAmt.Name = "lblGrossAmt";
            this.lblGrossAmt.Size = new Size(90, 15);
            // 
            // label16
            // 
            this.label16.Location = new Point(570, 610);
            this.label16.Name = "label16";
            this.label16.Size = new Size(30, 15);
            this.label16.Text = "Tax";
            // 
            // lblTaxAmt
            // 
            this.lblTaxAmt.Location = new Point(600, 610);
            this.lblTaxAmt.Name = "lblTaxAmt";
            this.lblTaxAmt.Size = new Size(90, 15);
            // 
            // lblSCHead
            // 
            this.lblSCHead.Visible = false;
            this.lblSCHead.Location = new Point(695, 610);
            this.lblSCHead.Name = "lblSCHead";
            this.lblSCHead.Size = new Size(110, 15);
            // 
            // txtServiceChargePer
            // 
            this.txtServiceChargePer.Visible = false;
            this.txtServiceChargePer.Location = new Point(805, 606);
            this.txtServiceChargePer.Name = "txtServiceChargePer";
            this.txtServiceChargePer.Size = new Size(45, 20);
            this.txtServiceChargePer.Text = "0";
            this.txtServiceChargePer.TextChanged += new EventHandler(this.txtServiceChargePer_TextChanged);
            // 
            // lblPer
            // 
            this.lblPer.Visible = false;
            this.lblPer.Location = new Point(852, 610);
            this.lblPer.Name = "lblPer";
            this.lblPer.Size = new Size(15, 15);
            this.lblPer.Text = "%";
            // 
            // lblServiceCharge
            // 
            this.lblServiceCharge.Location = new Point(870, 610);
            this.lblServiceCharge.Name = "lblServiceCharge";
            this.lblServiceCharge.Size = new Size(80, 15);
            // 
            // label17
            // 
            this.label17.Location = new Point(960, 610);
            this.label17.Name = "label17";
            this.label17.Size = new Size(55, 15);
            this.label17.Text = "Discount";
            // 
            // txtDiscount
            // 
            this.txtDiscount.Location = new Point(1015, 606);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Size = new Size(70, 20);
            // 
            // label18
            // 
            this.label18.Location = new Point(430, 644);
            this.label18.Name = "label18";
            this.label18.Size = new Size(60, 15);
            this.label18.Text = "Narration";
            // 
            // txtNarration
            // 
            this.txtNarration.Location = new Point(490, 640);
            this.txtNarration.Name = "txtNarration";
            this.txtNarration.Size = new Size(420, 20);
            // 
            // label19
            // 
            this.label19.Font = new Font("Arial", 12F, FontStyle.Bold);
            this.label19.Location = new Point(920, 640);
            this.label19.Name = "label19";
            this.label19.Size = new Size(50, 20);
            this.label19.Text = "Total";
            // 
            // lblTotal
            // 
            this.lblTotal.Font = new Font("Arial", 12F, FontStyle.Bold);
            this.lblTotal.Location = new Point(970, 640);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new Size(120, 20);
            // 
            // btnSave
            // 
            this.btnSave.Location = new Point(1100, 680);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(140, 50);
            this.btnSave.Text = "Save (F5)";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // gpxCalculator
            // 
            this.gpxCalculator.Controls.Add(this.txt);
            this.gpxCalculator.Controls.Add(this.btn7);
            this.gpxCalculator.Controls.Add(this.btn8);
            this.gpxCalculator.Controls.Add(this.btn9);
            this.gpxCalculator.Controls.Add(this.btn4);
            this.gpxCalculator.Controls.Add(this.btn5);
            this.gpxCalculator.Controls.Add(this.btn6);
            this.gpxCalculator.Controls.Add(this.btn1);
            this.gpxCalculator.Controls.Add(this.btn2);
            this.gpxCalculator.Controls.Add(this.btn3);
            this.gpxCalculator.Controls.Add(this.btn0);
            this.gpxCalculator.Controls.Add(this.btndot);
            this.gpxCalculator.Controls.Add(this.btnEnter);
            this.gpxCalculator.Controls.Add(this.btnClear);
            this.gpxCalculator.Controls.Add(this.btnCClose);
            this.gpxCalculator.Visible = false;
            this.gpxCalculator.Location = new Point(760, 190);
            this.gpxCalculator.Name = "gpxCalculator";
            this.gpxCalculator.Size = new Size(250, 290);
            this.gpxCalculator.Text = "Calculator";
            // 
            // txt
            // 
            this.txt.Location = new Point(10, 20);
            this.txt.Name = "txt";
            this.txt.Size = new Size(230, 20);
            // 
            // btn7
            // 
            this.btn7.Location = new Point(10, 50);
            this.btn7.Name = "btn7";
            this.btn7.Size = new Size(55, 50);
            this.btn7.Text = "7";
            this.btn7.Click += new EventHandler(this.btn_Click);
            // 
            // btn8
            // 
            this.btn8.Location = new Point(70, 50);
            this.btn8.Name = "btn8";
            this.btn8.Size = new Size(55, 50);
            this.btn8.Text = "8";
            this.btn8.Click += new EventHandler(this.btn_Click);
            // 
            // btn9
            // 
            this.btn9.Location = new Point(130, 50);
            this.btn9.Name = "btn9";
            this.btn9.Size = new Size(55, 50);
            this.btn9.Text = "9";
            this.btn9.Click += new EventHandler(this.btn_Click);
            // 
            // btn4
            // 
            this.btn4.Location = new Point(10, 105);
            this.btn4.Name = "btn4";
            this.btn4.Size = new Size(55, 50);
            this.btn4.Text = "4";
            this.btn4.Click += new EventHandler(this.btn_Click);
            // 
            // btn5
            // 
            this.btn5.Location = new Point(70, 105);
            this.btn5.Name = "btn5";
            this.btn5.Size = new Size(55, 50);
            this.btn5.Text = "5";
            this.btn5.Click += new EventHandler(this.btn_Click);
            // 
            // btn6
            // 
            this.btn6.Location = new Point(130, 105);
            this.btn6.Name = "btn6";
            this.btn6.Size = new Size(55, 50);
            this.btn6.Text = "6";
            this.btn6.Click += new EventHandler(this.btn_Click);
            // 
            // btn1
            // 
            this.btn1.Location = new Point(10, 160);
            this.btn1.Name = "btn1";
            this.btn1.Size = new Size(55, 50);
            this.btn1.Text = "1";
            this.btn1.Click += new EventHandler(this.btn_Click);
            // 
            // btn2
            // 
            this.btn2.Location = new Point(70, 160);
            this.btn2.Name = "btn2";
            this.btn2.Size = new Size(55, 50);
            this.btn2.Text = "2";
            this.btn2.Click += new EventHandler(this.btn_Click);
            this.btn2.Click += new EventHandler(this.btn2_Click);
            // 
            // btn3
            // 
            this.btn3.Location = new Point(130, 160);
            this.btn3.Name = "btn3";
            this.btn3.Size = new Size(55, 50);
            this.btn3.Text = "3";
            this.btn3.Click += new EventHandler(this.btn_Click);
            // 
            // btn0
            // 
            this.btn0.Location = new Point(10, 215);
            this.btn0.Name = "btn0";
            this.btn0.Size = new Size(55, 50);
            this.btn0.Text = "0";
            this.btn0.Click += new EventHandler(this.btn_Click);
            // 
            // btndot
            // 
            this.btndot.Location = new Point(70, 215);
            this.btndot.Name = "btndot";
            this.btndot.Size = new Size(55, 50);
            this.btndot.Text = ".";
            this.btndot.Click += new EventHandler(this.btn_Click);
            // 
            // btnEnter
            // 
            this.btnEnter.Location = new Point(190, 50);
            this.btnEnter.Name = "btnEnter";
            this.btnEnter.Size = new Size(55, 105);
            this.btnEnter.Text = "Enter";
            this.btnEnter.Click += new EventHandler(this.btnEnter_Click_1);
            // 
            // btnClear
            // 
            this.btnClear.Location = new Point(190, 160);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new Size(55, 50);
            this.btnClear.Text = "Back";
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            // 
            // btnCClose
            // 
            this.btnCClose.Location = new Point(190, 215);
            this.btnCClose.Name = "btnCClose";
            this.btnCClose.Size = new Size(55, 50);
            this.btnCClose.Text = "Close";
            this.btnCClose.Click += new EventHandler(this.btnCClose_Click_1);
            // 
            // gpxbigCalculator
            // 
            this.gpxbigCalculator.Controls.Add(this.txtL);
            this.gpxbigCalculator.Controls.Add(this.lblNumericItem);
            this.gpxbigCalculator.Controls.Add(this.btnL7);
            this.gpxbigCalculator.Controls.Add(this.btnL8);
            this.gpxbigCalculator.Controls.Add(this.btnL9);
            this.gpxbigCalculator.Controls.Add(this.btnL4);
            this.gpxbigCalculator.Controls.Add(this.btnL5);
            this.gpxbigCalculator.Controls.Add(this.btnL6);
            this.gpxbigCalculator.Controls.Add(this.btnL1);
            this.gpxbigCalculator.Controls.Add(this.btnL2);
            this.gpxbigCalculator.Controls.Add(this.btnL3);
            this.gpxbigCalculator.Controls.Add(this.btnL0);
            this.gpxbigCalculator.Controls.Add(this.btnLdot);
            this.gpxbigCalculator.Controls.Add(this.btnLClear);
            this.gpxbigCalculator.Controls.Add(this.btnLEnter);
            this.gpxbigCalculator.Visible = false;
            this.gpxbigCalculator.Location = new Point(10, 132);
            this.gpxbigCalculator.Name = "gpxbigCalculator";
            this.gpxbigCalculator.Size = new Size(410, 330);
            this.gpxbigCalculator.Text = "Item Code";
            // 
            // txtL
            // 
            this.txtL.Location = new Point(10, 20);
            this.txtL.Name = "txtL";
            this.txtL.Size = new Size(390, 20);
            this.txtL.TextChanged += new EventHandler(this.txtL_TextChanged);
            // 
            // lblNumericItem
            // 
            this.lblNumericItem.Location = new Point(10, 45);
            this.lblNumericItem.Name = "lblNumericItem";
            this.lblNumericItem.Size = new Size(390, 15);
            // 
            // btnL7
            // 
            this.btnL7.Location = new Point(10, 65);
            this.btnL7.Name = "btnL7";
            this.btnL7.Size = new Size(90, 60);
            this.btnL7.Text = "7";
            this.btnL7.Click += new EventHandler(this.btnL7_Click);
            // 
            // btnL8
            // 
            this.btnL8.Location = new Point(105, 65);
            this.btnL8.Name = "btnL8";
            this.btnL8.Size = new Size(90, 60);
            this.btnL8.Text = "8";
            this.btnL8.Click += new EventHandler(this.btnL8_Click);
            // 
            // btnL9
            // 
            this.btnL9.Location = new Point(200, 65);
            this.btnL9.Name = "btnL9";
            this.btnL9.Size = new Size(90, 60);
            this.btnL9.Text = "9";
            this.btnL9.Click += new EventHandler(this.btnL9_Click);
            // 
            // btnL4
            // 
            this.btnL4.Location = new Point(10, 130);
            this.btnL4.Name = "btnL4";
            this.btnL4.Size = new Size(90, 60);
            this.btnL4.Text = "4";
            this.btnL4.Click += new EventHandler(this.btnL4_Click);
            // 
            // btnL5
            // 
            this.btnL5.Location = new Point(105, 130);
            this.btnL5.Name = "btnL5";
            this.btnL5.Size = new Size(90, 60);
            this.btnL5.Text = "5";
            this.btnL5.Click += new EventHandler(this.btnL5_Click);
            // 
            // btnL6
            // 
            this.btnL6.Location = new Point(200, 130);
            this.btnL6.Name = "btnL6";
            this.btnL6.Size = new Size(90, 60);
            this.btnL6.Text = "6";
            this.btnL6.Click += new EventHandler(this.btnL6_Click);
            // 
            // btnL1
            // 
            this.btnL1.Location = new Point(10, 195);
            this.btnL1.Name = "btnL1";
            this.btnL1.Size = new Size(90, 60);
            this.btnL1.Text = "1";
            this.btnL1.Click += new EventHandler(this.btnL1_Click);
            // 
            // btnL2
            // 
            this.btnL2.Location = new Point(105, 195);
            this.btnL2.Name = "btnL2";
            this.btnL2.Size = new Size(90, 60);
            this.btnL2.Text = "2";
            this.btnL2.Click += new EventHandler(this.btnL2_Click);
            // 
            // btnL3
            // 
            this.btnL3.Location = new Point(200, 195);
            this.btnL3.Name = "btnL3";
            this.btnL3.Size = new Size(90, 60);
            this.btnL3.Text = "3";
            this.btnL3.Click += new EventHandler(this.btnL3_Click);
            // 
            // btnL0
            // 
            this.btnL0.Location = new Point(10, 260);
            this.btnL0.Name = "btnL0";
            this.btnL0.Size = new Size(90, 60);
            this.btnL0.Text = "0";
            this.btnL0.Click += new EventHandler(this.btnL0_Click);
            // 
            // btnLdot
            // 
            this.btnLdot.Location = new Point(105, 260);
            this.btnLdot.Name = "btnLdot";
            this.btnLdot.Size = new Size(90, 60);
            this.btnLdot.Text = ".";
            this.btnLdot.Click += new EventHandler(this.btnLdot_Click);
            // 
            // btnLClear
            // 
            this.btnLClear.Location = new Point(300, 65);
            this.btnLClear.Name = "btnLClear";
            this.btnLClear.Size = new Size(100, 125);
            this.btnLClear.Text = "Back";
            this.btnLClear.Click += new EventHandler(this.btnLClear_Click);
            // 
            // btnLEnter
            // 
            this.btnLEnter.Location = new Point(300, 195);
            this.btnLEnter.Name = "btnLEnter";
            this.btnLEnter.Size = new Size(100, 125);
            this.btnLEnter.Text = "Enter";
            this.btnLEnter.Click += new EventHandler(this.btnLEnter_Click);
            // 
            // gbNarration
            // 
            this.gbNarration.Controls.Add(this.txtNarrationEdit);
            this.gbNarration.Controls.Add(this.flpNarration);
            this.gbNarration.Controls.Add(this.btnNarrationEnter);
            this.gbNarration.Controls.Add(this.btnNarrationClear);
            this.gbNarration.Controls.Add(this.btnNarrationClose);
            this.gbNarration.Visible = false;
            this.gbNarration.Location = new Point(430, 178);
            this.gbNarration.Name = "gbNarration";
            this.gbNarration.Size = new Size(500, 300);
            this.gbNarration.Text = "Narration";
            // 
            // txtNarrationEdit
            // 
            this.txtNarrationEdit.Location = new Point(10, 20);
            this.txtNarrationEdit.Name = "txtNarrationEdit";
            this.txtNarrationEdit.Size = new Size(480, 20);
            // 
            // flpNarration
            // 
            this.flpNarration.AutoScroll = true;
            this.flpNarration.Location = new Point(10, 45);
            this.flpNarration.Name = "flpNarration";
            this.flpNarration.Size = new Size(480, 200);
            // 
            // btnNarrationEnter
            // 
            this.btnNarrationEnter.Location = new Point(10, 252);
            this.btnNarrationEnter.Name = "btnNarrationEnter";
            this.btnNarrationEnter.Size = new Size(90, 38);
            this.btnNarrationEnter.Text = "Enter";
            this.btnNarrationEnter.Click += new EventHandler(this.btnNarrationEnter_Click);
            // 
            // btnNarrationClear
            // 
            this.btnNarrationClear.Location = new Point(105, 252);
            this.btnNarrationClear.Name = "btnNarrationClear";
            this.btnNarrationClear.Size = new Size(90, 38);
            this.btnNarrationClear.Text = "Clear";
            this.btnNarrationClear.Click += new EventHandler(this.btnNarrationClear_Click);
            // 
            // btnNarrationClose
            // 
            this.btnNarrationClose.Location = new Point(200, 252);
            this.btnNarrationClose.Name = "btnNarrationClose";
            this.btnNarrationClose.Size = new Size(90, 38);
            this.btnNarrationClose.Text = "Close";
            this.btnNarrationClose.Click += new EventHandler(this.btnNarrationClose_Click);
            // 
            // gpxWaiterLogin
            // 
            this.gpxWaiterLogin.Controls.Add(this.lblWaiterName);
            this.gpxWaiterLogin.Controls.Add(this.label20);
            this.gpxWaiterLogin.Controls.Add(this.txtPassword);
            this.gpxWaiterLogin.Controls.Add(this.btnLogin);
            this.gpxWaiterLogin.Visible = false;
            this.gpxWaiterLogin.Location = new Point(430, 190);
            this.gpxWaiterLogin.Name = "gpxWaiterLogin";
            this.gpxWaiterLogin.Size = new Size(320, 130);
            this.gpxWaiterLogin.Text = "Waiter Login";
            // 
            // lblWaiterName
            // 
            this.lblWaiterName.Location = new Point(10, 25);
            this.lblWaiterName.Name = "lblWaiterName";
            this.lblWaiterName.Size = new Size(300, 15);
            // 
            // label20
            // 
            this.label20.Location = new Point(10, 55);
            this.label20.Name = "label20";
            this.label20.Size = new Size(65, 15);
            this.label20.Text = "Password";
            // 
            // txtPassword
            // 
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Location = new Point(80, 52);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new Size(230, 20);
            this.txtPassword.Click += new EventHandler(this.txtPassword_Click);
            this.txtPassword.KeyPress += new KeyPressEventHandler(this.txtPassword_KeyPress);
            // 
            // btnLogin
            // 
            this.btnLogin.Location = new Point(80, 82);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new Size(100, 35);
            this.btnLogin.Text = "Login";
            this.btnLogin.Click += new EventHandler(this.btnLogin_Click);
            // 
            // ItemId
            // 
            this.ItemId.HeaderText = "Item Id";
            this.ItemId.Name = "ItemId";
            this.ItemId.Visible = false;
            // 
            // CategoryId
            // 
            this.CategoryId.HeaderText = "Category Id";
            this.CategoryId.Name = "CategoryId";
            this.CategoryId.Visible = false;
            // 
            // ItemCode
            // 
            this.ItemCode.HeaderText = "Code";
            this.ItemCode.Name = "ItemCode";
            // 
            // ItemName
            // 
            this.ItemName.HeaderText = "Item";
            this.ItemName.Name = "ItemName";
            // 
            // LocalLanguage
            // 
            this.LocalLanguage.HeaderText = "Item";
            this.LocalLanguage.Name = "LocalLanguage";
            this.LocalLanguage.Visible = false;
            // 
            // Qty
            // 
            this.Qty.HeaderText = "Qty";
            this.Qty.Name = "Qty";
            // 
            // Rate
            // 
            this.Rate.HeaderText = "Rate";
            this.Rate.Name = "Rate";
            // 
            // Amount
            // 
            this.Amount.HeaderText = "Amount";
            this.Amount.Name = "Amount";
            // 
            // LocalLanguage1
            // 
            this.LocalLanguage1.HeaderText = "Local Language";
            this.LocalLanguage1.Name = "LocalLanguage1";
            this.LocalLanguage1.Visible = false;
            // 
            // TaxPer
            // 
            this.TaxPer.HeaderText = "Tax %";
            this.TaxPer.Name = "TaxPer";
            // 
            // TaxAmt
            // 
            this.TaxAmt.HeaderText = "Tax";
            this.TaxAmt.Name = "TaxAmt";
            // 
            // Charge
            // 
            this.Charge.HeaderText = "Type";
            this.Charge.Name = "Charge";
            // 
            // frmKOT
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(1250, 880);
            this.Controls.Add(this.gpxCalculator);
            this.Controls.Add(this.gpxbigCalculator);
            this.Controls.Add(this.gbNarration);
            this.Controls.Add(this.gpxWaiterLogin);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblKOTNo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.lblTime);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cmbCounter);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cmbCostCenter);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cmbRoom);
            this.Controls.Add(this.chkBill);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cmbCustomer);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cmbWaiter);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.cmbTable);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtPax);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.cmbKOTPrinter);
            this.Controls.Add(this.btnDeliveryDashBoard);
            this.Controls.Add(this.lblTableHeading);
            this.Controls.Add(this.lblTable);
            this.Controls.Add(this.lblTableId);
            this.Controls.Add(this.lblChair);
            this.Controls.Add(this.lblWaiter);
            this.Controls.Add(this.lblCustomer);
            this.Controls.Add(this.btnWaiterLoad);
            this.Controls.Add(this.btnTableAdd);
            this.Controls.Add(this.btnCategoryLoad);
            this.Controls.Add(this.btnCategoryUp);
            this.Controls.Add(this.btnCategoryDown);
            this.Controls.Add(this.flpCategory);
            this.Controls.Add(this.flp);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.btnUp);
            this.Controls.Add(this.btnDown);
            this.Controls.Add(this.btnQtyPlus);
            this.Controls.Add(this.btnQtyMinus);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.lblGrossAmt);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.lblTaxAmt);
            this.Controls.Add(this.lblSCHead);
            this.Controls.Add(this.txtServiceChargePer);
            this.Controls.Add(this.lblPer);
            this.Controls.Add(this.lblServiceCharge);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.txtDiscount);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.txtNarration);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.btnSave);
            this.KeyPreview = true;
            this.Name = "frmKOT";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "KOT";
            this.Load += new EventHandler(this.frmKOT_Load);
            this.KeyDown += new KeyEventHandler(this.frmKOT_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.gpxCalculator.ResumeLayout(false);
            this.gpxCalculator.PerformLayout();
            this.gpxbigCalculator.ResumeLayout(false);
            this.gpxbigCalculator.PerformLayout();
            this.gbNarration.ResumeLayout(false);
            this.gbNarration.PerformLayout();
            this.gpxWaiterLogin.ResumeLayout(false);
            this.gpxWaiterLogin.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
