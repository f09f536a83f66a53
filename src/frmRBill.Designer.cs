namespace Restaurant
{
    partial class frmRBill
    {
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
            this.components = new System.ComponentModel.Container();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnQtyMinus = new System.Windows.Forms.Button();
            this.btnQtyPlus = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnDown = new System.Windows.Forms.Button();
            this.btnUp = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.gbItem = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblBillNo = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.cmbCustomer = new System.Windows.Forms.ComboBox();
            this.cmbRoom = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.lblGrossAmt = new System.Windows.Forms.Label();
            this.lblNetAmt = new System.Windows.Forms.Label();
            this.lblTaxAmt = new System.Windows.Forms.Label();
            this.lblAmount = new System.Windows.Forms.Label();
            this.lblDiscount = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.bsCategory = new System.Windows.Forms.BindingSource(this.components);
            this.bsItem = new System.Windows.Forms.BindingSource(this.components);
            this.flp = new System.Windows.Forms.FlowLayoutPanel();
            this.sp = new System.IO.Ports.SerialPort(this.components);
            this.cmbCounter = new System.Windows.Forms.ComboBox();
            this.cmbCostCenter = new System.Windows.Forms.ComboBox();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.txtDiscount = new System.Windows.Forms.TextBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.flpCategory = new System.Windows.Forms.FlowLayoutPanel();
            this.gpxCalculator = new System.Windows.Forms.GroupBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnEnter = new System.Windows.Forms.Button();
            this.txt = new System.Windows.Forms.TextBox();
            this.btndot = new System.Windows.Forms.Button();
            this.btn0 = new System.Windows.Forms.Button();
            this.btn9 = new System.Windows.Forms.Button();
            this.btn8 = new System.Windows.Forms.Button();
            this.btn7 = new System.Windows.Forms.Button();
            this.btn6 = new System.Windows.Forms.Button();
            this.btn5 = new System.Windows.Forms.Button();
            this.btn4 = new System.Windows.Forms.Button();
            this.btn3 = new System.Windows.Forms.Button();
            this.btn2 = new System.Windows.Forms.Button();
            this.btn1 = new System.Windows.Forms.Button();
            this.btnCClose = new System.Windows.Forms.Button();
            this.btnCategoryLoad = new System.Windows.Forms.Button();
            this.txtDisPer = new System.Windows.Forms.TextBox();
            this.lblTaxAmtD = new System.Windows.Forms.Label();
            this.gbItemEntry = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtRate = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.txtQty = new System.Windows.Forms.TextBox();
            this.cmbItem = new System.Windows.Forms.ComboBox();
            this.lblServiceTax = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtPax = new System.Windows.Forms.TextBox();
            this.txtNarration = new System.Windows.Forms.TextBox();
            this.txtOtherExpense = new System.Windows.Forms.TextBox();
            this.gbKeyboard = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.btnK1 = new System.Windows.Forms.Button();
            this.btnCaps = new System.Windows.Forms.Button();
            this.btnK6 = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.btnK7 = new System.Windows.Forms.Button();
            this.btnK8 = new System.Windows.Forms.Button();
            this.btnSpace = new System.Windows.Forms.Button();
            this.btnW = new System.Windows.Forms.Button();
            this.btnX = new System.Windows.Forms.Button();
            this.btnQ = new System.Windows.Forms.Button();
            this.btnC = new System.Windows.Forms.Button();
            this.btnK5 = new System.Windows.Forms.Button();
            this.btnM = new System.Windows.Forms.Button();
            this.btnK4 = new System.Windows.Forms.Button();
            this.btnN = new System.Windows.Forms.Button();
            this.btnK3 = new System.Windows.Forms.Button();
            this.btnB = new System.Windows.Forms.Button();
            this.btnK2 = new System.Windows.Forms.Button();
            this.btnV = new System.Windows.Forms.Button();
            this.btnU = new System.Windows.Forms.Button();
            this.btnZ = new System.Windows.Forms.Button();
            this.btnI = new System.Windows.Forms.Button();
            this.btnL = new System.Windows.Forms.Button();
            this.btnE = new System.Windows.Forms.Button();
            this.btnF = new System.Windows.Forms.Button();
            this.btnY = new System.Windows.Forms.Button();
            this.btnG = new System.Windows.Forms.Button();
            this.btnT = new System.Windows.Forms.Button();
            this.btnH = new System.Windows.Forms.Button();
            this.btnR = new System.Windows.Forms.Button();
            this.btnD = new System.Windows.Forms.Button();
            this.btnK9 = new System.Windows.Forms.Button();
            this.btnK = new System.Windows.Forms.Button();
            this.btnK0 = new System.Windows.Forms.Button();
            this.btnJ = new System.Windows.Forms.Button();
            this.btnO = new System.Windows.Forms.Button();
            this.btnA = new System.Windows.Forms.Button();
            this.btnP = new System.Windows.Forms.Button();
            this.btnS = new System.Windows.Forms.Button();
            this.btnKeyboard = new System.Windows.Forms.Button();
            this.lblDis = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lblRs = new System.Windows.Forms.Label();
            this.lblPer = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lblCustomer = new System.Windows.Forms.Label();
            this.gbNarration = new System.Windows.Forms.GroupBox();
            this.btnNarrationClear = new System.Windows.Forms.Button();
            this.btnNarrationClose = new System.Windows.Forms.Button();
            this.txtNarrationEdit = new System.Windows.Forms.TextBox();
            this.flpNarration = new System.Windows.Forms.FlowLayoutPanel();
            this.btnNarrationEnter = new System.Windows.Forms.Button();
            this.lblItem = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnLClear = new System.Windows.Forms.Button();
            this.btnLEnter = new System.Windows.Forms.Button();
            this.txtL = new System.Windows.Forms.TextBox();
            this.btnLdot = new System.Windows.Forms.Button();
            this.btnL0 = new System.Windows.Forms.Button();
            this.btnL9 = new System.Windows.Forms.Button();
            this.btnL8 = new System.Windows.Forms.Button();
            this.btnL7 = new System.Windows.Forms.Button();
            this.btnL6 = new System.Windows.Forms.Button();
            this.btnL5 = new System.Windows.Forms.Button();
            this.btnL4 = new System.Windows.Forms.Button();
            this.btnL3 = new System.Windows.Forms.Button();
            this.btnL2 = new System.Windows.Forms.Button();
            this.btnL1 = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.lblNumericItem = new System.Windows.Forms.Label();
            this.lblServiceCharge = new System.Windows.Forms.Label();
            this.lblSCHead = new System.Windows.Forms.Label();
            this.lblServiceChargePer = new System.Windows.Forms.Label();
            this.btnTableAdd = new System.Windows.Forms.Button();
            this.btnWaiterLoad = new System.Windows.Forms.Button();
            this.lblTable = new System.Windows.Forms.Label();
            this.lblWaiter = new System.Windows.Forms.Label();
            this.btnNewBill = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.txtDiscountPwd = new System.Windows.Forms.TextBox();
            this.btnDiscountPwdSubmit = new System.Windows.Forms.Button();
            this.lblKotNo = new System.Windows.Forms.Label();
            this.bgWorker = new System.ComponentModel.BackgroundWorker();
            this.lblChair = new System.Windows.Forms.Label();
            this.lblChairHead = new System.Windows.Forms.Label();
            this.txtCustomerCode = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cmbCharge = new System.Windows.Forms.ComboBox();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.grpKOtList = new System.Windows.Forms.GroupBox();
            this.chklstKotList = new System.Windows.Forms.CheckedListBox();
            this.btnShowKOTList = new System.Windows.Forms.Button();
            this.chkSearchSelectAll = new System.Windows.Forms.CheckBox();
            this.chklstKOTListSelected = new System.Windows.Forms.CheckedListBox();
            this.lblRemainingHead = new System.Windows.Forms.Label();
            this.lblRemainingTickets = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.btnTableSearch = new System.Windows.Forms.Button();
            this.btnWaiterSearch = new System.Windows.Forms.Button();
            this.flpKOTListSearch = new System.Windows.Forms.FlowLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.lblTotalAfterDiscount = new System.Windows.Forms.Label();
            this.lblPrintNo = new System.Windows.Forms.Label();
            this.nudPrint = new System.Windows.Forms.NumericUpDown();
            this.cmbPaymentMode = new System.Windows.Forms.ComboBox();
            this.ItemId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LocalLanguage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qnty = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.ServiceTax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TableId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TableName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WaiterId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WaiterName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CommonDiscount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LocalLanguage1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CommonDiscountMode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnPosType = new System.Windows.Forms.Button();
            this.cachedclrWaiterWise1 = new Restaurant.CachedclrWaiterWise();
            this.cachedclrWaiterWise2 = new Restaurant.CachedclrWaiterWise();
            this.lblCounter = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.btnCashCounter = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPrint)).BeginInit();
            this.gpxCalculator.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.gbKeyboard.SuspendLayout();
            this.gbNarration.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.grpKOtList.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.gbItemEntry.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.gbItem.SuspendLayout();
            this.SuspendLayout();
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
            this.gpxCalculator.Controls.Add(this.btnEnter);
            this.gpxCalculator.Controls.Add(this.btnCClose);
            this.gpxCalculator.Location = new System.Drawing.Point(925, 360);
            this.gpxCalculator.Name = "gpxCalculator";
            this.gpxCalculator.Size = new System.Drawing.Size(300, 300);
            this.gpxCalculator.Text = "Calculator";
            this.gpxCalculator.Visible = false;
            // 
            // txt
            // 
            this.txt.Location = new System.Drawing.Point(6, 20);
            this.txt.Name = "txt";
            this.txt.Size = new System.Drawing.Size(288, 20);
            // 
            // btn7
            // 
            this.btn7.Location = new System.Drawing.Point(6, 50);
            this.btn7.Name = "btn7";
            this.btn7.Size = new System.Drawing.Size(70, 55);
            this.btn7.Text = "7";
            this.btn7.Click += new System.EventHandler(this.btn_Click);
            // 
            // btn8
            // 
            this.btn8.Location = new System.Drawing.Point(81, 50);
            this.btn8.Name = "btn8";
            this.btn8.Size = new System.Drawing.Size(70, 55);
            this.btn8.Text = "8";
            this.btn8.Click += new System.EventHandler(this.btn_Click);
            // 
            // btn9
            // 
            this.btn9.Location = new System.Drawing.Point(156, 50);
            this.btn9.Name = "btn9";
            this.btn9.Size = new System.Drawing.Size(70, 55);
            this.btn9.Text = "9";
            this.btn9.Click += new System.EventHandler(this.btn_Click);
            // 
            // btn4
            // 
            this.btn4.Location = new System.Drawing.Point(6, 110);
            this.btn4.Name = "btn4";
            this.btn4.Size = new System.Drawing.Size(70, 55);
            this.btn4.Text = "4";
            this.btn4.Click += new System.EventHandler(this.btn_Click);
            // 
            // btn5
            // 
            this.btn5.Location = new System.Drawing.Point(81, 110);
            this.btn5.Name = "btn5";
            this.btn5.Size = new System.Drawing.Size(70, 55);
            this.btn5.Text = "5";
            this.btn5.Click += new System.EventHandler(this.btn_Click);
            // 
            // btn6
            // 
            this.btn6.Location = new System.Drawing.Point(156, 110);
            this.btn6.Name = "btn6";
            this.btn6.Size = new System.Drawing.Size(70, 55);
            this.btn6.Text = "6";
            this.btn6.Click += new System.EventHandler(this.btn_Click);
            // 
            // btn1
            // 
            this.btn1.Location = new System.Drawing.Point(6, 170);
            this.btn1.Name = "btn1";
            this.btn1.Size = new System.Drawing.Size(70, 55);
            this.btn1.Text = "1";
            this.btn1.Click += new System.EventHandler(this.btn_Click);
            // 
            // btn2
            // 
            this.btn2.Location = new System.Drawing.Point(81, 170);
            this.btn2.Name = "btn2";
            this.btn2.Size = new System.Drawing.Size(70, 55);
            this.btn2.Text = "2";
            this.btn2.Click += new System.EventHandler(this.btn_Click);
            // 
            // btn3
            // 
            this.btn3.Location = new System.Drawing.Point(156, 170);
            this.btn3.Name = "btn3";
            this.btn3.Size = new System.Drawing.Size(70, 55);
            this.btn3.Text = "3";
            this.btn3.Click += new System.EventHandler(this.btn_Click);
            // 
            // btn0
            // 
            this.btn0.Location = new System.Drawing.Point(6, 230);
            this.btn0.Name = "btn0";
            this.btn0.Size = new System.Drawing.Size(70, 55);
            this.btn0.Text = "0";
            this.btn0.Click += new System.EventHandler(this.btn_Click);
            // 
            // btndot
            // 
            this.btndot.Location = new System.Drawing.Point(81, 230);
            this.btndot.Name = "btndot";
            this.btndot.Size = new System.Drawing.Size(70, 55);
            this.btndot.Text = ".";
            this.btndot.Click += new System.EventHandler(this.btn_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(156, 230);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(70, 55);
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnEnter
            // 
            this.btnEnter.Location = new System.Drawing.Point(231, 50);
            this.btnEnter.Name = "btnEnter";
            this.btnEnter.Size = new System.Drawing.Size(63, 115);
            this.btnEnter.Text = "Enter";
            this.btnEnter.Click += new System.EventHandler(this.btnEnter_Click);
            // 
            // btnCClose
            // 
            this.btnCClose.Location = new System.Drawing.Point(231, 170);
            this.btnCClose.Name = "btnCClose";
            this.btnCClose.Size = new System.Drawing.Size(63, 115);
            this.btnCClose.Text = "Close";
            this.btnCClose.Click += new System.EventHandler(this.btnCClose_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.txtDiscountPwd);
            this.groupBox8.Controls.Add(this.btnDiscountPwdSubmit);
            this.groupBox8.Location = new System.Drawing.Point(620, 750);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(300, 60);
            this.groupBox8.Text = "Discount Password";
            // 
            // txtDiscountPwd
            // 
            this.txtDiscountPwd.Location = new System.Drawing.Point(10, 24);
            this.txtDiscountPwd.Name = "txtDiscountPwd";
            this.txtDiscountPwd.PasswordChar = '*';
            this.txtDiscountPwd.Size = new System.Drawing.Size(180, 20);
            // 
            // btnDiscountPwdSubmit
            // 
            this.btnDiscountPwdSubmit.Location = new System.Drawing.Point(200, 21);
            this.btnDiscountPwdSubmit.Name = "btnDiscountPwdSubmit";
            this.btnDiscountPwdSubmit.Size = new System.Drawing.Size(80, 26);
            this.btnDiscountPwdSubmit.Text = "OK";
            this.btnDiscountPwdSubmit.Click += new System.EventHandler(this.btnDiscountPwdSubmit_Click);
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
            this.gbKeyboard.Controls.Add(this.btnZ);
            this.gbKeyboard.Controls.Add(this.btnX);
            this.gbKeyboard.Controls.Add(this.btnC);
            this.gbKeyboard.Controls.Add(this.btnV);
            this.gbKeyboard.Controls.Add(this.btnB);
            this.gbKeyboard.Controls.Add(this.btnN);
            this.gbKeyboard.Controls.Add(this.btnM);
            this.gbKeyboard.Controls.Add(this.btnBack);
            this.gbKeyboard.Controls.Add(this.button1);
            this.gbKeyboard.Controls.Add(this.btnCaps);
            this.gbKeyboard.Controls.Add(this.btnSpace);
            this.gbKeyboard.Location = new System.Drawing.Point(620, 355);
            this.gbKeyboard.Name = "gbKeyboard";
            this.gbKeyboard.Size = new System.Drawing.Size(615, 255);
            this.gbKeyboard.Text = "Keyboard";
            this.gbKeyboard.Visible = false;
            // 
            // btnK1
            // 
            this.btnK1.Location = new System.Drawing.Point(6, 20);
            this.btnK1.Name = "btnK1";
            this.btnK1.Size = new System.Drawing.Size(52, 52);
            this.btnK1.Text = "1";
            this.btnK1.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnK2
            // 
            this.btnK2.Location = new System.Drawing.Point(61, 20);
            this.btnK2.Name = "btnK2";
            this.btnK2.Size = new System.Drawing.Size(52, 52);
            this.btnK2.Text = "2";
            this.btnK2.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnK3
            // 
            this.btnK3.Location = new System.Drawing.Point(116, 20);
            this.btnK3.Name = "btnK3";
            this.btnK3.Size = new System.Drawing.Size(52, 52);
            this.btnK3.Text = "3";
            this.btnK3.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnK4
            // 
            this.btnK4.Location = new System.Drawing.Point(171, 20);
            this.btnK4.Name = "btnK4";
            this.btnK4.Size = new System.Drawing.Size(52, 52);
            this.btnK4.Text = "4";
            this.btnK4.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnK5
            // 
            this.btnK5.Location = new System.Drawing.Point(226, 20);
            this.btnK5.Name = "btnK5";
            this.btnK5.Size = new System.Drawing.Size(52, 52);
            this.btnK5.Text = "5";
            this.btnK5.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnK6
            // 
            this.btnK6.Location = new System.Drawing.Point(281, 20);
            this.btnK6.Name = "btnK6";
            this.btnK6.Size = new System.Drawing.Size(52, 52);
            this.btnK6.Text = "6";
            this.btnK6.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnK7
            // 
            this.btnK7.Location = new System.Drawing.Point(336, 20);
            this.btnK7.Name = "btnK7";
            this.btnK7.Size = new System.Drawing.Size(52, 52);
            this.btnK7.Text = "7";
            this.btnK7.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnK8
            // 
            this.btnK8.Location = new System.Drawing.Point(391, 20);
            this.btnK8.Name = "btnK8";
            this.btnK8.Size = new System.Drawing.Size(52, 52);
            this.btnK8.Text = "8";
            this.btnK8.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnK9
            // 
            this.btnK9.Location = new System.Drawing.Point(446, 20);
            this.btnK9.Name = "btnK9";
            this.btnK9.Size = new System.Drawing.Size(52, 52);
            this.btnK9.Text = "9";
            this.btnK9.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnK0
            // 
            this.btnK0.Location = new System.Drawing.Point(501, 20);
            this.btnK0.Name = "btnK0";
            this.btnK0.Size = new System.Drawing.Size(52, 52);
            this.btnK0.Text = "0";
            this.btnK0.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnQ
            // 
            this.btnQ.Location = new System.Drawing.Point(6, 77);
            this.btnQ.Name = "btnQ";
            this.btnQ.Size = new System.Drawing.Size(52, 52);
            this.btnQ.Text = "q";
            this.btnQ.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnW
            // 
            this.btnW.Location = new System.Drawing.Point(61, 77);
            this.btnW.Name = "btnW";
            this.btnW.Size = new System.Drawing.Size(52, 52);
            this.btnW.Text = "w";
            this.btnW.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnE
            // 
            this.btnE.Location = new System.Drawing.Point(116, 77);
            this.btnE.Name = "btnE";
            this.btnE.Size = new System.Drawing.Size(52, 52);
            this.btnE.Text = "e";
            this.btnE.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnR
            // 
            this.btnR.Location = new System.Drawing.Point(171, 77);
            this.btnR.Name = "btnR";
            this.btnR.Size = new System.Drawing.Size(52, 52);
            this.btnR.Text = "r";
            this.btnR.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnT
            // 
            this.btnT.Location = new System.Drawing.Point(226, 77);
            this.btnT.Name = "btnT";
            this.btnT.Size = new System.Drawing.Size(52, 52);
            this.btnT.Text = "t";
            this.btnT.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnY
            // 
            this.btnY.Location = new System.Drawing.Point(281, 77);
            this.btnY.Name = "btnY";
            this.btnY.Size = new System.Drawing.Size(52, 52);
            this.btnY.Text = "y";
            this.btnY.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnU
            // 
            this.btnU.Location = new System.Drawing.Point(336, 77);
            this.btnU.Name = "btnU";
            this.btnU.Size = new System.Drawing.Size(52, 52);
            this.btnU.Text = "u";
            this.btnU.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnI
            // 
            this.btnI.Location = new System.Drawing.Point(391, 77);
            this.btnI.Name = "btnI";
            this.btnI.Size = new System.Drawing.Size(52, 52);
            this.btnI.Text = "i";
            this.btnI.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnO
            // 
            this.btnO.Location = new System.Drawing.Point(446, 77);
            this.btnO.Name = "btnO";
            this.btnO.Size = new System.Drawing.Size(52, 52);
            this.btnO.Text = "o";
            this.btnO.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnP
            // 
            this.btnP.Location = new System.Drawing.Point(501, 77);
            this.btnP.Name = "btnP";
            this.btnP.Size = new System.Drawing.Size(52, 52);
            this.btnP.Text = "p";
            this.btnP.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnA
            // 
            this.btnA.Location = new System.Drawing.Point(6, 134);
            this.btnA.Name = "btnA";
            this.btnA.Size = new System.Drawing.Size(52, 52);
            this.btnA.Text = "a";
            this.btnA.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnS
            // 
            this.btnS.Location = new System.Drawing.Point(61, 134);
            this.btnS.Name = "btnS";
            this.btnS.Size = new System.Drawing.Size(52, 52);
            this.btnS.Text = "s";
            this.btnS.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnD
            // 
            this.btnD.Location = new System.Drawing.Point(116, 134);
            this.btnD.Name = "btnD";
            this.btnD.Size = new System.Drawing.Size(52, 52);
            this.btnD.Text = "d";
            this.btnD.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnF
            // 
            this.btnF.Location = new System.Drawing.Point(171, 134);
            this.btnF.Name = "btnF";
            this.btnF.Size = new System.Drawing.Size(52, 52);
            this.btnF.Text = "f";
            this.btnF.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnG
            // 
            this.btnG.Location = new System.Drawing.Point(226, 134);
            this.btnG.Name = "btnG";
            this.btnG.Size = new System.Drawing.Size(52, 52);
            this.btnG.Text = "g";
            this.btnG.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnH
            // 
            this.btnH.Location = new System.Drawing.Point(281, 134);
            this.btnH.Name = "btnH";
            this.btnH.Size = new System.Drawing.Size(52, 52);
            this.btnH.Text = "h";
            this.btnH.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnJ
            // 
            this.btnJ.Location = new System.Drawing.Point(336, 134);
            this.btnJ.Name = "btnJ";
            this.btnJ.Size = new System.Drawing.Size(52, 52);
            this.btnJ.Text = "j";
            this.btnJ.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnK
            // 
            this.btnK.Location = new System.Drawing.Point(391, 134);
            this.btnK.Name = "btnK";
            this.btnK.Size = new System.Drawing.Size(52, 52);
            this.btnK.Text = "k";
            this.btnK.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnL
            // 
            this.btnL.Location = new System.Drawing.Point(446, 134);
            this.btnL.Name = "btnL";
            this.btnL.Size = new System.Drawing.Size(52, 52);
            this.btnL.Text = "l";
            this.btnL.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnZ
            // 
            this.btnZ.Location = new System.Drawing.Point(6, 191);
            this.btnZ.Name = "btnZ";
            this.btnZ.Size = new System.Drawing.Size(52, 52);
            this.btnZ.Text = "z";
            this.btnZ.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnX
            // 
            this.btnX.Location = new System.Drawing.Point(61, 191);
            this.btnX.Name = "btnX";
            this.btnX.Size = new System.Drawing.Size(52, 52);
            this.btnX.Text = "x";
            this.btnX.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnC
            // 
            this.btnC.Location = new System.Drawing.Point(116, 191);
            this.btnC.Name = "btnC";
            this.btnC.Size = new System.Drawing.Size(52, 52);
            this.btnC.Text = "c";
            this.btnC.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnV
            // 
            this.btnV.Location = new System.Drawing.Point(171, 191);
            this.btnV.Name = "btnV";
            this.btnV.Size = new System.Drawing.Size(52, 52);
            this.btnV.Text = "v";
            this.btnV.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnB
            // 
            this.btnB.Location = new System.Drawing.Point(226, 191);
            this.btnB.Name = "btnB";
            this.btnB.Size = new System.Drawing.Size(52, 52);
            this.btnB.Text = "b";
            this.btnB.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnN
            // 
            this.btnN.Location = new System.Drawing.Point(281, 191);
            this.btnN.Name = "btnN";
            this.btnN.Size = new System.Drawing.Size(52, 52);
            this.btnN.Text = "n";
            this.btnN.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnM
            // 
            this.btnM.Location = new System.Drawing.Point(336, 191);
            this.btnM.Name = "btnM";
            this.btnM.Size = new System.Drawing.Size(52, 52);
            this.btnM.Text = "m";
            this.btnM.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnBack
            // 
            this.btnBack.Location = new System.Drawing.Point(556, 20);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(52, 52);
            this.btnBack.Text = "Back";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(556, 77);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(52, 52);
            this.button1.Text = "Close";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnCaps
            // 
            this.btnCaps.Location = new System.Drawing.Point(501, 134);
            this.btnCaps.Name = "btnCaps";
            this.btnCaps.Size = new System.Drawing.Size(107, 52);
            this.btnCaps.Text = "Caps";
            this.btnCaps.Click += new System.EventHandler(this.btnCaps_Click);
            // 
            // btnSpace
            // 
            this.btnSpace.Location = new System.Drawing.Point(391, 191);
            this.btnSpace.Name = "btnSpace";
            this.btnSpace.Size = new System.Drawing.Size(217, 52);
            this.btnSpace.Text = " ";
            this.btnSpace.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // gbNarration
            // 
            this.gbNarration.Controls.Add(this.txtNarrationEdit);
            this.gbNarration.Controls.Add(this.flpNarration);
            this.gbNarration.Controls.Add(this.btnNarrationEnter);
            this.gbNarration.Controls.Add(this.btnNarrationClear);
            this.gbNarration.Controls.Add(this.btnNarrationClose);
            this.gbNarration.Location = new System.Drawing.Point(620, 355);
            this.gbNarration.Name = "gbNarration";
            this.gbNarration.Size = new System.Drawing.Size(615, 340);
            this.gbNarration.Text = "Narration";
            this.gbNarration.Visible = false;
            // 
            // txtNarrationEdit
            // 
            this.txtNarrationEdit.Location = new System.Drawing.Point(6, 20);
            this.txtNarrationEdit.Name = "txtNarrationEdit";
            this.txtNarrationEdit.Size = new System.Drawing.Size(603, 20);
            // 
            // flpNarration
            // 
            this.flpNarration.Location = new System.Drawing.Point(6, 48);
            this.flpNarration.Name = "flpNarration";
            this.flpNarration.AutoScroll = true;
            this.flpNarration.Size = new System.Drawing.Size(603, 234);
            // 
            // btnNarrationEnter
            // 
            this.btnNarrationEnter.Location = new System.Drawing.Point(6, 290);
            this.btnNarrationEnter.Name = "btnNarrationEnter";
            this.btnNarrationEnter.Size = new System.Drawing.Size(95, 40);
            this.btnNarrationEnter.Text = "Enter";
            this.btnNarrationEnter.Click += new System.EventHandler(this.btnNarrationEnter_Click);
            // 
            // btnNarrationClear
            // 
            this.btnNarrationClear.Location = new System.Drawing.Point(106, 290);
            this.btnNarrationClear.Name = "btnNarrationClear";
            this.btnNarrationClear.Size = new System.Drawing.Size(95, 40);
            this.btnNarrationClear.Text = "Clear";
            this.btnNarrationClear.Click += new System.EventHandler(this.btnNarrationClear_Click);
            // 
            // btnNarrationClose
            // 
            this.btnNarrationClose.Location = new System.Drawing.Point(206, 290);
            this.btnNarrationClose.Name = "btnNarrationClose";
            this.btnNarrationClose.Size = new System.Drawing.Size(95, 40);
            this.btnNarrationClose.Text = "Close";
            this.btnNarrationClose.Click += new System.EventHandler(this.btnNarrationClose_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.txtL);
            this.groupBox4.Controls.Add(this.lblNumericItem);
            this.groupBox4.Controls.Add(this.btnL7);
            this.groupBox4.Controls.Add(this.btnL8);
            this.groupBox4.Controls.Add(this.btnL9);
            this.groupBox4.Controls.Add(this.btnL4);
            this.groupBox4.Controls.Add(this.btnL5);
            this.groupBox4.Controls.Add(this.btnL6);
            this.groupBox4.Controls.Add(this.btnL1);
            this.groupBox4.Controls.Add(this.btnL2);
            this.groupBox4.Controls.Add(this.btnL3);
            this.groupBox4.Controls.Add(this.btnL0);
            this.groupBox4.Controls.Add(this.btnLdot);
            this.groupBox4.Controls.Add(this.btnLClear);
            this.groupBox4.Controls.Add(this.btnLEnter);
            this.groupBox4.Location = new System.Drawing.Point(620, 5);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(615, 350);
            this.groupBox4.Text = "Item Code";
            this.groupBox4.Visible = false;
            // 
            // txtL
            // 
            this.txtL.Location = new System.Drawing.Point(6, 22);
            this.txtL.Name = "txtL";
            this.txtL.Size = new System.Drawing.Size(300, 20);
            this.txtL.TextChanged += new System.EventHandler(this.txtL_TextChanged);
            // 
            // lblNumericItem
            // 
            this.lblNumericItem.Location = new System.Drawing.Point(315, 25);
            this.lblNumericItem.Name = "lblNumericItem";
            this.lblNumericItem.Size = new System.Drawing.Size(290, 15);
            this.lblNumericItem.Text = "";
            // 
            // btnL7
            // 
            this.btnL7.Location = new System.Drawing.Point(6, 55);
            this.btnL7.Name = "btnL7";
            this.btnL7.Size = new System.Drawing.Size(90, 67);
            this.btnL7.Text = "7";
            this.btnL7.Click += new System.EventHandler(this.btnL7_Click);
            // 
            // btnL8
            // 
            this.btnL8.Location = new System.Drawing.Point(101, 55);
            this.btnL8.Name = "btnL8";
            this.btnL8.Size = new System.Drawing.Size(90, 67);
            this.btnL8.Text = "8";
            this.btnL8.Click += new System.EventHandler(this.btnL8_Click);
            // 
            // btnL9
            // 
            this.btnL9.Location = new System.Drawing.Point(196, 55);
            this.btnL9.Name = "btnL9";
            this.btnL9.Size = new System.Drawing.Size(90, 67);
            this.btnL9.Text = "9";
            this.btnL9.Click += new System.EventHandler(this.btnL9_Click);
            // 
            // btnL4
            // 
            this.btnL4.Location = new System.Drawing.Point(6, 127);
            this.btnL4.Name = "btnL4";
            this.btnL4.Size = new System.Drawing.Size(90, 67);
            this.btnL4.Text = "4";
            this.btnL4.Click += new System.EventHandler(this.btnL4_Click);
            // 
            // btnL5
            // 
            this.btnL5.Location = new System.Drawing.Point(101, 127);
            this.btnL5.Name = "btnL5";
            this.btnL5.Size = new System.Drawing.Size(90, 67);
            this.btnL5.Text = "5";
            this.btnL5.Click += new System.EventHandler(this.btnL5_Click);
            // 
            // btnL6
            // 
            this.btnL6.Location = new System.Drawing.Point(196, 127);
            this.btnL6.Name = "btnL6";
            this.btnL6.Size = new System.Drawing.Size(90, 67);
            this.btnL6.Text = "6";
            this.btnL6.Click += new System.EventHandler(this.btnL6_Click);
            // 
            // btnL1
            // 
            this.btnL1.Location = new System.Drawing.Point(6, 199);
            this.btnL1.Name = "btnL1";
            this.btnL1.Size = new System.Drawing.Size(90, 67);
            this.btnL1.Text = "1";
            this.btnL1.Click += new System.EventHandler(this.btnL1_Click);
            // 
            // btnL2
            // 
            this.btnL2.Location = new System.Drawing.Point(101, 199);
            this.btnL2.Name = "btnL2";
            this.btnL2.Size = new System.Drawing.Size(90, 67);
            this.btnL2.Text = "2";
            this.btnL2.Click += new System.EventHandler(this.btnL2_Click);
            // 
            // btnL3
            // 
            this.btnL3.Location = new System.Drawing.Point(196, 199);
            this.btnL3.Name = "btnL3";
            this.btnL3.Size = new System.Drawing.Size(90, 67);
            this.btnL3.Text = "3";
            this.btnL3.Click += new System.EventHandler(this.btnL3_Click);
            // 
            // btnL0
            // 
            this.btnL0.Location = new System.Drawing.Point(6, 271);
            this.btnL0.Name = "btnL0";
            this.btnL0.Size = new System.Drawing.Size(90, 67);
            this.btnL0.Text = "0";
            this.btnL0.Click += new System.EventHandler(this.btnL0_Click);
            // 
            // btnLdot
            // 
            this.btnLdot.Location = new System.Drawing.Point(101, 271);
            this.btnLdot.Name = "btnLdot";
            this.btnLdot.Size = new System.Drawing.Size(90, 67);
            this.btnLdot.Text = ".";
            this.btnLdot.Click += new System.EventHandler(this.btnLdot_Click);
            // 
            // btnLClear
            // 
            this.btnLClear.Location = new System.Drawing.Point(196, 271);
            this.btnLClear.Name = "btnLClear";
            this.btnLClear.Size = new System.Drawing.Size(90, 67);
            this.btnLClear.Text = "Clear";
            this.btnLClear.Click += new System.EventHandler(this.btnLClear_Click);
            // 
            // btnLEnter
            // 
            this.btnLEnter.Location = new System.Drawing.Point(291, 55);
            this.btnLEnter.Name = "btnLEnter";
            this.btnLEnter.Size = new System.Drawing.Size(100, 283);
            this.btnLEnter.Text = "Enter";
            this.btnLEnter.Click += new System.EventHandler(this.btnLEnter_Click);
            // 
            // grpKOtList
            // 
            this.grpKOtList.Controls.Add(this.btnTableSearch);
            this.grpKOtList.Controls.Add(this.btnWaiterSearch);
            this.grpKOtList.Controls.Add(this.flpKOTListSearch);
            this.grpKOtList.Controls.Add(this.chklstKotList);
            this.grpKOtList.Controls.Add(this.chkSearchSelectAll);
            this.grpKOtList.Controls.Add(this.label15);
            this.grpKOtList.Controls.Add(this.chklstKOTListSelected);
            this.grpKOtList.Location = new System.Drawing.Point(620, 5);
            this.grpKOtList.Name = "grpKOtList";
            this.grpKOtList.Size = new System.Drawing.Size(615, 350);
            this.grpKOtList.Text = "KOT List";
            // 
            // btnTableSearch
            // 
            this.btnTableSearch.Location = new System.Drawing.Point(6, 18);
            this.btnTableSearch.Name = "btnTableSearch";
            this.btnTableSearch.Size = new System.Drawing.Size(90, 35);
            this.btnTableSearch.Text = "Table";
            this.btnTableSearch.Click += new System.EventHandler(this.btnTableSearch_Click);
            // 
            // btnWaiterSearch
            // 
            this.btnWaiterSearch.Location = new System.Drawing.Point(101, 18);
            this.btnWaiterSearch.Name = "btnWaiterSearch";
            this.btnWaiterSearch.Size = new System.Drawing.Size(90, 35);
            this.btnWaiterSearch.Text = "Waiter";
            this.btnWaiterSearch.Click += new System.EventHandler(this.btnWaiterSearch_Click);
            // 
            // flpKOTListSearch
            // 
            this.flpKOTListSearch.Location = new System.Drawing.Point(6, 58);
            this.flpKOTListSearch.Name = "flpKOTListSearch";
            this.flpKOTListSearch.AutoScroll = true;
            this.flpKOTListSearch.Size = new System.Drawing.Size(300, 285);
            // 
            // chklstKotList
            // 
            this.chklstKotList.Location = new System.Drawing.Point(312, 18);
            this.chklstKotList.Name = "chklstKotList";
            this.chklstKotList.CheckOnClick = true;
            this.chklstKotList.Size = new System.Drawing.Size(297, 154);
            this.chklstKotList.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chklstKotList_ItemCheck);
            // 
            // chkSearchSelectAll
            // 
            this.chkSearchSelectAll.Location = new System.Drawing.Point(312, 176);
            this.chkSearchSelectAll.Name = "chkSearchSelectAll";
            this.chkSearchSelectAll.Size = new System.Drawing.Size(100, 20);
            this.chkSearchSelectAll.Text = "Select All";
            this.chkSearchSelectAll.CheckedChanged += new System.EventHandler(this.chkSearchSelectAll_CheckedChanged);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(420, 179);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(150, 15);
            this.label15.Text = "Selected KOTs";
            // 
            // chklstKOTListSelected
            // 
            this.chklstKOTListSelected.Location = new System.Drawing.Point(312, 199);
            this.chklstKOTListSelected.Name = "chklstKOTListSelected";
            this.chklstKOTListSelected.Size = new System.Drawing.Size(297, 139);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.lblBillNo);
            this.groupBox1.Controls.Add(this.dtpDate);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.cmbCounter);
            this.groupBox1.Controls.Add(this.lblCounter);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cmbCostCenter);
            this.groupBox1.Controls.Add(this.cmbRoom);
            this.groupBox1.Controls.Add(this.lblKotNo);
            this.groupBox1.Controls.Add(this.lblTable);
            this.groupBox1.Controls.Add(this.lblWaiter);
            this.groupBox1.Controls.Add(this.lblChairHead);
            this.groupBox1.Controls.Add(this.lblChair);
            this.groupBox1.Location = new System.Drawing.Point(5, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(610, 100);
            this.groupBox1.Text = "Bill";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(10, 22);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(60, 15);
            this.label16.Text = "Bill No :";
            // 
            // lblBillNo
            // 
            this.lblBillNo.Location = new System.Drawing.Point(70, 22);
            this.lblBillNo.Name = "lblBillNo";
            this.lblBillNo.Size = new System.Drawing.Size(80, 15);
            this.lblBillNo.Text = "0";
            // 
            // dtpDate
            // 
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDate.Location = new System.Drawing.Point(155, 18);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(110, 20);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(275, 22);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 15);
            this.label9.Text = "Counter :";
            // 
            // cmbCounter
            // 
            this.cmbCounter.Location = new System.Drawing.Point(335, 18);
            this.cmbCounter.Name = "cmbCounter";
            this.cmbCounter.Size = new System.Drawing.Size(130, 20);
            this.cmbCounter.SelectedIndexChanged += new System.EventHandler(this.cmbCounter_SelectedIndexChanged);
            // 
            // lblCounter
            // 
            this.lblCounter.Location = new System.Drawing.Point(475, 22);
            this.lblCounter.Name = "lblCounter";
            this.lblCounter.Size = new System.Drawing.Size(130, 15);
            this.lblCounter.Text = "";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(10, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 15);
            this.label2.Text = "Cost Center :";
            // 
            // cmbCostCenter
            // 
            this.cmbCostCenter.Location = new System.Drawing.Point(90, 46);
            this.cmbCostCenter.Name = "cmbCostCenter";
            this.cmbCostCenter.Size = new System.Drawing.Size(140, 20);
            this.cmbCostCenter.SelectedIndexChanged += new System.EventHandler(this.cmbCostCenter_SelectedIndexChanged);
            // 
            // cmbRoom
            // 
            this.cmbRoom.Location = new System.Drawing.Point(240, 46);
            this.cmbRoom.Name = "cmbRoom";
            this.cmbRoom.Size = new System.Drawing.Size(100, 20);
            this.cmbRoom.SelectedIndexChanged += new System.EventHandler(this.cmbRoom_SelectedIndexChanged_1);
            // 
            // lblKotNo
            // 
            this.lblKotNo.Location = new System.Drawing.Point(350, 50);
            this.lblKotNo.Name = "lblKotNo";
            this.lblKotNo.Size = new System.Drawing.Size(250, 15);
            this.lblKotNo.Text = "";
            // 
            // lblTable
            // 
            this.lblTable.Location = new System.Drawing.Point(10, 76);
            this.lblTable.Name = "lblTable";
            this.lblTable.Size = new System.Drawing.Size(150, 15);
            this.lblTable.Text = "";
            // 
            // lblWaiter
            // 
            this.lblWaiter.Location = new System.Drawing.Point(165, 76);
            this.lblWaiter.Name = "lblWaiter";
            this.lblWaiter.Size = new System.Drawing.Size(150, 15);
            this.lblWaiter.Text = "";
            // 
            // lblChairHead
            // 
            this.lblChairHead.Location = new System.Drawing.Point(320, 76);
            this.lblChairHead.Name = "lblChairHead";
            this.lblChairHead.Size = new System.Drawing.Size(50, 15);
            this.lblChairHead.Text = "";
            // 
            // lblChair
            // 
            this.lblChair.Location = new System.Drawing.Point(370, 76);
            this.lblChair.Name = "lblChair";
            this.lblChair.Size = new System.Drawing.Size(230, 15);
            this.lblChair.Text = "";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.cmbCustomer);
            this.groupBox5.Controls.Add(this.btnSearch);
            this.groupBox5.Controls.Add(this.lblCustomer);
            this.groupBox5.Controls.Add(this.cmbPaymentMode);
            this.groupBox5.Controls.Add(this.lblRemainingHead);
            this.groupBox5.Controls.Add(this.lblRemainingTickets);
            this.groupBox5.Controls.Add(this.label12);
            this.groupBox5.Controls.Add(this.txtCustomerCode);
            this.groupBox5.Controls.Add(this.cmbCharge);
            this.groupBox5.Controls.Add(this.lblPrintNo);
            this.groupBox5.Controls.Add(this.nudPrint);
            this.groupBox5.Location = new System.Drawing.Point(5, 105);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(610, 75);
            this.groupBox5.Text = "Customer";
            // 
            // cmbCustomer
            // 
            this.cmbCustomer.Location = new System.Drawing.Point(10, 18);
            this.cmbCustomer.Name = "cmbCustomer";
            this.cmbCustomer.Size = new System.Drawing.Size(220, 20);
            this.cmbCustomer.SelectedIndexChanged += new System.EventHandler(this.cmbCustomer_SelectedIndexChanged);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(235, 17);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(65, 24);
            this.btnSearch.Text = "Search";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblCustomer
            // 
            this.lblCustomer.Location = new System.Drawing.Point(305, 22);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(40, 15);
            this.lblCustomer.Text = "";
            // 
            // cmbPaymentMode
            // 
            this.cmbPaymentMode.Items.AddRange(new object[] {
            "Cash",
            "Card",
            "Credit"});
            this.cmbPaymentMode.Location = new System.Drawing.Point(350, 18);
            this.cmbPaymentMode.Name = "cmbPaymentMode";
            this.cmbPaymentMode.Size = new System.Drawing.Size(90, 20);
            this.cmbPaymentMode.Visible = false;
            // 
            // lblRemainingHead
            // 
            this.lblRemainingHead.Location = new System.Drawing.Point(450, 22);
            this.lblRemainingHead.Name = "lblRemainingHead";
            this.lblRemainingHead.Size = new System.Drawing.Size(80, 15);
            this.lblRemainingHead.Text = "Remaining :";
            // 
            // lblRemainingTickets
            // 
            this.lblRemainingTickets.Location = new System.Drawing.Point(530, 22);
            this.lblRemainingTickets.Name = "lblRemainingTickets";
            this.lblRemainingTickets.Size = new System.Drawing.Size(60, 15);
            this.lblRemainingTickets.Text = "0";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(10, 50);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(45, 15);
            this.label12.Text = "Code :";
            // 
            // txtCustomerCode
            // 
            this.txtCustomerCode.Location = new System.Drawing.Point(55, 46);
            this.txtCustomerCode.Name = "txtCustomerCode";
            this.txtCustomerCode.Size = new System.Drawing.Size(100, 20);
            this.txtCustomerCode.TextChanged += new System.EventHandler(this.txtCustomerCode_TextChanged);
            // 
            // cmbCharge
            // 
            this.cmbCharge.Items.AddRange(new object[] {
            "Normal",
            "Staff"});
            this.cmbCharge.Location = new System.Drawing.Point(165, 46);
            this.cmbCharge.Name = "cmbCharge";
            this.cmbCharge.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCharge.Size = new System.Drawing.Size(90, 20);
            this.cmbCharge.SelectedIndexChanged += new System.EventHandler(this.cmbCharge_SelectedIndexChanged);
            // 
            // lblPrintNo
            // 
            this.lblPrintNo.Location = new System.Drawing.Point(265, 50);
            this.lblPrintNo.Name = "lblPrintNo";
            this.lblPrintNo.Size = new System.Drawing.Size(85, 15);
            this.lblPrintNo.Text = "No. of Print :";
            // 
            // nudPrint
            // 
            this.nudPrint.Location = new System.Drawing.Point(350, 46);
            this.nudPrint.Name = "nudPrint";
            this.nudPrint.Size = new System.Drawing.Size(50, 20);
            // 
            // gbItemEntry
            // 
            this.gbItemEntry.Controls.Add(this.cmbItem);
            this.gbItemEntry.Controls.Add(this.label4);
            this.gbItemEntry.Controls.Add(this.txtQty);
            this.gbItemEntry.Controls.Add(this.label5);
            this.gbItemEntry.Controls.Add(this.txtRate);
            this.gbItemEntry.Controls.Add(this.label6);
            this.gbItemEntry.Controls.Add(this.txtAmount);
            this.gbItemEntry.Controls.Add(this.btnAdd);
            this.gbItemEntry.Controls.Add(this.label1);
            this.gbItemEntry.Controls.Add(this.lblItem);
            this.gbItemEntry.Location = new System.Drawing.Point(5, 180);
            this.gbItemEntry.Name = "gbItemEntry";
            this.gbItemEntry.Size = new System.Drawing.Size(610, 75);
            this.gbItemEntry.Text = "Item";
            // 
            // cmbItem
            // 
            this.cmbItem.Location = new System.Drawing.Point(8, 18);
            this.cmbItem.Name = "cmbItem";
            this.cmbItem.Size = new System.Drawing.Size(260, 20);
            this.cmbItem.SelectedIndexChanged += new System.EventHandler(this.cmbItem_SelectedIndexChanged);
            this.cmbItem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbItem_KeyDown);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(275, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 15);
            this.label4.Text = "Qty";
            // 
            // txtQty
            // 
            this.txtQty.Location = new System.Drawing.Point(305, 18);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(50, 20);
            this.txtQty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQty_KeyDown);
            this.txtQty.TextChanged += new System.EventHandler(this.txtQty_TextChanged);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(360, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 15);
            this.label5.Text = "Rate";
            // 
            // txtRate
            // 
            this.txtRate.Location = new System.Drawing.Point(395, 18);
            this.txtRate.Name = "txtRate";
            this.txtRate.Size = new System.Drawing.Size(60, 20);
            this.txtRate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRate_KeyDown);
            this.txtRate.TextChanged += new System.EventHandler(this.txtRate_TextChanged);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(460, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(30, 15);
            this.label6.Text = "Amt";
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(490, 18);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(60, 20);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(555, 16);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(48, 26);
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 15);
            this.label1.Text = "Item Code :";
            // 
            // lblItem
            // 
            this.lblItem.Location = new System.Drawing.Point(85, 50);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(300, 15);
            this.lblItem.Text = "";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgv);
            this.groupBox2.Location = new System.Drawing.Point(5, 255);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(545, 390);
            // 
            // dgv
            // 
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ItemId,
            this.ItemCode,
            this.ItemName,
            this.LocalLanguage,
            this.Qnty,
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
            this.CategoryId,
            this.ServiceTax,
            this.TableId,
            this.TableName,
            this.WaiterId,
            this.WaiterName,
            this.CommonDiscount,
            this.Total,
            this.LocalLanguage1,
            this.CommonDiscountMode});
            this.dgv.Location = new System.Drawing.Point(6, 16);
            this.dgv.Name = "dgv";
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.MultiSelect = false;
            this.dgv.RowHeadersVisible = false;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(533, 368);
            this.dgv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellClick);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnUp);
            this.groupBox3.Controls.Add(this.btnDown);
            this.groupBox3.Controls.Add(this.btnQtyPlus);
            this.groupBox3.Controls.Add(this.btnQtyMinus);
            this.groupBox3.Controls.Add(this.btnRemove);
            this.groupBox3.Location = new System.Drawing.Point(555, 255);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(60, 390);
            // 
            // btnUp
            // 
            this.btnUp.Location = new System.Drawing.Point(6, 20);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(48, 50);
            this.btnUp.Text = "Up";
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click_1);
            // 
            // btnDown
            // 
            this.btnDown.Location = new System.Drawing.Point(6, 76);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(48, 50);
            this.btnDown.Text = "Down";
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click_1);
            // 
            // btnQtyPlus
            // 
            this.btnQtyPlus.Location = new System.Drawing.Point(6, 132);
            this.btnQtyPlus.Name = "btnQtyPlus";
            this.btnQtyPlus.Size = new System.Drawing.Size(48, 50);
            this.btnQtyPlus.Text = "+";
            this.btnQtyPlus.Click += new System.EventHandler(this.btnQtyPlus_Click_1);
            // 
            // btnQtyMinus
            // 
            this.btnQtyMinus.Location = new System.Drawing.Point(6, 188);
            this.btnQtyMinus.Name = "btnQtyMinus";
            this.btnQtyMinus.Size = new System.Drawing.Size(48, 50);
            this.btnQtyMinus.Text = "-";
            this.btnQtyMinus.Click += new System.EventHandler(this.btnQtyMinus_Click_1);
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new System.Drawing.Point(6, 244);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(48, 50);
            this.btnRemove.Text = "Del";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click_1);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label7);
            this.groupBox9.Controls.Add(this.txtPax);
            this.groupBox9.Controls.Add(this.label8);
            this.groupBox9.Controls.Add(this.txtNarration);
            this.groupBox9.Location = new System.Drawing.Point(5, 645);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(610, 50);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 22);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(30, 15);
            this.label7.Text = "Pax";
            // 
            // txtPax
            // 
            this.txtPax.Location = new System.Drawing.Point(40, 18);
            this.txtPax.Name = "txtPax";
            this.txtPax.Size = new System.Drawing.Size(50, 20);
            this.txtPax.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtPax_MouseClick);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(100, 22);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 15);
            this.label8.Text = "Narration";
            // 
            // txtNarration
            // 
            this.txtNarration.Location = new System.Drawing.Point(165, 18);
            this.txtNarration.Name = "txtNarration";
            this.txtNarration.Size = new System.Drawing.Size(435, 20);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label3);
            this.groupBox6.Controls.Add(this.lblGrossAmt);
            this.groupBox6.Controls.Add(this.lblDiscount);
            this.groupBox6.Controls.Add(this.label11);
            this.groupBox6.Controls.Add(this.lblNetAmt);
            this.groupBox6.Controls.Add(this.lblAmount);
            this.groupBox6.Controls.Add(this.lblTaxAmtD);
            this.groupBox6.Controls.Add(this.lblTaxAmt);
            this.groupBox6.Controls.Add(this.lblServiceTax);
            this.groupBox6.Controls.Add(this.lblSCHead);
            this.groupBox6.Controls.Add(this.lblServiceChargePer);
            this.groupBox6.Controls.Add(this.lblServiceCharge);
            this.groupBox6.Controls.Add(this.lblDis);
            this.groupBox6.Controls.Add(this.txtDisPer);
            this.groupBox6.Controls.Add(this.lblPer);
            this.groupBox6.Controls.Add(this.txtDiscount);
            this.groupBox6.Controls.Add(this.lblRs);
            this.groupBox6.Controls.Add(this.lblTotalAfterDiscount);
            this.groupBox6.Controls.Add(this.label10);
            this.groupBox6.Controls.Add(this.txtOtherExpense);
            this.groupBox6.Controls.Add(this.label21);
            this.groupBox6.Controls.Add(this.lblTotal);
            this.groupBox6.Location = new System.Drawing.Point(5, 695);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(610, 150);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 15);
            this.label3.Text = "Gross / Disc. :";
            // 
            // lblGrossAmt
            // 
            this.lblGrossAmt.Location = new System.Drawing.Point(110, 20);
            this.lblGrossAmt.Name = "lblGrossAmt";
            this.lblGrossAmt.Size = new System.Drawing.Size(80, 15);
            this.lblGrossAmt.Text = "0.00";
            // 
            // lblDiscount
            // 
            this.lblDiscount.Location = new System.Drawing.Point(195, 20);
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Size = new System.Drawing.Size(80, 15);
            this.lblDiscount.Text = "0.00";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(300, 20);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(100, 15);
            this.label11.Text = "Net / Amount :";
            // 
            // lblNetAmt
            // 
            this.lblNetAmt.Location = new System.Drawing.Point(400, 20);
            this.lblNetAmt.Name = "lblNetAmt";
            this.lblNetAmt.Size = new System.Drawing.Size(80, 15);
            this.lblNetAmt.Text = "0.00";
            // 
            // lblAmount
            // 
            this.lblAmount.Location = new System.Drawing.Point(485, 20);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(80, 15);
            this.lblAmount.Text = "0.00";
            // 
            // lblTaxAmtD
            // 
            this.lblTaxAmtD.Location = new System.Drawing.Point(8, 45);
            this.lblTaxAmtD.Name = "lblTaxAmtD";
            this.lblTaxAmtD.Size = new System.Drawing.Size(100, 15);
            this.lblTaxAmtD.Text = "Tax / S.Tax :";
            // 
            // lblTaxAmt
            // 
            this.lblTaxAmt.Location = new System.Drawing.Point(110, 45);
            this.lblTaxAmt.Name = "lblTaxAmt";
            this.lblTaxAmt.Size = new System.Drawing.Size(80, 15);
            this.lblTaxAmt.Text = "0.00";
            // 
            // lblServiceTax
            // 
            this.lblServiceTax.Location = new System.Drawing.Point(195, 45);
            this.lblServiceTax.Name = "lblServiceTax";
            this.lblServiceTax.Size = new System.Drawing.Size(80, 15);
            this.lblServiceTax.Text = "0.00";
            // 
            // lblSCHead
            // 
            this.lblSCHead.Location = new System.Drawing.Point(300, 45);
            this.lblSCHead.Name = "lblSCHead";
            this.lblSCHead.Size = new System.Drawing.Size(100, 15);
            this.lblSCHead.Text = "Service Charge :";
            // 
            // lblServiceChargePer
            // 
            this.lblServiceChargePer.Location = new System.Drawing.Point(400, 45);
            this.lblServiceChargePer.Name = "lblServiceChargePer";
            this.lblServiceChargePer.Size = new System.Drawing.Size(80, 15);
            this.lblServiceChargePer.Text = "0";
            // 
            // lblServiceCharge
            // 
            this.lblServiceCharge.Location = new System.Drawing.Point(485, 45);
            this.lblServiceCharge.Name = "lblServiceCharge";
            this.lblServiceCharge.Size = new System.Drawing.Size(80, 15);
            this.lblServiceCharge.Text = "0.00";
            // 
            // lblDis
            // 
            this.lblDis.Location = new System.Drawing.Point(8, 72);
            this.lblDis.Name = "lblDis";
            this.lblDis.Size = new System.Drawing.Size(100, 15);
            this.lblDis.Text = "Discount :";
            // 
            // txtDisPer
            // 
            this.txtDisPer.Location = new System.Drawing.Point(110, 68);
            this.txtDisPer.Name = "txtDisPer";
            this.txtDisPer.Size = new System.Drawing.Size(60, 20);
            this.txtDisPer.Text = "0.00";
            this.txtDisPer.Enter += new System.EventHandler(this.txtDisPer_Enter);
            this.txtDisPer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDisPer_KeyPress);
            this.txtDisPer.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtDisPer_MouseClick);
            this.txtDisPer.TextChanged += new System.EventHandler(this.txtDisPer_TextChanged);
            // 
            // lblPer
            // 
            this.lblPer.Location = new System.Drawing.Point(172, 72);
            this.lblPer.Name = "lblPer";
            this.lblPer.Size = new System.Drawing.Size(20, 15);
            this.lblPer.Text = "%";
            // 
            // txtDiscount
            // 
            this.txtDiscount.Location = new System.Drawing.Point(195, 68);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Size = new System.Drawing.Size(70, 20);
            this.txtDiscount.Text = "0.00";
            this.txtDiscount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDiscount_KeyDown_2);
            this.txtDiscount.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtDiscount_MouseClick);
            this.txtDiscount.Leave += new System.EventHandler(this.txtDiscount_TextChanged);
            // 
            // lblRs
            // 
            this.lblRs.Location = new System.Drawing.Point(268, 72);
            this.lblRs.Name = "lblRs";
            this.lblRs.Size = new System.Drawing.Size(25, 15);
            this.lblRs.Text = "Rs";
            // 
            // lblTotalAfterDiscount
            // 
            this.lblTotalAfterDiscount.Location = new System.Drawing.Point(300, 72);
            this.lblTotalAfterDiscount.Name = "lblTotalAfterDiscount";
            this.lblTotalAfterDiscount.Size = new System.Drawing.Size(100, 15);
            this.lblTotalAfterDiscount.Text = "0.00";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(8, 108);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 15);
            this.label10.Text = "Other Exp. :";
            // 
            // txtOtherExpense
            // 
            this.txtOtherExpense.Location = new System.Drawing.Point(110, 104);
            this.txtOtherExpense.Name = "txtOtherExpense";
            this.txtOtherExpense.Size = new System.Drawing.Size(80, 20);
            this.txtOtherExpense.Text = "0.00";
            this.txtOtherExpense.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOtherExpense_KeyDown);
            this.txtOtherExpense.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtOtherExpense_MouseClick);
            this.txtOtherExpense.TextChanged += new System.EventHandler(this.txtOtherExpense_TextChanged);
            // 
            // label21
            // 
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.label21.Location = new System.Drawing.Point(300, 108);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(90, 20);
            this.label21.Text = "TOTAL";
            // 
            // lblTotal
            // 
            this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold);
            this.lblTotal.Location = new System.Drawing.Point(400, 100);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(200, 35);
            this.lblTotal.Text = "0.00";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.flpCategory);
            this.groupBox7.Controls.Add(this.btnCategoryLoad);
            this.groupBox7.Controls.Add(this.btnTableAdd);
            this.groupBox7.Controls.Add(this.btnWaiterLoad);
            this.groupBox7.Controls.Add(this.btnPosType);
            this.groupBox7.Location = new System.Drawing.Point(620, 5);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(615, 350);
            this.groupBox7.Text = "Category";
            // 
            // flpCategory
            // 
            this.flpCategory.Location = new System.Drawing.Point(6, 18);
            this.flpCategory.Name = "flpCategory";
            this.flpCategory.AutoScroll = true;
            this.flpCategory.Size = new System.Drawing.Size(603, 280);
            this.flpCategory.Paint += new System.Windows.Forms.PaintEventHandler(this.flpCategory_Paint);
            // 
            // btnCategoryLoad
            // 
            this.btnCategoryLoad.Location = new System.Drawing.Point(6, 302);
            this.btnCategoryLoad.Name = "btnCategoryLoad";
            this.btnCategoryLoad.Size = new System.Drawing.Size(95, 40);
            this.btnCategoryLoad.Text = "Category";
            this.btnCategoryLoad.Click += new System.EventHandler(this.btnCategoryLoad_Click);
            // 
            // btnTableAdd
            // 
            this.btnTableAdd.Location = new System.Drawing.Point(106, 302);
            this.btnTableAdd.Name = "btnTableAdd";
            this.btnTableAdd.Size = new System.Drawing.Size(95, 40);
            this.btnTableAdd.Text = "Table";
            this.btnTableAdd.Click += new System.EventHandler(this.btnTableAdd_Click);
            // 
            // btnWaiterLoad
            // 
            this.btnWaiterLoad.Location = new System.Drawing.Point(206, 302);
            this.btnWaiterLoad.Name = "btnWaiterLoad";
            this.btnWaiterLoad.Size = new System.Drawing.Size(95, 40);
            this.btnWaiterLoad.Text = "Waiter";
            this.btnWaiterLoad.Click += new System.EventHandler(this.btnWaiterLoad_Click);
            // 
            // btnPosType
            // 
            this.btnPosType.Location = new System.Drawing.Point(306, 302);
            this.btnPosType.Name = "btnPosType";
            this.btnPosType.Size = new System.Drawing.Size(95, 40);
            this.btnPosType.Text = "Order Type";
            this.btnPosType.Click += new System.EventHandler(this.btnPosType_Click);
            // 
            // gbItem
            // 
            this.gbItem.Controls.Add(this.flp);
            this.gbItem.Location = new System.Drawing.Point(620, 355);
            this.gbItem.Name = "gbItem";
            this.gbItem.Size = new System.Drawing.Size(615, 340);
            this.gbItem.Text = "Items";
            // 
            // flp
            // 
            this.flp.Location = new System.Drawing.Point(6, 18);
            this.flp.Name = "flp";
            this.flp.AutoScroll = true;
            this.flp.Size = new System.Drawing.Size(603, 316);
            this.flp.Paint += new System.Windows.Forms.PaintEventHandler(this.flp_Paint);
            // 
            // btnNewBill
            // 
            this.btnNewBill.Location = new System.Drawing.Point(620, 700);
            this.btnNewBill.Name = "btnNewBill";
            this.btnNewBill.Size = new System.Drawing.Size(84, 45);
            this.btnNewBill.Text = "New Bill";
            this.btnNewBill.Click += new System.EventHandler(this.btnNewBill_Click);
            // 
            // btnShowKOTList
            // 
            this.btnShowKOTList.Location = new System.Drawing.Point(708, 700);
            this.btnShowKOTList.Name = "btnShowKOTList";
            this.btnShowKOTList.Size = new System.Drawing.Size(84, 45);
            this.btnShowKOTList.Text = "Show KOT List";
            this.btnShowKOTList.Click += new System.EventHandler(this.btnShowKOTList_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(796, 700);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(84, 45);
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Location = new System.Drawing.Point(884, 700);
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(84, 45);
            this.btnKeyboard.Text = "Keyboard";
            this.btnKeyboard.Click += new System.EventHandler(this.btnKeyboard_Click);
            // 
            // btnCashCounter
            // 
            this.btnCashCounter.Location = new System.Drawing.Point(972, 700);
            this.btnCashCounter.Name = "btnCashCounter";
            this.btnCashCounter.Size = new System.Drawing.Size(84, 45);
            this.btnCashCounter.Text = "Cash Counter";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(1060, 700);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(84, 45);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click_1);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(1148, 700);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(84, 45);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click_1);
            // 
            // ItemId
            // 
            this.ItemId.HeaderText = "ItemId";
            this.ItemId.Name = "ItemId";
            this.ItemId.Visible = false;
            // 
            // ItemCode
            // 
            this.ItemCode.HeaderText = "Code";
            this.ItemCode.Name = "ItemCode";
            this.ItemCode.Width = 60;
            // 
            // ItemName
            // 
            this.ItemName.HeaderText = "Item";
            this.ItemName.Name = "ItemName";
            this.ItemName.Width = 180;
            // 
            // LocalLanguage
            // 
            this.LocalLanguage.HeaderText = "Item";
            this.LocalLanguage.Name = "LocalLanguage";
            this.LocalLanguage.Visible = false;
            this.LocalLanguage.Width = 180;
            // 
            // Qnty
            // 
            this.Qnty.HeaderText = "Qty";
            this.Qnty.Name = "Qnty";
            this.Qnty.Width = 55;
            // 
            // Rate
            // 
            this.Rate.HeaderText = "Rate";
            this.Rate.Name = "Rate";
            this.Rate.Width = 65;
            // 
            // GrossAmt
            // 
            this.GrossAmt.HeaderText = "Gross";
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
            this.NetAmt.HeaderText = "Net";
            this.NetAmt.Name = "NetAmt";
            this.NetAmt.Visible = false;
            // 
            // TaxPer
            // 
            this.TaxPer.HeaderText = "Tax %";
            this.TaxPer.Name = "TaxPer";
            this.TaxPer.Visible = false;
            // 
            // TaxAmt
            // 
            this.TaxAmt.HeaderText = "Tax";
            this.TaxAmt.Name = "TaxAmt";
            this.TaxAmt.Width = 65;
            // 
            // Amount
            // 
            this.Amount.HeaderText = "Amount";
            this.Amount.Name = "Amount";
            this.Amount.Width = 80;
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
            // ServiceTax
            // 
            this.ServiceTax.HeaderText = "ServiceTax";
            this.ServiceTax.Name = "ServiceTax";
            this.ServiceTax.Visible = false;
            // 
            // TableId
            // 
            this.TableId.HeaderText = "TableId";
            this.TableId.Name = "TableId";
            this.TableId.Visible = false;
            // 
            // TableName
            // 
            this.TableName.HeaderText = "TableName";
            this.TableName.Name = "TableName";
            this.TableName.Visible = false;
            // 
            // WaiterId
            // 
            this.WaiterId.HeaderText = "WaiterId";
            this.WaiterId.Name = "WaiterId";
            this.WaiterId.Visible = false;
            // 
            // WaiterName
            // 
            this.WaiterName.HeaderText = "WaiterName";
            this.WaiterName.Name = "WaiterName";
            this.WaiterName.Visible = false;
            // 
            // CommonDiscount
            // 
            this.CommonDiscount.HeaderText = "CommonDiscount";
            this.CommonDiscount.Name = "CommonDiscount";
            this.CommonDiscount.Visible = false;
            // 
            // Total
            // 
            this.Total.HeaderText = "Total";
            this.Total.Name = "Total";
            this.Total.Visible = false;
            // 
            // LocalLanguage1
            // 
            this.LocalLanguage1.HeaderText = "LocalLanguage1";
            this.LocalLanguage1.Name = "LocalLanguage1";
            this.LocalLanguage1.Visible = false;
            // 
            // CommonDiscountMode
            // 
            this.CommonDiscountMode.HeaderText = "CommonDiscountMode";
            this.CommonDiscountMode.Name = "CommonDiscountMode";
            this.CommonDiscountMode.Visible = false;
            // 
            // bgWorker
            // 
            this.bgWorker.WorkerReportsProgress = true;
            this.bgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorker_DoWork);
            this.bgWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgWorker_ProgressChanged);
            this.bgWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorker_RunWorkerCompleted);
            // 
            // frmRBill
            // 
            this.ClientSize = new System.Drawing.Size(1240, 850);
            this.Controls.Add(this.gpxCalculator);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.gbKeyboard);
            this.Controls.Add(this.gbNarration);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.grpKOtList);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.gbItemEntry);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.gbItem);
            this.Controls.Add(this.btnNewBill);
            this.Controls.Add(this.btnShowKOTList);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.btnCashCounter);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.KeyPreview = true;
            this.Name = "frmRBill";
            this.Text = "POS";
            this.Load += new System.EventHandler(this.Form2_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRBill_KeyDown);
            this.Resize += new System.EventHandler(this.frmRBill_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPrint)).EndInit();
            this.gpxCalculator.ResumeLayout(false);
            this.gpxCalculator.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.gbKeyboard.ResumeLayout(false);
            this.gbNarration.ResumeLayout(false);
            this.gbNarration.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.grpKOtList.ResumeLayout(false);
            this.grpKOtList.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.gbItemEntry.ResumeLayout(false);
            this.gbItemEntry.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.gbItem.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
