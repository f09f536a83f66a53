/*
 * Loads and saves the restaurant application's settings, and tests the pole display, from the
 * settings form. getSettings reads one key at a time from the tblApplicationSettings table and
 * copies each stored string into a check box, radio button, text box or combo box.
 * btnAdvancedSave_Click writes part of the form back through SaveSettings, one key and string
 * value at a time, and also copies each value into a static field on clsMain so the running
 * program uses it right away. Boolean settings are stored as the strings bool.ToString() produces,
 * "True" or "False", which is what the reader parses back. The chosen local counter is kept apart
 * from the table, in a Counter.xml file written by SaveLocalCounter and createNode.
 */
using System;
using System.Data;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Printing;
using POS;
using XeniaPUI;
using System.Net.Mail;
using System.Xml;
namespace Restaurant
{
    public partial class frmSettings : Form
    {
        /// <summary>
        /// Fills the form from stored settings. Each block sets the key name, queries its row,
        /// keeps the KeyValue text and applies it to one control. A key with no stored row leaves
        /// its control as it was. All blocks share one try, so the first conversion error stops
        /// every block after it.
        /// </summary>
        private void getSettings()
        {
            try
            {
                // Prefix of every lookup. Each block appends the key name and a closing quote, so
                // "RBILLDISCOUNT" gives ... WHERE [KeyName]='RBILLDISCOUNT'.
                string strKeyValue = "SELECT [KeyValue] FROM [tblApplicationSettings] WHERE [KeyName]='";
                string KeyName = "";
                // One clsRestaurant instance and one DataSet variable are reused for every lookup
                // below; ds is replaced by each ExecuteSelectQuery call.
                Restaurant.Class.clsRestaurant cls = new Restaurant.Class.clsRestaurant();
                DataSet ds = new DataSet();
                //Bill Discount
                cls.Flag = 300;
                KeyName = "RBILLDISCOUNT";
                ds = cls.ExecuteSelectQuery(strKeyValue + KeyName + "'");
                string value = "";
                // If several rows match, each one overwrites value, so the last row returned wins.
                // With no rows, value stays "".
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    value = dr["KeyValue"].ToString();
                }
                // The empty check keeps a missing key from reaching Convert.ToBoolean. An empty
                // string would throw there and end the whole load.
                if (value != "")
                {
                    // Convert.ToBoolean takes "True" or "False" in any letter case, with
                    // surrounding spaces allowed. Any other text, such as "1" or "yes", throws a
                    // FormatException, and the catch at the end of the method handles it.
                    chkBillDiscount.Checked = Convert.ToBoolean(value);
                   
                }

                //backup
                cls.Flag = 300;
                // BackupPath is read before AutoBackup, so the path is already in txtBackupPath
                // when chkAutoBackup is checked below. chkAutoBackup_CheckedChanged refuses the
                // check while that text box is empty.
                KeyName = "BackupPath";
                ds = cls.ExecuteSelectQuery(strKeyValue + KeyName + "'");
                value = "";
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    value = dr["KeyValue"].ToString();
                }
                if (value != "")
                {
                    txtBackupPath.Text = value;
                }
                // Second backup location, read into its own text box. The same empty-value rule
                // applies.
                KeyName = "BackupPath1";
                ds = cls.ExecuteSelectQuery(strKeyValue + KeyName + "'");
                value = "";
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    value = dr["KeyValue"].ToString();
                }
                if (value != "")
                {
                    txtBackupPath1.Text = value;
                }
                cls.Flag = 300;
                KeyName = "AutoBackup";
                ds = cls.ExecuteSelectQuery(strKeyValue + KeyName + "'");
                value = "";
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    value = dr["KeyValue"].ToString();
                }
                if (value != "")
                {
                    // If chkAutoBackup_CheckedChanged is attached to this box, setting Checked
                    // here runs it. A stored "True" with an empty BackupPath then shows the prompt
                    // and clears the box.
                    chkAutoBackup.Checked = Convert.ToBoolean(value);
                }

                KeyName = "AutoBackup1";
                ds = cls.ExecuteSelectQuery(strKeyValue + KeyName + "'");
                value = "";
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    value = dr["KeyValue"].ToString();
                }
                if (value != "")
                {
                    // The second auto-backup box has no path check in this file, so a stored
                    // "True" is applied even when txtBackupPath1 is empty.
                    chkAutoBackup1.Checked = Convert.ToBoolean(value);
                }
                //CASHDESK
                cls.Flag = 300;
                KeyName = "CASHDESK";
                ds = cls.ExecuteSelectQuery(strKeyValue + KeyName + "'");
                value = "";
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    value = dr["KeyValue"].ToString();
                }
                if (value != "")
                {
                    chkCashDesk.Checked = Convert.ToBoolean(value);
                }
                KeyName = "CASHDESKDetailed";
                ds = cls.ExecuteSelectQuery(strKeyValue + KeyName + "'");
                value = "";
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    value = dr["KeyValue"].ToString();
                }
                if (value != "")
                {
                    chkCashDeskDetailed.Checked = Convert.ToBoolean(value);
                }
                //POLE DISPLAY
                cls.Flag = 300;
                KeyName = "PoleDisplay";
                ds = cls.ExecuteSelectQuery(strKeyValue + KeyName + "'");
                value = "";
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    value = dr["KeyValue"].ToString();
                }
                if (value != "")
                {
                    chkPoleDisplay.Checked = Convert.ToBoolean(value);
                }
                cls.Flag = 300;
                KeyName = "PoleDisplayPort";
                ds = cls.ExecuteSelectQuery(strKeyValue + KeyName + "'");
                value = "";
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    value = dr["KeyValue"].ToString();
                }
                if (value != "")
                {
                    // The stored port name goes straight into the combo's text, not through a list
                    // lookup.
                    cmbPoleDisplay.Text = value;
                }



                //KOT PRINTER
                cls.Flag = 300;
                KeyName = "KOTPRINTER";
                ds = cls.ExecuteSelectQuery(strKeyValue + KeyName + "'");
                value = "";
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    value = dr["KeyValue"].ToString();
                }
                if (value != "")
                {
                    chkKOTPrinter.Checked = Convert.ToBoolean(value);
                }
                cls.Flag = 300;
                KeyName = "KOTSetPrinterName";
                ds = cls.ExecuteSelectQuery(strKeyValue + KeyName + "'");
                value = "";
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    value = dr["KeyValue"].ToString();
                }
                if (value != "")
                {
                    // The printer name is restored as text, as with the pole display port above.
                    cmbKOTPrinter.Text = value;
                }


                //ITEMCODE IN KOT
                cls.Flag = 300;
                KeyName = "DISPLAYITEMCODE";
                ds = cls.ExecuteSelectQuery(strKeyValue + KeyName + "'");
                value = "";
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    value = dr["KeyValue"].ToString();
                }
                if (value != "")
                {
                    // rdoItemCode and rdoItemCodewithNKP are radio buttons. If they share a
                    // container, checking one clears the other, so when both keys are "True" the
                    // later one, rdoItemCodewithNKP, ends up checked.
                    rdoItemCode.Checked = Convert.ToBoolean(value);
                }

                cls.Flag = 300;
                KeyName = "ITEMCODEWITHNUMERICKP";
                ds = cls.ExecuteSelectQuery(strKeyValue + KeyName + "'");
                value = "";
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    value = dr["KeyValue"].ToString();
                }
                if (value != "")
                {
                    rdoItemCodewithNKP.Checked = Convert.ToBoolean(value);
                }

                cls.Flag = 300;
                KeyName = "SUBCATEGORY";
                ds = cls.ExecuteSelectQuery(strKeyValue + KeyName + "'");
                value = "";
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    value = dr["KeyValue"].ToString();
                }
                if (value != "")
                {
                    chkSubCategory.Checked = Convert.ToBoolean(value);
                }


                cls.Flag = 300;
                KeyName = "KEYBOARD";
                ds = cls.ExecuteSelectQuery(strKeyValue + KeyName + "'");
                value = "";
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    value = dr["KeyValue"].ToString();
                }
                if (value != "")
                {
                    chkKeyBoard.Checked = Convert.ToBoolean(value);
                }


                cls.Flag = 300;
                KeyName = "CategorySize";
                ds = cls.ExecuteSelectQuery(strKeyValue + KeyName + "'");
                value = "";
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    value = dr["KeyValue"].ToString();
                }
                // This key is matched against the exact string "True", not parsed. "True" checks
                // rdoBIG. Anything else, including "False", "true", an empty value or a missing
                // key, checks rdoSmall. The saver writes rdoBIG.Checked.ToString(), so a value
                // saved by this form round-trips correctly.
                if (value == "True")
                {
                    rdoBIG.Checked = Convert.ToBoolean(value);
                }
                else { rdoSmall.Checked = true; }


                cls.Flag = 300;
                KeyName = "SERVICETAX";
                ds = cls.ExecuteSelectQuery(strKeyValue + KeyName + "'");
                value = "";
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    value = dr["KeyValue"].ToString();
                }
                if (value != "")
                {
                    // The tax text is shown as stored. It is parsed as a number only when the form
                    // saves.
                    txtServiceTax.Text = value;
                }




                cls.Flag = 300;
                KeyName = "BillPAX";
                ds = cls.ExecuteSelectQuery(strKeyValue + KeyName + "'");
                value = "";
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    value = dr["KeyValue"].ToString();
                }
                if (value != "")
                {
                    chkBillPAX.Checked = Convert.ToBoolean(value);
                }


                cls.Flag = 300;
                KeyName = "WITHKOT";
                ds = cls.ExecuteSelectQuery(strKeyValue + KeyName + "'");
                value = "";
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    value = dr["KeyValue"].ToString();
                }
                if (value != "")
                {
                    chkWithKOT.Checked = Convert.ToBoolean(value);
                }



                cls.Flag = 300;
                KeyName = "BillLogo";
                ds = cls.ExecuteSelectQuery(strKeyValue + KeyName + "'");
                value = "";
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    value = dr["KeyValue"].ToString();
                }
                if (value != "")
                {
                    chkLogo.Checked = Convert.ToBoolean(value);
                }


                cls.Flag = 300;
                KeyName = "KOTWaiter";
                ds = cls.ExecuteSelectQuery(strKeyValue + KeyName + "'");
                value = "";
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    value = dr["KeyValue"].ToString();
                }
                if (value != "")
                {
                    chkWaiter.Checked = Convert.ToBoolean(value);
                }


                cls.Flag = 300;
                KeyName = "BillWaiter";
                ds = cls.ExecuteSelectQuery(strKeyValue + KeyName + "'");
                value = "";
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    value = dr["KeyValue"].ToString();
                }
                if (value != "")
                {
                    chkBillWaiter.Checked = Convert.ToBoolean(value);
                }




                cls.Flag = 300;
                KeyName = "BillNarration";
                ds = cls.ExecuteSelectQuery(strKeyValue + KeyName + "'");
                value = "";
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    value = dr["KeyValue"].ToString();
                }
                if (value != "")
                {
                    chkBillNarration.Checked = Convert.ToBoolean(value);
                }


                cls.Flag = 300;
                KeyName = "CustomerName";
                ds = cls.ExecuteSelectQuery(strKeyValue + KeyName + "'");
                value = "";
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    value = dr["KeyValue"].ToString();
                }
                if (value != "")
                {
                    chkCustomer.Checked = Convert.ToBoolean(value);
                }

                cls.Flag = 300;
                KeyName = "NarrationActive";
                ds = cls.ExecuteSelectQuery(strKeyValue + KeyName + "'");
                value = "";
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    value = dr["KeyValue"].ToString();
                }
                if (value != "")
                {
                    chkActiveNarration.Checked = Convert.ToBoolean(value);
                }


                cls.Flag = 300;
                KeyName = "WAITERACTIVE";
                ds = cls.ExecuteSelectQuery(strKeyValue + KeyName + "'");
                value = "";
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    value = dr["KeyValue"].ToString();
                }
                if (value != "")
                {
                    chkEnableWaiter.Checked = Convert.ToBoolean(value);
                }



                cls.Flag = 300;
                KeyName = "KOTSPLITBILL";
                ds = cls.ExecuteSelectQuery(strKeyValue + KeyName + "'");
                value = "";
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    value = dr["KeyValue"].ToString();
                }
                if (value != "")
                {
                    chkKOtSplitBill.Checked = Convert.ToBoolean(value);
                }


                cls.Flag = 300;
                KeyName = "KOTSPLITBILLMULTY";
                ds = cls.ExecuteSelectQuery(strKeyValue + KeyName + "'");
                value = "";
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    value = dr["KeyValue"].ToString();
                }
                if (value != "")
                {
                    chkKOTSplitBillMulty.Checked = Convert.ToBoolean(value);
                }


                cls.Flag = 300;
                KeyName = "RoundOff";
                ds = cls.ExecuteSelectQuery(strKeyValue + KeyName + "'");
                value = "";
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    value = dr["KeyValue"].ToString();
                }
                if (value != "")
                {
                    chkRoundOff.Checked = Convert.ToBoolean(value);
                }




                cls.Flag = 300;
                KeyName = "PrintDuplicate";
                ds = cls.ExecuteSelectQuery(strKeyValue + KeyName + "'");
                value = "";
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    value = dr["KeyValue"].ToString();
                }
                if (value != "")
                {
                    chkDuplicate.Checked = Convert.ToBoolean(value);
                }




                cls.Flag = 300;
                KeyName = "SalsManInPOS";
                ds = cls.ExecuteSelectQuery(strKeyValue + KeyName + "'");
                value = "";
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    value = dr["KeyValue"].ToString();
                }

                if (value != "")
                {
                    chkSalesManInPOS.Checked = Convert.ToBoolean(value);
                }



                // Cost Center
                cls.Flag = 300;
                KeyName = "DefaultCostCenter";
                ds = cls.ExecuteSelectQuery(strKeyValue + KeyName + "'");
                value = "";
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    value = dr["KeyValue"].ToString();
                }

                if (value != "")
                {
                    // value is already a string, so the cost center name is put into the combo
                    // text as stored.
                    cmbcostCenter.Text = value.ToString();
                }

                //AC EXPENCE
                cls.Flag = 300;
                KeyName = "AddACExpence";
                ds = cls.ExecuteSelectQuery(strKeyValue + KeyName + "'");
                value = "";
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    value = dr["KeyValue"].ToString();
                }

                if (value != "")
                {
                    chkACExpence.Checked = Convert.ToBoolean(value);
                }

                cls.Flag = 300;
                KeyName = "AddACExpenceRate";
                ds = cls.ExecuteSelectQuery(strKeyValue + KeyName + "'");
                value = "";
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    value = dr["KeyValue"].ToString();
                }

                if (value != "")
                {
                    txtACExpence.Text = value.ToString();
                }

                //barcode
                cls.Flag = 300;
                KeyName = "BarcodeReading";
                ds = cls.ExecuteSelectQuery(strKeyValue + KeyName + "'");
                value = "";
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    value = dr["KeyValue"].ToString();
                }
                if (value != "")
                {
                    // This is the last key loaded. An error in any block above means this box, and
                    // every box before it that had not been reached, keeps its previous state.
                    chkBarcodeReading.Checked = Convert.ToBoolean(value);
                }
               
            }
            catch (Exception ex)
            {
                // The exception message is the only sign that loading stopped partway. Settings
                // applied before the failure stay on the form.
                MessageBox.Show(ex.Message);
            }
        }

        private void tabControlPanel_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only the first backup path is set here; txtBackupPath1 is not changed. If the dialog is
        /// cancelled, the text box is left as it was.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();

            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                txtBackupPath.Text = dlg.SelectedPath;
            }
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keeps auto backup from being switched on without a backup folder. The check runs only
        /// when the box becomes checked.
        /// </summary>
        private void chkAutoBackup_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAutoBackup.Checked)
            {
                if (txtBackupPath.Text == "")
                {
                    MessageBox.Show("Please select backup path");
                    // Clearing the box raises CheckedChanged again, this time with Checked false.
                    // The outer if then skips everything, so the handler does not loop.
                    chkAutoBackup.Checked = false;
                }
            }
        }

        /// <summary>
        /// Saves part of the form. The order is: permission check, font validation, then each
        /// setting written with SaveSettings and copied into clsMain. The local counter is saved
        /// last, outside the validated branch.
        /// </summary>
        private void btnAdvancedSave_Click(object sender, EventArgs e)
        {

            try
            {
                // When HasPermission returns false, the method returns before anything is written,
                // including the counter file.
                if (!Class.clsMain.HasPermission("Settings", "UPDATE"))
                {
                    MessageBox.Show("You have no permission to do this !!!");
                    return;
                }
                // Missing font name or size blocks every SaveSettings call below. The counter save
                // after this if/else still runs.
                if (cmbFontName.Text == "" || cmbFontSize.Text == "")
                {
                    MessageBox.Show("Please select Font Name & Size");
                }
                else
                {

                    Restaurant.Class.clsRestaurant cls = new Class.clsRestaurant();
                    cls.Flag = 301;
                    string KeyValue = "";

                    //Service Tax
                    KeyValue = txtServiceTax.Text;
                    SaveSettings("SERVICETAX", KeyValue);
                    Restaurant.Class.clsMain.ServiceTax = Convert.ToDouble(txtServiceTax.Text);

                    //POLE DISPLAY
                    KeyValue = chkPoleDisplay.Checked.ToString();
                    SaveSettings("PoleDisplay", KeyValue);
                    // Each setting goes to two places: the table, through SaveSettings, and the
                    // matching static field on clsMain. The running program therefore sees the new
                    // value without reloading.
                    Restaurant.Class.clsMain.PoleDisplay = chkPoleDisplay.Checked;

                    //PoleDisplayPort
                    KeyValue = cmbPoleDisplay.Text;
                    SaveSettings("PoleDisplayPort", KeyValue);
                    Restaurant.Class.clsMain.PoleDisplayPort = cmbPoleDisplay.Text;

                    //CategorySize
                    KeyValue = rdoBIG.Checked.ToString();
                    // bool.ToString() writes "True" or "False". getSettings compares CategorySize
                    // against "True" exactly, so this form of the value is required.
                    SaveSettings("CategorySize", KeyValue);
                    Restaurant.Class.clsMain.CategorySize = rdoBIG.Checked;

                    // print
                    KeyValue = chkPrinterOnTab.Checked.ToString();
                    // PrinterOnTab is written here, but getSettings in this file never reads it
                    // back into chkPrinterOnTab.
                    SaveSettings("PrinterOnTab", KeyValue);
                    Restaurant.Class.clsMain.PrinterOnTAB = chkPrinterOnTab.Checked;

                    //COst center
                    KeyValue = cmbcostCenter.Text;
                    SaveSettings("DefaultCostCenter", KeyValue);
                    Restaurant.Class.clsMain.DefaultCostCenter = cmbcostCenter.Text;

                    // AC expence
                    KeyValue = chkACExpence.Checked.ToString();
                    SaveSettings("AddACExpence", KeyValue);
                    Restaurant.Class.clsMain.AddACExpence = chkACExpence.Checked;

                    KeyValue = txtACExpence.Text;
                    SaveSettings("AddACExpenceRate", KeyValue);
                    // Same order as the service tax: the rate text is saved first and then
                    // converted. Empty or non-numeric text throws here and stops the rest of the
                    // save.
                    Restaurant.Class.clsMain.AddACExpenceRate = Convert.ToDouble(txtACExpence.Text);

                    KeyValue = chkFontSettings.Checked.ToString();
                    SaveSettings("FontSettings", KeyValue);
                    Restaurant.Class.clsMain.FontSettings = chkFontSettings.Checked;

                    KeyValue = cmbFontName.Text;
                    SaveSettings("DefaultFontName", KeyValue);
                    Restaurant.Class.clsMain.DefaultFontName = cmbFontName.Text;

                    KeyValue = cmbFontSize.Text;
                    SaveSettings("DefaultFontSize", KeyValue);
                    // The size must be a whole number. "12" gives 12, while "12.5" or "" makes
                    // Convert.ToInt32 throw.
                    Restaurant.Class.clsMain.DefaultFontSize = Convert.ToInt32(cmbFontSize.Text);


                    KeyValue = chkPackingCharge.Checked.ToString();
                    SaveSettings("PackingChargeInclude", KeyValue);
                    // Converting Checked to a string and back yields the same bool. For example,
                    // true gives "True", which gives true.
                    Restaurant.Class.clsMain.PackingChargeInclude = Convert.ToBoolean(chkPackingCharge.Checked.ToString());

                    KeyValue = chkLockCounter.Checked.ToString();
                    SaveSettings("LockCounter", KeyValue);
                    Restaurant.Class.clsMain.LockCounter = Convert.ToBoolean(chkLockCounter.Checked.ToString());

                    KeyValue = chkBarcodeReading.Checked.ToString();
                    SaveSettings("BarcodeReading", KeyValue);
                    Restaurant.Class.clsMain.BarcodeReading = Convert.ToBoolean(chkBarcodeReading.Checked.ToString());

                    KeyValue = chkSyncronizationSettings.Checked.ToString();
                    SaveSettings("SyncronizationSettings", KeyValue);
                    Restaurant.Class.clsMain.SyncronizationSettings = Convert.ToBoolean(chkSyncronizationSettings.Checked.ToString());

                    //to print only AC in Bill
                    KeyValue = chkAcPrint.Checked.ToString();
                    SaveSettings("AddACExpencePrint", KeyValue);
                    Restaurant.Class.clsMain.AddACExpencePrint = Convert.ToBoolean(chkAcPrint.Checked.ToString());


                    //chair settings
                    KeyValue = chkChairSettings.Checked.ToString();
                    SaveSettings("ChairSettings", KeyValue);
                    Restaurant.Class.clsMain.ChairSettings = Convert.ToBoolean(chkChairSettings.Checked.ToString());

                    KeyValue = chkAutoSync.Checked.ToString();
                    SaveSettings("AutoSync", KeyValue);
                    Restaurant.Class.clsMain.AutoSync = Convert.ToBoolean(chkAutoSync.Checked.ToString());
                    //employee discount
                    KeyValue = chkEmployeeMode.Checked.ToString();
                    SaveSettings("EmployeeMode", KeyValue);
                    Restaurant.Class.clsMain.EmployeeMode = Convert.ToBoolean(chkEmployeeMode.Checked.ToString());

                    //discount range
                    KeyValue = chkDiscountRange.Checked.ToString();
                    SaveSettings("DiscountRange", KeyValue);
                    // Convert.ToBoolean on a bool returns it unchanged.
                    Restaurant.Class.clsMain.DiscountRange = Convert.ToBoolean(chkDiscountRange.Checked);

                    // The text is trimmed before it is stored, and again before it is converted,
                    // so stray spaces around a number do not make the parse fail.
                    KeyValue = txtDiscountPercentage.Text.Trim();
                    SaveSettings("DiscountPercentage", KeyValue);
                    Restaurant.Class.clsMain.DiscountPercentage = Convert.ToDouble(txtDiscountPercentage.Text.Trim());
                    //CategoryLimit
                    KeyValue = chkCategoryLimit.Checked.ToString();
                    SaveSettings("CategoryLimit", KeyValue);
                    Restaurant.Class.clsMain.CategoryLimit = Convert.ToBoolean(chkCategoryLimit.Checked);

                    //Common Discount
                    KeyValue = chkCommonDiscount.Checked.ToString();
                    SaveSettings("CommonDiscount", KeyValue);
                    Restaurant.Class.clsMain.CommonDiscount = Convert.ToBoolean(chkCommonDiscount.Checked);

                    KeyValue = txtcomonDiscount.Text.Trim();
                    SaveSettings("CommonDiscountRate", KeyValue);
                    // The four common discount rates follow the same pattern: store the trimmed
                    // text, then parse it as a double. An empty box throws, and the keys after it
                    // are not written.
                    Restaurant.Class.clsMain.CommonDiscountRate = Convert.ToDouble(txtcomonDiscount.Text.Trim());

                    KeyValue = txtCommonDiscountAc.Text.Trim();
                    SaveSettings("CommonDiscountAc", KeyValue);
                    Restaurant.Class.clsMain.CommonDiscountAc = Convert.ToDouble(txtCommonDiscountAc.Text.Trim());
                    KeyValue = txtCommonDiscountParcel.Text.Trim();
                    SaveSettings("CommonDiscountParcel", KeyValue);
                    Restaurant.Class.clsMain.CommonDiscountParcel = Convert.ToDouble(txtCommonDiscountParcel.Text.Trim());
                    KeyValue = txtCommonDiscountOnline.Text.Trim();
                    SaveSettings("CommonDiscountOnline", KeyValue);
                    Restaurant.Class.clsMain.CommonDiscountOnline = Convert.ToDouble(txtCommonDiscountOnline.Text.Trim());



                    KeyValue = chkLocalLanguage.Checked.ToString();
                    SaveSettings("LocalLanguage", KeyValue);
                    Restaurant.Class.clsMain.LocalLanguage = Convert.ToBoolean(chkLocalLanguage.Checked);

                    KeyValue = chkVoidDetails.Checked.ToString();
                    SaveSettings("VoidDetails", KeyValue);
                    Restaurant.Class.clsMain.VoidDetails = Convert.ToBoolean(chkVoidDetails.Checked);


                    //default online parcel Charge
                    KeyValue = txtOnlineparcelCharge.Text.Trim();
                    SaveSettings("OnlineparcelCharge", KeyValue);
                    // The online parcel charge must also parse as a double. This follows the same
                    // failure rule as the rates above.
                    Restaurant.Class.clsMain.OnlineparcelCharge = Convert.ToDouble(txtOnlineparcelCharge.Text.Trim());

                    //To Add Packing Charge
                    KeyValue = chkCommonPackingCharge.Checked.ToString();
                    SaveSettings("CommonPackingCharge", KeyValue);
                    Restaurant.Class.clsMain.CommonPackingCharge = Convert.ToBoolean(chkCommonPackingCharge.Checked);

                    KeyValue = chkPricelistWisePackingCharge.Checked.ToString();
                    SaveSettings("PricelistWisePackingCharge", KeyValue);
                    // This is the last setting in the validated branch. Every earlier Convert call
                    // must succeed before execution gets this far.
                    Restaurant.Class.clsMain.PricelistWisePackingCharge = Convert.ToBoolean(chkPricelistWisePackingCharge.Checked);

                    // Shown only when every step in the validated branch has completed without an
                    // exception.
                    MessageBox.Show("Settings Saved");
                }


                //Counter Save
                if (cmbLocalCounter.Text != "")
                {
                    // SelectedItem is cast to Counter. This relies on the combo's items being
                    // Counter objects and on an item being selected whenever its text is
                    // non-empty. A failed cast or a null selection throws, and the catch below
                    // reports it.
                    SaveLocalCounter(((Counter)cmbLocalCounter.SelectedItem).CounterId, ((Counter)cmbLocalCounter.SelectedItem).CounterName);

                }



            }
            catch (Exception ex)
            {
                // Reports any conversion, cast or storage error. Settings written before the error
                // stay written.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Stores the local counter in Counter.xml, a relative path resolved against the process's
        /// current directory. The existing file is deleted first, so the new file holds exactly one
        /// Product entry.
        /// </summary>
        public void SaveLocalCounter(int _CounterId, string _CounterName)
        {


            // After this delete, the File.Exists test below succeeds and a fresh file is written.
            if (File.Exists("Counter.xml"))
            {
                File.Delete("Counter.xml");
            }
            if (!File.Exists("Counter.xml"))
            {
                XmlTextWriter writer = new XmlTextWriter("Counter.xml", System.Text.Encoding.UTF8);
                // WriteStartDocument(true) writes an XML declaration with standalone="yes", and
                // the file is written in UTF-8.
                writer.WriteStartDocument(true);
                // Indented output, two spaces per level, for example <Table>, then <Product>
                // indented two spaces, then <CounterId> indented four.
                writer.Formatting = Formatting.Indented;
                writer.Indentation = 2;
                writer.WriteStartElement("Table");
                // createNode must run between opening and closing the Table element, so the
                // Product element ends up inside Table.
                createNode(_CounterId, _CounterName, writer);
                writer.WriteEndElement();
                writer.WriteEndDocument();
                // Close flushes the writer and releases the file, so the next save can delete and
                // recreate it.
                writer.Close();
            }
            else
            {
                System.Xml.Linq.XDocument doc = System.Xml.Linq.XDocument.Load("Counter.xml");
                doc.Element("Table").Add(new System.Xml.Linq.XElement("Product",
                    new System.Xml.Linq.XElement("CounterId", new System.Xml.Linq.XText(_CounterId.ToString())),
                    new System.Xml.Linq.XElement("CounterName", new System.Xml.Linq.XText(_CounterName))));
                doc.Save("Counter.xml");
            }

        }
        /// <summary>
        /// Writes one Product element holding a CounterId and a CounterName child. Each opening
        /// call is paired with a WriteEndElement, so the writer ends at the same depth it started
        /// at. For id 3 and name "Bar" the output is
        /// &lt;Product&gt;&lt;CounterId&gt;3&lt;/CounterId&gt;&lt;CounterName&gt;Bar&lt;/CounterName&gt;&lt;/Product&gt;.
        /// </summary>
        private void createNode(int CounterId, string CounterName, XmlTextWriter writer)
        {
            writer.WriteStartElement("Product");
            writer.WriteStartElement("CounterId");
            // The integer id is written as its decimal text.
            writer.WriteString(CounterId.ToString());
            writer.WriteEndElement();
            writer.WriteStartElement("CounterName");
            // WriteString escapes characters such as & and <, so any counter name produces
            // well-formed XML.
            writer.WriteString(CounterName);
            writer.WriteEndElement();
            writer.WriteEndElement();
        }

        /// <summary>
        /// Sends a fixed test line to the pole display and reports whether the call succeeded.
        /// </summary>
        private void btnPoleTest_Click(object sender, EventArgs e)
        {
            try
            {
                string Line1 = "    XENIA          RESTAURANT ";
                // The banner is 30 characters long. Adding 60 spaces makes the string longer than
                // 40, so the Substring below cannot run past its end.
                Line1 = Line1 + "                                                            ";
                // Keeps exactly 40 characters: the 30-character banner followed by 10 spaces.
                Line1 = Line1.Substring(0, 40);
                PoleDisplay.Display(Line1);

                // Reached only if PoleDisplay.Display returned without throwing. Any exception
                // shows its message instead of "Success".
                MessageBox.Show("Success");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void tabAdvanced_Click(object sender, EventArgs e)
        {

        }
    }
}
