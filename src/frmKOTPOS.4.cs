/*
 * Builds and totals the two order grids of the KOT/POS form. A click on an item button looks up
 * that item in tblItem and appends it to the KOT grid with quantity 1 and a rate chosen by
 * KOTType. Summaton then refreshes lblTotal, and when item merging is on, repeated items are
 * folded into one row. Reset clears the KOT side and POSReset clears the bill side, each fetching
 * the next number. POSSummaton totals the POS grid and adds AC expense, service tax and optional
 * rounding, storing results in labels and in the RoundOff, tmpSum and tmpTotal fields.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Restaurant.Class;

namespace Restaurant
{
    public partial class frmKOTPOS : Form
    {
        /// <summary>
        /// Shared click handler for the item buttons; each button's Name must parse as an integer
        /// item id, otherwise the click does nothing.
        /// </summary>
        private void btnItem_Click(object sender, EventArgs e)
        {
            Button b = (Button)sender;

            DataSet ds = new DataSet();
            obj.Flag = 102;
            int id = 0;
            int itemId;
            if (!int.TryParse(b.Name, out itemId))
                return;
            string str = "SELECT [ItemId],[ItemCode],[ItemName],[CategoryId],[Category],[PRate],[SRate],[MRP],[ACRate],[ParcelRate],[PriceListId],[InputTax],[OutPutTax],[CST],[SalesInc],[PurchaseInc],[Description],[Active] FROM [tblItem] WHERE [ItemId]=" + itemId;
            ds = obj.ExecuteSelectQuery(str);

            // Each returned item row becomes one new grid row with quantity 1, always addressed as
            // the last row.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                dgv.Rows.Add();
                dgv.Rows[dgv.Rows.Count - 1].Cells[0].Value = dr["ItemId"].ToString();
                dgv.Rows[dgv.Rows.Count - 1].Cells[1].Value = dr["CategoryId"].ToString();
                dgv.Rows[dgv.Rows.Count - 1].Cells[2].Value = dr["ItemCode"].ToString();
                dgv.Rows[dgv.Rows.Count - 1].Cells[3].Value = dr["ItemName"].ToString();
                dgv.Rows[dgv.Rows.Count - 1].Cells[4].Value = "1";
                dgv.Rows[dgv.Rows.Count - 1].Cells[5].Value = dr["SRate"].ToString();
                // Rate choice: Dine In AC uses ACRate, Take Away and Door Delivery use ParcelRate,
                // and any other type keeps SRate and is labelled Dine In Normal; column 7 records
                // which type applied.
                if (KOTType == "Dine In AC")
                {
                    dgv.Rows[dgv.Rows.Count - 1].Cells[5].Value = dr["ACRate"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells[7].Value = "AC";
                }
                else if (KOTType == "Take Away")
                {
                    dgv.Rows[dgv.Rows.Count - 1].Cells[5].Value = dr["ParcelRate"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells[7].Value = "Take Away";
                }
                else if (KOTType == "Door Delivery")
                {
                    dgv.Rows[dgv.Rows.Count - 1].Cells[5].Value = dr["ParcelRate"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells[7].Value = "Door Delivery";
                }
                else
                {
                    dgv.Rows[dgv.Rows.Count - 1].Cells[7].Value = "Dine In Normal";
                }
                // Amount is quantity times rate, formatted to two decimals, e.g. 1 × 120 gives
                // "120.00".
                dgv.Rows[dgv.Rows.Count - 1].Cells[6].Value = (Convert.ToDouble(dgv.Rows[dgv.Rows.Count - 1].Cells[4].Value) * Convert.ToDouble(dgv.Rows[dgv.Rows.Count - 1].Cells[5].Value)).ToString("0.00");
                dgv.Rows[dgv.Rows.Count - 1].Selected = true;
                // Called after each appended row, so lblTotal includes it; merging below keeps the
                // same sum when merged rows share a rate.
                Summaton();
            }
            dgv.FirstDisplayedScrollingRowIndex = dgv.Rows.Count - 1;

            if (clsMain.ItemMerging)
            {
                // Each row i absorbs later rows with the same item id: its quantity grows by one
                // per match and its amount is recomputed, e.g. two rows of item 5 at 80 become one
                // row with quantity 2 and amount 160.00.
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    id = Convert.ToInt32(dgv.Rows[i].Cells[0].Value);
                    for (int j = i + 1; j < dgv.Rows.Count; j++)
                    {
                        if (Convert.ToInt32(dgv.Rows[j].Cells[0].Value) == id)
                        {
                            dgv.Rows[i].Cells[4].Value = Convert.ToDouble(dgv.Rows[i].Cells[4].Value) + 1;
                            dgv.Rows[i].Cells[6].Value = (Convert.ToDouble(dgv.Rows[i].Cells[4].Value) * Convert.ToDouble(dgv.Rows[i].Cells[5].Value)).ToString("0.00");
                            dgv.Rows.RemoveAt(j);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Clears the KOT entry; the next KOT number comes from GetNewID over tblOrder limited to
        /// OrderType='KOT'.
        /// </summary>
        private void Reset()
        {
            lblKOTNo.Text = obj.GetNewID("tblOrder", "AutoNumber", "OrderType='KOT'").ToString();
            lblTotal.Text = "0.00";
            txtPax.Text = "";
            txtNarration.Text = "";
            dgv.Rows.Clear();
            lblDate.Text = DateTime.Now.ToString("dd-MMM-yyyy");
            // Twelve-hour clock with an AM/PM designator.
            lblTime.Text = DateTime.Now.ToString("hh:mm:tt");
            dtpDate.Value = System.DateTime.Now;

            // In keyboard mode the quantity box is preset to 1 and focus goes to the item list for
            // the next entry.
            if (clsMain.Keyboard)
            {
                txtQty.Text = "1";
                cmbItem.Focus();
            }
            lblCustomer.Text = "";
            lblCustomerid.Text = "";
        }
        /// <summary>
        /// Clears the bill side; the bill number comes from a new clsRestaurant instance reading
        /// tblSales with no filter, and the KOT list panel is hidden.
        /// </summary>
        private void POSReset()
        {
            clsRestaurant aaa = new clsRestaurant();
            lblBillNo.Text = aaa.GetNewID("tblSales", "AutoNumber", "").ToString();
            txtDisPer.Text = "0";
            txtDiscount.Text = "0.00";
            lblTotalPos.Text = "0.00";
            lblTaxAmt.Text = "0.00";
            txtNarration.Text = "";
            txtPax.Text = "";
            grpKOTLIst.Visible = false;
            dtpDate.Value = System.DateTime.Now;
            dgvPos.Rows.Clear();
            if (clsMain.Keyboard)
            {
                txtQty.Text = "1";
                cmbItem.Focus();
            }
            lblCustomer.Text = "";
            lblCustomerid.Text = "";
            lblWaiterName.Text = "";
            lblTable.Text = "";
        }

        private void POSSummaton()
        {
            double GrossAmt = 0;
            double Discount = 0;
            double NetAmt = 0;
            double TaxAmt = 0;
            double Amount = 0;
            // Sums five named columns over every POS row; an empty grid leaves all totals at 0.
            for (int i = 0; i < dgvPos.Rows.Count; i++)
            {
                GrossAmt += Convert.ToDouble(dgvPos.Rows[i].Cells["GrossAmtPos"].Value);
                Discount += Convert.ToDouble(dgvPos.Rows[i].Cells["DiscountPos"].Value);
                NetAmt += Convert.ToDouble(dgvPos.Rows[i].Cells["NetAmtPos"].Value);
                TaxAmt += Convert.ToDouble(dgvPos.Rows[i].Cells["TaxAmtPos"].Value);
                Amount += Convert.ToDouble(dgvPos.Rows[i].Cells["AmountPos"].Value);
            }
            lblGrossAmt.Text = GrossAmt.ToString();
            lblDiscount.Text = Discount.ToString();
            lblNetAmt.Text = NetAmt.ToString();
            lblTaxAmt.Text = TaxAmt.ToString();
            lblAmountPos.Text = Amount.ToString();

            double AcExpRate = 0;
            double AcExpAmt = 0;
            // AC expense is a percentage of the item amount, e.g. 1000 at a rate of 5 gives 50.
            if (clsMain.AddACExpence == true)
            {
                AcExpRate = clsMain.AddACExpenceRate;
                AcExpAmt = Convert.ToDouble(lblAmountPos.Text) * AcExpRate / 100;
            }
            double otherExp = 0;
            double dis = 0;
            // A blank other-expense box is set to "0" so the conversion below succeeds.
            if (txtOtherExpense.Text.Trim() == "")
                txtOtherExpense.Text = "0";
            otherExp = Convert.ToDouble(txtOtherExpense.Text);
            dis = Convert.ToDouble(txtDiscount.Text);
            // Service tax is a percentage of the gross amount, e.g. 1000 at 5 gives 50.
            lblServiceTax.Text = (GrossAmt * clsMain.ServiceTax / 100).ToString();
            // Total is amount minus discount plus AC expense plus service tax, e.g. 1000 − 20 + 50
            // + 50 = "1080.00".
            lblTotalPos.Text = (Amount - dis + AcExpAmt + Convert.ToDouble(lblServiceTax.Text)).ToString("0.00");
            double tbltotal = Convert.ToDouble(lblTotal.Text);
            if (clsMain.RoundOff)
            {
                // Math.Round on a decimal rounds to the nearest whole number, sending halves to
                // the even neighbour, so 1080.50 becomes 1080.00.
                lblTotalPos.Text = Math.Round(Convert.ToDecimal(lblTotalPos.Text)).ToString("0.00");
                RoundOff = tbltotal - Convert.ToDouble(lblTotalPos.Text);
            }
            // These shared totals leave out the AC expense and rounding.
            tmpSum = Amount + Convert.ToDouble(lblServiceTax.Text);
            tmpTotal = Amount - dis + Convert.ToDouble(lblServiceTax.Text);
        }

        /// <summary>
        /// Adds the amount column of every KOT row into lblTotal; an empty grid gives "0.00".
        /// </summary>
        private void Summaton()
        {
            double tmpsum = 0;
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                tmpsum = tmpsum + Convert.ToDouble(dgv.Rows[i].Cells[6].Value);
            }
            lblTotal.Text = tmpsum.ToString("0.00");
        }
    }
}
