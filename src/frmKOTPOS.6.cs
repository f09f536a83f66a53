/*
 * Handles item entry on the KOT point-of-sale panel. Picking an item in cmbPOSItem loads its rate
 * for the current KOTType, and any change to quantity or rate recalculates the amount. Enter moves
 * focus from quantity to rate to the add button. Adding re-reads the item row, appends it to
 * dgvPos, then runs POSCalculation on that row and POSSummaton, and can echo the line to the pole
 * display. The down button moves the grid selection one row lower.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Restaurant.Class;

namespace Restaurant
{
    public partial class frmKOTPOS : Form
    {

        private void cmbPOSItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                string ItemName = "";
                string ItemCode = "";

                clsRestaurant aclsRestaurant = new clsRestaurant();
                DataSet ds = new DataSet();
                // The item is looked up by the ItemId of the selected Item object, so a typed text
                // with no selected item throws here and ends in the message box.
                string strSQL = "SELECT [ItemId],[ItemCode],[ItemName],[CategoryId],[Category],[PRate],[SRate],[MRP],[ParcelRate],[ACRate],[PriceListId],[InputTax],[OutPutTax],[CST],[SalesInc],[PurchaseInc],[Description],[Active] FROM [tblItem] WHERE [ItemId]=" + ((Item)cmbPOSItem.SelectedItem).ItemId;

                ds = aclsRestaurant.ExecuteSelectQuery(strSQL);
                foreach (DataRow r in ds.Tables[0].Rows)
                {
                    ItemCode = r["ItemCode"].ToString();
                    ItemName = r["ItemName"].ToString();
                    // Picks the rate column by order type: "Dine In AC" uses ACRate, "Take Away"
                    // and "Door Delivery" both use ParcelRate, and any other KOTType falls back to
                    // SRate.
                    if (KOTType == "Dine In AC")
                    {
                        txtRatePos.Text = r["ACRate"].ToString();
                    }
                    else if (KOTType == "Take Away")
                    {
                        txtRatePos.Text = r["ParcelRate"].ToString();
                    }
                    else if (KOTType == "Door Delivery")
                    {
                        txtRatePos.Text = r["ParcelRate"].ToString();
                    }
                    else
                    {
                        txtRatePos.Text = r["SRate"].ToString();
                    }
                }

                // The label shows whichever field the combo text is not. If the combo shows the
                // name, the code is displayed, and if it shows the code, the name is displayed. If
                // the text matches neither, the label is left unchanged.
                if (cmbPOSItem.Text == ItemName)
                {
                    label18.Text = "Item Code :";
                    lblItemPos.Text = ItemCode;
                }

                if (cmbPOSItem.Text == ItemCode)
                {
                    label18.Text = "Item Name :";
                    lblItemPos.Text = ItemName;
                }

                txtQtyPos.Focus();

                // Setting the quantity raises txtQtyPos_TextChanged, which fills the amount, e.g.
                // rate 120 × qty 1 gives "120.00".
                txtQtyPos.Text = "1";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txtQtyPos_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Text that cannot be parsed, including an empty box, throws and is ignored, so
                // the amount keeps its previous value until both boxes hold numbers.
                txtAmountPos.Text = (Convert.ToDouble(txtQtyPos.Text) * Convert.ToDouble(txtRatePos.Text)).ToString("0.00");
            }
            catch
            {
            }
        }

        private void txtQtyPos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtRatePos.Focus();
                // Suppressing the key stops the Enter press from being passed on to the control
                // after focus moves.
                e.SuppressKeyPress = true;
            }
        }

        private void txtRatePos_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Same amount calculation as for quantity, so editing either box keeps amount =
                // qty × rate, formatted to two decimals.
                txtAmountPos.Text = (Convert.ToDouble(txtQtyPos.Text) * Convert.ToDouble(txtRatePos.Text)).ToString("0.00");
            }
            catch
            {
            }
        }

        private void txtRatePos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnAddPos.Focus();
                e.SuppressKeyPress = true;
            }
        }

        private void btnAddPos_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbPOSItem.Text == "")
                {
                    MessageBox.Show("Please select a Item");

                    return;
                }

                if (txtQtyPos.Text.Trim() == "")
                {
                    MessageBox.Show("Please enter a valid Qty");
                    return;
                }

                if (txtRatePos.Text.Trim() == "")
                {
                    MessageBox.Show("Please enter a valid Rate");
                    return;
                }

                if (!(Convert.ToDouble(txtQtyPos.Text) > 0))
                {
                    MessageBox.Show("Please enter a valid Qty");
                    return;
                }

                if (!(Convert.ToDouble(txtRatePos.Text) > 0))
                {
                    MessageBox.Show("Please enter a valid Rate");
                    return;
                }

                clsRestaurant aclsRestaurant = new clsRestaurant();

                Button btn = (Button)sender;
                DataSet ds = new DataSet();
                aclsRestaurant.Flag = 102;
                // Re-reads the item so the grid row gets IDs, tax, sales-inc and purchase rate
                // from the table, while quantity and rate come from the text boxes as typed.
                string strSQL = "SELECT [ItemId],[ItemCode],[ItemName],[CategoryId],[Category],[PRate],[SRate],[MRP],[ParcelRate],[ACRate],[PriceListId],[InputTax],[OutPutTax],[CST],[SalesInc],[PurchaseInc],[Description],[Active] FROM [tblItem] WHERE [ItemId]=" + ((Item)cmbPOSItem.SelectedItem).ItemId;

                ds = aclsRestaurant.ExecuteSelectQuery(strSQL);
                foreach (DataRow r in ds.Tables[0].Rows)
                {
                    dgvPos.Rows.Add();
                    dgvPos.Rows[dgvPos.Rows.Count - 1].Cells[0].Value = r["ItemId"].ToString();
                    dgvPos.Rows[dgvPos.Rows.Count - 1].Cells[1].Value = r["ItemCode"].ToString();
                    dgvPos.Rows[dgvPos.Rows.Count - 1].Cells[2].Value = r["ItemName"].ToString();
                    dgvPos.Rows[dgvPos.Rows.Count - 1].Cells[14].Value = r["CategoryId"].ToString();
                    dgvPos.Rows[dgvPos.Rows.Count - 1].Cells[3].Value = txtQtyPos.Text;
                    dgvPos.Rows[dgvPos.Rows.Count - 1].Cells[4].Value = txtRatePos.Text;
                    dgvPos.Rows[dgvPos.Rows.Count - 1].Cells["TaxPerPos"].Value = r["OutputTax"].ToString();
                    dgvPos.Rows[dgvPos.Rows.Count - 1].Cells["SalesIncPos"].Value = r["SalesInc"].ToString();
                    dgvPos.Rows[dgvPos.Rows.Count - 1].Cells["PRatePos"].Value = r["PRate"].ToString();
                    // New lines get order id "0".
                    dgvPos.Rows[dgvPos.Rows.Count - 1].Cells["OrderIdPos"].Value = "0";

                    // In keyboard mode focus returns to the item combo for the next entry;
                    // otherwise the new row is selected.
                    if (clsMain.Keyboard)
                    {
                        cmbPOSItem.Focus();
                    }
                    else
                    {
                        dgvPos.Rows[dgvPos.Rows.Count - 1].Selected = true;
                    }

                    // Recalculates the new row before POSSummaton totals the grid.
                    POSCalculation(dgvPos.Rows.Count - 1);

                    POSSummaton();

                    if (clsMain.PoleDisplay)
                    {
                        string ss;
                        ss = dgvPos.Rows[dgvPos.Rows.Count - 1].Cells["ItemPos"].Value.ToString();
                        // Pads the item name with spaces, then cuts it so the name plus the
                        // right-aligned rate fill exactly 40 characters. For example, "Tea" with
                        // rate "10.00" keeps 35 characters of padded name and then appends the
                        // 5-character rate.
                        ss += "                                                            ";
                        string sss = dgvPos.Rows[dgvPos.Rows.Count - 1].Cells["RatePos"].Value.ToString();
                        ss = ss.Substring(0, (40 - (sss.Length)));
                        ss += sss;
                        POS.PoleDisplay.Display(ss);
                    }
                }

                // Clears the entry fields. Clearing qty and rate raises their TextChanged
                // handlers, which throw on empty text and are silently ignored.
                cmbPOSItem.Text = "";
                txtQtyPos.Text = "";
                txtRatePos.Text = "";
                txtAmountPos.Text = "";
                lblItemPos.Text = "";

                dgvPos.FirstDisplayedScrollingRowIndex = dgvPos.Rows.Count - 1;

                if (clsMain.Keyboard)
                {
                    // The quantity is preset to 1 for the next item, but the amount stays empty
                    // until a rate is loaded.
                    txtQtyPos.Text = "1";
                }
            }
            catch
            {
            }
        }

        private void btnDownPos_Click(object sender, EventArgs e)
        {
            try
            {
                bool SelectedRow = false;
                int i;
                //Find Row Selected
                for (i = 0; i < dgvPos.Rows.Count; i++)
                {
                    if (dgvPos.Rows[i].Selected == true)
                    {
                        SelectedRow = true;
                        break;
                    }
                }
                if (!SelectedRow)
                {
                    return;
                }

                // When the last row is already selected, nothing happens, so the selection does
                // not wrap around.
                if (i != (dgvPos.Rows.Count - 1))
                {
                    dgvPos.Rows[i + 1].Selected = true;
                }
            }
            catch
            {
            }
        }

    }
}
