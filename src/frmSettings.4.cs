using System;
using System.Windows.Forms;
using System.Data;
using Restaurant.Class;

namespace Restaurant
{
	public partial class frmSettings : System.Windows.Forms.Form
	{
		#region Methods

		// To Save Setting
		private void SaveSettings(string KeyName, string KeyValue)
		{
			Restaurant.Class.clsRestaurant objclsRestaurant = new Restaurant.Class.clsRestaurant();

			string safeKeyName = (KeyName ?? string.Empty).Replace("'", "''");
			string safeKeyValue = (KeyValue ?? string.Empty).Replace("'", "''");

			string strSql = "SELECT * FROM [tblApplicationSettings] WHERE [KeyName]='" + safeKeyName + "'";

			//*************************** Get data from database*******************
			DataSet DS = new DataSet();
			DS = objclsRestaurant.ExecuteSelectQuery(strSql);
			if (DS.Tables[0].Rows.Count > 0) {
				strSql = "UPDATE [tblApplicationSettings] SET [KeyValue] = '" + safeKeyValue + "'  WHERE [KeyName] = '" + safeKeyName + "'";
			} else {
				strSql = "INSERT INTO [tblApplicationSettings] ([KeyName],[KeyValue]) VALUES ('" + safeKeyName + "','" + safeKeyValue + "')";
			}
			objclsRestaurant.ExecuteQuery(strSql);
		}

		#endregion Methods

		#region Events

		private void btnExecute_Click(System.Object sender, System.EventArgs e)
		{
			try {
				if (clsMain.IsRegistred == false) {
					MessageBox.Show("Trial version expired !!! Please Register");
					return;
				}
				Restaurant.Class.clsRestaurant objclsRestaurant = new Restaurant.Class.clsRestaurant();
				string strSql = txtQuery.Text;
				int result = 0;
				result = objclsRestaurant.ExecuteQuery(strSql);
				if (result != 0) {
					MessageBox.Show("Executed");
				}
			} catch (Exception) {
			}
		}

