/*
 * Loads the settings form's controls from the key/value rows of tblApplicationSettings.
 * GetPrintSettings works through a fixed list of key names. For each one it runs a single SELECT
 * through clsRestaurant.ExecuteSelectQuery, keeps the KeyValue of the last row returned, and
 * converts it to suit the receiving checkbox, text box, combo box or numeric control. A key with
 * no row or an empty value usually leaves its control as it was; a few copy counts and captions
 * are reset to fixed defaults instead. Some keys are also copied into static members of clsMain,
 * so code elsewhere sees them once this method has run.
 */
using System;
using System.Data;
using System.Windows.Forms;
namespace Restaurant
{
	public partial class frmSettings : Form
    {
        /// <summary>
        /// Reads every key in order and never writes to the database. Each key is handled by its
        /// own block, and the blocks do not depend on each other. There is no try/catch, so the
        /// first conversion that throws ends the method, and every key after that point keeps what
        /// its control already showed.
        /// </summary>
        private void GetPrintSettings()
        {
            // The prefix stops inside an open quote, and each query is completed by appending a
            // key and a closing quote. For example, "BillTax" gives SELECT [KeyValue] FROM
            // [tblApplicationSettings] WHERE [KeyName]='BillTax'.
            string strSQL = "SELECT [KeyValue] FROM [tblApplicationSettings] WHERE [KeyName]='";
            // Holds the key name for the current block and is reassigned before every query, so
            // its value only matters inside one block.
            string str = "";
            // Holds the text read for the current key. It is reset to empty before each query so
            // that a key with no row cannot inherit the previous key's value.
            string sKeyValue = "";

            // One clsRestaurant instance serves every query in the method, so the Flag assigned
            // below is in effect for all of them.
            Restaurant.Class.clsRestaurant objRestaurant = new Restaurant.Class.clsRestaurant();
            // This empty DataSet is replaced by the first query's result, and each later query
            // replaces it again, so only one result set is held at a time.
            DataSet aDataSet = new DataSet();
            // Set once before any query and never changed afterwards, so every ExecuteSelectQuery
            // call below runs with this same value.
            objRestaurant.Flag = 300;

            // First key of the block pattern that repeats down the method: set the key, query,
            // reset sKeyValue, read the rows, then assign only if something was found.
            str = "BillTax";
            // Tables[0] is indexed directly, so the result must contain at least one table even
            // when no row matches the key.
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            // If several rows share a key, each one overwrites sKeyValue and the last row returned
            // wins. With zero rows the loop body never runs and sKeyValue stays empty.
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                // A DBNull KeyValue turns into an empty string through ToString, so a null value
                // is treated exactly like a missing row.
                sKeyValue = DR["KeyValue"].ToString();
            }
            // Empty means nothing is stored. The checkbox then keeps its designer or earlier state
            // rather than being forced to false.
            if (sKeyValue != "")
            {
                // Convert.ToBoolean accepts "True" or "False" in any letter case, with surrounding
                // white space ignored. Any other text, such as "1" or "Yes", throws
                // FormatException.
                chkBillTax.Checked = Convert.ToBoolean(sKeyValue);
            }

            // Same handling as BillTax. Only a stored true or false changes chkBillCostCenter.
            str = "BillCostCenter";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkBillCostCenter.Checked = Convert.ToBoolean(sKeyValue);
            }

