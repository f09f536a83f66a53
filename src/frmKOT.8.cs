/*
 * Builds the order lines of a kitchen order form and wires its on-screen keypads. Items are added
 * to the dgv grid from the combo box (btnAdd_Click) or by item code from the numeric keypad
 * (btnLEnter_Click). Each added row gets a rate chosen by the KOTType string, an amount of Qty
 * times Rate shown with three decimals when clsMain.MeddleEastCurrencyFormat is set and two
 * otherwise, and then a call to Summaton. A single calculator panel serves two purposes: entering
 * the waiter password, whose check gates KOtPrint, and overwriting the grid cell addressed by the
 * Row and clm fields. The grid, those two fields, KOTType, PriceListName and the clsMain flags are
 * state shared with the rest of the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Restaurant.Class;
using System.Drawing.Printing;
using WinForms = System.Windows.Forms;
namespace Restaurant
{
    public partial class frmKOT : Form
    {
        /// <summary>
        /// Pairs a category id with its name so a combo box can show the name while the selected
        /// object still carries the id.
        /// </summary>
        public struct Category
        {
            public int CategoryId;
            public string CategoryName;
            public Category(int _CategoryId, string _CategoryName)
            {
                CategoryId = _CategoryId;
                CategoryName = _CategoryName;
            }

            // This function is what is displayed on the forms combo box
            public override string ToString()
            {
                return CategoryName;
            }
        }
        /// <summary>
        /// cmbItem holds values of this type; btnAdd_Click casts cmbItem.SelectedItem back to Item
        /// to read ItemId for its queries.
        /// </summary>
        public struct Item
        {
            public int ItemId;
            public string ItemName;
            public Item(int _ItemId, string _ItemName)
            {
                ItemId = _ItemId;
                ItemName = _ItemName;
            }

            // This function is what is displayed on the forms combo box
            public override string ToString()
            {
                return ItemName;
            }
        }
        /// <summary>
        /// Same id-and-name shape as Category, used for customer lists.
        /// </summary>
        public struct Customer
        {
            public int CustomerId;
            public string CustomerName;
            public Customer(int _CustomerId, string _CustomerName)
            {
                CustomerId = _CustomerId;
                CustomerName = _CustomerName;
            }

            // This function is what is displayed on the forms combo box
            public override string ToString()
            {
                return CustomerName;
            }
        }
        public struct Table
        {
            public int TableId;
            public string TableName;
            public Table(int _TableId, string _TableName)
            {
                TableId = _TableId;
                TableName = _TableName;
            }

            // This function is what is displayed on the forms combo box
            public override string ToString()
            {
                return TableName;
            }
        }
        public struct Waiter
        {
            public int WaiterId;
            public string WaiterName;
            public Waiter(int _WaiterId, string _WaiterName)
            {
                WaiterId = _WaiterId;
                WaiterName = _WaiterName;
            }

            // This function is what is displayed on the forms combo box
            public override string ToString()
            {
                return WaiterName;
            }
        }
        /// <summary>
        /// Same id-and-name shape as the structs above; ToString gives the text a combo box shows.
        /// </summary>
        public struct Room
        {
            public int RoomId;
            public string RoomName;

            public Room(int _RoomId, string _RoomName)
            {
                RoomId = _RoomId;
                RoomName = _RoomName;
            }

            //This function is what is displayed on the forms combo box
            public override string ToString()
            {
                return RoomName;
            }
        }
        public struct Counter
        {
            public int CounterId;
            public string CounterName;

            public Counter(int _CounterId, string _CounterName)
            {
                CounterId = _CounterId;
                CounterName = _CounterName;
            }

            //This function is what is displayed on the forms combo box
            public override string ToString()
            {
                return CounterName;
            }
        }
        public struct CostCenter
        {
            public int CostCenterId;
            public string CostCenterName;

            public CostCenter(int _CostCenterId, string _CostCenterName)
            {
                CostCenterId = _CostCenterId;
                CostCenterName = _CostCenterName;
            }

            //This function is what is displayed on the forms combo box
            public override string ToString()
            {
                return CostCenterName;
            }
        }



        /// <summary>
        /// Adds the item chosen in cmbItem as a new grid row, using the typed Qty and a rate picked
        /// by KOTType, then recalculates and resets the entry fields. Every exception, including a
        /// failed check, is absorbed by the empty catch, so a failure simply adds nothing and shows
        /// no message.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                double TaxAmt = 0;
                // CBMCharge1 is never changed in this method, so the AC rate below is the stored
                // ACRate alone.
                double CBMCharge1 = 0;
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
                if (Convert.ToDouble(txtQty.Text) <= 0)
                {
                    MessageBox.Show("Please enter a valid Qty");
                    return;
                }
                if (Convert.ToDouble(txtRate.Text) <= 0)
                {
                    MessageBox.Show("Please enter a valid Rate");
                    return;
                }
                clsRestaurant ObjQry = new clsRestaurant();
                Button btn = (Button)sender;
                {
                    DataSet dsItem = new DataSet();
                    ObjQry.Flag = 102;
                    // If text was typed into cmbItem without picking an entry, SelectedItem is
                    // null and the unboxing cast to Item throws, which the catch absorbs.
                    string SelQry = "SELECT [ItemId],[ItemCode],[ItemName],[CategoryId],[Category],[PRate],[SRate],[MRP],[ParcelRate],[ACRate],[PriceListId],[InputTax],[OutPutTax],[CST],[SalesInc],[PurchaseInc],[Description],[Active],[LocalLanguage],[LocalLanguage1] FROM [tblItem] WHERE [ItemId]=" + ((Item)cmbItem.SelectedItem).ItemId + "";
                    dsItem = ObjQry.ExecuteSelectQuery(SelQry);

                    // One grid row is added per matching item row; if the id matches nothing, no
                    // row is added but the entry fields below are still cleared.
                    foreach (DataRow dr1 in dsItem.Tables[0].Rows)
                    {
                        dgv.Rows.Add();
                        dgv.Rows[dgv.Rows.Count - 1].Cells["ItemId"].Value = dr1["ItemId"].ToString();
                        dgv.Rows[dgv.Rows.Count - 1].Cells["CategoryId"].Value = dr1["CategoryId"].ToString();
                        dgv.Rows[dgv.Rows.Count - 1].Cells["ItemCode"].Value = dr1["ItemCode"].ToString();
                        dgv.Rows[dgv.Rows.Count - 1].Cells["LocalLanguage"].Value = dr1["LocalLanguage1"].ToString();
                        dgv.Rows[dgv.Rows.Count - 1].Cells["LocalLanguage1"].Value = dr1["LocalLanguage"].ToString();

                        dgv.Rows[dgv.Rows.Count - 1].Cells["ItemName"].Value = dr1["ItemName"].ToString();
                        // The typed rate is only a default: the AC, Take Away, Door Delivery and
                        // Online branches overwrite it, so it survives only on the Dine In Normal
                        // path.
                        dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value = txtRate.Text;
                        dgv.Rows[dgv.Rows.Count - 1].Cells["TaxPer"].Value = dr1["OutPutTax"].ToString();


                        // KOTType is compared as an exact string, so any value not listed here,
                        // including different capitalisation, takes the Dine In Normal branch.
                        if (KOTType == "Dine In AC")
                        {
                            if (clsMain.MeddleEastCurrencyFormat)
                            {
                                // Example: an ACRate of 120 is written as "120.000" with the
                                // three-decimal format and "120.00" otherwise.
                                dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value = (Convert.ToDouble(dr1["ACRate"]) + (CBMCharge1)).ToString("0.000");
                            }
                            else
                            {
                                dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value = (Convert.ToDouble(dr1["ACRate"]) + (CBMCharge1)).ToString("0.00");
                            }
                            dgv.Rows[dgv.Rows.Count - 1].Cells["Charge"].Value = "AC";
                        }
                        else if (KOTType == "Take Away")
                        {
                            // Both parcel types mark the line with " (P)" after the name and use
                            // ParcelRate instead of the typed rate.
                            dgv.Rows[dgv.Rows.Count - 1].Cells["ItemName"].Value += " (P)";
                            if (clsMain.MeddleEastCurrencyFormat)
                            {
                                dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value = Convert.ToDouble(dr1["ParcelRate"]).ToString("0.000");
                            }
                            else
                            {
                                dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value = Convert.ToDouble(dr1["ParcelRate"]).ToString("0.00");
                            }
                            dgv.Rows[dgv.Rows.Count - 1].Cells["Charge"].Value = "Take Away";
                        }
                        else if (KOTType == "Door Delivery")
                        {
                            dgv.Rows[dgv.Rows.Count - 1].Cells["ItemName"].Value += " (P)";
                            if (clsMain.MeddleEastCurrencyFormat)
                            {
                                dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value = Convert.ToDouble(dr1["ParcelRate"]).ToString("0.000");
                            }
                            else
                            {
                                dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value = Convert.ToDouble(dr1["ParcelRate"]).ToString("0.00");
                            }
                            dgv.Rows[dgv.Rows.Count - 1].Cells["Charge"].Value = "Door Delivery";
                        }
                        else if (KOTType == "Online")
                        {
                            DataSet dsItem1 = new DataSet();
                            string SelQry1 = "SELECT * FROM [tblItem] WHERE [ItemId]=" + ((Item)cmbItem.SelectedItem).ItemId + "";
                            dsItem1 = ObjQry.ExecuteSelectQuery(SelQry1);
                            foreach (DataRow dr2 in dsItem1.Tables[0].Rows)
                            {
                                // The rate is read from the item column whose name is held in
                                // PriceListName and is stored as that column's text, without the
                                // two- or three-decimal formatting used by the other branches.
                                dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value = dr2[PriceListName].ToString();
                            }
                            dgv.Rows[dgv.Rows.Count - 1].Cells["Charge"].Value = "Online";
                        }
                        else
                        {
                            dgv.Rows[dgv.Rows.Count - 1].Cells["Charge"].Value = "Dine In Normal";
                        }

                        // Amount is recomputed from the Qty and Rate cells as stored, so it
                        // reflects whichever rate the branch above chose.
                        dgv.Rows[dgv.Rows.Count - 1].Cells["Qty"].Value = txtQty.Text;
                        if (clsMain.MeddleEastCurrencyFormat)
                        {
                            // Example: Qty "2" and Rate "45.50" give 91, written as "91.000" in
                            // the three-decimal format.
                            dgv.Rows[dgv.Rows.Count - 1].Cells["Amount"].Value = (Convert.ToDouble(dgv.Rows[dgv.Rows.Count - 1].Cells["Qty"].Value) *
                                                                                Convert.ToDouble(dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value)).ToString("0.000");
                        }
                        else
                        {
                            // Same product written with two decimals, e.g. "91.00".
                            dgv.Rows[dgv.Rows.Count - 1].Cells["Amount"].Value = (Convert.ToDouble(dgv.Rows[dgv.Rows.Count - 1].Cells["Qty"].Value) *
                                                                                 Convert.ToDouble(dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value)).ToString("0.00");
                        }
                        // Tax is the amount times the item's OutPutTax percentage, stored
                        // unrounded: 91.00 at 5 gives 4.55.
                        TaxAmt = Convert.ToDouble(dgv.Rows[dgv.Rows.Count - 1].Cells["Amount"].Value) * Convert.ToDouble(dgv.Rows[dgv.Rows.Count - 1].Cells["TaxPer"].Value) / 100;
                        dgv.Rows[dgv.Rows.Count - 1].Cells["TaxAmt"].Value = TaxAmt.ToString();

                        // In keyboard billing the cursor returns to the item box for the next
                        // entry; otherwise the new row is selected.
                        if (clsMain.BillThroughKB)
                        {
                            cmbItem.Focus();
                        }
                        else
                        {
                            dgv.Rows[dgv.Rows.Count - 1].Selected = true;
                        }
                        // Calculation runs before Summaton, and both run once for every added row.
                        Calculation();
                        Summaton();
                    }
                    // Clearing the entry fields happens after the loop, so it also runs when no
                    // item row was found.
                    cmbItem.Text = "";
                    // Mono keeps the index with the text cleared; the same item picked again must change it.
                    cmbItem.SelectedIndex = -1;
                    txtQty.Text = "";
                    txtRate.Text = "";
                    txtAmount.Text = "";
                    lblItem.Text = "";
                    dgv.FirstDisplayedScrollingRowIndex = dgv.Rows.Count - 1;
                    // In keyboard billing the next entry starts with Qty 1, and KeyPreview is
                    // turned back on so frmKOT_KeyDown sees Enter again after it switched preview
                    // off on reaching the item box.
                    if (clsMain.BillThroughKB)
                    {
                        txtQty.Text = "1";
                        KeyPreview = true;
                    }
                    cmbItem.Focus();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Enter in the Qty box moves to the Rate box; suppressing the key press keeps Enter from
        /// also reaching the text box as input.
        /// </summary>
        private void txtQty_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Enter)
            {
                txtRate.Focus();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Enter in the Rate box moves focus to the Add button, so a further Enter presses it.
        /// </summary>
        private void txtRate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnAdd.Focus();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Shows a live Qty times Rate preview in txtAmount as the rate is typed; only rate edits
        /// refresh it here. While either box is empty or holds partial text such as ".", Convert
        /// throws, the catch ignores it and the previous amount stays.
        /// </summary>
        private void txtRate_TextChanged(object sender, EventArgs e)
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
            catch
            {
            }
        }

        private void cmbPOSPrinter_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void chkPOSPrinter_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Applies the calculator entry. With the waiter login panel open the entry becomes the
        /// password; otherwise it is written into the grid cell addressed by the Row and clm
        /// fields, which must already point at the cell being edited.
        /// </summary>
        private void btnEnter_Click_1(object sender, EventArgs e)
        {
            try
            {
                gpxCalculator.Visible = false;
                if (gpxWaiterLogin.Visible == true)
                {
                    txtPassword.Text = txt.Text;
                }
                else
                {
                    // A blank entry leaves the cell unchanged, but the row's amount is still
                    // recomputed and totals refreshed.
                    if (txt.Text.Trim() == "")
                    {
                    }
                    else
                    {
                        dgv.Rows[Row].Cells[clm].Value = txt.Text;
                    }
                    // Amount is rebuilt from the row's Qty and Rate, so editing either column
                    // updates the line total before Summaton.
                    if (clsMain.MeddleEastCurrencyFormat)
                    {
                        dgv.Rows[Row].Cells["Amount"].Value = (Convert.ToDouble(dgv.Rows[Row].Cells["Qty"].Value) * Convert.ToDouble(dgv.Rows[Row].Cells["Rate"].Value)).ToString("0.000");
                    }
                    else
                    {
                        dgv.Rows[Row].Cells["Amount"].Value = (Convert.ToDouble(dgv.Rows[Row].Cells["Qty"].Value) * Convert.ToDouble(dgv.Rows[Row].Cells["Rate"].Value)).ToString("0.00");
                    }
                    Summaton();
                }
                // The entry is cleared in both modes, so the next use of the calculator starts
                // empty.
                txt.Text = "";

            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
        }

        /// <summary>
        /// Closes the calculator without applying its entry.
        /// </summary>
        private void btnCClose_Click_1(object sender, EventArgs e)
        {
            txt.Text = "";
            gpxCalculator.Visible = false;
        }

        private void btn2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Checks the waiter password against tblWaiter for the name in lblWaiterName and, on
        /// success, hides the login panel and prints through KOtPrint.
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (txtPassword.Text != "")
            {

                string User = "";
                string Password = "";
                DataSet dsUser = new DataSet();

                clsRestaurant ObjQry = new clsRestaurant();
                // Single quotes are doubled so names or passwords containing an apostrophe still
                // form a valid string literal.
                string SelQry = "SELECT [WaiterId],[Name],[UserName],[Password],[Active]  FROM [tblWaiter] WHERE [Active]='true' AND UserName='" + lblWaiterName.Text.Replace("'", "''") + "' AND Password='" + txtPassword.Text.Replace("'", "''") + "'";
                dsUser = ObjQry.ExecuteSelectQuery(SelQry);

                // If several active rows match, the last one's values are kept.
                foreach (DataRow dr in dsUser.Tables[0].Rows)
                {
                    User = dr["UserName"].ToString();
                    Password = dr["Password"].ToString();
                }

                // When no row matched, Password is still "" while txtPassword is non-empty here,
                // so the comparison fails and the invalid message is shown.
                if (Password == txtPassword.Text)
                {
                    gpxWaiterLogin.Visible = false;
                    KOtPrint();
                    // The password box is cleared only after KOtPrint returns.
                    txtPassword.Text = "";
                }
                else
                {
                    txtPassword.Text = "";
                    txtPassword.Focus();
                    MessageBox.Show("Invalid Password"); 
                }
            }
            else
            {
                txtPassword.Text = "";
                txtPassword.Focus();
                MessageBox.Show("Please Enter Password");
            }
        }
        
        /// <summary>
        /// Clicking the password box opens the shared calculator in front of the login panel;
        /// btnEnter_Click_1 then copies its entry into txtPassword because the login panel is
        /// visible.
        /// </summary>
        private void txtPassword_Click(object sender, EventArgs e)
        {
            gpxCalculator.Visible = true;
            gpxCalculator.BringToFront();
        }

        /// <summary>
        /// Only digits and control keys such as Backspace reach the password box; any other
        /// character is discarded.
        /// </summary>
        private void txtPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The numeric keypad buttons each append their own caption to txtL, building an item code
        /// one character at a time; each of these changes raises txtL_TextChanged.
        /// </summary>
        private void btnL1_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            txtL.Text = txtL.Text + btnL1.Text;

        }
        private void btnL2_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            txtL.Text = txtL.Text + btnL2.Text;
        }
        private void btnL3_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            txtL.Text = txtL.Text + btnL3.Text;
        }
        private void btnL4_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            txtL.Text = txtL.Text + btnL4.Text;
        }
        private void btnL5_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            txtL.Text = txtL.Text + btnL5.Text;
        }
        private void btnL6_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            txtL.Text = txtL.Text + btnL6.Text;
        }
        private void btnL7_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            txtL.Text = txtL.Text + btnL7.Text;
        }
        private void btnL8_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            txtL.Text = txtL.Text + btnL8.Text;
        }
        private void btnL9_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            txtL.Text = txtL.Text + btnL9.Text;
        }
        /// <summary>
        /// Appends the decimal point caption to the code in txtL.
        /// </summary>
        private void btnLdot_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            txtL.Text = txtL.Text + btnLdot.Text;
        }
        private void btnL0_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            txtL.Text = txtL.Text + btnL0.Text;
        }
        /// <summary>
        /// Removes the last character of txtL, e.g. "123" becomes "12"; the empty check prevents
        /// Substring(0, -1) from throwing.
        /// </summary>
        private void btnLClear_Click(object sender, EventArgs e)
        {
            if (txtL.Text != "")
            {
                int l = txtL.Text.Length;
                txtL.Text = txtL.Text.Substring(0, l - 1);
            }
        }
        /// <summary>
        /// Adds the item whose ItemCode equals the keypad entry as a grid row with Qty 1,
        /// optionally merges rows, refreshes totals and clears the keypad. Errors are shown in a
        /// message box.
        /// </summary>
        private void btnLEnter_Click(object sender, EventArgs e)
        {
            try
            {
                int count = 0;
                clsRestaurant ObjQry = new clsRestaurant();
                Button btn = (Button)sender;
                {
                    DataSet dsItem = new DataSet();
                    ObjQry.Flag = 102;
                    // This query selects no local-language columns, so rows added from the keypad
                    // leave those cells empty.
                    string SelQry = "SELECT [ItemId],[ItemCode],[ItemName],[CategoryId],[Category],[PRate],[SRate],[MRP],[ParcelRate],[ACRate],[PriceListId],[InputTax],[OutPutTax],[CST],[SalesInc],[PurchaseInc],[Description],[Active] FROM [tblItem] WHERE [ItemCode]= '" + txtL.Text.Trim().Replace("'", "''") + "' ";
                    dsItem = ObjQry.ExecuteSelectQuery(SelQry);

                    foreach (DataRow dr1 in dsItem.Tables[0].Rows)
                    {
                        dgv.Rows.Add();
                        dgv.Rows[dgv.Rows.Count - 1].Cells["ItemId"].Value = dr1["ItemId"].ToString();
                        dgv.Rows[dgv.Rows.Count - 1].Cells["CategoryId"].Value = dr1["CategoryId"].ToString();
                        dgv.Rows[dgv.Rows.Count - 1].Cells["ItemCode"].Value = dr1["ItemCode"].ToString();
                        dgv.Rows[dgv.Rows.Count - 1].Cells["ItemName"].Value = dr1["ItemName"].ToString();
                        if (clsMain.MeddleEastCurrencyFormat)
                        {
                            // SRate is the default rate here; the KOTType branches below override
                            // it exactly as in btnAdd_Click, with Dine In Normal keeping SRate.
                            dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value = Convert.ToDouble(dr1["SRate"]).ToString("0.000");
                        }
                        else
                        {
                            dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value = Convert.ToDouble(dr1["SRate"]).ToString("0.00");
                        }
                        if (KOTType == "Dine In AC")
                        {
                            if (clsMain.MeddleEastCurrencyFormat)
                            {
                                dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value = Convert.ToDouble(dr1["ACRate"]).ToString("0.000");
                            }
                            else
                            {
                                dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value = Convert.ToDouble(dr1["ACRate"]).ToString("0.00");
                            }
                            dgv.Rows[dgv.Rows.Count - 1].Cells["Charge"].Value = "AC";
                        }
                        else if (KOTType == "Take Away")
                        {
                            dgv.Rows[dgv.Rows.Count - 1].Cells["ItemName"].Value += " (P)";
                            if (clsMain.MeddleEastCurrencyFormat)
                            {
                                dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value = Convert.ToDouble(dr1["ParcelRate"]).ToString("0.000");
                            }
                            else
                            {
                                dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value = Convert.ToDouble(dr1["ParcelRate"]).ToString("0.00");
                            }
                            dgv.Rows[dgv.Rows.Count - 1].Cells["Charge"].Value = "Take Away";
                        }
                        else if (KOTType == "Door Delivery")
                        {
                            dgv.Rows[dgv.Rows.Count - 1].Cells["ItemName"].Value += " (P)";
                            if (clsMain.MeddleEastCurrencyFormat)
                            {
                                dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value = Convert.ToDouble(dr1["ParcelRate"]).ToString("0.000");
                            }
                            else
                            {
                                dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value = Convert.ToDouble(dr1["ParcelRate"]).ToString("0.00");
                            }
                            dgv.Rows[dgv.Rows.Count - 1].Cells["Charge"].Value = "Door Delivery";
                        }
                        else if (KOTType == "Online")
                        {
                            DataSet dsItem1 = new DataSet();
                            // The Online rate is looked up again by this row's ItemId and taken
                            // from the column named by PriceListName.
                            string SelQry1 = "SELECT * FROM [tblItem] WHERE [ItemId]=" + Convert.ToInt32(dr1["ItemId"]) + "";
                            dsItem1 = ObjQry.ExecuteSelectQuery(SelQry1);
                            foreach (DataRow dr2 in dsItem1.Tables[0].Rows)
                            {
                                dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value = dr2[PriceListName].ToString();
                            }
                            dgv.Rows[dgv.Rows.Count - 1].Cells["Charge"].Value = "Online";
                        }
                        else
                        {
                            dgv.Rows[dgv.Rows.Count - 1].Cells["Charge"].Value = "Dine In Normal";
                        }

                        // Keypad entries always add a quantity of one, so the amount equals the
                        // rate.
                        dgv.Rows[dgv.Rows.Count - 1].Cells["Qty"].Value = "1";
                        if (clsMain.MeddleEastCurrencyFormat)
                        {
                            dgv.Rows[dgv.Rows.Count - 1].Cells["Amount"].Value =
                                (Convert.ToDouble(dgv.Rows[dgv.Rows.Count - 1].Cells["Qty"].Value) * Convert.ToDouble(dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value)).ToString("0.000");
                        }
                        else
                        {
                            dgv.Rows[dgv.Rows.Count - 1].Cells["Amount"].Value =
                                (Convert.ToDouble(dgv.Rows[dgv.Rows.Count - 1].Cells["Qty"].Value) * Convert.ToDouble(dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value)).ToString("0.00");
                        }
                        // When merging is on, each row is compared on its first cell with every
                        // later row; each later match adds 1 to the earlier row's Qty, recomputes
                        // its amount and removes the later row. Example: first cells 7, 3, 7 leave
                        // two rows, with the first row's Qty raised from 1 to 2.
                        if (clsMain.ItemMerging)
                        {
                            for (int j = 0; j < dgv.Rows.Count; j++)
                            {
                                count = Convert.ToInt32(dgv.Rows[j].Cells[0].Value);
                                for (int l = j + 1; l < dgv.Rows.Count; l++)
                                {
                                    if (Convert.ToInt32(dgv.Rows[l].Cells[0].Value) == count)
                                    {
                                        dgv.Rows[j].Cells["Qty"].Value = Convert.ToDouble(dgv.Rows[j].Cells["Qty"].Value) + 1;
                                        if (clsMain.MeddleEastCurrencyFormat)
                                        {
                                            dgv.Rows[j].Cells["Amount"].Value = (Convert.ToDouble(dgv.Rows[j].Cells["Qty"].Value) * Convert.ToDouble(dgv.Rows[j].Cells["Rate"].Value)).ToString("0.000");
                                        }
                                        else
                                        {
                                            dgv.Rows[j].Cells["Amount"].Value = (Convert.ToDouble(dgv.Rows[j].Cells["Qty"].Value) * Convert.ToDouble(dgv.Rows[j].Cells["Rate"].Value)).ToString("0.00");
                                        }
                                        // Removing row l shifts every later row up by one.
                                        dgv.Rows.RemoveAt(l);
                                    }
                                }
                            }
                        }

                        if (clsMain.BillThroughKB)
                        {
                            cmbItem.Focus();
                        }
                        else
                        {
                            dgv.Rows[dgv.Rows.Count - 1].Selected = true;
                        }
                        // Only Summaton runs here; unlike btnAdd_Click this path does not call
                        // Calculation.
                        Summaton();
                    }
                    // The code is cleared after the rows are added, which raises txtL_TextChanged
                    // once more and blanks the item label.
                    dgv.FirstDisplayedScrollingRowIndex = dgv.Rows.Count - 1;
                    txtL.Text = "";
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
        }

        /// <summary>
        /// Appends the chosen narration to the grid cell addressed by Row and clm, separated by "
        /// #", e.g. "Paneer Tikka" becomes "Paneer Tikka #less spicy"; repeated entries keep adding
        /// to the same cell.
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

        private void btnNarrationClear_Click(object sender, EventArgs e)
        {
            txtNarrationEdit.Text = "";
        }

        private void btnNarrationClose_Click(object sender, EventArgs e)
        {
            gbNarration.Visible = false;
        }

        /// <summary>
        /// Opens the customer search modally, then reads its ReturnedText and LedId after it
        /// closes.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            frmCustomer objEmp = new frmCustomer();
            objEmp.ShowDialog();
            string Name = objEmp.ReturnedText;
            string Id = objEmp.LedId;
            lblCustomer.Text = Id;
            // The id goes into lblCustomer before LedgerLoad runs; the name is assigned
            // afterwards, so the combo box shows the name returned by the dialog whatever
            // LedgerLoad leaves in it.
            LedgerLoad();
            cmbCustomer.Text = Name;
        }

        /// <summary>
        /// Shows the delivery dashboard modally; this form waits until it is closed.
        /// </summary>
        private void btnDeliveryDashBoard_Click(object sender, EventArgs e)
        {
            frmDeliveryDashBoard objDeliveryDashBoard = new frmDeliveryDashBoard();
            objDeliveryDashBoard.ShowDialog();
        }

        /// <summary>
        /// Form-level keys: F5 saves at any time, and in keyboard billing Enter walks through
        /// waiter, table and item selection in that order.
        /// </summary>
        private void frmKOT_KeyDown(object sender, KeyEventArgs e)
        {
            KeyPreview = true;
            e.SuppressKeyPress = false;
            // F5 moves focus to the Save button before calling its handler directly.
            if (e.KeyCode == Keys.F5)
            {
                btnSave.Focus();
                btnSave_Click(sender, e);
            }

            if (clsMain.BillThroughKB)
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // A combo box still showing its placeholder text counts as unset; the first
                    // unset one is opened and highlighted, and the table box is reached only once
                    // a waiter is chosen.
                    if (cmbWaiter.Text == "<WAITER>")
                    {
                        cmbWaiter.Focus();
                        cmbWaiter.DroppedDown = true;
                        cmbTable.DroppedDown = false;
                        cmbWaiter.BackColor = Color.LightGreen;
                        e.SuppressKeyPress = true;
                    }
                    else if (cmbTable.Text == "<TABLE>")
                    {
                        cmbTable.Focus();
                        cmbTable.DroppedDown = true;
                        cmbWaiter.DroppedDown = false;
                        cmbTable.BackColor = Color.LightGreen;
                        e.SuppressKeyPress = true;
                    }
                    else
                    {
                        cmbItem.Focus();
                        cmbItem.BackColor = Color.LightGreen;
                        e.SuppressKeyPress = true;
                        // With waiter and table set, preview is switched off so later Enter
                        // presses go to the item entry controls; btnAdd_Click turns it back on
                        // after adding.
                        KeyPreview = false;
                    }
                    e.SuppressKeyPress = true;
                }
                else
                {
                    KeyPreview = true;
                }
            }
        }

        /// <summary>
        /// Works in two modes. With ChairStatus set, it gathers the checked chair boxes shown in
        /// flpCategory into ChairArray and ChairArrayId and then loads categories; otherwise it
        /// fills flpCategory with one button per active sales category.
        /// </summary>
        private void btnCategoryLoad_Click(object sender, EventArgs e)
        {
            if (ChairStatus)
            {
                int counter = 0, Cnt = 0;

                // First pass counts checked boxes and appends their captions to lblChair, so the
                // arrays can be sized exactly before they are filled.
                for (int i = 0; i < flpCategory.Controls.Count; i++)
                {
                    if (flpCategory.Controls[i] is CheckBox)
                    {
                        if (((CheckBox)flpCategory.Controls[i]).Checked)
                        {
                            lblChair.Text += flpCategory.Controls[i].Text + " ";
                            counter++;
                        }
                    }
                }
                // Second pass fills both arrays in the same control order, so ChairArrayId[i] (the
                // box's Name) and ChairArray[i] (its caption) describe the same chair.
                ChairArray = new string[counter];
                ChairArrayId = new string[counter];
                for (int i = 0; i < flpCategory.Controls.Count; i++)
                {
                    if (flpCategory.Controls[i] is CheckBox)
                    {
                        if (((CheckBox)flpCategory.Controls[i]).Checked)
                        {
                            ChairArrayId[Cnt] = flpCategory.Controls[i].Name;
                            ChairArray[Cnt] = flpCategory.Controls[i].Text;
                            Cnt++;
                        }
                    }
                }
                // lblChair is only appended to here, so this check finds it empty only when it
                // started empty and no box was checked; then the table view is reloaded instead.
                if (lblChair.Text == "")
                {
                    MessageBox.Show("Please select Chair");
                    TableLoad();
                }
                else
                    CategoryLoad();
            }
            else
            {
                clsRestaurant ObjQry = new clsRestaurant();
                DataSet dsCategory = new DataSet();
                string SelQry = "";
                SelQry = "SELECT [CategoryId],[Category] FROM [tblCategory] WHERE [SalesItem]='True' AND [Active]='True' ORDER BY [Category]";
                dsCategory = ObjQry.ExecuteSelectQuery(SelQry);
                // Existing controls are removed first so repeated clicks do not duplicate the
                // category buttons.
                flpCategory.Controls.Clear();
                Button btn;
                foreach (DataRow dr in dsCategory.Tables[0].Rows)
                {

                    btn = new Button();
                    // clsMain.CategorySize picks large 120x70 buttons; otherwise they are 80x46.
                    if (clsMain.CategorySize)
                    {
                        btn.Size = new Size(120, 70);
                        btn.BackColor = Color.DarkRed;
                    }
                    else
                    {
                        btn.Size = new Size(80, 46);
                        btn.BackColor = Color.DarkRed;
                    }
                    
                    // The button's Name carries the CategoryId and its Text the category name, for
                    // btnCategory_Click to use when the button is clicked.
                    btn.Name = dr[0].ToString();
                    btn.Text = dr[1].ToString();
                    btn.ForeColor = Color.White;
                    btn.FlatStyle = FlatStyle.Flat;
                    btn.FlatAppearance.BorderSize = 0;
                    btn.Click += new EventHandler(this.btnCategory_Click);
                    flpCategory.Controls.Add(btn);
                }
                // Resets SubCategory after the top-level category buttons are shown.
                SubCategory = false;
            }
        }

        /// <summary>
        /// Looks up the keypad code on every change and shows the matching item's name; the label
        /// stays blank when the code matches nothing, and with several matches the last name is
        /// shown.
        /// </summary>
        private void txtL_TextChanged(object sender, EventArgs e)
        {
            clsRestaurant ObjQry = new clsRestaurant();
            lblNumericItem.Text = "";
            string SelQry = "SELECT [ItemId],[ItemName] FROM [tblItem] WHERE [ItemCode]='" + txtL.Text.Trim().Replace("'", "''") + "'";
            DataSet dsItem = new DataSet();
            dsItem = ObjQry.ExecuteSelectQuery(SelQry);
            foreach (DataRow dr in dsItem.Tables[0].Rows)
            {
                lblNumericItem.Text = "Item Name : " + dr["ItemName"].ToString();
            }
        }

        /// <summary>
        /// Recomputes the service charge as a percentage of the grid total and refreshes the
        /// totals.
        /// </summary>
        private void txtServiceChargePer_TextChanged(object sender, EventArgs e)
        {
            if (txtServiceChargePer.Text == "")
            {
                // Writing "0" into an empty box raises this handler again, and that second run
                // computes a zero charge.
                txtServiceChargePer.Text = "0";
            }
            double Total = 0;
            // Sums the cell at column index 6 of every row, which is taken to hold the line
            // amount.
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                Total = Total + Convert.ToDouble(dgv.Rows[i].Cells[6].Value);
            }
            if (clsMain.MeddleEastCurrencyFormat)
            {
                // Example: a total of 250 at 10 percent gives "25.000" in the three-decimal
                // format.
                lblServiceCharge.Text = ((Total * Convert.ToDouble(txtServiceChargePer.Text)) / 100).ToString("0.000");
            }
            else
            {
                lblServiceCharge.Text = ((Total * Convert.ToDouble(txtServiceChargePer.Text)) / 100).ToString("0.00");
            }
            Summaton();
        }
        /// <summary>
        /// Reloads the table selection through TableLoad.
        /// </summary>
        private void btnTableAdd_Click(object sender, EventArgs e)
        {
            TableLoad();
        }

        /// <summary>
        /// Reloads the waiter selection through WaiterLoad.
        /// </summary>
        private void btnWaiterLoad_Click(object sender, EventArgs e)
        {
            WaiterLoad();
        }
    }
}
