/*
 * Loads the application settings that drive this form into static clsMain fields, and handles the
 * buttons that switch the form between KOT and POS modes, send Charge and Waiter clicks to the
 * handler for the current mode, and pick a customer. GetPrintSettings runs one query per setting
 * key against tblApplicationSettings through a single clsRestaurant object, converts each
 * non-empty KeyValue, and stores it. The KOT and POS buttons set the shared Status string, and
 * btnCharge_Click and btnWaiter_Click_1 read it later to choose which routine to call. Any Status
 * other than "KOT" takes the POS path, including a Status that was never set.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Microsoft.VisualBasic;
using Restaurant.Class;
using System.Data.SqlClient;
using CrystalDecisions.Shared;
using System.Drawing.Printing;


namespace Restaurant
{
	public partial class frmKOTPOS : System.Windows.Forms.Form
	{
		/// <summary>
		/// Each setting is handled the same way: build the query for one key, run it, keep the
		/// KeyValue of the last returned row, and assign it to clsMain only if that text is
		/// non-empty. A missing key or an empty value therefore leaves the existing clsMain value
		/// as it was. Convert.ToBoolean accepts only "True" or "False" (case-insensitive,
		/// surrounding spaces allowed), and any other text, such as "1", throws FormatException.
		/// Convert.ToInt32 throws on non-numeric text. No exception is caught here, so a bad value
		/// stops every key after it from loading.
		/// </summary>
		private void GetPrintSettings()
		{
			// The prefix ends with an opening quote, and each lookup appends the key name and a
			// closing quote. For example, "KOTTable" produces ...WHERE [KeyName]='KOTTable'. Only
			// the single column KeyValue is selected, which is the column the loops read.
			string strAppSettingsQry = "SELECT [KeyValue] FROM [tblApplicationSettings] WHERE [KeyName]='";
			string strSpName = "";
			string strVal = "";

			clsRestaurant objRestaurant = new clsRestaurant();
			DataSet DS = new DataSet();

			// Flag is set once, and the same objRestaurant instance runs every query below with
			// this value.
			objRestaurant.Flag = 300;

			strSpName = "KOTCostCenter";
			DS = objRestaurant.ExecuteSelectQuery(strAppSettingsQry + strSpName + "'");
			strVal = "";

			// If the key appears in several rows, each row overwrites strVal, so the last row
			// returned wins. Zero rows leave strVal as "", and the assignment below is skipped.
			foreach (DataRow DR in DS.Tables[0].Rows) {
				strVal = DR["KeyValue"].ToString();
			}

			// A DBNull KeyValue becomes "" through ToString, so a NULL in the table is treated the
			// same as a missing key.
			if (strVal != "") {
				clsMain.KOTCostCenter = Convert.ToBoolean(strVal);
			}

			strSpName = "KOTTable";
			DS = objRestaurant.ExecuteSelectQuery(strAppSettingsQry + strSpName + "'");
			strVal = "";

			foreach (DataRow DR in DS.Tables[0].Rows) {
				strVal = DR["KeyValue"].ToString();
			}

			if (strVal != "") {
				clsMain.KOTTable = Convert.ToBoolean(strVal);
			}

			strSpName = "KOTCounter";
			DS = objRestaurant.ExecuteSelectQuery(strAppSettingsQry + strSpName + "'");
			strVal = "";

			foreach (DataRow DR in DS.Tables[0].Rows) {
				strVal = DR["KeyValue"].ToString();
			}

			if (strVal != "") {
				clsMain.KOTCounter = Convert.ToBoolean(strVal);
			}

			strSpName = "KOTWaiter";
			DS = objRestaurant.ExecuteSelectQuery(strAppSettingsQry + strSpName + "'");
			strVal = "";

			foreach (DataRow DR in DS.Tables[0].Rows) {
				strVal = DR["KeyValue"].ToString();
			}

			if (strVal != "") {
				// KOTWaiter sets clsMain.WaiterName. BillWaiter, read further down, sets the same
				// field, so when both keys have values the BillWaiter value is the one that
				// remains.
				clsMain.WaiterName = Convert.ToBoolean(strVal);
			}

			strSpName = "KOTCustomer";
			DS = objRestaurant.ExecuteSelectQuery(strAppSettingsQry + strSpName + "'");
			strVal = "";

			foreach (DataRow DR in DS.Tables[0].Rows) {
				strVal = DR["KeyValue"].ToString();
			}

			if (strVal != "") {
				clsMain.KOTCustomer = Convert.ToBoolean(strVal);
			}

			strSpName = "KOTNarration";
			DS = objRestaurant.ExecuteSelectQuery(strAppSettingsQry + strSpName + "'");
			strVal = "";

			foreach (DataRow DR in DS.Tables[0].Rows) {
				strVal = DR["KeyValue"].ToString();
			}

			if (strVal != "") {
				clsMain.KOTNarration = Convert.ToBoolean(strVal);
			}

			strSpName = "WAITERACTIVE";
			DS = objRestaurant.ExecuteSelectQuery(strAppSettingsQry + strSpName + "'");
			strVal = "";

			foreach (DataRow DR in DS.Tables[0].Rows) {
				strVal = DR["KeyValue"].ToString();
			}

			if (strVal != "") {
				clsMain.EnableWaiter = Convert.ToBoolean(strVal);
			}

			strSpName = "KOTSPLITBILL";
			DS = objRestaurant.ExecuteSelectQuery(strAppSettingsQry + strSpName + "'");
			strVal = "";

			foreach (DataRow DR in DS.Tables[0].Rows) {
				strVal = DR["KeyValue"].ToString();
			}

			if (strVal != "") {
				clsMain.KOTSplitBill = Convert.ToBoolean(strVal);
			}

			strSpName = "KOTSPLITBILLMULTY";
			DS = objRestaurant.ExecuteSelectQuery(strAppSettingsQry + strSpName + "'");
			strVal = "";

			foreach (DataRow DR in DS.Tables[0].Rows) {
				strVal = DR["KeyValue"].ToString();
			}

			if (strVal != "") {
				clsMain.KOTSplitBillMulty = Convert.ToBoolean(strVal);
			}

			strSpName = "ITEMCODEWITHNUMERICKP";
			DS = objRestaurant.ExecuteSelectQuery(strAppSettingsQry + strSpName + "'");
			strVal = "";

			foreach (DataRow DR in DS.Tables[0].Rows) {
				strVal = DR["KeyValue"].ToString();
			}

			if (strVal != "") {
				clsMain.ItemCodeWithNumericKP = Convert.ToBoolean(strVal);
			}

			strSpName = "BottomLineSpacing";
			DS = objRestaurant.ExecuteSelectQuery(strAppSettingsQry + strSpName + "'");
			strVal = "";

			foreach (DataRow DR in DS.Tables[0].Rows) {
				strVal = DR["KeyValue"].ToString();
			}

			if (strVal != "") {
				// This setting is parsed as an integer, so the stored text must be digits,
				// optionally signed, such as "3". Anything else throws FormatException.
				clsMain.BottomLineSpacing = Convert.ToInt32(strVal);
			}

			strSpName = "ShowDescription";
			DS = objRestaurant.ExecuteSelectQuery(strAppSettingsQry + strSpName + "'");
			strVal = "";

			foreach (DataRow DR in DS.Tables[0].Rows) {
				strVal = DR["KeyValue"].ToString();
			}

			if (strVal != "") {
				clsMain.ShowDescription = Convert.ToBoolean(strVal);
			}

			strSpName = "NarrationActive";
			DS = objRestaurant.ExecuteSelectQuery(strAppSettingsQry + strSpName + "'");
			strVal = "";

			foreach (DataRow DR in DS.Tables[0].Rows) {
				strVal = DR["KeyValue"].ToString();
			}

			if (strVal != "") {
				clsMain.NarrationActive = Convert.ToBoolean(strVal);
			}

			strSpName = "WaiterThroughKOT";
			DS = objRestaurant.ExecuteSelectQuery(strAppSettingsQry + strSpName + "'");
			strVal = "";

			foreach (DataRow DR in DS.Tables[0].Rows) {
				strVal = DR["KeyValue"].ToString();
			}

			if (strVal != "") {
				clsMain.WaiterThroughKOT = Convert.ToBoolean(strVal);
			}

			strSpName = "FontSettings";
			DS = objRestaurant.ExecuteSelectQuery(strAppSettingsQry + strSpName + "'");
			strVal = "";

			foreach (DataRow DR in DS.Tables[0].Rows) {
				strVal = DR["KeyValue"].ToString();
			}

			if (strVal != "") {
				clsMain.FontSettings = Convert.ToBoolean(strVal);
			}

			strSpName = "DefaultFontSize";
			DS = objRestaurant.ExecuteSelectQuery(strAppSettingsQry + strSpName + "'");
			strVal = "";

			foreach (DataRow DR in DS.Tables[0].Rows) {
				strVal = DR["KeyValue"].ToString();
			}

			if (strVal != "") {
				// Parsed with Convert.ToInt32 like BottomLineSpacing, so a value such as "9.5"
				// throws rather than being rounded.
				clsMain.DefaultFontSize = Convert.ToInt32(strVal);
			}

			strSpName = "DefaultFontName";
			DS = objRestaurant.ExecuteSelectQuery(strAppSettingsQry + strSpName + "'");
			strVal = "";

			foreach (DataRow DR in DS.Tables[0].Rows) {
				strVal = DR["KeyValue"].ToString();
			}

			if (strVal != "") {
				// The font name is stored as raw text, with no conversion and no check that such a
				// font exists.
				clsMain.DefaultFontName = strVal;
			}

			strSpName = "BillTax";
			DS = objRestaurant.ExecuteSelectQuery(strAppSettingsQry + strSpName + "'");
			strVal = "";

			foreach (DataRow DR in DS.Tables[0].Rows) {
				strVal = DR["KeyValue"].ToString();
			}

			if (strVal != "") {
				clsMain.BillTax = Convert.ToBoolean(strVal);
			}

			strSpName = "BillServiceTax";
			DS = objRestaurant.ExecuteSelectQuery(strAppSettingsQry + strSpName + "'");
			strVal = "";

			foreach (DataRow DR in DS.Tables[0].Rows) {
				strVal = DR["KeyValue"].ToString();
			}

			if (strVal != "") {
				clsMain.BillServiceTax = Convert.ToBoolean(strVal);
			}

			strSpName = "BillCounter";
			DS = objRestaurant.ExecuteSelectQuery(strAppSettingsQry + strSpName + "'");
			strVal = "";

			foreach (DataRow DR in DS.Tables[0].Rows) {
				strVal = DR["KeyValue"].ToString();
			}

			if (strVal != "") {
				clsMain.BillCounter = Convert.ToBoolean(strVal);
			}

			strSpName = "BillNarration";
			DS = objRestaurant.ExecuteSelectQuery(strAppSettingsQry + strSpName + "'");
			strVal = "";

			foreach (DataRow DR in DS.Tables[0].Rows) {
				strVal = DR["KeyValue"].ToString();
			}

			if (strVal != "") {
				clsMain.BillNarration = Convert.ToBoolean(strVal);
			}

			strSpName = "RoundOff";
			DS = objRestaurant.ExecuteSelectQuery(strAppSettingsQry + strSpName + "'");
			strVal = "";

			foreach (DataRow DR in DS.Tables[0].Rows) {
				strVal = DR["KeyValue"].ToString();
			}

			if (strVal != "") {
				clsMain.RoundOff = Convert.ToBoolean(strVal);
			}

			strSpName = "PrintDuplicate";
			DS = objRestaurant.ExecuteSelectQuery(strAppSettingsQry + strSpName + "'");
			strVal = "";

			foreach (DataRow DR in DS.Tables[0].Rows) {
				strVal = DR["KeyValue"].ToString();
			}

			if (strVal != "") {
				clsMain.PrintDuplicate = Convert.ToBoolean(strVal);
			}

			// BottomLineSpacing is queried a second time here. With the same table contents it
			// assigns the same value as the earlier read.
			strSpName = "BottomLineSpacing";
			DS = objRestaurant.ExecuteSelectQuery(strAppSettingsQry + strSpName + "'");
			strVal = "";

			foreach (DataRow DR in DS.Tables[0].Rows) {
				strVal = DR["KeyValue"].ToString();
			}

			if (strVal != "") {
				clsMain.BottomLineSpacing = Convert.ToInt32(strVal);
			}

			strSpName = "AddACExpence";
			DS = objRestaurant.ExecuteSelectQuery(strAppSettingsQry + strSpName + "'");
			strVal = "";

			foreach (DataRow DR in DS.Tables[0].Rows) {
				strVal = DR["KeyValue"].ToString();
			}

			if (strVal != "") {
				clsMain.AddACExpence = Convert.ToBoolean(strVal);
			}

			strSpName = "OtherExpense";
			DS = objRestaurant.ExecuteSelectQuery(strAppSettingsQry + strSpName + "'");
			strVal = "";

			foreach (DataRow DR in DS.Tables[0].Rows) {
				strVal = DR["KeyValue"].ToString();
			}

			if (strVal != "") {
				clsMain.OtherExpense = Convert.ToBoolean(strVal);
			}

			strSpName = "BillWaiter";
			DS = objRestaurant.ExecuteSelectQuery(strAppSettingsQry + strSpName + "'");
			strVal = "";

			foreach (DataRow DR in DS.Tables[0].Rows) {
				strVal = DR["KeyValue"].ToString();
			}

			if (strVal != "") {
				// This assignment overwrites whatever KOTWaiter put into clsMain.WaiterName, as
				// long as BillWaiter has a non-empty value.
				clsMain.WaiterName = Convert.ToBoolean(strVal);
			}

			strSpName = "ItemMerging";
			DS = objRestaurant.ExecuteSelectQuery(strAppSettingsQry + strSpName + "'");
			strVal = "";

			foreach (DataRow DR in DS.Tables[0].Rows) {
				strVal = DR["KeyValue"].ToString();
			}

			if (strVal != "") {
				clsMain.ItemMerging = Convert.ToBoolean(strVal);
			}

			strSpName = "SalsManInPOS";
			DS = objRestaurant.ExecuteSelectQuery(strAppSettingsQry + strSpName + "'");
			strVal = "";

			foreach (DataRow DR in DS.Tables[0].Rows) {
				strVal = DR["KeyValue"].ToString();
			}

			if (strVal != "") {
				clsMain.SalsManInPOS = Convert.ToBoolean(strVal);
			}

			strSpName = "POSBiller";
			DS = objRestaurant.ExecuteSelectQuery(strAppSettingsQry + strSpName + "'");
			strVal = "";

			foreach (DataRow DR in DS.Tables[0].Rows) {
				strVal = DR["KeyValue"].ToString();
			}

			if (strVal != "") {
				clsMain.POSBiller = Convert.ToBoolean(strVal);
			}

			strSpName = "KOTBiller";
			DS = objRestaurant.ExecuteSelectQuery(strAppSettingsQry + strSpName + "'");
			strVal = "";

			foreach (DataRow DR in DS.Tables[0].Rows) {
				strVal = DR["KeyValue"].ToString();
			}

			if (strVal != "") {
				clsMain.KOTBiller = Convert.ToBoolean(strVal);
			}

			strSpName = "POSCurrency";
			DS = objRestaurant.ExecuteSelectQuery(strAppSettingsQry + strSpName + "'");
			strVal = "";

			foreach (DataRow DR in DS.Tables[0].Rows) {
				strVal = DR["KeyValue"].ToString();
			}

			if (strVal != "") {
				clsMain.POSCurrency = Convert.ToBoolean(strVal);
			}

			strSpName = "DirectBilling";
			DS = objRestaurant.ExecuteSelectQuery(strAppSettingsQry + strSpName + "'");
			strVal = "";

			foreach (DataRow DR in DS.Tables[0].Rows) {
				strVal = DR["KeyValue"].ToString();
			}

			if (strVal != "") {
				clsMain.DirectBilling = Convert.ToBoolean(strVal);
			}

			strSpName = "LockCounter";
			DS = objRestaurant.ExecuteSelectQuery(strAppSettingsQry + strSpName + "'");
			strVal = "";

			foreach (DataRow DR in DS.Tables[0].Rows) {
				strVal = DR["KeyValue"].ToString();
			}

			if (strVal != "") {
				clsMain.LockCounter = Convert.ToBoolean(strVal);
			}

			strSpName = "CASHDESKDetailed";
			DS = objRestaurant.ExecuteSelectQuery(strAppSettingsQry + strSpName + "'");
			strVal = "";

			foreach (DataRow DR in DS.Tables[0].Rows) {
				strVal = DR["KeyValue"].ToString();
			}

			if (strVal != "") {
				// The key name CASHDESKDetailed differs from the field name GIsCashDeskDetailed,
				// so searching for one will not find the other.
				clsMain.GIsCashDeskDetailed = Convert.ToBoolean(strVal);
			}

			strSpName = "PaymentMode";
			DS = objRestaurant.ExecuteSelectQuery(strAppSettingsQry + strSpName + "'");
			strVal = "";

			foreach (DataRow DR in DS.Tables[0].Rows) {
				strVal = DR["KeyValue"].ToString();
			}

			if (strVal != "") {
				clsMain.PaymentMode = Convert.ToBoolean(strVal);
			}

			strSpName = "OrderType";
			DS = objRestaurant.ExecuteSelectQuery(strAppSettingsQry + strSpName + "'");
			strVal = "";

			foreach (DataRow DR in DS.Tables[0].Rows) {
				strVal = DR["KeyValue"].ToString();
			}

			if (strVal != "") {
				clsMain.OrderType = Convert.ToBoolean(strVal);
			}

			strSpName = "TypeOfKOTAdvanced";
			DS = objRestaurant.ExecuteSelectQuery(strAppSettingsQry + strSpName + "'");
			strVal = "";

			foreach (DataRow DR in DS.Tables[0].Rows) {
				strVal = DR["KeyValue"].ToString();
			}

			if (strVal != "") {
				// The key TypeOfKOTAdvanced is stored in a field named chkTypeOfKOTAdvanced.
				clsMain.chkTypeOfKOTAdvanced = Convert.ToBoolean(strVal);
			}

			strSpName = "ServiceCharge";
			DS = objRestaurant.ExecuteSelectQuery(strAppSettingsQry + strSpName + "'");
			strVal = "";

			foreach (DataRow DR in DS.Tables[0].Rows) {
				strVal = DR["KeyValue"].ToString();
			}

			if (strVal != "") {
				clsMain.ServiceCharge = Convert.ToBoolean(strVal);
			}

			strSpName = "ServiceChargePrint";
			DS = objRestaurant.ExecuteSelectQuery(strAppSettingsQry + strSpName + "'");
			strVal = "";

			foreach (DataRow DR in DS.Tables[0].Rows) {
				strVal = DR["KeyValue"].ToString();
			}

			if (strVal != "") {
				clsMain.ServiceChargePrint = Convert.ToBoolean(strVal);
			}

			strSpName = "CheckPrinting";
			DS = objRestaurant.ExecuteSelectQuery(strAppSettingsQry + strSpName + "'");
			strVal = "";

			foreach (DataRow DR in DS.Tables[0].Rows) {
				strVal = DR["KeyValue"].ToString();
			}

			if (strVal != "") {
				clsMain.CheckPrinting = Convert.ToBoolean(strVal);
			}

			strSpName = "EditRateOnBilling";
			DS = objRestaurant.ExecuteSelectQuery(strAppSettingsQry + strSpName + "'");
			strVal = "";

			foreach (DataRow DR in DS.Tables[0].Rows) {
				strVal = DR["KeyValue"].ToString();
			}

			if (strVal != "") {
				clsMain.EditRateOnBilling = Convert.ToBoolean(strVal);
			}

			strSpName = "MeddleEastCurrencyFormat";
			DS = objRestaurant.ExecuteSelectQuery(strAppSettingsQry + strSpName + "'");
			strVal = "";

			foreach (DataRow DR in DS.Tables[0].Rows) {
				strVal = DR["KeyValue"].ToString();
			}

			if (strVal != "") {
				clsMain.MeddleEastCurrencyFormat = Convert.ToBoolean(strVal);
			}

			strSpName = "KOTPOS";
			DS = objRestaurant.ExecuteSelectQuery(strAppSettingsQry + strSpName + "'");
			strVal = "";

			foreach (DataRow DR in DS.Tables[0].Rows) {
				strVal = DR["KeyValue"].ToString();
			}

			if (strVal != "") {
				clsMain.KOTPOS = Convert.ToBoolean(strVal);
			}

			strSpName = "BarConst";
			DS = objRestaurant.ExecuteSelectQuery(strAppSettingsQry + strSpName + "'");
			strVal = "";

			foreach (DataRow DR in DS.Tables[0].Rows) {
				strVal = DR["KeyValue"].ToString();
			}

			if (strVal != "") {
				// BarConst, BarIndx and BarWtIndx are kept as strings exactly as stored, with no
				// parsing.
				clsMain.BarConst = strVal;
			}

			strSpName = "BarIndx";
			DS = objRestaurant.ExecuteSelectQuery(strAppSettingsQry + strSpName + "'");
			strVal = "";

			foreach (DataRow DR in DS.Tables[0].Rows) {
				strVal = DR["KeyValue"].ToString();
			}

			if (strVal != "") {
				clsMain.BarIndx = strVal;
			}

			strSpName = "BarWtIndx";
			DS = objRestaurant.ExecuteSelectQuery(strAppSettingsQry + strSpName + "'");
			strVal = "";

			foreach (DataRow DR in DS.Tables[0].Rows) {
				strVal = DR["KeyValue"].ToString();
			}

			if (strVal != "") {
				clsMain.BarWtIndx = strVal;
			}

			strSpName = "BarConstLen";
			DS = objRestaurant.ExecuteSelectQuery(strAppSettingsQry + strSpName + "'");
			strVal = "";

			foreach (DataRow DR in DS.Tables[0].Rows) {
				strVal = DR["KeyValue"].ToString();
			}

			if (strVal != "") {
				// The key BarConstLen is stored in clsMain.constLen as an Int32, so the text must
				// be an integer.
				clsMain.constLen = Convert.ToInt32(strVal);
			}

			strSpName = "WtScale";
			DS = objRestaurant.ExecuteSelectQuery(strAppSettingsQry + strSpName + "'");
			strVal = "";

			foreach (DataRow DR in DS.Tables[0].Rows) {
				strVal = DR["KeyValue"].ToString();
			}

			if (strVal != "") {
				// The key WtScale maps to the lower-case field wtScale and must hold "True" or
				// "False".
				clsMain.wtScale = Convert.ToBoolean(strVal);
			}

			strSpName = "MBarConst";
			DS = objRestaurant.ExecuteSelectQuery(strAppSettingsQry + strSpName + "'");
			strVal = "";

			foreach (DataRow DR in DS.Tables[0].Rows) {
				strVal = DR["KeyValue"].ToString();
			}

			if (strVal != "") {
				// MBarConst, MDeviceNo, MSID and MDTFormt are copied as plain strings, like the
				// Bar* keys above.
				clsMain.MBarConst = strVal;
			}

			strSpName = "MDeviceNo";
			DS = objRestaurant.ExecuteSelectQuery(strAppSettingsQry + strSpName + "'");
			strVal = "";

			foreach (DataRow DR in DS.Tables[0].Rows) {
				strVal = DR["KeyValue"].ToString();
			}

			if (strVal != "") {
				clsMain.MDeviceNo = strVal;
			}

			strSpName = "MSID";
			DS = objRestaurant.ExecuteSelectQuery(strAppSettingsQry + strSpName + "'");
			strVal = "";

			foreach (DataRow DR in DS.Tables[0].Rows) {
				strVal = DR["KeyValue"].ToString();
			}

			if (strVal != "") {
				clsMain.MSID = strVal;
			}

			strSpName = "MDTFormt";
			DS = objRestaurant.ExecuteSelectQuery(strAppSettingsQry + strSpName + "'");
			strVal = "";

			foreach (DataRow DR in DS.Tables[0].Rows) {
				strVal = DR["KeyValue"].ToString();
			}

			if (strVal != "") {
				clsMain.MDTFormt = strVal;
			}

			strSpName = "MContLen";
			DS = objRestaurant.ExecuteSelectQuery(strAppSettingsQry + strSpName + "'");
			strVal = "";

			foreach (DataRow DR in DS.Tables[0].Rows) {
				strVal = DR["KeyValue"].ToString();
			}

			if (strVal != "") {
				// Convert.ToInt16 accepts only -32768 to 32767. A value such as "40000" throws
				// OverflowException, and text that is not a number throws FormatException.
				clsMain.MContLen =Convert.ToInt16(strVal);
			}

			strSpName = "KOTSetPrinterName";
			DS = objRestaurant.ExecuteSelectQuery(strAppSettingsQry + strSpName + "'");
			strVal = "";

			foreach (DataRow DR in DS.Tables[0].Rows) {
				strVal = DR["KeyValue"].ToString();
			}

			if (strVal != "") {
				// The printer name is stored as text. It is the last key read, so an exception on
				// any earlier key leaves it at its previous value.
				clsMain.KOTSetPrinterName = strVal;
			}

		}

		#region Controls Event

		/// <summary>
		/// Switches the form into KOT mode. If the user lacks the KOT VIEW permission, a message is
		/// shown and the method returns before any control or Status changes, so the form stays in
		/// its current mode.
		/// </summary>
		private void btnKOT_Click(object sender, System.EventArgs e)
		{
			if (!clsMain.HasPermission("KOT","VIEW"))
			{
				MessageBox.Show("You have no permission to do this !!!");
				return;
			}
			// The waiter, customer and table captions are cleared so values from the previous mode
			// are not shown in the new one. lblCustomerid is not touched here.
			lblWaiterName.Text = "";
			lblCustomer.Text = "";
			lblTable.Text = "";
			// In KOT mode groupBox2, groupBox3 and groupBox7 are shown and groupBox9 and
			// groupBox10 are hidden, which is the reverse of the POS layout except for groupBox7.
			groupBox2.Visible = true;
			groupBox3.Visible = true;
			groupBox7.Visible = true;
			btnPOS.Enabled = true;
			// Only the button for the other mode stays enabled, so clicking the active mode again
			// cannot repeat the setup.
			btnKOT.Enabled = false;
			groupBox9.Visible = false;
			groupBox10.Visible = false;
			// The enabled button, the one that switches modes, is painted green, and the disabled
			// current-mode button is painted grey.
			btnPOS.BackColor = System.Drawing.Color.Green;
			btnKOT.BackColor = System.Drawing.Color.LightGray;
			// Status is set before KOTSectionLoad runs. btnCharge_Click and btnWaiter_Click_1
			// compare it against "KOT" to pick their path.
			Status = "KOT";
			KOTSectionLoad();
		}

		/// <summary>
		/// POS counterpart of btnKOT_Click. It checks the RBill VIEW permission instead, swaps
		/// which group boxes and buttons are shown or enabled, sets Status to "POS" and then calls
		/// POSSectionLoad.
		/// </summary>
		private void btnPOS_Click(object sender, System.EventArgs e)
		{
			if (!clsMain.HasPermission("RBill","VIEW"))
			{
				MessageBox.Show("You have no permission to do this !!!");
				return;
			}
			lblWaiterName.Text = "";
			lblCustomer.Text = "";
			lblTable.Text = "";
			groupBox2.Visible = false;
			groupBox3.Visible = false;
			groupBox7.Visible =true;
			btnPOS.Enabled = false;
			btnKOT.Enabled = true;
			// groupBox9 and groupBox10 appear only in POS mode, while groupBox2 and groupBox3 are
			// hidden.
			groupBox9.Visible = true;
			groupBox10.Visible = true;
			btnKOT.BackColor = System.Drawing.Color.Green;
			btnPOS.BackColor = System.Drawing.Color.LightGray;
			Status = "POS";
			POSSectionLoad();
		}

		private void btnCharge_Click(object sender, System.EventArgs e)
		{
			// The comparison is exact and case-sensitive, so only the literal "KOT" reaches
			// TypeOfKOT. "POS", a null Status or any other text goes to TypeOfKOTPOS.
			if (Status == "KOT")
			{
				TypeOfKOT();
			}
			else
			{
				TypeOfKOTPOS();
			}
		}

		private void btnWaiter_Click_1(object sender, System.EventArgs e)
		{
			// Uses the same Status test as btnCharge_Click: "KOT" opens WaiterLoad, and every
			// other value opens POSWaiterLoad.
			if (Status == "KOT")
			{
				WaiterLoad();
			}
			else
			{
				POSWaiterLoad();
			}
		}

		/// <summary>
		/// ShowDialog blocks until the customer form closes. The dialog result is not examined, so
		/// ReturnedText and LedId are read and copied into the labels after any kind of close.
		/// </summary>
		private void btnCustomer_Click(object sender, System.EventArgs e)
		{
			frmCustomer frmCustomer = new frmCustomer();
			frmCustomer.ShowDialog();

			string customerName = frmCustomer.ReturnedText;
			string customerId = frmCustomer.LedId;
			// The id goes to lblCustomerid and the name to lblCustomer, so both labels reflect the
			// same pick from the dialog.
			lblCustomerid.Text = customerId;
			lblCustomer.Text = customerName;
		}
		#endregion Controls Event
	}
}
