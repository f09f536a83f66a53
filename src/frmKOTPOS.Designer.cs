namespace Restaurant
{
    partial class frmKOTPOS
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnKOT = new System.Windows.Forms.Button();
            this.btnPOS = new System.Windows.Forms.Button();
            this.btnDeliveryDashBoard = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.btnCustomer = new System.Windows.Forms.Button();
            this.lblCustomer = new System.Windows.Forms.Label();
            this.btnTableSelect = new System.Windows.Forms.Button();
            this.lblTable = new System.Windows.Forms.Label();
            this.btnWaiter = new System.Windows.Forms.Button();
            this.lblWaiterName = new System.Windows.Forms.Label();
            this.btnCharge = new System.Windows.Forms.Button();
            this.lblCharge = new System.Windows.Forms.Label();
            this.lblCustomerid = new System.Windows.Forms.Label();
            this.gbNarration = new System.Windows.Forms.GroupBox();
            this.flpNarration = new System.Windows.Forms.FlowLayoutPanel();
            this.txtNarrationEdit = new System.Windows.Forms.TextBox();
            this.btnNarrationEnter = new System.Windows.Forms.Button();
            this.btnNarrationClear = new System.Windows.Forms.Button();
            this.btnNarrationClose = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.lblKOTNo = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.lblTime = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtPax = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtNarration = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnCategoryLoad = new System.Windows.Forms.Button();
            this.gpxbigCalculator = new System.Windows.Forms.GroupBox();
            this.txtL = new System.Windows.Forms.TextBox();
            this.btnL7 = new System.Windows.Forms.Button();
            this.btnL8 = new System.Windows.Forms.Button();
            this.btnL9 = new System.Windows.Forms.Button();
            this.btnL4 = new System.Windows.Forms.Button();
            this.btnL5 = new System.Windows.Forms.Button();
            this.btnL6 = new System.Windows.Forms.Button();
            this.btnL1 = new System.Windows.Forms.Button();
            this.btnL2 = new System.Windows.Forms.Button();
            this.btnL3 = new System.Windows.Forms.Button();
            this.btnL0 = new System.Windows.Forms.Button();
            this.btnLdot = new System.Windows.Forms.Button();
            this.btnLClear = new System.Windows.Forms.Button();
            this.btnLEnter = new System.Windows.Forms.Button();
            this.flpCategory = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblItem = new System.Windows.Forms.Label();
            this.cmbItem = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtQty = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtRate = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.flp = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.gpxWaiterLogin = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.btnLogin = new System.Windows.Forms.Button();
            this.gpxCalculator = new System.Windows.Forms.GroupBox();
            this.txt = new System.Windows.Forms.TextBox();
            this.btn7 = new System.Windows.Forms.Button();
            this.btn8 = new System.Windows.Forms.Button();
            this.btn9 = new System.Windows.Forms.Button();
            this.btn4 = new System.Windows.Forms.Button();
            this.btn5 = new System.Windows.Forms.Button();
            this.btn6 = new System.Windows.Forms.Button();
            this.btn1 = new System.Windows.Forms.Button();
            this.btn2 = new System.Windows.Forms.Button();
            this.btn3 = new System.Windows.Forms.Button();
            this.btn0 = new System.Windows.Forms.Button();
            this.btndot = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnCClose = new System.Windows.Forms.Button();
            this.btnEnter = new System.Windows.Forms.Button();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.ItemId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CategoryId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Charge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnUp = new System.Windows.Forms.Button();
            this.btnDown = new System.Windows.Forms.Button();
            this.btnQtyPlus = new System.Windows.Forms.Button();
            this.btnQtyMinus = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.cmbCounter = new System.Windows.Forms.ComboBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.lblBillNo = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.dtpPosDate = new System.Windows.Forms.DateTimePicker();
            this.label10 = new System.Windows.Forms.Label();
            this.txtPOSPax = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtPOSNarration = new System.Windows.Forms.TextBox();
            this.btnPosClose = new System.Windows.Forms.Button();
            this.btnPOSCategoryLoad = new System.Windows.Forms.Button();
            this.grpboxNumericKeypad = new System.Windows.Forms.GroupBox();
            this.txtPosL = new System.Windows.Forms.TextBox();
            this.btnPosL7 = new System.Windows.Forms.Button();
            this.btnPosL8 = new System.Windows.Forms.Button();
            this.btnPosL9 = new System.Windows.Forms.Button();
            this.btnPosL4 = new System.Windows.Forms.Button();
            this.btnPosL5 = new System.Windows.Forms.Button();
            this.btnPosL6 = new System.Windows.Forms.Button();
            this.btnPosL1 = new System.Windows.Forms.Button();
            this.btnPosL2 = new System.Windows.Forms.Button();
            this.btnPosL3 = new System.Windows.Forms.Button();
            this.btnPosL0 = new System.Windows.Forms.Button();
            this.btnPosLdot = new System.Windows.Forms.Button();
            this.btnPosLback = new System.Windows.Forms.Button();
            this.btnPosLEnter = new System.Windows.Forms.Button();
            this.flpPosCategory = new System.Windows.Forms.FlowLayoutPanel();
            this.gbItemEntry = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.lblItemPos = new System.Windows.Forms.Label();
            this.cmbPOSItem = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtQtyPos = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtRatePos = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtAmountPos = new System.Windows.Forms.TextBox();
            this.btnAddPos = new System.Windows.Forms.Button();
            this.btnKOTList = new System.Windows.Forms.Button();
            this.grpKOTLIst = new System.Windows.Forms.GroupBox();
            this.label24 = new System.Windows.Forms.Label();
            this.cmbWaiter = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cmbTable = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.clbKOT = new System.Windows.Forms.CheckedListBox();
            this.chkSelectAll = new System.Windows.Forms.CheckBox();
            this.btnKOtListClose = new System.Windows.Forms.Button();
            this.gbItem = new System.Windows.Forms.GroupBox();
            this.flpPos = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.gpxPosCalculator = new System.Windows.Forms.GroupBox();
            this.txtCalc = new System.Windows.Forms.TextBox();
            this.btnCalc7 = new System.Windows.Forms.Button();
            this.btnCalc8 = new System.Windows.Forms.Button();
            this.btnCalc9 = new System.Windows.Forms.Button();
            this.btnCalc4 = new System.Windows.Forms.Button();
            this.btnCalc5 = new System.Windows.Forms.Button();
            this.btnCalc6 = new System.Windows.Forms.Button();
            this.btnCalc1 = new System.Windows.Forms.Button();
            this.btnCalc2 = new System.Windows.Forms.Button();
            this.btnCalc3 = new System.Windows.Forms.Button();
            this.btnCalc0 = new System.Windows.Forms.Button();
            this.btnCalcdot = new System.Windows.Forms.Button();
            this.btnCalcBack = new System.Windows.Forms.Button();
            this.btnCalcClose = new System.Windows.Forms.Button();
            this.btnCalcEnter = new System.Windows.Forms.Button();
            this.dgvPos = new System.Windows.Forms.DataGridView();
            this.ItemIdPos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemCodePos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemPos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QtyPos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RatePos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrossAmtPos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiscountPos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NetAmtPos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TaxPerPos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TaxAmtPos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AmountPos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalesIncPos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrderIdPos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PRatePos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CategoryIdPos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnUpPos = new System.Windows.Forms.Button();
            this.btnDownPos = new System.Windows.Forms.Button();
            this.btnQtyPlusPos = new System.Windows.Forms.Button();
            this.btnQtyMinusPOS = new System.Windows.Forms.Button();
            this.btnRemovePos = new System.Windows.Forms.Button();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.lblPer = new System.Windows.Forms.Label();
            this.txtDisPer = new System.Windows.Forms.TextBox();
            this.lblDis = new System.Windows.Forms.Label();
            this.txtDiscount = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtOtherExpense = new System.Windows.Forms.TextBox();
            this.lblTaxAmtD = new System.Windows.Forms.Label();
            this.lblTaxAmt = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.cmbPOSCounter = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.lblRs = new System.Windows.Forms.Label();
            this.lblTotalPos = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.btnSavePos = new System.Windows.Forms.Button();
            this.gbKeyboard = new System.Windows.Forms.GroupBox();
            this.btnK1 = new System.Windows.Forms.Button();
            this.btnK2 = new System.Windows.Forms.Button();
            this.btnK3 = new System.Windows.Forms.Button();
            this.btnK4 = new System.Windows.Forms.Button();
            this.btnK5 = new System.Windows.Forms.Button();
            this.btnK6 = new System.Windows.Forms.Button();
            this.btnK7 = new System.Windows.Forms.Button();
            this.btnK8 = new System.Windows.Forms.Button();
            this.btnK9 = new System.Windows.Forms.Button();
            this.btnK0 = new System.Windows.Forms.Button();
            this.btnQ = new System.Windows.Forms.Button();
            this.btnW = new System.Windows.Forms.Button();
            this.btnE = new System.Windows.Forms.Button();
            this.btnR = new System.Windows.Forms.Button();
            this.btnT = new System.Windows.Forms.Button();
            this.btnY = new System.Windows.Forms.Button();
            this.btnU = new System.Windows.Forms.Button();
            this.btnI = new System.Windows.Forms.Button();
            this.btnO = new System.Windows.Forms.Button();
            this.btnP = new System.Windows.Forms.Button();
            this.btnA = new System.Windows.Forms.Button();
            this.btnS = new System.Windows.Forms.Button();
            this.btnD = new System.Windows.Forms.Button();
            this.btnF = new System.Windows.Forms.Button();
            this.btnG = new System.Windows.Forms.Button();
            this.btnH = new System.Windows.Forms.Button();
            this.btnJ = new System.Windows.Forms.Button();
            this.btnK = new System.Windows.Forms.Button();
            this.btnL = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.btnCaps = new System.Windows.Forms.Button();
            this.btnZ = new System.Windows.Forms.Button();
            this.btnX = new System.Windows.Forms.Button();
            this.btnC = new System.Windows.Forms.Button();
            this.btnV = new System.Windows.Forms.Button();
            this.btnB = new System.Windows.Forms.Button();
            this.btnN = new System.Windows.Forms.Button();
            this.btnM = new System.Windows.Forms.Button();
            this.btnSpace = new System.Windows.Forms.Button();
            this.button18 = new System.Windows.Forms.Button();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.flpPosNarration = new System.Windows.Forms.FlowLayoutPanel();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.btnPosNarrationEnter = new System.Windows.Forms.Button();
            this.button20 = new System.Windows.Forms.Button();
            this.button21 = new System.Windows.Forms.Button();
            this.lblGrossAmt = new System.Windows.Forms.Label();
            this.lblDiscount = new System.Windows.Forms.Label();
            this.lblNetAmt = new System.Windows.Forms.Label();
            this.lblServiceTax = new System.Windows.Forms.Label();
            this.lblPosAmount = new System.Windows.Forms.Label();
            this.lblAmountPos = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.gbNarration.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.gpxbigCalculator.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.gpxWaiterLogin.SuspendLayout();
            this.gpxCalculator.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.grpboxNumericKeypad.SuspendLayout();
            this.gbItemEntry.SuspendLayout();
            this.grpKOTLIst.SuspendLayout();
            this.gbItem.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.gpxPosCalculator.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.gbKeyboard.SuspendLayout();
            this.groupBox13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPos)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnKOT);
            this.groupBox1.Controls.Add(this.btnPOS);
            this.groupBox1.Controls.Add(this.btnDeliveryDashBoard);
            this.groupBox1.Location = new System.Drawing.Point(3, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(314, 45);
            // 
            // btnKOT
            // 
            this.btnKOT.Location = new System.Drawing.Point(7, 11);
            this.btnKOT.Name = "btnKOT";
            this.btnKOT.Size = new System.Drawing.Size(84, 28);
            this.btnKOT.Text = "KOT";
            this.btnKOT.Click += new System.EventHandler(this.btnKOT_Click);
            // 
            // btnPOS
            // 
            this.btnPOS.Location = new System.Drawing.Point(95, 11);
            this.btnPOS.Name = "btnPOS";
            this.btnPOS.Size = new System.Drawing.Size(84, 28);
            this.btnPOS.Text = "POS";
            this.btnPOS.Click += new System.EventHandler(this.btnPOS_Click);
            // 
            // btnDeliveryDashBoard
            // 
            this.btnDeliveryDashBoard.Location = new System.Drawing.Point(184, 11);
            this.btnDeliveryDashBoard.Name = "btnDeliveryDashBoard";
            this.btnDeliveryDashBoard.Size = new System.Drawing.Size(125, 28);
            this.btnDeliveryDashBoard.Text = "Delivery Dashboard";
            this.btnDeliveryDashBoard.Click += new System.EventHandler(this.btnDeliveryDashBoard_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.btnCustomer);
            this.groupBox7.Controls.Add(this.lblCustomer);
            this.groupBox7.Controls.Add(this.btnTableSelect);
            this.groupBox7.Controls.Add(this.lblTable);
            this.groupBox7.Controls.Add(this.btnWaiter);
            this.groupBox7.Controls.Add(this.lblWaiterName);
            this.groupBox7.Controls.Add(this.btnCharge);
            this.groupBox7.Controls.Add(this.lblCharge);
            this.groupBox7.Controls.Add(this.lblCustomerid);
            this.groupBox7.Location = new System.Drawing.Point(320, 0);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(733, 45);
            // 
            // btnCustomer
            // 
            this.btnCustomer.Location = new System.Drawing.Point(7, 11);
            this.btnCustomer.Name = "btnCustomer";
            this.btnCustomer.Size = new System.Drawing.Size(75, 28);
            this.btnCustomer.Text = "Customer";
            this.btnCustomer.Click += new System.EventHandler(this.btnCustomer_Click);
            // 
            // lblCustomer
            // 
            this.lblCustomer.Location = new System.Drawing.Point(85, 19);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(100, 15);
            // 
            // btnTableSelect
            // 
            this.btnTableSelect.Location = new System.Drawing.Point(189, 11);
            this.btnTableSelect.Name = "btnTableSelect";
            this.btnTableSelect.Size = new System.Drawing.Size(75, 28);
            this.btnTableSelect.Text = "Table";
            this.btnTableSelect.Click += new System.EventHandler(this.btnTableSelect_Click);
            // 
            // lblTable
            // 
            this.lblTable.Location = new System.Drawing.Point(267, 19);
            this.lblTable.Name = "lblTable";
            this.lblTable.Size = new System.Drawing.Size(100, 15);
            // 
            // btnWaiter
            // 
            this.btnWaiter.Location = new System.Drawing.Point(371, 11);
            this.btnWaiter.Name = "btnWaiter";
            this.btnWaiter.Size = new System.Drawing.Size(75, 28);
            this.btnWaiter.Text = "Waiter";
            this.btnWaiter.Click += new System.EventHandler(this.btnWaiter_Click_1);
            // 
            // lblWaiterName
            // 
            this.lblWaiterName.Location = new System.Drawing.Point(449, 19);
            this.lblWaiterName.Name = "lblWaiterName";
            this.lblWaiterName.Size = new System.Drawing.Size(100, 15);
            // 
            // btnCharge
            // 
            this.btnCharge.Location = new System.Drawing.Point(553, 11);
            this.btnCharge.Name = "btnCharge";
            this.btnCharge.Size = new System.Drawing.Size(75, 28);
            this.btnCharge.Text = "Type";
            this.btnCharge.Click += new System.EventHandler(this.btnCharge_Click);
            // 
            // lblCharge
            // 
            this.lblCharge.Location = new System.Drawing.Point(631, 19);
            this.lblCharge.Name = "lblCharge";
            this.lblCharge.Size = new System.Drawing.Size(100, 15);
            // 
            // lblCustomerid
            // 
            this.lblCustomerid.Location = new System.Drawing.Point(701, 19);
            this.lblCustomerid.Name = "lblCustomerid";
            this.lblCustomerid.Size = new System.Drawing.Size(25, 15);
            this.lblCustomerid.Visible = false;
            // 
            // gbNarration
            // 
            this.gbNarration.Controls.Add(this.flpNarration);
            this.gbNarration.Controls.Add(this.txtNarrationEdit);
            this.gbNarration.Controls.Add(this.btnNarrationEnter);
            this.gbNarration.Controls.Add(this.btnNarrationClear);
            this.gbNarration.Controls.Add(this.btnNarrationClose);
            this.gbNarration.Location = new System.Drawing.Point(292, 209);
            this.gbNarration.Name = "gbNarration";
            this.gbNarration.Size = new System.Drawing.Size(468, 250);
            this.gbNarration.Text = "Narration";
            this.gbNarration.Visible = false;
            // 
            // flpNarration
            // 
            this.flpNarration.AutoScroll = true;
            this.flpNarration.Location = new System.Drawing.Point(5, 13);
            this.flpNarration.Name = "flpNarration";
            this.flpNarration.Size = new System.Drawing.Size(458, 167);
            // 
            // txtNarrationEdit
            // 
            this.txtNarrationEdit.Location = new System.Drawing.Point(5, 185);
            this.txtNarrationEdit.Name = "txtNarrationEdit";
            this.txtNarrationEdit.Size = new System.Drawing.Size(458, 17);
            // 
            // btnNarrationEnter
            // 
            this.btnNarrationEnter.Location = new System.Drawing.Point(5, 209);
            this.btnNarrationEnter.Name = "btnNarrationEnter";
            this.btnNarrationEnter.Size = new System.Drawing.Size(100, 33);
            this.btnNarrationEnter.Text = "Enter";
            this.btnNarrationEnter.Click += new System.EventHandler(this.btnNarrationEnter_Click);
            // 
            // btnNarrationClear
            // 
            this.btnNarrationClear.Location = new System.Drawing.Point(110, 209);
            this.btnNarrationClear.Name = "btnNarrationClear";
            this.btnNarrationClear.Size = new System.Drawing.Size(100, 33);
            this.btnNarrationClear.Text = "Clear";
            this.btnNarrationClear.Click += new System.EventHandler(this.btnNarrationClear_Click);
            // 
            // btnNarrationClose
            // 
            this.btnNarrationClose.Location = new System.Drawing.Point(215, 209);
            this.btnNarrationClose.Name = "btnNarrationClose";
            this.btnNarrationClose.Size = new System.Drawing.Size(100, 33);
            this.btnNarrationClose.Text = "Close";
            this.btnNarrationClose.Click += new System.EventHandler(this.btnNarrationClose_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.groupBox3);
            this.groupBox2.Controls.Add(this.btnCategoryLoad);
            this.groupBox2.Controls.Add(this.gpxbigCalculator);
            this.groupBox2.Controls.Add(this.flpCategory);
            this.groupBox2.Controls.Add(this.groupBox8);
            this.groupBox2.Controls.Add(this.groupBox5);
            this.groupBox2.Controls.Add(this.groupBox4);
            this.groupBox2.Location = new System.Drawing.Point(3, 47);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1050, 728);
            this.groupBox2.Text = "KOT";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.lblKOTNo);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.lblDate);
            this.groupBox3.Controls.Add(this.dtpDate);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.lblTime);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.txtPax);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.txtNarration);
            this.groupBox3.Controls.Add(this.btnClose);
            this.groupBox3.Location = new System.Drawing.Point(5, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(326, 110);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(7, 17);
            this.label16.Name = "label16";
            this.label16.Text = "KOT No";
            // 
            // lblKOTNo
            // 
            this.lblKOTNo.Location = new System.Drawing.Point(67, 17);
            this.lblKOTNo.Name = "lblKOTNo";
            this.lblKOTNo.Size = new System.Drawing.Size(84, 15);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(159, 17);
            this.label2.Name = "label2";
            this.label2.Text = "Date";
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(200, 17);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(117, 15);
            // 
            // dtpDate
            // 
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDate.Location = new System.Drawing.Point(7, 35);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(144, 17);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(159, 38);
            this.label3.Name = "label3";
            this.label3.Text = "Time";
            // 
            // lblTime
            // 
            this.lblTime.Location = new System.Drawing.Point(200, 38);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(117, 15);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(7, 61);
            this.label8.Name = "label8";
            this.label8.Text = "Pax";
            // 
            // txtPax
            // 
            this.txtPax.Location = new System.Drawing.Point(67, 58);
            this.txtPax.Name = "txtPax";
            this.txtPax.Size = new System.Drawing.Size(84, 17);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(7, 84);
            this.label7.Name = "label7";
            this.label7.Text = "Narration";
            // 
            // txtNarration
            // 
            this.txtNarration.Location = new System.Drawing.Point(67, 82);
            this.txtNarration.Name = "txtNarration";
            this.txtNarration.Size = new System.Drawing.Size(175, 17);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(250, 57);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(68, 43);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnCategoryLoad
            // 
            this.btnCategoryLoad.Location = new System.Drawing.Point(5, 125);
            this.btnCategoryLoad.Name = "btnCategoryLoad";
            this.btnCategoryLoad.Size = new System.Drawing.Size(326, 28);
            this.btnCategoryLoad.Text = "Categories";
            this.btnCategoryLoad.Click += new System.EventHandler(this.btnCategoryLoad_Click);
            // 
            // gpxbigCalculator
            // 
            this.gpxbigCalculator.Controls.Add(this.txtL);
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
            this.gpxbigCalculator.Location = new System.Drawing.Point(5, 157);
            this.gpxbigCalculator.Name = "gpxbigCalculator";
            this.gpxbigCalculator.Size = new System.Drawing.Size(324, 249);
            this.gpxbigCalculator.Visible = false;
            // 
            // txtL
            // 
            this.txtL.Location = new System.Drawing.Point(8, 15);
            this.txtL.Name = "txtL";
            this.txtL.Size = new System.Drawing.Size(307, 17);
            // 
            // btnL7
            // 
            this.btnL7.Location = new System.Drawing.Point(8, 37);
            this.btnL7.Name = "btnL7";
            this.btnL7.Size = new System.Drawing.Size(74, 50);
            this.btnL7.Text = "7";
            this.btnL7.Click += new System.EventHandler(this.btnL7_Click);
            // 
            // btnL8
            // 
            this.btnL8.Location = new System.Drawing.Point(86, 37);
            this.btnL8.Name = "btnL8";
            this.btnL8.Size = new System.Drawing.Size(74, 50);
            this.btnL8.Text = "8";
            this.btnL8.Click += new System.EventHandler(this.btnL8_Click);
            // 
            // btnL9
            // 
            this.btnL9.Location = new System.Drawing.Point(164, 37);
            this.btnL9.Name = "btnL9";
            this.btnL9.Size = new System.Drawing.Size(74, 50);
            this.btnL9.Text = "9";
            this.btnL9.Click += new System.EventHandler(this.btnL9_Click);
            // 
            // btnL4
            // 
            this.btnL4.Location = new System.Drawing.Point(8, 90);
            this.btnL4.Name = "btnL4";
            this.btnL4.Size = new System.Drawing.Size(74, 50);
            this.btnL4.Text = "4";
            this.btnL4.Click += new System.EventHandler(this.btnL4_Click);
            // 
            // btnL5
            // 
            this.btnL5.Location = new System.Drawing.Point(86, 90);
            this.btnL5.Name = "btnL5";
            this.btnL5.Size = new System.Drawing.Size(74, 50);
            this.btnL5.Text = "5";
            this.btnL5.Click += new System.EventHandler(this.btnL5_Click);
            // 
            // btnL6
            // 
            this.btnL6.Location = new System.Drawing.Point(164, 90);
            this.btnL6.Name = "btnL6";
            this.btnL6.Size = new System.Drawing.Size(74, 50);
            this.btnL6.Text = "6";
            this.btnL6.Click += new System.EventHandler(this.btnL6_Click);
            // 
            // btnL1
            // 
            this.btnL1.Location = new System.Drawing.Point(8, 144);
            this.btnL1.Name = "btnL1";
            this.btnL1.Size = new System.Drawing.Size(74, 50);
            this.btnL1.Text = "1";
            this.btnL1.Click += new System.EventHandler(this.btnL1_Click);
            // 
            // btnL2
            // 
            this.btnL2.Location = new System.Drawing.Point(86, 144);
            this.btnL2.Name = "btnL2";
            this.btnL2.Size = new System.Drawing.Size(74, 50);
            this.btnL2.Text = "2";
            this.btnL2.Click += new System.EventHandler(this.btnL2_Click);
            // 
            // btnL3
            // 
            this.btnL3.Location = new System.Drawing.Point(164, 144);
            this.btnL3.Name = "btnL3";
            this.btnL3.Size = new System.Drawing.Size(74, 50);
            this.btnL3.Text = "3";
            this.btnL3.Click += new System.EventHandler(this.btnL3_Click);
            // 
            // btnL0
            // 
            this.btnL0.Location = new System.Drawing.Point(8, 197);
            this.btnL0.Name = "btnL0";
            this.btnL0.Size = new System.Drawing.Size(152, 50);
            this.btnL0.Text = "0";
            this.btnL0.Click += new System.EventHandler(this.btnL0_Click);
            // 
            // btnLdot
            // 
            this.btnLdot.Location = new System.Drawing.Point(164, 197);
            this.btnLdot.Name = "btnLdot";
            this.btnLdot.Size = new System.Drawing.Size(74, 50);
            this.btnLdot.Text = ".";
            this.btnLdot.Click += new System.EventHandler(this.btnLdot_Click);
            // 
            // btnLClear
            // 
            this.btnLClear.Location = new System.Drawing.Point(241, 37);
            this.btnLClear.Name = "btnLClear";
            this.btnLClear.Size = new System.Drawing.Size(74, 50);
            this.btnLClear.Text = "Back";
            this.btnLClear.Click += new System.EventHandler(this.btnLClear_Click);
            // 
            // btnLEnter
            // 
            this.btnLEnter.Location = new System.Drawing.Point(241, 90);
            this.btnLEnter.Name = "btnLEnter";
            this.btnLEnter.Size = new System.Drawing.Size(74, 157);
            this.btnLEnter.Text = "Enter";
            this.btnLEnter.Click += new System.EventHandler(this.btnLEnter_Click);
            // 
            // flpCategory
            // 
            this.flpCategory.AutoScroll = true;
            this.flpCategory.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flpCategory.Location = new System.Drawing.Point(5, 157);
            this.flpCategory.Name = "flpCategory";
            this.flpCategory.Size = new System.Drawing.Size(326, 276);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label1);
            this.groupBox8.Controls.Add(this.lblItem);
            this.groupBox8.Controls.Add(this.cmbItem);
            this.groupBox8.Controls.Add(this.label4);
            this.groupBox8.Controls.Add(this.txtQty);
            this.groupBox8.Controls.Add(this.label5);
            this.groupBox8.Controls.Add(this.txtRate);
            this.groupBox8.Controls.Add(this.label6);
            this.groupBox8.Controls.Add(this.txtAmount);
            this.groupBox8.Controls.Add(this.btnAdd);
            this.groupBox8.Location = new System.Drawing.Point(5, 436);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(326, 134);
            this.groupBox8.Text = "Item";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 17);
            this.label1.Name = "label1";
            this.label1.Text = "Item Code :";
            // 
            // lblItem
            // 
            this.lblItem.Location = new System.Drawing.Point(84, 17);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(167, 15);
            // 
            // cmbItem
            // 
            this.cmbItem.Location = new System.Drawing.Point(7, 37);
            this.cmbItem.Name = "cmbItem";
            this.cmbItem.Size = new System.Drawing.Size(312, 18);
            this.cmbItem.SelectedIndexChanged += new System.EventHandler(this.cmbItem_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 66);
            this.label4.Name = "label4";
            this.label4.Text = "Qty";
            // 
            // txtQty
            // 
            this.txtQty.Location = new System.Drawing.Point(50, 63);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(67, 17);
            this.txtQty.TextChanged += new System.EventHandler(this.txtQty_TextChanged);
            this.txtQty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQty_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(125, 66);
            this.label5.Name = "label5";
            this.label5.Text = "Rate";
            // 
            // txtRate
            // 
            this.txtRate.Location = new System.Drawing.Point(167, 63);
            this.txtRate.Name = "txtRate";
            this.txtRate.Size = new System.Drawing.Size(67, 17);
            this.txtRate.TextChanged += new System.EventHandler(this.txtRate_TextChanged);
            this.txtRate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRate_KeyDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 93);
            this.label6.Name = "label6";
            this.label6.Text = "Amount";
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(50, 90);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(67, 17);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(242, 84);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(77, 42);
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.flp);
            this.groupBox5.Location = new System.Drawing.Point(334, 12);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(247, 711);
            this.groupBox5.Text = "Items";
            // 
            // flp
            // 
            this.flp.AutoScroll = true;
            this.flp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flp.Name = "flp";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.gpxWaiterLogin);
            this.groupBox4.Controls.Add(this.gpxCalculator);
            this.groupBox4.Controls.Add(this.dgv);
            this.groupBox4.Controls.Add(this.btnUp);
            this.groupBox4.Controls.Add(this.btnDown);
            this.groupBox4.Controls.Add(this.btnQtyPlus);
            this.groupBox4.Controls.Add(this.btnQtyMinus);
            this.groupBox4.Controls.Add(this.btnRemove);
            this.groupBox4.Controls.Add(this.groupBox6);
            this.groupBox4.Location = new System.Drawing.Point(584, 12);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(461, 711);
            // 
            // gpxWaiterLogin
            // 
            this.gpxWaiterLogin.Controls.Add(this.label12);
            this.gpxWaiterLogin.Controls.Add(this.txtPassword);
            this.gpxWaiterLogin.Controls.Add(this.btnLogin);
            this.gpxWaiterLogin.Location = new System.Drawing.Point(117, 250);
            this.gpxWaiterLogin.Name = "gpxWaiterLogin";
            this.gpxWaiterLogin.Size = new System.Drawing.Size(225, 84);
            this.gpxWaiterLogin.Text = "Waiter Login";
            this.gpxWaiterLogin.Visible = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(8, 19);
            this.label12.Name = "label12";
            this.label12.Text = "Password";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(75, 17);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(142, 17);
            this.txtPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPassword_KeyPress);
            this.txtPassword.Click += new System.EventHandler(this.txtPassword_Click);
            // 
            // btnLogin
            // 
            this.btnLogin.Location = new System.Drawing.Point(75, 40);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(142, 33);
            this.btnLogin.Text = "Login";
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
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
            this.gpxCalculator.Controls.Add(this.btnClear);
            this.gpxCalculator.Controls.Add(this.btnCClose);
            this.gpxCalculator.Controls.Add(this.btnEnter);
            this.gpxCalculator.Location = new System.Drawing.Point(117, 33);
            this.gpxCalculator.Name = "gpxCalculator";
            this.gpxCalculator.Size = new System.Drawing.Size(227, 182);
            this.gpxCalculator.Visible = false;
            // 
            // txt
            // 
            this.txt.Location = new System.Drawing.Point(8, 15);
            this.txt.Name = "txt";
            this.txt.Size = new System.Drawing.Size(210, 17);
            // 
            // btn7
            // 
            this.btn7.Location = new System.Drawing.Point(8, 37);
            this.btn7.Name = "btn7";
            this.btn7.Size = new System.Drawing.Size(50, 33);
            this.btn7.Text = "7";
            this.btn7.Click += new System.EventHandler(this.btn7_Click);
            // 
            // btn8
            // 
            this.btn8.Location = new System.Drawing.Point(62, 37);
            this.btn8.Name = "btn8";
            this.btn8.Size = new System.Drawing.Size(50, 33);
            this.btn8.Text = "8";
            this.btn8.Click += new System.EventHandler(this.btn8_Click);
            // 
            // btn9
            // 
            this.btn9.Location = new System.Drawing.Point(115, 37);
            this.btn9.Name = "btn9";
            this.btn9.Size = new System.Drawing.Size(50, 33);
            this.btn9.Text = "9";
            this.btn9.Click += new System.EventHandler(this.btn9_Click);
            // 
            // btn4
            // 
            this.btn4.Location = new System.Drawing.Point(8, 73);
            this.btn4.Name = "btn4";
            this.btn4.Size = new System.Drawing.Size(50, 33);
            this.btn4.Text = "4";
            this.btn4.Click += new System.EventHandler(this.btn4_Click);
            // 
            // btn5
            // 
            this.btn5.Location = new System.Drawing.Point(62, 73);
            this.btn5.Name = "btn5";
            this.btn5.Size = new System.Drawing.Size(50, 33);
            this.btn5.Text = "5";
            this.btn5.Click += new System.EventHandler(this.btn5_Click);
            // 
            // btn6
            // 
            this.btn6.Location = new System.Drawing.Point(115, 73);
            this.btn6.Name = "btn6";
            this.btn6.Size = new System.Drawing.Size(50, 33);
            this.btn6.Text = "6";
            this.btn6.Click += new System.EventHandler(this.btn6_Click);
            // 
            // btn1
            // 
            this.btn1.Location = new System.Drawing.Point(8, 110);
            this.btn1.Name = "btn1";
            this.btn1.Size = new System.Drawing.Size(50, 33);
            this.btn1.Text = "1";
            this.btn1.Click += new System.EventHandler(this.btn1_Click);
            // 
            // btn2
            // 
            this.btn2.Location = new System.Drawing.Point(62, 110);
            this.btn2.Name = "btn2";
            this.btn2.Size = new System.Drawing.Size(50, 33);
            this.btn2.Text = "2";
            this.btn2.Click += new System.EventHandler(this.btn2_Click);
            // 
            // btn3
            // 
            this.btn3.Location = new System.Drawing.Point(115, 110);
            this.btn3.Name = "btn3";
            this.btn3.Size = new System.Drawing.Size(50, 33);
            this.btn3.Text = "3";
            this.btn3.Click += new System.EventHandler(this.btn3_Click);
            // 
            // btn0
            // 
            this.btn0.Location = new System.Drawing.Point(8, 147);
            this.btn0.Name = "btn0";
            this.btn0.Size = new System.Drawing.Size(104, 33);
            this.btn0.Text = "0";
            this.btn0.Click += new System.EventHandler(this.btn0_Click);
            // 
            // btndot
            // 
            this.btndot.Location = new System.Drawing.Point(115, 147);
            this.btndot.Name = "btndot";
            this.btndot.Size = new System.Drawing.Size(50, 33);
            this.btndot.Text = ".";
            this.btndot.Click += new System.EventHandler(this.btndot_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(169, 37);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(50, 33);
            this.btnClear.Text = "Back";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnCClose
            // 
            this.btnCClose.Location = new System.Drawing.Point(169, 73);
            this.btnCClose.Name = "btnCClose";
            this.btnCClose.Size = new System.Drawing.Size(50, 33);
            this.btnCClose.Text = "Close";
            this.btnCClose.Click += new System.EventHandler(this.btnCClose_Click);
            // 
            // btnEnter
            // 
            this.btnEnter.Location = new System.Drawing.Point(169, 110);
            this.btnEnter.Name = "btnEnter";
            this.btnEnter.Size = new System.Drawing.Size(50, 70);
            this.btnEnter.Text = "Enter";
            this.btnEnter.Click += new System.EventHandler(this.btnEnter_Click);
            // 
            // dgv
            // 
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ItemId,
            this.CategoryId,
            this.ItemCode,
            this.ItemName,
            this.Qty,
            this.Rate,
            this.Amount,
            this.Charge});
            this.dgv.AllowUserToAddRows = false;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Location = new System.Drawing.Point(5, 15);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(451, 468);
            this.dgv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellClick);
            // 
            // btnUp
            // 
            this.btnUp.Location = new System.Drawing.Point(5, 488);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(84, 33);
            this.btnUp.Text = "Up";
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnDown
            // 
            this.btnDown.Location = new System.Drawing.Point(94, 488);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(84, 33);
            this.btnDown.Text = "Down";
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnQtyPlus
            // 
            this.btnQtyPlus.Location = new System.Drawing.Point(182, 488);
            this.btnQtyPlus.Name = "btnQtyPlus";
            this.btnQtyPlus.Size = new System.Drawing.Size(84, 33);
            this.btnQtyPlus.Text = "+";
            this.btnQtyPlus.Click += new System.EventHandler(this.btnQtyPlus_Click);
            // 
            // btnQtyMinus
            // 
            this.btnQtyMinus.Location = new System.Drawing.Point(271, 488);
            this.btnQtyMinus.Name = "btnQtyMinus";
            this.btnQtyMinus.Size = new System.Drawing.Size(84, 33);
            this.btnQtyMinus.Text = "-";
            this.btnQtyMinus.Click += new System.EventHandler(this.btnQtyMinus_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new System.Drawing.Point(359, 488);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(97, 33);
            this.btnRemove.Text = "Remove";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label21);
            this.groupBox6.Controls.Add(this.lblTotal);
            this.groupBox6.Controls.Add(this.cmbCounter);
            this.groupBox6.Controls.Add(this.btnSave);
            this.groupBox6.Location = new System.Drawing.Point(5, 526);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(451, 92);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(8, 22);
            this.label21.Name = "label21";
            this.label21.Text = "Total";
            // 
            // lblTotal
            // 
            this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.lblTotal.Location = new System.Drawing.Point(67, 17);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(125, 22);
            this.lblTotal.Text = "0.00";
            // 
            // cmbCounter
            // 
            this.cmbCounter.Location = new System.Drawing.Point(8, 53);
            this.cmbCounter.Name = "cmbCounter";
            this.cmbCounter.Size = new System.Drawing.Size(184, 18);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(276, 15);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(167, 67);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.groupBox10);
            this.groupBox9.Controls.Add(this.btnPOSCategoryLoad);
            this.groupBox9.Controls.Add(this.grpboxNumericKeypad);
            this.groupBox9.Controls.Add(this.flpPosCategory);
            this.groupBox9.Controls.Add(this.gbItemEntry);
            this.groupBox9.Controls.Add(this.btnKOTList);
            this.groupBox9.Controls.Add(this.grpKOTLIst);
            this.groupBox9.Controls.Add(this.gbItem);
            this.groupBox9.Controls.Add(this.groupBox11);
            this.groupBox9.Location = new System.Drawing.Point(3, 47);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(1050, 728);
            this.groupBox9.Text = "POS";
            this.groupBox9.Visible = false;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.label9);
            this.groupBox10.Controls.Add(this.lblBillNo);
            this.groupBox10.Controls.Add(this.label19);
            this.groupBox10.Controls.Add(this.dtpPosDate);
            this.groupBox10.Controls.Add(this.label10);
            this.groupBox10.Controls.Add(this.txtPOSPax);
            this.groupBox10.Controls.Add(this.label11);
            this.groupBox10.Controls.Add(this.txtPOSNarration);
            this.groupBox10.Controls.Add(this.btnPosClose);
            this.groupBox10.Location = new System.Drawing.Point(5, 12);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(326, 110);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(7, 17);
            this.label9.Name = "label9";
            this.label9.Text = "Bill No";
            // 
            // lblBillNo
            // 
            this.lblBillNo.Location = new System.Drawing.Point(67, 17);
            this.lblBillNo.Name = "lblBillNo";
            this.lblBillNo.Size = new System.Drawing.Size(84, 15);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(7, 39);
            this.label19.Name = "label19";
            this.label19.Text = "Date";
            // 
            // dtpPosDate
            // 
            this.dtpPosDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpPosDate.Location = new System.Drawing.Point(67, 37);
            this.dtpPosDate.Name = "dtpPosDate";
            this.dtpPosDate.Size = new System.Drawing.Size(125, 17);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(7, 61);
            this.label10.Name = "label10";
            this.label10.Text = "Pax";
            // 
            // txtPOSPax
            // 
            this.txtPOSPax.Location = new System.Drawing.Point(67, 58);
            this.txtPOSPax.Name = "txtPOSPax";
            this.txtPOSPax.Size = new System.Drawing.Size(84, 17);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(7, 84);
            this.label11.Name = "label11";
            this.label11.Text = "Narration";
            // 
            // txtPOSNarration
            // 
            this.txtPOSNarration.Location = new System.Drawing.Point(67, 82);
            this.txtPOSNarration.Name = "txtPOSNarration";
            this.txtPOSNarration.Size = new System.Drawing.Size(175, 17);
            // 
            // btnPosClose
            // 
            this.btnPosClose.Location = new System.Drawing.Point(250, 57);
            this.btnPosClose.Name = "btnPosClose";
            this.btnPosClose.Size = new System.Drawing.Size(68, 43);
            this.btnPosClose.Text = "Close";
            this.btnPosClose.Click += new System.EventHandler(this.btnPosClose_Click);
            // 
            // btnPOSCategoryLoad
            // 
            this.btnPOSCategoryLoad.Location = new System.Drawing.Point(5, 125);
            this.btnPOSCategoryLoad.Name = "btnPOSCategoryLoad";
            this.btnPOSCategoryLoad.Size = new System.Drawing.Size(326, 28);
            this.btnPOSCategoryLoad.Text = "Categories";
            this.btnPOSCategoryLoad.Click += new System.EventHandler(this.btnPOSCategoryLoad_Click);
            // 
            // grpboxNumericKeypad
            // 
            this.grpboxNumericKeypad.Controls.Add(this.txtPosL);
            this.grpboxNumericKeypad.Controls.Add(this.btnPosL7);
            this.grpboxNumericKeypad.Controls.Add(this.btnPosL8);
            this.grpboxNumericKeypad.Controls.Add(this.btnPosL9);
            this.grpboxNumericKeypad.Controls.Add(this.btnPosL4);
            this.grpboxNumericKeypad.Controls.Add(this.btnPosL5);
            this.grpboxNumericKeypad.Controls.Add(this.btnPosL6);
            this.grpboxNumericKeypad.Controls.Add(this.btnPosL1);
            this.grpboxNumericKeypad.Controls.Add(this.btnPosL2);
            this.grpboxNumericKeypad.Controls.Add(this.btnPosL3);
            this.grpboxNumericKeypad.Controls.Add(this.btnPosL0);
            this.grpboxNumericKeypad.Controls.Add(this.btnPosLdot);
            this.grpboxNumericKeypad.Controls.Add(this.btnPosLback);
            this.grpboxNumericKeypad.Controls.Add(this.btnPosLEnter);
            this.grpboxNumericKeypad.Location = new System.Drawing.Point(5, 157);
            this.grpboxNumericKeypad.Name = "grpboxNumericKeypad";
            this.grpboxNumericKeypad.Size = new System.Drawing.Size(324, 249);
            this.grpboxNumericKeypad.Visible = false;
            // 
            // txtPosL
            // 
            this.txtPosL.Location = new System.Drawing.Point(8, 15);
            this.txtPosL.Name = "txtPosL";
            this.txtPosL.Size = new System.Drawing.Size(307, 17);
            // 
            // btnPosL7
            // 
            this.btnPosL7.Location = new System.Drawing.Point(8, 37);
            this.btnPosL7.Name = "btnPosL7";
            this.btnPosL7.Size = new System.Drawing.Size(74, 50);
            this.btnPosL7.Text = "7";
            this.btnPosL7.Click += new System.EventHandler(this.btnPosL7_Click);
            // 
            // btnPosL8
            // 
            this.btnPosL8.Location = new System.Drawing.Point(86, 37);
            this.btnPosL8.Name = "btnPosL8";
            this.btnPosL8.Size = new System.Drawing.Size(74, 50);
            this.btnPosL8.Text = "8";
            this.btnPosL8.Click += new System.EventHandler(this.btnPosL8_Click);
            // 
            // btnPosL9
            // 
            this.btnPosL9.Location = new System.Drawing.Point(164, 37);
            this.btnPosL9.Name = "btnPosL9";
            this.btnPosL9.Size = new System.Drawing.Size(74, 50);
            this.btnPosL9.Text = "9";
            this.btnPosL9.Click += new System.EventHandler(this.btnPosL9_Click);
            // 
            // btnPosL4
            // 
            this.btnPosL4.Location = new System.Drawing.Point(8, 90);
            this.btnPosL4.Name = "btnPosL4";
            this.btnPosL4.Size = new System.Drawing.Size(74, 50);
            this.btnPosL4.Text = "4";
            this.btnPosL4.Click += new System.EventHandler(this.btnPosL4_Click);
            // 
            // btnPosL5
            // 
            this.btnPosL5.Location = new System.Drawing.Point(86, 90);
            this.btnPosL5.Name = "btnPosL5";
            this.btnPosL5.Size = new System.Drawing.Size(74, 50);
            this.btnPosL5.Text = "5";
            this.btnPosL5.Click += new System.EventHandler(this.btnPosL5_Click);
            // 
            // btnPosL6
            // 
            this.btnPosL6.Location = new System.Drawing.Point(164, 90);
            this.btnPosL6.Name = "btnPosL6";
            this.btnPosL6.Size = new System.Drawing.Size(74, 50);
            this.btnPosL6.Text = "6";
            this.btnPosL6.Click += new System.EventHandler(this.btnPosL6_Click);
            // 
            // btnPosL1
            // 
            this.btnPosL1.Location = new System.Drawing.Point(8, 144);
            this.btnPosL1.Name = "btnPosL1";
            this.btnPosL1.Size = new System.Drawing.Size(74, 50);
            this.btnPosL1.Text = "1";
            this.btnPosL1.Click += new System.EventHandler(this.btnPosL1_Click);
            // 
            // btnPosL2
            // 
            this.btnPosL2.Location = new System.Drawing.Point(86, 144);
            this.btnPosL2.Name = "btnPosL2";
            this.btnPosL2.Size = new System.Drawing.Size(74, 50);
            this.btnPosL2.Text = "2";
            this.btnPosL2.Click += new System.EventHandler(this.btnPosL2_Click);
            // 
            // btnPosL3
            // 
            this.btnPosL3.Location = new System.Drawing.Point(164, 144);
            this.btnPosL3.Name = "btnPosL3";
            this.btnPosL3.Size = new System.Drawing.Size(74, 50);
            this.btnPosL3.Text = "3";
            this.btnPosL3.Click += new System.EventHandler(this.btnPosL3_Click);
            // 
            // btnPosL0
            // 
            this.btnPosL0.Location = new System.Drawing.Point(8, 197);
            this.btnPosL0.Name = "btnPosL0";
            this.btnPosL0.Size = new System.Drawing.Size(152, 50);
            this.btnPosL0.Text = "0";
            this.btnPosL0.Click += new System.EventHandler(this.btnPosL0_Click);
            // 
            // btnPosLdot
            // 
            this.btnPosLdot.Location = new System.Drawing.Point(164, 197);
            this.btnPosLdot.Name = "btnPosLdot";
            this.btnPosLdot.Size = new System.Drawing.Size(74, 50);
            this.btnPosLdot.Text = ".";
            this.btnPosLdot.Click += new System.EventHandler(this.btnPosLdot_Click);
            // 
            // btnPosLback
            // 
            this.btnPosLback.Location = new System.Drawing.Point(241, 37);
            this.btnPosLback.Name = "btnPosLback";
            this.btnPosLback.Size = new System.Drawing.Size(74, 50);
            this.btnPosLback.Text = "Back";
            this.btnPosLback.Click += new System.EventHandler(this.btnPosLback_Click);
            // 
            // btnPosLEnter
            // 
            this.btnPosLEnter.Location = new System.Drawing.Point(241, 90);
            this.btnPosLEnter.Name = "btnPosLEnter";
            this.btnPosLEnter.Size = new System.Drawing.Size(74, 157);
            this.btnPosLEnter.Text = "Enter";
            this.btnPosLEnter.Click += new System.EventHandler(this.btnPosLEnter_Click);
            // 
            // flpPosCategory
            // 
            this.flpPosCategory.AutoScroll = true;
            this.flpPosCategory.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flpPosCategory.Location = new System.Drawing.Point(5, 157);
            this.flpPosCategory.Name = "flpPosCategory";
            this.flpPosCategory.Size = new System.Drawing.Size(326, 276);
            // 
            // gbItemEntry
            // 
            this.gbItemEntry.Controls.Add(this.label18);
            this.gbItemEntry.Controls.Add(this.lblItemPos);
            this.gbItemEntry.Controls.Add(this.cmbPOSItem);
            this.gbItemEntry.Controls.Add(this.label17);
            this.gbItemEntry.Controls.Add(this.txtQtyPos);
            this.gbItemEntry.Controls.Add(this.label15);
            this.gbItemEntry.Controls.Add(this.txtRatePos);
            this.gbItemEntry.Controls.Add(this.label14);
            this.gbItemEntry.Controls.Add(this.txtAmountPos);
            this.gbItemEntry.Controls.Add(this.btnAddPos);
            this.gbItemEntry.Location = new System.Drawing.Point(5, 436);
            this.gbItemEntry.Name = "gbItemEntry";
            this.gbItemEntry.Size = new System.Drawing.Size(326, 134);
            this.gbItemEntry.Text = "Item";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(7, 17);
            this.label18.Name = "label18";
            this.label18.Text = "Item Code :";
            // 
            // lblItemPos
            // 
            this.lblItemPos.Location = new System.Drawing.Point(84, 17);
            this.lblItemPos.Name = "lblItemPos";
            this.lblItemPos.Size = new System.Drawing.Size(167, 15);
            // 
            // cmbPOSItem
            // 
            this.cmbPOSItem.Location = new System.Drawing.Point(7, 37);
            this.cmbPOSItem.Name = "cmbPOSItem";
            this.cmbPOSItem.Size = new System.Drawing.Size(312, 18);
            this.cmbPOSItem.SelectedIndexChanged += new System.EventHandler(this.cmbPOSItem_SelectedIndexChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(7, 66);
            this.label17.Name = "label17";
            this.label17.Text = "Qty";
            // 
            // txtQtyPos
            // 
            this.txtQtyPos.Location = new System.Drawing.Point(50, 63);
            this.txtQtyPos.Name = "txtQtyPos";
            this.txtQtyPos.Size = new System.Drawing.Size(67, 17);
            this.txtQtyPos.TextChanged += new System.EventHandler(this.txtQtyPos_TextChanged);
            this.txtQtyPos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQtyPos_KeyDown);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(125, 66);
            this.label15.Name = "label15";
            this.label15.Text = "Rate";
            // 
            // txtRatePos
            // 
            this.txtRatePos.Location = new System.Drawing.Point(167, 63);
            this.txtRatePos.Name = "txtRatePos";
            this.txtRatePos.Size = new System.Drawing.Size(67, 17);
            this.txtRatePos.TextChanged += new System.EventHandler(this.txtRatePos_TextChanged);
            this.txtRatePos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRatePos_KeyDown);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(7, 93);
            this.label14.Name = "label14";
            this.label14.Text = "Amount";
            // 
            // txtAmountPos
            // 
            this.txtAmountPos.Location = new System.Drawing.Point(50, 90);
            this.txtAmountPos.Name = "txtAmountPos";
            this.txtAmountPos.Size = new System.Drawing.Size(67, 17);
            // 
            // btnAddPos
            // 
            this.btnAddPos.Location = new System.Drawing.Point(242, 84);
            this.btnAddPos.Name = "btnAddPos";
            this.btnAddPos.Size = new System.Drawing.Size(77, 42);
            this.btnAddPos.Text = "Add";
            this.btnAddPos.Click += new System.EventHandler(this.btnAddPos_Click);
            // 
            // btnKOTList
            // 
            this.btnKOTList.Location = new System.Drawing.Point(5, 573);
            this.btnKOTList.Name = "btnKOTList";
            this.btnKOTList.Size = new System.Drawing.Size(326, 28);
            this.btnKOTList.Text = "KOT List";
            this.btnKOTList.Click += new System.EventHandler(this.btnKOTList_Click);
            // 
            // grpKOTLIst
            // 
            this.grpKOTLIst.Controls.Add(this.label24);
            this.grpKOTLIst.Controls.Add(this.cmbWaiter);
            this.grpKOTLIst.Controls.Add(this.label13);
            this.grpKOTLIst.Controls.Add(this.cmbTable);
            this.grpKOTLIst.Controls.Add(this.label26);
            this.grpKOTLIst.Controls.Add(this.clbKOT);
            this.grpKOTLIst.Controls.Add(this.chkSelectAll);
            this.grpKOTLIst.Controls.Add(this.btnKOtListClose);
            this.grpKOTLIst.Location = new System.Drawing.Point(5, 603);
            this.grpKOTLIst.Name = "grpKOTLIst";
            this.grpKOTLIst.Size = new System.Drawing.Size(326, 120);
            this.grpKOTLIst.Text = "KOT List";
            this.grpKOTLIst.Visible = false;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(7, 17);
            this.label24.Name = "label24";
            this.label24.Text = "Waiter";
            // 
            // cmbWaiter
            // 
            this.cmbWaiter.Location = new System.Drawing.Point(50, 14);
            this.cmbWaiter.Name = "cmbWaiter";
            this.cmbWaiter.Size = new System.Drawing.Size(109, 18);
            this.cmbWaiter.SelectedIndexChanged += new System.EventHandler(this.cmbWaiter_SelectedIndexChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(167, 17);
            this.label13.Name = "label13";
            this.label13.Text = "Table";
            // 
            // cmbTable
            // 
            this.cmbTable.Location = new System.Drawing.Point(205, 14);
            this.cmbTable.Name = "cmbTable";
            this.cmbTable.Size = new System.Drawing.Size(114, 18);
            this.cmbTable.SelectedIndexChanged += new System.EventHandler(this.cmbTable_SelectedIndexChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(7, 38);
            this.label26.Name = "label26";
            this.label26.Text = "KOT";
            // 
            // clbKOT
            // 
            this.clbKOT.CheckOnClick = true;
            this.clbKOT.Location = new System.Drawing.Point(50, 37);
            this.clbKOT.Name = "clbKOT";
            this.clbKOT.Size = new System.Drawing.Size(184, 78);
            this.clbKOT.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.clbKOT_ItemCheck);
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.Location = new System.Drawing.Point(242, 38);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Size = new System.Drawing.Size(77, 17);
            this.chkSelectAll.Text = "Select All";
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
            // 
            // btnKOtListClose
            // 
            this.btnKOtListClose.Location = new System.Drawing.Point(242, 80);
            this.btnKOtListClose.Name = "btnKOtListClose";
            this.btnKOtListClose.Size = new System.Drawing.Size(77, 33);
            this.btnKOtListClose.Text = "Close";
            this.btnKOtListClose.Click += new System.EventHandler(this.btnKOtListClose_Click);
            // 
            // gbItem
            // 
            this.gbItem.Controls.Add(this.flpPos);
            this.gbItem.Location = new System.Drawing.Point(334, 12);
            this.gbItem.Name = "gbItem";
            this.gbItem.Size = new System.Drawing.Size(247, 711);
            this.gbItem.Text = "Items";
            // 
            // flpPos
            // 
            this.flpPos.AutoScroll = true;
            this.flpPos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpPos.Name = "flpPos";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.gpxPosCalculator);
            this.groupBox11.Controls.Add(this.dgvPos);
            this.groupBox11.Controls.Add(this.btnUpPos);
            this.groupBox11.Controls.Add(this.btnDownPos);
            this.groupBox11.Controls.Add(this.btnQtyPlusPos);
            this.groupBox11.Controls.Add(this.btnQtyMinusPOS);
            this.groupBox11.Controls.Add(this.btnRemovePos);
            this.groupBox11.Controls.Add(this.groupBox14);
            this.groupBox11.Controls.Add(this.gbKeyboard);
            this.groupBox11.Controls.Add(this.groupBox13);
            this.groupBox11.Location = new System.Drawing.Point(584, 12);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(461, 711);
            // 
            // gpxPosCalculator
            // 
            this.gpxPosCalculator.Controls.Add(this.txtCalc);
            this.gpxPosCalculator.Controls.Add(this.btnCalc7);
            this.gpxPosCalculator.Controls.Add(this.btnCalc8);
            this.gpxPosCalculator.Controls.Add(this.btnCalc9);
            this.gpxPosCalculator.Controls.Add(this.btnCalc4);
            this.gpxPosCalculator.Controls.Add(this.btnCalc5);
            this.gpxPosCalculator.Controls.Add(this.btnCalc6);
            this.gpxPosCalculator.Controls.Add(this.btnCalc1);
            this.gpxPosCalculator.Controls.Add(this.btnCalc2);
            this.gpxPosCalculator.Controls.Add(this.btnCalc3);
            this.gpxPosCalculator.Controls.Add(this.btnCalc0);
            this.gpxPosCalculator.Controls.Add(this.btnCalcdot);
            this.gpxPosCalculator.Controls.Add(this.btnCalcBack);
            this.gpxPosCalculator.Controls.Add(this.btnCalcClose);
            this.gpxPosCalculator.Controls.Add(this.btnCalcEnter);
            this.gpxPosCalculator.Location = new System.Drawing.Point(117, 33);
            this.gpxPosCalculator.Name = "gpxPosCalculator";
            this.gpxPosCalculator.Size = new System.Drawing.Size(227, 182);
            this.gpxPosCalculator.Visible = false;
            // 
            // txtCalc
            // 
            this.txtCalc.Location = new System.Drawing.Point(8, 15);
            this.txtCalc.Name = "txtCalc";
            this.txtCalc.Size = new System.Drawing.Size(210, 17);
            // 
            // btnCalc7
            // 
            this.btnCalc7.Location = new System.Drawing.Point(8, 37);
            this.btnCalc7.Name = "btnCalc7";
            this.btnCalc7.Size = new System.Drawing.Size(50, 33);
            this.btnCalc7.Text = "7";
            this.btnCalc7.Click += new System.EventHandler(this.btnCalc7_Click);
            // 
            // btnCalc8
            // 
            this.btnCalc8.Location = new System.Drawing.Point(62, 37);
            this.btnCalc8.Name = "btnCalc8";
            this.btnCalc8.Size = new System.Drawing.Size(50, 33);
            this.btnCalc8.Text = "8";
            this.btnCalc8.Click += new System.EventHandler(this.btnCalc8_Click);
            // 
            // btnCalc9
            // 
            this.btnCalc9.Location = new System.Drawing.Point(115, 37);
            this.btnCalc9.Name = "btnCalc9";
            this.btnCalc9.Size = new System.Drawing.Size(50, 33);
            this.btnCalc9.Text = "9";
            this.btnCalc9.Click += new System.EventHandler(this.btnCalc9_Click);
            // 
            // btnCalc4
            // 
            this.btnCalc4.Location = new System.Drawing.Point(8, 73);
            this.btnCalc4.Name = "btnCalc4";
            this.btnCalc4.Size = new System.Drawing.Size(50, 33);
            this.btnCalc4.Text = "4";
            this.btnCalc4.Click += new System.EventHandler(this.btnCalc4_Click);
            // 
            // btnCalc5
            // 
            this.btnCalc5.Location = new System.Drawing.Point(62, 73);
            this.btnCalc5.Name = "btnCalc5";
            this.btnCalc5.Size = new System.Drawing.Size(50, 33);
            this.btnCalc5.Text = "5";
            this.btnCalc5.Click += new System.EventHandler(this.btnCalc5_Click);
            // 
            // btnCalc6
            // 
            this.btnCalc6.Location = new System.Drawing.Point(115, 73);
            this.btnCalc6.Name = "btnCalc6";
            this.btnCalc6.Size = new System.Drawing.Size(50, 33);
            this.btnCalc6.Text = "6";
            this.btnCalc6.Click += new System.EventHandler(this.btnCalc6_Click);
            // 
            // btnCalc1
            // 
            this.btnCalc1.Location = new System.Drawing.Point(8, 110);
            this.btnCalc1.Name = "btnCalc1";
            this.btnCalc1.Size = new System.Drawing.Size(50, 33);
            this.btnCalc1.Text = "1";
            this.btnCalc1.Click += new System.EventHandler(this.btnCalc1_Click);
            // 
            // btnCalc2
            // 
            this.btnCalc2.Location = new System.Drawing.Point(62, 110);
            this.btnCalc2.Name = "btnCalc2";
            this.btnCalc2.Size = new System.Drawing.Size(50, 33);
            this.btnCalc2.Text = "2";
            this.btnCalc2.Click += new System.EventHandler(this.btnCalc2_Click);
            // 
            // btnCalc3
            // 
            this.btnCalc3.Location = new System.Drawing.Point(115, 110);
            this.btnCalc3.Name = "btnCalc3";
            this.btnCalc3.Size = new System.Drawing.Size(50, 33);
            this.btnCalc3.Text = "3";
            this.btnCalc3.Click += new System.EventHandler(this.btnCalc3_Click);
            // 
            // btnCalc0
            // 
            this.btnCalc0.Location = new System.Drawing.Point(8, 147);
            this.btnCalc0.Name = "btnCalc0";
            this.btnCalc0.Size = new System.Drawing.Size(104, 33);
            this.btnCalc0.Text = "0";
            this.btnCalc0.Click += new System.EventHandler(this.btnCalc0_Click);
            // 
            // btnCalcdot
            // 
            this.btnCalcdot.Location = new System.Drawing.Point(115, 147);
            this.btnCalcdot.Name = "btnCalcdot";
            this.btnCalcdot.Size = new System.Drawing.Size(50, 33);
            this.btnCalcdot.Text = ".";
            this.btnCalcdot.Click += new System.EventHandler(this.btnCalcdot_Click);
            // 
            // btnCalcBack
            // 
            this.btnCalcBack.Location = new System.Drawing.Point(169, 37);
            this.btnCalcBack.Name = "btnCalcBack";
            this.btnCalcBack.Size = new System.Drawing.Size(50, 33);
            this.btnCalcBack.Text = "Back";
            this.btnCalcBack.Click += new System.EventHandler(this.btnCalcBack_Click);
            // 
            // btnCalcClose
            // 
            this.btnCalcClose.Location = new System.Drawing.Point(169, 73);
            this.btnCalcClose.Name = "btnCalcClose";
            this.btnCalcClose.Size = new System.Drawing.Size(50, 33);
            this.btnCalcClose.Text = "Close";
            this.btnCalcClose.Click += new System.EventHandler(this.btnCalcClose_Click);
            // 
            // btnCalcEnter
            // 
            this.btnCalcEnter.Location = new System.Drawing.Point(169, 110);
            this.btnCalcEnter.Name = "btnCalcEnter";
            this.btnCalcEnter.Size = new System.Drawing.Size(50, 70);
            this.btnCalcEnter.Text = "Enter";
            this.btnCalcEnter.Click += new System.EventHandler(this.btnCalcEnter_Click);
            // 
            // dgvPos
            // 
            this.dgvPos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ItemIdPos,
            this.ItemCodePos,
            this.ItemPos,
            this.QtyPos,
            this.RatePos,
            this.GrossAmtPos,
            this.DiscountPos,
            this.NetAmtPos,
            this.TaxPerPos,
            this.TaxAmtPos,
            this.AmountPos,
            this.SalesIncPos,
            this.OrderIdPos,
            this.PRatePos,
            this.CategoryIdPos});
            this.dgvPos.AllowUserToAddRows = false;
            this.dgvPos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPos.Location = new System.Drawing.Point(5, 15);
            this.dgvPos.MultiSelect = false;
            this.dgvPos.Name = "dgvPos";
            this.dgvPos.ReadOnly = true;
            this.dgvPos.RowHeadersVisible = false;
            this.dgvPos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPos.Size = new System.Drawing.Size(451, 250);
            this.dgvPos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPos_CellClick);
            // 
            // btnUpPos
            // 
            this.btnUpPos.Location = new System.Drawing.Point(5, 269);
            this.btnUpPos.Name = "btnUpPos";
            this.btnUpPos.Size = new System.Drawing.Size(84, 33);
            this.btnUpPos.Text = "Up";
            this.btnUpPos.Click += new System.EventHandler(this.btnUpPos_Click);
            // 
            // btnDownPos
            // 
            this.btnDownPos.Location = new System.Drawing.Point(94, 269);
            this.btnDownPos.Name = "btnDownPos";
            this.btnDownPos.Size = new System.Drawing.Size(84, 33);
            this.btnDownPos.Text = "Down";
            this.btnDownPos.Click += new System.EventHandler(this.btnDownPos_Click);
            // 
            // btnQtyPlusPos
            // 
            this.btnQtyPlusPos.Location = new System.Drawing.Point(182, 269);
            this.btnQtyPlusPos.Name = "btnQtyPlusPos";
            this.btnQtyPlusPos.Size = new System.Drawing.Size(84, 33);
            this.btnQtyPlusPos.Text = "+";
            this.btnQtyPlusPos.Click += new System.EventHandler(this.btnQtyPlusPos_Click);
            // 
            // btnQtyMinusPOS
            // 
            this.btnQtyMinusPOS.Location = new System.Drawing.Point(271, 269);
            this.btnQtyMinusPOS.Name = "btnQtyMinusPOS";
            this.btnQtyMinusPOS.Size = new System.Drawing.Size(84, 33);
            this.btnQtyMinusPOS.Text = "-";
            this.btnQtyMinusPOS.Click += new System.EventHandler(this.btnQtyMinusPOS_Click);
            // 
            // btnRemovePos
            // 
            this.btnRemovePos.Location = new System.Drawing.Point(359, 269);
            this.btnRemovePos.Name = "btnRemovePos";
            this.btnRemovePos.Size = new System.Drawing.Size(97, 33);
            this.btnRemovePos.Text = "Remove";
            this.btnRemovePos.Click += new System.EventHandler(this.btnRemovePos_Click);
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.lblPer);
            this.groupBox14.Controls.Add(this.txtDisPer);
            this.groupBox14.Controls.Add(this.lblDis);
            this.groupBox14.Controls.Add(this.txtDiscount);
            this.groupBox14.Controls.Add(this.label23);
            this.groupBox14.Controls.Add(this.txtOtherExpense);
            this.groupBox14.Controls.Add(this.lblTaxAmtD);
            this.groupBox14.Controls.Add(this.lblTaxAmt);
            this.groupBox14.Controls.Add(this.label22);
            this.groupBox14.Controls.Add(this.cmbPOSCounter);
            this.groupBox14.Controls.Add(this.label25);
            this.groupBox14.Controls.Add(this.lblRs);
            this.groupBox14.Controls.Add(this.lblTotalPos);
            this.groupBox14.Controls.Add(this.label20);
            this.groupBox14.Controls.Add(this.btnSavePos);
            this.groupBox14.Location = new System.Drawing.Point(5, 306);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(451, 125);
            // 
            // lblPer
            // 
            this.lblPer.AutoSize = true;
            this.lblPer.Location = new System.Drawing.Point(8, 19);
            this.lblPer.Name = "lblPer";
            this.lblPer.Text = "Disc %";
            // 
            // txtDisPer
            // 
            this.txtDisPer.Location = new System.Drawing.Point(75, 17);
            this.txtDisPer.Name = "txtDisPer";
            this.txtDisPer.Size = new System.Drawing.Size(67, 17);
            this.txtDisPer.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtDisPer_MouseClick);
            this.txtDisPer.TextChanged += new System.EventHandler(this.txtDisPer_TextChanged);
            // 
            // lblDis
            // 
            this.lblDis.AutoSize = true;
            this.lblDis.Location = new System.Drawing.Point(8, 43);
            this.lblDis.Name = "lblDis";
            this.lblDis.Text = "Discount";
            // 
            // txtDiscount
            // 
            this.txtDiscount.Location = new System.Drawing.Point(75, 40);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Size = new System.Drawing.Size(67, 17);
            this.txtDiscount.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtDiscount_MouseClick);
            this.txtDiscount.TextChanged += new System.EventHandler(this.txtDiscount_TextChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(8, 66);
            this.label23.Name = "label23";
            this.label23.Text = "Other Exp";
            // 
            // txtOtherExpense
            // 
            this.txtOtherExpense.Location = new System.Drawing.Point(75, 63);
            this.txtOtherExpense.Name = "txtOtherExpense";
            this.txtOtherExpense.Size = new System.Drawing.Size(67, 17);
            this.txtOtherExpense.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtOtherExpense_MouseClick);
            this.txtOtherExpense.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOtherExpense_KeyDown);
            this.txtOtherExpense.TextChanged += new System.EventHandler(this.txtOtherExpense_TextChanged);
            // 
            // lblTaxAmtD
            // 
            this.lblTaxAmtD.AutoSize = true;
            this.lblTaxAmtD.Location = new System.Drawing.Point(8, 89);
            this.lblTaxAmtD.Name = "lblTaxAmtD";
            this.lblTaxAmtD.Text = "Tax";
            // 
            // lblTaxAmt
            // 
            this.lblTaxAmt.Location = new System.Drawing.Point(75, 89);
            this.lblTaxAmt.Name = "lblTaxAmt";
            this.lblTaxAmt.Size = new System.Drawing.Size(67, 15);
            this.lblTaxAmt.Text = "0.00";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(159, 19);
            this.label22.Name = "label22";
            this.label22.Text = "Counter";
            // 
            // cmbPOSCounter
            // 
            this.cmbPOSCounter.Location = new System.Drawing.Point(209, 17);
            this.cmbPOSCounter.Name = "cmbPOSCounter";
            this.cmbPOSCounter.Size = new System.Drawing.Size(125, 18);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(159, 52);
            this.label25.Name = "label25";
            this.label25.Text = "Total";
            // 
            // lblRs
            // 
            this.lblRs.AutoSize = true;
            this.lblRs.Location = new System.Drawing.Point(209, 52);
            this.lblRs.Name = "lblRs";
            this.lblRs.Text = "Rs.";
            // 
            // lblTotalPos
            // 
            this.lblTotalPos.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.lblTotalPos.Location = new System.Drawing.Point(234, 47);
            this.lblTotalPos.Name = "lblTotalPos";
            this.lblTotalPos.Size = new System.Drawing.Size(100, 22);
            this.lblTotalPos.Text = "0.00";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(159, 89);
            this.label20.Name = "label20";
            this.label20.Text = "F5 : Save";
            // 
            // btnSavePos
            // 
            this.btnSavePos.Location = new System.Drawing.Point(342, 15);
            this.btnSavePos.Name = "btnSavePos";
            this.btnSavePos.Size = new System.Drawing.Size(100, 100);
            this.btnSavePos.Text = "Save";
            this.btnSavePos.Click += new System.EventHandler(this.btnSavePos_Click);
            // 
            // gbKeyboard
            // 
            this.gbKeyboard.Controls.Add(this.btnK1);
            this.gbKeyboard.Controls.Add(this.btnK2);
            this.gbKeyboard.Controls.Add(this.btnK3);
            this.gbKeyboard.Controls.Add(this.btnK4);
            this.gbKeyboard.Controls.Add(this.btnK5);
            this.gbKeyboard.Controls.Add(this.btnK6);
            this.gbKeyboard.Controls.Add(this.btnK7);
            this.gbKeyboard.Controls.Add(this.btnK8);
            this.gbKeyboard.Controls.Add(this.btnK9);
            this.gbKeyboard.Controls.Add(this.btnK0);
            this.gbKeyboard.Controls.Add(this.btnQ);
            this.gbKeyboard.Controls.Add(this.btnW);
            this.gbKeyboard.Controls.Add(this.btnE);
            this.gbKeyboard.Controls.Add(this.btnR);
            this.gbKeyboard.Controls.Add(this.btnT);
            this.gbKeyboard.Controls.Add(this.btnY);
            this.gbKeyboard.Controls.Add(this.btnU);
            this.gbKeyboard.Controls.Add(this.btnI);
            this.gbKeyboard.Controls.Add(this.btnO);
            this.gbKeyboard.Controls.Add(this.btnP);
            this.gbKeyboard.Controls.Add(this.btnA);
            this.gbKeyboard.Controls.Add(this.btnS);
            this.gbKeyboard.Controls.Add(this.btnD);
            this.gbKeyboard.Controls.Add(this.btnF);
            this.gbKeyboard.Controls.Add(this.btnG);
            this.gbKeyboard.Controls.Add(this.btnH);
            this.gbKeyboard.Controls.Add(this.btnJ);
            this.gbKeyboard.Controls.Add(this.btnK);
            this.gbKeyboard.Controls.Add(this.btnL);
            this.gbKeyboard.Controls.Add(this.btnBack);
            this.gbKeyboard.Controls.Add(this.btnCaps);
            this.gbKeyboard.Controls.Add(this.btnZ);
            this.gbKeyboard.Controls.Add(this.btnX);
            this.gbKeyboard.Controls.Add(this.btnC);
            this.gbKeyboard.Controls.Add(this.btnV);
            this.gbKeyboard.Controls.Add(this.btnB);
            this.gbKeyboard.Controls.Add(this.btnN);
            this.gbKeyboard.Controls.Add(this.btnM);
            this.gbKeyboard.Controls.Add(this.btnSpace);
            this.gbKeyboard.Controls.Add(this.button18);
            this.gbKeyboard.Location = new System.Drawing.Point(5, 434);
            this.gbKeyboard.Name = "gbKeyboard";
            this.gbKeyboard.Size = new System.Drawing.Size(451, 159);
            // 
            // btnK1
            // 
            this.btnK1.Location = new System.Drawing.Point(5, 13);
            this.btnK1.Name = "btnK1";
            this.btnK1.Size = new System.Drawing.Size(43, 33);
            this.btnK1.Text = "1";
            // 
            // btnK2
            // 
            this.btnK2.Location = new System.Drawing.Point(49, 13);
            this.btnK2.Name = "btnK2";
            this.btnK2.Size = new System.Drawing.Size(43, 33);
            this.btnK2.Text = "2";
            // 
            // btnK3
            // 
            this.btnK3.Location = new System.Drawing.Point(94, 13);
            this.btnK3.Name = "btnK3";
            this.btnK3.Size = new System.Drawing.Size(43, 33);
            this.btnK3.Text = "3";
            // 
            // btnK4
            // 
            this.btnK4.Location = new System.Drawing.Point(138, 13);
            this.btnK4.Name = "btnK4";
            this.btnK4.Size = new System.Drawing.Size(43, 33);
            this.btnK4.Text = "4";
            // 
            // btnK5
            // 
            this.btnK5.Location = new System.Drawing.Point(182, 13);
            this.btnK5.Name = "btnK5";
            this.btnK5.Size = new System.Drawing.Size(43, 33);
            this.btnK5.Text = "5";
            // 
            // btnK6
            // 
            this.btnK6.Location = new System.Drawing.Point(226, 13);
            this.btnK6.Name = "btnK6";
            this.btnK6.Size = new System.Drawing.Size(43, 33);
            this.btnK6.Text = "6";
            // 
            // btnK7
            // 
            this.btnK7.Location = new System.Drawing.Point(271, 13);
            this.btnK7.Name = "btnK7";
            this.btnK7.Size = new System.Drawing.Size(43, 33);
            this.btnK7.Text = "7";
            // 
            // btnK8
            // 
            this.btnK8.Location = new System.Drawing.Point(315, 13);
            this.btnK8.Name = "btnK8";
            this.btnK8.Size = new System.Drawing.Size(43, 33);
            this.btnK8.Text = "8";
            // 
            // btnK9
            // 
            this.btnK9.Location = new System.Drawing.Point(359, 13);
            this.btnK9.Name = "btnK9";
            this.btnK9.Size = new System.Drawing.Size(43, 33);
            this.btnK9.Text = "9";
            // 
            // btnK0
            // 
            this.btnK0.Location = new System.Drawing.Point(403, 13);
            this.btnK0.Name = "btnK0";
            this.btnK0.Size = new System.Drawing.Size(43, 33);
            this.btnK0.Text = "0";
            // 
            // btnQ
            // 
            this.btnQ.Location = new System.Drawing.Point(5, 49);
            this.btnQ.Name = "btnQ";
            this.btnQ.Size = new System.Drawing.Size(43, 33);
            this.btnQ.Text = "Q";
            // 
            // btnW
            // 
            this.btnW.Location = new System.Drawing.Point(49, 49);
            this.btnW.Name = "btnW";
            this.btnW.Size = new System.Drawing.Size(43, 33);
            this.btnW.Text = "W";
            // 
            // btnE
            // 
            this.btnE.Location = new System.Drawing.Point(94, 49);
            this.btnE.Name = "btnE";
            this.btnE.Size = new System.Drawing.Size(43, 33);
            this.btnE.Text = "E";
            // 
            // btnR
            // 
            this.btnR.Location = new System.Drawing.Point(138, 49);
            this.btnR.Name = "btnR";
            this.btnR.Size = new System.Drawing.Size(43, 33);
            this.btnR.Text = "R";
            // 
            // btnT
            // 
            this.btnT.Location = new System.Drawing.Point(182, 49);
            this.btnT.Name = "btnT";
            this.btnT.Size = new System.Drawing.Size(43, 33);
            this.btnT.Text = "T";
            // 
            // btnY
            // 
            this.btnY.Location = new System.Drawing.Point(226, 49);
            this.btnY.Name = "btnY";
            this.btnY.Size = new System.Drawing.Size(43, 33);
            this.btnY.Text = "Y";
            // 
            // btnU
            // 
            this.btnU.Location = new System.Drawing.Point(271, 49);
            this.btnU.Name = "btnU";
            this.btnU.Size = new System.Drawing.Size(43, 33);
            this.btnU.Text = "U";
            // 
            // btnI
            // 
            this.btnI.Location = new System.Drawing.Point(315, 49);
            this.btnI.Name = "btnI";
            this.btnI.Size = new System.Drawing.Size(43, 33);
            this.btnI.Text = "I";
            // 
            // btnO
            // 
            this.btnO.Location = new System.Drawing.Point(359, 49);
            this.btnO.Name = "btnO";
            this.btnO.Size = new System.Drawing.Size(43, 33);
            this.btnO.Text = "O";
            // 
            // btnP
            // 
            this.btnP.Location = new System.Drawing.Point(403, 49);
            this.btnP.Name = "btnP";
            this.btnP.Size = new System.Drawing.Size(43, 33);
            this.btnP.Text = "P";
            // 
            // btnA
            // 
            this.btnA.Location = new System.Drawing.Point(5, 85);
            this.btnA.Name = "btnA";
            this.btnA.Size = new System.Drawing.Size(43, 33);
            this.btnA.Text = "A";
            // 
            // btnS
            // 
            this.btnS.Location = new System.Drawing.Point(49, 85);
            this.btnS.Name = "btnS";
            this.btnS.Size = new System.Drawing.Size(43, 33);
            this.btnS.Text = "S";
            // 
            // btnD
            // 
            this.btnD.Location = new System.Drawing.Point(94, 85);
            this.btnD.Name = "btnD";
            this.btnD.Size = new System.Drawing.Size(43, 33);
            this.btnD.Text = "D";
            // 
            // btnF
            // 
            this.btnF.Location = new System.Drawing.Point(138, 85);
            this.btnF.Name = "btnF";
            this.btnF.Size = new System.Drawing.Size(43, 33);
            this.btnF.Text = "F";
            // 
            // btnG
            // 
            this.btnG.Location = new System.Drawing.Point(182, 85);
            this.btnG.Name = "btnG";
            this.btnG.Size = new System.Drawing.Size(43, 33);
            this.btnG.Text = "G";
            // 
            // btnH
            // 
            this.btnH.Location = new System.Drawing.Point(226, 85);
            this.btnH.Name = "btnH";
            this.btnH.Size = new System.Drawing.Size(43, 33);
            this.btnH.Text = "H";
            // 
            // btnJ
            // 
            this.btnJ.Location = new System.Drawing.Point(271, 85);
            this.btnJ.Name = "btnJ";
            this.btnJ.Size = new System.Drawing.Size(43, 33);
            this.btnJ.Text = "J";
            // 
            // btnK
            // 
            this.btnK.Location = new System.Drawing.Point(315, 85);
            this.btnK.Name = "btnK";
            this.btnK.Size = new System.Drawing.Size(43, 33);
            this.btnK.Text = "K";
            // 
            // btnL
            // 
            this.btnL.Location = new System.Drawing.Point(359, 85);
            this.btnL.Name = "btnL";
            this.btnL.Size = new System.Drawing.Size(43, 33);
            this.btnL.Text = "L";
            // 
            // btnBack
            // 
            this.btnBack.Location = new System.Drawing.Point(403, 85);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(43, 33);
            this.btnBack.Text = "Back";
            // 
            // btnCaps
            // 
            this.btnCaps.Location = new System.Drawing.Point(5, 121);
            this.btnCaps.Name = "btnCaps";
            this.btnCaps.Size = new System.Drawing.Size(43, 33);
            this.btnCaps.Text = "Caps";
            // 
            // btnZ
            // 
            this.btnZ.Location = new System.Drawing.Point(49, 121);
            this.btnZ.Name = "btnZ";
            this.btnZ.Size = new System.Drawing.Size(43, 33);
            this.btnZ.Text = "Z";
            // 
            // btnX
            // 
            this.btnX.Location = new System.Drawing.Point(94, 121);
            this.btnX.Name = "btnX";
            this.btnX.Size = new System.Drawing.Size(43, 33);
            this.btnX.Text = "X";
            // 
            // btnC
            // 
            this.btnC.Location = new System.Drawing.Point(138, 121);
            this.btnC.Name = "btnC";
            this.btnC.Size = new System.Drawing.Size(43, 33);
            this.btnC.Text = "C";
            // 
            // btnV
            // 
            this.btnV.Location = new System.Drawing.Point(182, 121);
            this.btnV.Name = "btnV";
            this.btnV.Size = new System.Drawing.Size(43, 33);
            this.btnV.Text = "V";
            // 
            // btnB
            // 
            this.btnB.Location = new System.Drawing.Point(226, 121);
            this.btnB.Name = "btnB";
            this.btnB.Size = new System.Drawing.Size(43, 33);
            this.btnB.Text = "B";
            // 
            // btnN
            // 
            this.btnN.Location = new System.Drawing.Point(271, 121);
            this.btnN.Name = "btnN";
            this.btnN.Size = new System.Drawing.Size(43, 33);
            this.btnN.Text = "N";
            // 
            // btnM
            // 
            this.btnM.Location = new System.Drawing.Point(315, 121);
            this.btnM.Name = "btnM";
            this.btnM.Size = new System.Drawing.Size(43, 33);
            this.btnM.Text = "M";
            // 
            // btnSpace
            // 
            this.btnSpace.Location = new System.Drawing.Point(359, 121);
            this.btnSpace.Name = "btnSpace";
            this.btnSpace.Size = new System.Drawing.Size(43, 33);
            this.btnSpace.Text = "Space";
            // 
            // button18
            // 
            this.button18.Location = new System.Drawing.Point(403, 121);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(43, 33);
            this.button18.Text = ".";
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.flpPosNarration);
            this.groupBox13.Controls.Add(this.textBox7);
            this.groupBox13.Controls.Add(this.btnPosNarrationEnter);
            this.groupBox13.Controls.Add(this.button20);
            this.groupBox13.Controls.Add(this.button21);
            this.groupBox13.Location = new System.Drawing.Point(5, 596);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(451, 110);
            this.groupBox13.Text = "Narration";
            // 
            // flpPosNarration
            // 
            this.flpPosNarration.AutoScroll = true;
            this.flpPosNarration.Location = new System.Drawing.Point(5, 13);
            this.flpPosNarration.Name = "flpPosNarration";
            this.flpPosNarration.Size = new System.Drawing.Size(317, 92);
            // 
            // textBox7
            // 
            this.textBox7.Location = new System.Drawing.Point(327, 13);
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new System.Drawing.Size(117, 17);
            // 
            // btnPosNarrationEnter
            // 
            this.btnPosNarrationEnter.Location = new System.Drawing.Point(327, 33);
            this.btnPosNarrationEnter.Name = "btnPosNarrationEnter";
            this.btnPosNarrationEnter.Size = new System.Drawing.Size(117, 22);
            this.btnPosNarrationEnter.Text = "Enter";
            // 
            // button20
            // 
            this.button20.Location = new System.Drawing.Point(327, 58);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(117, 22);
            this.button20.Text = "Clear";
            // 
            // button21
            // 
            this.button21.Location = new System.Drawing.Point(327, 84);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(117, 22);
            this.button21.Text = "Close";
            // 
            // lblGrossAmt
            // 
            this.lblGrossAmt.Location = new System.Drawing.Point(0, 0);
            this.lblGrossAmt.Name = "lblGrossAmt";
            this.lblGrossAmt.Size = new System.Drawing.Size(8, 8);
            this.lblGrossAmt.Visible = false;
            // 
            // lblDiscount
            // 
            this.lblDiscount.Location = new System.Drawing.Point(0, 0);
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Size = new System.Drawing.Size(8, 8);
            this.lblDiscount.Visible = false;
            // 
            // lblNetAmt
            // 
            this.lblNetAmt.Location = new System.Drawing.Point(0, 0);
            this.lblNetAmt.Name = "lblNetAmt";
            this.lblNetAmt.Size = new System.Drawing.Size(8, 8);
            this.lblNetAmt.Visible = false;
            // 
            // lblServiceTax
            // 
            this.lblServiceTax.Location = new System.Drawing.Point(0, 0);
            this.lblServiceTax.Name = "lblServiceTax";
            this.lblServiceTax.Size = new System.Drawing.Size(8, 8);
            this.lblServiceTax.Visible = false;
            // 
            // lblPosAmount
            // 
            this.lblPosAmount.Location = new System.Drawing.Point(0, 0);
            this.lblPosAmount.Name = "lblPosAmount";
            this.lblPosAmount.Size = new System.Drawing.Size(8, 8);
            this.lblPosAmount.Visible = false;
            // 
            // lblAmountPos
            // 
            this.lblAmountPos.Location = new System.Drawing.Point(0, 0);
            this.lblAmountPos.Name = "lblAmountPos";
            this.lblAmountPos.Size = new System.Drawing.Size(8, 8);
            this.lblAmountPos.Visible = false;
            // 
            // ItemId
            // 
            this.ItemId.HeaderText = "ItemId";
            this.ItemId.Name = "ItemId";
            this.ItemId.Visible = false;
            // 
            // CategoryId
            // 
            this.CategoryId.HeaderText = "CategoryId";
            this.CategoryId.Name = "CategoryId";
            this.CategoryId.Visible = false;
            // 
            // ItemCode
            // 
            this.ItemCode.HeaderText = "Code";
            this.ItemCode.Name = "ItemCode";
            this.ItemCode.Width = 58;
            // 
            // ItemName
            // 
            this.ItemName.HeaderText = "Item";
            this.ItemName.Name = "ItemName";
            this.ItemName.Width = 167;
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
            this.Rate.Width = 58;
            // 
            // Amount
            // 
            this.Amount.HeaderText = "Amount";
            this.Amount.Name = "Amount";
            this.Amount.Width = 67;
            // 
            // Charge
            // 
            this.Charge.HeaderText = "Charge";
            this.Charge.Name = "Charge";
            this.Charge.Visible = false;
            // 
            // ItemIdPos
            // 
            this.ItemIdPos.HeaderText = "ItemId";
            this.ItemIdPos.Name = "ItemIdPos";
            this.ItemIdPos.Visible = false;
            // 
            // ItemCodePos
            // 
            this.ItemCodePos.HeaderText = "Code";
            this.ItemCodePos.Name = "ItemCodePos";
            this.ItemCodePos.Width = 50;
            // 
            // ItemPos
            // 
            this.ItemPos.HeaderText = "Item";
            this.ItemPos.Name = "ItemPos";
            this.ItemPos.Width = 142;
            // 
            // QtyPos
            // 
            this.QtyPos.HeaderText = "Qty";
            this.QtyPos.Name = "QtyPos";
            this.QtyPos.Width = 42;
            // 
            // RatePos
            // 
            this.RatePos.HeaderText = "Rate";
            this.RatePos.Name = "RatePos";
            this.RatePos.Width = 50;
            // 
            // GrossAmtPos
            // 
            this.GrossAmtPos.HeaderText = "Gross";
            this.GrossAmtPos.Name = "GrossAmtPos";
            this.GrossAmtPos.Visible = false;
            // 
            // DiscountPos
            // 
            this.DiscountPos.HeaderText = "Discount";
            this.DiscountPos.Name = "DiscountPos";
            this.DiscountPos.Visible = false;
            // 
            // NetAmtPos
            // 
            this.NetAmtPos.HeaderText = "Net";
            this.NetAmtPos.Name = "NetAmtPos";
            this.NetAmtPos.Visible = false;
            // 
            // TaxPerPos
            // 
            this.TaxPerPos.HeaderText = "Tax %";
            this.TaxPerPos.Name = "TaxPerPos";
            this.TaxPerPos.Visible = false;
            // 
            // TaxAmtPos
            // 
            this.TaxAmtPos.HeaderText = "Tax";
            this.TaxAmtPos.Name = "TaxAmtPos";
            this.TaxAmtPos.Width = 50;
            // 
            // AmountPos
            // 
            this.AmountPos.HeaderText = "Amount";
            this.AmountPos.Name = "AmountPos";
            this.AmountPos.Width = 67;
            // 
            // SalesIncPos
            // 
            this.SalesIncPos.HeaderText = "SalesInc";
            this.SalesIncPos.Name = "SalesIncPos";
            this.SalesIncPos.Visible = false;
            // 
            // OrderIdPos
            // 
            this.OrderIdPos.HeaderText = "OrderId";
            this.OrderIdPos.Name = "OrderIdPos";
            this.OrderIdPos.Visible = false;
            // 
            // PRatePos
            // 
            this.PRatePos.HeaderText = "PRate";
            this.PRatePos.Name = "PRatePos";
            this.PRatePos.Visible = false;
            // 
            // CategoryIdPos
            // 
            this.CategoryIdPos.HeaderText = "CategoryId";
            this.CategoryIdPos.Name = "CategoryIdPos";
            this.CategoryIdPos.Visible = false;
            // 
            // frmKOTPOS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1055, 777);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.gbNarration);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.lblGrossAmt);
            this.Controls.Add(this.lblDiscount);
            this.Controls.Add(this.lblNetAmt);
            this.Controls.Add(this.lblServiceTax);
            this.Controls.Add(this.lblPosAmount);
            this.Controls.Add(this.lblAmountPos);
            this.KeyPreview = true;
            this.Name = "frmKOTPOS";
            this.Text = "KOT / POS";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmKOTPOS_KeyDown);
            this.Load += new System.EventHandler(this.frmKOTPOS_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPos)).EndInit();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.gbKeyboard.ResumeLayout(false);
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.gpxPosCalculator.ResumeLayout(false);
            this.gpxPosCalculator.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.gbItem.ResumeLayout(false);
            this.grpKOTLIst.ResumeLayout(false);
            this.grpKOTLIst.PerformLayout();
            this.gbItemEntry.ResumeLayout(false);
            this.gbItemEntry.PerformLayout();
            this.grpboxNumericKeypad.ResumeLayout(false);
            this.grpboxNumericKeypad.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.gpxCalculator.ResumeLayout(false);
            this.gpxCalculator.PerformLayout();
            this.gpxWaiterLogin.ResumeLayout(false);
            this.gpxWaiterLogin.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.gpxbigCalculator.ResumeLayout(false);
            this.gpxbigCalculator.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.gbNarration.ResumeLayout(false);
            this.gbNarration.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
