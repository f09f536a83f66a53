/*
 * Declares the fields of a partial Windows Forms window class. The fields hold a tab control whose
 * pages carry check boxes, combo boxes, text boxes, numeric spinners, radio buttons, data grids,
 * date pickers and buttons. Next to them sit a print preview dialog, a directory searcher, and a
 * background worker paired with a progress bar and a percentage label. The class also keeps a
 * database connection, built from a shared connection string when each form instance is created,
 * and a data adapter field that starts out null. Field initializers run before any constructor
 * body, so the connection object exists before the form's constructors run. The only behaviour is
 * the dispose override, which releases the component container and then lets the base form tear
 * down its window and child controls.
 */
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using XeniaPUI;
using CrystalDecisions.Shared;

namespace Restaurant
{
    public partial class frmSettings : Form
    {
        /// <summary>
        /// The TabControl groups the settings pages, and each TabPage field below is only a
        /// reference. A page appears on screen only once it is in the TabControl's TabPages
        /// collection, and its position in that collection sets its tab order.
        /// </summary>
        private System.Windows.Forms.TabControl tabSettings;
        private System.Windows.Forms.TabPage tabControlPanel;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnUpdateDatabase;
        private System.Windows.Forms.Button btnTransactions;
        private System.Windows.Forms.Button btnClearMasters;
        private System.Windows.Forms.TabPage tabGeneral;
        /// <summary>
        /// Each CheckBox exposes Checked as a bool. When ThreeState is enabled, CheckState can also
        /// be Indeterminate, which Checked reports as true, so code that must tell all three states
        /// apart has to read CheckState instead.
        /// </summary>
        private System.Windows.Forms.CheckBox chkBillDiscount;
        private System.Windows.Forms.Button btnGeneralSave;
        private System.Windows.Forms.TabPage tabAdvanced;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.TextBox txtBackupPath;
        /// <summary>
        /// DirectorySearcher comes from System.DirectoryServices and runs LDAP queries against a
        /// directory service such as Active Directory. It is a Component, so if it is sited in the
        /// form's component container it is disposed together with that container in Dispose below.
        /// </summary>
        private System.DirectoryServices.DirectorySearcher directorySearcher1;
        private System.Windows.Forms.CheckBox chkAutoBackup;
        private System.Windows.Forms.Button btnAdvancedSave;
        private System.Windows.Forms.CheckBox chkCashDesk;
        /// <summary>
        /// For any ComboBox, SelectedIndex is -1 and SelectedItem is null while nothing is chosen.
        /// With the DropDown style, Text can also hold typed text that matches no list entry, so a
        /// saved choice should be read from SelectedItem or checked against the list.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbPoleDisplay;
        private System.Windows.Forms.CheckBox chkPoleDisplay;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnPoleTest;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chkKOTPrinter;
        private System.Windows.Forms.ComboBox cmbKOTPrinter;
        private System.Windows.Forms.GroupBox groupBox4;
        /// <summary>
        /// Radio buttons switch each other off only among siblings of the same parent control.
        /// rdoItemCode, rdoItemName and rdoItemCodewithNKP therefore form one exclusive choice only
        /// if they share a container. Checking one raises CheckedChanged on both the newly checked
        /// and the previously checked button.
        /// </summary>
        private System.Windows.Forms.RadioButton rdoItemCode;
        private System.Windows.Forms.RadioButton rdoItemName;
        private System.Windows.Forms.CheckBox chkSubCategory;
        private System.Windows.Forms.TextBox txtQuery;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnExecute;
        private System.Windows.Forms.TabPage tabPrint;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.CheckBox chkBillCounter;
        private System.Windows.Forms.CheckBox chkBillTable;
        private System.Windows.Forms.CheckBox chkBillTax;
        private System.Windows.Forms.CheckBox chkBillCostCenter;
        private System.Windows.Forms.Button btnPrintSave;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.CheckBox chkKOTCounter;
        private System.Windows.Forms.CheckBox chkKOTTable;
        private System.Windows.Forms.CheckBox chkKOTCostCenter;
        private System.Windows.Forms.CheckBox chkKeyBoard;
        private System.Windows.Forms.GroupBox groupBox7;
        /// <summary>
        /// rdoSmall and rdoBIG follow the same sibling rule. With AutoCheck on, a user click can
        /// check a radio button but never uncheck it, so one of a pair stays set once either has
        /// been chosen.
        /// </summary>
        private System.Windows.Forms.RadioButton rdoSmall;
        private System.Windows.Forms.RadioButton rdoBIG;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// A TextBox yields a string, so numeric settings such as this one must be parsed. With a
        /// culture whose decimal separator is a dot, decimal.TryParse turns "12.5" into 12.5, while
        /// blank or non-numeric text makes it return false, so the parse needs a failure path.
        /// </summary>
        private System.Windows.Forms.TextBox txtServiceTax;
        private System.Windows.Forms.CheckBox chkServiceTax;
        private System.Windows.Forms.CheckBox chkBillPAX;
        private System.Windows.Forms.CheckBox chkBillNarration;
        private System.Windows.Forms.CheckBox chkWithKOT;
        private System.Windows.Forms.Button btnProcessAllPO;
        private System.Windows.Forms.Button btnAllKOT;
        private System.Windows.Forms.Button btnClearAllSales;
        private System.Windows.Forms.CheckBox chkOtherExpense;
        private System.Windows.Forms.TabPage tabMail;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtToAddress;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Button btnMailSave;
        private System.Windows.Forms.Button btnResetTrNo;
        private System.Windows.Forms.Button btnClearSales;
        /// <summary>
        /// DateTimePicker.Value carries a time of day as well as a date. If both pickers hold
        /// 14:30, a range built from dtpFrom and dtpTo starts at 14:30 on the first day and ends at
        /// 14:30 on the last. That drops the first day's morning and the last day's evening unless
        /// each bound is trimmed with .Date and the end is widened to the day's close.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtpTo;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.CheckBox chkLogo;
        /// <summary>
        /// PrintPreviewDialog renders whatever PrintDocument is assigned to its Document property.
        /// It raises that document's PrintPage event to draw each page, so the preview shows
        /// exactly what the PrintPage handler draws.
        /// </summary>
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.CheckBox chkWaiter;
        private System.Windows.Forms.CheckBox chkBillWaiter;
        private System.Windows.Forms.CheckBox chkCustomer;
        private System.Windows.Forms.GroupBox gbPrint;
        private System.Windows.Forms.ComboBox cmbPrinterType;
        /// <summary>
        /// txtCopy is a NumericUpDown despite its prefix, so its count comes from Value, a decimal
        /// kept within Minimum and Maximum, not from Text. For example, (int)txtCopy.Value turns 2m
        /// into 2. Assigning a Value outside that range throws ArgumentOutOfRangeException.
        /// </summary>
        private System.Windows.Forms.NumericUpDown txtCopy;
        private System.Windows.Forms.ComboBox cmbPrinter;
        private System.Windows.Forms.CheckBox chkPrint;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.CheckBox chkPOSPrinter;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cmbPOSPrinter;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmbKOTSetPrinter;
        private System.Windows.Forms.CheckBox chkKOTPrint;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// When AllowUserToAddRows is true, a DataGridView's Rows ends with an empty new-row
        /// placeholder whose cells hold null values. Loops that read or save rows from dgv, and
        /// likewise dgvLanguage, should skip rows whose IsNewRow is true.
        /// </summary>
        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.TextBox txtNarration;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.CheckBox chkEnableWaiter;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.CheckBox chkKOtSplitBill;
        private System.Windows.Forms.CheckBox chkShowDescription;
        private System.Windows.Forms.CheckBox chkKOTSplitBillMulty;
        private System.Windows.Forms.RadioButton rdoItemCodewithNKP;
        private System.Windows.Forms.CheckBox chkRoundOff;
        private System.Windows.Forms.CheckBox chkDuplicate;
        private System.Windows.Forms.CheckBox chkSalesManInPOS;
        private System.Windows.Forms.CheckBox chkPrinterOnTab;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.ComboBox cmbcostCenter;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.TextBox txtACExpence;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.CheckBox chkACExpence;
        private System.Windows.Forms.TabPage tabSync;
        private System.Windows.Forms.Button btnSynchronise;
        private System.Windows.Forms.Label lblLastSyncDate;
        private System.Windows.Forms.GroupBox grpboxLogin;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.TextBox txtDatabase;
        private System.Windows.Forms.TextBox txtServerName;
        private System.Windows.Forms.Button btnSyncSave;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        /// <summary>
        /// Like txtCopy, txtKOTCopy and txtKOTPrintCopy are NumericUpDown controls, so their counts
        /// are read through Value and converted from decimal. Setting them from stored data needs
        /// values within each control's Minimum and Maximum, or the assignment throws.
        /// </summary>
        private System.Windows.Forms.NumericUpDown txtKOTCopy;
        private System.Windows.Forms.NumericUpDown txtKOTPrintCopy;
        private System.Windows.Forms.Label lblSyncMessage;
        private System.Windows.Forms.CheckBox chkSyncronisation;
        private System.Windows.Forms.GroupBox grpboxAdminLogin;
        private System.Windows.Forms.Button btnSyncPassword;
        private System.Windows.Forms.TextBox txtProfilePassword;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.CheckBox chkSplitKot;
        private System.Windows.Forms.CheckBox chkKOTCustomer;
        private System.Windows.Forms.CheckBox chkKOTNarration;
        private System.Windows.Forms.CheckBox chkWaiterThroughKOT;
        private System.Windows.Forms.CheckBox chkDoorDeliveryinPOS;
        private System.Windows.Forms.GroupBox groupBox21;
        private System.Windows.Forms.CheckBox chkFontSettings;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox cmbFontName;
        private System.Windows.Forms.ComboBox cmbFontSize;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.CheckBox chkItemMerging;
        private System.Windows.Forms.Button btnCreateNewCompany;
        private System.Windows.Forms.GroupBox groupBox22;
        private System.Windows.Forms.Button btnChangeFinancialYear;
        private System.Windows.Forms.Button btnResetAdminPassword;
        private System.Windows.Forms.CheckBox chkPOSBiller;
        private System.Windows.Forms.CheckBox chkBillThroughKB;
        private System.Windows.Forms.GroupBox groupBox23;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox txtBillNo;
        /// <summary>
        /// Keeping these columns as fields lets code address cells by column rather than by a fixed
        /// number, as in row.Cells[Narration.Index]. Reordering the columns then does not change
        /// which cell is read.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn NarrationId;
        private System.Windows.Forms.DataGridViewTextBoxColumn Narration;
        private System.Windows.Forms.DataGridViewTextBoxColumn Code;
        /// <summary>
        /// progressBar1.Value must stay within the bar's Minimum and Maximum, or the assignment
        /// throws ArgumentOutOfRangeException. On a 0 to 100 bar, a progress report of 37 maps
        /// directly to 37 percent.
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBar1;
        /// <summary>
        /// A BackgroundWorker runs its DoWork handler on a thread-pool thread, where controls must
        /// not be touched. Progress has to travel through ReportProgress, whose ProgressChanged
        /// event is raised on the thread that started the worker, where controls such as
        /// progressBar1 and lblPercentage can be updated. ReportProgress throws
        /// InvalidOperationException unless WorkerReportsProgress is true.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgWorker;
        private System.Windows.Forms.Label lblPercentage;
        private System.Windows.Forms.CheckBox chkPackingCharge;
        private System.Windows.Forms.CheckBox chkCurrency;
        private System.Windows.Forms.CheckBox chkDirectBilling;
        private System.Windows.Forms.CheckBox chkLockCounter;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Button btnClearBackup;
        private System.Windows.Forms.GroupBox groupBox24;
        private System.Windows.Forms.TabPage tabWeighScale;
        private System.Windows.Forms.GroupBox groupBox25;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.CheckBox chkWeighing;
        private System.Windows.Forms.TextBox txtWtIndx;
        private System.Windows.Forms.TextBox txtBarIndx;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txtConst;
        private System.Windows.Forms.Button btnWeighingScaleSave;
        private System.Windows.Forms.GroupBox groupBox26;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox txtMDtp;
        private System.Windows.Forms.TextBox txtMSid;
        private System.Windows.Forms.TextBox txtMDevice;
        private System.Windows.Forms.TextBox txtMConst;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Button btnMultySave;
        private System.Windows.Forms.Button btnSingleSave;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.CheckBox chkKOTBiller;
        private System.Windows.Forms.CheckBox chkCashDeskDetailed;
        private System.Windows.Forms.GroupBox groupBox27;
        private System.Windows.Forms.CheckBox chkPaymentMode;
        private System.Windows.Forms.CheckBox chkOrderType;
        private System.Windows.Forms.CheckBox chkTypeOfKOTAdvanced;
        private System.Windows.Forms.TextBox txtBillerName;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.CheckBox chkServiceChargePrint;
        private System.Windows.Forms.CheckBox chkCheckPrinting;
        private System.Windows.Forms.CheckBox chkEditRateOnBilling;
        private System.Windows.Forms.CheckBox chkServiceCharge;
        private System.Windows.Forms.GroupBox groupBox28;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Button btnDiscountPassword;
        private System.Windows.Forms.Label lblDiscountPassword;
        private System.Windows.Forms.CheckBox chkBillDiscountPwd;
        private System.Windows.Forms.GroupBox groupBox29;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox txtDiscountPercentage;
        private System.Windows.Forms.CheckBox chkDiscountRange;
        private System.Windows.Forms.CheckBox chkBarcodeReading;
        private System.Windows.Forms.CheckBox chkCashdeskAsCashCounter;
        private System.Windows.Forms.CheckBox chkKotNo;
        private System.Windows.Forms.TextBox txtBillNoName;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox txtEmailPassword;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TextBox txtSenderEmailId;
        private System.Windows.Forms.Label lblProfileMessage;
        private System.Windows.Forms.CheckBox chkPrintComplementory;
        private System.Windows.Forms.CheckBox chkMECFormat;
        private System.Windows.Forms.TextBox txtBranchId;
        private System.Windows.Forms.TextBox txtRestaurantId;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label lblSyncStatus;
        private System.Windows.Forms.Button btnCheck;
        private System.Windows.Forms.CheckBox chkSyncronizationSettings;
        private System.Windows.Forms.GroupBox groupBox20;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox txtCCEmailId;
        private System.Windows.Forms.CheckBox chkAcPrint;
        private System.Windows.Forms.CheckBox chkChairSettings;
        private System.Windows.Forms.CheckBox chkAutoSync;
        private System.Windows.Forms.CheckBox chkChairKOT;
        private System.Windows.Forms.CheckBox chkChair;
        private System.Windows.Forms.CheckBox chkKOTDescription;
        private System.Windows.Forms.CheckBox chkEmployeeMode;
        private System.Windows.Forms.CheckBox chkKotPos;
        private System.Windows.Forms.CheckBox chkMultiDayReport;
        private System.Windows.Forms.Button btnResetDefaultSettings;
        private System.Windows.Forms.CheckBox chkActiveNarration;
        private System.Windows.Forms.Button btnControlpanelSave;
        private System.Windows.Forms.GroupBox groupBox30;
        private System.Windows.Forms.CheckBox chkCategoryLimit;
        private System.Windows.Forms.GroupBox groupBox31;
        private System.Windows.Forms.ComboBox cmbLocalCounter;
        private System.Windows.Forms.CheckBox chkGSTHeading;
        private System.Windows.Forms.CheckBox chkKOTPrinterWhilePrinting;
        private System.Windows.Forms.GroupBox groupBox32;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox txtcomonDiscount;
        private System.Windows.Forms.CheckBox chkCommonDiscount;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.TextBox txtCommonDiscountParcel;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.TextBox txtCommonDiscountAc;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.NumericUpDown nudParcelKOTCopy;
        private System.Windows.Forms.CheckBox chkParcelKOTPrinter;
        private System.Windows.Forms.ComboBox cmbParcelKotPrinter;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox33;
        private System.Windows.Forms.Button btnLanguageDelete;
        private System.Windows.Forms.DataGridView dgvLanguage;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.GroupBox groupBox34;
        private System.Windows.Forms.TextBox txtLanguage;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Button btnLAngaugeAdd;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.ComboBox cmbDefaultLanguage;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.CheckBox chkLocalLanguage;
        private System.Windows.Forms.Button btnLanguageSave;
        private System.Windows.Forms.CheckBox chkDefaultLanguage;
        /// <summary>
        /// A CheckedListBox keeps checked items separate from selected items. Unless CheckOnClick
        /// is true, the first click only selects an item and a second click toggles its check.
        /// ItemCheck fires before the state changes, so inside that handler CheckedItems still
        /// shows the old state and the new one must be read from the event's NewValue.
        /// </summary>
        private System.Windows.Forms.CheckedListBox chklstLanguages;
        private System.Windows.Forms.CheckBox chkTotalItems;
        private System.Windows.Forms.CheckBox chkVoidDetails;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.TextBox txtRestorepath;
        private System.Windows.Forms.Button btnRestore;
        private System.Windows.Forms.GroupBox groupBox35;
        private System.Windows.Forms.Button btnRestoreBrowse;
        private System.Windows.Forms.TextBox txtTockenNoName;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Button btnBrowse1;
        /// <summary>
        /// chkAutoBackup1, txtBackupPath1 and btnBrowse1 are distinct controls from chkAutoBackup,
        /// txtBackupPath and btnBrowse, not aliases of them. Each keeps its own state, so reading
        /// one never reflects a change made to the other.
        /// </summary>
        private System.Windows.Forms.CheckBox chkAutoBackup1;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.TextBox txtBackupPath1;
        private System.Windows.Forms.CheckBox chkKOTWithBill;
        private CachedclrWaiterWise cachedclrWaiterWise1;
        private System.Windows.Forms.GroupBox groupBox36;
        private System.Windows.Forms.CheckBox chkSetAllVat;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.TextBox txtGstPercentage;
        private System.Windows.Forms.Button btnSetAllGst;
        private CachedclrWaiterWise cachedclrWaiterWise2;
        private System.Windows.Forms.CheckBox chkboxClear;
        private System.Windows.Forms.Button btnAdjust;
        private System.Windows.Forms.Button btnResetCounter;
        private System.Windows.Forms.Button btnPricelistSettings;
        private System.Windows.Forms.Button btnPricelistUpdator;
        private System.Windows.Forms.GroupBox groupBox38;
        private System.Windows.Forms.TextBox txtOnlineparcelCharge;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.CheckBox chkPrintTime;
        private System.Windows.Forms.Button btnRateAdd;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.TextBox txtCommonDiscountOnline;
        private System.Windows.Forms.CheckBox chkReprinting;
        private System.Windows.Forms.CheckBox chkBillThroughCounter;
        private System.Windows.Forms.TextBox txtWaiterName;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.CheckBox chkPricelistWisePackingCharge;
        private System.Windows.Forms.CheckBox chkCommonPackingCharge;
        private System.Windows.Forms.GroupBox groupBox39;
        private System.Windows.Forms.Label label69;
        /// <summary>
        /// nudPrintSize, nudKOTPrintSize and NudLineSpacing also return decimals, possibly with
        /// fractional parts when DecimalPlaces is above zero. For example, 9.5m cast to int becomes
        /// 9, so a size that may be fractional should be cast to float or double instead.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudPrintSize;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.NumericUpDown nudKOTPrintSize;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown NudLineSpacing;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.CheckBox chkTokenActive;
        private System.Windows.Forms.TextBox txtTokenMax;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.CheckBox chkKOTPax;

