/*
 * Turns keypad entries, typed item codes and scanned barcodes into rows of the bill grid dgv, and
 * handles the discount, customer and new-bill controls around that grid. Each entry path queries
 * tblItem through clsRestaurant.ExecuteSelectQuery, fills one grid row per matching item, picks
 * its rate from the order type or the charge type, and then calls Calculation and Summaton to
 * refresh totals. If the matching options are on, the new item is also sent to the pole display
 * and repeated item rows are folded together. Weighing-scale labels are read with the help of
 * settings from tblApplicationSettings, and the decoded bill number and date select the sold lines
 * in JHMA_Logs. Shared form state includes KOTType, tbl1, wtr1, qty, Bar, calc and DiscountPass,
 * so the entry handlers depend on the new-bill and selection steps having set them first.
 */
using System.Windows.Forms;
using System.Data.SqlClient;
using Restaurant.Class;
using System.Data;
using System;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Restaurant;
using System.Globalization;
using System.Linq;
using System.Management;

namespace Restaurant
{
    public partial class frmRBill : Form
    {

        #region;;;;;NumericKeypad Available;;;;;

        /* START NUMERIC KEYPAD EVENTS */

        private void btnLEnter_Click(object sender, EventArgs e)
        {
            // Any exception in the lookup or row filling is only shown in a message box. Because
            // the clearing of txtL sits inside this try, a failure leaves the typed code in place,
            // and any rows added before the failure stay in the grid.
            try
            {
                // A blank or all-space code adds nothing. The box is still cleared below.
                if (txtL.Text.Trim() == "")
                {
                }
                else
                {
                    // Holds the item key of the outer row while the merge loops compare rows.
                    int Index = 0;
                    clsRestaurant objFunction = new Restaurant.Class.clsRestaurant();
                    Button btnLEnter = (Button)sender;
                    DataSet ds = new DataSet();
                    objFunction.Flag = 102;

                    //Retrieving Item From Database

                        string cmd = "SELECT [ItemId],[ItemCode],[ItemName],[CategoryId],[Category],[PRate],[SRate],[MRP],[ParcelRate],[ACRate],[PriceListId],[InputTax],[OutPutTax],[CST],[SalesInc],[PurchaseInc],[Description],[Active] FROM [tblItem] WHERE [ItemCode]= '" + txtL.Text.Trim().Replace("'", "''") + "'";
                    
                    // Every tblItem row with this ItemCode adds one grid row. No match adds
                    // nothing, and a code shared by two items adds two rows.
                    ds = objFunction.ExecuteSelectQuery(cmd);
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        // All of the following cells are written through Rows.Count - 1, which is
                        // the row just added.
                        dgv.Rows.Add();
                        dgv.Rows[dgv.Rows.Count - 1].Cells["ItemId"].Value = dr["ItemId"].ToString();
                        dgv.Rows[dgv.Rows.Count - 1].Cells["ItemCode"].Value = dr["ItemCode"].ToString();
                        dgv.Rows[dgv.Rows.Count - 1].Cells["ItemName"].Value = dr["ItemName"].ToString();
                        // A keypad entry always starts at quantity 1. Only the merge step below
                        // raises it.
                        dgv.Rows[dgv.Rows.Count - 1].Cells["Qnty"].Value = "1";
                        // SRate is written first as a default. The branch that follows overwrites
                        // it in every case.
                        dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value = dr["SRate"].ToString();
                        // Rate choice by order type: "Dine In AC" takes ACRate, "Take Away" and
                        // "Door Delivery" both take ParcelRate, and any other KOTType takes SRate.
                        // For example, a Take Away order with ParcelRate 55 puts 55 in the Rate
                        // cell.
                        if (KOTType == "Dine In AC")
                        {
                            dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value = dr["ACRate"].ToString();
                        }
                        else if (KOTType == "Take Away")
                        {
                            dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value = dr["ParcelRate"].ToString();

                        }
                        else if (KOTType == "Door Delivery")
                        {
                            dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value = dr["ParcelRate"].ToString();

                        }
                        else
                        {
                            dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value = dr["SRate"].ToString();
                        }
                        // The query selects OutPutTax. DataTable column lookup by name falls back
                        // to a case-insensitive match, so "OutputTax" finds that column.
                        dgv.Rows[dgv.Rows.Count - 1].Cells["TaxPer"].Value = dr["OutputTax"].ToString();
                        dgv.Rows[dgv.Rows.Count - 1].Cells["SalesInc"].Value = dr["SalesInc"].ToString();
                        dgv.Rows[dgv.Rows.Count - 1].Cells["PRate"].Value = dr["PRate"].ToString();
                        // New lines entered here carry OrderId "0", the same value the barcode and
                        // scale paths write.
                        dgv.Rows[dgv.Rows.Count - 1].Cells["OrderId"].Value = "0";
                        dgv.Rows[dgv.Rows.Count - 1].Cells["CategoryId"].Value = dr["CategoryId"].ToString();
                        // The table and waiter chosen earlier for this bill, held in tbl1 and
                        // wtr1, are stamped on every keypad row.
                        dgv.Rows[dgv.Rows.Count - 1].Cells["TableName"].Value = tbl1;
                        dgv.Rows[dgv.Rows.Count - 1].Cells["WaiterName"].Value = wtr1;

                        // In keyboard mode the current selection is left alone. Otherwise the new
                        // row is selected.
                        if (clsMain.Keyboard)
                        {

                        }
                        else
                        {
                            dgv.Rows[dgv.Rows.Count - 1].Selected = true;
                        }
                        // Totals are refreshed after each added row. This happens before the merge
                        // step below, which writes the quantity and amount cells directly.
                        Calculation();
                        Summaton();

                        // The pole line is always 40 characters, with the name on the left and the
                        // rate on the right. For name "Tea" and rate "10.00", the padded name is
                        // cut to 35 characters ("Tea" plus 32 spaces) and "10.00" is appended.
                        if (clsMain.PoleDisplay)
                        {
                            string ItemName;
                            string Rate;
                            ItemName = dgv.Rows[dgv.Rows.Count - 1].Cells["ItemName"].Value.ToString();
                            // The 60 spaces make sure Substring has enough characters even for an
                            // empty or short name.
                            ItemName += "                                                            ";
                            Rate = dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value.ToString();
                            ItemName = ItemName.Substring(0, (40 - Rate.Length));
                            ItemName += Rate;
                            POS.PoleDisplay.Display(ItemName);
                        }

                        // The merge scans the whole grid after each added row, not just the new
                        // row, so earlier duplicates are folded too.
                        if (clsMain.ItemMerging)
                        {
                            // Merging compares column 0 as the item key. Each later row with the
                            // same key adds exactly 1 to the first row's quantity (column 4) and
                            // is removed. Amount (11) and NetAmt (8) are rebuilt as quantity times
                            // rate (column 5). Rate 40 and quantity 2 give "80.00" and "80".
                            for (int i = 0; i < dgv.Rows.Count; i++)
                            {
                                Index = Convert.ToInt32(dgv.Rows[i].Cells[0].Value);

                                for (int j = i + 1; j < dgv.Rows.Count; j++)
                                {
                                    if (Convert.ToInt32(dgv.Rows[j].Cells[0].Value) == Index)
                                    {
                                        dgv.Rows[i].Cells[4].Value = Convert.ToDouble(dgv.Rows[i].Cells[4].Value) + 1;
                                        dgv.Rows[i].Cells[11].Value = (Convert.ToDouble(dgv.Rows[i].Cells[4].Value) * Convert.ToDouble(dgv.Rows[i].Cells[5].Value)).ToString("0.00");
                                        dgv.Rows[i].Cells[8].Value = (Convert.ToDouble(dgv.Rows[i].Cells[4].Value) * Convert.ToDouble(dgv.Rows[i].Cells[5].Value)).ToString();

                                        // The first occurrence survives and keeps its place in the
                                        // grid. The later duplicate row is removed.
                                        dgv.Rows.RemoveAt(j);

                                    }
                                }
                            }
                        }
                    }
                }



                // Clearing the box also raises txtL_TextChanged, which blanks lblNumericItem and
                // runs its lookup again with an empty code.
                txtL.Text = string.Empty;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Each digit button appends its own caption to txtL. Every append raises txtL_TextChanged,
        /// so the item name label follows the code as it is typed.
        /// </summary>
        private void btnL2_Click(object sender, EventArgs e)
        {
            Button btnL2 = (Button)sender;


            txtL.Text = txtL.Text + this.btnL2.Text;
        }

        private void btnL3_Click(object sender, EventArgs e)
        {
            Button btnL3 = (Button)sender;


            txtL.Text = txtL.Text + this.btnL3.Text;

        }

        private void btnL4_Click(object sender, EventArgs e)
        {
            Button btnL4 = (Button)sender;


            txtL.Text = txtL.Text + this.btnL4.Text;
        }

        private void btnL5_Click(object sender, EventArgs e)
        {
            Button btnL5 = (Button)sender;


            txtL.Text = txtL.Text + this.btnL5.Text;
        }

        private void btnL6_Click(object sender, EventArgs e)
        {
            Button btnL6 = (Button)sender;


            txtL.Text = txtL.Text + this.btnL6.Text;
        }

        private void btnL7_Click(object sender, EventArgs e)
        {
            Button btnL7 = (Button)sender;


            txtL.Text = txtL.Text + this.btnL7.Text;
        }

        private void btnL8_Click(object sender, EventArgs e)
        {
            Button btnL8 = (Button)sender;


            txtL.Text = txtL.Text + this.btnL8.Text;
        }

        private void btnL9_Click(object sender, EventArgs e)
        {
            Button btnL9 = (Button)sender;


            txtL.Text = txtL.Text + this.btnL9.Text;
        }

        /// <summary>
        /// This handler appends the caption of btndot, whichever button raised the event.
        /// </summary>
        private void btnLdot_Click(object sender, EventArgs e)
        {
            Button btnL10 = (Button)sender;


            txtL.Text = txtL.Text + this.btndot.Text;
        }

        private void btnL0_Click(object sender, EventArgs e)
        {
            Button btnL0 = (Button)sender;


            txtL.Text = txtL.Text + this.btnL0.Text;
        }

        /* END NUMERIC KEYPAD EVENTS */

        /* START DISCOUNT AND OTHER EXPENSES CALCULATOR EVENTS */

        private void txtDiscount_MouseClick(object sender, MouseEventArgs e)
        {
            // The calculator panel opens only when the bill already has at least one row.
            if (dgv.Rows.Count > 0)
            {
                txtDiscount.SelectAll();
                // calc records which total the shared calculator panel is editing. Here it is the
                // discount.
                calc = "Discount";

                gpxCalculator.Visible = true;
            }
            else
            {
                MessageBox.Show("Please Select Items");
            }
        }

        private void txtOtherExpense_MouseClick(object sender, MouseEventArgs e)
        {
            if (dgv.Rows.Count > 0)
            {
                txtOtherExpense.SelectAll();
                // This sets the same shared calculator, this time to edit the other-expense
                // amount.
                calc = "OtherExpense";

                gpxCalculator.Visible = true;
            }
            else
            {
                MessageBox.Show("Please Select Items");
            }
        }

        #endregion

        /* END DISCOUNT AND OTHER EXPENSES CALCULATOR EVENTS */

        #region;;;;ItemLoadThroughComboboxData;;;;

        /* START ITEM RETRIVING ACCORDING TO ITEM NAME OR ITEM CODE TEXT EVENTS*/

        public double Get_item()
        {
            // Stays 0 when no weighed-barcode prefix is configured (constLen 0) or the prefix does
            // not match. The caller then writes 0 as the quantity.
            double Qty = 0;

            if (clsMain.constLen != 0)
            {
                // The first constLen characters must equal BarConst for the text to be read as a
                // weighed label.
                if ((cmbItem.Text.Substring(0, clsMain.constLen) == clsMain.BarConst))
                {
                    // Reads BarWtIndx characters starting at BarIndx + 1 and divides the number by
                    // 1000. With constLen 1, BarIndx 5 and BarWtIndx 5, the text "2123450150099"
                    // gives weight text "01500", which becomes 1.500.
                    double Wt = Convert.ToDouble((cmbItem.Text.Substring(Convert.ToInt32(clsMain.BarIndx) + 1, Convert.ToInt32(clsMain.BarWtIndx))));
                    // Formatting to "0.000" and parsing back rounds the quantity to three
                    // decimals.
                    string chk = (Wt / (Math.Pow(10, 3))).ToString("0.000");
                    Qty = Convert.ToDouble(chk);
                    txtQty.Text = Qty.ToString("0.000");
                    // Bar receives the BarIndx characters right after the prefix ("12345" in the
                    // example above). cmbItem_KeyDown then uses this as the barcode to look up.
                    Bar = cmbItem.Text.Substring(clsMain.constLen, Convert.ToInt32(clsMain.BarIndx));

                }
            }
            return Qty;

        }

        private void cmbItem_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Return key acts. Every other key falls through unchanged.
            if (e.KeyCode == Keys.Return)
            {
                DataSet dsBarcode;
                clsRestaurant objFunction = new clsRestaurant();
                // An empty combo does nothing, which also keeps the Substring calls below from
                // running on empty text.
                if (cmbItem.Text == "")
                {
                    return;
                }

                // In barcode-reading mode every entry is treated as a plain barcode with quantity
                // 1, and the prefix rules below are skipped.
                if (clsMain.BarcodeReading)
                {
                    qty = 1;
                    DataSet dsItem = new DataSet();
                    // The text is converted to a 64-bit integer before matching, so leading zeros
                    // are dropped: "00123" is searched as '123'. Text that is not a whole number
                    // makes Convert.ToInt64 throw a FormatException.
                    string barcodeCmd = "select [ItemId],[ItemName],[itemCode],[SRate] from tblItem where [Barcode]='" + Convert.ToInt64(cmbItem.Text.Trim()) + "'";
                    dsBarcode = objFunction.ExecuteSelectQuery(barcodeCmd);
                    if (dsBarcode.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow drBarcode in dsBarcode.Tables[0].Rows)
                        {
                            // The DISPLAYITEMCODE setting decides whether the combo is rewritten
                            // with the item code or the item name.
                            if (objFunction.ApplicationSettings("DISPLAYITEMCODE"))
                            {
                                cmbItem.Text = drBarcode["itemCode"].ToString();
                            }
                            else
                            {
                                cmbItem.Text = drBarcode["ItemName"].ToString();
                            }
                            string ItemId = drBarcode["ItemId"].ToString();
                            // txtRate briefly holds the item name. It is cleared once the matching
                            // rows have been added.
                            txtRate.Text = drBarcode["ItemName"].ToString();
                            // A second query by ItemId fetches the price and tax columns that the
                            // barcode query does not return.
                            string itemCmd = "SELECT [ItemId],[ItemCode],[ItemName],[CategoryId],[Category],[PRate],[SRate],[MRP],[ParcelRate],[ACRate],[PriceListId],[InputTax],[OutPutTax],[CST],[SalesInc],[PurchaseInc],[Description],[Active] FROM [tblItem] WHERE [ItemId]=" + ItemId;
                            dsItem = objFunction.ExecuteSelectQuery(itemCmd);
                            foreach (DataRow dr in dsItem.Tables[0].Rows)
                            {
                                dgv.Rows.Add();
                                dgv.Rows[dgv.Rows.Count - 1].Cells["ItemId"].Value = dr["ItemId"].ToString();
                                dgv.Rows[dgv.Rows.Count - 1].Cells["ItemCode"].Value = dr["ItemCode"].ToString();
                                dgv.Rows[dgv.Rows.Count - 1].Cells["ItemName"].Value = dr["ItemName"].ToString();
                                dgv.Rows[dgv.Rows.Count - 1].Cells["CategoryId"].Value = dr["CategoryId"].ToString();
                                // qty was set to 1 above, so each scan adds one unit.
                                dgv.Rows[dgv.Rows.Count - 1].Cells["Qnty"].Value = qty;
                                // In employee mode a "Staff" charge takes ACRate and any other
                                // charge takes SRate. Without employee mode SRate is always used.
                                // KOTType plays no part in this path.
                                if (clsMain.EmployeeMode)
                                {
                                    if (cmbCharge.Text == "Staff")
                                    {
                                        dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value = dr["ACRate"].ToString();
                                    }
                                    else
                                    {
                                        dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value = dr["SRate"].ToString();
                                    }
                                }
                                else
                                {
                                    dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value = dr["SRate"].ToString();
                                }
                                dgv.Rows[dgv.Rows.Count - 1].Cells["TaxPer"].Value = dr["OutputTax"].ToString();
                                dgv.Rows[dgv.Rows.Count - 1].Cells["SalesInc"].Value = dr["SalesInc"].ToString();
                                dgv.Rows[dgv.Rows.Count - 1].Cells["PRate"].Value = dr["PRate"].ToString();
                                dgv.Rows[dgv.Rows.Count - 1].Cells["OrderId"].Value = "0";
                                // With keyboard billing, focus returns to the combo for the next
                                // scan. Otherwise the new row is selected.
                                if (clsMain.BillThroughKB)
                                {
                                    cmbItem.Focus();
                                }
                                else
                                {
                                    dgv.Rows[dgv.Rows.Count - 1].Selected = true;
                                }
                                Calculation();
                                Summaton();
                                if (clsMain.PoleDisplay)
                                {
                                    string DisplayText = dgv.Rows[dgv.Rows.Count - 1].Cells["ItemName"].Value.ToString();
                                    DisplayText += "                                                            ";
                                    string Rate = dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value.ToString();
                                    DisplayText = DisplayText.Substring(0, (40 - Rate.Length));
                                    DisplayText += Rate;
                                    POS.PoleDisplay.Display(DisplayText);
                                }
                            }
                            // The entry boxes are reset after each matched barcode row, whether or
                            // not tblItem returned a row.
                            txtQty.Text = "";
                            txtRate.Text = "";
                            txtAmount.Text = "";
                            cmbItem.Focus();
                        }

                        // Merging runs once, after all rows for this scan have been added.
                        if (clsMain.ItemMerging)
                        {
                            for (int i = 0; i < dgv.Rows.Count; i++)
                            {
                                int Index = Convert.ToInt32(dgv.Rows[i].Cells[0].Value);

                                for (int j = i + 1; j < dgv.Rows.Count; j++)
                                {
                                    if (Convert.ToInt32(dgv.Rows[j].Cells[0].Value) == Index)
                                    {
                                        dgv.Rows[i].Cells[4].Value = Convert.ToDouble(dgv.Rows[i].Cells[4].Value) + 1;
                                        // Unlike the keypad path, the amount here is not
                                        // formatted. Rate 40 and quantity 2 give "80" rather than
                                        // "80.00".
                                        dgv.Rows[i].Cells[11].Value = (Convert.ToDouble(dgv.Rows[i].Cells[4].Value) * Convert.ToDouble(dgv.Rows[i].Cells[5].Value)).ToString();
                                        dgv.Rows[i].Cells[8].Value = (Convert.ToDouble(dgv.Rows[i].Cells[4].Value) * Convert.ToDouble(dgv.Rows[i].Cells[5].Value)).ToString();

                                        dgv.Rows.RemoveAt(j);
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Prefix is the single first character, so the branch below is entered only
                    // when BarConst is that one character.
                    string Prefix = cmbItem.Text.Substring(0, 1);
                    string ItemId = "";

                    if (Prefix == clsMain.BarConst)
                    {
                        // A full BarConst match means a weighed label. Get_item supplies the
                        // weight and the embedded item code. Otherwise the whole text is the
                        // barcode and the quantity is 1.
                        if (cmbItem.Text.Substring(0, clsMain.constLen) == clsMain.BarConst)
                        {
                            qty = Get_item();
                            // Replacing the combo text with Bar means the Barcode lookup below
                            // searches for the extracted code, such as "12345", not the full
                            // label.
                            cmbItem.Text = Bar;
                        }
                        else
                        {
                            Bar = cmbItem.Text.Trim();
                            qty = 1;
                        }

                        DataSet dsItem = new DataSet();
                        // Same barcode lookup as the barcode-reading path, including the Int64
                        // conversion that drops leading zeros.
                        string barcodeCmd = "select [ItemId],[ItemName],[itemCode],[SRate] from tblItem where [Barcode]='" + Convert.ToInt64(cmbItem.Text.Trim()) + "'";
                        dsBarcode = objFunction.ExecuteSelectQuery(barcodeCmd);
                        if (dsBarcode.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow drBarcode in dsBarcode.Tables[0].Rows)
                            {
                                if (objFunction.ApplicationSettings("DISPLAYITEMCODE"))
                                {
                                    cmbItem.Text = drBarcode["itemCode"].ToString();
                                }
                                else
                                {
                                    cmbItem.Text = drBarcode["ItemName"].ToString();
                                }
                                ItemId = drBarcode["ItemId"].ToString();
                                txtRate.Text = drBarcode["ItemName"].ToString();
                                string itemCmd = "SELECT [ItemId],[ItemCode],[ItemName],[CategoryId],[Category],[PRate],[SRate],[MRP],[ParcelRate],[ACRate],[PriceListId],[InputTax],[OutPutTax],[CST],[SalesInc],[PurchaseInc],[Description],[Active] FROM [tblItem] WHERE [ItemId]=" + ItemId;
                                dsItem = objFunction.ExecuteSelectQuery(itemCmd);
                                foreach (DataRow dr in dsItem.Tables[0].Rows)
                                {
                                    dgv.Rows.Add();
                                    dgv.Rows[dgv.Rows.Count - 1].Cells["ItemId"].Value = dr["ItemId"].ToString();
                                    dgv.Rows[dgv.Rows.Count - 1].Cells["ItemCode"].Value = dr["ItemCode"].ToString();
                                    dgv.Rows[dgv.Rows.Count - 1].Cells["ItemName"].Value = dr["ItemName"].ToString();
                                    dgv.Rows[dgv.Rows.Count - 1].Cells["CategoryId"].Value = dr["CategoryId"].ToString();
                                    // For a weighed label this is the weight from Get_item, such
                                    // as 1.5. For a plain barcode it is 1.
                                    dgv.Rows[dgv.Rows.Count - 1].Cells["Qnty"].Value = qty;
                                    if (clsMain.EmployeeMode)
                                    {
                                        if (cmbCharge.Text == "Staff")
                                        {
                                            dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value = dr["ACRate"].ToString();
                                        }
                                        else
                                        {
                                            dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value = dr["SRate"].ToString();
                                        }
                                    }
                                    else
                                    {
                                        dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value = dr["SRate"].ToString();
                                    }
                                    dgv.Rows[dgv.Rows.Count - 1].Cells["TaxPer"].Value = dr["OutputTax"].ToString();
                                    dgv.Rows[dgv.Rows.Count - 1].Cells["SalesInc"].Value = dr["SalesInc"].ToString();
                                    dgv.Rows[dgv.Rows.Count - 1].Cells["PRate"].Value = dr["PRate"].ToString();
                                    dgv.Rows[dgv.Rows.Count - 1].Cells["OrderId"].Value = "0";
                                    if (clsMain.BillThroughKB)
                                    {
                                        cmbItem.Focus();
                                    }
                                    else
                                    {
                                        dgv.Rows[dgv.Rows.Count - 1].Selected = true;
                                    }
                                    Calculation();
                                    Summaton();
                                    if (clsMain.PoleDisplay)
                                    {
                                        string DisplayText = dgv.Rows[dgv.Rows.Count - 1].Cells["ItemName"].Value.ToString();
                                        DisplayText += "                                                            ";
                                        string Rate = dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value.ToString();
                                        DisplayText = DisplayText.Substring(0, (40 - Rate.Length));
                                        DisplayText += Rate;
                                        POS.PoleDisplay.Display(DisplayText);
                                    }
                                }
                                txtQty.Text = "";
                                txtRate.Text = "";
                                txtAmount.Text = "";
                                cmbItem.Focus();
                            }
                        }
                    }

                    // This check is separate from the BarConst branch above. If BarConst and
                    // MBarConst are the same character, both branches run for one scan.
                    if (Prefix == clsMain.MBarConst)
                    {
                        // The scale-label branch needs the first MContLen characters to equal
                        // MBarConst.
                        if (cmbItem.Text.Substring(0, clsMain.MContLen) == clsMain.MBarConst)
                        {
                            // The scale settings are read again from tblApplicationSettings on
                            // every scan. The form field constLen is set to the prefix length,
                            // which is separate from clsMain.constLen.
                            bCont = _barCont();
                            constLen = bCont.Length;
                            did = _DeviceID();
                            sid = _SID();
                            dtpft = _dtpForm();

                            DataSet dsLog;
                            DataSet dsItem = new DataSet();
                            string PluNo = "";
                            int DeviceLen = did.Length;
                            // Scale label layout: MBarConst prefix, then the MDeviceNo text, then
                            // a bill number MSID digits long, then a date in the MDTFormt format.
                            // With prefix "9", device "01", MSID "4" and format ddMMyy, the bill
                            // number is the four characters from index 3 and the date is the six
                            // characters from index 7.
                            int BillNo = Convert.ToInt32(cmbItem.Text.Substring(constLen + DeviceLen, Convert.ToInt32(sid)));
                            // The date text follows the bill number, and its length equals the
                            // length of the format string itself.
                            string DateText = cmbItem.Text.Substring(constLen + DeviceLen + Convert.ToInt32(sid), dtpft.Length);
                            // The date text must match the configured format exactly. Otherwise
                            // ParseExact throws a FormatException.
                            DateTime BillDate = DateTime.ParseExact(DateText, dtpft, CultureInfo.InvariantCulture, DateTimeStyles.None);

                            // The scale log is matched on machine number, bill number and date.
                            // BillDate becomes text through string concatenation, which uses the
                            // current culture's date format.
                            string logCmd = "select PluNo,Qty,Price as [SRate],Total from JHMA_Logs where MachineNo ='" + did + "' and BillNo ='" + BillNo + "' and BillDate='" + BillDate + "'";
                            dsLog = objFunction.ExecuteSelectQuery(logCmd);
                            if (dsLog.Tables[0].Rows.Count > 0)
                            {
                                foreach (DataRow drLog in dsLog.Tables[0].Rows)
                                {
                                    // The log's PluNo is used directly as the tblItem ItemId.
                                    PluNo = drLog["PluNo"].ToString();
                                    string itemCmd = "SELECT [ItemId],[ItemCode],[ItemName],[CategoryId],[Category],[PRate],[SRate],[MRP],[ParcelRate],[ACRate],[PriceListId],[InputTax],[OutPutTax],[CST],[SalesInc],[PurchaseInc],[Description],[Active] FROM [tblItem] WHERE [ItemId]=" + PluNo;
                                    dsItem = objFunction.ExecuteSelectQuery(itemCmd);
                                    foreach (DataRow dr in dsItem.Tables[0].Rows)
                                    {
                                        dgv.Rows.Add();
                                        dgv.Rows[dgv.Rows.Count - 1].Cells["ItemId"].Value = dr["ItemId"].ToString();
                                        dgv.Rows[dgv.Rows.Count - 1].Cells["ItemCode"].Value = dr["ItemCode"].ToString();
                                        dgv.Rows[dgv.Rows.Count - 1].Cells["ItemName"].Value = dr["ItemName"].ToString();
                                        dgv.Rows[dgv.Rows.Count - 1].Cells["CategoryId"].Value = dr["CategoryId"].ToString();
                                        // Quantity comes from the scale log line, not from a fixed
                                        // 1.
                                        dgv.Rows[dgv.Rows.Count - 1].Cells["Qnty"].Value = drLog["Qty"].ToString();
                                        if (clsMain.EmployeeMode)
                                        {
                                            if (cmbCharge.Text == "Staff")
                                            {
                                                dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value = dr["ACRate"].ToString();
                                            }
                                            else
                                            {
                                                dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value = dr["SRate"].ToString();
                                            }
                                        }
                                        else
                                        {
                                            // Without employee mode, the scale log's Price
                                            // (aliased SRate) sets the rate. With employee mode,
                                            // the tblItem rates are used instead.
                                            dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value = drLog["SRate"].ToString();
                                        }
                                        dgv.Rows[dgv.Rows.Count - 1].Cells["TaxPer"].Value = dr["OutputTax"].ToString();
                                        dgv.Rows[dgv.Rows.Count - 1].Cells["SalesInc"].Value = dr["SalesInc"].ToString();
                                        dgv.Rows[dgv.Rows.Count - 1].Cells["PRate"].Value = dr["PRate"].ToString();
                                        dgv.Rows[dgv.Rows.Count - 1].Cells["OrderId"].Value = "0";
                                        if (clsMain.BillThroughKB)
                                        {
                                            cmbItem.Focus();
                                        }
                                        else
                                        {
                                            dgv.Rows[dgv.Rows.Count - 1].Selected = true;
                                        }
                                        Calculation();
                                        Summaton();
                                        if (clsMain.PoleDisplay)
                                        {
                                            string DisplayText = dgv.Rows[dgv.Rows.Count - 1].Cells["ItemName"].Value.ToString();
                                            DisplayText += "                                                            ";
                                            string Rate = dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value.ToString();
                                            DisplayText = DisplayText.Substring(0, (40 - Rate.Length));
                                            DisplayText += Rate;
                                            POS.PoleDisplay.Display(DisplayText);
                                        }
                                    }
                                }
                                // The entry boxes are cleared once after all log lines. This path
                                // neither merges rows nor moves focus back to the combo.
                                txtQty.Text = "";
                                txtRate.Text = "";
                                txtAmount.Text = "";
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #region ;;;; WEIGHING SCALE

        /// <summary>
        /// Returns the first KeyValue stored under MBarConst. It returns an empty string when there
        /// is no such row or when the query throws.
        /// </summary>
        private string _barCont ()
        {
           try
            {
                clsRestaurant objSettings = new clsRestaurant();
                DataSet ds = new DataSet();
                string sqlCmd = "select KeyValue  from tblApplicationSettings where KeyName ='MBarConst'";
                ds = objSettings.ExecuteSelectQuery(sqlCmd);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                       // The loop returns on its first row, so any further rows with the same key
                       // are ignored.
                       return dr["KeyValue"].ToString();
                    }
                }
            }
            catch (Exception)
            {
                // Errors are swallowed. The caller then works with an empty prefix, which gives
                // constLen 0.
                return "";
            }
            return "";
        }

        /// <summary>
        /// Returns the MDeviceNo setting. Its length decides where the bill number starts in a
        /// scale label, and it is also matched against JHMA_Logs.MachineNo. It returns an empty
        /// string when the row is missing or the query fails.
        /// </summary>
        private string _DeviceID ()
        {
           try
            {
                clsRestaurant objSettings = new clsRestaurant();
                DataSet ds = new DataSet();
                string sqlCmd = "select KeyValue  from tblApplicationSettings where KeyName ='MDeviceNo'";
                ds = objSettings.ExecuteSelectQuery(sqlCmd);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                       return dr["KeyValue"].ToString();
                    }
                }
            }
            catch (Exception)
            {
                // An empty device number makes DeviceLen 0 in the caller.
                return "";
            }
            return "";
        }

        /// <summary>
        /// Returns the MSID setting, which the caller parses with Convert.ToInt32. An empty result
        /// therefore makes that conversion throw a FormatException.
        /// </summary>
        private string _SID ()
        {
           try
            {
                clsRestaurant objSettings = new clsRestaurant();
                DataSet ds = new DataSet();
                string sqlCmd = "select KeyValue  from tblApplicationSettings where KeyName ='MSID'";
                ds = objSettings.ExecuteSelectQuery(sqlCmd);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                       return dr["KeyValue"].ToString();
                    }
                }
            }
            catch (Exception)
            {
                return "";
            }
            return "";
        }

        /// <summary>
        /// Returns the MDTFormt setting, which the caller passes to DateTime.ParseExact as the
        /// exact format of the label's date. It returns an empty string when the row is missing or
        /// the query fails.
        /// </summary>
        private string _dtpForm()
        {
            try
            {
                clsRestaurant objSettings = new clsRestaurant();
                DataSet ds = new DataSet();
                string sqlCmd = "select KeyValue  from tblApplicationSettings where KeyName ='MDTFormt'";
                ds = objSettings.ExecuteSelectQuery(sqlCmd);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        return dr["KeyValue"].ToString();
                    }
                }
            }
            catch (Exception)
            {
                return "";
            }
            return "";
        }

        #endregion

        #region;;;;ItemFetchOnTextChangeEvent;;;;


        /// <summary>
        /// Looks up the item behind the selected combo entry, shows its rate and its other
        /// identifier, and prepares quantity entry. cmbItem.SelectedItem must be an Item object for
        /// the cast to succeed.
        /// </summary>
        public void ItemLoadThroghBarcode()
        {
            string ItemName = "";
            string ItemCode = "";
            clsRestaurant Function = new clsRestaurant();
            string cmd = "SELECT [ItemId],[ItemCode],[ItemName],[CategoryId],[Category],[PRate],[SRate],[MRP],[ParcelRate],[ACRate],[PriceListId],[InputTax],[OutPutTax],[CST],[SalesInc],[PurchaseInc],[Description],[Active] FROM [tblItem] WHERE [ItemId]=" + ((Item)(cmbItem.SelectedItem)).ItemId;


            DataSet ds = new DataSet();
            ds = Function.ExecuteSelectQuery(cmd);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {


                ItemCode = dr["ItemCode"].ToString();
                ItemName = dr["ItemName"].ToString();

                // Uses the same rate rules as the keypad path: ACRate for "Dine In AC", ParcelRate
                // for "Take Away" and "Door Delivery", and SRate otherwise.
                if (KOTType == "Dine In AC")
                {
                    txtRate.Text = dr["ACRate"].ToString();
                }
                else if (KOTType == "Take Away")
                {
                    txtRate.Text = dr["ParcelRate"].ToString();
                }
                else if (KOTType == "Door Delivery")
                {
                    txtRate.Text = dr["ParcelRate"].ToString();
                }
                else
                {
                    txtRate.Text = dr["SRate"].ToString();
                }
            }
            // The label shows whichever identifier the combo does not show. A combo showing the
            // name gets the code, and a combo showing the code gets the name.
            if (cmbItem.Text == ItemName)
            {
                label1.Text = "Item Code :";
                lblItem.Text = ItemCode;

            }
            if (cmbItem.Text == ItemCode)
            {
                label1.Text = "Item Name :";
                lblItem.Text = ItemName;

            }
            // Focus moves to the quantity box, which is pre-filled with 1.
            txtQty.Focus();
            txtQty.Text = "1";
        }

        /* END ITEM RETRIVING ACCORDING TO ITEM NAME OR ITEM CODE TEXT EVENTS*/
        #endregion

        #region  ;;;; ITEM LOAD  BARCODE VIA NUMERICKEYPAD ;;;;
        private void txtL_TextChanged(object sender, EventArgs e)
        {
            // Runs on every change to txtL, including each keypad press and the clearing after
            // Enter.
            clsRestaurant objfunction = new clsRestaurant();

            // The label is blanked first, so a code with no matching item leaves it empty.
            lblNumericItem.Text = "";
            string cmd = "SELECT [ItemId],[ItemName] FROM [tblItem] WHERE [ItemCode]='" + txtL.Text.Trim().Replace("'", "''") + "'";



            DataSet ds = new DataSet();
            ds = objfunction.ExecuteSelectQuery(cmd);
            // If several items share the code, the label ends up showing the name from the last
            // row.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                lblNumericItem.Text = "Item Name : " + dr["ItemName"].ToString();
            }
        }



