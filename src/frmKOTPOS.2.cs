/*
 * Runs the order-taking screen in two modes picked by Status: the KOT mode, for kitchen orders
 * kept in tblOrder, and the POS mode, for sales kept in tblSales. Load reads the settings, fills
 * one mode's section, then fills the table and waiter combo boxes used by the KOT list. In POS
 * mode the flpPosCategory panel is cleared and refilled step by step as the user clicks: KOT-type
 * or waiter buttons, then tables, then categories (or sub-categories and then categories), and a
 * category click fills flpPos with item buttons. The click handlers pass their choices to one
 * another through fields such as wtr, tbl, KOTType and SubCategory. When EditMode is set, the row
 * whose key equals Id is read back into the dgv grid.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using Restaurant.Class;
using System.Drawing.Printing;
using System.Runtime.InteropServices;

namespace Restaurant
{
    public partial class frmKOTPOS : Form
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Shared query helper used by the loaders that have no local one; several methods declare
        /// their own clsRestaurant named obj, which hides this field inside them.
        /// </summary>
        clsRestaurant obj = new clsRestaurant();
        clsMain obj1 = new clsMain();
        /// <summary>
        /// Load compares this to "KOT" to choose KOTSectionLoad; any other value runs
        /// POSSectionLoad instead.
        /// </summary>
        string Status = "KOT";
        /// <summary>
        /// When true, the section loaders reload a saved record into the grid: KOTSectionLoad
        /// treats Id as an OrderId and POSSectionLoad treats it as a SalesId.
        /// </summary>
        bool EditMode = false;
        int Id = 0;
        int Row = 0, clm = 0, NOrderId = 0;
        int CatId = 0, GrpId = 0;
        string Pname = "",Printer="",Printer1="";
        /// <summary>
        /// Stays false until btnSubCategoryPOS_Click has replaced the sub-category buttons with
        /// category buttons. btnCategoryPOS_Click reads it to tell a sub-category click from a
        /// category click.
        /// </summary>
        bool SubCategory = false;
        /// <summary>
        /// Id of the chosen waiter as text, taken from the clicked button's Name; it is "0" when
        /// the placeholder button was used. KOTSectionLoad shows the waiter choice only while this
        /// is empty.
        /// </summary>
        string wtr = "";
        string tbl = ""; 
        /// <summary>
        /// Display name of the chosen waiter, copied from the button text into lblWaiterName.
        /// </summary>
        string wtr1 = "";

        /// <summary>
        /// Display text of the chosen table; tbl holds its id text in the same way that wtr holds
        /// the waiter id.
        /// </summary>
        string tbl1 = ""; 
        string kpc = "";
        /// <summary>
        /// Text of the clicked KOT-type button. btnTypeOfKOTPOS_Click matches it exactly against
        /// the dine-in labels, and KOTSectionLoad offers the type choice only while it is empty.
        /// </summary>
        string KOTType = "";
        string ItemCharge = "";
        /// <summary>
        /// Scratch SQL buffer; each loader overwrites it before running a query, so its value is
        /// only meaningful right after it is assigned.
        /// </summary>
        string strQuery = "";
        string CustomerKOTName = "";
        string calc = "";

        double tmpDiscount = 0;
        double tmpOtherExpense = 0;
        double tmpDisPer = 0;
        double tmpTotal = 0;
        double tmpSum = 0;
 

        int SalesId = 0;

        bool KFlag = false;
        int NSaleId = 0, NoOfPrint = 0;
        double RoundOff = 0;
        

       
        public frmKOTPOS()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The section loader runs after company status and print settings are read. Any exception
        /// in any step shows its message, and the steps after it are skipped.
        /// </summary>
        private void frmKOTPOS_Load(object sender, EventArgs e)
        {
            try
            {
                // The bill and KOT prints read the token file, as frmRBill's load makes it.
                if (!System.IO.File.Exists("Tocken.txt")) System.IO.File.Create("Tocken.txt").Dispose();
                GetCompanyStatus();
                GetPrintSettings();
                

                if (Status == "KOT")
                {
                    KOTSectionLoad();
                }
                else
                {
                    POSSectionLoad();
                    
                }
                // These two combo boxes are filled in both modes, after the mode-specific section.
                POSTableLoadforKOTList();
                POSWaiterLoadforKOTList();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Reads the Status column from every settings row into clsMain.CompanyStatus, so with
        /// several rows the last one wins. With no rows the static value keeps whatever it held
        /// before.
        /// </summary>
        public void GetCompanyStatus()
        {

            clsRestaurant obj = new clsRestaurant();
            DataSet ds = new DataSet();
            string strSelectQuery = "SELECT [Status] FROM [tblRestaurantSettings]";
            ds = obj.ExecuteSelectQuery(strSelectQuery);
            if (ds.Tables[0].Rows.Count > 0)
            {

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    clsMain.CompanyStatus = dr["Status"].ToString();
                }
            }
        }

       /// <summary>
       /// Fills cmbWaiter with a "&lt;WAITER&gt;" entry whose id is 0, followed by the active
       /// waiters, and selects that first entry. Exceptions are swallowed, so a failed query leaves
       /// the combo box in whatever state it had reached.
       /// </summary>
       public void POSWaiterLoadforKOTList()
        {
            try
            {
                strQuery = "SELECT [WaiterId],[Name] FROM [tblWaiter] WHERE [Active]='True' AND WaiterType='Waiter'" ;

                ds = obj.ExecuteSelectQuery(strQuery);
                cmbWaiter.Items.Clear();
                cmbWaiter.Items.Add(new Waiter(0, "<WAITER>"));
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    cmbWaiter.Items.Add(new Waiter(Convert.ToInt32(dr["WaiterId"]), dr["Name"].ToString()));
                }
                cmbWaiter.SelectedIndex = 0;
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Same pattern as the waiter list, with a "&lt;TABLE&gt;" entry whose id is 0 at index 0.
        /// There is no try block here, so a failure is reported by Load's catch.
        /// </summary>
        public void POSTableLoadforKOTList()
        {
            strQuery = "SELECT [TableId],[Table] FROM [tblTable] WHERE [Active]='True' ORDER BY [Table]";

            ds = obj.ExecuteSelectQuery(strQuery);
            cmbTable.Items.Clear();
            cmbTable.Items.Add(new Table(0, "<TABLE>"));
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                cmbTable.Items.Add(new Table(Convert.ToInt32(dr["TableId"]), dr["Table"].ToString()));
            }
            cmbTable.SelectedIndex = 0;
        }
        /// <summary>
        /// Prepares the KOT section: it sets the date, swaps the button states, fills the item
        /// combo box, calls Reset, offers waiter or KOT-type selection, reloads the order when
        /// EditMode is set, and hides the waiter login box.
        /// </summary>
        public void KOTSectionLoad()
        {
            dtpDate.Text = DateTime.Now.ToShortDateString();

            btnKOT.Enabled = false;
            btnPOS.Enabled = true;

            groupBox9.Visible = false;  //KOT/POS Counter Type
            groupBox10.Visible = false;

            btnPOS.BackColor = Color.Green;

            userid = clsMain.GUserId;  //Save UserId after Login

            obj.Flag = 110;

            // Fill Item Name in ItemName ComboBox
            if (clsMain.DisplayItemCode)
            {
                // With DisplayItemCode, the item code is aliased as ItemName so the loop below
                // reads one column name in either case. Only active items in categories flagged
                // SalesItem are listed, sorted by the text that is shown.
                strQuery = "SELECT [tblItem].[ItemId],[tblItem].[ItemCode] AS [ItemName] " +
                                "FROM [tblCategory],[tblItem] " +
                                "WHERE [tblCategory].[CategoryId]=[tblItem].[CategoryId] " +
                                "AND [tblItem].[Active]='True' AND [tblCategory].[SalesItem]='True' ORDER BY [tblItem].[ItemCode]";
            }
            else
            {
                strQuery = "SELECT [tblItem].[ItemId],[tblItem].[ItemName] AS [ItemName] " +
                                "FROM [tblCategory],[tblItem] " +
                                "WHERE [tblCategory].[CategoryId]=[tblItem].[CategoryId] " +
                                "AND [tblItem].[Active]='True' AND [tblCategory].[SalesItem]='True' ORDER BY [tblItem].[ItemName]";              
            }


            ds = obj.ExecuteSelectQuery(strQuery);

            cmbItem.Items.Clear();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                cmbItem.Items.Add(new Item(Convert.ToInt32(dr["ItemId"]), dr["ItemName"].ToString()));
            }


            Reset();

            // Waiter Selection and Type of KOT Selection at Place of KOT
            if (clsMain.WaiterThroughKOT)
            {
                // WaiterThroughKOT decides which single prompt is offered. Each prompt appears
                // only when nothing has been chosen yet, so a value set earlier is kept.
                if (wtr == "")
                {
                    WaiterLoad();
                }
            }
            else
            {
                if (KOTType == "")
                {
                    TypeOfKOT();
                }
            } 
       

            if (EditMode)
            {



                #region Select OrderMaster

                // The flag and the OrderId are set on the shared helper before the order is read.
                // The query itself places Id directly into the SQL text.
                obj.Flag = 112;
                obj.OrderId = Id;

                strQuery = "SELECT [OrderNo],[OrderDate],[OrderType],[Type],[CostCenterId],[CostCenter],[RoomId],[Room]," +
                            "[LedgerId],[Ledger],[TableId],[Table],[PAX],[CounterId],[Counter],[PriceListId],[PriceList]," +
                            "[Amount],[Narration],[UserId],[Priority],[Ready],[Processed],[Date],[Cancelled],[WaiterName]" +
                              "  FROM [tblOrder] WHERE [OrderId]=" + Id;

                ds = new DataSet();
                ds = obj.ExecuteSelectQuery(strQuery);
                // Only the number, date and narration are shown from the header. If no row
                // matches, these controls keep the values they had before.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    lblKOTNo.Text = dr["OrderNo"].ToString();
                    dtpDate.Value = Convert.ToDateTime(dr["OrderDate"]);
                    txtNarration.Text = dr["Narration"].ToString();
                }
                #endregion

                #region OrderDetail
                strQuery = "SELECT [OrderId],[ItemId],[CategoryId],[ItemCode],[ItemName],[Qty],[Rate],[Amount] FROM [tblOrderDetail]" +
                                        " WHERE [OrderId]=" + Id;

                ds = new DataSet();
                ds = obj.ExecuteSelectQuery(strQuery);
                // The KOT grid is filled by column index: 0 ItemId, 1 CategoryId, 2 ItemCode, 3
                // ItemName, 4 Qty, 5 Rate, 6 Amount. Each value is stored as a string.
                dgv.Rows.Clear();
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    dgv.Rows.Add();
                    dgv.Rows[dgv.Rows.Count - 1].Cells[0].Value = dr["ItemId"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells[1].Value = dr["CategoryId"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells[2].Value = dr["ItemCode"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells[3].Value = dr["ItemName"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells[4].Value = dr["Qty"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells[5].Value = dr["Rate"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells[6].Value = dr["Amount"].ToString();
                }


                // Called once, after every detail row is in dgv.
                Summaton(); 

                #endregion
            }






            gpxWaiterLogin.Visible = false;       // Waiter login in KOT only

        }
  
        /// <summary>
        /// Prepares the POS section: it resets the section, sets the date, lists the pending KOTs,
        /// and locks the counter if set. It then picks the first set of buttons for flpPosCategory:
        /// categories when DirectBilling is on, waiters when SalsManInPOS is on, otherwise KOT
        /// types.
        /// </summary>
        public void POSSectionLoad()
        {
             POSReset();

            dtpPosDate.Text = DateTime.Now.ToShortDateString();

            POSKOTLoad();
            // With LockCounter the counter combo box is disabled, so the user cannot change the
            // counter it holds.
            if (clsMain.LockCounter)
            {
                cmbPOSCounter.Enabled = false;
            }
            else
            {
                cmbPOSCounter.Enabled = true;
            }


            // Direct billing goes straight to the categories, skips the waiter, type and table
            // steps, and leaves cmbPOSItem unfilled in this method.
            if (clsMain.DirectBilling)
            {
                POSCategoryLoad();
            }
            else
            {
                if (clsMain.SalsManInPOS)
                {
                    POSWaiterLoad();

                    // Fill Item Name in ItemName ComboBox
                    if (clsMain.DisplayItemCode)
                    {
                        // DisplayItemCode is tested first. ItemCodeWithNumericKP leads to the same
                        // code-based list, since items are then entered by code on the keypad.
                        strQuery = "SELECT [tblItem].[ItemId],[tblItem].[ItemCode] AS [ItemName] " +
                                        "FROM [tblCategory],[tblItem] " +
                                        "WHERE [tblCategory].[CategoryId]=[tblItem].[CategoryId] " +
                                        "AND [tblItem].[Active]='True' AND [tblCategory].[SalesItem]='True' ORDER BY [tblItem].[ItemCode]";
                    }
                    else if (clsMain.ItemCodeWithNumericKP)
                    {
                        strQuery = "SELECT [tblItem].[ItemId],[tblItem].[ItemCode] AS [ItemName] " +
                                       "FROM [tblCategory],[tblItem] " +
                                       "WHERE [tblCategory].[CategoryId]=[tblItem].[CategoryId] " +
                                       "AND [tblItem].[Active]='True' AND [tblCategory].[SalesItem]='True' ORDER BY [tblItem].[ItemCode]";
                    }
                    else
                    {
                        strQuery = "SELECT [tblItem].[ItemId],[tblItem].[ItemName] AS [ItemName] " +
                                        "FROM [tblCategory],[tblItem] " +
                                        "WHERE [tblCategory].[CategoryId]=[tblItem].[CategoryId] " +
                                        "AND [tblItem].[Active]='True' AND [tblCategory].[SalesItem]='True' ORDER BY [tblItem].[ItemName]";
                    }
                    ds = new DataSet();
                    ds = obj.ExecuteSelectQuery(strQuery);


                    cmbPOSItem.Items.Clear();
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        cmbPOSItem.Items.Add(new Item(Convert.ToInt32(dr["ItemId"]), dr["ItemName"].ToString()));
                    }
                }
                else
                {
                    // Without a salesman step, the flow starts with the four KOT-type buttons, and
                    // tables follow only for the dine-in types.
                    TypeOfKOTPOS();

                    // Fill Item Name in ItemName ComboBox
                    if (clsMain.DisplayItemCode)
                    {
                        strQuery = "SELECT [tblItem].[ItemId],[tblItem].[ItemCode] AS [ItemName] " +
                                        "FROM [tblCategory],[tblItem] " +
                                        "WHERE [tblCategory].[CategoryId]=[tblItem].[CategoryId] " +
                                        "AND [tblItem].[Active]='True' AND [tblCategory].[SalesItem]='True' ORDER BY [tblItem].[ItemCode]";
                    }
                    else
                    {
                        strQuery = "SELECT [tblItem].[ItemId],[tblItem].[ItemName] AS [ItemName] " +
                                        "FROM [tblCategory],[tblItem] " +
                                        "WHERE [tblCategory].[CategoryId]=[tblItem].[CategoryId] " +
                                        "AND [tblItem].[Active]='True' AND [tblCategory].[SalesItem]='True' ORDER BY [tblItem].[ItemName]";
                    }

                    ds = new DataSet();
                    ds = obj.ExecuteSelectQuery(strQuery);


                    cmbPOSItem.Items.Clear();
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        cmbPOSItem.Items.Add(new Item(Convert.ToInt32(dr["ItemId"]), dr["ItemName"].ToString()));
                    }
                    
                }
                
            }


            #region EditMode
            // Reloads a saved sale: header fields from tblSales and detail rows from
            // tblSalesDetail, both matched on SalesId = Id.
            if (EditMode)
            {
                ds = new DataSet();

                #region Select Sales

                strQuery = "SELECT [SalesId],[SalesNo],[AutoNumber],[SalesDate],[SalesType],[MOP],[Charge],[Type],[OrderId],[OrderNo],[LedgerId],[Ledger],[CostCenterId],[CostCenter],[RoomId],[RoomNo],[TableId],[Table],[PAX],[CounterId],[Counter],[PriceListId],[PriceList],[GrossAmount],[Discount],[NetAmount],[TaxAmount],[ServiceTax],[Amount],[OtherExpense],[BillDiscount],[TotalAmount],[Narration],[UserId],[Date],[Cancelled],[Ready],[Processed],[WaiterId],[WaiterName] FROM [tblSales] WHERE [SalesId]=" + Id;

                ds = obj.ExecuteSelectQuery(strQuery);
                // The bill number, date, bill discount, total, PAX and narration come from the
                // header. If no row matches, these controls keep their values.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    lblBillNo.Text = dr["SalesNo"].ToString();
                    dtpDate.Value = Convert.ToDateTime(dr["SalesDate"]);
                    txtDiscount.Text = dr["BillDiscount"].ToString();
                    lblTotal.Text = dr["TotalAmount"].ToString();
                    txtPax.Text = dr["PAX"].ToString();
                    txtNarration.Text = dr["Narration"].ToString();
                }
                #endregion


                #region Select SalesDetail

                // Rows come back sorted by the [Order] column, so the grid shows the lines in
                // their saved order.
                strQuery = "SELECT [SalesId],[ItemId],[ItemCode],[ItemName],[Qty],[Rate],[PRate],[GrossAmount],[Discount] ,[NetAmount],[TaxPer],[TaxAmount],[Amount],[CategoryId] FROM [tblSalesDetail]" +
                                        " WHERE [SalesId]=" + Id + " ORDER BY [Order]";

                ds = obj.ExecuteSelectQuery(strQuery);
                dgv.Rows.Clear();
                // In the sale grid, columns 0–4 are set by index (ItemId, ItemCode, ItemName, Qty,
                // Rate). The tax, amount, PRate and CategoryId cells are set by column name.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    dgv.Rows.Add();
                    dgv.Rows[dgv.Rows.Count - 1].Cells[0].Value = dr["ItemId"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells[1].Value = dr["ItemCode"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells[2].Value = dr["ItemName"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells[3].Value = dr["Qty"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells[4].Value = dr["Rate"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells["TaxPer"].Value = dr["TaxPer"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells["GrossAmt"].Value = dr["GrossAmount"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells["Discount"].Value = dr["Discount"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells["NetAmt"].Value = dr["NetAmount"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells["TaxAmt"].Value = dr["TaxAmount"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells["Amount"].Value = dr["Amount"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells["PRate"].Value = dr["PRate"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells["CategoryId"].Value = dr["CategoryId"].ToString();
                }

                #endregion
            }
            #endregion
        }
        //Type of KOT Selection at Place of KOT
        public void TypeOfKOTPOS()
        {
            // Puts four fixed KOT-type buttons in flpPosCategory. The loop bound of 4 matches the
            // array length, so adding a type means changing both. A button's text is what
            // btnTypeOfKOTPOS_Click compares, so renaming a label changes which branch it takes.
            flpPosCategory.Controls.Clear();

            Button btn;
            string[] category = { "Dine In Normal", "Dine In AC", "Take Away", "Door Delivery" };
            for (int i = 0; i < 4; i++)
            {
                btn = new Button();
                // CategorySize picks the larger 120×70 button with the category3 image; otherwise
                // the button is 80×46 with the category image. The same choice is repeated in
                // every button builder below.
                if (clsMain.CategorySize)
                {
                    btn.Size = new Size(120, 70);
                    btn.BackgroundImage = Restaurant.Properties.Resources.category3;
                }
                else
                {
                    btn.Size = new Size(80, 46);
                    btn.BackgroundImage = Restaurant.Properties.Resources.category;
                }

                btn.Text = category[i].ToString();
                btn.ForeColor = Color.White;
                btn.FlatStyle = FlatStyle.Flat;
                btn.FlatAppearance.BorderSize = 0;
                btn.BackColor = Color.Transparent;

                // With FontSettings the button uses the configured default font family and size.
                // Otherwise it uses size 11 with an empty family name.
                if (clsMain.FontSettings)
                {
                    string fontname = clsMain.DefaultFontName.ToString();
                    int fontsize = clsMain.DefaultFontSize;
                    btn.Font = new Font(fontname, fontsize, FontStyle.Regular);
                }
                else
                {
                    btn.Font = new Font("", 11, FontStyle.Regular);
                }

                btn.Click += new EventHandler(btnTypeOfKOTPOS_Click);
                flpPosCategory.Controls.Add(btn);
            }
        }
        /// <summary>
        /// Stores the chosen type and shows it in lblCharge. The two dine-in types move on to table
        /// selection. Other types skip tables and go either to the numeric keypad or to the
        /// category buttons.
        /// </summary>
        private void btnTypeOfKOTPOS_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            KOTType = btn.Text;
            lblCharge.Text = btn.Text;

            if (KOTType == "Dine In Normal" || KOTType == "Dine In AC") 
            {
                POSTableLoad();
            }
            else
            {
                if (clsMain.ItemCodeWithNumericKP)
                {
                    // In keypad mode the keypad is brought on top and the category panel is
                    // disabled, so items are entered by code instead of by button.
                    grpboxNumericKeypad.Visible = true;
                    grpboxNumericKeypad.BringToFront();
                    flpPosCategory.Enabled = false;
                }
                else
                {
                    POSCategoryLoad();
                    grpboxNumericKeypad.Visible = false;
                }     
            }
        }

        /// <summary>
        /// Fills flpPosCategory with the first level of the menu. With clsMain.SubCategory that
        /// level is sub-categories, otherwise categories that are active and flagged SalesItem.
        /// Each button's Name holds the id from column 0, and its text holds the name from column
        /// 1.
        /// </summary>
        public void POSCategoryLoad()
        {
            string query = "";
            DataSet ds = new DataSet();
            clsRestaurant obj = new clsRestaurant();

            if (clsMain.SubCategory)
            {
                query = "SELECT [SubCategoryId],[SubCategory] FROM [tblSubCategory] WHERE  [Active]='True' ORDER BY [SubCategory]";
            }
            else
            {
                query = "SELECT [CategoryId],[Category] FROM [tblCategory] WHERE [SalesItem]='True' AND [Active]='True' ORDER BY [Category]";
            }
            ds = obj.ExecuteSelectQuery(query);

            flpPosCategory.Controls.Clear();
            Button btn;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                btn = new Button();
                if (clsMain.CategorySize)
                {
                    btn.Size = new Size(120, 70);
                    btn.BackgroundImage = Restaurant.Properties.Resources.category3;
                }
                else
                {
                    btn.Size = new Size(80, 46);
                    btn.BackgroundImage = Restaurant.Properties.Resources.category;
                }

                btn.Name = dr[0].ToString();
                btn.Text = dr[1].ToString();
                btn.ForeColor = Color.White;
                btn.FlatStyle = FlatStyle.Flat;
                btn.FlatAppearance.BorderSize = 0;
                btn.BackColor = Color.Transparent;

                if (clsMain.FontSettings)
                {
                    string fontname = clsMain.DefaultFontName.ToString();
                    int fontsize = clsMain.DefaultFontSize;
                    btn.Font = new Font(fontname, fontsize, FontStyle.Regular);
                }
                else
                {
                    btn.Font = new Font("", 11, FontStyle.Regular);
                }

                // Buttons of both kinds share one handler. That handler uses the SubCategory field
                // to decide which kind was clicked.
                btn.Click += new EventHandler(btnCategoryPOS_Click);
                flpPosCategory.Controls.Add(btn);
            }


        }
        /// <summary>
        /// While sub-categories are on and the SubCategory field is still false, the clicked button
        /// is a sub-category, so the click is forwarded and the method returns. Once the field is
        /// true, every click is treated as a category and loads its items.
        /// </summary>
        private void btnCategoryPOS_Click(object sender, EventArgs e)
        {
            if (SubCategory == false)
            {
                if (clsMain.SubCategory)
                {
                    btnSubCategoryPOS_Click(sender, e);
                    return;
                }
            }

            clsRestaurant obj = new clsRestaurant();
            Button btn = (Button)sender;

            DataSet ds = new DataSet();

            obj.Flag = 101;
            int categoryId;
            // A Name that is not a number leaves categoryId at 0, so the query then looks for
            // CategoryId 0.
            int.TryParse(btn.Name, out categoryId);
            string strItem = "SELECT [ItemId],[ItemCode],[ItemName] FROM [tblItem] WHERE [CategoryId]=" + categoryId + "  AND [Active]='True' ORDER BY [ItemName]";

            ds = obj.ExecuteSelectQuery(strItem);

            // Item buttons go into flpPos, a separate panel, so the category buttons stay visible
            // for the next choice.
            flpPos.Controls.Clear();
            Button btn1;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                btn1 = new Button();
                btn1.Size = new Size(110, 60);
                // The button Name carries the ItemId for btnPOSItem_Click, and the tooltip shows
                // the item code because the button text shows only the name.
                btn1.Name = dr["ItemId"].ToString();
                toolTip.SetToolTip(btn1, dr["ItemCode"].ToString());
                btn1.Text = dr["ItemName"].ToString();
                btn1.ForeColor = Color.White;
                btn1.FlatStyle = FlatStyle.Flat ;
                btn1.BackColor = Color.Transparent;
                btn1.FlatAppearance.BorderSize = 0;

                if (clsMain.FontSettings)
                {
                    string fontname = clsMain.DefaultFontName.ToString();
                    int fontsize = clsMain.DefaultFontSize;
                    btn1.Font = new Font(fontname, fontsize, FontStyle.Regular);
                }
                else
                {
                    btn1.Font = new Font("", 11, FontStyle.Regular);
                }

                btn1.BackgroundImage = Restaurant.Properties.Resources.item;


                btn1.Click += new EventHandler(btnPOSItem_Click);
                flpPos.Controls.Add(btn1);
            }
        }

        /// <summary>
        /// Replaces the sub-category buttons with the categories belonging to the clicked
        /// sub-category, which must be active and flagged SalesItem. It then sets SubCategory so
        /// that the next click on one of these buttons loads items.
        /// </summary>
        private void btnSubCategoryPOS_Click(object sender, EventArgs e)
        {
            clsRestaurant obj = new clsRestaurant();
            Button btn = (Button)sender;
            DataSet ds = new DataSet();

            obj.Flag = 101;
            int subCategoryId;
            int.TryParse(btn.Name, out subCategoryId);
            string strCategory = "SELECT [CategoryId],[Category] FROM [tblCategory] WHERE [SubCategoryId]=" + subCategoryId + " AND [SalesItem]='True' AND [Active]='True' ORDER BY [Category]";

            ds = obj.ExecuteSelectQuery(strCategory);

            flpPosCategory.Controls.Clear();
            Button btn1;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                btn1 = new Button();
                if (clsMain.CategorySize)
                {
                    btn1.Size = new Size(120, 70);
                    btn1.BackgroundImage = Restaurant.Properties.Resources.category3;
                }
                else
                {
                    btn1.Size = new Size(80, 46);
                    btn1.BackgroundImage = Restaurant.Properties.Resources.category;
                }         

                btn1.Name = dr[0].ToString();
                btn1.Text = dr[1].ToString();
                btn1.ForeColor = Color.White;
                btn1.FlatStyle = FlatStyle.Flat;
                btn1.FlatAppearance.BorderSize = 0;
                btn1.BackColor = Color.Transparent;

                if (clsMain.FontSettings)
                {
                    string fontname = clsMain.DefaultFontName.ToString();
                    int fontsize = clsMain.DefaultFontSize;
                    btn1.Font = new Font(fontname, fontsize, FontStyle.Regular);
                }
                else
                {
                    btn1.Font = new Font("", 11, FontStyle.Regular);
                }

                // This assignment comes after the settings-based font, so these category buttons
                // always end up bold at size 11 whatever FontSettings holds.
                btn1.Font = new Font("",11, FontStyle.Bold);                
                
                btn1.Click += new EventHandler(btnCategoryPOS_Click);
                flpPosCategory.Controls.Add(btn1);
            }
            SubCategory = true;
        }
        /// <summary>
        /// Lists every KOT order not yet processed in clbKOT, sorted by OrderNo. Each entry keeps
        /// its OrderId next to the number that is shown.
        /// </summary>
        public void POSKOTLoad()
        {
            string query = "";
            DataSet ds = new DataSet();
            clsRestaurant obj = new clsRestaurant();
            query = "SELECT [OrderId],[OrderNo],[Ledger] FROM [tblOrder] WHERE [OrderType]='KOT' AND [Processed]='False' ORDER BY [OrderNo]";
            ds = obj.ExecuteSelectQuery(query);
            clbKOT.Items.Clear();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                clbKOT.Items.Add(new KOT(Convert.ToInt32(dr["OrderId"]), dr["OrderNo"].ToString()));
            }
        }
        /// <summary>
        /// Fills flpPosCategory with one button per active waiter, sorted by name, with the
        /// WaiterId in the button's Name. With no waiters, a single "&lt;Waiter&gt;" button whose
        /// Name is "0" is added, so the flow can still move on to tables.
        /// </summary>
        public void POSWaiterLoad()
        {
            clsRestaurant obj = new clsRestaurant();
            DataSet ds = new DataSet();

            string strWaiter = "SELECT [WaiterId],[Name] FROM [tblWaiter] WHERE [Active]='True' AND WaiterType='Waiter' ORDER BY [Name]";
            ds = obj.ExecuteSelectQuery(strWaiter);

            flpPosCategory.Controls.Clear();
            Button btn;
            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    btn = new Button();
                    if (clsMain.CategorySize)
                    {
                        btn.Size = new Size(120, 70);
                        btn.BackgroundImage = Restaurant.Properties.Resources.category3;
                    }
                    else
                    {
                        btn.Size = new Size(80, 46);
                        btn.BackgroundImage = Restaurant.Properties.Resources.category;
                    }
                    btn.Name = dr[0].ToString();
                    btn.Text = dr[1].ToString();
                    btn.ForeColor = Color.White;
                    btn.FlatStyle = FlatStyle.Flat;
                    btn.FlatAppearance.BorderSize = 0;
                    btn.BackColor = Color.Transparent;

                    if (clsMain.FontSettings)
                    {
                        string fontname = clsMain.DefaultFontName.ToString();
                        int fontsize = clsMain.DefaultFontSize;
                        btn.Font = new Font(fontname, fontsize, FontStyle.Regular);
                    }
                    else
                    {
                        btn.Font = new Font("", 11, FontStyle.Regular);
                    }

                    btn.Click += new EventHandler(btnPosWaiter_Click);
                    flpPosCategory.Controls.Add(btn);
                }

                // Focus moves to btnCategoryLoad only when real waiter buttons were added.
                btnCategoryLoad.Focus();
            }
                       else
            {
                btn = new Button();
                if (clsMain.CategorySize)
                {
                    btn.Size = new Size(120, 70);
                    btn.BackgroundImage = Restaurant.Properties.Resources.category3;
                }
                else
                {
                    btn.Size = new Size(80, 46);
                    btn.BackgroundImage = Restaurant.Properties.Resources.category;
                }
                btn.Name = "0";
                btn.Text = "<Waiter>";
                btn.ForeColor = Color.White;
                btn.FlatStyle = FlatStyle.Flat;
                btn.FlatAppearance.BorderSize = 0;
                btn.BackColor = Color.Transparent;

                if (clsMain.FontSettings)
                {
                    string fontname = clsMain.DefaultFontName.ToString();
                    int fontsize = clsMain.DefaultFontSize;
                    btn.Font = new Font(fontname, fontsize, FontStyle.Regular);
                }
                else
                {
                    btn.Font = new Font("", 11, FontStyle.Regular);
                }

                btn.Click += new EventHandler(btnPosWaiter_Click);
                flpPosCategory.Controls.Add(btn);
            }
        }
        /// <summary>
        /// Keeps the waiter's id text and name for later use, shows the name, and then replaces the
        /// waiter buttons with table buttons.
        /// </summary>
        private void btnPosWaiter_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            wtr = btn.Name;
            wtr1 = btn.Text;
           


            lblWaiterName.Text = wtr1;     
            
            POSTableLoad();
        }
        /// <summary>
        /// Fills flpPosCategory with one button per active table, sorted by table name, with the
        /// TableId in the Name. With no tables, a single "&lt;TABLE&gt;" button whose Name is "0"
        /// lets selection continue.
        /// </summary>
        public void POSTableLoad()
        {
            clsRestaurant obj = new clsRestaurant();
            DataSet ds = new DataSet();

            string tblTable = "SELECT [TableId],[Table] FROM [tblTable] WHERE [Active]='True' ORDER BY [Table]";
            ds = obj.ExecuteSelectQuery(tblTable);

            flpPosCategory.Controls.Clear();
            Button btn;
            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    btn = new Button();
                    if (clsMain.CategorySize)
                    {
                        btn.Size = new Size(120, 70);
                        btn.BackgroundImage = Restaurant.Properties.Resources.category3;
                    }
                    else
                    {
                        btn.Size = new Size(80, 46);
                        btn.BackgroundImage = Restaurant.Properties.Resources.category;
                    }
                    btn.Name = dr[0].ToString();
                    btn.Text = dr[1].ToString();
                    btn.ForeColor = Color.White;
                    btn.FlatStyle = FlatStyle.Flat;
                    btn.FlatAppearance.BorderSize = 0;
                    btn.BackColor = Color.Transparent;

                    if (clsMain.FontSettings)
                    {
                        string fontname = clsMain.DefaultFontName.ToString();
                        int fontsize = clsMain.DefaultFontSize;
                        btn.Font = new Font(fontname, fontsize, FontStyle.Regular);
                    }
                    else
                    {
                        btn.Font = new Font("", 11, FontStyle.Regular);
                    }

                    btn.Click += new EventHandler(btnPOSTable_Click);
                    flpPosCategory.Controls.Add(btn);
                }
            }               
            else
            {
                // This fallback button always uses the small 80×46 size, even when CategorySize is
                // set.
                btn = new Button();
                btn.Size = new Size(80, 46);
                btn.BackgroundImage = Restaurant.Properties.Resources.category;
                btn.Name = "0";
                btn.Text = "<TABLE>";
                btn.ForeColor = Color.White;
                btn.FlatStyle = FlatStyle.Flat;
                btn.FlatAppearance.BorderSize = 0;
                btn.BackColor = Color.Transparent;

                if (clsMain.FontSettings)
                {
                    string fontname = clsMain.DefaultFontName.ToString();
                    int fontsize = clsMain.DefaultFontSize;
                    btn.Font = new Font(fontname, fontsize, FontStyle.Regular);
                }
                else
                {
                    btn.Font = new Font("", 11, FontStyle.Regular);
                }

                btn.Click += new EventHandler(btnPOSTable_Click);
                flpPosCategory.Controls.Add(btn);
            }
        }
        /// <summary>
        /// Keeps the table's id text and name and shows the name. It then opens the numeric keypad
        /// or calls CategoryPosLoad, depending on ItemCodeWithNumericKP, which is the same switch
        /// used by the non-dine-in path in btnTypeOfKOTPOS_Click.
        /// </summary>
        private void btnPOSTable_Click(object sender, EventArgs e)
        {
           

            Button btn = (Button)sender;
            tbl = btn.Name;
            tbl1 = btn.Text;
            lblTable.Text = tbl1;

            if (clsMain.ItemCodeWithNumericKP)
            {
                grpboxNumericKeypad.Visible = true;
                grpboxNumericKeypad.BringToFront();
                flpPosCategory.Enabled = false;
            }
            else
            {
                grpboxNumericKeypad.Visible = false;
                CategoryPosLoad();
            }
            
        }
    }
}