            // Boolean key for chkBillTable. A missing row leaves the checkbox as the designer or
            // an earlier load set it.
            str = "BillTable";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkBillTable.Checked = Convert.ToBoolean(sKeyValue);
            }

            // Boolean key for chkBillCounter, read with the same last-row-wins loop.
            str = "BillCounter";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkBillCounter.Checked = Convert.ToBoolean(sKeyValue);
            }

            // The key name and the control name differ here: BillServiceTax is shown in
            // chkServiceTax. Searching the code for one name will not find the other.
            str = "BillServiceTax";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkServiceTax.Checked = Convert.ToBoolean(sKeyValue);
            }

            // Boolean key for chkBillPAX.
            str = "BillPAX";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkBillPAX.Checked = Convert.ToBoolean(sKeyValue);
            }

            // Boolean key for chkBillNarration. An empty stored value is skipped rather than read
            // as false.
            str = "BillNarration";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkBillNarration.Checked = Convert.ToBoolean(sKeyValue);
            }

            // The KOT-prefixed keys from here on follow the same boolean pattern as the Bill keys
            // above, each with its own checkbox.
            str = "KOTCostCenter";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkKOTCostCenter.Checked = Convert.ToBoolean(sKeyValue);
            }

            // Boolean key for chkKOTTable.
            str = "KOTTable";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkKOTTable.Checked = Convert.ToBoolean(sKeyValue);
            }

            // Boolean key for chkKOTCounter.
            str = "KOTCounter";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkKOTCounter.Checked = Convert.ToBoolean(sKeyValue);
            }

            // Boolean key for chkKOTNarration.
            str = "KOTNarration";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkKOTNarration.Checked = Convert.ToBoolean(sKeyValue);
            }
            // Boolean key for chkKOTCustomer.
            str = "KOTCustomer";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkKOTCustomer.Checked = Convert.ToBoolean(sKeyValue);
            }
            // Boolean key for chkOtherExpense.
            str = "OtherExpense";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkOtherExpense.Checked = Convert.ToBoolean(sKeyValue);
            }

            // Boolean key for chkBillWaiter.
            str = "BillWaiter";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkBillWaiter.Checked = Convert.ToBoolean(sKeyValue);
            }
            // The key CustomerName feeds the checkbox chkCustomer and is still parsed as a boolean
            // despite its name, so it must be stored as True or False.
            str = "CustomerName";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkCustomer.Checked = Convert.ToBoolean(sKeyValue);
            }
            // Boolean key for chkTokenActive.
            str = "TokenActive";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkTokenActive.Checked = Convert.ToBoolean(sKeyValue);
            }
            // MaximumToken goes into txtTokenMax as plain text. No number is parsed here, so a
            // non-numeric value does not throw at this point.
            str = "MaximumToken";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                // Calling ToString on a string returns the same text, so this assigns the stored
                // value unchanged.
                txtTokenMax.Text = sKeyValue.ToString();
            }
            // RBillPrinterName fills cmbPrinter through its Text property. The stored name is
            // shown as-is whether or not it matches an entry in the list.
            str = "RBillPrinterName";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                cmbPrinter.Text = sKeyValue.ToString();
            }

            // Boolean key RBillPrint, shown in chkPrint.
            str = "RBillPrint";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkPrint.Checked = Convert.ToBoolean(sKeyValue);
            }

            // RBillCopy is an integer copy count shown in txtCopy. Unlike the boolean keys, it is
            // reset when missing.
            str = "RBillCopy";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                // Convert.ToInt32 throws FormatException on text that is not a whole number, such
                // as "2.5", and OverflowException beyond the Int32 range. The int is then assigned
                // to Value.
                txtCopy.Value = Convert.ToInt32(sKeyValue);
            }
            else
            {
                // With no stored count the control is set to 1 rather than left alone. A reload
                // therefore never keeps a count from an earlier load.
                txtCopy.Value = 1;
            }

            // KOTBillCopy uses the same parse-or-default-to-1 rule, writing to txtKOTCopy.
            str = "KOTBillCopy";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                // The same integer conversion as RBillCopy applies, so non-integer text stops the
                // method here.
                txtKOTCopy.Value = Convert.ToInt32(sKeyValue);
            }
            else
            {
                // Defaults to a single copy when no value is stored.
                txtKOTCopy.Value = 1;
            }

            //START..ADD KOT PRINT COPY
            str = "KOTPrintCopy";
            // KOTPrintCopy follows the copy-count rule again: integer when stored, otherwise 1.
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                // Parsed as Int32 before being assigned to Value.
                txtKOTPrintCopy.Value = Convert.ToInt32(sKeyValue);
            }
            else
            {
                // A missing KOTPrintCopy resets txtKOTPrintCopy to 1.
                txtKOTPrintCopy.Value = 1;
            }
            //STOP..ADD KOT PRINT COPY

            //START..ADD KOT PRINTER AND KOT ACTIVATE
            str = "KOTPRINTERNAME";
            // This key is written in capitals, unlike its neighbours. Keep it exactly as written,
            // because the query matches this string.
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                // Fills cmbKOTSetPrinter's Text with the stored printer name. Nothing is done when
                // the name is absent.
                cmbKOTSetPrinter.Text = sKeyValue.ToString();
            }

            // Boolean key KOTPrint for chkKOTPrint.
            str = "KOTPrint";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkKOTPrint.Checked = Convert.ToBoolean(sKeyValue);
            }
            // KOTWITHBILL, also in capitals, is shown in chkKOTWithBill.
            str = "KOTWITHBILL";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkKOTWithBill.Checked = Convert.ToBoolean(sKeyValue);
            }
            //STOP..ADD KOT PRINTER AND KOT ACTIVATE

            //START..ADD POS PRINTER AND POS PRINT ACTIVATE
            str = "KOTPOSPrinterName";
            // KOTPOSPrinterName fills cmbPOSPrinter. Despite the KOT prefix, the target is the POS
            // printer combo.
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                cmbPOSPrinter.Text = sKeyValue.ToString();
            }

            // KOTPOSPrint is shown in chkPOSPrinter, whose name differs from the key.
            str = "KOTPOSPrint";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkPOSPrinter.Checked = Convert.ToBoolean(sKeyValue);
            }
            //STOP..ADD POS PRINTER AND POS PRINT ACTIVATE

            str = "RBillPrinterType";
            // RBillPrinterType sets cmbPrinterType's text directly, without checking it against
            // the list.
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                cmbPrinterType.Text = sKeyValue.ToString();
            }

            //START..ADD DESCRIPTION CHECKBOX FOR ITEM
            str = "ShowDescription";
            // Boolean key ShowDescription for chkShowDescription.
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkShowDescription.Checked = Convert.ToBoolean(sKeyValue);
            }
            //STOP..ADD DESCRIPTION CHECKBOX FOR ITEM

            str = "BottomLineSpacing";
            // BottomLineSpacing is parsed as Int32 for NudLineSpacing. Unlike the copy counts, it
            // has no default and is left unchanged when missing.
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                NudLineSpacing.Value = Convert.ToInt32(sKeyValue);
            }

            //START..ADD PRINT ON TABLE CHECKBOX FOR  BILL
            str = "PrinterOnTAB";
            // The key PrinterOnTAB maps to chkPrinterOnTab, with different capitalisation.
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkPrinterOnTab.Checked = Convert.ToBoolean(sKeyValue);
            }
            //STOP..ADD PRINT ON TABLE CHECKBOX FOR  BILL

            //START..WITH KOT SPLIT BILL FOR  BILL
            str = "WithKOTSplitBill";
            // WithKOTSplitBill is shown in chkSplitKot.
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkSplitKot.Checked = Convert.ToBoolean(sKeyValue);
            }
            //STOP..WITH KOT SPLIT BILL FOR  BILL

            //START..WAITER THROUGH KOT FOR  BILL
            str = "WaiterThroughKOT";
            // Boolean key WaiterThroughKOT for chkWaiterThroughKOT.
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkWaiterThroughKOT.Checked = Convert.ToBoolean(sKeyValue);
            }
            //STOP..WAITER THROUGH KOT FOR  BILL

            //START..DOOR DELIVERY IN POS FOR  BILL
            str = "DoorDeliveryinPOS";
            // Boolean key DoorDeliveryinPOS for chkDoorDeliveryinPOS.
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkDoorDeliveryinPOS.Checked = Convert.ToBoolean(sKeyValue);
            }
            //STOP..DOOR DELIVERY IN POS FOR  BILL

            //FOR FONTS SETTINGS

            str = "FontSettings";
            // FontSettings is a boolean that is loaded before the font name and size keys that
            // follow it.
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkFontSettings.Checked = Convert.ToBoolean(sKeyValue);
            }

            // DefaultFontName is copied straight into cmbFontName's text, with no check that the
            // font exists.
            str = "DefaultFontName";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                cmbFontName.Text = sKeyValue;
            }

            // DefaultFontSize stays text in cmbFontSize. It is not parsed here, so a non-numeric
            // size cannot throw in this method.
            str = "DefaultFontSize";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                cmbFontSize.Text = sKeyValue.ToString();
            }

            // Boolean key ItemMerging for chkItemMerging.
            str = "ItemMerging";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkItemMerging.Checked = Convert.ToBoolean(sKeyValue);
            }

            // Boolean key POSBiller for chkPOSBiller.
            str = "POSBiller";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkPOSBiller.Checked = Convert.ToBoolean(sKeyValue);
            }
            // Boolean key KOTBiller for chkKOTBiller.
            str = "KOTBiller";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkKOTBiller.Checked = Convert.ToBoolean(sKeyValue);
            }
            // POSCurrency is shown in chkCurrency.
            str = "POSCurrency";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkCurrency.Checked = Convert.ToBoolean(sKeyValue);
            }
            // Boolean key BillThroughKB for chkBillThroughKB.
            str = "BillThroughKB";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkBillThroughKB.Checked = Convert.ToBoolean(sKeyValue);
            }
            // PackingChargeInclude is shown in chkPackingCharge.
            str = "PackingChargeInclude";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkPackingCharge.Checked = Convert.ToBoolean(sKeyValue);
            }
            // Boolean key DirectBilling for chkDirectBilling.
            str = "DirectBilling";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkDirectBilling.Checked = Convert.ToBoolean(sKeyValue);
            }

            // Boolean key LockCounter for chkLockCounter.
            str = "LockCounter";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkLockCounter.Checked = Convert.ToBoolean(sKeyValue);
            }

            // Boolean key PaymentMode for chkPaymentMode.
            str = "PaymentMode";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkPaymentMode.Checked = Convert.ToBoolean(sKeyValue);
            }

            // Boolean key OrderType for chkOrderType.
            str = "OrderType";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkOrderType.Checked = Convert.ToBoolean(sKeyValue);
            }

            // Boolean key TypeOfKOTAdvanced for chkTypeOfKOTAdvanced.
            str = "TypeOfKOTAdvanced";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkTypeOfKOTAdvanced.Checked = Convert.ToBoolean(sKeyValue);
            }

            // BillerName begins a group of four caption text boxes. Each one takes the stored
            // text, or a fixed fallback when nothing is stored.
            str = "BillerName";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                txtBillerName.Text = sKeyValue;
            }
            else
            {
                // With no stored caption the box shows "Biller", so a reload never leaves an
                // earlier caption in place.
                txtBillerName.Text = "Biller";
            }
            // ShowWaiterName is used as caption text here rather than as a boolean, despite the
            // Show prefix.
            str = "ShowWaiterName";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                txtWaiterName.Text = sKeyValue;
            }
            else
            {
                // Fallback caption when ShowWaiterName is absent or empty.
                txtWaiterName.Text = "Waiter";
            }
            // BillNoName gives txtBillNoName its caption.
            str = "BillNoName";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                txtBillNoName.Text = sKeyValue;
            }
            else
            {
                // Fallback caption "Bill No".
                txtBillNoName.Text = "Bill No";
            }
            // Keep the key spelling TockenNoName exactly as written, because the query matches
            // this string.
            str = "TockenNoName";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                txtTockenNoName.Text = sKeyValue;
            }
            else
            {
                // Fallback caption "Token No".
                txtTockenNoName.Text = "Token No";
            }
            // Boolean key ServiceChargePrint for chkServiceChargePrint. It is read separately from
            // ServiceCharge below.
            str = "ServiceChargePrint";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkServiceChargePrint.Checked = Convert.ToBoolean(sKeyValue);
            }

            // Boolean key ServiceCharge for chkServiceCharge.
            str = "ServiceCharge";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkServiceCharge.Checked = Convert.ToBoolean(sKeyValue);
            }
            // Boolean key CheckPrinting for chkCheckPrinting.
            str = "CheckPrinting";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkCheckPrinting.Checked = Convert.ToBoolean(sKeyValue);
            }
            // Boolean key EditRateOnBilling for chkEditRateOnBilling.
            str = "EditRateOnBilling";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkEditRateOnBilling.Checked = Convert.ToBoolean(sKeyValue);
            }
            // BillDiscountPwd is read as a boolean into a checkbox. It is a flag, not a stored
            // text value.
            str = "BillDiscountPwd";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkBillDiscountPwd.Checked = Convert.ToBoolean(sKeyValue);
            }
            // DiscountPercentage is copied as text. It is not validated as a number here.
            str = "DiscountPercentage";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                txtDiscountPercentage.Text = sKeyValue;
            }
            // Boolean key DiscountRange for chkDiscountRange.
            str = "DiscountRange";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkDiscountRange.Checked = Convert.ToBoolean(sKeyValue);
            }
            // Boolean key CashdeskAsCashCounter for chkCashdeskAsCashCounter.
            str = "CashdeskAsCashCounter";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkCashdeskAsCashCounter.Checked = Convert.ToBoolean(sKeyValue);
            }
            // Boolean key KotNo for chkKotNo.
            str = "KotNo";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkKotNo.Checked = Convert.ToBoolean(sKeyValue);
            }
            // Keep the key spelling PrintComplementory as written, because the query uses this
            // exact string.
            str = "PrintComplementory";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkPrintComplementory.Checked = Convert.ToBoolean(sKeyValue);
            }

            // MeddleEastCurrencyFormat is shown in chkMECFormat. Keep the key spelling as written
            // so that the query still matches.
            str = "MeddleEastCurrencyFormat";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkMECFormat.Checked = Convert.ToBoolean(sKeyValue);
            }

            // SyncronizationSettings updates both the checkbox and the static
            // clsMain.SyncronizationSettings. Both stay as they were when nothing is stored.
            str = "SyncronizationSettings";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkSyncronizationSettings.Checked = Convert.ToBoolean(sKeyValue);
                // The value is converted a second time for the static, so the checkbox and clsMain
                // always receive the same parsed result.
                Restaurant.Class.clsMain.SyncronizationSettings = Convert.ToBoolean(sKeyValue);
            }
            // Builds the SyncServer query from a literal without changing str or resetting
            // sKeyValue. The result goes only into clsMain and no control is touched.
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + "SyncServer'");
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                // Unlike the other blocks, an empty stored value is copied too. With no row at
                // all, clsMain.SyncServer keeps its previous value, and with several rows the last
                // one wins.
                Restaurant.Class.clsMain.SyncServer = DR["KeyValue"].ToString();
            }
            //START..PRINT SETTING CHECKBOX FOR ADD AC EXPENCES BILL
            str = "AddACExpencePrint";
            // AddACExpencePrint is shown in chkAcPrint. Keep the key spelling as written.
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkAcPrint.Checked = Convert.ToBoolean(sKeyValue);
            }
            //STOP..PRINT SETTING CHECKBOX FOR ADD AC EXPENCES BILL

            str = "ChairSettings";
            // Boolean key ChairSettings for chkChairSettings.
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkChairSettings.Checked = Convert.ToBoolean(sKeyValue);
            }

            // Boolean key ChairKOT for chkChairKOT.
            str = "ChairKOT";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkChairKOT.Checked = Convert.ToBoolean(sKeyValue);
            }
            // ChairPOS is shown in chkChair, whose name omits the POS part.
            str = "ChairPOS";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkChair.Checked = Convert.ToBoolean(sKeyValue);
            }
            // Boolean key AutoSync for chkAutoSync.
            str = "AutoSync";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkAutoSync.Checked = Convert.ToBoolean(sKeyValue);
            }

            //START..KOT DESCRIPTION
            str = "KOTDescription";
            // Boolean key KOTDescription for chkKOTDescription.
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkKOTDescription.Checked = Convert.ToBoolean(sKeyValue);
            }


            // Boolean key EmployeeMode for chkEmployeeMode.
            str = "EmployeeMode";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkEmployeeMode.Checked = Convert.ToBoolean(sKeyValue);
            }
            // KOTPOS is shown in chkKotPos, with different letter case in the control name.
            str = "KOTPOS";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkKotPos.Checked = Convert.ToBoolean(sKeyValue);
            }


            // Boolean key MultiDayReport for chkMultiDayReport.
            str = "MultiDayReport";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkMultiDayReport.Checked = Convert.ToBoolean(sKeyValue);
            }


            // Boolean key CategoryLimit for chkCategoryLimit.
            str = "CategoryLimit";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkCategoryLimit.Checked = Convert.ToBoolean(sKeyValue);
            }

            // Boolean key GSTHeading for chkGSTHeading.
            str = "GSTHeading";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkGSTHeading.Checked = Convert.ToBoolean(sKeyValue);
            }

            // Boolean key KOTPrinterWhilePrinting for chkKOTPrinterWhilePrinting.
            str = "KOTPrinterWhilePrinting";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkKOTPrinterWhilePrinting.Checked = Convert.ToBoolean(sKeyValue);
            }

            // CommonDiscount is the flag. The rate and the three per-type amounts that follow are
            // separate keys, each loaded as text.
            str = "CommonDiscount";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkCommonDiscount.Checked = Convert.ToBoolean(sKeyValue);
            }

            // CommonDiscountRate goes into txtcomonDiscount, whose spelling differs from the key.
            // No numeric parse happens here.
            str = "CommonDiscountRate";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                txtcomonDiscount.Text = sKeyValue;
            }
            // CommonDiscountAc text for txtCommonDiscountAc. A missing value leaves the box
            // unchanged.
            str = "CommonDiscountAc";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                txtCommonDiscountAc.Text = sKeyValue;
            }
            // CommonDiscountParcel text for txtCommonDiscountParcel.
            str = "CommonDiscountParcel";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                txtCommonDiscountParcel.Text = sKeyValue;
            }

            // CommonDiscountOnline text for txtCommonDiscountOnline.
            str = "CommonDiscountOnline";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                txtCommonDiscountOnline.Text = sKeyValue;
            }

            // ParcelKotPrinterName fills cmbParcelKotPrinter's text. It is separate from the KOT
            // and POS printer names above.
            str = "ParcelKotPrinterName";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                cmbParcelKotPrinter.Text = sKeyValue.ToString();
            }

            // ParcelKotPrinter is the boolean partner of the printer name above and is shown in
            // chkParcelKOTPrinter.
            str = "ParcelKotPrinter";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkParcelKOTPrinter.Checked = Convert.ToBoolean(sKeyValue);
            }

            // ParcelKOTCopy is assigned through Text rather than Value. Unlike the other copy
            // counts, there is no Convert.ToInt32 call and no default of 1.
            str = "ParcelKOTCopy";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                nudParcelKOTCopy.Text = sKeyValue;
            }
            // DefaultLanguageName fills cmbDefaultLanguage and the static
            // clsMain.DefaultLanguageName together. Both keep their old values when nothing is
            // stored.
            str = "DefaultLanguageName";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                cmbDefaultLanguage.Text = sKeyValue;
                // Other code that reads clsMain.DefaultLanguageName sees the stored name only
                // after this method has run.
                Restaurant.Class.clsMain.DefaultLanguageName = sKeyValue;
            }

            // DefaultLanguage is parsed twice, once for the checkbox and once for the static, so
            // both hold the same boolean.
            str = "DefaultLanguage";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkDefaultLanguage.Checked = Convert.ToBoolean(sKeyValue);
                Restaurant.Class.clsMain.DefaultLanguage = Convert.ToBoolean(sKeyValue);
            }

            // LocalLanguage updates only its checkbox. Unlike DefaultLanguage, it has no clsMain
            // copy.
            str = "LocalLanguage";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkLocalLanguage.Checked = Convert.ToBoolean(sKeyValue);
            }

            // Boolean key TotalItems for chkTotalItems.
            str = "TotalItems";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkTotalItems.Checked = Convert.ToBoolean(sKeyValue);
            }

            // Boolean key VoidDetails for chkVoidDetails.
            str = "VoidDetails";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkVoidDetails.Checked = Convert.ToBoolean(sKeyValue);
            }

            // ItemPrintSize is parsed with Convert.ToInt32 for nudPrintSize. Text that is not a
            // whole number throws and stops the remaining loads.
            str = "ItemPrintSize";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                nudPrintSize.Value =Convert.ToInt32(sKeyValue);
            }

            // ItemKOTPrintSize uses the same integer parse, for nudKOTPrintSize.
            str = "ItemKOTPrintSize";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                nudKOTPrintSize.Value = Convert.ToInt32(sKeyValue);
            }

            // OnlineparcelCharge is copied as text, without numeric validation.
            str = "OnlineparcelCharge";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                txtOnlineparcelCharge.Text = sKeyValue;
            }

            // Boolean key PrintTime for chkPrintTime.
            str = "PrintTime";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkPrintTime.Checked = Convert.ToBoolean(sKeyValue);
            }

            // Boolean key Reprinting for chkReprinting.
            str = "Reprinting";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkReprinting.Checked = Convert.ToBoolean(sKeyValue);
            }
            str = "Reprinting";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkReprinting.Checked = Convert.ToBoolean(sKeyValue);
            }
            // Boolean key BillThroughCounter for chkBillThroughCounter.
            str = "BillThroughCounter";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkBillThroughCounter.Checked = Convert.ToBoolean(sKeyValue);
            }

            // PricelistWisePackingCharge and CommonPackingCharge are two independent booleans.
            // Nothing here stops both from loading as true.
            str = "PricelistWisePackingCharge";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkPricelistWisePackingCharge.Checked = Convert.ToBoolean(sKeyValue);
            }

            // Boolean key CommonPackingCharge for chkCommonPackingCharge.
            str = "CommonPackingCharge";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkCommonPackingCharge.Checked = Convert.ToBoolean(sKeyValue);
            }

            // Boolean key KOTPax for chkKOTPax.
            str = "KOTPax";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkKOTPax.Checked = Convert.ToBoolean(sKeyValue);
            }

            // BarConst fills txtConst and clsMain.BarConst together. Other code reading the static
            // sees it only when a value is stored.
            str = "BarConst";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                txtConst.Text = sKeyValue;
                Restaurant.Class.clsMain.BarConst = sKeyValue;
            }

            // BarIndx goes only to txtBarIndx as text. Unlike BarConst, it has no static copy.
            str = "BarIndx";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                txtBarIndx.Text = sKeyValue;
            }

            // BarWtIndx is shown in txtWtIndx as text.
            str = "BarWtIndx";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                txtWtIndx.Text = sKeyValue;
            }

            // WtScale is a boolean shown in chkWeighing, whose name differs from the key.
            str = "WtScale";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                chkWeighing.Checked = Convert.ToBoolean(sKeyValue);
            }

            // MBarConst mirrors BarConst: the value is written to both txtMConst and
            // clsMain.MBarConst.
            str = "MBarConst";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                txtMConst.Text = sKeyValue;
                Restaurant.Class.clsMain.MBarConst = sKeyValue;
            }

            // MDeviceNo text for txtMDevice. It is not parsed as a number here.
            str = "MDeviceNo";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                txtMDevice.Text = sKeyValue;
            }

            // MSID text for txtMSid.
            str = "MSID";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                txtMSid.Text = sKeyValue;
            }

            // MDTFormt is the last key loaded and goes into txtMDtp as plain text. Keep the key
            // spelling exactly as written.
            str = "MDTFormt";
            aDataSet = objRestaurant.ExecuteSelectQuery(strSQL + str + "'");
            sKeyValue = "";
            foreach (DataRow DR in aDataSet.Tables[0].Rows)
            {
                sKeyValue = DR["KeyValue"].ToString();
            }
            if (sKeyValue != "")
            {
                txtMDtp.Text = sKeyValue;
            }
        }
	}
}
