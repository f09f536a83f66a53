/*
 * Declares the instance state of a Windows Forms window: integer ids and counters, boolean flags,
 * running double amounts, many string fields for payment and settings values, a SQL connection and
 * adapter, and the control references, followed by a constructor whose only call is
 * InitializeComponent. Because the class is declared partial, these fields are state shared by
 * every member of frmRBill. Field initializers run before the constructor body, so xdt and each
 * explicitly initialized string already hold their values when InitializeComponent starts. Fields
 * without an initializer keep the C# defaults: 0 for numbers, false for bool and null for
 * references.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Management;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.DirectoryServices;
using Restaurant;
using System.IO.Ports;

namespace Restaurant
{
    public partial class frmRBill : Form
    {
        #region data memebers

        #region int
        /// <summary>
        /// Neither size has an initializer, so both read 0 until something assigns them, and any
        /// length or padding computed from them before then is zero.
        /// </summary>
        private int ItemPrintSize;
        private int ItemKOTPrintSize;
        #endregion int

        #region bool
        /// <summary>
        /// The explicit false matches the C# default, so every new form instance starts with both
        /// flags cleared.
        /// </summary>
        private bool EditMode = false;
        private bool DiscountPass = false;
        #endregion bool

        #region int
        /// <summary>
        /// Id and OId both start at 0 for each new instance.
        /// </summary>
        private int Id = 0;
        private int OId = 0;
        #endregion int             

        #region double
        /// <summary>
        /// These running amounts are double, so sums of decimal prices can carry binary rounding
        /// error; for example 0.1 + 0.2 evaluates to 0.30000000000000004, not 0.3, and an equality
        /// test between such values can fail.
        /// </summary>
        private double tmpDiscount = 0;
        private double tmpOtherExpense = 0;
        private double tmpDisPer = 0;
        private double tmpTotal = 0;
        private double tmpSum = 0;
        #endregion double

        #region int
        /// <summary>
        /// Row and clm start at 0, which is also the first valid DataGridView row and column index,
        /// so a value of 0 does not by itself distinguish an unset position from the first cell.
        /// userid has no initializer and reads 0 until assigned.
        /// </summary>
        private int clm = 0;
        private int Row = 0;
        private int userid;
        #endregion int

        #region System
        /// <summary>
        /// cn and da start null; any member that opens, queries or fills through them before they
        /// are assigned throws NullReferenceException.
        /// </summary>
        private SqlConnection cn;
        private SqlDataAdapter da;
        private bool SubCategory = false;
        #endregion System

        #region string
        /// <summary>
        /// SalesId starts at 0, while bCont has no initializer and stays null, unlike the
        /// neighbouring strings that start as "".
        /// </summary>
        private int SalesId = 0;
        private string bCont;
        #endregion string

        #region bool

        /// <summary>
        /// KFlag starts false for each new form instance.
        /// </summary>
        private bool KFlag = false;
        #endregion bool

        #region int
        /// <summary>
        /// Both ids start at 0 until assigned.
        /// </summary>
        private int NSaleId = 0;
        private int NOrderId = 0;
        #endregion int

        #region string
        /// <summary>
        /// did and sid start null, so calling Trim, Length or Equals on them before assignment
        /// throws, whereas the same calls on the strings initialized to "" succeed.
        /// </summary>
        private string did;
        private string sid;
        #endregion string

        #region int
        /// <summary>
        /// NoOfPrint is an int, while nudPrint.Value is a decimal, so moving a value between them
        /// needs an explicit cast; (int)2.9m gives 2 because the cast truncates toward zero.
        /// </summary>
        private int NoOfPrint = 0;
        #endregion int

        #region string        
        /// <summary>
        /// These four strings start as "" rather than null, so concatenation and string comparisons
        /// on them work before any assignment.
        /// </summary>
        private string wtr = "";
        private string tbl = "";
        private string wtr1 = "";
        private string tbl1 = "";
        #endregion string

        #region double
        /// <summary>
        /// RoundOff is a double starting at 0, so it carries the same binary rounding behaviour as
        /// the other double amounts.
        /// </summary>
        private double RoundOff = 0;
        #endregion double

        #region int
        /// <summary>
        /// GrpId starts at 0 until assigned.
        /// </summary>
        private int GrpId = 0;
        #endregion int

        #region string
        /// <summary>
        /// KOTType and calc start as "", but dtpft has no initializer and is null until assigned.
        /// </summary>
        private string KOTType = "";
        private string calc = "";
        private string dtpft;
        #endregion string

        #region double
        /// <summary>
        /// sercharge is a double starting at 0.
        /// </summary>
        private double sercharge = 0;
        #endregion double

        #region string
        /// <summary>
        /// commndis holds the text "0" rather than a number, and the amount strings below start as
        /// "", so any arithmetic needs parsing; double.Parse("") throws FormatException, while
        /// double.TryParse("", out v) returns false and sets v to 0.
        /// </summary>
        private string commndis = "0";
        private string PaymentMode = "";
        private string BillSettleCash = "";
        private string Change = "";
        private string BankName = "";
        private string BankId = "";
        private string CardNo = "";
        private string VoucherName = "";
        private string VoucherNo = "";
        private string VoucherAmount = "";
        private string BillStatus = "";
        private string CreditAmount = "";
        private string MixedCash = "";
        private string MixedCredit = "";
        private string MixedCardNo = "";
        private string MixedBankName = "";
        private string MixedBankAmount = "";
        private string MixedVoucherName = "";
        private string MixedVoucherNo = "";
        private string MixedVoucherAmount = "";
        /// <summary>
        /// onlineparchrg is the string "0" and onlinepackingchrg is a separate double 0.0; nothing
        /// ties them together, so assigning one leaves the other unchanged.
        /// </summary>
        private string onlineparchrg = "0";
        private double onlinepackingchrg = 0.0;
        private string RestIdCommon = "";
        private string ServerName = "";
        private string Database = "";
        private string UserName = "";
        private string Password = "";
        #endregion string

        private string ControlPassword = "";
        /// <summary>
        /// constLen has no initializer and reads 0 until assigned.
        /// </summary>
        private int constLen;
        /// <summary>
        /// Both arrays start null, so reading Length or indexing them before they are assigned
        /// throws NullReferenceException.
        /// </summary>
        private string[] ChairArray;
        private string[] ChairArrayId;
        /// <summary>
        /// ChairStatus starts false and TotalChairs starts as "".
        /// </summary>
        private bool ChairStatus = false;
        private string TotalChairs = "";
        /// <summary>
        /// CounterId starts at 0 and Countername starts as "".
        /// </summary>
        private int CounterId = 0;
        private string Countername = "";
        private bool weightperItem = false;
        /// <summary>
        /// lst starts null; calling Add or Count on it throws until a List&lt;string&gt; instance
        /// is assigned.
        /// </summary>
        private List<string> lst;

        /// <summary>
        /// Declared without an access modifier, so C# makes it private like the fields around it.
        /// </summary>
        string PriceListName = "";

        /// <summary>
        /// Bar starts as "" rather than null.
        /// </summary>
        private string Bar = "";
        #endregion data members

        /// <summary>
        /// qty has no modifier, so it is private, and it is a double starting at 0.
        /// </summary>
        double qty = 0;
        /// <summary>
        /// xdt is created once per form instance, with no columns or rows, and already exists
        /// before the constructor body runs; a member that reassigns it replaces that table.
        /// </summary>
        private DataTable xdt = new DataTable();

        #region controls
        /// <summary>
        /// components is the only control-region field given an explicit null; every other control
        /// field gets null by default and stays null until assigned.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnQtyMinus;
        private System.Windows.Forms.Button btnQtyPlus;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.Button btnDown;
        private System.Windows.Forms.Button btnUp;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox gbItem;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblBillNo;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.ComboBox cmbCustomer;
        private System.Windows.Forms.ComboBox cmbRoom;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label lblGrossAmt;
        private System.Windows.Forms.Label lblNetAmt;
        private System.Windows.Forms.Label lblTaxAmt;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.Label lblDiscount;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.BindingSource bsCategory;
        private System.Windows.Forms.BindingSource bsItem;
        private System.Windows.Forms.FlowLayoutPanel flp;
        /// <summary>
        /// SerialPort raises DataReceived on a secondary thread, not the UI thread, so any handler
        /// for it that touches these controls must marshal back through Invoke or BeginInvoke.
        /// </summary>
        private System.IO.Ports.SerialPort sp;
        private System.Windows.Forms.ComboBox cmbCounter;
        private System.Windows.Forms.ComboBox cmbCostCenter;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.TextBox txtDiscount;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.FlowLayoutPanel flpCategory;
        private System.Windows.Forms.GroupBox gpxCalculator;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnEnter;
        private System.Windows.Forms.TextBox txt;
        private System.Windows.Forms.Button btndot;
        private System.Windows.Forms.Button btn0;
        private System.Windows.Forms.Button btn9;
        private System.Windows.Forms.Button btn8;
        private System.Windows.Forms.Button btn7;
        private System.Windows.Forms.Button btn6;
        private System.Windows.Forms.Button btn5;
        private System.Windows.Forms.Button btn4;
        private System.Windows.Forms.Button btn3;
        private System.Windows.Forms.Button btn2;
        private System.Windows.Forms.Button btn1;
        private System.Windows.Forms.Button btnCClose;
        private System.Windows.Forms.Button btnCategoryLoad;
        private System.Windows.Forms.TextBox txtDisPer;
        private System.Windows.Forms.Label lblTaxAmtD;
        private System.Windows.Forms.GroupBox gbItemEntry;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtRate;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.TextBox txtQty;
        private System.Windows.Forms.ComboBox cmbItem;
        private System.Windows.Forms.Label lblServiceTax;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtPax;
        private System.Windows.Forms.TextBox txtNarration;
        private System.Windows.Forms.TextBox txtOtherExpense;
        private System.Windows.Forms.GroupBox gbKeyboard;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnK1;
        private System.Windows.Forms.Button btnCaps;
        private System.Windows.Forms.Button btnK6;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.Button btnK7;
        private System.Windows.Forms.Button btnK8;
        private System.Windows.Forms.Button btnSpace;
        private System.Windows.Forms.Button btnW;
        private System.Windows.Forms.Button btnX;
        private System.Windows.Forms.Button btnQ;
        private System.Windows.Forms.Button btnC;
        private System.Windows.Forms.Button btnK5;
        private System.Windows.Forms.Button btnM;
        private System.Windows.Forms.Button btnK4;
        private System.Windows.Forms.Button btnN;
        private System.Windows.Forms.Button btnK3;
        private System.Windows.Forms.Button btnB;
        private System.Windows.Forms.Button btnK2;
        private System.Windows.Forms.Button btnV;
        private System.Windows.Forms.Button btnU;
        private System.Windows.Forms.Button btnZ;
        private System.Windows.Forms.Button btnI;
        private System.Windows.Forms.Button btnL;
        private System.Windows.Forms.Button btnE;
        private System.Windows.Forms.Button btnF;
        private System.Windows.Forms.Button btnY;
        private System.Windows.Forms.Button btnG;
        private System.Windows.Forms.Button btnT;
        private System.Windows.Forms.Button btnH;
        private System.Windows.Forms.Button btnR;
        private System.Windows.Forms.Button btnD;
        private System.Windows.Forms.Button btnK9;
        private System.Windows.Forms.Button btnK;
        private System.Windows.Forms.Button btnK0;
        private System.Windows.Forms.Button btnJ;
        private System.Windows.Forms.Button btnO;
        private System.Windows.Forms.Button btnA;
        private System.Windows.Forms.Button btnP;
        private System.Windows.Forms.Button btnS;
        private System.Windows.Forms.Button btnKeyboard;
        private System.Windows.Forms.Label lblDis;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblRs;
        private System.Windows.Forms.Label lblPer;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label lblCustomer;
        private System.Windows.Forms.GroupBox gbNarration;
        private System.Windows.Forms.Button btnNarrationClear;
        private System.Windows.Forms.Button btnNarrationClose;
        private System.Windows.Forms.TextBox txtNarrationEdit;
        private System.Windows.Forms.FlowLayoutPanel flpNarration;
        private System.Windows.Forms.Button btnNarrationEnter;
        private System.Windows.Forms.Label lblItem;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btnLClear;
        private System.Windows.Forms.Button btnLEnter;
        private System.Windows.Forms.TextBox txtL;
        private System.Windows.Forms.Button btnLdot;
        private System.Windows.Forms.Button btnL0;
        private System.Windows.Forms.Button btnL9;
        private System.Windows.Forms.Button btnL8;
        private System.Windows.Forms.Button btnL7;
        private System.Windows.Forms.Button btnL6;
        private System.Windows.Forms.Button btnL5;
        private System.Windows.Forms.Button btnL4;
        private System.Windows.Forms.Button btnL3;
        private System.Windows.Forms.Button btnL2;
        private System.Windows.Forms.Button btnL1;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// dgv's column fields are declared further down, in the same region, as
        /// DataGridViewTextBoxColumn instances.
        /// </summary>
        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.Label lblNumericItem;
        private System.Windows.Forms.Label lblServiceCharge;
        private System.Windows.Forms.Label lblSCHead;
        private System.Windows.Forms.Label lblServiceChargePer;
        private System.Windows.Forms.Button btnTableAdd;
        private System.Windows.Forms.Button btnWaiterLoad;
        private System.Windows.Forms.Label lblTable;
        private System.Windows.Forms.Label lblWaiter;
        private System.Windows.Forms.Button btnNewBill;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.TextBox txtDiscountPwd;
        private System.Windows.Forms.Button btnDiscountPwdSubmit;
        private System.Windows.Forms.Label lblKotNo;
        /// <summary>
        /// A BackgroundWorker runs its DoWork handler on a thread-pool thread, so work there cannot
        /// touch these controls directly; ProgressChanged and RunWorkerCompleted are raised on the
        /// thread that called RunWorkerAsync when that is the UI thread.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgWorker;
        private System.Windows.Forms.Label lblChair;
        private System.Windows.Forms.Label lblChairHead;
        private System.Windows.Forms.TextBox txtCustomerCode;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cmbCharge;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.GroupBox grpKOtList;
        private System.Windows.Forms.CheckedListBox chklstKotList;
        private System.Windows.Forms.Button btnShowKOTList;
        private System.Windows.Forms.CheckBox chkSearchSelectAll;
        private System.Windows.Forms.CheckedListBox chklstKOTListSelected;
        private System.Windows.Forms.Label lblRemainingHead;
        private System.Windows.Forms.Label lblRemainingTickets;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button btnTableSearch;
        private System.Windows.Forms.Button btnWaiterSearch;
        private System.Windows.Forms.FlowLayoutPanel flpKOTListSearch;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblTotalAfterDiscount;
        private System.Windows.Forms.Label lblPrintNo;
        /// <summary>
        /// NumericUpDown.Value is a decimal bounded by Minimum and Maximum; setting Value outside
        /// that range throws ArgumentOutOfRangeException rather than clamping.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudPrint;
        private System.Windows.Forms.ComboBox cmbPaymentMode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn LocalLanguage;
        private System.Windows.Forms.DataGridViewTextBoxColumn Qnty;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn ServiceTax;
        private System.Windows.Forms.DataGridViewTextBoxColumn TableId;
        private System.Windows.Forms.DataGridViewTextBoxColumn TableName;
        private System.Windows.Forms.DataGridViewTextBoxColumn WaiterId;
        private System.Windows.Forms.DataGridViewTextBoxColumn WaiterName;
        private System.Windows.Forms.DataGridViewTextBoxColumn CommonDiscount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Total;
        private System.Windows.Forms.DataGridViewTextBoxColumn LocalLanguage1;
        private System.Windows.Forms.DataGridViewTextBoxColumn CommonDiscountMode;
        private System.Windows.Forms.Button btnPosType;
        private CachedclrWaiterWise cachedclrWaiterWise1;
        private CachedclrWaiterWise cachedclrWaiterWise2;
        private System.Windows.Forms.Label lblCounter;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btnCashCounter;
        #endregion controls

        /// <summary>
        /// Field initializers above have already run when this body starts, so xdt and the
        /// initialized strings exist before any control is created.
        /// </summary>
        public frmRBill()
        {
            // This is the constructor's only step; the control fields have no initializers, so
            // they stay null until assigned and nothing that reads a control may run ahead of this
            // call.
            InitializeComponent();
        }
    }
}