        #endregion;;;;

        #region ;;;;btnWaiterLoad_Click and  btnTableAdd_Click event ;;;;

        /// <summary>
        /// Delegates to WaiterLoad, the same call the new-bill flow makes when salesman selection
        /// is on.
        /// </summary>
        private void btnWaiterLoad_Click(object sender, EventArgs e)
        {
            WaiterLoad();
        }

        /// <summary>
        /// Delegates to TableLoad.
        /// </summary>
        private void btnTableAdd_Click(object sender, EventArgs e)
        {
            TableLoad();
        }

        #endregion;;;;

        #region;;NEW BILL EVENT;;

        private void btnNewBill_Click(object sender, EventArgs e)
        {
          

            // Reset runs first, so the panel choices below start from a cleared bill.
            Reset();
            // Direct billing goes straight to item entry. The keypad panel is used when
            // ItemCodeWithNumericKP is set, and category buttons are loaded otherwise. Without
            // direct billing the bill starts with waiter selection or order-type selection.
            if (clsMain.DirectBilling)
            {
                if (clsMain.ItemCodeWithNumericKP)
                {
                    groupBox4.Visible = true;
                    groupBox4.BringToFront();
                    // While the keypad panel is shown, the category buttons are disabled.
                    flpCategory.Enabled = false;
                }
                else
                {
                    groupBox4.Visible = false;
                    CategoryLoad();
                    flp.Controls.Clear();
                }

            }
            else
            {
                if (clsMain.SalsManInPOS)
                {
                    WaiterLoad();
                    flp.Controls.Clear();
                }
                else
                {
                    TypeOfKOT();
                    flp.Controls.Clear();
                }
            }
        }
        #endregion

