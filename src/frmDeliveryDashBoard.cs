/*
 * Runs a door-delivery billing screen. On load it copies application settings from
 * tblApplicationSettings into clsMain statics and lists active delivery staff as buttons. Picking
 * a free delivery person stores their id and name in wtr and wtr1, then switches the panel to
 * unprocessed KOT orders shown as check boxes. Each checked order adds its items to the grid,
 * where lines for the same item are merged and Calculation and Summaton derive row amounts and the
 * total in lblTotal. The print button needs wtr set and a non-empty grid; it writes the sale, its
 * detail, stock rows and account postings, marks the checked orders processed and prints the
 * receipt through NormalPrint and printDocument_PrintPage. The pending-order view reuses the same
 * grid and labels but loads one order at a time.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Drawing.Printing;
using Restaurant.Class;

namespace Restaurant
{
    public partial class frmDeliveryDashBoard : Form
    {   private int SalesId = 0;
        /// <summary>
        /// Id of the KOT order clicked last, in either the KOT view or the pending view. Each click
        /// handler sets it from the button Name and uses it right away to build its item and order
        /// queries.
        /// </summary>
        private int OId = 0;
        private int Id = 0;
        /// <summary>
        /// Selects the update path or the create path in btnPrint_Click and adds the duplicate
        /// marker in printDocument_PrintPage; it starts false.
        /// </summary>
        private bool EditMode = false;
        /// <summary>
        /// Counts the receipts this form sends to NormalPrint and only grows while the form is
        /// open. printDocument_PrintPage adds the duplicate marker once the count is above 1.
        /// </summary>
        private int NoOfPrint = 0;
        /// <summary>
        /// Holds the Name of the delivery button clicked, which WaiterLoad sets to the WaiterId.
        /// "0" means nobody has been chosen, and btnPrint_Click refuses to bill while it keeps that
        /// value.
        /// </summary>
        private string wtr = "0";
        /// <summary>
        /// Text of the chosen delivery button. It is written to the WaiterName column with single
        /// quotes doubled, and btnPrint_Click empties it after building the sale insert.
        /// </summary>
        private string wtr1 = "";
        /// <summary>
        /// tbl and tbl1 go into the TableId and Table columns of the sale row. Nothing in this form
        /// assigns them, so each bill gets 0 and an empty table name.
        /// </summary>
        private string tbl = "0";
        private string tbl1 = "";
        /// <summary>
        /// Passes the sale id from NormalPrint to printDocument_PrintPage, whose event signature
        /// has no parameter for it, so it has to be set before Print raises PrintPage.
        /// </summary>
        int NSaleId = 0;
        /// <summary>
        /// Shared data-access object for the list and grid queries. btnPrint_Click and the print
        /// handler create their own clsRestaurant instances instead.
        /// </summary>
        clsRestaurant obj = new clsRestaurant();
        public frmDeliveryDashBoard()
        {
            InitializeComponent();
        }
        private void frmDeliveryDashBoard_Load(object sender, EventArgs e)
        {
            // Without VIEW permission on "Delivery Dash Board" the handler returns before any
            // list, label or setting is loaded, so the panel and grid stay empty.
            if (!(clsMain.HasPermission("Delivery Dash Board", "VIEW")))
            {
                MessageBox.Show("You have no permission to do this !!!");
                return;
            }
            // WaiterLoad runs first so the panel opens on the delivery staff list; Reset then
            // fills the date and bill number, and GetPrintSettings loads the clsMain flags that
            // the button and receipt code read. Because the settings load last, this first
            // WaiterLoad uses whatever FontSettings, DefaultFontName and DefaultFontSize clsMain
            // already held.
            WaiterLoad();
            Reset();
            GetPrintSettings();
        }
        private void Reset()
        {
            // Puts the form back to a blank bill: today's short date, the number GetNewID returns
            // for tblSales.AutoNumber, and empty delivery and customer labels. The grid,
            // lblCustomerId and the wtr and wtr1 fields are left as they are.
            lblDate.Text = DateTime.Now.ToShortDateString();
            // lblBillNo is a preview only. btnPrint_Click asks GetNewID again for the SalesNo it
            // stores, while the log row and the stock rows take this label's text as TrNo.
            lblBillNo.Text = obj.GetNewID("tblSales", "AutoNumber","").ToString();
            lbldeliveryBoy.Text = "";
            lblCustomerName.Text = "";
            lblAddress.Text = "";
            lblMobNo.Text = "";
        }
        private void GetPrintSettings()
        {

            // Each block below appends a key name and the closing quote to this prefix, runs the
            // query and keeps the KeyValue of the last row returned. Only a non-empty value is
            // converted and stored into its clsMain static, so a missing key or an empty value
            // leaves the earlier clsMain value in place.
            string sql = "SELECT [KeyValue] FROM [tblApplicationSettings] WHERE [KeyName]='";
            string keyName = "";
            string keyValue = "";

            clsRestaurant objBo = new clsRestaurant();
            DataSet ds = new DataSet();
            objBo.Flag = 300;
            //=====================================================================================
            keyName = "BillTax";
            ds = objBo.ExecuteSelectQuery(sql + keyName + "'");
            keyValue = "";
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                keyValue = dr["KeyValue"].ToString();
            }
            if (keyValue != "")
            {
                // Convert.ToBoolean accepts only "True" or "False", in any letter case and with
                // surrounding white space. Any other stored text throws FormatException, and
                // nothing in this method catches it.
                clsMain.BillTax = Convert.ToBoolean(keyValue);
            }
            //=====================================================================================
            keyName = "BillServiceTax";
            ds = objBo.ExecuteSelectQuery(sql + keyName + "'");
            keyValue = "";
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                keyValue = dr["KeyValue"].ToString();
            }
            if (keyValue != "")
            {
                clsMain.BillServiceTax = Convert.ToBoolean(keyValue);
            }
            //=====================================================================================
            keyName = "BillCostCenter";
            ds = objBo.ExecuteSelectQuery(sql + keyName + "'");
            keyValue = "";
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                keyValue = dr["KeyValue"].ToString();
            }
            if (keyValue != "")
            {
                clsMain.BillCostCenter = Convert.ToBoolean(keyValue);
            }
            //=====================================================================================
            keyName = "BillTable";
            ds = objBo.ExecuteSelectQuery(sql + keyName + "'");
            keyValue = "";
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                keyValue = dr["KeyValue"].ToString();
            }
            if (keyValue != "")
            {
                clsMain.BillTable = Convert.ToBoolean(keyValue);
            }
            //=====================================================================================
            keyName = "KOTTable";
            ds = objBo.ExecuteSelectQuery(sql + keyName + "'");
            keyValue = "";
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                keyValue = dr["KeyValue"].ToString();
            }
            if (keyValue != "")
            {
                clsMain.KOTTable = Convert.ToBoolean(keyValue);
            }
            //=====================================================================================
            keyName = "BillCounter";
            ds = objBo.ExecuteSelectQuery(sql + keyName + "'");
            keyValue = "";
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                keyValue = dr["KeyValue"].ToString();
            }
            if (keyValue != "")
            {
                clsMain.BillCounter = Convert.ToBoolean(keyValue);
            }
            //=====================================================================================
            keyName = "BillPAX";
            ds = objBo.ExecuteSelectQuery(sql + keyName + "'");
            keyValue = "";
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                keyValue = dr["KeyValue"].ToString();
            }
            if (keyValue != "")
            {
                clsMain.BillPAX = Convert.ToBoolean(keyValue);
            }
            //=====================================================================================
            keyName = "BillNarration";
            ds = objBo.ExecuteSelectQuery(sql + keyName + "'");
            keyValue = "";
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                keyValue = dr["KeyValue"].ToString();
            }
            if (keyValue != "")
            {
                clsMain.BillNarration = Convert.ToBoolean(keyValue);
            }
            //=====================================================================================
            keyName = "OtherExpense";
            ds = objBo.ExecuteSelectQuery(sql + keyName + "'");
            keyValue = "";
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                keyValue = dr["KeyValue"].ToString();
            }
            if (keyValue != "")
            {
                clsMain.OtherExpense = Convert.ToBoolean(keyValue);
            }
            //=====================================================================================
            keyName = "BillLogo";
            ds = objBo.ExecuteSelectQuery(sql + keyName + "'");
            keyValue = "";
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                keyValue = dr["KeyValue"].ToString();
            }
            if (keyValue != "")
            {
                clsMain.BillLogo = Convert.ToBoolean(keyValue);
            }
            //=====================================================================================
            keyName = "BillWaiter";
            ds = objBo.ExecuteSelectQuery(sql + keyName + "'");
            keyValue = "";
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                keyValue = dr["KeyValue"].ToString();
            }
            if (keyValue != "")
            {
                // The BillWaiter key feeds clsMain.WaiterName, the flag the receipt checks before
                // it prints the waiter or delivery-boy line.
                clsMain.WaiterName = Convert.ToBoolean(keyValue);
            }
            //=====================================================================================
            keyName = "CustomerName";
            ds = objBo.ExecuteSelectQuery(sql + keyName + "'");
            keyValue = "";
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                keyValue = dr["KeyValue"].ToString();
            }
            if (keyValue != "")
            {
                clsMain.CustomerName = Convert.ToBoolean(keyValue);
            }
            //=====================================================================================
            keyName = "NarrationActive";
            ds = objBo.ExecuteSelectQuery(sql + keyName + "'");
            keyValue = "";
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                keyValue = dr["KeyValue"].ToString();
            }
            if (keyValue != "")
            {
                clsMain.NarrationActive = Convert.ToBoolean(keyValue);
            }
            //=====================================================================================
            keyName = "TokenActive";
            ds = objBo.ExecuteSelectQuery(sql + keyName + "'");
            keyValue = "";
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                keyValue = dr["KeyValue"].ToString();
            }
            if (keyValue != "")
            {
                clsMain.TokenActive = Convert.ToBoolean(keyValue);
            }
            //=====================================================================================
            keyName = "WAITERACTIVE";
            ds = objBo.ExecuteSelectQuery(sql + keyName + "'");
            keyValue = "";
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                keyValue = dr["KeyValue"].ToString();
            }
            if (keyValue != "")
            {
                // WAITERACTIVE is stored in clsMain.EnableWaiter, under a different name than its
                // key.
                clsMain.EnableWaiter = Convert.ToBoolean(keyValue);
            }
            //=====================================================================================
            keyName = "ITEMCODEWITHNUMERICKP";
            ds = objBo.ExecuteSelectQuery(sql + keyName + "'");
            keyValue = "";
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                keyValue = dr["KeyValue"].ToString();
            }
            if (keyValue != "")
            {
                clsMain.ItemCodeWithNumericKP = Convert.ToBoolean(keyValue);
            }
            //=====================================================================================
            keyName = "ShowDescription";
            ds = objBo.ExecuteSelectQuery(sql + keyName + "'");
            keyValue = "";
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                keyValue = dr["KeyValue"].ToString();
            }
            if (keyValue != "")
            {
                clsMain.ShowDescription = Convert.ToBoolean(keyValue);
            }
            //=====================================================================================
                keyName = "RoundOff";
                ds = objBo.ExecuteSelectQuery(sql + keyName + "'");
                keyValue = "";
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    keyValue = dr["KeyValue"].ToString();
                }
                if (keyValue != "")
                {
                    clsMain.RoundOff = Convert.ToBoolean(keyValue);
                }
                //=====================================================================================
                keyName = "PrintDuplicate";
                ds = objBo.ExecuteSelectQuery(sql + keyName + "'");
                keyValue = "";
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    keyValue = dr["KeyValue"].ToString();
                }
                if (keyValue != "")
                {
                    clsMain.PrintDuplicate = Convert.ToBoolean(keyValue);
                }
                //=====================================================================================
                keyName = "BottomLineSpacing";
                ds = objBo.ExecuteSelectQuery(sql + keyName + "'");
                keyValue = "";
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    keyValue = dr["KeyValue"].ToString();
                }
                if (keyValue != "")
                {
                    // BottomLineSpacing is parsed as an integer, so Convert.ToInt32 throws on
                    // non-numeric text. The receipt prints one more trailing dot than this number.
                    clsMain.BottomLineSpacing = Convert.ToInt32(keyValue);
                }
                //=====================================================================================
                keyName = "SalsManInPOS";
                ds = objBo.ExecuteSelectQuery(sql + keyName + "'");
                keyValue = "";
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    keyValue = dr["KeyValue"].ToString();
                }
                if (keyValue != "")
                {
                    clsMain.SalsManInPOS = Convert.ToBoolean(keyValue);
                }
                //=====================================================================================
                keyName = "DefaultCostCenter";
                ds = objBo.ExecuteSelectQuery(sql + keyName + "'");
                keyValue = "";
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    keyValue = dr["KeyValue"].ToString();
                }
                if (keyValue != "")
                {
                    // DefaultCostCenter is kept as raw text, without conversion.
                    clsMain.DefaultCostCenter =  keyValue;
                }
                //=====================================================================================
                keyName = "AddACExpence";
                ds = objBo.ExecuteSelectQuery(sql + keyName + "'");
                keyValue = "";
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    keyValue = dr["KeyValue"].ToString();
                }
                if (keyValue != "")
                {
                    clsMain.AddACExpence = Convert.ToBoolean(keyValue);
                }
                //=====================================================================================
                keyName = "AddACExpenceRate";
                ds = objBo.ExecuteSelectQuery(sql + keyName + "'");
                keyValue = "";
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    keyValue = dr["KeyValue"].ToString();
                }
                if (keyValue != "")
                {
                    clsMain.AddACExpenceRate = Convert.ToDouble(keyValue);
                }
                //=====================================================================================
                keyName = "WithKOTSplitBill";
                ds = objBo.ExecuteSelectQuery(sql + keyName + "'");
                keyValue = "";
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    keyValue = dr["KeyValue"].ToString();
                }
                if (keyValue != "")
                {
                    clsMain.WithKOTSplitBill = Convert.ToBoolean(keyValue);
                }
                //=====================================================================================
                keyName = "DoorDeliveryinPOS";
                ds = objBo.ExecuteSelectQuery(sql + keyName + "'");
                keyValue = "";
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    keyValue = dr["KeyValue"].ToString();
                }
                if (keyValue != "")
                {
                    clsMain.DoorDeliveryinPOS = Convert.ToBoolean(keyValue);
                }
                //=====================================================================================
                keyName = "FontSettings";
                ds = objBo.ExecuteSelectQuery(sql + keyName + "'");
                keyValue = "";
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    keyValue = dr["KeyValue"].ToString();
                }
                if (keyValue != "")
                {
                    // FontSettings decides whether WaiterLoad draws the delivery buttons with
                    // DefaultFontName and DefaultFontSize.
                    clsMain.FontSettings = Convert.ToBoolean(keyValue);
                }
                //=====================================================================================
                keyName = "POSCurrency";
                ds = objBo.ExecuteSelectQuery(sql + keyName + "'");
                keyValue = "";
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    keyValue = dr["KeyValue"].ToString();
                }
                if (keyValue != "")
                {
                    clsMain.POSCurrency = Convert.ToBoolean(keyValue);
                }
                //=====================================================================================
                keyName = "DefaultFontSize";
                ds = objBo.ExecuteSelectQuery(sql + keyName + "'");
                keyValue = "";
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    keyValue = dr["KeyValue"].ToString();
                }
                if (keyValue != "")
                {
                    clsMain.DefaultFontSize = Convert.ToInt32(keyValue);
                }
                //=====================================================================================
                keyName = "DefaultFontName";
                ds = objBo.ExecuteSelectQuery(sql + keyName + "'");
                keyValue = "";
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    keyValue = dr["KeyValue"].ToString();
                }
                if (keyValue != "")
                {
                    // The font name is stored as text and handed to the Font constructor in
                    // WaiterLoad unchanged.
                    clsMain.DefaultFontName = keyValue;
                }
                //=====================================================================================
                keyName = "ServiceCharge";
                ds = objBo.ExecuteSelectQuery(sql + keyName + "'");
                keyValue = "";
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    keyValue = dr["KeyValue"].ToString();
                }
                if (keyValue != "")
                {
                    // With ServiceCharge on, btnWaiter_Click sets the hidden service charge labels
                    // back to 0.00. Their text goes into the sale row in either case.
                    clsMain.ServiceCharge = Convert.ToBoolean(keyValue);
                }
        }
        #region KOT
        /// <summary>
        /// Rebuilds the panel as one check box per unprocessed KOT order, in OrderNo order, and
        /// empties the grid and the total, so any earlier selection is dropped. Each box keeps the
        /// OrderId in Name, which btnKOT_Click and btnPrint_Click parse back. The box text shows
        /// OrderNo and Ledger on separate lines.
        /// </summary>
        public void KOTLoad()
        {
            CheckBox btn;
            String sql = "";
            String Name="";
            lblTotal.Text = "0.00";
            DataSet ds = new DataSet();
            DataSet ds1 = new DataSet();
            sql = "SELECT [OrderId],[OrderNo],[Ledger],[LedgerId] FROM [tblOrder] WHERE [OrderType]='KOT' AND [Processed]='False' ORDER BY [OrderNo]";
            ds = obj.ExecuteSelectQuery(sql);
            flpdisplay.Controls.Clear();
            dgv.Rows.Clear();
            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // LedgerId is parsed with Convert.ToInt32 below, so it must be a whole number.
                    // A value of 0 skips the address lookup.
                    Name = dr["LedgerId"].ToString();
                    btn = new CheckBox();
                    btn.Size = new Size(120, 70);
                    btn.BackgroundImage = global::Restaurant.Properties.Resources.category3;
                    btn.Name = dr[0].ToString();
                    btn.Text = dr[1].ToString() + "\n" + dr[2].ToString();
                    btn.ForeColor = Color.White;
                    btn.FlatStyle = FlatStyle.Standard;
                    btn.FlatAppearance.BorderSize = 0;
                    btn.BackColor = Color.Transparent;

                    if (Convert.ToInt32(Name) != 0)
                    {
                        sql = "SELECT [LedgerId],[LedgerName],[Address],[MobileNo] FROM [tblLedger] WHERE [LedgerId]=" + Name + " ";
                        ds1 = obj.ExecuteSelectQuery(sql);
                        foreach (DataRow dr1 in ds1.Tables[0].Rows)
                        {
                            // Each matching ledger row appends one address line, so a known
                            // customer's box shows three lines: order number, ledger text and
                            // address.
                            btn.Text = btn.Text + "\n" + dr1["Address"].ToString();
                        }
                    }

                    btn.Font = new Font("", 8, FontStyle.Regular);
                    // The box toggles before Click fires, so btnKOT_Click sees the new Checked
                    // state and adds or removes that order's items accordingly.
                    btn.Click += new EventHandler(btnKOT_Click);
                    flpdisplay.Controls.Add(btn);
                }
                // With no pending KOT the panel stays empty and the heading asks for a KOT
                // instead.
                lblHeading.Text = "Select KOT for Billing!";
            }
            else
            {
                lblHeading.Text = "Please Make KOT!";
            }
        }
        /// <summary>
        /// Keeps the grid in step with the set of checked orders. Checking a box adds that order's
        /// lines and merges them with lines already in the grid; unchecking subtracts the order's
        /// quantities again. Several orders can be checked together, and the single bill
        /// btnPrint_Click saves then covers all of them.
        /// </summary>
        private void btnKOT_Click(object sender, EventArgs e)
        {
            int c = 0;
            bool fnd = false;
            CheckBox btn = (CheckBox)sender;
            DataSet ds = new DataSet();
            String lid = "";
            OId = Convert.ToInt32(btn.Name);
            String sql;

            if (btn.Checked)
            {
                sql = "";
                // The join with tblItem supplies OutputTax, SalesInc, PRate and CategoryId, which
                // Calculation and the sales detail insert need. A detail line whose ItemId has no
                // tblItem row does not come back from the join.
                sql = "SELECT [tblOrderDetail].[ItemId],[tblOrderDetail].[ItemCode],[tblOrderDetail].[ItemName],[tblOrderDetail].[Qty],[tblOrderDetail].[Rate],[tblOrderDetail].[Amount],[tblItem].[OutputTax],[tblItem].[SalesInc],[tblItem].[PRate],[tblItem].[CategoryId] FROM [tblOrderDetail],[tblItem] WHERE [tblOrderDetail].[ItemId]=[tblItem].[ItemId] AND [OrderId]=" + OId + " ORDER BY [Order]";
                ds.Clear();
                ds = obj.ExecuteSelectQuery(sql);
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // New rows go after those of earlier checked orders. Discount starts at 0.00,
                    // and Calculation then fills the hidden amount columns of the new row.
                    dgv.Rows.Add();
                    dgv.Rows[dgv.Rows.Count - 1].Cells["ItemId"].Value = dr["ItemId"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells["ItemCode"].Value = dr["ItemCode"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells["ItemName"].Value = dr["ItemName"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells["Qty"].Value = dr["Qty"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value = dr["Rate"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells["Discount"].Value = "0.00";
                    dgv.Rows[dgv.Rows.Count - 1].Cells["TaxPer"].Value = dr["OutputTax"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells["SalesInc"].Value = dr["SalesInc"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells["PRate"].Value = dr["PRate"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells["OrderId"].Value = OId.ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells["CategoryId"].Value = dr["CategoryId"].ToString();

                    Calculation(dgv.Rows.Count - 1);
                    fnd = true;
                }

                //Grouping
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    // Merges rows with the same ItemId (column 0) into the first such row: Qty
                    // (column 3) is summed, and Amount (column 10) becomes Qty × Rate (column 4).
                    // The later row is then removed, and j steps back so the row that slid into
                    // its place is checked too. For example, item 5 at 2 × 50.00 and again at 1 ×
                    // 50.00 become one row with Qty 3.00 and Amount 150.00.
                    c = Convert.ToInt32(dgv.Rows[i].Cells[0].Value);
                    for (int j = i + 1; j <= dgv.Rows.Count - 1; j++)
                    {
                        if (Convert.ToInt32(dgv.Rows[j].Cells[0].Value) == c)
                        {
                            dgv.Rows[i].Cells[3].Value = (Convert.ToDouble(dgv.Rows[i].Cells[3].Value) + Convert.ToDouble(dgv.Rows[j].Cells[3].Value)).ToString("0.00");
                            dgv.Rows[i].Cells[10].Value = (Convert.ToDouble(dgv.Rows[i].Cells[3].Value) * Convert.ToDouble(dgv.Rows[i].Cells[4].Value)).ToString("0.00");
                            dgv.Rows.RemoveAt(j);
                            j--;
                        }
                    }
                }
                // fnd is set only when the detail query returned rows, so an order with no lines
                // leaves the total and the customer labels as they were.
                if (fnd)
                {
                    Summaton();
                    sql = "SELECT [Type],[RoomId],[Room],[LedgerId],[Ledger],[TableId],[Table],[PAX],[CostCenterId],[CostCenter],[CounterId],[Counter],[Narration],[Priority],[Ready],[Processed],[Cancelled],[WaiterId],[WaiterName],[Amount] FROM [tblOrder] WHERE [OrderId]=" + OId;
                    ds = obj.ExecuteSelectQuery(sql);
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        // With several checked orders, the customer labels follow the order
                        // clicked last. lid is parsed below, so the order row has to exist and
                        // carry a numeric LedgerId.
                        lid = dr["LedgerId"].ToString();

                        lblCustomerName.Text = dr["Ledger"].ToString();
                        lblCustomerId.Text = lid;
                    }
                    // A LedgerId of 0 keeps the Ledger text taken from the order. Otherwise the
                    // ledger record replaces the id and name and also supplies the address and
                    // mobile number.
                    if (Convert.ToInt32(lid) != 0)
                    {
                        sql = "SELECT [LedgerId],[LedgerName],[Address],[MobileNo] FROM [tblLedger] WHERE [LedgerId]=" + lid + " ";

                        ds = obj.ExecuteSelectQuery(sql);
                       
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            lblCustomerId.Text = dr["LedgerId"].ToString();
                            lblCustomerName.Text = dr["LedgerName"].ToString();
                            lblAddress.Text = dr["Address"].ToString();
                            lblMobNo.Text = dr["MobileNo"].ToString();
                        }
                    }
                }
            }
            // Unchecking reloads the order's detail lines and subtracts each quantity from every
            // grid row with the same ItemId. Because rows were merged by ItemId, this removes just
            // that order's share: a merged Qty of 3.00 minus this order's 1 gives 2.00.
            if (!btn.Checked)
            {
                sql = "";
                int id = 0;
                double qty = 0;
                clsRestaurant objBO = new clsRestaurant();
                objBO.Flag = 138;
                DataSet ds1 = new DataSet();
                ds1.Clear();
                sql = "SELECT [tblOrderDetail].[ItemId],[tblOrderDetail].[ItemCode],[tblOrderDetail].[ItemName],[tblOrderDetail].[Qty],[tblOrderDetail].[Rate],[tblOrderDetail].[Amount],[tblItem].[OutputTax],[tblItem].[SalesInc],[tblItem].[PRate] FROM [tblOrderDetail],[tblItem] WHERE [tblOrderDetail].[ItemId]=[tblItem].[ItemId] AND [OrderId]=" + OId + " ORDER BY [Order]";

                ds1 = objBO.ExecuteSelectQuery(sql);

                foreach (DataRow dr in ds1.Tables[0].Rows)
                {
                    qty = Convert.ToDouble(dr[3].ToString());
                    id = Convert.ToInt32(dr[0].ToString());
                    //DELETE FROM TABLE IN GRID
                    for (int i = 0; i < dgv.Rows.Count; i++)
                    {
                        if (Convert.ToInt32(dgv.Rows[i].Cells[0].Value) == id)
                        {
                            dgv.Rows[i].Cells["Qty"].Value = (Convert.ToDouble(dgv.Rows[i].Cells["Qty"].Value) - qty).ToString("0.00");
                        }
                    }
                }
                //DeleteRowIn Grid
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    // A row is removed only when its Qty text is exactly "0.00", which the
                    // subtraction's ToString("0.00") produces when the quantities cancel. i steps
                    // back after each removal so that no row is skipped.
                    if ((dgv.Rows[i].Cells["Qty"].Value.ToString() == "0.00"))
                    {
                        dgv.Rows.RemoveAt(i);
                        i--;
                    }
                }
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    // Amount is recomputed as Qty × Rate for every remaining row before Summaton
                    // totals the Amount column again.
                    dgv.Rows[i].Cells[10].Value = (Convert.ToDouble(dgv.Rows[i].Cells[3].Value) * Convert.ToDouble(dgv.Rows[i].Cells[4].Value)).ToString("0.00");
                }
                Summaton();
            }
        }
        /// <summary>
        /// Fills GrossAmt, NetAmt, TaxAmt and Amount for one grid row from Rate, Qty, Discount,
        /// TaxPer and SalesInc. When SalesInc is true, the rate already includes tax, so the tax is
        /// taken out of the net. For example, rate 100, Qty 2 and TaxPer 5 give gross 200, tax
        /// round(200×5/105, 2) = 9.52, net 190.48 and Amount 200.00. Otherwise the tax is added on
        /// top, and the same row gives tax 10 and Amount 210.00.
        /// </summary>
        private void Calculation(int RowIndex)
        {
            double Rate = Convert.ToDouble(dgv.Rows[RowIndex].Cells["Rate"].Value);
            dgv.Rows[RowIndex].Cells["GrossAmt"].Value = (Rate * Convert.ToDouble(dgv.Rows[RowIndex].Cells["Qty"].Value)).ToString();
            dgv.Rows[RowIndex].Cells["NetAmt"].Value = (Convert.ToDouble(dgv.Rows[RowIndex].Cells["GrossAmt"].Value) - Convert.ToDouble(dgv.Rows[RowIndex].Cells["Discount"].Value)).ToString();

            // SalesInc comes from tblItem as text, and Convert.ToBoolean needs "True" or "False"
            // there.
            bool comp = Convert.ToBoolean(dgv.Rows[RowIndex].Cells["SalesInc"].Value);
            if (comp)
            {
                // Only this inclusive branch rounds the tax to two places. The exclusive branch
                // keeps full precision until Amount is formatted with "0.00".
                dgv.Rows[RowIndex].Cells["TaxAmt"].Value = Math.Round((Convert.ToDouble(dgv.Rows[RowIndex].Cells["NetAmt"].Value) * Convert.ToDouble(dgv.Rows[RowIndex].Cells["TaxPer"].Value)) / (100 + Convert.ToDouble(dgv.Rows[RowIndex].Cells["TaxPer"].Value)), 2).ToString();
                dgv.Rows[RowIndex].Cells["NetAmt"].Value = (Convert.ToDouble(dgv.Rows[RowIndex].Cells["NetAmt"].Value) - Convert.ToDouble(dgv.Rows[RowIndex].Cells["TaxAmt"].Value)).ToString();
            }
            else
            {
                dgv.Rows[RowIndex].Cells["TaxAmt"].Value = ((Convert.ToDouble(dgv.Rows[RowIndex].Cells["NetAmt"].Value) * Convert.ToDouble(dgv.Rows[RowIndex].Cells["TaxPer"].Value)) / 100).ToString();
            }

            dgv.Rows[RowIndex].Cells["Amount"].Value = (Convert.ToDouble(dgv.Rows[RowIndex].Cells["NetAmt"].Value) + Convert.ToDouble(dgv.Rows[RowIndex].Cells["TaxAmt"].Value)).ToString("0.00");
        }
        /// <summary>
        /// Totals the grid rows into lblTotal. Only the Amount sum reaches the label; res and res1
        /// are both 0, so the label shows that sum with two decimals.
        /// </summary>
        private void Summaton()
        {
            double Gross = 0, Disc = 0, Net = 0, Tax = 0, Amount = 0;
            double res = 0, res1 = 0;
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                Gross += Convert.ToDouble(dgv.Rows[i].Cells["GrossAmt"].Value);
                Disc += Convert.ToDouble(dgv.Rows[i].Cells["Discount"].Value);
                Net += Convert.ToDouble(dgv.Rows[i].Cells["NetAmt"].Value);
                Tax += Convert.ToDouble(dgv.Rows[i].Cells["TaxAmt"].Value);
                Amount += Convert.ToDouble(dgv.Rows[i].Cells["Amount"].Value);
            }

            lblTotal.Text = ((Amount) - res + res1).ToString("0.00");
            // With RoundOff on, Math.Round on a decimal rounds halves to the even neighbour:
            // 210.50 becomes 210.00, 211.50 becomes 212.00 and 210.49 becomes 210.00.
            if (clsMain.RoundOff == true)
            {
                lblTotal.Text = Math.Round(Convert.ToDecimal(lblTotal.Text)).ToString("0.00");
            }
        }

        private void btnKOtDetails_Click(object sender, EventArgs e)
        {
            // KOTLoad also empties the grid, so any orders checked so far have to be picked again.
            KOTLoad();
        }
        #endregion

        #region DeliveryMenDetails
        private void btnDeliveryManDetails_Click(object sender, EventArgs e)
        {
            WaiterLoad();
        }
        /// <summary>
        /// Lists active staff of WaiterType Delivery, ordered by name, as buttons whose Name is the
        /// WaiterId. It clears the grid, the total and the panel first. Only staff whose Assign
        /// text is exactly "False" get the category3 image and a click handler; everyone else gets
        /// the category31 image and no handler, so they are shown but cannot be picked.
        /// </summary>
        public void WaiterLoad()
        {
            string assign = "";
            lblTotal.Text = "0.00";

            DataSet ds = new DataSet();
            String sql = "SELECT [WaiterId],[Name],[Assign] FROM [tblWaiter] WHERE [Active]='True' AND [WaiterType]='Delivery' ORDER BY [Name]";
            ds = obj.ExecuteSelectQuery(sql);
            dgv.Rows.Clear();
            flpdisplay.Controls.Clear();
            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    assign = dr["Assign"].ToString();
                    Button btn = new Button();
                    btn.Size = new Size(120, 70);
                    if (assign == "False")
                    {
                        btn.BackgroundImage = global::Restaurant.Properties.Resources.category3;
                    }
                    else
                    {
                        btn.BackgroundImage = global::Restaurant.Properties.Resources.category31;
                    }
                    btn.Name = dr[0].ToString();
                    btn.Text = dr[1].ToString();
                    btn.ForeColor = Color.White;
                    btn.FlatStyle = FlatStyle.Flat;
                    btn.FlatAppearance.BorderSize = 0;
                    btn.BackColor = Color.Transparent;
                    // With FontSettings on, every staff button uses the configured family and
                    // size. Otherwise it uses size 11 with an empty family name.
                    if (clsMain.FontSettings)
                    {
                        String name;
                        int size;
                        name = clsMain.DefaultFontName.ToString();
                        size = clsMain.DefaultFontSize;
                        btn.Font = new Font(name, size, FontStyle.Regular);
                    }
                    else
                    {
                        btn.Font = new Font("", 11, FontStyle.Regular);
                    }
                    if (assign == "False")
                    {
                        btn.Click += new EventHandler(btnWaiter_Click);
                    }
                    flpdisplay.Controls.Add(btn);
                }
                lblHeading.Text = "Select Delivery Boy";
            }
            else
            {
                lblHeading.Text = "Please Create Delivery Boy/ Waiter";
            }
        }
        /// <summary>
        /// Records the chosen delivery person in wtr (the WaiterId from the button Name) and wtr1,
        /// shows the name, and moves straight on to the KOT list. The flow is therefore delivery
        /// person first, then orders, then print. Picking again overwrites both fields, and because
        /// KOTLoad runs again, any orders already checked are dropped.
        /// </summary>
        private void btnWaiter_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            wtr = btn.Name;
            wtr1 = btn.Text;
            lbldeliveryBoy.Text = wtr1;
            if (clsMain.ServiceCharge == true)
            {
                // Both hidden labels are inserted into the sale row as bare numbers, so their text
                // has to stay numeric.
                lblServiceCharge.Text = "0.00";
                lblServiceChargePer.Text = "0.00";
            }
            KOTLoad();
        }
        #endregion

        #region PendingOrderStatus
        private void btnPendingOrderStatus_Click(object sender, EventArgs e)
        {
            PendingOrderLoad();
        }
        /// <summary>
        /// Shows the same unprocessed KOT orders as KOTLoad, but as plain buttons that open one
        /// order at a time, each labelled with the ledger text and the age of the order. It also
        /// clears the grid and the total. When no order is pending, the panel is left empty and
        /// lblHeading keeps its previous text.
        /// </summary>
        public void PendingOrderLoad()
        {
            Button btn;
            String sql = "";

            DateTime DateFrom = new DateTime();
            DateTime DateTo = DateTime.Now;
            DataSet ds = new DataSet();
            lblTotal.Text = "0.00";
            dgv.Rows.Clear();
            sql = "SELECT [OrderId],[OrderNo],[Ledger],[Date] FROM [tblOrder] WHERE [OrderType]='KOT' AND [Processed]='False' ORDER BY [OrderNo]";
            ds = obj.ExecuteSelectQuery(sql);
            flpdisplay.Controls.Clear();
            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // DateTime.Parse reads the stored Date with the current culture. The age is
                    // now minus that date, so an order dated today at 10:00 and viewed at 12:35
                    // shows "0 days, 2 hours, 35 minutes".
                    DateFrom = DateTime.Parse(dr["Date"].ToString());
                    btn = new Button();
                    btn.Size = new Size(120, 70);
                    btn.BackgroundImage = global::Restaurant.Properties.Resources.category3;
                    btn.Name = dr[0].ToString();
                    btn.Text = dr[2].ToString();
                    btn.ForeColor = Color.White;
                    btn.FlatStyle = FlatStyle.Flat;
                    btn.FlatAppearance.BorderSize = 0;
                    btn.BackColor = Color.Transparent;
                    btn.Font = new Font("", 8, FontStyle.Regular);

                    TimeSpan tmspn = DateTo - DateFrom;

                    String DateTime1 = string.Format("{0} days, {1} hours, {2} minutes", tmspn.Days, tmspn.Hours, tmspn.Minutes);

                    btn.Text = btn.Text + "\n" + DateTime1.ToString();
                    btn.Click += new EventHandler(btnKOTPending_Click);
                    flpdisplay.Controls.Add(btn);
                }
                lblHeading.Text = "Pending Order";
            }
        }
        /// <summary>
        /// Replaces the grid with the lines of the one order clicked, without merging duplicate
        /// items, and reloads the customer labels from its ledger. Unlike btnKOT_Click, it leaves
        /// the customer labels as they were when the order's LedgerId is 0.
        /// </summary>
        private void btnKOTPending_Click(object sender, EventArgs e)
        {
            int c = 0;
            bool fnd = false;
            Button btn = (Button)sender;
            DataSet ds = new DataSet();
            String lid = "";
            OId = Convert.ToInt32(btn.Name);
            String sql;

            sql = "";
            sql = "SELECT [tblOrderDetail].[ItemId],[tblOrderDetail].[ItemCode],[tblOrderDetail].[ItemName],[tblOrderDetail].[Qty],[tblOrderDetail].[Rate],[tblOrderDetail].[Amount],[tblItem].[OutputTax],[tblItem].[SalesInc],[tblItem].[PRate],[tblItem].[CategoryId] FROM [tblOrderDetail],[tblItem] WHERE [tblOrderDetail].[ItemId]=[tblItem].[ItemId] AND [OrderId]=" + OId + " ORDER BY [Order]";

            ds = obj.ExecuteSelectQuery(sql);
            // The grid is cleared after the query, so only this order's lines remain in it.
            dgv.Rows.Clear();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                dgv.Rows.Add();
                dgv.Rows[dgv.Rows.Count - 1].Cells["ItemId"].Value = dr["ItemId"].ToString();
                dgv.Rows[dgv.Rows.Count - 1].Cells["ItemCode"].Value = dr["ItemCode"].ToString();
                dgv.Rows[dgv.Rows.Count - 1].Cells["ItemName"].Value = dr["ItemName"].ToString();
                dgv.Rows[dgv.Rows.Count - 1].Cells["Qty"].Value = dr["Qty"].ToString();
                dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value = dr["Rate"].ToString();
                dgv.Rows[dgv.Rows.Count - 1].Cells["Discount"].Value = "0.00";
                dgv.Rows[dgv.Rows.Count - 1].Cells["TaxPer"].Value = dr["OutputTax"].ToString();
                dgv.Rows[dgv.Rows.Count - 1].Cells["SalesInc"].Value = dr["SalesInc"].ToString();
                dgv.Rows[dgv.Rows.Count - 1].Cells["PRate"].Value = dr["PRate"].ToString();
                dgv.Rows[dgv.Rows.Count - 1].Cells["OrderId"].Value = OId.ToString();
                dgv.Rows[dgv.Rows.Count - 1].Cells["CategoryId"].Value = dr["CategoryId"].ToString();

                Calculation(dgv.Rows.Count - 1);
                // Summaton runs after every row and once more below. Each run recomputes the whole
                // total, so the last run decides lblTotal.
                Summaton();
                fnd = true;
            }
            if (fnd)
            {
                Summaton();
                sql = "SELECT [Type],[RoomId],[Room],[LedgerId],[Ledger],[TableId],[Table],[PAX],[CostCenterId],[CostCenter],[CounterId],[Counter],[Narration],[Priority],[Ready],[Processed],[Cancelled],[WaiterId],[WaiterName],[Amount] FROM [tblOrder] WHERE [OrderId]=" + OId;
                ds = obj.ExecuteSelectQuery(sql);
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    lid = dr["LedgerId"].ToString();
                }
                if (Convert.ToInt32(lid) != 0)
                {
                    sql = "SELECT [LedgerId],[LedgerName],[Address],[MobileNo] FROM [tblLedger] WHERE [LedgerId]=" + lid + " ";
                    ds = obj.ExecuteSelectQuery(sql);
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        lblCustomerId.Text = dr["LedgerId"].ToString();
                        lblCustomerName.Text = dr["LedgerName"].ToString();
                        lblAddress.Text = dr["Address"].ToString();
                        lblMobNo.Text = dr["MobileNo"].ToString();
                    }
                }
            }
        }
        #endregion
        #region Print
        /// <summary>
        /// Turns the grid into a saved bill. It writes one tblSales row, a log row, one
        /// tblSalesDetail row and one tblStock row per grid line, plus stock rows for pack contents
        /// and the account postings. It then marks the checked orders processed, prints the receipt
        /// and returns the form to the staff list. Any exception thrown along the way ends in the
        /// catch at the bottom, which only shows ex.Message.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                DateTime Now;
                Now = DateTime.Now;

                #region Variable
                // Fixed values for a delivery bill: no payment mode, type "Door Delivery", no
                // room, cost center, counter or PAX, and zero discount, tax, service tax, AC and
                // other charges. All of them go into the sale row as they are.
                string mop = "";
                String catagName = "Door Delivery";

                String roomId = "0";
                String room = "";

                string costCenterCode = "0";
                string costCenter = "";

                String counterCode = "0";
                String counter = "";

                string pax = "";
                double discount = 0;
                double tax = 0;
                double servicetax = 0;
                double acPercentage = 0;
                double acCharge = 0;
                double otherCharge = 0;
                double roundOff = 0;

                string narration = "";
                string status = "";
                #endregion
                // An empty customer becomes ledger 100 with the name "<CUSTOMER>".
                // printDocument_PrintPage checks for that exact name to skip the customer block.
                if (lblCustomerId.Text == "")
                {
                    lblCustomerId.Text = "100";
                }
                if (lblCustomerName.Text == "")
                {
                    lblCustomerName.Text = "<CUSTOMER>";
                }
                // wtr stays "0" until a delivery button is picked. Until then the method only
                // changes the heading.
                if (wtr != "0")
                {
                    if (EditMode)
                    {
                        if (!clsMain.HasPermission("RBill", "UPDATE"))
                        {
                            MessageBox.Show("You have no permission to do this !!!");
                            return;
                        }
                    }
                    else
                    {
                        if (!clsMain.HasPermission("RBill", "CREATE"))
                        {
                            MessageBox.Show("You have no permission to do this !!!");
                            return;
                        }
                    }
                    // A bill needs at least one grid row; the grid is filled by checking KOT
                    // orders or opening a pending order.
                    if (dgv.Rows.Count == 0)
                    {
                        MessageBox.Show("Please select Items !!!");
                        return;
                    }
                    // An unregistered copy refuses bill numbers above 99, so bills 1 to 99 can
                    // still be saved. lblBillNo must hold an integer here, or Convert.ToInt32
                    // throws into the catch.
                    if (!clsMain.IsRegistred)
                    {
                        if (Convert.ToInt32(lblBillNo.Text) > 99)
                        {
                            MessageBox.Show("Trial version expired !!!");
                            return;
                        }
                    }
                    if (lblBillNo.Text == "")
                    {
                        MessageBox.Show("Required field is missing !!!");
                    }
                    else
                    {
                        clsRestaurant objBO = new clsRestaurant();
                        // salesNo and, further down, autoNumber both come from separate GetNewID
                        // calls on tblSales.AutoNumber.
                        string salesNo = objBO.GetNewID("tblSales", "AutoNumber", "").ToString();
                        string sql = "";
                        string sqlLog = "";
                        // With CashdeskAsCashCounter on, the sale is stored with Processed
                        // "False"; otherwise it is stored as "True".
                        if (clsMain.CashdeskAsCashCounter)
                        {
                            status = "False";
                        }
                        else
                        {
                            status = "True";
                        }
                        int result;
                        if (EditMode)
                        {
                            if (!clsMain.HasPermission("RBill", "UPDATE"))
                            {
                                MessageBox.Show("You have no permission to do this");
                                return;
                            }
                        }
                        else
                        {
                            if (!clsMain.HasPermission("RBill", "CREATE"))
                            {
                                MessageBox.Show("You have no permission to do this");
                                return;
                            }
                            int autoNumber = objBO.GetNewID("tblSales", "AutoNumber", "");
                            // RefNo comes from GetDayID on tblSales.RefNo for today's date in
                            // dd-MMM-yyyy form.
                            int refNo = objBO.GetDayID("tblSales", "RefNo", DateTime.Now.ToString("dd-MMM-yyyy"), "");
                            // lblTotal feeds GrossAmount, NetAmount, Amount and TotalAmount alike,
                            // since discount and tax are 0. Numbers taken from labels are spliced
                            // into the SQL unquoted, so they must be plain numbers; the customer
                            // and waiter names have their single quotes doubled. UserId is written
                            // as 1, and Date as dd-MMM-yyyy HH:mm:ss.
                            sql = "INSERT INTO [tblSales] ([SalesNo],[AutoNumber],[SalesDate],[SalesType],[MOP],[Type],[RefNo],[LedgerId],[Ledger],[RoomId],[RoomNo],[CostCenterId],[CostCenter],[CounterId],[Counter],[TableId],[Table],[PAX],[PriceListId],[PriceList],[GrossAmount],[Discount],[NetAmount],[TaxAmount],[ServiceTax],[Amount],[ACPercentage],[ACCharge],[OtherExpense],[BillDiscount],[Roundoff],[TotalAmount],[Narration],[UserId],[Date],[Cancelled],[Ready],[Processed],[WaiterId],[WaiterName],[ServiceCharge],[ServiceChargePer])VALUES('"
                                + salesNo + "'," + autoNumber + ",'" + lblDate.Text + "','RBill','" + mop + "','" + catagName + "'," + refNo + ","
                                + lblCustomerId.Text + ",'" + lblCustomerName.Text.Replace("'", "''") + "'," + roomId + ",'" + room + "',"
                                + costCenterCode + ",'" + costCenter + "'," + counterCode + ",'" + counter + "'," + tbl + ",'" + tbl1 + "','" + pax + "',0,'Nil',"
                                + lblTotal.Text + "," + discount + "," + lblTotal.Text + "," + tax + "," + servicetax + "," + lblTotal.Text + ","
                                + acPercentage + "," + acCharge + "," + otherCharge + "," + discount + "," + roundOff + "," + lblTotal.Text + ",'"
                                + narration + "',1,'" + Now.ToString("dd-MMM-yyyy HH:mm:ss") + "','False','False','" + status + "'," + wtr + ", '"
                                + wtr1.Replace("'", "''") + "'," + lblServiceCharge.Text + "," + lblServiceChargePer.Text + ")";
                            // The log row records lblBillNo.Text as TrNo, with activity NEW, under
                            // clsMain.GUserId.
                            sqlLog = "INSERT INTO [tblLog]([Date],[TrType],[TrNo],[Activity],[UserId]) VALUES ('" + Now.ToString("dd-MMM-yyyy") + "','RBill','" + lblBillNo.Text + "','NEW'," + clsMain.GUserId + ")";
                            wtr1 = "";
                        }
                        // result holds what ExecuteQuery returns for the sale insert. Marking
                        // orders processed, printing and resetting the form happen only when it is
                        // not 0, while the detail, stock and account rows below are written either
                        // way.
                        result = objBO.ExecuteQuery(sql);
                        objBO.ExecuteQuery(sqlLog);
                        if (EditMode)
                        {
                            SalesId = Convert.ToInt32(Id);
                            objBO.Flag = 136;
                            sql = "DELETE FROM [tblSalesDetail] WHERE [SalesId] = " + SalesId;
                            objBO.ExecuteQuery(sql);
                        }
                        else
                        {
                            // SalesId is read back as the largest SalesId in tblSales, so this
                            // call has to follow the sale insert. Every detail, stock and posting
                            // row below uses it as its link.
                            SalesId = objBO.GetMaxID("tblSales", "SalesId");
                        }
                        int compoundItem = 0;
                        DataSet dsCompound = new DataSet();
                        for (int i = 0; i < dgv.Rows.Count; i++)
                        {
                            // The item's CompoundItem value is copied into the detail row. With no
                            // tblItem match it is 0, and when several rows match, the last one
                            // wins.
                            sql = "SELECT [CompoundItem] FROM tblItem WHERE [ItemId]=" + dgv.Rows[i].Cells["ItemId"].Value;
                            dsCompound = objBO.ExecuteSelectQuery(sql);
                            if (dsCompound.Tables[0].Rows.Count > 0)
                            {
                                foreach (DataRow dr in dsCompound.Tables[0].Rows)
                                {
                                    compoundItem = Convert.ToInt32(dr["CompoundItem"].ToString());
                                }
                            }
                            else
                            {
                                compoundItem = 0;
                            }
                            objBO.Flag = 134;
                            // Detail rows take every amount straight from the grid cells, with
                            // Discount fixed at 0; ItemCode and ItemName have their quotes
                            // doubled.
                            sql = "INSERT INTO [tblSalesDetail] ([SalesId],[ItemId],[ItemCode],[ItemName],[Qty],[Rate],[PRate],[GrossAmount],[Discount],[NetAmount],[TaxPer],[TaxAmount],[Amount],[CategoryId],[CompoundItem]) VALUES  ("
                                + SalesId + "," + dgv.Rows[i].Cells["ItemId"].Value + ",'"
                                + dgv.Rows[i].Cells["ItemCode"].Value.ToString().Replace("'", "''") + "','"
                                + dgv.Rows[i].Cells["ItemName"].Value.ToString().Replace("'", "''") + "',"
                                + dgv.Rows[i].Cells["Qty"].Value + "," + dgv.Rows[i].Cells["Rate"].Value + ","
                                + dgv.Rows[i].Cells["PRate"].Value + "," + dgv.Rows[i].Cells["GrossAmt"].Value + ",0,"
                                + dgv.Rows[i].Cells["NetAmt"].Value + "," + dgv.Rows[i].Cells["TaxPer"].Value + ","
                                + dgv.Rows[i].Cells["TaxAmt"].Value + "," + dgv.Rows[i].Cells["Amount"].Value + ","
                                + dgv.Rows[i].Cells["CategoryId"].Value + ",'" + compoundItem + "')";
                            objBO.ExecuteQuery(sql);
                        }
                        if (EditMode)
                        {
                            objBO.Flag = 201;
                            // In edit mode, this bill's RBill stock rows are deleted before the
                            // loop below adds them again, so their quantities are not counted
                            // twice.
                            sql = "DELETE FROM [tblStock] WHERE [TrId]= " + SalesId + " AND [TrType]='RBill'";
                            objBO.ExecuteQuery(sql);
                        }
                        for (int i = 0; i < dgv.Rows.Count; i++)
                        {
                            objBO.Flag = 200;
                            // One stock-out row per grid line: QtyOut is the line's Qty, PRate and
                            // SRate come from the grid, and the cost center is 0. TrDate is Now in
                            // its default string form rather than the dd-MMM-yyyy text used in the
                            // sale row.
                            sql = "INSERT INTO [tblStock] ([TrDate],[TrId],[TrNo],[CostCenterId],[CostCenter],[TrType],[ItemId],[ItemCode],[ItemName],[QtyIn],[QtyOut],[PRate],[SRate])VALUES ('"
                                + Now + "'," + SalesId + ",'" + lblBillNo.Text + "'," + costCenterCode + ",'" + costCenter + "','RBill',"
                                + dgv.Rows[i].Cells["ItemId"].Value + ",'"
                                + dgv.Rows[i].Cells["ItemCode"].Value.ToString().Replace("'", "''") + "','"
                                + dgv.Rows[i].Cells["ItemName"].Value.ToString().Replace("'", "''") + "',0,"
                                + dgv.Rows[i].Cells["Qty"].Value + "," + dgv.Rows[i].Cells["PRate"].Value + ","
                                + dgv.Rows[i].Cells["Rate"].Value + ")";
                            objBO.ExecuteQuery(sql);
                        }
                        string itemId = "";
                        string packId = "";
                        double qty = 0;
                        string packingItemId = "";
                        double packQty = 0;
                        double totalQty = 0;
                        DataSet dsDetail = new DataSet();
                        DataSet dsPack = new DataSet();
                        DataSet dsPackDetail = new DataSet();
                        // Reads the saved detail back. For each item found as a PackedItemId in
                        // tblPack, it writes a stock-out row for every packing item, with QtyOut
                        // equal to the pack line's Qty times the sold Qty; for example, 2 per pack
                        // × 3 sold gives 6. These rows use TrType 'Sale' and cost center id 1,
                        // unlike the 'RBill' rows above.
                        dsDetail = objBO.ExecuteSelectQuery("SELECT [ItemId],[ItemCode],[ItemName],[Qty],[Rate] FROM [tblSalesDetail] where [SalesId]=" + SalesId);
                        foreach (DataRow dr in dsDetail.Tables[0].Rows)
                        {
                            itemId = dr["ItemId"].ToString();
                            qty = Convert.ToDouble(dr["Qty"].ToString());
                            dsPack = objBO.ExecuteSelectQuery("select [PackId] from tblPack where PackedItemId=" + itemId);
                            if (dsPack.Tables[0].Rows.Count > 0)
                            {
                                foreach (DataRow drPack in dsPack.Tables[0].Rows)
                                {
                                    packId = drPack["PackId"].ToString();
                                    dsPackDetail = objBO.ExecuteSelectQuery("Select * from tblPackDetail where PackId=" + packId);
                                    foreach (DataRow drPackDetail in dsPackDetail.Tables[0].Rows)
                                    {
                                        packingItemId = drPackDetail["PackingItemId"].ToString();
                                        packQty = Convert.ToDouble(drPackDetail["Qty"].ToString());
                                        totalQty = packQty * qty;
                                        string sqlStock = "INSERT INTO [tblStock] ([TrDate],[TrId],[TrNo],[CostCenterId],[CostCenter],[TrType],[ItemId],[ItemCode],[ItemName],[QtyIn],[QtyOut],[PRate],[SRate]) VALUES ('"
                                            + Now + "'," + SalesId + ",'" + lblBillNo.Text + "',1 ,'" + costCenter + "','Sale'," + packingItemId + ",'"
                                            + drPackDetail["PackingItemCode"].ToString().Replace("'", "''") + "','"
                                            + drPackDetail["PackingItemName"].ToString().Replace("'", "''") + "',0,"
                                            + totalQty + "," + drPackDetail["PRate"].ToString() + "," + dr["Rate"].ToString() + ")";
                                        objBO.ExecuteQuery(sqlStock);
                                    }
                                }
                            }
                        }
                        clsAccounts objAcc = new clsAccounts();
                        if (EditMode)
                        {
                            // In edit mode, the earlier postings of this SalesId are removed
                            // before new ones are made.
                            objAcc.DeletePosting(SalesId, "RBill");
                        }
                        int cashLedgerId = 1;
                        int voucherType = 1;
                        string byText = "By Cash";
                        string toText = "To Sales";
                        // tax and servicetax are 0 throughout this method, so this single posting
                        // carries the whole lblTotal.
                        objAcc.AccountsPosting(SalesId, lblBillNo.Text, Now, "RBill", cashLedgerId, 3, voucherType, toText, Convert.ToDouble(lblTotal.Text) - tax - servicetax, "", byText, 0);
                        if (tax > 0)
                        {
                            toText = "To VAT Collected";
                            objAcc.AccountsPosting(SalesId, lblBillNo.Text, Now, "RBill", cashLedgerId, 35, voucherType, toText, tax, "", byText, 0);
                        }
                        if (servicetax > 0)
                        {
                            toText = "To Service Tax Collected";
                            objAcc.AccountsPosting(SalesId, lblBillNo.Text, Now, "RBill", cashLedgerId, 14, voucherType, toText, servicetax, "", byText, 0);
                        }
                        if (result != 0)
                        {
                            string print = "";
                            string copy = "";
                            string kotCopy = "";
                            string printer = "";
                            // The receipt settings are read again each time a bill is saved: the
                            // printer name, whether to print, the KOT copy count and the bill copy
                            // count.
                            string sqlSetting = "SELECT [KeyValue] FROM [tblApplicationSettings] WHERE [KeyName]='";
                            string keyName = "";
                            clsRestaurant objSetting = new clsRestaurant();
                            DataSet dsSetting = new DataSet();
                            objSetting.Flag = 300;
                            keyName = "RBillPrinterName";
                            dsSetting = objBO.ExecuteSelectQuery(sqlSetting + keyName + "'");
                            string keyValue = "";
                            foreach (DataRow dr in dsSetting.Tables[0].Rows)
                            {
                                keyValue = dr["KeyValue"].ToString();
                            }
                            if (keyValue != "")
                            {
                                printer = keyValue;
                            }
                            keyName = "RBillPrint";
                            dsSetting = objBO.ExecuteSelectQuery(sqlSetting + keyName + "'");
                            foreach (DataRow dr in dsSetting.Tables[0].Rows)
                            {
                                keyValue = dr["KeyValue"].ToString();
                            }
                            if (keyValue != "")
                            {
                                print = keyValue;
                            }
                            keyName = "KOTBillCopy";
                            dsSetting = objBO.ExecuteSelectQuery(sqlSetting + keyName + "'");
                            foreach (DataRow dr in dsSetting.Tables[0].Rows)
                            {
                                keyValue = dr["KeyValue"].ToString();
                            }
                            if (keyValue != "")
                            {
                                kotCopy = keyValue;
                            }
                            // KOTBillCopy must be numeric. Convert.ToInt32 on empty or non-numeric
                            // text throws into the catch after the sale rows have already been
                            // written.
                            int kotCopies = Convert.ToInt32(kotCopy);
                            keyName = "RBillCopy";
                            dsSetting = objBO.ExecuteSelectQuery(sqlSetting + keyName + "'");
                            foreach (DataRow dr in dsSetting.Tables[0].Rows)
                            {
                                keyValue = dr["KeyValue"].ToString();
                            }
                            if (keyValue != "")
                            {
                                copy = keyValue;
                            }
                            // RBillPrint must be True or False, and RBillCopy a whole number. A
                            // copy count of 0 or less prints nothing.
                            bool printBill = Convert.ToBoolean(print);
                            int copies = Convert.ToInt32(copy);
                            if (!EditMode)
                            {
                                // The loop casts every panel control to CheckBox, which matches
                                // the check boxes KOTLoad places there after a delivery person is
                                // picked. Each checked box's Name is an OrderId that gets marked
                                // Processed, so those orders drop out of later KOT lists.
                                foreach (object ctl in flpdisplay.Controls)
                                {
                                    CheckBox chk = (CheckBox)ctl;
                                    if (chk.CheckState == CheckState.Checked)
                                    {
                                        sql = "UPDATE [tblOrder] SET [Processed]='True'  WHERE [OrderId]=" + chk.Name;
                                        objBO.ExecuteQuery(sql);
                                    }
                                }
                                if (printBill)
                                {
                                    // NoOfPrint is bumped before each copy, so the print handler
                                    // sees a count that includes the copy being printed.
                                    for (int i = 0; i < copies; i++)
                                    {
                                        NoOfPrint++;
                                        NormalPrint(SalesId, printer);
                                    }
                                }
                            }
                            // Printing happens before Reset because printDocument_PrintPage reads
                            // lblCustomerName. Afterwards the form goes back to the delivery staff
                            // list with a fresh bill number.
                            dgv.Rows.Clear();
                            WaiterLoad();
                            Reset();
                        }
                    }
                }
                else
                {
                    // Without a chosen delivery person nothing is saved; only the heading changes.
                    lblHeading.Text = "Please Select Delivery Boy";
                }
            }
            catch (Exception ex)
            {
                // Every failure in the steps above, including conversion and database errors, ends
                // here as a message box.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Prints one receipt for salesId on the named printer. PaperSize is measured in hundredths
        /// of an inch, so 350 × 8000 is a 3.5-inch-wide page up to 80 inches long, enough for the
        /// single page printDocument_PrintPage draws.
        /// </summary>
        private void NormalPrint(int salesId, string Printer)
        {
            PrintDocument printDocument = new PrintDocument();
            printDocument.PrinterSettings.PrinterName = Printer;
            printDocument.PrinterSettings.DefaultPageSettings.Margins.Left = 0;
            printDocument.PrinterSettings.DefaultPageSettings.Margins.Top = 0;
            printDocument.PrinterSettings.DefaultPageSettings.Margins.Right = 0;
            printDocument.PrinterSettings.DefaultPageSettings.Margins.Bottom = 0;
            printDocument.DefaultPageSettings.PaperSize = new PaperSize("Custom", 350, 8000);
            printDocument.PrintPage += new PrintPageEventHandler(printDocument_PrintPage);
            try
            {
                // NSaleId must be set before Print, because Print raises PrintPage and the handler
                // reads the id only from this field.
                NSaleId = salesId;
                // An InvalidPrinterException, for example from an unknown printer name, is
                // swallowed, so the bill stays saved with no receipt and no message.
                printDocument.Print();
            }
            catch (InvalidPrinterException)
            {
            }
            finally
            {
                // The document is disposed whether or not printing succeeded.
                printDocument.Dispose();
            }
        }
        /// <summary>
        /// Draws the receipt for the sale in NSaleId as one page: restaurant name and address,
        /// delivery person, token, bill number and date, the customer block, item lines, totals and
        /// the extra lines that settings enable, then the footer and trailing dots. yPos is
        /// advanced inside each DrawString call, as in yPos += 20, so the new offset applies to the
        /// line being drawn.
        /// </summary>
        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            clsMain.PrintUnits(e);
            string restaurantName = "";
            string header = "";
            // spaces holds 42 blanks. Centring takes Substring(0, n) of it, so n must stay between
            // 0 and 42.
            string spaces = "                                          ";
            string line = "";
            int width = 60;
            int length = 0;
            int pad = 0;
            string serviceTaxLine = "";
            string counterLine = "";
            string discountLine = "";
            string roundOffLine = "";
            string totalLine = "";
            string taxLine = "";
            string amount = "";
            string otherExpenseLine = "";
            string text = "";
            clsRestaurant objBO = new clsRestaurant();
            objBO.Flag = 1;
            DataSet ds = new DataSet();
            StringFormat farFormat = new StringFormat();
            farFormat.Alignment = StringAlignment.Far;
            string[] footer = new string[500];
            string[] address = new string[500];
            string sql = "SELECT [RestaurantId],[RestaurantCode],[RestaurantName],[Address],[ContactNo],[MobileNo],[Header],[Footer],[Tax],[DiscountType] FROM [tblRestaurantSettings]";
            ds = objBO.ExecuteSelectQuery(sql);
            // The last row of tblRestaurantSettings wins. Address and Footer are split on line
            // feeds, so a stored CR LF leaves a trailing carriage return on each piece.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                restaurantName = dr["RestaurantName"].ToString();
                address = dr["Address"].ToString().Split('\n');
                footer = dr["Footer"].ToString().Split('\n');
            }
            Font font = new Font("Arial", 12, FontStyle.Bold);
            Brush brush = Brushes.Black;
            float yPos = 10;
            length = restaurantName.Length;
            // The header gets width/2 − length − 5 spaces, so a 15-character name gets 30 − 15 − 5
            // = 10. Names longer than 25 characters make Substring throw
            // ArgumentOutOfRangeException.
            pad = width / 2 - length;
            line = spaces.Substring(0, pad - 5);
            line += restaurantName;
            header = line;
            e.Graphics.DrawString(header, font, brush, 10, yPos);
            foreach (string addressLine in address)
            {
                if (addressLine != "")
                {
                    length = addressLine.Length;
                    pad = width / 2 - length;
                    // Address lines get pad + 8 = 38 − length spaces, so a 20-character line gets
                    // 18. Lines over 38 characters make Substring throw.
                    line = spaces.Substring(0, pad + 8);
                    line = line + addressLine + "\n";
                    font = new Font("Arial", 9, FontStyle.Regular);
                    e.Graphics.DrawString(line, font, brush, 10, yPos += 20);
                }
            }
            yPos += 20;

            int salesId = NSaleId;
            string billNo = "";
            string date = "";
            string costCenter = "";
            string waiter = "";
            string narration = "";
            int ledgerId = 0;
            string discount = "";
            objBO.SalesId = salesId;
            DataSet dsSales = new DataSet();
            sql = "SELECT [SalesNo],[AutoNumber],[SalesDate],[SalesType],[MOP],[Charge],[RefNo],[OrderId],[OrderNo],[LedgerId],[Ledger],[CostCenterId],[CostCenter],[RoomId],[RoomNo],[TableId],[Table],[CounterId],[Counter],[PriceListId],[PriceList],[GrossAmount],[Discount],[NetAmount],[TaxAmount],[ServiceTax],[Amount],[OtherExpense],[BillDiscount],[RoundOff],[TotalAmount],[Narration],[UserId],[Date],[Cancelled],[Ready],[Processed],[WaiterId],[WaiterName],[PAX],[ServiceCharge] FROM [tblSales] WHERE [SalesId]=" + salesId;
            dsSales = objBO.ExecuteSelectQuery(sql);
            string salesNo = "0";
            foreach (DataRow dr in dsSales.Tables[0].Rows)
            {
                salesNo = dr["SalesNo"].ToString();
                billNo = "Bill No :" + salesNo;
                // The printed date is the moment of printing, not SalesDate from the row.
                date = "Date :" + DateTime.Now.ToString("dd-MMM-yyyy hh:mm tt");
                if (clsMain.WaiterName)
                {
                    // The same WaiterName column is labelled "Delivery Boy" or "Waiter" depending
                    // on DoorDeliveryinPOS.
                    if (clsMain.DoorDeliveryinPOS)
                    {
                        waiter = "Delivery Boy : " + dr["WaiterName"].ToString();
                    }
                    else
                    {
                        waiter = "Waiter : " + dr["WaiterName"].ToString();
                    }
                    font = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString(waiter, font, brush, 10, yPos += 20);
                }
                discount = Convert.ToDouble(dr["Discount"]).ToString("0.00");
                // A Discount of exactly 100, formatted as "100.00", marks a complimentary bill
                // when PrintComplementory is on.
                if (discount == "100.00")
                {
                    if (clsMain.PrintComplementory)
                    {
                        text = "Bill Type: Complementory Bill";
                        font = new Font("Arial", 8, FontStyle.Regular);
                        e.Graphics.DrawString(text, font, brush, 10, yPos += 20);
                    }
                }
                string token = "";
                // Tocken.txt is read from the working directory on every receipt, even with
                // TokenActive off, so the file must exist. If it is empty, ReadLine returns null
                // and Convert.ToInt32 turns that into 0.
                StreamReader reader = new StreamReader("Tocken.txt");
                int tokenNo = Convert.ToInt32(reader.ReadLine());
                reader.Close();
                if (clsMain.TokenActive)
                {
                    token = "Token No: " + tokenNo.ToString();
                    font = new Font("Arial", 12, FontStyle.Bold);
                    e.Graphics.DrawString(token, font, brush, 80, yPos += 20);
                }
                if (clsMain.BillCostCenter)
                {
                    costCenter = "CostCenter : " + dr["CostCenter"].ToString();
                }
                // The bill number and cost center share one bold line, separated by fixed spaces;
                // costCenter stays empty unless BillCostCenter is on.
                string billLine = billNo + "                     " + costCenter;
                font = new Font("Arial", 12, FontStyle.Bold);
                e.Graphics.DrawString(billLine, font, brush, 10, yPos += 20);
                font = new Font("Arial", 8, FontStyle.Regular);
                e.Graphics.DrawString(date, font, brush, 10, yPos += 20);
                // The ledger id stored on the sale, not the form label, decides which customer
                // record is printed below.
                ledgerId = Convert.ToInt32(dr["LedgerId"].ToString());
            }
            if (clsMain.CustomerName)
            {
                string customer = "";
                string phone = "";
                string mobile = "";
                string[] customerAddress = new string[500];
                // The customer block is skipped for the "<CUSTOMER>" placeholder that
                // btnPrint_Click sets, and otherwise reads the ledger recorded on the sale.
                if (lblCustomerName.Text != "<CUSTOMER>")
                {
                    DataSet dsLedger = new DataSet();
                    sql = "SELECT [LedgerId],[LedgerName],[Address],[PhoneNo],[MobileNo] FROM [tblLedger] where  [LedgerId]=" + ledgerId;
                    dsLedger = objBO.ExecuteSelectQuery(sql);
                    foreach (DataRow dr in dsLedger.Tables[0].Rows)
                    {
                        customer = "Customer : " + dr["LedgerName"].ToString();
                        customerAddress = dr["Address"].ToString().Split('\n');
                        phone = "Phone : " + dr["PhoneNo"].ToString();
                        mobile = "Mob : " + dr["MobileNo"].ToString();
                    }
                    font = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString(customer, font, brush, 10, yPos += 20);
                    // Unlike the restaurant address, blank customer address lines are still drawn,
                    // each 15 units lower than the last.
                    foreach (string addressLine in customerAddress)
                    {
                        line = addressLine + "\n";
                        font = new Font("Arial", 8, FontStyle.Regular);
                        e.Graphics.DrawString(line, font, brush, 20, yPos += 15);
                    }
                    font = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString(phone, font, brush, 10, yPos += 20);
                    font = new Font("Arial", 8, FontStyle.Regular);
                    e.Graphics.DrawString(mobile, font, brush, 10, yPos += 20);
                }
            }
            font = new Font("Arial", 12, FontStyle.Regular);
            e.Graphics.DrawString("---------------------------------------------------------------", font, brush, 10, yPos += 10);
            font = new Font("Arial", 8, FontStyle.Regular);
            e.Graphics.DrawString("SlNo Item                                  Qty    Rate     Amount", font, brush, 10, yPos += 20);
            font = new Font("Arial", 12, FontStyle.Regular);
            e.Graphics.DrawString("---------------------------------------------------------------", font, brush, 6, yPos += 10);

            DataSet dsDetail = new DataSet();
            sql = "SELECT [SalesId],[ItemId],[ItemCode],[ItemName],[Qty],[Rate],[GrossAmount],[Discount] ,[NetAmount],[TaxPer],[TaxAmount],[Amount] FROM [tblSalesDetail] WHERE [SalesId]=" + salesId + " ORDER BY [Order]";
            dsDetail = objBO.ExecuteSelectQuery(sql);
            int slNo = 0;
            foreach (DataRow dr in dsDetail.Tables[0].Rows)
            {
                slNo++;
                string description = "";
                // Each line is laid out by fixed widths: a two-digit serial, the item name padded
                // or cut to 17 characters, then Qty in 3, Rate in 6 and Amount in 8 characters.
                // Rate and Amount are right-aligned at x 225 and 270 by farFormat. Longer values
                // keep only their first characters.
                string sl = slNo.ToString("00") + "  ";
                string itemName = dr["ItemName"].ToString();
                itemName = itemName.PadRight(17, ' ');
                itemName = itemName.Substring(0, 17);
                if (clsMain.ShowDescription)
                {
                    // Descriptions are looked up one item at a time, wrapped in parentheses and
                    // padded or cut to 60 characters; an empty description prints nothing.
                    DataSet dsDescription = new DataSet();
                    sql = "SELECT [Description] FROM [tblItem] WHERE [ItemId]=" + dr["ItemId"].ToString();
                    dsDescription = objBO.ExecuteSelectQuery(sql);
                    if (dsDescription.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow drDescription in dsDescription.Tables[0].Rows)
                        {
                            description = drDescription["Description"].ToString();
                        }
                        if (description != "")
                        {
                            description = "(" + description + ")";
                            description = description.PadRight(60, ' ');
                            description = description.Substring(0, 60);
                        }
                    }
                    else
                    {
                        description = "";
                    }
                }
                // Going through double drops trailing zeros, so a stored 2.00 prints as "  2"
                // after padding to three characters.
                string itemQty = Convert.ToDouble(dr["Qty"]).ToString();
                itemQty = itemQty.PadLeft(3, ' ');
                itemQty = itemQty.Substring(0, 3);
                string rate = dr["Rate"].ToString();
                rate = rate.PadLeft(6, ' ');
                rate = rate.Substring(0, 6);
                string itemAmount = dr["Amount"].ToString();
                itemAmount = itemAmount.PadLeft(8, ' ');
                itemAmount = itemAmount.Substring(0, 8);
                font = new Font("Arial", 8, FontStyle.Regular);
                Font descriptionFont = new Font("Arial", 7, FontStyle.Regular);
                e.Graphics.DrawString(sl, font, brush, 12, yPos += 20);
                e.Graphics.DrawString(itemName, font, brush, 30, yPos);
                e.Graphics.DrawString(itemQty, font, brush, 160, yPos);
                e.Graphics.DrawString(rate, font, brush, 225, yPos, farFormat);
                e.Graphics.DrawString(itemAmount, font, brush, 270, yPos, farFormat);
                if (clsMain.ShowDescription && description != "")
                {
                    // The description goes on its own line, 15 units below the item, in a 7-point
                    // font.
                    e.Graphics.DrawString(description, descriptionFont, brush, 30, yPos += 15);
                }
            }
            font = new Font("Arial", 12, FontStyle.Regular);
            e.Graphics.DrawString("---------------------------------------------------------------", font, brush, 10, yPos += 10);
            string currency = "";
            if (clsMain.POSCurrency)
            {
                // With POSCurrency on, the total carries the current culture's currency symbol.
                currency = CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol;
            }
            // All total lines come from the same sale row read above, each value padded on the
            // left and cut to 10 characters.
            foreach (DataRow dr in dsSales.Tables[0].Rows)
            {
                totalLine = "Total :" + currency + dr["TotalAmount"].ToString();
                discountLine = dr["BillDiscount"].ToString() + " ";
                discountLine = discountLine.PadLeft(10, ' ');
                discountLine = discountLine.Substring(0, 10);
                discountLine = "Discount      :" + discountLine;
                taxLine = dr["TaxAmount"].ToString() + " ";
                taxLine = taxLine.PadLeft(10, ' ');
                taxLine = taxLine.Substring(0, 10);
                taxLine = "TaxAmt        :" + taxLine;
                serviceTaxLine = dr["ServiceTax"].ToString() + " ";
                serviceTaxLine = serviceTaxLine.PadLeft(10, ' ');
                serviceTaxLine = serviceTaxLine.Substring(0, 10);
                serviceTaxLine = "Service Tax :" + serviceTaxLine;
                roundOffLine = dr["RoundOff"].ToString() + " ";
                roundOffLine = roundOffLine.PadLeft(10, ' ');
                roundOffLine = roundOffLine.Substring(0, 10);
                roundOffLine = "Round Off        :" + roundOffLine;
                otherExpenseLine = dr["OtherExpense"].ToString() + " ";
                otherExpenseLine = otherExpenseLine.PadLeft(10, ' ');
                otherExpenseLine = otherExpenseLine.Substring(0, 10);
                otherExpenseLine = "Other Expence :" + otherExpenseLine;
                counterLine = "Counter :" + dr["Counter"].ToString();
                amount = dr["Amount"].ToString();
                amount = amount.PadLeft(10, ' ');
                amount = amount.Substring(0, 10);
            }
            font = new Font("Arial", 8, FontStyle.Regular);
            // This line shows Amount from the sale row, while the bold line further down shows
            // TotalAmount; this form stores lblTotal in both.
            e.Graphics.DrawString("Total             :" + amount, font, brush, 270, yPos += 20, farFormat);
            if (clsMain.BillTax)
            {
                font = new Font("Arial", 8, FontStyle.Regular);
                e.Graphics.DrawString(taxLine, font, brush, 270, yPos += 15, farFormat);
            }
            if (clsMain.RoundOff)
            {
                font = new Font("Arial", 8, FontStyle.Regular);
                e.Graphics.DrawString(roundOffLine, font, brush, 270, yPos += 15, farFormat);
            }
            if (clsMain.BillServiceTax)
            {
                font = new Font("Arial", 8, FontStyle.Regular);
                e.Graphics.DrawString(serviceTaxLine, font, brush, 270, yPos += 15, farFormat);
            }
            if (clsMain.OtherExpense)
            {
                font = new Font("Arial", 8, FontStyle.Regular);
                e.Graphics.DrawString(otherExpenseLine, font, brush, 270, yPos += 15, farFormat);
            }
            if (clsMain.GisBillDiscount)
            {
                font = new Font("Arial", 8, FontStyle.Regular);
                e.Graphics.DrawString(discountLine, font, brush, 270, yPos += 15, farFormat);
            }
            if (clsMain.AddACExpence)
            {
                string acAmount = "";
                double acRate = clsMain.AddACExpenceRate;
                string acRateLine = "AC Rate Extra: " + acRate.ToString() + "%";
                font = new Font("Arial", 8, FontStyle.Regular);
                e.Graphics.DrawString(acRateLine, font, brush, 10, yPos += 15);
                // The AC charge is the printed Amount times the rate over 100, so 200 at 10% gives
                // 20. It is drawn at the same yPos as the rate line, right-aligned at x 270.
                acAmount = (Convert.ToDouble(amount) * acRate / 100).ToString() + " ";
                acAmount = acAmount.PadLeft(10, ' ');
                acAmount = acAmount.Substring(0, 10);
                acAmount = "AC Rate       : " + acAmount;
                font = new Font("Arial", 8, FontStyle.Regular);
                e.Graphics.DrawString(acAmount, font, brush, 270, yPos, farFormat);
            }
            font = new Font("Arial", 12, FontStyle.Regular);
            e.Graphics.DrawString("---------------------------------------------------------------", font, brush, 10, yPos += 10);
            StringFormat nearFormat = new StringFormat();
            nearFormat.Alignment = StringAlignment.Near;
            font = new Font("Arial", 12, FontStyle.Bold);
            // TotalAmount is drawn bold and left-aligned from x 150, between two rule lines.
            e.Graphics.DrawString(totalLine, font, brush, 150, yPos += 20, nearFormat);
            font = new Font("Arial", 12, FontStyle.Regular);
            e.Graphics.DrawString("---------------------------------------------------------------", font, brush, 10, yPos += 10);
            yPos += 20;
            if (clsMain.BillCounter)
            {
                font = new Font("Arial", 8, FontStyle.Regular);
                // The counter line shares the yPos just advanced, so the narration below starts 15
                // units lower.
                e.Graphics.DrawString(counterLine, font, brush, 150, yPos);
            }
            if (clsMain.BillNarration)
            {
                font = new Font("Arial", 8, FontStyle.Regular);
                e.Graphics.DrawString(narration, font, brush, 15, yPos += 15);
            }
            foreach (string footerLine in footer)
            {
                if (footerLine != "")
                {
                    length = footerLine.Length;
                    pad = width / 2 - length;
                    // Footer lines get pad + 12 = 42 − length spaces, so a footer line over 42
                    // characters makes Substring throw.
                    line = spaces.Substring(0, pad + 12);
                    line = line + footerLine + "\n";
                    font = new Font("Arial", 7, FontStyle.Regular);
                    e.Graphics.DrawString(line, font, brush, 10, yPos += 15);
                }
            }
            // After the first receipt printed by this form, every later one carries the duplicate
            // marker when PrintDuplicate is on.
            if (NoOfPrint > 1)
            {
                if (clsMain.PrintDuplicate)
                {
                    text = "**--Duplicate Bill--**";
                    length = text.Length;
                    pad = width / 2 - length;
                    line = spaces.Substring(0, pad + 12);
                    line = line + text + "\n";
                    font = new Font("Arial", 7, FontStyle.Regular);
                    e.Graphics.DrawString(line, font, brush, 10, yPos += 15);
                }
            }
            // Edit mode marks the receipt as a duplicate even on its first copy.
            if (EditMode)
            {
                if (clsMain.PrintDuplicate)
                {
                    text = "**--Duplicate Bill--**";
                    length = text.Length;
                    pad = width / 2 - length;
                    line = spaces.Substring(0, pad + 12);
                    line = line + text + "\n";
                    font = new Font("Arial", 7, FontStyle.Regular);
                    e.Graphics.DrawString(line, font, brush, 10, yPos += 15);
                }
            }
            if (clsMain.BottomLineSpacing > 0)
            {
                // The loop runs from 0 through BottomLineSpacing inclusive, so a setting of 3
                // draws 4 dots, each 20 units lower.
                for (int i = 0; i <= clsMain.BottomLineSpacing; i++)
                {
                    font = new Font("Arial", 8, FontStyle.Bold | FontStyle.Italic);
                    e.Graphics.DrawString(".", font, brush, 10, yPos += 20);
                }
            }
            // Everything is drawn on one page; the 80-inch paper height set in NormalPrint leaves
            // room for long bills.
            e.HasMorePages = false;
        }
        #endregion

        private void btnDeliveryBoySetting_Click(object sender, EventArgs e)
        {
            // The dialog is modal. The staff buttons are not rebuilt when it closes; the
            // delivery-man button reloads them.
            frmDeliveryBoySetting frm = new frmDeliveryBoySetting();
            frm.ShowDialog();
        }

        private void btnDeliveryDetails_Click(object sender, EventArgs e)
        {
            // Opens the delivery details window modally; this form waits until it closes.
            frmDeliveryDetails frm = new frmDeliveryDetails();
            frm.ShowDialog();
        }
    }
}