		private void btnPrintSave_Click(System.Object sender, System.EventArgs e)
		{
			try {
				if (!Restaurant.Class.clsMain.HasPermission("Settings", "UPDATE")) {
					MessageBox.Show("You have no permission to do this !!!");
					return;
				}
				Restaurant.Class.clsRestaurant objclsRestaurant = new Restaurant.Class.clsRestaurant();

				objclsRestaurant.Flag = 301;

				string strValue = null;
				strValue = chkBillTax.Checked.ToString();
				SaveSettings("BillTax", strValue);
				clsMain.BillTax = Convert.ToBoolean(chkBillTax.Checked);

				strValue = chkBillCostCenter.Checked.ToString();
				SaveSettings("BillCostCenter", strValue);
				clsMain.BillCostCenter = Convert.ToBoolean(chkBillCostCenter.Checked);

				strValue = chkBillTable.Checked.ToString();
				SaveSettings("BillTable", strValue);
				clsMain.BillTable = Convert.ToBoolean(chkBillTable.Checked);

				strValue = chkBillCounter.Checked.ToString();
				SaveSettings("BillCounter", strValue);
				clsMain.BillCounter = Convert.ToBoolean(chkBillCounter.Checked);

				strValue = chkServiceTax.Checked.ToString();
				SaveSettings("BillServiceTax", strValue);
				clsMain.BillServiceTax = chkServiceTax.Checked;

				strValue = chkBillPAX.Checked.ToString();
				SaveSettings("BillPAX", strValue);
				clsMain.BillPAX = chkBillPAX.Checked;

				strValue = chkBillNarration.Checked.ToString();
				SaveSettings("BillNarration", strValue);
				clsMain.BillNarration = chkBillNarration.Checked;

				strValue = chkKOTCostCenter.Checked.ToString();
				SaveSettings("KOTCostCenter", strValue);
				clsMain.KOTCostCenter = Convert.ToBoolean(chkKOTCostCenter.Checked);

				strValue = chkKOTTable.Checked.ToString();
				SaveSettings("KOTTable", strValue);
				clsMain.KOTTable = Convert.ToBoolean(chkKOTTable.Checked);

				strValue = chkKOTCounter.Checked.ToString();
				SaveSettings("KOTCounter", strValue);
				clsMain.KOTCounter = Convert.ToBoolean(chkKOTCounter.Checked);

				strValue = chkKOTCustomer.Checked.ToString();
				SaveSettings("KOTCustomer", strValue);
				clsMain.KOTCustomer = Convert.ToBoolean(chkKOTCustomer.Checked);

				strValue = chkKOTNarration.Checked.ToString();
				SaveSettings("KOTNarration", strValue);
				clsMain.KOTNarration = Convert.ToBoolean(chkKOTNarration.Checked);

				strValue = chkOtherExpense.Checked.ToString();
				SaveSettings("OtherExpense", strValue);
				clsMain.OtherExpense = Convert.ToBoolean(chkOtherExpense.Checked);

				strValue = chkLogo.Checked.ToString();
				SaveSettings("BillLogo", strValue);
				clsMain.BillLogo = Convert.ToBoolean(chkLogo.Checked);

				strValue = chkWaiter.Checked.ToString();
				SaveSettings("KOTWaiter", strValue);
				clsMain.KOTWaiter = Convert.ToBoolean(chkWaiter.Checked);

				strValue = chkBillWaiter.Checked.ToString();
				SaveSettings("BillWaiter", strValue);
				clsMain.BillWaiter = Convert.ToBoolean(chkBillWaiter.Checked);

				strValue = chkCustomer.Checked.ToString();
				SaveSettings("CustomerName", strValue);
				clsMain.CustomerName = Convert.ToBoolean(chkCustomer.Checked);

				strValue = chkShowDescription.Checked.ToString();
				SaveSettings("ShowDescription", strValue);
				clsMain.ShowDescription = Convert.ToBoolean(chkShowDescription.Checked);

				strValue = chkDuplicate.Checked.ToString();
				SaveSettings("PrintDuplicate", strValue);
				clsMain.PrintDuplicate = Convert.ToBoolean(chkDuplicate.Checked);

				strValue = chkPOSBiller.Checked.ToString();
				SaveSettings("POSBiller", strValue);
				clsMain.POSBiller = Convert.ToBoolean(chkPOSBiller.Checked);

				strValue = chkKOTBiller.Checked.ToString();
				SaveSettings("KOTBiller", strValue);
				clsMain.KOTBiller = Convert.ToBoolean(chkKOTBiller.Checked);


				strValue = chkCurrency.Checked.ToString();
				SaveSettings("POSCurrency", strValue);
				clsMain.POSCurrency = Convert.ToBoolean(chkCurrency.Checked);

				strValue = chkPaymentMode.Checked.ToString();
				SaveSettings("PaymentMode", strValue);
				clsMain.PaymentMode = Convert.ToBoolean(chkPaymentMode.Checked);

				strValue = chkOrderType.Checked.ToString();
				SaveSettings("OrderType", strValue);
				clsMain.OrderType = Convert.ToBoolean(chkOrderType.Checked);

				strValue = txtBillerName.Text;
				SaveSettings("BillerName", strValue);
				clsMain.BillerName = txtBillerName.Text;

				strValue = txtWaiterName.Text;
				SaveSettings("ShowWaiterName", strValue);
				clsMain.ShowWaiterName = txtWaiterName.Text;

				strValue = txtBillNoName.Text;
				SaveSettings("BillNoName", strValue);
				clsMain.BillNoName = txtBillNoName.Text;

				strValue = txtTockenNoName.Text;
				SaveSettings("TockenNoName", strValue);
				clsMain.TockenNoName = txtTockenNoName.Text;

				strValue = chkServiceChargePrint.Checked.ToString();
				SaveSettings("ServiceChargePrint", strValue);
				clsMain.ServiceChargePrint = Convert.ToBoolean(chkServiceChargePrint.Checked);

				strValue = chkCheckPrinting.Checked.ToString();
				SaveSettings("CheckPrinting", strValue);
				clsMain.CheckPrinting = Convert.ToBoolean(chkCheckPrinting.Checked);

				strValue = chkKotNo.Checked.ToString();
				SaveSettings("KotNo", strValue);
				clsMain.KotNo = Convert.ToBoolean(chkKotNo.Checked);

				strValue = chkPrintComplementory.Checked.ToString();
				SaveSettings("PrintComplementory", strValue);
				clsMain.PrintComplementory = Convert.ToBoolean(chkPrintComplementory.Checked);

				strValue = chkChairKOT.Checked.ToString();
				SaveSettings("ChairKOT", strValue);
				clsMain.ChairKOT = Convert.ToBoolean(chkChairKOT.Checked);

				strValue = chkChair.Checked.ToString();
				SaveSettings("ChairPOS", strValue);
				clsMain.ChairPOS = Convert.ToBoolean(chkChair.Checked);

				strValue = chkKOTDescription.Checked.ToString();
				SaveSettings("KOTDescription", strValue);
				clsMain.KOTDescription = Convert.ToBoolean(chkKOTDescription.Checked);

				strValue = chkWithKOT.Checked.ToString();
				SaveSettings("WITHKOT", strValue);
				clsMain.WithKOT = Convert.ToBoolean(strValue);

				strValue = chkKOTPrinter.Checked.ToString();
				SaveSettings("KOTPRINTER", strValue);
				clsMain.KOTPrinter = chkKOTPrinter.Checked;

				strValue = chkKOTWithBill.Checked.ToString();
				SaveSettings("KOTWITHBILL", strValue);
				clsMain.KOTWithBill = chkKOTWithBill.Checked;

				strValue = cmbKOTPrinter.Text;
				SaveSettings("KOTSetPrinterName", strValue);
				clsMain.KOTSetPrinterName = strValue;

				strValue = txtKOTCopy.Value.ToString();
				SaveSettings("KOTBillCopy", strValue);
				clsMain.KOTBillCopy = Convert.ToInt32(strValue);

				strValue = chkSplitKot.Checked.ToString();
				SaveSettings("WithKOTSplitBill", strValue);
				clsMain.WithKOTSplitBill = Convert.ToBoolean(strValue);


				strValue = cmbPrinter.Text;
				SaveSettings("RBillPrinterName", strValue);
				clsMain.RBillPrinterName = strValue;

				strValue = chkPrint.Checked.ToString();
				SaveSettings("RBillPrint", strValue);
				clsMain.RBillPrint = Convert.ToBoolean(strValue);

				strValue = cmbPrinterType.Text;
				SaveSettings("RBillPrinterType", strValue);
				clsMain.RBillPrinterType = strValue;

				strValue = txtCopy.Value.ToString();
				SaveSettings("RBillCopy", strValue);
				clsMain.RBillCopy = Convert.ToInt32(strValue);

				strValue = cmbKOTSetPrinter.Text;
				SaveSettings("KOTPRINTERNAME", strValue);
				clsMain.KOTPrinterName = strValue;

				strValue = chkKOTPrint.Checked.ToString();
				SaveSettings("KOTPrint", strValue);
				clsMain.KOTPrint = Convert.ToBoolean(strValue);

				strValue = cmbPOSPrinter.Text;
				SaveSettings("KOTPOSPrinterName", strValue);
				clsMain.KOTPOSPrinterName = strValue;

				strValue = chkPOSPrinter.Checked.ToString();
				SaveSettings("KOTPOSPrint", strValue);
				clsMain.KOTPOSPrint = Convert.ToBoolean(strValue);

				strValue = txtKOTPrintCopy.Value.ToString();
				SaveSettings("KOTPrintCopy", strValue);
				clsMain.KOTPrintCopy = Convert.ToInt32(strValue);

				strValue = chkKOtSplitBill.Checked.ToString();
				SaveSettings("KOTSPLITBILL", strValue);
				clsMain.KOTSplitBill = Convert.ToBoolean(strValue);

				strValue = chkKOTSplitBillMulty.Checked.ToString();
				SaveSettings("KOTSPLITBILLMULTY", strValue);
				clsMain.KOTSplitBillMulty = Convert.ToBoolean(strValue);

				strValue = chkGSTHeading.Checked.ToString();
				SaveSettings("GSTHeading", strValue);
				clsMain.GSTHeading = Convert.ToBoolean(strValue);

				strValue = chkKOTPrinterWhilePrinting.Checked.ToString();
				SaveSettings("KOTPrinterWhilePrinting", strValue);
				clsMain.KOTPrinterWhilePrinting = Convert.ToBoolean(strValue);

				strValue = cmbParcelKotPrinter.Text;
				SaveSettings("ParcelKotPrinterName", strValue);
				clsMain.ParcelKotPrinterName = strValue;

				strValue = chkParcelKOTPrinter.Checked.ToString();
				SaveSettings("ParcelKOTPrinter", strValue);
				clsMain.ParcelKotPrinter = Convert.ToBoolean(strValue);

				strValue = nudParcelKOTCopy.Value.ToString();
				SaveSettings("ParcelKOTCopy", strValue);
				clsMain.ParcelKOTCopy = Convert.ToInt32(strValue);

				strValue = chkTotalItems.Checked.ToString();
				SaveSettings("TotalItems", strValue);
				clsMain.TotalItems = Convert.ToBoolean(strValue);

				strValue = chkPrintTime.Checked.ToString();
				SaveSettings("PrintTime", strValue);
				clsMain.PrintTime = chkPrintTime.Checked;

				strValue = chkReprinting.Checked.ToString();
				SaveSettings("Reprinting", strValue);
				clsMain.Reprinting = chkReprinting.Checked;

				strValue = chkBillThroughCounter.Checked.ToString();
				SaveSettings("BillThroughCounter", strValue);
				clsMain.BillThroughCounter = chkBillThroughCounter.Checked;

				strValue = chkKOTPax.Checked.ToString();
				SaveSettings("KOTPax", strValue);
				clsMain.KOTPax = chkKOTPax.Checked;

				MessageBox.Show("Settings Saved");
			} catch (Exception ex) {
				MessageBox.Show(ex.Message);
			}
		}

		#endregion Events
	}
}
