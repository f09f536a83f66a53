/*
 * Holds part of a billing form. It turns a typed discount amount into a percentage, filters
 * customers by an alias prefix, and lets the user pick open orders by table or waiter. Table and
 * waiter buttons are built from the database into flpKOTListSearch. Clicking one stores the choice
 * in the shared fields tbl/tbl1 or wtr/wtr1 and fills chklstKotList with unprocessed KOT orders
 * that match both choices. Checking an order copies it into chklstKOTListSelected, and
 * ItemLoadToGrid then rebuilds dgv from every selected order. The handlers read each other's state
 * (tbl, wtr, KOTType), so the order of clicks decides which query runs.
 */
using System;
using System.Windows.Forms;
using Restaurant.Class;

namespace Restaurant
{
    public partial class frmRBill : Form
    {
        /// <summary>
        /// Works out the percentage from the absolute discount and the gross amount. For a discount
        /// of 50 on a gross of 400, DPer = 50 / 400 * 100 = 12.5, and that is written to txtDisPer.
        /// </summary>
        private void txtDiscount_TextChanged(System.Object sender, EventArgs e)
        {
            try
            {
                double DPer = 0;
                // A zero gross amount leaves DPer at 0. Without this guard, double division would
                // put Infinity or NaN in txtDisPer, because dividing doubles by zero does not
                // throw. Non-numeric text in lblGrossAmt throws here and goes to the catch.
                if (Convert.ToDouble(lblGrossAmt.Text) == 0)
                {
                }
                else
                {
                    DPer = Convert.ToDouble(txtDiscount.Text) / Convert.ToDouble(lblGrossAmt.Text) * 100;
                }
                // The value is not rounded, so a result such as one third of 100 shows many
                // decimal places.
                txtDisPer.Text = DPer.ToString();

            }
            catch
            {
                // Non-numeric text, including an empty box, lands here and is replaced by "0".
                txtDiscount.Text = "0";
            }
        }

        /// <summary>
        /// Runs on every keystroke. It queries the database again and rebuilds cmbCustomer with
        /// Customer objects that hold each ledger's id and name.
        /// </summary>
        private void txtCustomerCode_TextChanged(System.Object sender, EventArgs e)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            Restaurant.Class.clsRestaurant Control_Renamed = new Restaurant.Class.clsRestaurant();
            // Clearing first makes the combo hold only the matches for the current prefix, never
            // matches left over from an earlier keystroke.
            cmbCustomer.Items.Clear();
            // Single quotes are doubled so that a typed apostrophe stays inside the SQL string
            // literal. The text is matched as a prefix through LIKE 'text%'. An empty box gives
            // LIKE '%', which matches every non-null alias that passes the fixed filters.
            string strsql = "SELECT [LedgerId],[LedgerName],[AliasName] FROM [tblLedger] WHERE [LedgerType]=1 AND [LedgerId]>101 " + "AND [AccountGroupId]=10 AND [Active]='True' AND AliasName LIKE '" + txtCustomerCode.Text.Replace("'", "''") + "%'  ORDER BY [LedgerId] DESC";
            ds = Control_Renamed.ExecuteSelectQuery(strsql);
            foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
            {
                cmbCustomer.Items.Add(new Customer(Convert.ToInt32(dr["LedgerId"]), dr["LedgerName"].ToString()));
            }
            // Selects the first match. Because of the DESC ordering, that is the row with the
            // highest LedgerId.
            if (cmbCustomer.Items.Count > 0)
            {
                cmbCustomer.SelectedIndex = 0;
            }
            // An empty box rebuilds the list through LedgerLoad instead. Setting index 0
            // afterwards needs cmbCustomer to hold at least one item, because index 0 on an empty
            // list throws.
            if (txtCustomerCode.Text == "")
            {
                LedgerLoad();
                cmbCustomer.SelectedIndex = 0;
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // KOTLoad runs before ResetRefresh, so the order list is reloaded first and the reset
            // follows.
            KOTLoad();
            ResetRefresh();
        }

        private void btnShowKOTList_Click(object sender, EventArgs e)
        {
            // The button caption doubles as the toggle state, so these strings must match the
            // captions set below exactly. KOTLoad runs on both show and hide.
            if (btnShowKOTList.Text == "Show KOT List")
            {
                grpKOtList.Visible = true;
                // BringToFront makes the group box draw above any controls it overlaps when it
                // becomes visible.
                grpKOtList.BringToFront();
                btnShowKOTList.Text = "Hide KOT List";
            }
            else
            {
                grpKOtList.Visible = false;
                btnShowKOTList.Text = "Show KOT List";
            }
            KOTLoad();

        }

        private void chkSearchSelectAll_CheckedChanged(System.Object sender, EventArgs e)
        {
            int i = 0;
            // Each SetItemChecked call raises chklstKotList_ItemCheck. Selecting all therefore
            // copies every order into chklstKOTListSelected and reloads the grid once per item.
            if (chkSearchSelectAll.Checked)
            {
                for (i = 0; i < chklstKotList.Items.Count; i++)
                {
                    chklstKotList.SetItemChecked(i, true);
                }
            }
            else
            {
                // Each uncheck removes its order from the selected list. When the last one goes,
                // ItemCheck calls Reset.
                for (i = 0; i < chklstKotList.Items.Count; i++)
                {
                    chklstKotList.SetItemChecked(i, false);
                }
                // Clearing the waiter here lets the next table click list orders for every waiter.
                wtr = "0";
                wtr1 = "";
            }
        }

