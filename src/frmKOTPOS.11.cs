/*
 * Handles order entry on a restaurant order form. Items are looked up in tblItem, by the combo
 * selection or by a code typed on a keypad, and added as rows to the grids dgv and dgvPos. Buttons
 * and keypads edit a row's quantity or rate, narration text can be appended to an item name, and a
 * waiter password is checked before KOtPrint runs. In dgv, columns 0 to 6 hold item id, category
 * id, code, name, quantity, rate and amount; in dgvPos, quantity, rate and amount sit in columns
 * 3, 4 and 5. When a handler changes quantity or rate it recomputes the row amount and then calls
 * Summaton, or POSCalculation and POSSummaton for dgvPos. The fields Row and clm are set by
 * dgv_CellClick and tell the keypad and narration Enter handlers which cell to write, so a cell
 * must be clicked before those handlers run.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Restaurant
{
    public partial class frmKOTPOS : Form
    {
        /// <summary>
        /// Scans dgv for the first selected row; when no row is selected fl stays false and nothing
        /// changes. Only that first selected row is affected, even when several rows are selected.
        /// </summary>
        private void btnQtyMinus_Click(object sender, EventArgs e)
        {
            bool fl = false;
            int i;
            for (i = 0; i < dgv.Rows.Count; i++)
            {
                if (dgv.Rows[i].Selected == true)
                {
                    fl = true;
                    break;
                }
            }
            if (fl == true)
            {
                // The quantity never goes below 1 through this button; at 1 the handler returns,
                // and the row can only go away through btnRemove.
                if (Convert.ToDouble(dgv.Rows[i].Cells[4].Value) == 1)
                {
                    return;
                }
                // The quantity is written back first so the amount on the next line uses the new
                // value: quantity 3 at rate 40 becomes 2 with amount "80". The amount is stored as
                // an unformatted string, unlike the "0.00" format used when a row is added.
                dgv.Rows[i].Cells[4].Value = Convert.ToDouble(dgv.Rows[i].Cells[4].Value) - 1;
                dgv.Rows[i].Cells[6].Value = (Convert.ToDouble(dgv.Rows[i].Cells[4].Value) * Convert.ToDouble(dgv.Rows[i].Cells[5].Value)).ToString();
                Summaton();
            }
        }

        /// <summary>
        /// Removes only the first selected row, then refreshes the totals; with no selection it
        /// does nothing.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            bool fl = false;
            int i;
            for (i = 0; i < dgv.Rows.Count; i++)
            {
                if (dgv.Rows[i].Selected == true)
                {
                    fl = true;
                    break;
                }
            }
            if (fl == true)
            {
                dgv.Rows.RemoveAt(i);
                Summaton();
            }
        }

        /// <summary>
        /// Same selection scan as btnQtyMinus, but there is no upper limit: quantity 2 at rate 45.5
        /// becomes 3 with amount "136.5".
        /// </summary>
        private void btnQtyPlus_Click(object sender, EventArgs e)
        {
            bool fl = false;
            int i;
            for (i = 0; i < dgv.Rows.Count; i++)
            {
                if (dgv.Rows[i].Selected == true)
                {
                    fl = true;
                    break;
                }
            }
            if (fl == true)
            {
                dgv.Rows[i].Cells[4].Value = Convert.ToDouble(dgv.Rows[i].Cells[4].Value) + 1;
                dgv.Rows[i].Cells[6].Value = (Convert.ToDouble(dgv.Rows[i].Cells[4].Value) * Convert.ToDouble(dgv.Rows[i].Cells[5].Value)).ToString();
                Summaton();
            }
        }

        /// <summary>
        /// Selects the row above the first selected one. When the top row is selected (i is 0) or
        /// nothing is selected, the selection stays as it is, and any exception is ignored.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            try
            {
                bool fl = false;
                int i;
                for (i = 0; i < dgv.Rows.Count; i++)
                {
                    if (dgv.Rows[i].Selected == true)
                    {
                        fl = true;
                        break;
                    }
                }
                if (fl == true)
                {
                    if (i != 0)
                    {
                        dgv.Rows[i - 1].Selected = true;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Fetches the chosen item by its ItemId and fills txtRate with the rate for the current
        /// KOTType. When nothing is selected, for example after btnAdd sets SelectedIndex to -1,
        /// the cast and ItemId access fail inside the try and the empty catch ends the handler
        /// quietly.
        /// </summary>
        private void cmbItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                string ItemName = "";
                string ItemCode = "";

                Restaurant.Class.clsRestaurant clsrest = new Restaurant.Class.clsRestaurant();
                DataSet Ds = new DataSet();
                string sSql = "SELECT [ItemId],[ItemCode],[ItemName],[CategoryId],[Category],[PRate],[SRate],[MRP],[ParcelRate],[ACRate],[PriceListId],[InputTax],[OutPutTax],[CST],[SalesInc],[PurchaseInc],[Description],[Active]" +
                                " FROM [tblItem] WHERE [ItemId]=" + ((Item)cmbItem.SelectedItem).ItemId;

                Ds = clsrest.ExecuteSelectQuery(sSql);
                // The rate column depends on KOTType: "Dine In AC" uses ACRate, "Take Away" and
                // "Door Delivery" use ParcelRate, and any other value uses SRate. With no matching
                // row, txtRate keeps its old text; with several rows, the last one wins.
                foreach (DataRow dr in Ds.Tables[0].Rows)
                {
                    ItemCode = dr["ItemCode"].ToString();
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
                if (cmbItem.Text == Convert.ToString(ItemName))
                {
                    label1.Text = "Item Code :";
                    lblItem.Text = Convert.ToString(ItemCode);
                }
                if (cmbItem.Text == Convert.ToString(ItemCode))
                {
                    label1.Text = "Item Name :";
                    lblItem.Text = Convert.ToString(ItemName);
                }
                // Moves focus to quantity to start the keyboard chain: Enter in txtQty goes to
                // txtRate, and Enter there goes to btnAdd.
                txtQty.Focus();
            }
            catch { }
        }

        /// <summary>
        /// Recomputes the line amount on every edit. While either box is empty or not a number,
        /// Convert throws, the catch ignores it, and txtAmount keeps its previous text. Quantity 2
        /// and rate 45.5 give "91".
        /// </summary>
        private void txtQty_TextChanged(object sender, EventArgs e)
        {
            try
            {
                txtAmount.Text = (Convert.ToDouble(txtQty.Text) * Convert.ToDouble(txtRate.Text)).ToString();
            }
            catch { }
        }

        /// <summary>
        /// SuppressKeyPress stops the Return key from also reaching the text box after focus has
        /// moved to txtRate.
        /// </summary>
        private void txtQty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtRate.Focus();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Same calculation as txtQty_TextChanged, so the amount follows whichever of the two boxes
        /// changes last.
        /// </summary>
        private void txtRate_TextChanged(object sender, EventArgs e)
        {
            try
            {
                txtAmount.Text = (Convert.ToDouble(txtQty.Text) * Convert.ToDouble(txtRate.Text)).ToString();
            }
            catch { }
        }

        /// <summary>
        /// Moving focus to btnAdd lets the next Enter press activate the button, which completes
        /// keyboard entry without the mouse.
        /// </summary>
        private void txtRate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnAdd.Focus();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Adds the selected item to dgv with the typed quantity and rate. The blank checks come
        /// before the numeric checks so an empty box gets a message instead of a conversion error.
        /// Text that is not numeric makes Convert throw, and the empty catch then drops the add
        /// without any message.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbItem.Text == "")
                {
                    MessageBox.Show("Please select a Item");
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

                Restaurant.Class.clsRestaurant clsrest = new Restaurant.Class.clsRestaurant();
                Button bt = (Button)sender;
                DataSet Ds = new DataSet();
                clsrest.Flag = 102;

                string sSql = "SELECT [ItemId],[ItemCode],[ItemName],[CategoryId],[Category],[PRate],[SRate],[MRP],[ParcelRate],[ACRate],[PriceListId],[InputTax],[OutPutTax],[CST],[SalesInc],[PurchaseInc],[Description],[Active]" +
                                " FROM [tblItem] WHERE [ItemId]=" + ((Item)cmbItem.SelectedItem).ItemId ;

                Ds = clsrest.ExecuteSelectQuery(sSql);
                // Adds one grid row for each tblItem row found. Quantity and rate are copied as
                // text from the input boxes, not from the database, so a rate typed over the
                // looked-up one is kept.
                foreach (DataRow dr in Ds.Tables[0].Rows)
                {
                    dgv.Rows.Add();
                    dgv.Rows[dgv.Rows.Count - 1].Cells[0].Value = dr["ItemId"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells[1].Value = dr["CategoryId"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells[2].Value = dr["ItemCode"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells[3].Value = dr["ItemName"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells[4].Value = txtQty.Text;
                    dgv.Rows[dgv.Rows.Count - 1].Cells[5].Value = txtRate.Text;
                    // The amount is formatted with two decimals: quantity "2" and rate "45.5" give
                    // "91.00".
                    dgv.Rows[dgv.Rows.Count - 1].Cells[6].Value = (Convert.ToDouble(dgv.Rows[dgv.Rows.Count - 1].Cells[4].Value) * Convert.ToDouble(dgv.Rows[dgv.Rows.Count - 1].Cells[5].Value)).ToString("0.00");
                    // In keyboard mode focus returns to the combo for the next item; otherwise the
                    // new row is selected so the quantity and remove buttons act on it.
                    if (Restaurant.Class.clsMain.Keyboard)
                    {
                        cmbItem.Focus();
                    }
                    else
                    {
                        dgv.Rows[dgv.Rows.Count-1].Selected = true;
                    }
                    Summaton();
                }
                cmbItem.Text = "";
                // Mono keeps the index with the text cleared; the same item picked again must change it.
                cmbItem.SelectedIndex = -1;
                // The inputs are cleared only after the rows are built, because the row cells take
                // their values from these boxes. Each assignment also raises the TextChanged
                // handlers, whose failed conversions on empty text are ignored.
                txtQty.Text = "";
                txtRate.Text = "";
                txtAmount.Text = "";
                lblItem.Text = "";
                // Scrolls dgv so its last row, the one just added, is visible.
                dgv.FirstDisplayedScrollingRowIndex = dgv.Rows.Count - 1;
                if (Restaurant.Class.clsMain.Keyboard)
                {
                    // Presetting quantity to "1" in keyboard mode lets the user pick an item and
                    // press Enter twice. The rate box is still empty here, so txtAmount stays
                    // blank until a rate appears.
                    txtQty.Text = "1";
                }
            }
            catch { }
        }

        /// <summary>
        /// Maps the clicked cell to an editor. Column 5 (rate) opens the keypad only when
        /// EditRateOnBilling is on, column 4 (quantity) always opens it, and column 3 (name) opens
        /// the narration panel when NarrationActive is on. Header clicks have RowIndex -1 and are
        /// ignored. Row and clm remember the cell for btnEnter or btnNarrationEnter.
        /// </summary>
        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 5 && e.RowIndex != -1)
            {
                if (Restaurant.Class.clsMain.EditRateOnBilling)
                {
                    gpxCalculator.Visible = true;
                    gpxCalculator.BringToFront();
                    clm = e.ColumnIndex;
                    Row = e.RowIndex;
                }
            }

            if (e.ColumnIndex == 4 && e.RowIndex != -1)
            {
                gpxCalculator.Visible = true;
                clm = e.ColumnIndex;
                Row = e.RowIndex;
            }

            if (e.ColumnIndex == 3 && e.RowIndex != -1)
            {
                if(Restaurant.Class.clsMain.NarrationActive)
                {
                    gbNarration.Visible = true;
                    gbNarration.BringToFront();
                    clm = e.ColumnIndex;
                    Row = e.RowIndex;
                    NarrationLoad();
                }
            }
        }

        /// <summary>
        /// Rebuilds flpNarration with one button per tblItemNarration row in NarrationId order.
        /// Controls are cleared first so opening the panel again does not duplicate buttons. Each
        /// button's Name holds the id, its Text holds the Code, and a click appends that text to
        /// txtNarrationEdit. CategorySize picks the larger button size and image.
        /// </summary>
        public void NarrationLoad()
        {
            Restaurant.Class.clsRestaurant clsrest = new Restaurant.Class.clsRestaurant();

            string sSql = "SELECT [NarrationId],[Code] FROM [tblItemNarration] ORDER BY [NarrationId]";
            DataSet Ds = new DataSet();
            Ds = clsrest.ExecuteSelectQuery(sSql);
            flpNarration.Controls.Clear();            
            Button btnNarration;
            foreach (DataRow dr in Ds.Tables[0].Rows)
            {
                btnNarration = new Button();
                if (Restaurant.Class.clsMain.CategorySize)
                {
                    btnNarration.Size = new Size(120, 70);
                    btnNarration.BackgroundImage = global::Restaurant.Properties.Resources.category3;
                }
                else
                {
                    btnNarration.Size = new Size(80, 46);
                    btnNarration.BackgroundImage = global::Restaurant.Properties.Resources.category;
                }
                btnNarration.Name = dr[0].ToString();
                btnNarration.Text = dr[1].ToString();                
                btnNarration.ForeColor = Color.White;
                btnNarration.FlatStyle = FlatStyle.Flat;
                btnNarration.FlatAppearance.BorderSize = 0;
                btnNarration.BackColor = Color.Transparent;
                btnNarration.Click += new System.EventHandler(this.btnNarration_Click);
                flpNarration.Controls.Add(btnNarration);
            }
        }

        /// <summary>
        /// Each pick is added with a leading space, so picking "A" and then "B" on an empty box
        /// gives " A B".
        /// </summary>
        private void btnNarration_Click(object sender, EventArgs e)
        {
            Button btnNarrationEdit = (Button)sender;
            txtNarrationEdit.Text = txtNarrationEdit.Text + " " + btnNarrationEdit.Text;
        }

        /// <summary>
        /// Appends the narration to the cell remembered by Row and clm, normally the item name in
        /// column 3. Name "Tea" with narration " A" becomes "Tea #  A", and each later entry adds
        /// another " # " part. A blank narration keeps the panel open and shows a message.
        /// </summary>
        private void btnNarrationEnter_Click(object sender, EventArgs e)
        {
            if (txtNarrationEdit.Text.Trim() == "")
            {
                MessageBox.Show("Please Select Narration");
                return;
            }
            gbNarration.Visible = false;
            dgv.Rows[Row].Cells[clm].Value =  dgv.Rows[Row].Cells[clm].Value + " # " + txtNarrationEdit.Text;
            txtNarrationEdit.Text = "";
        }

        private void btnNarrationClear_Click(object sender, EventArgs e)
        {
            txtNarrationEdit.Text = "";
        }

        /// <summary>
        /// Hides the panel without clearing txtNarrationEdit, so text typed earlier is still there
        /// the next time the panel opens.
        /// </summary>
        private void btnNarrationClose_Click(object sender, EventArgs e)
        {
            gbNarration.Visible = false;
        }

        /// <summary>
        /// Checks the typed password against active tblWaiter rows whose UserName equals the name
        /// in lblWaiterName. Single quotes are doubled so the typed text cannot end the SQL string
        /// literal. If no row matches, sPassword stays empty and can never equal the non-empty
        /// typed password, so the login fails. On a match the login panel hides and KOtPrint runs.
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (txtPassword.Text != "")
            {
                string sUserName = "";
                string sPassword = "";
                DataSet Ds = new DataSet();
                Restaurant.Class.clsRestaurant clsrest = new Restaurant.Class.clsRestaurant();

                string sSql = "SELECT [WaiterId],[Name],[UserName],[Password],[Active] "+
                                 " FROM [tblWaiter] WHERE [Active]='true' AND UserName='" + lblWaiterName.Text.Replace("'", "''") +"' AND Password='"+txtPassword.Text.Replace("'", "''")+"'";
                Ds = clsrest.ExecuteSelectQuery(sSql);

                foreach (DataRow dr in Ds.Tables[0].Rows)
                {
                    sUserName = dr["UserName"].ToString();
                    sPassword = dr["Password"].ToString();
                }
                // The password is compared again in code with ordinary string equality, which is
                // case sensitive, after the query has already filtered on it.
                if (sPassword == txtPassword.Text)
                {
                    gpxWaiterLogin.Visible = false;
                    KOtPrint();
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
        /// Accepts only digits and control keys such as Backspace, so the password can only be
        /// numeric.
        /// </summary>
        private void txtPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Clicking the password box brings the on-screen keypad to the front of the other
        /// controls.
        /// </summary>
        private void txtPassword_Click(object sender, EventArgs e)
        {
            gpxCalculator.Visible = true;
            gpxCalculator.BringToFront();
        }

        /// <summary>
        /// Closing the keypad throws away the digits entered, so nothing is written to the grid.
        /// </summary>
        private void btnCClose_Click(object sender, EventArgs e)
        {
            txt.Text = "";
            gpxCalculator.Visible = false;
        }


        /// <summary>
        /// Hides the keypad and writes the entered text into the cell remembered by Row and clm.
        /// Blank text leaves the cell as it was, but the amount and totals are still recomputed.
        /// With Row 0, quantity entered as "3" and rate 50, column 6 becomes "150". Conversion
        /// errors and a Row no longer in the grid are shown in a message box.
        /// </summary>
        private void btnEnter_Click(object sender, EventArgs e)
        {
            try
            {
                gpxCalculator.Visible = false;

                if (txt.Text.Trim() == "")
                {
                }
                else
                {
                    dgv.Rows[Row].Cells[clm].Value = txt.Text;
                }
                dgv.Rows[Row].Cells[6].Value = (Convert.ToDouble(dgv.Rows[Row].Cells[4].Value) * Convert.ToDouble(dgv.Rows[Row].Cells[5].Value)).ToString(); 
                Summaton();
                txt.Text = "";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Works as Backspace for the keypad and removes the last character; with empty text it
        /// does nothing.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            if (txt.Text != "")
            {
                int i = txt.Text.Length;
                txt.Text = txt.Text.Substring(0, i - 1);
            }
        }

        /// <summary>
        /// Each digit and dot button appends its own caption through the sender, so these handlers
        /// are identical apart from the button they serve. No check stops several dots from being
        /// entered.
        /// </summary>
        private void btn0_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            txt.Text = txt.Text + btn.Text;
        }

        /// <summary>
        /// The dot works like the digits; a value such as "1.2.3" is only rejected later, when
        /// btnEnter converts it.
        /// </summary>
        private void btndot_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            txt.Text = txt.Text + btn.Text;
        }

        private void btn9_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            txt.Text = txt.Text + btn.Text;
        }

        private void btn8_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            txt.Text = txt.Text + btn.Text;
        }

        private void btn7_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            txt.Text = txt.Text + btn.Text;
        }

        private void btn6_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            txt.Text = txt.Text + btn.Text;
        }

        private void btn5_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            txt.Text = txt.Text + btn.Text;
        }

        private void btn4_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            txt.Text = txt.Text + btn.Text;
        }

        private void btn3_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            txt.Text = txt.Text + btn.Text;
        }

        private void btn2_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            txt.Text = txt.Text + btn.Text;
        }

        private void btn1_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            txt.Text = txt.Text + btn.Text;
        }

        /// <summary>
        /// The lookup keypad handlers append the caption of their named button (btnL1 here), not
        /// the sender, to txtL; the btn variable is not used.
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
        /// Backspace for the item-code keypad; an empty txtL is left as it is.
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
        /// Adds the item whose ItemCode equals the typed code, with quantity 1 and the SRate price
        /// whatever the KOTType. If no code matches, no row is added, but the grid still scrolls
        /// and txtL is cleared. Errors are shown in a message box.
        /// </summary>
        private void btnLEnter_Click(object sender, EventArgs e)
        {
            try
            {
                int ItemId = 0;
                Restaurant.Class.clsRestaurant clsrest = new Restaurant.Class.clsRestaurant();
                Button bt = (Button)sender;
                DataSet Ds = new DataSet();
                clsrest.Flag = 102;

                string sSql = "SELECT [ItemId],[ItemCode],[ItemName],[CategoryId],[Category],[PRate],[SRate],[MRP],[ParcelRate],[ACRate],[PriceListId],[InputTax],[OutPutTax],[CST],[SalesInc],[PurchaseInc],[Description],[Active]" +
                                " FROM [tblItem] WHERE [ItemCode]= '" + txtL.Text.Trim().Replace("'", "''") + "' ";

                Ds = clsrest.ExecuteSelectQuery(sSql);
                foreach (DataRow dr in Ds.Tables[0].Rows)
                {
                    dgv.Rows.Add();
                    dgv.Rows[dgv.Rows.Count - 1].Cells[0].Value = dr["ItemId"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells[1].Value = dr["CategoryId"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells[2].Value = dr["ItemCode"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells[3].Value = dr["ItemName"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells[4].Value = "1";
                    dgv.Rows[dgv.Rows.Count - 1].Cells[5].Value = dr["SRate"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells[6].Value = (Convert.ToDouble(dgv.Rows[dgv.Rows.Count - 1].Cells[4].Value) * Convert.ToDouble(dgv.Rows[dgv.Rows.Count - 1].Cells[5].Value)).ToString("0.00");

                    // When ItemMerging is on, every pair of rows is compared by ItemId. For each
                    // later duplicate, the earlier row's quantity goes up by 1, its amount is
                    // recomputed, and the later row is removed. Example: rows [id 5 qty 2, id 7
                    // qty 1], then entering id 5 gives [5, 7, 5]; i=0 matches j=2, so row 0
                    // becomes qty 3 and the third row goes away.
                    if (Restaurant.Class.clsMain.ItemMerging)
                    {
                        for (int i = 0; i < dgv.Rows.Count; i++)
                        {
                            ItemId = Convert.ToInt32(dgv.Rows[i].Cells[0].Value);
                            for (int j = i + 1; j < dgv.Rows.Count; j++)
                            {
                                if (Convert.ToInt32(dgv.Rows[j].Cells[0].Value) == ItemId)
                                {
                                    dgv.Rows[i].Cells[4].Value = Convert.ToDouble(dgv.Rows[i].Cells[4].Value) + 1;
                                    dgv.Rows[i].Cells[6].Value = (Convert.ToDouble(dgv.Rows[i].Cells[4].Value) * Convert.ToDouble(dgv.Rows[i].Cells[5].Value)).ToString();
                                    dgv.Rows.RemoveAt(j);
                                }
                            }
                        }
                    }
                    if (Restaurant.Class.clsMain.Keyboard)
                    {
                        cmbItem.Focus();
                    }
                    else
                    {
                        // Selects whichever row is now last; after a merge that can be a different
                        // item from the one just entered.
                        dgv.Rows[dgv.Rows.Count - 1].Selected = true;
                    }
                    Summaton();
                }
                dgv.FirstDisplayedScrollingRowIndex = dgv.Rows.Count - 1;
                txtL.Text = "";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same pattern as the btnL handlers, but feeds txtPosL for lookups that go into dgvPos.
        /// </summary>
        private void btnPosL1_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            txtPosL.Text = txtPosL.Text + btnPosL1.Text;
        }

        private void btnPosL2_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            txtPosL.Text = txtPosL.Text + btnPosL2.Text;
        }

        private void btnPosL3_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            txtPosL.Text = txtPosL.Text + btnPosL3.Text;
        }

        private void btnPosL4_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            txtPosL.Text = txtPosL.Text + btnPosL4.Text;
        }

        private void btnPosL5_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            txtPosL.Text = txtPosL.Text + btnPosL5.Text;
        }

        private void btnPosL6_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            txtPosL.Text = txtPosL.Text + btnPosL6.Text;
        }

        private void btnPosL7_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            txtPosL.Text = txtPosL.Text + btnPosL7.Text;
        }

        private void btnPosL8_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            txtPosL.Text = txtPosL.Text + btnPosL8.Text;
        }

        private void btnPosL9_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            txtPosL.Text = txtPosL.Text + btnPosL9.Text;
        }

        private void btnPosLdot_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            txtPosL.Text = txtPosL.Text + btnPosLdot.Text;
        }

        private void btnPosL0_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            txtPosL.Text = txtPosL.Text + btnPosL0.Text;
        }

        /// <summary>
        /// Backspace for txtPosL; an empty box is left as it is.
        /// </summary>
        private void btnPosLback_Click(object sender, EventArgs e)
        {
            if (txtPosL.Text != "")
            {
                int l = txtPosL.Text.Length;
                txtPosL.Text = txtPosL.Text.Substring(0, l - 1);
            }
        }

        /// <summary>
        /// Like btnLEnter, but it fills dgvPos and does nothing at all when the code is blank.
        /// Besides id, code, name, quantity "1", SRate and amount, each row stores CategoryId in
        /// column 14, and output tax, SalesInc and PRate in named columns. OrderIdPos is set to "0"
        /// for rows added here.
        /// </summary>
        private void btnPosLEnter_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtPosL.Text.Trim() == "")
                {
                }
                else
                {
                    int ItemId = 0;
                    Restaurant.Class.clsRestaurant clsrest = new Restaurant.Class.clsRestaurant();
                    Button bt = (Button)sender;
                    DataSet Ds = new DataSet();
                    clsrest.Flag = 102;

                    string sSql = "SELECT [ItemId],[ItemCode],[ItemName],[CategoryId],[Category],[PRate],[SRate],[MRP],[ParcelRate],[ACRate],[PriceListId],[InputTax],[OutPutTax],[CST],[SalesInc],[PurchaseInc],[Description],[Active]" +
                                    " FROM [tblItem] WHERE [ItemCode]= '"+ txtPosL.Text.Trim().Replace("'", "''") +"' ";

                    Ds = clsrest.ExecuteSelectQuery(sSql);
                    foreach (DataRow dr in Ds.Tables[0].Rows)
                    {
                        dgvPos.Rows.Add();
                        dgvPos.Rows[dgvPos.Rows.Count - 1].Cells[0].Value = dr["ItemId"].ToString();
                        dgvPos.Rows[dgvPos.Rows.Count - 1].Cells[1].Value = dr["ItemCode"].ToString();
                        dgvPos.Rows[dgvPos.Rows.Count - 1].Cells[2].Value = dr["ItemName"].ToString();
                        dgvPos.Rows[dgvPos.Rows.Count - 1].Cells[3].Value = "1";
                        dgvPos.Rows[dgvPos.Rows.Count - 1].Cells[4].Value = dr["SRate"].ToString();
                        // The amount is rate (column 4) times quantity (column 3), with two
                        // decimals: rate "30" gives "30.00".
                        dgvPos.Rows[dgvPos.Rows.Count - 1].Cells[5].Value = (Convert.ToDouble(dgvPos.Rows[dgvPos.Rows.Count - 1].Cells[4].Value) * Convert.ToDouble(dgvPos.Rows[dgvPos.Rows.Count - 1].Cells[3].Value)).ToString("0.00");
                        dgvPos.Rows[dgvPos.Rows.Count - 1].Cells[14].Value = dr["CategoryId"].ToString();
                        dgvPos.Rows[dgvPos.Rows.Count - 1].Cells["TaxPerPos"].Value = dr["OutputTax"].ToString();
                        dgvPos.Rows[dgvPos.Rows.Count - 1].Cells["SalesIncPos"].Value = dr["SalesInc"].ToString();
                        dgvPos.Rows[dgvPos.Rows.Count - 1].Cells["PRatePos"].Value = dr["PRate"].ToString();
                        dgvPos.Rows[dgvPos.Rows.Count - 1].Cells["OrderIdPos"].Value = "0";

                        // Same pairwise merge as in btnLEnter, using dgvPos's quantity, rate and
                        // amount columns 3, 4 and 5.
                        if (Restaurant.Class.clsMain.ItemMerging)
                        {
                            for (int i = 0; i < dgvPos.Rows.Count; i++)
                            {
                                ItemId = Convert.ToInt32(dgvPos.Rows[i].Cells[0].Value);
                                for (int j = i + 1; j < dgvPos.Rows.Count; j++)
                                {
                                    if (Convert.ToInt32(dgvPos.Rows[j].Cells[0].Value) == ItemId)
                                    {
                                        dgvPos.Rows[i].Cells[3].Value = Convert.ToDouble(dgvPos.Rows[i].Cells[3].Value) + 1;
                                        dgvPos.Rows[i].Cells[5].Value = (Convert.ToDouble(dgvPos.Rows[i].Cells[3].Value) * Convert.ToDouble(dgvPos.Rows[i].Cells[4].Value)).ToString();
                                        dgvPos.Rows.RemoveAt(j);
                                    }
                                }
                            }
                        }
                        // Keyboard mode moves focus to cmbItem, the same combo used for the main
                        // grid.
                        if (Restaurant.Class.clsMain.Keyboard)
                        {
                            cmbItem.Focus();
                        }
                        else
                        {
                            dgvPos.Rows[dgvPos.Rows.Count - 1].Selected = true;
                        }
                        // POSCalculation gets the index of the current last row and runs before
                        // POSSummaton, so the per-row values are in place before the totals are
                        // taken.
                        POSCalculation(dgvPos.Rows.Count - 1);
                        POSSummaton();
                    }
                    dgvPos.FirstDisplayedScrollingRowIndex = dgvPos.Rows.Count - 1;
                    txtPosL.Text = "";
                  }
                }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Shows the KOT list panel; btnKOtListClose hides it again.
        /// </summary>
        private void btnKOTList_Click(object sender, EventArgs e)
        {
            grpKOTLIst.Visible = true;
        }

        private void btnKOtListClose_Click(object sender, EventArgs e)
        {
            grpKOTLIst.Visible = false;
        }

        /// <summary>
        /// Sets every entry in clbKOT to match the box, so unticking it also clears entries ticked
        /// one by one.
        /// </summary>
        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSelectAll.Checked)
            {
                for (int i = 0; i < clbKOT.Items.Count; i++)
                {
                    clbKOT.SetItemChecked(i, true);
                }
            }
            else
            {
                for (int i = 0; i < clbKOT.Items.Count; i++)
                {
                    clbKOT.SetItemChecked(i, false);
                }
            }
        }
    }
}
