/*
 * Prepares the order (KOT) entry screen and drives its touch-button flow in flpCategory, where
 * each stage clears the panel and fills it with buttons for the next choice. The flow goes from an
 * optional waiter choice to an order type, then to tables, price lists, the numeric keypad or
 * categories, depending on the type and the clsMain settings. Each button's Name carries the
 * record id and its Text carries the label, and click handlers read these back into fields such as
 * wtr, wtr1, KOTType and PriceListName. On load, the lookup combos are filled with a placeholder
 * first entry, and when EditMode is set the saved order header and lines are read back into the
 * form and grid.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Restaurant.Class;

namespace Restaurant
{
    public partial class frmKOT : Form
    {
        clsRestaurant obj = new clsRestaurant();
        OleDbConnection cn;
        OleDbCommand cmd = new OleDbCommand();
        OleDbDataAdapter oda;
        bool EditMode = false, ChairStatus = false, SubCategory = false;
        /// <summary>
        /// Id is the OrderId read back in edit mode.
        /// </summary>
        int Id = 0, Row = 0, clm = 0, NOrderId = 0, NSaleId = 0, SalesId = 0, GrpId = 0, userid, ItemPrintSize;
        /// <summary>
        /// wtr holds the chosen waiter's id as text and wtr1 its name. tbl and tbl1 hold the table
        /// id and name of an order loaded in edit mode.
        /// </summary>
        string KOTType = "", tbl = "", tbl1 = "", wtr = "", wtr1 = "", kpc = "", Printer = "", Printer1 = "", chr = "", chr1 = "";
        string PriceListName = "";
        string[] ChairArray, ChairArrayId;
        double sercharge = 0;

        public frmKOT()
        {
            InitializeComponent();
        }

        private void frmKOT_Load(object sender, EventArgs e)
        {
            try
            {
                userid = clsMain.GUserId;
                GetPrintSettings();
                // Only rooms whose Status is 2 are offered.
                DataSet ds = obj.ExecuteSelectQuery("SELECT [RoomId],[RoomNo] FROM [tblRoom] WHERE [Status]=2 AND [Active]='True'");
                // Each combo except cost center starts with an id-0 placeholder entry, which
                // cmbRoom.SelectedIndex = 0 later selects.
                cmbRoom.Items.Add(new Room(0, "<Room>"));
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    cmbRoom.Items.Add(new Room(Convert.ToInt32(dr["RoomId"]), dr["RoomNo"].ToString()));
                }
                ds = obj.ExecuteSelectQuery("SELECT [CounterId],[Counter] FROM [tblCounter] WHERE [Active]='True'");
                cmbCounter.Items.Add(new Counter(0, "<COUNTER>"));
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    cmbCounter.Items.Add(new Counter(Convert.ToInt32(dr["CounterId"]), dr["Counter"].ToString()));
                }
                ds = obj.ExecuteSelectQuery("SELECT [CostCenterId],[CostCenter] FROM [tblCostCenter] WHERE [Active]='True'");
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    cmbCostCenter.Items.Add(new CostCenter(Convert.ToInt32(dr["CostCenterId"]), dr["CostCenter"].ToString()));
                }
                ds = obj.ExecuteSelectQuery("SELECT [WaiterId],[Name] FROM [tblWaiter] WHERE [Active]='True' AND WaiterType='Waiter'");
                cmbWaiter.Items.Add(new Waiter(0, "<WAITER>"));
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    cmbWaiter.Items.Add(new Waiter(Convert.ToInt32(dr["WaiterId"]), dr["Name"].ToString()));
                }
                ds = obj.ExecuteSelectQuery("SELECT [TableId],[Table] FROM [tblTable] WHERE [Active]='True' ORDER BY [Table]");
                cmbTable.Items.Add(new Table(0, "<TABLE>"));
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    cmbTable.Items.Add(new Table(Convert.ToInt32(dr["TableId"]), dr["Table"].ToString()));
                }
                if (clsMain.DisplayItemCode)
                {
                    // Both queries alias the shown text as ItemName, so the loop below reads one
                    // column whichever setting is on.
                    ds = obj.ExecuteSelectQuery("SELECT [tblItem].[ItemId],[tblItem].[ItemCode] AS [ItemName] FROM [tblCategory],[tblItem] WHERE [tblCategory].[CategoryId]=[tblItem].[CategoryId] AND [tblItem].[Active]='True' AND [tblCategory].[SalesItem]='True' ORDER BY [tblItem].[ItemCode]");
                }
                else
                {
                    ds = obj.ExecuteSelectQuery("SELECT [tblItem].[ItemId],[tblItem].[ItemName] AS [ItemName] FROM [tblCategory],[tblItem] WHERE [tblCategory].[CategoryId]=[tblItem].[CategoryId] AND [tblItem].[Active]='True' AND [tblCategory].[SalesItem]='True' ORDER BY [tblItem].[ItemName]");
                }
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    cmbItem.Items.Add(new Item(Convert.ToInt32(dr["ItemId"]), dr["ItemName"].ToString()));
                }
                foreach (string p in PrinterSettings.InstalledPrinters)
                {
                    cmbKOTPrinter.Items.Add(p);
                }
                if (clsMain.LocalLanguage)
                {
                    // With local language on, the grid shows the LocalLanguage column in place of
                    // ItemName.
                    dgv.Columns["ItemName"].Visible = false;
                    dgv.Columns["LocalLanguage"].Visible = true;
                }
                LedgerLoad();
                GetWindow();
                cmbRoom.SelectedIndex = 0;
                // Reset runs before an order is loaded, so the loaded values are not cleared
                // afterwards.
                Reset();
                if (EditMode)
                {
                    // Matching is by OrderId = Id. Combos are set by text, and the id fields are
                    // kept in labels and fields rather than in the selections.
                    foreach (DataRow dr in clsQuery.Select("SELECT [OrderNo],[Type],[Room],[LedgerId],[Ledger],[TableId],[Table],[PAX],[CostCenter],[Counter],[Narration],[WaiterId],[WaiterName] FROM [tblOrder] WHERE [OrderId]=@p0", Id).Rows)
                    {
                        lblKOTNo.Text = dr["OrderNo"].ToString();
                        KOTType = dr["Type"].ToString();
                        cmbRoom.Text = dr["Room"].ToString();
                        cmbCustomer.Text = dr["Ledger"].ToString();
                        lblCustomer.Text = dr["LedgerId"].ToString();
                        cmbCostCenter.Text = dr["CostCenter"].ToString();
                        cmbCounter.Text = dr["Counter"].ToString();
                        txtPax.Text = dr["PAX"].ToString();
                        txtNarration.Text = dr["Narration"].ToString();
                        lblTableId.Text = tbl = dr["TableId"].ToString();
                        lblTable.Text = tbl1 = dr["Table"].ToString();
                        wtr = dr["WaiterId"].ToString();
                        lblWaiter.Text = lblWaiterName.Text = wtr1 = dr["WaiterName"].ToString();
                    }
                    foreach (DataRow dr in clsQuery.Select("SELECT [ItemId],[CategoryId],[ItemCode],[ItemName],[LocalLanguage],[Qty],[Rate],[Amount],[LocalLanguage1] FROM [tblOrderDetail] WHERE [OrderId]=@p0 ORDER BY [Order]", Id).Rows)
                    {
                        // ItemArray is added positionally, so the grid's first nine columns must
                        // follow this SELECT's column order, ending with LocalLanguage1.
                        dgv.Rows.Add(dr.ItemArray);
                    }
                    Summaton();
                    Calculation();
                }
                // Decides the first button stage: waiter buttons when waiters are chosen through
                // the KOT, or order-type buttons directly.
                if (clsMain.WaiterThroughKOT)
                {
                    WaiterLoad();
                }
                else
                {
                    TypeOfKOT();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public void LedgerLoad()
        {
            // Ledger 100 is excluded here because it is added below as the "<CUSTOMER>"
            // placeholder, so it appears only once.
            DataSet ds = obj.ExecuteSelectQuery("SELECT [LedgerId],[LedgerName],[AliasName]  FROM [tblLedger] WHERE [AccountGroup]='CUSTOMER' AND [LedgerId]<>100 AND [Active]='True' ORDER BY [LedgerName]");
            cmbCustomer.Items.Clear();
            cmbCustomer.Items.Add(new Customer(100, "<CUSTOMER>"));
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                cmbCustomer.Items.Add(new Customer(Convert.ToInt32(dr["LedgerId"]), dr["LedgerName"].ToString()));
            }
        }

        /// <summary>
        /// Builds a flat button in flpCategory whose Name holds the id and whose Text holds the
        /// label the click handlers read back. Its size is 120×70 when clsMain.CategorySize is on,
        /// and 80×46 otherwise.
        /// </summary>
        private Button ChoiceButton(string name, string text, Color back, EventHandler click)
        {
            Button btn = new Button();
            btn.Size = clsMain.CategorySize ? new Size(120, 70) : new Size(80, 46);
            btn.BackColor = back;
            btn.Name = name;
            btn.Text = text;
            btn.ForeColor = Color.White;
            btn.FlatStyle = FlatStyle.Flat;
            btn.FlatAppearance.BorderSize = 0;
            if (clsMain.FontSettings)
            {
                btn.Font = new Font(clsMain.DefaultFontName.ToString(), clsMain.DefaultFontSize, FontStyle.Regular);
            }
            else
            {
                btn.Font = new Font("", 11, FontStyle.Regular);
            }
            btn.Click += click;
            flpCategory.Controls.Add(btn);
            return btn;
        }

        public void WaiterLoad()
        {
            DataSet ds = obj.ExecuteSelectQuery("SELECT [WaiterId],[Name] FROM [tblWaiter] WHERE [Active]='True' AND WaiterType='Waiter' ORDER BY [Name]");
            flpCategory.Controls.Clear();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                ChoiceButton(dr[0].ToString(), dr[1].ToString(), Color.DarkGreen, btnWaiter_Click);
            }
            // With no waiters, a single id-0 button still lets the flow move on to the order type.
            if (ds.Tables[0].Rows.Count == 0)
            {
                ChoiceButton("0", "<WAITER>", Color.DarkGreen, btnWaiter_Click);
            }
        }

        /// <summary>
        /// Stores the chosen waiter's id from the button Name and its name from the Text, then
        /// moves the panel on to the order-type buttons.
        /// </summary>
        private void btnWaiter_Click(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            wtr = button.Name;
            wtr1 = button.Text;
            lblWaiter.Text = wtr1;
            lblWaiterName.Text = wtr1;
            TypeOfKOT();
            if (clsMain.BillThroughKB)
            {
                cmbItem.Focus();
            }
        }

        public void TypeOfKOT()
        {
            string Type = "";
            // The counter's Type decides which order types are offered. If several counters share
            // the name, the last row read wins.
            foreach (DataRow row in clsQuery.Select("SELECT [Type] FROM [tblCounter] WHERE [Counter]=@p0", cmbCounter.Text).Rows)
            {
                Type = row["Type"].ToString();
            }
            string[] name = new string[0];
            // Without a counter type, five types are offered when chkTypeOfKOTAdvanced is on, and
            // three otherwise. For example, with a counter type of "Dine In AC", the four buttons
            // are Dine In AC, Take Away, Door Delivery and Online. Any other counter type leaves
            // the array empty, so no buttons are shown.
            if (Type == "")
            {
                name = clsMain.chkTypeOfKOTAdvanced ? new string[] { "Dine In Normal", "Dine In AC", "Take Away", "Door Delivery", "Online" } : new string[] { "Dine In Normal", "Door Delivery", "Online" };
            }
            if (Type == "Dine In Normal")
            {
                name = new string[] { "Dine In Normal", "Take Away", "Door Delivery", "Online" };
            }
            if (Type == "Dine In AC")
            {
                name = new string[] { "Dine In AC", "Take Away", "Door Delivery", "Online" };
            }
            flpCategory.Controls.Clear();
            foreach (string n in name)
            {
                ChoiceButton("", n, Color.DarkOrange, btnTypeOfKOT_Click);
            }
        }

        private void btnTypeOfKOT_Click(object sender, EventArgs e)
        {
            // The button text itself is the order type, so these strings must match the labels
            // built in TypeOfKOT.
            KOTType = ((Button)sender).Text;
            if (KOTType == "Dine In Normal" || KOTType == "Dine In AC")
            {
                TableLoad();
            }
            else if (KOTType == "Online")
            {
                OnlineLoad();
            }
            else if (clsMain.ItemCodeWithNumericKP)
            {
                gpxbigCalculator.Visible = true;
                gpxbigCalculator.BringToFront();
                flpCategory.Enabled = false;
            }
            else
            {
                CategoryLoad();
            }
            if (clsMain.BillThroughKB)
            {
                cmbItem.Focus();
            }
        }

        public void OnlineLoad()
        {
            DataSet ds = obj.ExecuteSelectQuery("SELECT [PricelistId],[Pricelist] FROM [tblPriceList] ORDER BY [Pricelist]");
            flpCategory.Controls.Clear();
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                ChoiceButton(row[0].ToString(), row[1].ToString(), Color.DarkGreen, btnOnline_Click);
            }
            // Without any price list, the flow goes straight to categories and leaves
            // PriceListName as it was.
            if (ds.Tables[0].Rows.Count == 0)
            {
                CategoryLoad();
            }
        }

        private void btnOnline_Click(object sender, EventArgs e)
        {
            // Keeps the price list's name, not its id from the button Name.
            PriceListName = ((Button)sender).Text;
            CategoryLoad();
        }

        public void TableLoad()
        {
            string type = KOTType == "Dine In AC" ? "Dine In AC" : "Dine In Normal";
            // Sorting by length first puts short names before long ones; for example, "T2" comes
            // before "T10", where a plain text sort would put "T10" first.
            DataTable tables = clsQuery.Select("SELECT [TableId],[Table] FROM [tblTable] WHERE [Active]='True' AND Type=@p0 ORDER BY len([Table]),[Table]", type);
            // With chair settings on, a table click goes to chair selection instead of selecting
            // the table directly.
            EventHandler click = clsMain.ChairSettings ? new EventHandler(btnChairLoad_Click) : new EventHandler(btnTable_Click);
            flpCategory.Controls.Clear();
            foreach (DataRow row in tables.Rows)
            {
                ChoiceButton(row[0].ToString(), row[1].ToString(), Color.DarkOliveGreen, click);
            }
            if (tables.Rows.Count == 0)
            {
                ChoiceButton("0", "<TABLE>", Color.DarkOliveGreen, click);
            }
            // Tables named on any order whose Processed is false are shaded dark khaki. The match
            // is on the button text against the order's stored table name.
            DataSet ds = obj.ExecuteSelectQuery("select [TableId],[Table] from tblOrder where Processed='false'");
            foreach (Control c in flpCategory.Controls)
            {
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    if (c.Text == row["Table"].ToString())
                    {
                        c.BackColor = Color.DarkKhaki;
                    }
                }
            }
        }

        public void CategoryLoad()
        {
            DataSet ds = obj.ExecuteSelectQuery("SELECT [CategoryId],[Category],[LocalLanguage] FROM [tblCategory] WHERE [SalesItem]='True' AND [Active]='True' ORDER BY [Category]");
            flpCategory.Controls.Clear();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // The button shows the local-language category name when LocalLanguage is on,
                // while the Name still carries the CategoryId.
                ChoiceButton(dr["CategoryId"].ToString(), clsMain.LocalLanguage ? dr["LocalLanguage"].ToString() : dr["Category"].ToString(), Color.DarkRed, btnCategory_Click);
            }
            // Marks the panel as showing top-level categories.
            SubCategory = false;
        }
    }
}