        /// <summary>
        /// ItemCheck fires before the checked state changes, so e.NewValue gives the new state
        /// while the list still shows the old one. The handler mirrors the change into
        /// chklstKOTListSelected, records the order id in OId, removes duplicates, then rebuilds
        /// the grid. The empty catch hides any failure, including a bad cast.
        /// </summary>
        private void chklstKotList_ItemCheck(System.Object sender, System.Windows.Forms.ItemCheckEventArgs e)
        {
            try
            {
                // Assumes every item in chklstKotList is a KOT, as the table and waiter handlers
                // add them.
                int oId = ((KOT)chklstKotList.Items[e.Index]).OrderId;
                // OId keeps the id of the order toggled most recently. ItemLoadToGrid reads it
                // later.
                OId = oId;

                if (e.NewValue == CheckState.Checked)
                {
                    // Adds a new KOT built from the same id and OrderNo, already shown checked.
                    chklstKOTListSelected.Items.Add(new KOT(oId, ((KOT)chklstKotList.Items[e.Index]).OrderNo), true);
                }
                if (e.NewValue == CheckState.Unchecked)
                {
                    // The removal passes a freshly built KOT, not the stored object. It finds the
                    // earlier entry only through KOT's Equals.
                    chklstKOTListSelected.Items.Remove(new KOT(oId, ((KOT)chklstKotList.Items[e.Index]).OrderNo));
                    // When nothing is left selected, the form is reset and the waiter choice is
                    // cleared, as in chkSearchSelectAll.
                    if (!(chklstKOTListSelected.Items.Count > 0))
                    {
                        Reset();
                        wtr = "0";
                        wtr1 = "";
                    }
                }
                // Removing duplicates before the reload keeps an order added twice from putting
                // its lines into dgv twice.
                AvoidDuplicateinKotList();
                ItemLoadToGrid();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Rebuilds dgv for all selected orders, in list order. For each order it reads the Type
        /// and price list, appends one row per detail line, and loads the order header when there
        /// were lines. Calculation and Summaton run after each order. With several orders, the
        /// header fields show the last order that had lines.
        /// </summary>
        public void ItemLoadToGrid()
        {
            string Waiter = "";
            // The grid is cleared first, so repeated calls from ItemCheck rebuild it rather than
            // add to it.
            dgv.Rows.Clear();
            if (chklstKOTListSelected.Items.Count > 0)
            {
                for (int i = 0; i <= chklstKOTListSelected.Items.Count - 1; i++)
                {
                    int oId = ((KOT)chklstKOTListSelected.Items[i]).OrderId;
                    string strsql = "";
                    Restaurant.Class.clsRestaurant Control_Renamed = new Restaurant.Class.clsRestaurant();
                    Control_Renamed.Flag = 138;
                    System.Data.DataSet ds = new System.Data.DataSet();
                    System.Data.DataSet dsOrder = new System.Data.DataSet();

                    string strSqlOrder = "SELECT [OrderNo],[Type],[OnlinePricelist] FROM [tblOrder] WHERE [OrderId]=" + oId;
                    dsOrder = Control_Renamed.ExecuteSelectQuery(strSqlOrder);
                    // The last row read wins. If no row comes back, KOTType and PriceListName keep
                    // their values from the previous order or call.
                    foreach (System.Data.DataRow dr in dsOrder.Tables[0].Rows)
                    {
                        KOTType = dr["Type"].ToString();
                        PriceListName = dr["OnlinePricelist"].ToString();
                    }

                    // An empty type falls back to "Dine In Normal", so tax is then read from
                    // OutputTax.
                    if (KOTType == "")
                    {
                        KOTType = "Dine In Normal";
                    }
                    // The implicit join with tblItem drops any detail line whose ItemId has no
                    // tblItem row. Lines come back sorted by the [Order] column.
                    strsql = "SELECT [tblOrderDetail].[ItemId],[tblOrderDetail].[ItemCode],[tblOrderDetail].[ItemName],[tblOrderDetail].[LocalLanguage],[tblOrderDetail].[LocalLanguage1],[tblOrderDetail].[Qty],[tblOrderDetail].[Rate],[tblOrderDetail].[Amount],[tblOrderDetail].[TableName],[tblOrderDetail].[WaiterName],[tblItem].[OutputTax],[tblItem].[AcGst],[tblItem].[ParcelGst],[tblItem].[SalesInc],[tblItem].[PRate],[tblItem].[CategoryId] FROM [tblOrderDetail],[tblItem] WHERE [tblOrderDetail].[ItemId]=[tblItem].[ItemId] AND [OrderId]=" + oId + " ORDER BY [Order]";
                    ds = Control_Renamed.ExecuteSelectQuery(strsql);
                    bool blnRecords = false;
                    foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                    {
                        dgv.Rows.Add();

                        // Every cell write addresses the row just added as Rows.Count - 1.
                        dgv.Rows[dgv.Rows.Count - 1].Cells["ItemId"].Value = dr["ItemId"].ToString();
                        dgv.Rows[dgv.Rows.Count - 1].Cells["ItemCode"].Value = dr["ItemCode"].ToString();

                        dgv.Rows[dgv.Rows.Count - 1].Cells["LocalLanguage"].Value = dr["LocalLanguage"].ToString();
                        dgv.Rows[dgv.Rows.Count - 1].Cells["LocalLanguage1"].Value = dr["LocalLanguage1"].ToString();
                        dgv.Rows[dgv.Rows.Count - 1].Cells["ItemName"].Value = dr["ItemName"].ToString();
                        dgv.Rows[dgv.Rows.Count - 1].Cells["Qnty"].Value = dr["Qty"].ToString();
                        dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value = dr["Rate"].ToString();
                        // Every loaded line starts with a discount of "0.00", whatever was stored
                        // for the order.
                        dgv.Rows[dgv.Rows.Count - 1].Cells["Discount"].Value = "0.00";
                        // Tax percent comes from a column chosen by KOTType. "Dine In Normal" and
                        // "Online" use OutputTax, "Dine In AC" uses AcGst, and "Take Away" or
                        // "Door Delivery" use ParcelGst. Any other type leaves TaxPer empty.
                        if (KOTType == "Dine In Normal")
                        {
                            dgv.Rows[dgv.Rows.Count - 1].Cells["TaxPer"].Value = dr["OutputTax"].ToString();

                        }
                        if (KOTType == "Dine In AC")
                        {
                            dgv.Rows[dgv.Rows.Count - 1].Cells["TaxPer"].Value = dr["AcGst"].ToString();

                        }
                        // The single | evaluates both comparisons, but on bools it gives the same
                        // result as ||.
                        if (KOTType == "Take Away" | KOTType == "Door Delivery")
                        {
                            dgv.Rows[dgv.Rows.Count - 1].Cells["TaxPer"].Value = dr["ParcelGst"].ToString();

                        }
                        if (KOTType == "Online")
                        {
                            dgv.Rows[dgv.Rows.Count - 1].Cells["TaxPer"].Value = dr["OutputTax"].ToString();

                        }
                        dgv.Rows[dgv.Rows.Count - 1].Cells["SalesInc"].Value = dr["SalesInc"].ToString();
                        dgv.Rows[dgv.Rows.Count - 1].Cells["PRate"].Value = dr["PRate"].ToString();
                        // The source OrderId is stored on each line so rows from different orders
                        // can be told apart in the combined grid.
                        dgv.Rows[dgv.Rows.Count - 1].Cells["OrderId"].Value = oId.ToString();
                        dgv.Rows[dgv.Rows.Count - 1].Cells["CategoryId"].Value = dr["CategoryId"].ToString();

                        dgv.Rows[dgv.Rows.Count - 1].Cells["TableName"].Value = dr["TableName"].ToString();
                        dgv.Rows[dgv.Rows.Count - 1].Cells["WaiterName"].Value = dr["WaiterName"].ToString();
                        // Calculation runs after every added line and again after the whole order
                        // below.
                        Calculation();
                        blnRecords = true;
                    }
                    // When ItemMerging is on, ItemSorting runs for each order, once here and again
                    // after the header is loaded.
                    if (clsMain.ItemMerging)
                    {
                        ItemSorting();
                    }
                    //ChairLoad
                    if (clsMain.ChairSettings)
                    {
                        KOTChairLoad(OId);
                    }

                    // Header fields are applied only for orders that returned at least one detail
                    // line. An empty order leaves the form fields as they were.
                    if (blnRecords)
                    {
                        strsql = "SELECT [OrderNo],[Type],[RoomId],[Room],[LedgerId],[Ledger],[TableId],[Table],[PAX],[CostCenterId],[CostCenter],[CounterId],[Counter],[Narration],[Priority],[Ready],[Processed],[Cancelled],[WaiterId],[WaiterName],[ServiceCharge],[ServiceChargePer] FROM [tblOrder] WHERE [OrderId]=" + oId;
                        ds = Control_Renamed.ExecuteSelectQuery(strsql);

                        foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                        {
                            // tbl and tbl1 come from the order only when no table was chosen, so a
                            // table clicked earlier keeps its place.
                            if (tbl == "")
                            {
                                tbl = dr["TableId"].ToString();
                                tbl1 = dr["Table"].ToString();
                            }
                            cmbCustomer.Text = dr["Ledger"].ToString();
                            // KOTType is overwritten from the header after the tax columns for
                            // this order's lines were already chosen. The next order's first query
                            // sets it again.
                            KOTType = dr["Type"].ToString();
                            cmbCostCenter.Text = dr["CostCenter"].ToString();
                            cmbCounter.Text = dr["Counter"].ToString();
                            txtPax.Text = dr["PAX"].ToString();
                            txtNarration.Text = dr["Narration"].ToString();
                            // The local Waiter takes the Table column, and that value is shown as
                            // the table label below.
                            Waiter = dr["Table"].ToString();
                            // Setting wtr and wtr1 from the order means a later table click
                            // filters by this waiter unless the selection is cleared.
                            wtr = dr["WaiterId"].ToString();
                            wtr1 = dr["WaiterName"].ToString();
                            lblKotNo.Text = dr["OrderNo"].ToString();
                            lblServiceCharge.Text = dr["ServiceCharge"].ToString();
                            lblServiceChargePer.Text = dr["ServiceChargePer"].ToString();
                        }
                        if (clsMain.ItemMerging)
                        {
                            ItemSorting();
                        }
                        lblTable.Text = "Table: " + Waiter;
                        lblWaiter.Text = "Waiter: " + wtr1;
                    }

                    // Runs for every selected order, including orders that returned no lines.
                    Calculation();
                    Summaton();
                }
            }
        }
        /// <summary>
        /// Walks chklstKOTListSelected from last to first, so RemoveAt(i) does not shift items not
        /// yet visited. The copy nearest the end is kept and earlier copies are removed: [A, B, A]
        /// becomes [B, A]. Contains uses Equals, so KOT's equality decides what counts as a
        /// duplicate.
        /// </summary>
        public void AvoidDuplicateinKotList()
        {
            System.Collections.Generic.List<Object> ObjMaster = new System.Collections.Generic.List<Object>();
            System.Collections.Generic.List<Object> ObjDuplicate = new System.Collections.Generic.List<Object>();
            for (int i = chklstKOTListSelected.Items.Count - 1; i >= 0; i += -1)
            {
                Object obj = chklstKOTListSelected.Items[i];
                if (!ObjMaster.Contains(obj))
                    ObjMaster.Add(obj);
                else
                {
                    ObjDuplicate.Add(obj);
                    chklstKOTListSelected.Items.RemoveAt(i);
                }
            }
        }

        private void txtPax_MouseClick(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The calculator panel opens only when clsMain.Keyboard is on. calc is set to "Pax"
            // before the panel is shown.
            if (clsMain.Keyboard)
            {
                calc = "Pax";
                gpxCalculator.Visible = true;
            }
        }

        /// <summary>
        /// Replaces the buttons in flpKOTListSearch with one per active waiter, sorted by name,
        /// after an &lt;ALL&gt; button. Each button's Name holds the WaiterId and its Text the
        /// name, and btnKOTWaiter_Click reads both. With no waiters, a single &lt;WAITER&gt; button
        /// named "0" is added.
        /// </summary>
        private void btnWaiterSearch_Click(System.Object sender, System.EventArgs e)
        {
            Restaurant.Class.clsRestaurant Control_Renamed = new Restaurant.Class.clsRestaurant();
            System.Data.DataSet ds = new System.Data.DataSet();
            string strsql = "SELECT [WaiterId],[Name] FROM [tblWaiter] WHERE [Active]='True' AND WaiterType='Waiter' ORDER BY [Name]";
            ds = Control_Renamed.ExecuteSelectQuery(strsql);
            flpKOTListSearch.Controls.Clear();
            System.Windows.Forms.Button btn;
            if (ds.Tables[0].Rows.Count > 0)
            {
                btn = new System.Windows.Forms.Button();
                btn.Size = new System.Drawing.Size(80, 46);
                btn.BackColor = System.Drawing.Color.Aqua;
                // A Name of "0" is what btnKOTWaiter_Click turns into WaiterId 0, the case where
                // orders are not filtered by waiter.
                btn.Name = "0";
                btn.Text = "<ALL>";
                btn.ForeColor = System.Drawing.Color.Black;
                btn.FlatStyle = FlatStyle.Flat;
                btn.FlatAppearance.BorderSize = 0;

                // The font comes from the clsMain defaults when FontSettings is on. Otherwise it
                // is an 11-point regular font with an empty family name. The same choice repeats
                // for every button below.
                if ((clsMain.FontSettings))
                {
                    string FontName = clsMain.DefaultFontName.ToString();
                    int FontSize = clsMain.DefaultFontSize;
                    btn.Font = new System.Drawing.Font(FontName, FontSize, System.Drawing.FontStyle.Regular);
                }
                else
                {
                    btn.Font = new System.Drawing.Font("", 11F, System.Drawing.FontStyle.Regular);
                }

                btn.Click += new System.EventHandler(btnKOTWaiter_Click);
                flpKOTListSearch.Controls.Add(btn);

                foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                {
                    btn = new System.Windows.Forms.Button();
                    btn.Size = new System.Drawing.Size(80, 46);
                    btn.BackColor = System.Drawing.Color.Aqua;
                    // Columns are read by position, which matches the SELECT order: WaiterId, then
                    // Name.
                    btn.Name = dr[0].ToString();
                    btn.Text = dr[1].ToString();
                    btn.ForeColor = System.Drawing.Color.Black;
                    btn.FlatStyle = FlatStyle.Flat;
                    btn.FlatAppearance.BorderSize = 0;
                    if ((clsMain.FontSettings))
                    {
                        string FontName = clsMain.DefaultFontName.ToString();
                        int FontSize = clsMain.DefaultFontSize;
                        btn.Font = new System.Drawing.Font(FontName, FontSize, System.Drawing.FontStyle.Regular);
                    }
                    else
                    {
                        btn.Font = new System.Drawing.Font("", 11F, System.Drawing.FontStyle.Regular);
                    }
                    btn.Click += new System.EventHandler(btnKOTWaiter_Click);
                    flpKOTListSearch.Controls.Add(btn);
                }
            }
            else
            {
                btn = new System.Windows.Forms.Button();
                btn.Size = new System.Drawing.Size(80, 46);
                btn.BackColor = System.Drawing.Color.Aqua;
                btn.Name = "0";
                // With no waiters the lone button is still named "0", so clicking it behaves like
                // <ALL>.
                btn.Text = "<WAITER>";
                btn.ForeColor = System.Drawing.Color.Black;
                btn.FlatStyle = FlatStyle.Flat;
                btn.FlatAppearance.BorderSize = 0;

                if ((clsMain.FontSettings))
                {
                    string FontName = clsMain.DefaultFontName.ToString();
                    int FontSize = clsMain.DefaultFontSize;
                    btn.Font = new System.Drawing.Font(FontName, FontSize, System.Drawing.FontStyle.Regular);
                }
                else
                {
                    btn.Font = new System.Drawing.Font("", 11F, System.Drawing.FontStyle.Regular);
                }

                btn.Click += new System.EventHandler(btnKOTWaiter_Click);
                flpKOTListSearch.Controls.Add(btn);
            }

        }

        /// <summary>
        /// Builds table buttons the same way as the waiter search, with &lt;ALL&gt; first. It then
        /// recolours the tables that have unprocessed orders. KOTType is normalised first, so a
        /// table click starts from a known type.
        /// </summary>
        private void btnTableSearch_Click(System.Object sender, System.EventArgs e)
        {
            Restaurant.Class.clsRestaurant Control_Renamed = new Restaurant.Class.clsRestaurant();
            System.Data.DataSet ds = new System.Data.DataSet();
            string strsql = "";
            // DirectBilling forces "Dine In Normal". A KOTType of "Normal" or an empty one is
            // mapped to the same value.
            if (((clsMain.DirectBilling == true)))
            {
                KOTType = "Dine In Normal";
            }
            if (KOTType == "Normal" || KOTType == "")
            {
                KOTType = "Dine In Normal";
            }

            // Sorting by length and then by name puts shorter names first, so tables 2, 10, 11
            // come out in that order instead of 10, 11, 2.
            strsql = "SELECT [TableId],[Table] FROM [tblTable] WHERE [Active]='True'  ORDER BY len([Table]),[Table]";

            ds = Control_Renamed.ExecuteSelectQuery(strsql);
            flpKOTListSearch.Controls.Clear();
            System.Windows.Forms.Button btn;
            if (ds.Tables[0].Rows.Count > 0)
            {
                btn = new System.Windows.Forms.Button();
                btn.Size = new System.Drawing.Size(80, 46);
                btn.BackColor = System.Drawing.Color.MediumSpringGreen;
                btn.Name = "0";
                btn.Text = "<ALL>";
                btn.ForeColor = System.Drawing.Color.Black;
                btn.FlatStyle = FlatStyle.Flat;
                btn.FlatAppearance.BorderSize = 0;
                if ((clsMain.FontSettings))
                {
                    string FontName = clsMain.DefaultFontName.ToString();
                    int FontSize = clsMain.DefaultFontSize;
                    btn.Font = new System.Drawing.Font(FontName, FontSize, System.Drawing.FontStyle.Regular);
                }
                else
                {
                    btn.Font = new System.Drawing.Font("", 11F, System.Drawing.FontStyle.Regular);
                }
                btn.Click += new System.EventHandler(btnKOTTable_Click);
                flpKOTListSearch.Controls.Add(btn);

                foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                {
                    btn = new System.Windows.Forms.Button();
                    btn.Size = new System.Drawing.Size(80, 46);
                    btn.BackColor = System.Drawing.Color.MediumSpringGreen;
                    // Name holds the TableId, which btnKOTTable_Click converts to an int, and Text
                    // holds the table name shown to the user.
                    btn.Name = dr[0].ToString();
                    btn.Text = dr[1].ToString();
                    btn.ForeColor = System.Drawing.Color.Black;
                    btn.FlatStyle = FlatStyle.Flat;
                    btn.FlatAppearance.BorderSize = 0;
                    if ((clsMain.FontSettings))
                    {
                        string FontName = clsMain.DefaultFontName.ToString();
                        int FontSize = clsMain.DefaultFontSize;
                        btn.Font = new System.Drawing.Font(FontName, FontSize, System.Drawing.FontStyle.Regular);
                    }
                    else
                    {
                        btn.Font = new System.Drawing.Font("", 11F, System.Drawing.FontStyle.Regular);
                    }
                    btn.Click += new System.EventHandler(btnKOTTable_Click);
                    flpKOTListSearch.Controls.Add(btn);
                }
            }
            else
            {
                btn = new System.Windows.Forms.Button();
                btn.Size = new System.Drawing.Size(80, 46);
                btn.BackColor = System.Drawing.Color.MediumSpringGreen;
                btn.Name = "0";
                btn.Text = "<TABLE>";
                btn.ForeColor = System.Drawing.Color.Black;
                btn.FlatStyle = FlatStyle.Flat;
                btn.FlatAppearance.BorderSize = 0;

                if ((clsMain.FontSettings))
                {
                    string FontName = clsMain.DefaultFontName.ToString();
                    int FontSize = clsMain.DefaultFontSize;
                    btn.Font = new System.Drawing.Font(FontName, FontSize, System.Drawing.FontStyle.Regular);
                }
                else
                {
                    btn.Font = new System.Drawing.Font("", 11F, System.Drawing.FontStyle.Regular);
                }

                btn.Click += new System.EventHandler(btnKOTTable_Click);
                flpKOTListSearch.Controls.Add(btn);
            }
            // Reads the tables of every unprocessed order, of any OrderType and with no Active
            // filter.
            strsql = "select [TableId],[Table] from tblOrder where Processed='false'";
            ds = Control_Renamed.ExecuteSelectQuery(strsql);
            // Compares every button's Name with every returned TableId. A match turns the button
            // DarkSlateBlue. The <ALL> button, named "0", turns dark too if an unprocessed order
            // has TableId 0.
            for (int i = 0; i < flpKOTListSearch.Controls.Count; i++)
            {
                foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                {
                    if (flpKOTListSearch.Controls[i].Name == dr["TableId"].ToString())
                    {
                        flpKOTListSearch.Controls[i].BackColor = System.Drawing.Color.DarkSlateBlue;
                    }
                }

            }

        }

        /// <summary>
        /// Has two try blocks that run one after the other. The first stores the clicked table in
        /// tbl/tbl1 and lists unprocessed KOT orders for that table and the current waiter wtr.
        /// Salesman mode or DoorDeliveryinPOS skips this step. The second reads the table's Type
        /// into KOTType and runs even if the first failed. Salesman mode skips it.
        /// </summary>
        private void btnKOTTable_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (clsMain.SalsManInPOS)
                {
                    System.Windows.Forms.MessageBox.Show("You are in Sales Man Mode");
                }
                else
                {
                    if ((clsMain.DoorDeliveryinPOS == true))
                    {
                    }
                    else
                    {

                        string strsql = "";
                        System.Data.DataSet ds = new System.Data.DataSet();
                        Restaurant.Class.clsRestaurant Control_Renamed = new Restaurant.Class.clsRestaurant();
                        Button btn = (Button)sender;
                        tbl = btn.Name;
                        tbl1 = btn.Text;
                        lblTable.Text = "Table: " + tbl1;
                        // An unset or empty waiter becomes "0", so the conversion below gives 0
                        // (no waiter filter) instead of throwing on empty text.
                        if (string.IsNullOrEmpty(wtr))
                        {
                            wtr = "0";
                        }
                        // Names are numeric ids set by btnTableSearch_Click. A non-numeric Name
                        // throws, and the catch below shows the message.
                        int TableId = Convert.ToInt32(tbl);
                        int WaiterId = Convert.ToInt32(wtr);

                        // Four filters, chosen by whether each id is zero: table only, table and
                        // waiter, waiter only, or neither. The single & on bools gives the same
                        // result as &&.
                        if (WaiterId == 0 & TableId != 0)
                        {
                            if ((clsMain.ChairSettings))
                            {
                                // With ChairSettings on, the inner join with tblOrderChairDetail
                                // lists only orders that have at least one chair row. STUFF with
                                // FOR XML PATH joins the chair names with commas and strips the
                                // leading one: chairs C1 and C2 give ",C1,C2", which becomes
                                // "C1,C2".
                                strsql = "SELECT A.[OrderId],A.[OrderNo],A.[Ledger],STUFF((SELECT ','+B.ChairName FROM tblOrderChairDetail B WHERE A.[OrderId]=B.[OrderId]FOR XML PATH('')), 1, 1, '') AS ChairName FROM [tblOrder] A inner join tblOrderChairDetail B ON A.[OrderId]=B.[OrderId] WHERE A.[OrderType]='KOT' AND A.[TableId]=" + TableId + " AND A.[Processed]='False' GROUP BY A.[OrderId],A.[OrderNo],A.[Ledger]";
                            }
                            else
                            {
                                strsql = "SELECT [OrderId],[OrderNo],[Table] FROM [tblOrder] WHERE [OrderType]='KOT' AND [TableId]=" + TableId + " AND [Processed]='False'";
                            }
                        }
                        else if (WaiterId != 0 & TableId != 0)
                        {
                            if ((clsMain.ChairSettings))
                            {
                                strsql = "SELECT A.[OrderId],A.[OrderNo],A.[Ledger],STUFF((SELECT ','+B.ChairName FROM tblOrderChairDetail B WHERE A.[OrderId]=B.[OrderId]FOR XML PATH('')), 1, 1, '') AS ChairName FROM [tblOrder] A inner join tblOrderChairDetail B ON A.[OrderId]=B.[OrderId] WHERE A.[OrderType]='KOT' AND A.[WaiterId]=" + WaiterId + "  AND A.[TableId]=" + TableId + " AND A.[Processed]='False' GROUP BY A.[OrderId],A.[OrderNo],A.[Ledger]";
                            }
                            else
                            {
                                strsql = "SELECT [OrderId],[OrderNo],[Table] FROM [tblOrder] WHERE [OrderType]='KOT' AND [WaiterId]=" + WaiterId + "" + " AND [TableId]=" + TableId + "" + "" + "  AND [Processed]='False'";
                            }
                        }
                        else if (WaiterId != 0 & TableId == 0)
                        {
                            if ((clsMain.ChairSettings))
                            {
                                strsql = "SELECT A.[OrderId],A.[OrderNo],A.[Ledger],STUFF((SELECT ','+B.ChairName FROM tblOrderChairDetail B WHERE A.[OrderId]=B.[OrderId]FOR XML PATH('')), 1, 1, '') AS ChairName FROM [tblOrder] A inner join tblOrderChairDetail B ON A.[OrderId]=B.[OrderId] WHERE A.[OrderType]='KOT' AND A.[WaiterId]=" + WaiterId + "AND A.[Processed]='False' GROUP BY A.[OrderId],A.[OrderNo],A.[Ledger]";
                            }
                            else
                            {
                                strsql = "SELECT [OrderId],[OrderNo],[Table] FROM [tblOrder] WHERE [OrderType]='KOT' AND [WaiterId]=" + WaiterId + " AND [Processed]='False'";
                            }
                        }
                        else
                        {
                            if ((clsMain.ChairSettings))
                            {
                                strsql = "SELECT A.[OrderId],A.[OrderNo],A.[Ledger],STUFF((SELECT ','+B.ChairName FROM tblOrderChairDetail B WHERE A.[OrderId]=B.[OrderId]FOR XML PATH('')), 1, 1, '') AS ChairName FROM [tblOrder] A inner join tblOrderChairDetail B ON A.[OrderId]=B.[OrderId] WHERE A.[OrderType]='KOT' AND A.[Processed]='False' GROUP BY A.[OrderId],A.[OrderNo],A.[Ledger]";
                            }
                            else
                            {
                                strsql = "SELECT [OrderId],[OrderNo],[Table] FROM [tblOrder] WHERE [OrderType]='KOT' AND [Processed]='False'";
                            }
                        }
                        ds = Control_Renamed.ExecuteSelectQuery(strsql);
                        // Only the list of candidate orders is replaced. Orders already in
                        // chklstKOTListSelected stay there.
                        chklstKotList.Items.Clear();
                        foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                        {
                            if (clsMain.ChairSettings)
                            {
                                // Item text is the OrderNo followed by a space and the chair
                                // names, or the table name when chairs are off. OrderNo "15" at
                                // table "T4" shows as "15 T4".
                                chklstKotList.Items.Add(new KOT(Convert.ToInt32(dr["OrderId"]), dr["OrderNo"].ToString() + " " + dr["ChairName"].ToString()));
                            }
                            else
                            {
                                chklstKotList.Items.Add(new KOT(Convert.ToInt32(dr["OrderId"]), dr["OrderNo"].ToString() + " " + dr["Table"].ToString()));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }

            try
            {
                if (clsMain.SalsManInPOS)
                {
                }
                else
                {
                    System.Data.DataSet ds = new System.Data.DataSet();
                    Restaurant.Class.clsRestaurant Control_Renamed = new Restaurant.Class.clsRestaurant();
                    string whq = "";
                    // For the <ALL> table ("0") no WHERE clause is added, so every table's Type is
                    // read and the last row's value wins.
                    if ((tbl != "0"))
                    {
                        whq = " WHERE [TableId]=" + tbl + "";
                    }
                    String StrReq = "SELECT [Type] FROM [tblTable] " + whq + " ";
                    ds = Control_Renamed.ExecuteSelectQuery(StrReq);
                    foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                    {
                        // If no row comes back, KOTType keeps its previous value.
                        KOTType = dr["Type"].ToString();
                    }
                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Stores the clicked waiter in wtr/wtr1 and shows it, even in salesman mode, because the
        /// mode check comes afterwards. It then runs the same four-way order query as the table
        /// handler, using the current tbl. Unlike the table handler, it does not read the table
        /// type.
        /// </summary>
        private void btnKOTWaiter_Click(object sender, System.EventArgs e)
        {
            try
            {
                System.Windows.Forms.Button btn = (System.Windows.Forms.Button)sender;
                wtr = btn.Name;
                wtr1 = btn.Text;
                // With no table chosen yet, tbl defaults to "0" and "<ALL>", so the conversion
                // below gives 0 and the query filters by waiter alone.
                if ((tbl == ""))
                {
                    tbl = "0";
                    tbl1 = "<ALL>";
                }
                lblWaiter.Text = "Waiter: " + wtr1;
                if (clsMain.SalsManInPOS)
                {
                    System.Windows.Forms.MessageBox.Show("You are in Sales Man Mode");
                }
                else
                {
                    if ((clsMain.DoorDeliveryinPOS == true))
                    {
                    }
                    else
                    {
                        string strsql = "";
                        System.Data.DataSet ds = new System.Data.DataSet();
                        Restaurant.Class.clsRestaurant Control_Renamed = new Restaurant.Class.clsRestaurant();

                        int TableId = Convert.ToInt32(tbl);
                        int WaiterId = Convert.ToInt32(wtr);

                        if (WaiterId == 0 & TableId != 0)
                        {
                            if ((clsMain.ChairSettings))
                            {
                                strsql = "SELECT A.[OrderId],A.[OrderNo],A.[Ledger],STUFF((SELECT ','+B.ChairName FROM tblOrderChairDetail B WHERE A.[OrderId]=B.[OrderId]FOR XML PATH('')), 1, 1, '') AS ChairName FROM [tblOrder] A inner join tblOrderChairDetail B ON A.[OrderId]=B.[OrderId] WHERE A.[OrderType]='KOT' AND A.[TableId]=" + TableId + " AND A.[Processed]='False' GROUP BY A.[OrderId],A.[OrderNo],A.[Ledger]";
                            }
                            else
                            {
                                strsql = "SELECT [OrderId],[OrderNo],[Table] FROM [tblOrder] WHERE [OrderType]='KOT' AND [TableId]=" + TableId + " AND [Processed]='False'";
                            }
                        }
                        else if (WaiterId != 0 & TableId != 0)
                        {
                            if ((clsMain.ChairSettings))
                            {
                                strsql = "SELECT A.[OrderId],A.[OrderNo],A.[Ledger],STUFF((SELECT ','+B.ChairName FROM tblOrderChairDetail B WHERE A.[OrderId]=B.[OrderId]FOR XML PATH('')), 1, 1, '') AS ChairName FROM [tblOrder] A inner join tblOrderChairDetail B ON A.[OrderId]=B.[OrderId] WHERE A.[OrderType]='KOT' AND A.[TableId]=" + TableId + " AND  A.[WaiterId]=" + WaiterId + " AND A.[Processed]='False' GROUP BY A.[OrderId],A.[OrderNo],A.[Ledger]";
                            }
                            else
                            {
                                strsql = "SELECT [OrderId],[OrderNo],[Table] FROM [tblOrder] WHERE [OrderType]='KOT' AND  [WaiterId]=" + WaiterId + "" + " AND [TableId]=" + TableId + "" + "" + "  AND [Processed]='False'";
                            }
                        }
                        else if (WaiterId != 0 & TableId == 0)
                        {
                            if ((clsMain.ChairSettings))
                            {
                                strsql = "SELECT A.[OrderId],A.[OrderNo],A.[Ledger],STUFF((SELECT ','+B.ChairName FROM tblOrderChairDetail B WHERE A.[OrderId]=B.[OrderId]FOR XML PATH('')), 1, 1, '') AS ChairName FROM [tblOrder] A inner join tblOrderChairDetail B ON A.[OrderId]=B.[OrderId] WHERE A.[OrderType]='KOT' AND  A.[WaiterId]=" + WaiterId + " AND A.[Processed]='False' GROUP BY A.[OrderId],A.[OrderNo],A.[Ledger]";
                            }
                            else
                            {
                                strsql = "SELECT [OrderId],[OrderNo],[Table] FROM [tblOrder] WHERE [OrderType]='KOT' AND  [WaiterId]=" + WaiterId + " AND [Processed]='False'";
                            }
                        }
                        else
                        {
                            if ((clsMain.ChairSettings))
                            {
                                strsql = "SELECT A.[OrderId],A.[OrderNo],A.[Ledger],STUFF((SELECT ','+B.ChairName FROM tblOrderChairDetail B WHERE A.[OrderId]=B.[OrderId]FOR XML PATH('')), 1, 1, '') AS ChairName FROM [tblOrder] A inner join tblOrderChairDetail B ON A.[OrderId]=B.[OrderId] WHERE A.[OrderType]='KOT' AND A.[Processed]='False' GROUP BY A.[OrderId],A.[OrderNo],A.[Ledger]";
                            }
                            else
                            {
                                strsql = "SELECT [OrderId],[OrderNo],[Table] FROM [tblOrder] WHERE [OrderType]='KOT' AND [Processed]='False'";
                            }
                        }

                        // The waiter id is set on the query object before the select runs.
                        Control_Renamed.WaiterId = WaiterId;
                        ds = Control_Renamed.ExecuteSelectQuery(strsql);
                        // As in the table handler, only the candidate list is replaced and the
                        // selected orders stay.
                        chklstKotList.Items.Clear();
                        foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                        {
                            if (clsMain.ChairSettings)
                            {
                                chklstKotList.Items.Add(new KOT(Convert.ToInt32(dr["OrderId"]), dr["OrderNo"].ToString() + " " + dr["ChairName"].ToString()));
                            }
                            else
                            {
                                chklstKotList.Items.Add(new KOT(Convert.ToInt32(dr["OrderId"]), dr["OrderNo"].ToString() + " " + dr["Table"].ToString()));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void btnPosType_Click(System.Object sender, System.EventArgs e)
        {
            TypeOfKOT();
        }

        private void txtDisPer_KeyPress(object sender, KeyPressEventArgs e)
        {

        }
    }
}
