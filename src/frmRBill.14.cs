/*
 * Handles item entry on the restaurant bill form. Picking an item in cmbItem fills the rate from a
 * price column chosen by KOTType, and editing quantity or rate recomputes the line amount.
 * btnAdd_Click turns the entry into a grid row with tax fields that also depend on KOTType, can
 * fold duplicate items together, then calls Calculation and Summaton. The other handlers cover the
 * on-screen keyboard, other-expense and discount fields that adjust the totals, customer lookup
 * and row narrations. The handlers share form fields such as KOTType, weightperItem,
 * PriceListName, tmpOtherExpense, tmpDiscount, KFlag and DiscountPass, so the order in which
 * events fire matters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Restaurant.Class;

namespace Restaurant
{
    public partial class frmRBill : Form
    {
        /// <summary>
        /// Writes the flow panel's vertical scroll value directly: 1 here, and 0 in the down
        /// handler.
        /// </summary>
        private void btnCategoryUp_Click(object sender, EventArgs e)
        {

            flpCategory.VerticalScroll.Value = 1;
        }

        private void btnCategoryDown_Click(object sender, EventArgs e)
        {

            flpCategory.VerticalScroll.Value = 0;

        }


        /// <summary>
        /// Shows the price for the picked item. It reads the item row by ItemId and picks the rate
        /// column from KOTType: ACRate, ParcelRate, a price-list column, or SRate. Decimals follow
        /// MeddleEastCurrencyFormat. When nothing is selected, reading ItemId throws and the empty
        /// catch leaves every field unchanged.
        /// </summary>
        private void cmbItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // In employee mode the charge combo decides the rate: "Staff" gets the AC rate and
                // anything else gets the normal rate.
                if (clsMain.EmployeeMode)
                {
                    if (cmbCharge.Text == "Staff")
                    {
                        KOTType = "Dine In AC";
                    }
                    else
                    {
                        KOTType = "Dine In Normal";
                    }
                }
                String item = "", code = "";
                clsRestaurant Tr = new clsRestaurant();
                DataSet ds = new DataSet();
                String Str_Items = "SELECT [ItemId],[ItemCode],[ItemName],[CategoryId],[Category],[PRate],[SRate],[MRP],[ParcelRate],[ACRate]," +
                    "[PriceListId],[InputTax],[OutPutTax],[CST],[SalesInc],[PurchaseInc],[Description],[Active],[RatePerWeight] " +
                    "FROM [tblItem] WHERE [ItemId]=" + ((Item)cmbItem.SelectedItem).ItemId;
                ds = Tr.ExecuteSelectQuery(Str_Items);
                foreach (DataRow DRow in ds.Tables[0].Rows)
                {
                    code = DRow["ItemCode"].ToString();
                    item = DRow["ItemName"].ToString();
                    // Take Away and Door Delivery both use ParcelRate. Any KOTType that matches no
                    // branch falls through to SRate.
                    if (KOTType == "Dine In AC")
                    {
                        if (clsMain.MeddleEastCurrencyFormat)
                        {
                            txtRate.Text = Convert.ToDouble(DRow["ACRate"]).ToString("0.000");
                        }
                        else
                        {
                            txtRate.Text = Convert.ToDouble(DRow["ACRate"]).ToString("0.00");
                        }

                    }
                    else if (KOTType == "Take Away")
                    {
                        if (clsMain.MeddleEastCurrencyFormat)
                        {
                            txtRate.Text = Convert.ToDouble(DRow["ParcelRate"]).ToString("0.000");
                        }
                        else
                        {
                            txtRate.Text = Convert.ToDouble(DRow["ParcelRate"]).ToString("0.00");
                        }
                    }
                    else if (KOTType == "Door Delivery")
                    {
                        if (clsMain.MeddleEastCurrencyFormat)
                        {
                            txtRate.Text = Convert.ToDouble(DRow["ParcelRate"]).ToString("0.000");
                        }
                        else
                        {
                            txtRate.Text = Convert.ToDouble(DRow["ParcelRate"]).ToString("0.00");
                        }
                    }
                    else if (KOTType == "Online")
                    {
                        // Online pricing needs a price list. Without one, the method returns
                        // before the quantity is filled in or the focus moves.
                        if (PriceListName == "")
                        {
                            MessageBox.Show("Please Select Online PriceList");
                            return;
                        }
                        else
                        {
                            // The whole item row is fetched again so that the column named by
                            // PriceListName can be read. That price is copied as stored, with no
                            // decimal formatting.
                            DataSet ds1 = new DataSet();
                            String str = "SELECT * FROM [tblItem] WHERE [ItemId]=" + ((Item)cmbItem.SelectedItem).ItemId;

                            ds1 = Tr.ExecuteSelectQuery(str);
                            foreach (DataRow drw in ds1.Tables[0].Rows)
                            {
                                txtRate.Text = drw[PriceListName].ToString();
                            }
                        }
                    }
                    else
                    {
                        if (clsMain.MeddleEastCurrencyFormat)
                        {
                            txtRate.Text = Convert.ToDouble(DRow["SRate"]).ToString("0.000");
                        }
                        else
                        {
                            txtRate.Text = Convert.ToDouble(DRow["SRate"]).ToString("0.00");
                        }
                    }

                    // Items priced by weight keep the rate box editable so a price can be typed
                    // in. All other items lock the rate to the stored price.
                    weightperItem = Convert.ToBoolean(DRow["RatePerWeight"]);
                    if (weightperItem)
                    {
                        txtRate.ReadOnly = false;
                    }
                    else
                    {
                        txtRate.ReadOnly = true;
                    }
                }
                // cmbItem can hold either the name or the code. Whichever one was typed, the label
                // shows the other. If the text matches neither, the label is left as it was.
                if (cmbItem.Text == item)
                {
                    label1.Text = "Item Code :";
                    lblItem.Text = code;
                }
                if (cmbItem.Text == code)
                {
                    label1.Text = "Item Name :";
                    lblItem.Text = item;
                }
                // A preset qty is shown with three decimals, for example 0.25 becomes "0.250".
                // Otherwise the quantity defaults to 1.
                if (qty == 0)
                {
                    txtQty.Text = "1";
                }
                else
                {
                    txtQty.Text = qty.ToString("0.000");
                }
                txtQty.Focus();
            }
            catch { }
        }

        /// <summary>
        /// Amount is qty times rate, for example 2 × 45.5 gives "91.00", or "91.000" in the
        /// three-decimal format. While either box is empty or only partly typed, parsing throws and
        /// the amount keeps its last value.
        /// </summary>
        private void txtQty_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (clsMain.MeddleEastCurrencyFormat)
                {
                    txtAmount.Text = (Convert.ToDouble(txtQty.Text) * Convert.ToDouble(txtRate.Text)).ToString("0.000");
                }
                else
                {
                    txtAmount.Text = (Convert.ToDouble(txtQty.Text) * Convert.ToDouble(txtRate.Text)).ToString("0.00");
                }
            }
            catch { }
        }

        /// <summary>
        /// Adds the entered item to the bill grid, fills its rate and tax fields, merges duplicates
        /// if that is enabled, refreshes the totals and clears the entry fields for the next item.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {

            try
            {

                // An empty KOTType or plain "AC" becomes "Dine In Normal". After that, employee
                // mode can still override it from the charge combo.
                if (KOTType == "")
                {
                    KOTType = "Dine In Normal";
                }
                if (KOTType == "AC")
                {
                    KOTType = "Dine In Normal";
                }

                if (clsMain.EmployeeMode)
                {
                    if (cmbCharge.Text == "Staff")
                    {

                        KOTType = "Dine In AC";
                    }
                    if (cmbCharge.Text == "Normal")
                    {

                        KOTType = "Dine In Normal";
                    }
                }
               

                if (KOTType != "")
                {
                    if (cmbItem.Text == "")
                    {
                        MessageBox.Show("Please select an Item");
                        return;
                    }

                    if (txtQty.Text.Trim() == "")
                    {
                        MessageBox.Show("Please enter a valid Qty");
                        return;
                    }
                    if (txtRate.Text.Trim() == "")
                    {
                        MessageBox.Show("Please enter a valid Rate");
                        return;
                    }

                    // Text that is not a number makes Convert throw here. The empty catch then
                    // ends the add without showing a message.
                    if (!(Convert.ToDouble(txtQty.Text) > 0))
                    {
                        MessageBox.Show("Please enter a valid Qty");
                        return;
                    }
                    if (!(Convert.ToDouble(txtRate.Text) > 0))
                    {
                        MessageBox.Show("Please enter a valid Rate");
                        return;
                    }
                    clsRestaurant CRest = new clsRestaurant();
                    DataSet ds = new DataSet();
                    // Flag is set on the helper before the query. Its effect lies inside
                    // clsRestaurant.
                    CRest.Flag = 102;

                    String Str_Item = "SELECT [ItemId],[ItemCode],[ItemName],[CategoryId],[Category],[PRate],[SRate],[MRP],[ParcelRate],[ACRate]," +
                        "[PriceListId],[InputTax],[OutPutTax],[CST],[SalesInc],[PurchaseInc],[AcGst],[AcGstSalesInc],[ParcelGst],[ParcelGstSalesInc],[Description],[Active],[ServiceTax],[LocalLanguage],[LocalLanguage1],[DiscountItem] " +
                        "FROM [tblItem] WHERE [ItemId]=" + ((Item)cmbItem.SelectedItem).ItemId;
                    ds = CRest.ExecuteSelectQuery(Str_Item);
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        dgv.Rows.Add();
                        // Each cell is written to the last grid row, which is the row added just
                        // above. The grid cell LocalLanguage1 takes the LocalLanguage field, and
                        // the cell LocalLanguage takes LocalLanguage1.
                        dgv.Rows[dgv.Rows.Count - 1].Cells["ItemId"].Value = dr["ItemId"].ToString();
                        dgv.Rows[dgv.Rows.Count - 1].Cells["ItemCode"].Value = dr["ItemCode"].ToString();
                        dgv.Rows[dgv.Rows.Count - 1].Cells["LocalLanguage1"].Value = dr["LocalLanguage"].ToString();
                        dgv.Rows[dgv.Rows.Count - 1].Cells["LocalLanguage"].Value = dr["LocalLanguage1"].ToString();
                        dgv.Rows[dgv.Rows.Count - 1].Cells["ItemName"].Value = dr["ItemName"].ToString();
                        dgv.Rows[dgv.Rows.Count - 1].Cells["CategoryId"].Value = dr["CategoryId"].ToString();
                        dgv.Rows[dgv.Rows.Count - 1].Cells["ServiceTax"].Value = dr["ServiceTax"].ToString();
                        dgv.Rows[dgv.Rows.Count - 1].Cells["Qnty"].Value = txtQty.Text;
                        dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value = txtRate.Text;
                        // OutputTax and SalesInc are the default tax fields. The AC, Take Away and
                        // Door Delivery branches below replace them with the AcGst or ParcelGst
                        // pair.
                        dgv.Rows[dgv.Rows.Count - 1].Cells["TaxPer"].Value = dr["OutputTax"].ToString();
                        dgv.Rows[dgv.Rows.Count - 1].Cells["SalesInc"].Value = dr["SalesInc"].ToString();
                        // Discount and Total start at "0" on every new row, before Calculation and
                        // Summaton run.
                        dgv.Rows[dgv.Rows.Count - 1].Cells["Discount"].Value = "0";
                        dgv.Rows[dgv.Rows.Count - 1].Cells["Total"].Value = "0";
                        if (KOTType == "Dine In AC")
                        {
                            dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value = txtRate.Text;
                            dgv.Rows[dgv.Rows.Count - 1].Cells["TaxPer"].Value = dr["AcGst"].ToString();
                            dgv.Rows[dgv.Rows.Count - 1].Cells["SalesInc"].Value = dr["AcGstSalesInc"].ToString();
                        }
                        else if (KOTType == "Take Away")
                        {
                            dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value = txtRate.Text;
                            dgv.Rows[dgv.Rows.Count - 1].Cells["TaxPer"].Value = dr["ParcelGst"].ToString();
                            dgv.Rows[dgv.Rows.Count - 1].Cells["SalesInc"].Value = dr["ParcelGstSalesInc"].ToString();
                        }
                        else if (KOTType == "Door Delivery")
                        {
                            dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value = txtRate.Text;
                            dgv.Rows[dgv.Rows.Count - 1].Cells["TaxPer"].Value = dr["ParcelGst"].ToString();
                            dgv.Rows[dgv.Rows.Count - 1].Cells["SalesInc"].Value = dr["ParcelGstSalesInc"].ToString();

                        }
                        else if (KOTType == "Online")
                        {
                            DataSet ds1 = new DataSet();
                            String str = "SELECT * FROM [tblItem] WHERE [ItemId]=" + ((Item)cmbItem.SelectedItem).ItemId;
                            ds1 = CRest.ExecuteSelectQuery(str);
                            foreach (DataRow drw in ds1.Tables[0].Rows)
                            {
                                dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value = drw[PriceListName].ToString();
                            }
                        }
                        else
                        {
                            dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value = txtRate.Text;
                        }
                        dgv.Rows[dgv.Rows.Count - 1].Cells["PRate"].Value = dr["PRate"].ToString();
                        dgv.Rows[dgv.Rows.Count - 1].Cells["OrderId"].Value = "0";
                        // tbl1 and wtr1 stamp every new row with the current table and waiter
                        // values.
                        dgv.Rows[dgv.Rows.Count - 1].Cells["TableName"].Value = tbl1;
                        dgv.Rows[dgv.Rows.Count - 1].Cells["WaiterName"].Value = wtr1;
                        dgv.Rows[dgv.Rows.Count - 1].Cells["CommonDiscountMode"].Value = dr["DiscountItem"].ToString();

                        // Keyboard billing keeps the focus on the item combo. Otherwise the new
                        // row is selected.
                        if (clsMain.BillThroughKB)
                        {
                            cmbItem.Focus();
                        }
                        else
                        {
                            dgv.Rows[dgv.Rows.Count - 1].Selected = true;
                        }

                        // The pole display line is built to exactly 40 characters. The name is
                        // padded with spaces, cut to 40 minus the rate length, and the rate is
                        // appended. For example, "Tea" with rate "10.00" becomes "Tea" followed by
                        // 32 spaces and then "10.00". The line is 40 characters only when the
                        // padded name is long enough to cut.
                        if (clsMain.PoleDisplay)
                        {
                            string str = dgv.Rows[dgv.Rows.Count - 1].Cells["ItemName"].Value.ToString();
                            str = str + "                                                            ";
                            string s = dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value.ToString();
                            str = str.Substring(0, 40 - s.Length);
                            str = str + s;
                            POS.PoleDisplay.Display(str);
                        }
                    }
                    // Rows are matched by the integer in their first cell. A later duplicate's
                    // quantity is added to the earlier row, Amount and NetAmt are recomputed with
                    // the earlier row's rate, and the later row is removed. For example, item 7
                    // with qty 1 and a later item 7 with qty 2 become one row with qty 3.
                    if (clsMain.ItemMerging)
                    {
                        for (int i = 0; i < dgv.Rows.Count; i++)
                        {

                            int code = Convert.ToInt32(dgv.Rows[i].Cells[0].Value);
                            for (int j = i + 1; j < dgv.Rows.Count; j++)
                            {
                                if (Convert.ToInt32(dgv.Rows[j].Cells[0].Value) == code)
                                {

                                    dgv.Rows[i].Cells["Qnty"].Value = Convert.ToDouble(dgv.Rows[i].Cells["Qnty"].Value) + Convert.ToDouble(dgv.Rows[j].Cells["Qnty"].Value);

                                    dgv.Rows[i].Cells["Amount"].Value = (Convert.ToDouble(dgv.Rows[i].Cells["Qnty"].Value) * Convert.ToDouble(dgv.Rows[i].Cells["Rate"].Value)).ToString();
                                    dgv.Rows[i].Cells["NetAmt"].Value = (Convert.ToDouble(dgv.Rows[i].Cells["Qnty"].Value) * Convert.ToDouble(dgv.Rows[i].Cells["Rate"].Value)).ToString();
                                    dgv.Rows.RemoveAt(j);
                                }
                            }
                        }
                    }
                    Calculation();
                    Summaton();
                    // The void log records the item name of whatever row is last in the grid after
                    // merging, as a "new" entry marked "Pending" for the current bill number.
                    if (clsMain.VoidDetails)
                    {
                        GenerateXMLLog(lblBillNo.Text, dgv.Rows[dgv.Rows.Count - 1].Cells["ItemName"].Value.ToString(), "new", DateTime.Now.ToShortDateString(), "Pending");
                    }
                    cmbItem.Text = "";
                    // Mono keeps the index with the text cleared; the same item picked again must change it.
                    cmbItem.SelectedIndex = -1;
                    txtQty.Text = "";
                    txtRate.Text = "";
                    txtAmount.Text = "";
                    lblItem.Text = "";
                    // Scrolls so the newest row is visible. With an empty grid this index would be
                    // -1, but at least one row has just been added.
                    dgv.FirstDisplayedScrollingRowIndex = dgv.Rows.Count - 1;


                    // With the keyboard option on, the next entry starts at quantity 1.
                    if (clsMain.Keyboard)
                    {
                        txtQty.Text = "1";
                    }
                    cmbItem.Focus();
                }
                else
                {

                    MessageBox.Show("Please select KOT Type");
                }
            }
            catch { }
        }

        /// <summary>
        /// Pressing Enter in the quantity box either moves to the rate box, for weight-priced items
        /// whose rate must be typed, or adds the item straight away. Suppressing the key stops the
        /// Enter from also reaching the text box.
        /// </summary>
        private void txtQty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == (Keys.Enter))
            {
                if (weightperItem)
                {
                    txtRate.Focus();
                }
                else
                {
                    btnAdd_Click(sender, e);
                }
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Same product as the quantity handler, but always with two decimals, whatever the
        /// currency format.
        /// </summary>
        private void txtRate_TextChanged(object sender, EventArgs e)
        {
            try
            {
                txtAmount.Text = (Convert.ToDouble(txtQty.Text) * Convert.ToDouble(txtRate.Text)).ToString("0.00");
            }
            catch { }
        }

        private void txtRate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == (Keys.Enter))
            {
                btnAdd_Click(sender, e);
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// F5 saves the bill from anywhere on the form. In keyboard-billing mode, every key except
        /// Enter moves the focus to the KOT list.
        /// </summary>
        private void frmRBill_KeyDown(object sender, KeyEventArgs e)
        {
            this.KeyPreview = true;
            e.SuppressKeyPress = false;
            if (e.KeyCode == (Keys.F5))
            {
                btnSave_Click_1(sender, e);
            }
            if (clsMain.BillThroughKB)
            {
                if (e.KeyCode == (Keys.Enter))
                {
                }
                else chklstKotList.Focus();
            }
        }
        /// <summary>
        /// Moves the total from the old expense to the new one. The previous value, captured by the
        /// KeyDown handler, is subtracted and the new value is added. For example, a total of 105
        /// that includes an expense of 5, retyped as 50, becomes 105 − 5 + 50 = "150.00".
        /// </summary>
        private void txtOtherExpense_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Convert.ToDouble(txtOtherExpense.Text);
                lblTotal.Text = (Convert.ToDouble(lblTotal.Text) - tmpOtherExpense).ToString();
                lblTotal.Text = (Convert.ToDouble(lblTotal.Text) + Convert.ToDouble(txtOtherExpense.Text)).ToString("0.00");

            }
            catch
            {
                txtOtherExpense.Text = "0";
            }

        }

        /// <summary>
        /// KeyDown fires before the text changes, so this stores the expense value in effect before
        /// the edit. An unparseable value counts as 0.
        /// </summary>
        private void txtOtherExpense_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                tmpOtherExpense = Convert.ToDouble(txtOtherExpense.Text);
            }
            catch
            {
                tmpOtherExpense = 0;
            }
        }

        private void txtOtherExpensePer_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtOtherExpensePer_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void flp_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// One handler serves every on-screen letter key. The caption of the key that was pressed
        /// is appended to the item combo's text.
        /// </summary>
        private void btnKey_Click(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            cmbItem.Text = cmbItem.Text + b.Text;
        }


        /// <summary>
        /// Removes the last character of the item text. An empty text is left as it is.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            if (cmbItem.Text.Length > 0)
            {
                cmbItem.Text = cmbItem.Text.Remove(cmbItem.Text.Length - 1, 1);
            }
        }

        /// <summary>
        /// KFlag tracks whether the on-screen letters are upper case. Subtracting or adding 32
        /// switches an ASCII letter's case, for example 'q' (113) becomes 'Q' (81). Each caption
        /// must be exactly one character, or Convert.ToChar throws, and this handler does not catch
        /// that.
        /// </summary>
        private void btnCaps_Click(object sender, EventArgs e)
        {
            if (KFlag == false)
            {
                btnQ.Text = Convert.ToChar(Convert.ToChar(btnQ.Text) - 32).ToString();
                btnW.Text = Convert.ToChar(Convert.ToChar(btnW.Text) - 32).ToString();
                btnE.Text = Convert.ToChar(Convert.ToChar(btnE.Text) - 32).ToString();
                btnR.Text = Convert.ToChar(Convert.ToChar(btnR.Text) - 32).ToString();
                btnT.Text = Convert.ToChar(Convert.ToChar(btnT.Text) - 32).ToString();
                btnY.Text = Convert.ToChar(Convert.ToChar(btnY.Text) - 32).ToString();
                btnU.Text = Convert.ToChar(Convert.ToChar(btnU.Text) - 32).ToString();
                btnI.Text = Convert.ToChar(Convert.ToChar(btnI.Text) - 32).ToString();
                btnO.Text = Convert.ToChar(Convert.ToChar(btnO.Text) - 32).ToString();
                btnP.Text = Convert.ToChar(Convert.ToChar(btnP.Text) - 32).ToString();
                btnA.Text = Convert.ToChar(Convert.ToChar(btnA.Text) - 32).ToString();
                btnS.Text = Convert.ToChar(Convert.ToChar(btnS.Text) - 32).ToString();
                btnD.Text = Convert.ToChar(Convert.ToChar(btnD.Text) - 32).ToString();
                btnF.Text = Convert.ToChar(Convert.ToChar(btnF.Text) - 32).ToString();
                btnG.Text = Convert.ToChar(Convert.ToChar(btnG.Text) - 32).ToString();
                btnH.Text = Convert.ToChar(Convert.ToChar(btnH.Text) - 32).ToString();
                btnJ.Text = Convert.ToChar(Convert.ToChar(btnJ.Text) - 32).ToString();
                btnK.Text = Convert.ToChar(Convert.ToChar(btnK.Text) - 32).ToString();
                btnL.Text = Convert.ToChar(Convert.ToChar(btnL.Text) - 32).ToString();
                btnZ.Text = Convert.ToChar(Convert.ToChar(btnZ.Text) - 32).ToString();
                btnX.Text = Convert.ToChar(Convert.ToChar(btnX.Text) - 32).ToString();
                btnC.Text = Convert.ToChar(Convert.ToChar(btnC.Text) - 32).ToString();
                btnV.Text = Convert.ToChar(Convert.ToChar(btnV.Text) - 32).ToString();
                btnB.Text = Convert.ToChar(Convert.ToChar(btnB.Text) - 32).ToString();
                btnN.Text = Convert.ToChar(Convert.ToChar(btnN.Text) - 32).ToString();
                btnM.Text = Convert.ToChar(Convert.ToChar(btnM.Text) - 32).ToString();
                KFlag = true;
            }
            else
            {
                btnQ.Text = Convert.ToChar(Convert.ToChar(btnQ.Text) + 32).ToString();
                btnW.Text = Convert.ToChar(Convert.ToChar(btnW.Text) + 32).ToString();
                btnE.Text = Convert.ToChar(Convert.ToChar(btnE.Text) + 32).ToString();
                btnR.Text = Convert.ToChar(Convert.ToChar(btnR.Text) + 32).ToString();
                btnT.Text = Convert.ToChar(Convert.ToChar(btnT.Text) + 32).ToString();
                btnY.Text = Convert.ToChar(Convert.ToChar(btnY.Text) + 32).ToString();
                btnU.Text = Convert.ToChar(Convert.ToChar(btnU.Text) + 32).ToString();
                btnI.Text = Convert.ToChar(Convert.ToChar(btnI.Text) + 32).ToString();
                btnO.Text = Convert.ToChar(Convert.ToChar(btnO.Text) + 32).ToString();
                btnP.Text = Convert.ToChar(Convert.ToChar(btnP.Text) + 32).ToString();
                btnA.Text = Convert.ToChar(Convert.ToChar(btnA.Text) + 32).ToString();
                btnS.Text = Convert.ToChar(Convert.ToChar(btnS.Text) + 32).ToString();
                btnD.Text = Convert.ToChar(Convert.ToChar(btnD.Text) + 32).ToString();
                btnF.Text = Convert.ToChar(Convert.ToChar(btnF.Text) + 32).ToString();
                btnG.Text = Convert.ToChar(Convert.ToChar(btnG.Text) + 32).ToString();
                btnH.Text = Convert.ToChar(Convert.ToChar(btnH.Text) + 32).ToString();
                btnJ.Text = Convert.ToChar(Convert.ToChar(btnJ.Text) + 32).ToString();
                btnK.Text = Convert.ToChar(Convert.ToChar(btnK.Text) + 32).ToString();
                btnL.Text = Convert.ToChar(Convert.ToChar(btnL.Text) + 32).ToString();
                btnZ.Text = Convert.ToChar(Convert.ToChar(btnZ.Text) + 32).ToString();
                btnX.Text = Convert.ToChar(Convert.ToChar(btnX.Text) + 32).ToString();
                btnC.Text = Convert.ToChar(Convert.ToChar(btnC.Text) + 32).ToString();
                btnV.Text = Convert.ToChar(Convert.ToChar(btnV.Text) + 32).ToString();
                btnB.Text = Convert.ToChar(Convert.ToChar(btnB.Text) + 32).ToString();
                btnN.Text = Convert.ToChar(Convert.ToChar(btnN.Text) + 32).ToString();
                btnM.Text = Convert.ToChar(Convert.ToChar(btnM.Text) + 32).ToString();
                KFlag = false;
            }
        }

        /// <summary>
        /// Toggles the on-screen keyboard panel and keeps it in front of the other controls.
        /// </summary>
        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            if (gbKeyboard.Visible == false)
            {
                gbKeyboard.Visible = true;
                gbKeyboard.BringToFront();
            }
            else
            {
                gbKeyboard.Visible = false;
                gbKeyboard.BringToFront();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            gbKeyboard.Visible = false;
        }
        private void btnDisCalculate_Click(object sender, EventArgs e)
        {

        }

        private void txtDisPer_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Decides whether the bill discount percentage can be edited. BillDiscountPwd sets
        /// DiscountPass and shows groupBox8. With DiscountPass set and items on the bill, the text
        /// is selected, calc is set to "DisPer" and the calculator panel is shown.
        /// </summary>
        private void txtDisPer_MouseClick(object sender, MouseEventArgs e)
        {
            if (clsMain.GisBillDiscount)
            {
                txtDisPer.Enabled = true;
                if (clsMain.BillDiscountPwd)
                {
                    DiscountPass = true;
                    groupBox8.Visible = true;
                    groupBox8.BringToFront();
                }
                else
                {

                    DiscountPass = false;
                }
                if (DiscountPass)
                {
                    if (dgv.Rows.Count > 0)
                    {
                        txtDisPer.SelectAll();
                        calc = "DisPer";
                        gpxCalculator.Visible = true;
                    }
                    else
                    {
                        MessageBox.Show("Please Select Items");
                    }
                }
                else
                {
                    txtDisPer.Enabled = false;
                }
                if (clsMain.DiscountRange)
                {
                    txtDisPer.Enabled = true;

                }
                // This block already requires GisBillDiscount, so this check always passes. The
                // field therefore ends up enabled and focused whichever way DiscountPass went.
                if (clsMain.GisBillDiscount)
                {
                    txtDisPer.Enabled = true;
                    txtDisPer.Focus();
                }

            }
            else
            {
                txtDisPer.Enabled = false;
            }
        }

        /// <summary>
        /// Turns the percentage into a discount amount and refreshes the totals. Only users with
        /// UPDATE permission on "RBill" may change it, and for anyone else the box is reset to "0".
        /// </summary>
        private void txtDisPer_TextChanged(object sender, EventArgs e)
        {
            try
            {


                double p;
                p = clsMain.DiscountPercentage;

                if ((clsMain.HasPermission("RBill", "UPDATE")) == true)
                {
                    if (clsMain.DiscountRange == true)
                    {
                        // In range mode the percentage may not exceed the configured
                        // DiscountPercentage. Resetting the box to "0" fires this handler again,
                        // and that value passes. An empty box makes this parse throw, so nothing
                        // changes.
                        if (p >= Convert.ToDouble(txtDisPer.Text))
                        {
                            double disPer = 0;
                            try
                            {
                                disPer = Convert.ToDouble(txtDisPer.Text);
                            }
                            catch
                            {
                                disPer = 0;
                            }
                            if (txtDisPer.Text.Trim() == "")
                            {
                                tmpDiscount = Convert.ToDouble(txtDiscount.Text);
                                txtDiscount.Text = "0.00";
                            }
                            // tmpDiscount keeps the discount in effect before the new value is
                            // written. The result is not formatted, for example a net amount of
                            // 250 at 10% gives "25".
                            tmpDiscount = Convert.ToDouble(txtDiscount.Text);
                            txtDiscount.Text = (Convert.ToDouble(lblNetAmt.Text) * (Convert.ToDouble(txtDisPer.Text) / 100.00)).ToString();
                        }
                        else
                        {
                            MessageBox.Show("Discount Range is not compatable with Settings");
                            txtDisPer.Text = "0";
                        }
                    }
                    else
                    {
                        if (DiscountPass)
                        {
                            double disPer = 0;
                            try
                            {
                                disPer = Convert.ToDouble(txtDisPer.Text);
                            }
                            catch
                            {
                                disPer = 0;
                            }
                            // When the box is cleared, the discount becomes "0.00". The parse on
                            // the next step then throws, so Calculation and Summaton are skipped
                            // for that edit.
                            if (txtDisPer.Text.Trim() == "")
                            {
                                tmpDiscount = Convert.ToDouble(txtDiscount.Text);
                                txtDiscount.Text = "0.00";
                            }
                            tmpDiscount = Convert.ToDouble(txtDiscount.Text);
                            txtDiscount.Text = (Convert.ToDouble(lblNetAmt.Text) * (Convert.ToDouble(txtDisPer.Text) / 100.00)).ToString();
                        }
                        else
                        {
                            double disPer = 0;
                            try
                            {
                                disPer = Convert.ToDouble(txtDisPer.Text);
                            }
                            catch
                            {
                                disPer = 0;
                            }
                            if (txtDisPer.Text.Trim() == "")
                            {
                                tmpDiscount = Convert.ToDouble(txtDiscount.Text);
                                txtDiscount.Text = "0.00";
                            }
                            tmpDiscount = Convert.ToDouble(txtDiscount.Text);
                            // Without range mode and without DiscountPass, the percentage is taken
                            // of the gross amount instead of the net amount.
                            txtDiscount.Text = (Convert.ToDouble(lblGrossAmt.Text) * (Convert.ToDouble(txtDisPer.Text) / 100.00)).ToString();
                        }
                    }
                    Calculation();
                    Summaton();
                }
                else
                {
                    txtDisPer.Text = "0";
                }

            }
            catch { }
        }

        /// <summary>
        /// Opens the customer search as a modal dialog and reads the chosen name and ledger id
        /// after it closes. The id is put in lblCustomer before LedgerLoad runs, and the name is
        /// written to the combo afterwards.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            frmCustomer frm = new frmCustomer();
            frm.ShowDialog();
            string txtFirstName = frm.ReturnedText;
            string LedgerId = frm.LedId;
            lblCustomer.Text = LedgerId;
            LedgerLoad();
            cmbCustomer.Text = txtFirstName;
        }

        private void btnNarrationClose_Click(object sender, EventArgs e)
        {
            gbNarration.Visible = false;
        }

        private void btnNarrationClear_Click(object sender, EventArgs e)
        {
            txtNarrationEdit.Text = "";
        }

        /// <summary>
        /// Appends the narration to the grid cell at Row and clm, which are set elsewhere on the
        /// form. For example, "Tea" with "less sugar" becomes "Tea #less sugar". An empty narration
        /// is rejected and the panel stays open.
        /// </summary>
        private void btnNarrationEnter_Click(object sender, EventArgs e)
        {
            if (txtNarrationEdit.Text.Trim() == "")
            {
                MessageBox.Show("Please Select Narration");
            }
            else
            {
                gbNarration.Visible = false;
                dgv.Rows[Row].Cells[clm].Value = dgv.Rows[Row].Cells[clm].Value + " #" + txtNarrationEdit.Text;
                txtNarrationEdit.Text = "";
            }
        }

        /// <summary>
        /// Backspace for txtL: removes the last character when there is one.
        /// </summary>
        private void btnLClear_Click(object sender, EventArgs e)
        {
            if (txtL.Text != "")
            {
                int le = txtL.Text.Length;
                txtL.Text = txtL.Text.Substring(0, le - 1);
            }
        }

        /// <summary>
        /// Always appends btnL1's own caption, whichever button raised the event.
        /// </summary>
        private void btnL1_Click(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            txtL.Text = txtL.Text + btnL1.Text;
        }

    }
}
