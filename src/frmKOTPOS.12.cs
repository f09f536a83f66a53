/*
 * Event handlers for a kitchen-order and point-of-sale form, plus small structs that carry an id
 * and a display name as list and combo items. Choosing a table or waiter lists matching
 * unprocessed orders in clbKOT. Ticking an order copies its lines into dgvPos, and unticking takes
 * them back out. Grid edits come from the quantity buttons and an on-screen calculator, and each
 * edit is followed by POSCalculation for the row and POSSummaton for the totals. The shared field
 * calc tells the calculator's Enter button which target to write. The fields tmpDiscount,
 * tmpOtherExpense and tmpTotal let the discount and other-expense boxes adjust lblTotalPos step by
 * step instead of rebuilding it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Restaurant.Class;
using System.Management;

namespace Restaurant
{
    public partial class frmKOTPOS : Form
    {
        /// <summary>
        /// Menu item carried as a list entry; ToString returns ItemName, so a list or combo box
        /// shows the name while the id stays on the object.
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
            public override string ToString()
            {
                return ItemName;
            }
        }

        /// <summary>
        /// Category entry; the list shows CategoryName and CategoryId travels with it.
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
            public override string ToString()
            {
                return CategoryName;
            }
        }

        /// <summary>
        /// Customer entry; the list shows CustomerName and CustomerId travels with it.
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
            public override string ToString()
            {
                return CustomerName;
            }
        }

        /// <summary>
        /// Table entry; the table handlers cast cmbTable.SelectedItem to this type to read TableId,
        /// so cmbTable must hold Table values.
        /// </summary>
        public struct Table
        {
            public int TableId;
            public string TableName;
            public Table(int _TableId, string _TableName)
            {
                TableId = _TableId;
                TableName = _TableName;
            }
            public override string ToString()
            {
                return TableName;
            }
        }

        /// <summary>
        /// Room entry; the list shows RoomName and RoomId travels with it.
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
            public override string ToString()
            {
                return RoomName;
            }
        }

        /// <summary>
        /// Counter entry; the list shows CounterName and CounterId travels with it.
        /// </summary>
        public struct Counter
        {
            public int CounterId;
            public string CounterName;
            public Counter(int _CounterId, string _CounterName)
            {
                CounterId = _CounterId;
                CounterName = _CounterName;
            }
            public override string ToString()
            {
                return CounterName;
            }
        }

        /// <summary>
        /// Cost-centre entry; the list shows CostCenterName and CostCenterId travels with it.
        /// </summary>
        public struct CostCenter
        {
            public int CostCenterId;
            public string CostCenterName;
            public CostCenter(int _CostCenterId, string _CostCenterName)
            {
                CostCenterId = _CostCenterId;
                CostCenterName = _CostCenterName;
            }
            public override string ToString()
            {
                return CostCenterName;
            }
        }

        /// <summary>
        /// Order entry in clbKOT: it shows OrderNo, and clbKOT_ItemCheck reads OrderId from it to
        /// query the order's lines.
        /// </summary>
        public struct KOT
        {
            public int OrderId;
            public string OrderNo;
            public KOT(int _OrderId, string _OrderNo)
            {
                OrderId = _OrderId;
                OrderNo = _OrderNo;
            }
            public override string ToString()
            {
                return OrderNo;
            }
        }

        /// <summary>
        /// Waiter entry; cmbWaiter_SelectedIndexChanged casts the selected item to this type, and a
        /// WaiterId of 0 there means no waiter filter.
        /// </summary>
        public struct Waiter
        {
            public int WaiterId;
            public string WaiterName;
            public Waiter(int _WaiterId, string _WaiterName)
            {
                WaiterId = _WaiterId;
                WaiterName = _WaiterName;
            }
            public override string ToString()
            {
                return WaiterName;
            }
        }

        #region Event

        /// <summary>
        /// Runs before the checked state of a clbKOT entry changes, so it branches on e.NewValue
        /// rather than on the list's current state. Checking adds the order's lines to dgvPos and
        /// loads the order header. Unchecking subtracts that order's quantities from matching rows.
        /// Errors from the queries or conversions are shown in a message box.
        /// </summary>
        private void clbKOT_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            try
            {
                int iOrdId = 0;
                // The clicked entry must be a KOT value; its OrderId drives both queries below.
                int intOrderId = ((KOT)clbKOT.Items[e.Index]).OrderId;

                if (e.NewValue == CheckState.Checked)
                {
                    string strSql = "";
                    clsRestaurant objClsRestaurant = new clsRestaurant();
                    objClsRestaurant.Flag = 138;
                    DataSet DS = new DataSet();
                    // Joins the order lines to the item master to get tax, sales-inc,
                    // purchase-rate and category values, kept in the order's own sequence.
                    strSql = "SELECT [tblOrderDetail].[ItemId],[tblOrderDetail].[ItemCode],[tblOrderDetail].[ItemName],[tblOrderDetail].[Qty],[tblOrderDetail].[Rate],[tblOrderDetail].[Amount],[tblItem].[OutputTax],[tblItem].[SalesInc],[tblItem].[PRate],[tblItem].[CategoryId] FROM [tblOrderDetail],[tblItem] WHERE [tblOrderDetail].[ItemId]=[tblItem].[ItemId] AND [OrderId]=" + intOrderId + " ORDER BY [Order]";
                    DS = objClsRestaurant.ExecuteSelectQuery(strSql);
                    bool blnRow = false;
                    int n = 0;
                    foreach (DataRow dr in DS.Tables[0].Rows)
                    {
                        // Each line becomes a new last row, so Rows.Count - 1 addresses the row
                        // just added.
                        dgvPos.Rows.Add();

                        dgvPos.Rows[dgvPos.Rows.Count - 1].Cells["ItemIdPos"].Value = dr["ItemId"].ToString();
                        dgvPos.Rows[dgvPos.Rows.Count - 1].Cells["ItemCodePos"].Value = dr["ItemCode"].ToString();
                        dgvPos.Rows[dgvPos.Rows.Count - 1].Cells["ItemPos"].Value = dr["ItemName"].ToString();
                        dgvPos.Rows[dgvPos.Rows.Count - 1].Cells["QtyPos"].Value = dr["Qty"].ToString();
                        dgvPos.Rows[dgvPos.Rows.Count - 1].Cells["RatePos"].Value = dr["Rate"].ToString();
                        // Discount starts at zero for each imported line; only the quantity, rate
                        // and item values come from the order.
                        dgvPos.Rows[dgvPos.Rows.Count - 1].Cells["DiscountPos"].Value = "0.00";
                        dgvPos.Rows[dgvPos.Rows.Count - 1].Cells["TaxPerPos"].Value = dr["OutputTax"].ToString();
                        dgvPos.Rows[dgvPos.Rows.Count - 1].Cells["SalesIncPos"].Value = dr["SalesInc"].ToString();
                        dgvPos.Rows[dgvPos.Rows.Count - 1].Cells["PRatePos"].Value = dr["PRate"].ToString();
                        // Stores the source order id on the row so the origin of each line is
                        // kept.
                        dgvPos.Rows[dgvPos.Rows.Count - 1].Cells["OrderIdPos"].Value = intOrderId.ToString();
                        dgvPos.Rows[dgvPos.Rows.Count - 1].Cells["CategoryIdPos"].Value = dr["CategoryId"].ToString();
                        // Works out the new row's own values, then refreshes the grid totals, once
                        // for each imported line.
                        POSCalculation(dgvPos.Rows.Count - 1);
                        POSSummaton();
                        blnRow = true;
                        n += 1;
                        
                    }

                    // Merges rows that share the value in column 0. For each row i, later rows j
                    // with the same value add their column-3 value to row i, row i's column 10
                    // becomes column 3 times column 4, and row j is deleted. For example, two rows
                    // with quantity 2 and 3 at rate 50 become one row with "5.00" and "250.00".
                    for (int i = 0; i < dgvPos.Rows.Count; i++)
                    {
                        iOrdId = Convert.ToInt32(dgvPos.Rows[i].Cells[0].Value);
                        for (int j = i + 1; j < dgvPos.Rows.Count; j++)
                        {
                            if (Convert.ToInt32(dgvPos.Rows[j].Cells[0].Value) == iOrdId)
                            {
                                dgvPos.Rows[i].Cells[3].Value = (Convert.ToDouble(dgvPos.Rows[i].Cells[3].Value) + Convert.ToDouble(dgvPos.Rows[j].Cells[3].Value)).ToString("0.00");
                                dgvPos.Rows[i].Cells[10].Value = (Convert.ToDouble(dgvPos.Rows[i].Cells[3].Value) * Convert.ToDouble(dgvPos.Rows[i].Cells[4].Value)).ToString("0.00");
                                dgvPos.Rows.RemoveAt(j);
                                // RemoveAt shifts later rows up by one, so j steps back to test
                                // the row that moved into its place.
                                j--;
                            }
                        }
                    }

                    // The header is only read when the order had at least one line.
                    if (blnRow)
                    {
                        // Runs after the merge so the totals reflect the combined rows.
                        Summaton();

                        strSql = "SELECT [Type],[RoomId],[Room],[LedgerId],[Ledger],[TableId],[Table],[PAX],[CostCenterId],[CostCenter],[CounterId],[Counter],[Narration],[Priority],[Ready],[Processed],[Cancelled],[WaiterId],[WaiterName] FROM [tblOrder] WHERE [OrderId]=" + intOrderId;
                        DS = objClsRestaurant.ExecuteSelectQuery(strSql);
                        // Header values go into form fields; if several rows came back, the last
                        // one wins.
                        foreach (DataRow dr in DS.Tables[0].Rows)
                        {
                            lblCustomer.Text = dr["Ledger"].ToString();
                            KOTType = dr["Type"].ToString();
                            cmbCounter.Text = dr["Counter"].ToString();
                            txtPax.Text = dr["PAX"].ToString();
                            txtNarration.Text = dr["Narration"].ToString();
                            tbl = dr["TableId"].ToString();
                            tbl1 = dr["Table"].ToString();
                            wtr = dr["WaiterId"].ToString();
                            wtr1 = dr["WaiterName"].ToString();
                        }
                    }
                }
                // Reverses a checked order: each of its lines is subtracted from the grid rows
                // with the same item id.
                if (e.NewValue == CheckState.Unchecked)
                {
                    string strSql = "";
                    string tmpItemId = "";
                    double tmpQty = 0;

                    clsRestaurant objClsRestaurant = new clsRestaurant();
                    objClsRestaurant.Flag = 138;
                    DataSet DS = new DataSet();
                    strSql = "SELECT [tblOrderDetail].[ItemId],[tblOrderDetail].[ItemCode],[tblOrderDetail].[ItemName],[tblOrderDetail].[Qty],[tblOrderDetail].[Rate],[tblOrderDetail].[Amount],[tblItem].[OutputTax],[tblItem].[SalesInc],[tblItem].[PRate] FROM [tblOrderDetail],[tblItem] WHERE [tblOrderDetail].[ItemId]=[tblItem].[ItemId] AND [OrderId]=" + intOrderId + " ORDER BY [Order]";
                    DS = objClsRestaurant.ExecuteSelectQuery(strSql);
                    foreach (DataRow dr in DS.Tables[0].Rows)
                    {
                        // Positions 0 and 3 follow the SELECT list above: ItemId and Qty.
                        tmpItemId = dr[0].ToString();
                        tmpQty = Convert.ToDouble(dr[3].ToString());

                        // Every row with that item id is reduced, not just the first one, and the
                        // result is stored as a double.
                        for (int i = 0; i < dgvPos.Rows.Count; i++)
                        {
                            if (dgvPos.Rows[i].Cells["ItemIdPos"].Value.ToString() == tmpItemId)
                            {
                                dgvPos.Rows[i].Cells["QtyPos"].Value = Convert.ToDouble(dgvPos.Rows[i].Cells["QtyPos"].Value) - tmpQty;
                            }
                        }
                    }
                    for (int i = 0; i < dgvPos.Rows.Count; i++)
                    {
                        // Compares text, so only a quantity whose string form is exactly "0"
                        // removes the row; for example 5 minus 5 gives the double 0, which prints
                        // as "0".
                        if (dgvPos.Rows[i].Cells["QtyPos"].Value.ToString() == "0")
                        {
                            dgvPos.Rows.RemoveAt(i);
                            // Steps back after removal so the row that shifted into index i is
                            // still checked.
                            i--;
                        }
                    }

                    // Recomputes column 10 as column 3 times column 4 for every remaining row,
                    // since the subtraction above only changed quantities.
                    for (int i = 0; i < dgvPos.Rows.Count; i++)
                    {
                        dgvPos.Rows[i].Cells[10].Value = (Convert.ToDouble(dgvPos.Rows[i].Cells[3].Value) * Convert.ToDouble(dgvPos.Rows[i].Cells[4].Value)).ToString("0.00");
                    }
                    POSSummaton(); ;
                }
                // With waiter mode on, the item-editing controls are disabled once an order has
                // been ticked; otherwise they are enabled again.
                if (clsMain.EnableWaiter)
                {
                    btnRemove.Enabled = false;
                    btnQtyPlus.Enabled = false;
                    btnQtyMinus.Enabled = false;
                    cmbItem.Enabled = false;
                    gbItem.Enabled = false;
                }
                else
                {
                    btnRemove.Enabled = true;
                    btnQtyPlus.Enabled = true;
                    btnQtyMinus.Enabled = true;
                    cmbItem.Enabled = true;
                    gbItem.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the delivery dashboard modally; this form waits until it closes.
        /// </summary>
        private void btnDeliveryDashBoard_Click(object sender, EventArgs e)
        {
            frmDeliveryDashBoard frmDel = new frmDeliveryDashBoard();
            frmDel.ShowDialog();
        }

        /// <summary>
        /// Lowers the quantity in column 3 of the first selected row by 1. A value of exactly 1 is
        /// left alone, so this button cannot take a row from 1 to 0. Nothing happens when no row is
        /// selected.
        /// </summary>
        private void btnQtyMinusPOS_Click(object sender, EventArgs e)
        {
            bool Row = false;
            int i;

            // Stops at the first selected row, so with several rows selected only the topmost one
            // changes.
            for (i = 0; i < dgvPos.Rows.Count; i++)
            {
                if (dgvPos.Rows[i].Selected)
                {
                    Row = true;
                    break;
                }
            }

            if (Row)
            {
                if (Convert.ToDouble(dgvPos.Rows[i].Cells[3].Value) != 1)
                {
                    dgvPos.Rows[i].Cells[3].Value = Convert.ToDouble(dgvPos.Rows[i].Cells[3].Value) - 1;
                    // Recalculates that row before the totals, matching the order used elsewhere.
                    POSCalculation(i);
                    POSSummaton();
                }
            }
        }

        /// <summary>
        /// Deletes the first selected row and refreshes the totals; with no selection it does
        /// nothing.
        /// </summary>
        private void btnRemovePos_Click(object sender, EventArgs e)
        {
            bool Row = false;
            int i;

            for (i = 0; i < dgvPos.Rows.Count; i++)
            {
                if (dgvPos.Rows[i].Selected)
                {
                    Row = true;
                    break;
                }
            }
            if (Row)
            {
                dgvPos.Rows.RemoveAt(i);
                POSSummaton();
            }
        }

        /// <summary>
        /// Raises column 3 of the first selected row by 1, then recalculates the row and the
        /// totals. There is no upper limit.
        /// </summary>
        private void btnQtyPlusPos_Click(object sender, EventArgs e)
        {
            bool Row = false;
            int i;

            for (i = 0; i < dgvPos.Rows.Count; i++)
            {
                if (dgvPos.Rows[i].Selected)
                {
                    Row = true;
                    break;
                }
            }

            if (Row)
            {
                dgvPos.Rows[i].Cells[3].Value = Convert.ToDouble(dgvPos.Rows[i].Cells[3].Value) + 1;
                POSCalculation(i);
                POSSummaton();
            }
        }

        /// <summary>
        /// Marks the row above the first selected row as selected; on the first row, or with no
        /// selection, nothing changes. Any exception is swallowed.
        /// </summary>
        private void btnUpPos_Click(object sender, EventArgs e)
        {
            try
            {
                bool Row = false;
                int i;

                for (i = 0; i < dgvPos.Rows.Count; i++)
                {
                    if (dgvPos.Rows[i].Selected)
                    {
                        Row = true;
                        break;
                    }
                }

                if (Row)
                {
                    if (i != 0)
                    {
                        dgvPos.Rows[i - 1].Selected = true;
                    }
                }
            }
            catch
            {
            }
        }

        private void btnPosClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens an input panel based on the clicked column and remembers the cell in clm and Row
        /// for btnCalcEnter_Click. Column 4 opens the calculator only when EditRateOnBilling is
        /// set. Column 3 always opens it. Column 2 opens the narration panel when NarrationActive
        /// is set. Header clicks give a RowIndex of -1 and are ignored.
        /// </summary>
        private void dgvPos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Routes the next calculator Enter to the grid cell, whatever column was clicked.
            calc = "dgv";

            if (e.ColumnIndex == 4 && e.RowIndex != -1)
            {
                if (clsMain.EditRateOnBilling)
                {
                    gpxPosCalculator.Visible = true;
                    gpxPosCalculator.BringToFront();
                    gbKeyboard.SendToBack();
                    this.clm = e.ColumnIndex;
                    this.Row = e.RowIndex;
                }
            }
            if (e.ColumnIndex == 3 && e.RowIndex != -1)
            {
                gpxPosCalculator.Visible = true;
                gpxPosCalculator.BringToFront();
                gbKeyboard.SendToBack();
                this.clm = e.ColumnIndex;
                this.Row = e.RowIndex;
            }
            if (e.ColumnIndex == 2 && e.RowIndex != -1)
            {
                if (clsMain.NarrationActive)
                {
                    gbNarration.Visible = true;
                    gbNarration.BringToFront();
                    this.clm = e.ColumnIndex;
                    this.Row = e.RowIndex;
                    PosNarrationLoad();
                }
            }
        }

        /// <summary>
        /// Rebuilds flpPosNarration with one button per stored narration, named by NarrationId and
        /// labelled with Code. CategorySize picks the larger 120x70 style or the 80x46 style.
        /// </summary>
        public void PosNarrationLoad()
        {
            clsRestaurant objClsRestaurant = new clsRestaurant();
            string strSql = "SELECT [NarrationId],[Code] FROM [tblItemNarration] ORDER BY [NarrationId]";
            DataSet DS = new DataSet();
            DS = objClsRestaurant.ExecuteSelectQuery(strSql);
            // Clears the old buttons first, so repeated loads do not stack duplicates.
            flpPosNarration.Controls.Clear();

            foreach (DataRow dr in DS.Tables[0].Rows)
            {
                Button btn = new Button();

                if (clsMain.CategorySize)
                {
                    btn.Size = new Size(120, 70);
                    btn.BackgroundImage = global::Restaurant.Properties.Resources.category3;
                }
                else
                {
                    btn.Size = new Size(80, 46);
                    btn.BackgroundImage = global::Restaurant.Properties.Resources.category;
                }
                btn.Name = dr[0].ToString();
                btn.Text = dr[1].ToString();
                btn.ForeColor = System.Drawing.Color.White;
                btn.FlatStyle = FlatStyle.Flat;
                btn.FlatAppearance.BorderSize = 0;
                btn.BackColor = Color.Transparent;
                // Each button appends its text to the narration edit box through
                // btnPosNarration_Click.
                btn.Click += new EventHandler(btnPosNarration_Click);


                flpPosNarration.Controls.Add(btn);
            }
        }

        /// <summary>
        /// Adds a space and then the clicked narration code to the edit box, so repeated clicks
        /// build a space-separated list that also starts with a space.
        /// </summary>
        private void btnPosNarration_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            txtNarrationEdit.Text = txtNarrationEdit.Text + " " + btn.Text;
        }

        /// <summary>
        /// Each digit and dot button appends its own caption to txtCalc; the handlers differ only
        /// in which button they are wired to.
        /// </summary>
        private void btnCalc1_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            txtCalc.Text = txtCalc.Text + btn.Text;
        }

        private void btnCalc2_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            txtCalc.Text = txtCalc.Text + btn.Text;
        }

        private void btnCalc3_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            txtCalc.Text = txtCalc.Text + btn.Text;
        }

        private void btnCalc4_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            txtCalc.Text = txtCalc.Text + btn.Text;
        }

        private void btnCalc5_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            txtCalc.Text = txtCalc.Text + btn.Text;
        }

        private void btnCalc6_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            txtCalc.Text = txtCalc.Text + btn.Text;
        }

        private void btnCalc7_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            txtCalc.Text = txtCalc.Text + btn.Text;
        }

        private void btnCalc8_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            txtCalc.Text = txtCalc.Text + btn.Text;
        }

        private void btnCalc9_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            txtCalc.Text = txtCalc.Text + btn.Text;
        }

        private void btnCalc0_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            txtCalc.Text = txtCalc.Text + btn.Text;
        }

        private void btnCalcdot_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            txtCalc.Text = txtCalc.Text + btn.Text;
        }

        /// <summary>
        /// Removes the last character; the empty check keeps Substring from getting a length of -1.
        /// </summary>
        private void btnCalcBack_Click(object sender, EventArgs e)
        {
            if (txtCalc.Text != "")
            {
                int a = txtCalc.Text.Length;
                txtCalc.Text = txtCalc.Text.Substring(0, a - 1);
            }
        }

        /// <summary>
        /// Hides the calculator and writes txtCalc to the target chosen by calc. For "dgv" it
        /// writes to the cell stored by dgvPos_CellClick, then always recalculates that row and the
        /// totals, even when the input was empty. For "DisPer", "Discount" and "OtherExpense" it
        /// fills the matching text box, whose TextChanged handler then updates the total. The
        /// calculator text is cleared afterwards.
        /// </summary>
        private void btnCalcEnter_Click(object sender, EventArgs e)
        {
            try
            {
                gpxPosCalculator.Visible = false;

                if (calc == "dgv")
                {
                    // An empty entry leaves the cell value unchanged.
                    if (txtCalc.Text.Trim() == "")
                    {
                    }
                    else
                    {
                        // The value is stored as the raw typed text; POSCalculation reads it from
                        // there.
                        dgvPos.Rows[this.Row].Cells[this.clm].Value = txtCalc.Text;
                    }
                    POSCalculation(this.Row);
                    POSSummaton();
                }
                else if (calc == "DisPer")
                {
                    if (txtCalc.Text.Trim() == "")
                    {
                        MessageBox.Show("please select a value");
                    }
                    else
                    {
                        txtDisPer.Text = txtCalc.Text;
                    }
                }
                else if (calc == "Discount")
                {
                    if (txtCalc.Text.Trim() == "")
                    {
                        MessageBox.Show("please select a value");
                    }
                    else
                    {
                        txtDiscount.Text = txtCalc.Text;
                    }
                }
                else if (calc == "OtherExpense")
                {
                    if (txtCalc.Text.Trim() == "")
                    {
                        MessageBox.Show("please select a value");
                    }
                    else
                    {
                        txtOtherExpense.Text = txtCalc.Text;
                    }
                }
                txtCalc.Text = "";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnCalcClose_Click(object sender, EventArgs e)
        {
            txtCalc.Text = "";
            gpxPosCalculator.Visible = false;
        }

        /// <summary>
        /// Only opens the calculator for the discount percentage when the grid has rows; calc
        /// selects the percentage box as the target.
        /// </summary>
        private void txtDisPer_MouseClick(object sender, MouseEventArgs e)
        {
            if (dgvPos.Rows.Count > 0)
            {
                txtDisPer.SelectAll();
                calc = "DisPer";
                gpxPosCalculator.Visible = true;
            }
            else
            {
                MessageBox.Show("Please Select Items");
            }
        }

        /// <summary>
        /// Same as the percentage box, but Enter then writes the discount amount.
        /// </summary>
        private void txtDiscount_MouseClick(object sender, MouseEventArgs e)
        {
            if (dgvPos.Rows.Count > 0)
            {
                txtDiscount.SelectAll();
                calc = "Discount";
                gpxPosCalculator.Visible = true;
            }
            else
            {
                MessageBox.Show("Please Select Items");
            }
        }

        /// <summary>
        /// Same pattern for the other-expense amount.
        /// </summary>
        private void txtOtherExpense_MouseClick(object sender, MouseEventArgs e)
        {
            if (dgvPos.Rows.Count > 0)
            {
                txtOtherExpense.SelectAll();
                calc = "OtherExpense";
                gpxPosCalculator.Visible = true;
            }
            else
            {
                MessageBox.Show("Please Select Items");
            }
        }

        /// <summary>
        /// Turns the percentage into an amount: tmpSum times percent over 100 goes into
        /// txtDiscount, which fires txtDiscount_TextChanged to update the total. For example,
        /// tmpSum 400 and 10 percent give 40. Parse errors are swallowed.
        /// </summary>
        private void txtDisPer_TextChanged(object sender, EventArgs e)
        {
            try
            {
                double tmpDiscountPer = 0;

                try
                {
                    tmpDiscountPer = Convert.ToDouble(txtDisPer.Text);
                }
                catch
                {
                    tmpDiscountPer = 0;
                }
                // With the percentage cleared, the discount box is reset to "0.00" first, which
                // removes the old discount from the total. The Convert on the empty text at the
                // end then throws and is caught, so the discount stays at zero.
                if (txtDisPer.Text.Trim() == "")
                {
                    tmpDiscount = Convert.ToDouble(txtDiscount.Text);
                    txtDiscount.Text = "0.00";
                }

                // Records the discount now shown so that txtDiscount_TextChanged, fired by the
                // next line, adds it back before taking off the new amount.
                tmpDiscount = Convert.ToDouble(txtDiscount.Text);
                txtDiscount.Text = (Convert.ToDouble(tmpSum) * (Convert.ToDouble(txtDisPer.Text) / 100)).ToString();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Keeps lblTotalPos in step with one discount at a time: the previous discount in the
        /// field tmpDiscount is added back to tmpTotal, then the new one is taken off. For example,
        /// a total of 480 with a previous discount of 20 becomes 500, then 460 for a new discount
        /// of 40. The local tmpDiscount hides the field until it is copied back at the end. Text
        /// that does not parse resets the box to "0", which runs this handler again.
        /// </summary>
        private void txtDiscount_TextChanged(object sender, EventArgs e)
        {
            try
            {
                double tmpDiscount = Convert.ToDouble(txtDiscount.Text);
                tmpTotal = tmpTotal + this.tmpDiscount;
                tmpTotal = tmpTotal - Convert.ToDouble(txtDiscount.Text);
                lblTotalPos.Text = tmpTotal.ToString("0.00");
                this.tmpDiscount = tmpDiscount;
            }
            catch
            {
                txtDiscount.Text = "0";
            }
        }

        /// <summary>
        /// Stores the other-expense value from before the keystroke, so TextChanged knows how much
        /// to remove from the total; unparsable text counts as 0.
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

        /// <summary>
        /// Takes the previous other-expense amount off lblTotalPos and adds the new one. For
        /// example, 460 with an old value of 0 and a new value of 30 gives "490.00". The base is
        /// whatever the label shows, so it includes any discount already applied. Unparsable text
        /// becomes "0", which runs this handler again.
        /// </summary>
        private void txtOtherExpense_TextChanged(object sender, EventArgs e)
        {
            try
            {
                double tmpOtherExpenseTxt = Convert.ToDouble(txtOtherExpense.Text);
                lblTotalPos.Text = (Convert.ToDouble(lblTotalPos.Text) - tmpOtherExpense).ToString();
                lblTotalPos.Text = (Convert.ToDouble(lblTotalPos.Text) + Convert.ToDouble(txtOtherExpense.Text)).ToString("0.00");
            }
            catch
            {
                txtOtherExpense.Text = "0";
            }
        }

        /// <summary>
        /// Fills flpPosCategory with a button per active category, or per active sub-category when
        /// clsMain.SubCategory is set. Each button is named with its id and wired to
        /// btnPOSCategory_Click. The form's SubCategory field is cleared at the end.
        /// </summary>
        private void btnPOSCategoryLoad_Click(object sender, EventArgs e)
        {
            clsRestaurant objClsRestaurant = new clsRestaurant();
            DataSet DS = new DataSet();

            string strSql = "";
            if (clsMain.SubCategory)
            {
                strSql = "SELECT [SubCategoryId],[SubCategory] FROM [tblSubCategory] WHERE " + " [Active]='True' ORDER BY [SubCategory]";
            }
            else
            {
                strSql = "SELECT [CategoryId],[Category] FROM [tblCategory] WHERE [SalesItem]='True' AND [Active]='True' ORDER BY [Category]";
            }
            DS = objClsRestaurant.ExecuteSelectQuery(strSql);
            flpPosCategory.Controls.Clear();

            foreach (DataRow dr in DS.Tables[0].Rows)
            {
                Button btn = new Button();

                if (clsMain.CategorySize)
                {
                    btn.Size = new Size(120, 70);
                    btn.BackgroundImage = global::Restaurant.Properties.Resources.category3;
                }
                else
                {
                    btn.Size = new Size(80, 46);
                    btn.BackgroundImage = global::Restaurant.Properties.Resources.category;
                }
                btn.Name = dr[0].ToString();
                btn.Text = dr[1].ToString();
                btn.ForeColor = System.Drawing.Color.White;
                btn.FlatStyle = FlatStyle.Flat;
                btn.FlatAppearance.BorderSize = 0;
                btn.BackColor = Color.Transparent;
                btn.Click += new EventHandler(btnPOSCategory_Click);


                flpPosCategory.Controls.Add(btn);
            }
            SubCategory = false;
        }

        /// <summary>
        /// Same as the point-of-sale loader, but it fills flpCategory and wires the buttons to
        /// btnCategory_Click.
        /// </summary>
        private void btnCategoryLoad_Click(object sender, EventArgs e)
        {
            clsRestaurant objClsRestaurant = new clsRestaurant();
            DataSet DS = new DataSet();

            string strSql = "";
            if (clsMain.SubCategory)
            {
                strSql = "SELECT [SubCategoryId],[SubCategory] FROM [tblSubCategory] WHERE " + " [Active]='True' ORDER BY [SubCategory]";
            }
            else
            {
                strSql = "SELECT [CategoryId],[Category] FROM [tblCategory] WHERE [SalesItem]='True' AND [Active]='True' ORDER BY [Category]";
            }
            DS = objClsRestaurant.ExecuteSelectQuery(strSql);
            flpCategory.Controls.Clear();

            foreach (DataRow dr in DS.Tables[0].Rows)
            {
                Button btn = new Button();

                if (clsMain.CategorySize)
                {
                    btn.Size = new Size(120, 70);
                    btn.BackgroundImage = global::Restaurant.Properties.Resources.category3;
                }
                else
                {
                    btn.Size = new Size(80, 46);
                    btn.BackgroundImage = global::Restaurant.Properties.Resources.category;
                }
                btn.Name = dr[0].ToString();
                btn.Text = dr[1].ToString();
                btn.ForeColor = System.Drawing.Color.White;
                btn.FlatStyle = FlatStyle.Flat;
                btn.FlatAppearance.BorderSize = 0;
                btn.BackColor = Color.Transparent;
                btn.Click += new EventHandler(btnCategory_Click);


                flpCategory.Controls.Add(btn);
            }
            SubCategory = false;
        }

        /// <summary>
        /// Status set to "KOT" loads tables through TableLoad; any other value uses POSTableLoad.
        /// </summary>
        private void btnTableSelect_Click(object sender, EventArgs e)
        {
            if (Status == "KOT")
            {
                TableLoad();
            }
            else
            {
                POSTableLoad();
            }
        }

        /// <summary>
        /// Lists the unprocessed KOT orders for the chosen table and waiter in clbKOT, replacing
        /// the previous list. An id of 0 for either means no filter on it, which gives four query
        /// variants. Nothing is done when SalsManInPOS or DoorDeliveryinPOS is set. Both combos
        /// must hold Table and Waiter values, or the casts throw and the message box shows the
        /// error.
        /// </summary>
        private void cmbWaiter_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (clsMain.SalsManInPOS)
                {
                }
                else
                {
                    if (clsMain.DoorDeliveryinPOS)
                    {
                    }
                    else
                    {
                        string strSql = "";
                        DataSet DS = new DataSet();

                        clsRestaurant objClsRestaurant = new clsRestaurant();

                        int iTbl = Convert.ToInt32(((Table)cmbTable.SelectedItem).TableId);

                        int iWtr = Convert.ToInt32(((Waiter)cmbWaiter.SelectedItem).WaiterId);

                        if (iWtr == 0 && iTbl != 0)
                            strSql = "SELECT [OrderId],[OrderNo] FROM [tblOrder] WHERE [OrderType]='KOT' AND [TableId]=" + iTbl + " AND [Processed]='False'";
                        else if (iWtr != 0 && iTbl != 0)
                            strSql = "SELECT [OrderId],[OrderNo] FROM [tblOrder] WHERE [OrderType]='KOT' AND " +
                                     " [WaiterId]=" + iWtr + " AND [TableId]=" + iTbl + "  AND [Processed]='False'";
                        else if (iWtr != 0 && iTbl == 0)
                            strSql = "SELECT [OrderId],[OrderNo] FROM [tblOrder] WHERE [OrderType]='KOT' AND " +
                                     " [WaiterId]=" + iWtr + " AND [Processed]='False'";
                        else
                            strSql = "SELECT [OrderId],[OrderNo] FROM [tblOrder] WHERE [OrderType]='KOT' AND [Processed]='False'";

                        DS = objClsRestaurant.ExecuteSelectQuery(strSql);
                        // Cleared only after the query succeeds; an exception above leaves the old
                        // list in place.
                        clbKOT.Items.Clear();
                        foreach (DataRow dr in DS.Tables[0].Rows)
                        {
                            clbKOT.Items.Add(new KOT(Convert.ToInt32(dr["OrderId"]), dr["OrderNo"].ToString()));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same filter as the waiter handler, run when the table changes, but the waiter id comes
        /// from cmbWaiter.SelectedValue instead of a cast of the selected item.
        /// </summary>
        private void cmbTable_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (clsMain.SalsManInPOS)
                {
                }
                else
                {
                    if (clsMain.DoorDeliveryinPOS)
                    {
                    }
                    else
                    {
                        string strSql = "";
                        DataSet DS = new DataSet();

                        clsRestaurant objClsRestaurant = new clsRestaurant();

                        int iTbl = Convert.ToInt32(((Table)cmbTable.SelectedItem).TableId);

                        int iWtr = Convert.ToInt32(cmbWaiter.SelectedValue);

                        if (iWtr == 0 && iTbl != 0)
                            strSql = "SELECT [OrderId],[OrderNo] FROM [tblOrder] WHERE [OrderType]='KOT' AND [TableId]=" + iTbl + " AND [Processed]='False'";
                        else if (iWtr != 0 && iTbl != 0)
                            strSql = "SELECT [OrderId],[OrderNo] FROM [tblOrder] WHERE [OrderType]='KOT' AND [WaiterId]=" + iWtr + " AND [TableId]=" + iTbl + "  AND [Processed]='False'";
                        else if (iWtr != 0 && iTbl == 0)
                            strSql = "SELECT [OrderId],[OrderNo] FROM [tblOrder] WHERE [OrderType]='KOT' AND [WaiterId]=" + iWtr + " AND [Processed]='False'";
                        else
                            strSql = "SELECT [OrderId],[OrderNo] FROM [tblOrder] WHERE [OrderType]='KOT' AND [Processed]='False'";

                        DS = objClsRestaurant.ExecuteSelectQuery(strSql);
                        clbKOT.Items.Clear();
                        foreach (DataRow dr in DS.Tables[0].Rows)
                        {
                            clbKOT.Items.Add(new KOT(Convert.ToInt32(dr["OrderId"]), dr["OrderNo"].ToString()));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// F5 saves: it focuses the save button and calls its click handler, using the KOT or
        /// point-of-sale save based on Status. KeyPreview is also set here so the form receives
        /// later key presses before its child controls do.
        /// </summary>
        private void frmKOTPOS_KeyDown(object sender, KeyEventArgs e)
        {
            this.KeyPreview = true;
            e.SuppressKeyPress = false;
            if (e.KeyCode == Keys.F5)
            {
                if (Status == "KOT")
                {
                    btnSave.Focus();
                    btnSave_Click(sender, e);
                }
                else
                {
                    btnSavePos.Focus();
                    btnSavePos_Click(sender, e);
                }
            }
        }

        #endregion
    }
}