        #region;;;;Discount Password Checking;;;;

        private void btnDiscountPwdSubmit_Click(object sender, EventArgs e)
        {
            clsRestaurant objfunction = new clsRestaurant();
            DataSet ds = new DataSet();
            string cmd = "";
            string user = clsMain.GUserId.ToString();

            // An empty password does nothing. No message is shown.
            if (txtDiscountPwd.Text != "")
            {
                // The entered password is looked up in tblDiscount, with quotes doubled.
                cmd = "SELECT [UserId],[DiscountPwd] FROM [tblDiscount] WHERE [DiscountPwd]='" + txtDiscountPwd.Text.Trim().Replace("'", "''") + "'";

                ds = objfunction.ExecuteSelectQuery(cmd);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        // This exact C# comparison can reject a row that the database matched only
                        // under its own comparison rules, such as a different letter case under a
                        // case-insensitive collation. When several rows match, the last row
                        // decides DiscountPass.
                        if (txtDiscountPwd.Text.Trim() == dr["DiscountPwd"].ToString())
                        {

                            DiscountPass = true;
                        }

                        else
                        {
                            DiscountPass = false;
                        }

                    }
                    // The calculator opens whenever any row matched, whatever DiscountPass ended
                    // as. The password panel, groupBox8, is hidden.
                    gpxCalculator.Visible = true;
                    groupBox8.Visible = false;

                    txtDisPer.Enabled = true;
                    txtDisPer.Focus();
                    txtDisPer.SelectAll();
                }

