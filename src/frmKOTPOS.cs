/*
 * Declares the child controls of a Windows Forms form as private fields, along with an integer
 * user id and a DataSet, and overrides Dispose to release the form's components container before
 * the base Form cleanup runs. The controls fall into two parallel sets, one named plainly and one
 * with a Pos or POS suffix, each with its own grid, item-entry boxes, category panel, narration
 * area and numeric keypad. No field here has an initializer, so every control reference starts as
 * null.
 */
using System.Data;
using System.Windows.Forms;
using Microsoft.Win32;
using CrystalDecisions.CrystalReports.Engine;

namespace Restaurant
{
     public partial class frmKOTPOS :Form
     {
          /// <summary>
          /// Each control field must be assigned before use, because reading a member of an
          /// unassigned one throws a NullReferenceException.
          /// </summary>
          private GroupBox groupBox1;
          private Button btnPOS;
          private Button btnKOT;
          private GroupBox groupBox2;
          private GroupBox groupBox3;
          private Button btnClose;
          private Label label3;
          private Label label2;
          private Label lblTime;
          private Label lblKOTNo;
          private Label lblDate;
          private Label label16;
          /// <summary>
          /// dtpDate belongs to the first set, and dtpPosDate further down is its counterpart in
          /// the Pos set, so date changes must target the right picker.
          /// </summary>
          private DateTimePicker dtpDate;
          private Label label8;
          private Label label7;
          private TextBox txtPax;
          private TextBox txtNarration;
          private FlowLayoutPanel flpCategory;
          private Button btnCategoryLoad;
          private GroupBox groupBox8;
          private Label lblItem;
          private Label label6;
          private TextBox txtAmount;
          private Label label5;
          private Label label4;
          private Label label1;
          private TextBox txtRate;
          private Button btnAdd;
          private TextBox txtQty;
          private ComboBox cmbItem;
          private GroupBox groupBox4;
          private GroupBox gbNarration;
          private Button btnNarrationEnter;
          private Button btnNarrationClear;
          private Button btnNarrationClose;
          private TextBox txtNarrationEdit;
          private FlowLayoutPanel flpNarration;
          private GroupBox gpxWaiterLogin;
          private TextBox txtPassword;
          private Button btnLogin;
          private Label label12;
          /// <summary>
          /// gpxCalculator holds a keypad: digit buttons btn0 to btn9, btndot, Enter, Clear and
          /// Close, with txt as its display box.
          /// </summary>
          private GroupBox gpxCalculator;
          private Button btnCClose;
          private Button btnClear;
          private Button btnEnter;
          private TextBox txt;
          private Button btndot;
          private Button btn0;
          private Button btn9;
          private Button btn8;
          private Button btn7;
          private Button btn6;
          private Button btn5;
          private Button btn4;
          private Button btn3;
          private Button btn2;
          private Button btn1;
          /// <summary>
          /// dgv's eight column fields below, ItemId through Charge, are declared separately from
          /// the grid, so a column that is not added to dgv.Columns stays detached.
          /// </summary>
          private DataGridView dgv;
          private DataGridViewTextBoxColumn ItemId;
          private DataGridViewTextBoxColumn CategoryId;
          private DataGridViewTextBoxColumn ItemCode;
          private DataGridViewTextBoxColumn ItemName;
          private DataGridViewTextBoxColumn Qty;
          private DataGridViewTextBoxColumn Rate;
          private DataGridViewTextBoxColumn Amount;
          private DataGridViewTextBoxColumn Charge;
          private Button btnQtyMinus;
          private Button btnQtyPlus;
          private Button btnRemove;
          /// <summary>
          /// btnUp and btnDown sit beside the quantity and remove buttons for dgv, and their Pos
          /// counterparts are btnUpPos and btnDownPos.
          /// </summary>
          private Button btnDown;
          private Button btnUp;
          private GroupBox groupBox6;
          private Button btnSave;
          private Label lblTotal;
          private Label label21;
          private ComboBox cmbCounter;
          private GroupBox groupBox5;
          private FlowLayoutPanel flp;
          /// <summary>
          /// gpxbigCalculator is a second keypad with txtL as its display and btnL0 to btnL9,
          /// btnLdot, Enter and Clear, but it has no close button.
          /// </summary>
          private GroupBox gpxbigCalculator;
          private TextBox txtL;
          private Button btnLClear;
          private Button btnLEnter;
          private Button btnLdot;
          private Button btnL0;
          private Button btnL9;
          private Button btnL8;
          private Button btnL7;
          private Button btnL6;
          private Button btnL5;
          private Button btnL4;
          private Button btnL3;
          private Button btnL2;
          private Button btnL1;
          private GroupBox groupBox7;
          private Button btnCustomer;
          private Button btnTableSelect;
          private Button btnWaiter;
          private Button btnCharge;
          private ToolTip toolTip;
          private GroupBox groupBox9;
          private GroupBox groupBox10;
          private DateTimePicker dtpPosDate;
          private Button btnPosClose;
          private Label lblBillNo;
          private Label label9;
          private Label label19;
          private Label label10;
          private Label label11;
          private TextBox txtPOSPax;
          private TextBox txtPOSNarration;
          private FlowLayoutPanel flpPosCategory;
          private Button btnPOSCategoryLoad;
          private GroupBox gbItemEntry;
          private Label lblItemPos;
          private Label label14;
          private TextBox txtAmountPos;
          private Label label15;
          private Label label17;
          private Label label18;
          private TextBox txtRatePos;
          private Button btnAddPos;
          private TextBox txtQtyPos;
          private ComboBox cmbPOSItem;
          private GroupBox groupBox11;
          /// <summary>
          /// gpxPosCalculator is a third keypad. It has btnCalcBack where the first keypad has
          /// Clear, and txtCalc is its display.
          /// </summary>
          private GroupBox gpxPosCalculator;
          private Button btnCalcClose;
          private Button btnCalcBack;
          private Button btnCalcEnter;
          private TextBox txtCalc;
          private Button btnCalcdot;
          private Button btnCalc0;
          private Button btnCalc9;
          private Button btnCalc8;
          private Button btnCalc7;
          private Button btnCalc6;
          private Button btnCalc5;
          private Button btnCalc4;
          private Button btnCalc3;
          private Button btnCalc2;
          private Button btnCalc1;
          /// <summary>
          /// gbKeyboard holds 26 single-letter buttons, ten digit buttons btnK0 to btnK9, Caps,
          /// Space, Back and button18. btnK and btnL are letter keys and are distinct from the
          /// btnK0 to btnK9 and btnL0 to btnL9 digit buttons.
          /// </summary>
          private GroupBox gbKeyboard;
          private Button btnG;
          private Button button18;
          private Button btnK1;
          private Button btnCaps;
          private Button btnK6;
          private Button btnBack;
          private Button btnK7;
          private Button btnK8;
          private Button btnSpace;
          private Button btnW;
          private Button btnX;
          private Button btnQ;
          private Button btnC;
          private Button btnK5;
          private Button btnM;
          private Button btnK4;
          private Button btnN;
          private Button btnK3;
          private Button btnB;
          private Button btnK2;
          private Button btnV;
          private Button btnU;
          private Button btnZ;
          private Button btnI;
          private Button btnL;
          private Button btnE;
          private Button btnF;
          private Button btnY;
          private Button btnT;
          private Button btnH;
          private Button btnR;
          private Button btnD;
          private Button btnK9;
          private Button btnK;
          private Button btnK0;
          private Button btnJ;
          private Button btnO;
          private Button btnA;
          private Button btnP;
          private Button btnS;
          private GroupBox groupBox13;
          /// <summary>
          /// This narration group uses the generic names button20, button21 and textBox7, so only
          /// the flpPosNarration and btnPosNarrationEnter names tie it to the Pos set.
          /// </summary>
          private Button btnPosNarrationEnter;
          private Button button20;
          private Button button21;
          private TextBox textBox7;
          private FlowLayoutPanel flpPosNarration;
          private Button btnQtyMinusPOS;
          private Button btnQtyPlusPos;
          private Button btnDownPos;
          private Button btnUpPos;
          /// <summary>
          /// dgvPos's fifteen column fields are declared near the end, ItemIdPos through
          /// CategoryIdPos, apart from the grid itself.
          /// </summary>
          private DataGridView dgvPos;
          private Button btnRemovePos;
          private GroupBox groupBox14;
          private Label label20;
          private Label label22;
          private Label lblRs;
          private Label lblPer;
          private Label label23;
          private Label lblDis;
          private Label lblTaxAmtD;
          /// <summary>
          /// txtDiscount and txtDisPer are separate text boxes. Any code that keeps the amount and
          /// the percentage in step must update both.
          /// </summary>
          private TextBox txtDiscount;
          private Label lblTaxAmt;
          private Button btnSavePos;
          private ComboBox cmbPOSCounter;
          private Label lblTotalPos;
          private Label label25;
          private TextBox txtDisPer;
          /// <summary>
          /// txtOtherExpense is a third input in this totals group, alongside the two discount
          /// boxes.
          /// </summary>
          private TextBox txtOtherExpense;
          private GroupBox gbItem;
          private FlowLayoutPanel flpPos;
          /// <summary>
          /// grpboxNumericKeypad is the fourth keypad, with txtPosL as its display and btnPosL0 to
          /// btnPosL9, a dot, Enter and a back button.
          /// </summary>
          private GroupBox grpboxNumericKeypad;
          private Button btnPosLback;
          private Button btnPosLEnter;
          private TextBox txtPosL;
          private Button btnPosLdot;
          private Button btnPosL0;
          private Button btnPosL9;
          private Button btnPosL8;
          private Button btnPosL7;
          private Button btnPosL6;
          private Button btnPosL5;
          private Button btnPosL4;
          private Button btnPosL3;
          private Button btnPosL2;
          private Button btnPosL1;
          private Label lblAmountPos;
          private Label lblWaiterName;
          private Label lblCustomerid;
          private Label lblCustomer;
          /// <summary>
          /// The gross, discount, net, service tax and amount labels are separate Label fields from
          /// the lblTaxAmt and lblTotalPos labels above, so each must be written on its own.
          /// </summary>
          private Label lblGrossAmt;
          private Label lblDiscount;
          private Label lblNetAmt;
          private Label lblServiceTax;
          private Label lblPosAmount;
          private Button btnKOTList;
          private GroupBox grpKOTLIst;
          /// <summary>
          /// clbKOT is a CheckedListBox paired with chkSelectAll and a close button inside
          /// grpKOTLIst.
          /// </summary>
          private CheckedListBox clbKOT;
          private Button btnKOtListClose;
          private CheckBox chkSelectAll;
          private Button btnDeliveryDashBoard;
          /// <summary>
          /// The Pos grid's column fields run from item id and code through gross, discount, net,
          /// tax percent, tax amount, amount, SalesInc, OrderId, PRate and category id, fifteen in
          /// all.
          /// </summary>
          private DataGridViewTextBoxColumn ItemIdPos;
          private DataGridViewTextBoxColumn ItemCodePos;
          private DataGridViewTextBoxColumn ItemPos;
          private DataGridViewTextBoxColumn QtyPos;
          private DataGridViewTextBoxColumn RatePos;
          private DataGridViewTextBoxColumn GrossAmtPos;
          private DataGridViewTextBoxColumn DiscountPos;
          private DataGridViewTextBoxColumn NetAmtPos;
          private DataGridViewTextBoxColumn TaxPerPos;
          private DataGridViewTextBoxColumn TaxAmtPos;
          private DataGridViewTextBoxColumn AmountPos;
          private DataGridViewTextBoxColumn SalesIncPos;
          private DataGridViewTextBoxColumn OrderIdPos;
          private DataGridViewTextBoxColumn PRatePos;
          private DataGridViewTextBoxColumn CategoryIdPos;
          /// <summary>
          /// cmbWaiter and cmbTable are combo boxes, kept in addition to the btnWaiter and
          /// btnTableSelect buttons and the lblWaiterName and lblTable labels.
          /// </summary>
          private ComboBox cmbWaiter;
          private ComboBox cmbTable;
          private Label label24;
          private Label label13;
          private Label label26;
          private Label lblTable;
          private Label lblCharge;
          /// <summary>
          /// userid is an int with no initializer, so it reads 0 until something assigns it.
          /// </summary>
          private int userid;
          /// <summary>
          /// ds has no initializer and is null until a DataSet is assigned, so reading ds.Tables
          /// before that throws.
          /// </summary>
          private DataSet ds;

          /// <summary>
          /// disposing is true when the call comes from Dispose() and false when it comes from the
          /// finalizer. Only in the first case is it valid to touch other managed objects such as
          /// components.
          /// </summary>
          protected override void Dispose(bool disposing)
          {
               // components is tested for null because a form that never created the container
               // would otherwise throw here during cleanup.
               if (disposing && components != null)
               {
                    components.Dispose();
               }
               // The base call runs whether or not disposing is true, so the Form still releases
               // its window handle and child controls when components is null.
               base.Dispose(disposing);
          }
     }
}