        /// <summary>
        /// The connection is created once per form instance from the value
        /// ClsConnection.ConnectionString holds at that moment. A later change to that shared value
        /// does not reach cn, because the SqlConnection keeps its own copy of the string.
        /// Constructing the connection does not open it, so opening and closing are left to the
        /// code that uses cn. A malformed connection string makes the SqlConnection constructor
        /// throw ArgumentException, which makes construction of the form itself fail.
        /// </summary>
        SqlConnection cn = new SqlConnection(ClsConnection.ConnectionString);
        /// <summary>
        /// da stays null until code assigns an adapter. SqlDataAdapter.Fill opens its command's
        /// connection if that connection is closed and closes it again afterwards, but leaves an
        /// already-open connection open.
        /// </summary>
        SqlDataAdapter da;

        /// <summary>
        /// Required designer variable.
        /// </summary>

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Dispose() on the form reaches here with disposing set to true, while a finalizer
            // reaches it with false. Managed components may only be released on the true path. The
            // null check covers a form whose container was never created.
            if (disposing && components != null)
            {
                // Disposing the container disposes every component that was added to it, in one
                // call.
                components.Dispose();
            }
            // The base call runs on both paths. On the true path, Control.Dispose also disposes
            // the child controls in the form's Controls collection, and the window handle is
            // destroyed. Calling it after the container keeps components from outliving the form
            // they were registered with.
            base.Dispose(disposing);
        }
    }
}