                else
                {
                    // With no match, both panels are hidden and a message is shown.
                    gpxCalculator.Visible = false;
                    groupBox8.Visible = false;
                    txtDisPer.Enabled = true;
                    MessageBox.Show("Password is Incorrect");

                }
            }
        }
        #endregion;;;;;;;

        #region;;;;Customer Selected Index Changed event;;;;

        private void cmbCustomer_SelectedIndexChanged(object sender, EventArgs e)
        {

            DataSet ds = new DataSet();
            clsRestaurant objFunction = new clsRestaurant();
            string cmd = "SELECT [LedgerId],[LedgerName],[AliasName] FROM [tblLedger] WHERE [LedgerName]= '" + cmbCustomer.Text.Replace("'", "''") + "'";
            ds = objFunction.ExecuteSelectQuery(cmd);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
            }
            // The "<CUSTOMER>" placeholder selects charge index 0. Any named customer selects
            // index 1.
            if (cmbCustomer.Text != "<CUSTOMER>")
            {
                cmbCharge.SelectedIndex = 1;
            }
            else
            {
                cmbCharge.SelectedIndex = 0;
            }

            // lblCustomer keeps the CustomerId of the selected Customer object, which requires
            // SelectedItem to be a Customer.
            lblCustomer.Text = ((Customer)(cmbCustomer.SelectedItem)).CustomerId.ToString();

        }
        #endregion;;;


        /// <summary>
        /// Progress reports from bgWorker cause no action here.
        /// </summary>
        private void bgWorker_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
        }

        /// <summary>
        /// Completion of bgWorker causes no action here.
        /// </summary>
        private void bgWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
        }


    }
}
