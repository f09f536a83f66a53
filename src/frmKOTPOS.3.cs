/*
 * Builds the touch-button menus of a restaurant order screen from database rows and turns a chosen
 * item into a priced row of the dgvPos grid. There are two parallel chains. The Order Function
 * chain fills flpPosCategory and flpPos and adds the picked items to dgvPos. The POS Function
 * chain steps through waiter, order type, table and category in flpCategory, then lists items in
 * flp. Buttons built from query rows carry their database id in Name and their caption in Text,
 * and each click handler reads these back to query the next level. Form state set here (KOTType,
 * SubCategory, wtr, wtr1, tbl, tbl1) steers later pricing and navigation.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Restaurant
{
    public partial class frmKOTPOS : Form
    {
        #region Order Function
        /// <summary>
        /// Fills flpPosCategory with one button per active top-level group. When
        /// clsMain.SubCategory is on, the groups are sub-categories; otherwise they are sales
        /// categories. Both queries return the id in column 0 and the caption in column 1, so the
        /// loop below works the same whichever query ran. Every button is routed to
        /// btnPOSCategory_Click.
        /// </summary>
        public void CategoryPosLoad()
        {
            string Query = "";
            DataSet dsPosCategory = new DataSet();
            Restaurant.Class.clsRestaurant objPos = new Restaurant.Class.clsRestaurant();
            if (Restaurant.Class.clsMain.SubCategory)
            {
                Query = "SELECT [SubCategoryId],[SubCategory] FROM [tblSubCategory] WHERE  [Active]='True' ORDER BY [SubCategory]";
            }
            else
            {
                Query = "SELECT [CategoryId],[Category] FROM [tblCategory] WHERE [SalesItem]='True' AND [Active]='True' ORDER BY [Category]";
            }
            dsPosCategory = objPos.ExecuteSelectQuery(Query);

            // Clearing first keeps repeated calls from stacking a second set of buttons after the
            // first.
            flpPosCategory.Controls.Clear();
            foreach (DataRow dr in dsPosCategory.Tables[0].Rows)
            {
                Button btnPosCategory = new Button();
                // CategorySize picks the larger 120x70 tile with the category3 image; otherwise
                // the tile is 80x46 with the category image. The same choice is repeated in every
                // menu builder below.
                if (Restaurant.Class.clsMain.CategorySize)
                {
                    btnPosCategory.Size = new Size(120, 70);
                    btnPosCategory.BackgroundImage = Properties.Resources.category3;
                }
                else
                {
                    btnPosCategory.Size = new Size(80, 46);
                    btnPosCategory.BackgroundImage = Properties.Resources.category;
                }
                // The id goes into Name so the click handler can parse it back; Text is only the
                // caption the user sees.
                btnPosCategory.Name = dr[0].ToString();
                btnPosCategory.Text = dr[1].ToString();

                btnPosCategory.ForeColor = Color.White;
                btnPosCategory.FlatStyle = FlatStyle.Flat;
                btnPosCategory.FlatAppearance.BorderSize = 0;
                btnPosCategory.BackColor = Color.Transparent;
                // With FontSettings on, the family and size configured in clsMain are used;
                // otherwise an 11-point regular font is requested with an empty family name.
                if (Restaurant.Class.clsMain.FontSettings)
                {
                    string DefaultFontName = Restaurant.Class.clsMain.DefaultFontName.ToString();
                    int DefaultFontSize = Restaurant.Class.clsMain.DefaultFontSize;
                    btnPosCategory.Font = new Font(DefaultFontName, DefaultFontSize, FontStyle.Regular);
                }
                else
                {
                    btnPosCategory.Font = new Font("", 11, FontStyle.Regular);
                }
                // All buttons share one handler, which tells them apart through the sender
                // argument.
                btnPosCategory.Click += new System.EventHandler(btnPOSCategory_Click);

                flpPosCategory.Controls.Add(btnPosCategory);
            }
        }
        /// <summary>
        /// Handles a click on a flpPosCategory button. With sub-categories enabled and SubCategory
        /// still false, the click landed on a sub-category button, so it is handed to
        /// btnPOSSubCategory_Click. That method replaces the buttons with the sub-category's
        /// categories and sets SubCategory, so the next click, on one of those category buttons,
        /// reaches the item query below. Without sub-categories the first click already lists
        /// items.
        /// </summary>
        private void btnPOSCategory_Click(object sender, EventArgs e)
        {
            if (SubCategory == false)
            {
                if (Restaurant.Class.clsMain.SubCategory == true)
                {
                    btnPOSSubCategory_Click(sender, e);
                    return;
                }
            }
            Restaurant.Class.clsRestaurant objPOSItem = new Restaurant.Class.clsRestaurant();
            Button Current_btn = (Button)sender;
            DataSet ds = new DataSet();
            objPOSItem.Flag = 101;
            int intCategoryId;
            // TryParse leaves intCategoryId at 0 when Name is not a number, and the query then
            // asks for category 0. Because the id is an int, only digits are joined into the SQL
            // text.
            int.TryParse(Current_btn.Name, out intCategoryId);
            string Query = "SELECT [ItemId],[ItemCode],[ItemName] FROM [tblItem] WHERE [CategoryId]=" + intCategoryId + "  AND [Active]='True' ORDER BY [ItemName]";
            ds = objPOSItem.ExecuteSelectQuery(Query);

            // Old item buttons are removed first, so flpPos shows only the clicked category's
            // items.
            flpPos.Controls.Clear();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                Button btnPOSItem = new Button();
                // Item tiles in flpPos are a fixed 110x60 whatever CategorySize says.
                btnPOSItem.Size = new Size(110, 60);
                btnPOSItem.Name = dr["ItemId"].ToString();
                // Here the item code appears only as a tooltip; the caption is the item name.
                toolTip.SetToolTip(btnPOSItem, dr["ItemCode"].ToString());
                btnPOSItem.Text = dr["ItemName"].ToString();

                btnPOSItem.ForeColor = Color.White;
                btnPOSItem.FlatStyle = FlatStyle.Flat;
                btnPOSItem.BackColor = Color.Transparent;
                btnPOSItem.FlatAppearance.BorderSize = 0;
                if (Restaurant.Class.clsMain.FontSettings)
                {
                    string DefaultFontName = Restaurant.Class.clsMain.DefaultFontName.ToString();
                    int DefaultFontSize = Restaurant.Class.clsMain.DefaultFontSize;
                    btnPOSItem.Font = new Font(DefaultFontName, DefaultFontSize, FontStyle.Regular);
                }
                else
                {
                    btnPOSItem.Font = new Font("", 11, FontStyle.Regular);
                }
                btnPOSItem.BackgroundImage = Properties.Resources.item;
                btnPOSItem.Click += new System.EventHandler(btnPOSItem_Click);
                flpPos.Controls.Add(btnPOSItem);
            }
        }
        /// <summary>
        /// Adds the clicked item to dgvPos as a new line with quantity 1 and picks its rate from
        /// the current order type. It then computes the line's amounts with POSCalculation and
        /// calls POSSummaton. After that it optionally writes the line to the pole display and
        /// scrolls to it. When ItemMerging is on, it also folds rows with the same item id
        /// together.
        /// </summary>
        private void btnPOSItem_Click(object sender, EventArgs e)
        {

            // An empty KOTType is treated as Dine In Normal, so an item picked before any order
            // type was chosen is priced at SRate.
            if (KOTType == "") { KOTType = "Dine In Normal"; }
            int ID = 0;
            Restaurant.Class.clsRestaurant obj = new Restaurant.Class.clsRestaurant();
            
            Button Current_btn = (Button)sender;
            DataSet ds = new DataSet();
            obj.Flag = 102;
            // Add Item In DataGridView
            int intItemId;
            // The item id comes from the Name set in btnPOSCategory_Click; a non-numeric Name
            // gives 0.
            int.TryParse(Current_btn.Name, out intItemId);
            string Query = "SELECT [ItemId],[ItemCode],[ItemName],[CategoryId],[Category],[PRate],[SRate],[MRP],[ParcelRate],[ACRate],[PriceListId],[InputTax],[OutPutTax],[CST],[SalesInc],[PurchaseInc],[Description],[Active] FROM [tblItem] WHERE [ItemId]=" + intItemId;
            ds = obj.ExecuteSelectQuery(Query);

            // Each returned row becomes a new grid line. Every access below uses Rows.Count - 1,
            // which is the row just added by Rows.Add.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                dgvPos.Rows.Add();
                // Cells 0 to 4 and 14 are addressed by index, and the tax and purchase-rate cells
                // further down by column name. Reordering the grid's columns would therefore move
                // where the indexed values land.
                dgvPos.Rows[dgvPos.Rows.Count - 1].Cells[0].Value = dr["ItemId"].ToString();
                dgvPos.Rows[dgvPos.Rows.Count - 1].Cells[1].Value = dr["ItemCode"].ToString();
                dgvPos.Rows[dgvPos.Rows.Count - 1].Cells[2].Value = dr["ItemName"].ToString();
                dgvPos.Rows[dgvPos.Rows.Count - 1].Cells[3].Value = "1";
                // Cell 4 first receives SRate and is then overwritten by the order-type branch.
                // Dine In AC uses ACRate, Take Away and Door Delivery both use ParcelRate, and any
                // other type, including Dine In Normal, keeps SRate. For an item with SRate 100,
                // ACRate 110 and ParcelRate 105, a Take Away order stores 105.
                dgvPos.Rows[dgvPos.Rows.Count - 1].Cells[4].Value = dr["SRate"].ToString();
                dgvPos.Rows[dgvPos.Rows.Count - 1].Cells[14].Value = dr["CategoryId"].ToString();
                if (KOTType == "Dine In AC")
                {
                    dgvPos.Rows[dgvPos.Rows.Count - 1].Cells[4].Value = dr["ACRate"].ToString();
                }
                else if (KOTType == "Take Away")
                {
                    dgvPos.Rows[dgvPos.Rows.Count - 1].Cells[4].Value = dr["ParcelRate"].ToString();
                }
                else if (KOTType == "Door Delivery")
                {
                    dgvPos.Rows[dgvPos.Rows.Count - 1].Cells[4].Value = dr["ParcelRate"].ToString();
                }
                else
                {
                    dgvPos.Rows[dgvPos.Rows.Count - 1].Cells[4].Value = dr["SRate"].ToString();
                }
                
                // The output tax percent and the SalesInc flag go into the named cells that
                // POSCalculation reads to choose between tax-inclusive and tax-exclusive pricing.
                dgvPos.Rows[dgvPos.Rows.Count - 1].Cells["TaxPerPos"].Value = dr["OutputTax"].ToString();
                dgvPos.Rows[dgvPos.Rows.Count - 1].Cells["SalesIncPos"].Value = dr["SalesInc"].ToString();
                dgvPos.Rows[dgvPos.Rows.Count - 1].Cells["OrderIdPos"].Value = "0";
                dgvPos.Rows[dgvPos.Rows.Count - 1].Cells["PRatePos"].Value = dr["PRate"].ToString();

                // The new line is selected and its amount cells are filled by POSCalculation
                // before POSSummaton is called.
                dgvPos.Rows[dgvPos.Rows.Count - 1].Selected = true;
                POSCalculation(dgvPos.Rows.Count - 1);
                POSSummaton();
                if (Restaurant.Class.clsMain.PoleDisplay)
                {
                    // The pole text is built to exactly 40 characters. The item name is padded
                    // with 60 spaces and cut to 40 minus the rate's length, then the rate is
                    // appended at the right. For name Tea and rate 15, the first 38 characters are
                    // Tea followed by spaces, and the last two are 15.
                    string strData = dgvPos.Rows[dgvPos.Rows.Count - 1].Cells["ItemPos"].Value.ToString();
                    strData += "                                                            ";
                    string  strData1 = dgvPos.Rows[dgvPos.Rows.Count - 1].Cells["RatePos"].Value.ToString();
                    strData = strData.Substring(0, 40 - strData1.Length);
                    strData += strData1;
                    POS.PoleDisplay.Display(strData);
                }
                // Scrolls the grid so that the new line is the first visible row.
                dgvPos.FirstDisplayedScrollingRowIndex = dgvPos.Rows.Count - 1;
                // Every pair of rows with the same id in cell 0 is combined. The earlier row keeps
                // its place, its quantity in cell 3 grows by 1 for each later duplicate, and cells
                // 7 and 10 become quantity times the rate in cell 4. The later row is then
                // removed. For example, two lines of item 12 at rate 40 become one line with
                // quantity 2 and 80 in cells 7 and 10.
                if (Restaurant.Class.clsMain.ItemMerging)
                {
                    for (int i = 0; i < dgvPos.Rows.Count; i++)
                    {
                        ID = Convert.ToInt32(dgvPos.Rows[i].Cells[0].Value);
                        for (int j = i + 1; j < dgvPos.Rows.Count; j++)
                        {
                            if (Convert.ToInt32(dgvPos.Rows[j].Cells[0].Value) == ID)
                            {
                                dgvPos.Rows[i].Cells[3].Value = Convert.ToDouble(dgvPos.Rows[i].Cells[3].Value) + 1;
                                dgvPos.Rows[i].Cells[10].Value = (Convert.ToDouble(dgvPos.Rows[i].Cells[3].Value) * Convert.ToDouble(dgvPos.Rows[i].Cells[4].Value)).ToString();
                                dgvPos.Rows[i].Cells[7].Value = (Convert.ToDouble(dgvPos.Rows[i].Cells[3].Value) * Convert.ToDouble(dgvPos.Rows[i].Cells[4].Value)).ToString();

                                dgvPos.Rows.RemoveAt(j);
                            }
                        }
                    }
                }
            }
        }
        private void POSCalculation(int RowIndex)
        {
            double rate = Convert.ToDouble(dgvPos.Rows[RowIndex].Cells["RatePos"].Value);
            dgvPos.Rows[RowIndex].Cells["GrossAmtPos"].Value = (rate * Convert.ToDouble(dgvPos.Rows[RowIndex].Cells["QtyPos"].Value)).ToString();
            dgvPos.Rows[RowIndex].Cells["NetAmtPos"].Value = (Convert.ToDouble(dgvPos.Rows[RowIndex].Cells["GrossAmtPos"].Value) - Convert.ToDouble(dgvPos.Rows[RowIndex].Cells["DiscountPos"].Value)).ToString();
            // SalesIncPos holds the text of the item's SalesInc column, and Convert.ToBoolean
            // reads True or False from it. A null cell reads as false, which selects the
            // tax-exclusive branch.
            bool SIncPos = Convert.ToBoolean(dgvPos.Rows[RowIndex].Cells["SalesIncPos"].Value);
            if (SIncPos)
            {
                // In the tax-inclusive case the rate already contains tax, so tax is net × p /
                // (100 + p), rounded to 2 decimals, and net is reduced by that amount. With net
                // 200 and 5 percent, tax is 1000 / 105 = 9.52, net becomes 190.48, and AmountPos
                // comes back to 200.00.
                dgvPos.Rows[RowIndex].Cells["TaxAmtPos"].Value = Math.Round(Convert.ToDouble(dgvPos.Rows[RowIndex].Cells["NetAmtPos"].Value) * Convert.ToDouble(dgvPos.Rows[RowIndex].Cells["TaxPerPos"].Value) / (100 + Convert.ToDouble(dgvPos.Rows[RowIndex].Cells["TaxPerPos"].Value)), 2).ToString();
                dgvPos.Rows[RowIndex].Cells["NetAmtPos"].Value = (Convert.ToDouble(dgvPos.Rows[RowIndex].Cells["NetAmtPos"].Value) - Convert.ToDouble(dgvPos.Rows[RowIndex].Cells["TaxAmtPos"].Value)).ToString();
            }
            else
            {
                // In the tax-exclusive case tax is added on top as net × p / 100, with no rounding
                // here. With net 200 and 5 percent, tax is 10 and AmountPos becomes 210.00.
                dgvPos.Rows[RowIndex].Cells["TaxAmtPos"].Value = ((Convert.ToDouble(dgvPos.Rows[RowIndex].Cells["NetAmtPos"].Value) * Convert.ToDouble(dgvPos.Rows[RowIndex].Cells["TaxPerPos"].Value)) / 100).ToString();
            }
            dgvPos.Rows[RowIndex].Cells["AmountPos"].Value = (Convert.ToDouble(dgvPos.Rows[RowIndex].Cells["NetAmtPos"].Value) + Convert.ToDouble(dgvPos.Rows[RowIndex].Cells["TaxAmtPos"].Value)).ToString("0.00");
        }
        /// <summary>
        /// Replaces the buttons in flpPosCategory with the categories under the clicked
        /// sub-category, wired back to btnPOSCategory_Click. Setting SubCategory to true at the end
        /// is what makes the next click in btnPOSCategory_Click list items instead of coming here
        /// again.
        /// </summary>
        private void btnPOSSubCategory_Click(object sender, EventArgs e)
        {
            Restaurant.Class.clsRestaurant objPOSSubCategory = new Restaurant.Class.clsRestaurant();
            Button Current_btn = (Button)sender;
            DataSet ds = new DataSet();
            objPOSSubCategory.Flag = 101;
            int intSubCategoryId;
            int.TryParse(Current_btn.Name, out intSubCategoryId);
            // Only categories flagged SalesItem and Active under this sub-category id are listed;
            // a non-numeric Name gives id 0.
            string Query = "SELECT [CategoryId],[Category] FROM [tblCategory] WHERE [SubCategoryId]=" + intSubCategoryId + " AND [SalesItem]='True' AND [Active]='True' ORDER BY [Category]";
            ds = objPOSSubCategory.ExecuteSelectQuery(Query);
            flpPosCategory.Controls.Clear();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                Button btnPosCategory = new Button();
                if (Restaurant.Class.clsMain.CategorySize)
                {
                    btnPosCategory.Size = new Size(120, 70);
                    btnPosCategory.BackgroundImage = Properties.Resources.category3;
                }
                else
                {
                    btnPosCategory.Size = new Size(80, 46);
                    btnPosCategory.BackgroundImage = Properties.Resources.category;
                }
                btnPosCategory.Name = dr[0].ToString();
                btnPosCategory.Text = dr[1].ToString();
                btnPosCategory.ForeColor = Color.White;
                btnPosCategory.FlatStyle = FlatStyle.Flat;
                btnPosCategory.FlatAppearance.BorderSize = 0;
                btnPosCategory.BackColor = Color.Transparent;
                if (Restaurant.Class.clsMain.FontSettings)
                {
                    string DefaultFontName = Restaurant.Class.clsMain.DefaultFontName.ToString();
                    int DefaultFontSize = Restaurant.Class.clsMain.DefaultFontSize;
                    btnPosCategory.Font = new Font(DefaultFontName, DefaultFontSize, FontStyle.Regular);
                }
                else
                {
                    btnPosCategory.Font = new Font("", 11, FontStyle.Regular);
                }
                // This replaces whichever font the branch above chose, so these category buttons
                // always show bold 11-point text whatever FontSettings says.
                btnPosCategory.Font = new Font("", 11, FontStyle.Bold);
                btnPosCategory.Click += new System.EventHandler(btnPOSCategory_Click);
                flpPosCategory.Controls.Add(btnPosCategory);
            }
            // SubCategory is the same field that btnCategory_Click tests, so setting it here also
            // changes how the POS Function chain handles its next category click. The code shown
            // only ever sets it to true.
            SubCategory = true;
        }
        #endregion

        #region POS Function
        /// <summary>
        /// Starts the POS Function chain by filling flpCategory with one button per active row
        /// whose WaiterType is Waiter, each wired to btnWaiter_Click. When no such row exists, a
        /// single &lt;WAITER&gt; button with Name 0 is shown at the small 80x46 size, so the chain
        /// can still move on to the order types.
        /// </summary>
        public void WaiterLoad()
        {
            DataSet ds = new DataSet();
            string Query = "SELECT [WaiterId],[Name] FROM [tblWaiter] WHERE [Active]='True' AND WaiterType='Waiter' ORDER BY [Name]";
            ds = obj.ExecuteSelectQuery(Query);

            flpCategory.Controls.Clear();

            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    Button btn = new Button();
                    if (Restaurant.Class.clsMain.CategorySize)
                    {
                        btn.Size = new Size(120, 70);
                        btn.BackgroundImage = Properties.Resources.category3;
                    }
                    else
                    {
                        btn.Size = new Size(80, 46);
                        btn.BackgroundImage = Properties.Resources.category;
                    }
                    btn.Name = dr[0].ToString();
                    btn.Text = dr[1].ToString();

                    btn.ForeColor = Color.White;
                    btn.FlatStyle = FlatStyle.Flat;
                    btn.FlatAppearance.BorderSize = 0;
                    btn.BackColor = Color.Transparent;
                    if (Restaurant.Class.clsMain.FontSettings)
                    {
                        string DefaultFontName = Restaurant.Class.clsMain.DefaultFontName.ToString();
                        int DefaultFontSize = Restaurant.Class.clsMain.DefaultFontSize;
                        btn.Font = new Font(DefaultFontName, DefaultFontSize, FontStyle.Regular);
                    }
                    else
                    {
                        btn.Font = new Font("", 11, FontStyle.Regular);
                    }
                    btn.Click += new System.EventHandler(btnWaiter_Click);
                    flpCategory.Controls.Add(btn);
                }
            }
            else
            {
                Button btn = new Button();
                btn.Size = new Size(80, 46);
                btn.BackgroundImage = Properties.Resources.category;
                btn.Name = "0";
                btn.Text = "<WAITER>";

                btn.ForeColor = Color.White;
                btn.FlatStyle = FlatStyle.Flat;
                btn.FlatAppearance.BorderSize = 0;
                btn.BackColor = Color.Transparent;
                if (Restaurant.Class.clsMain.FontSettings)
                {
                    string DefaultFontName = Restaurant.Class.clsMain.DefaultFontName.ToString();
                    int DefaultFontSize = Restaurant.Class.clsMain.DefaultFontSize;
                    btn.Font = new Font(DefaultFontName, DefaultFontSize, FontStyle.Regular);
                }
                else
                {
                    btn.Font = new Font("", 11, FontStyle.Regular);
                }
                btn.Click += new System.EventHandler(btnWaiter_Click);
                flpCategory.Controls.Add(btn);
            }
        }
        /// <summary>
        /// Copies the button's Name into wtr and its caption into wtr1 and shows the caption in
        /// lblWaiterName. It then replaces flpCategory's buttons with the order-type choices.
        /// </summary>
        private void btnWaiter_Click(object sender, EventArgs e)
        {
            Button Current_btn = (Button)sender;
            wtr = Current_btn.Name;
            wtr1 = Current_btn.Text;
            lblWaiterName.Text = wtr1;
            TypeOfKOT();
        }
        /// <summary>
        /// Replaces flpCategory's buttons with the four fixed order types. These buttons get no
        /// Name; btnTypeOfKOT_Click reads their Text instead. That text is the same string
        /// btnPOSItem_Click compares to pick a rate, so changing a caption here changes pricing.
        /// </summary>
        public void TypeOfKOT()
        {
            flpCategory.Controls.Clear();
            foreach (string row in new string[] { "Dine In Normal", "Dine In AC", "Take Away", "Door Delivery" })
            {
                Button btn = new Button();
                if (Restaurant.Class.clsMain.CategorySize)
                {
                    btn.Size = new Size(120, 70);
                    btn.BackgroundImage = Properties.Resources.category3;
                }
                else
                {
                    btn.Size = new Size(80, 46);
                    btn.BackgroundImage = Properties.Resources.category;
                }
                btn.Text = row.ToString();

                btn.ForeColor = Color.White;
                btn.FlatStyle = FlatStyle.Flat;
                btn.FlatAppearance.BorderSize = 0;
                btn.BackColor = Color.Transparent;
                if (Restaurant.Class.clsMain.FontSettings)
                {
                    string DefaultFontName = Restaurant.Class.clsMain.DefaultFontName.ToString();
                    int DefaultFontSize = Restaurant.Class.clsMain.DefaultFontSize;
                    btn.Font = new Font(DefaultFontName, DefaultFontSize, FontStyle.Regular);
                }
                else
                {
                    btn.Font = new Font("", 11, FontStyle.Regular);
                }
                btn.Click += new System.EventHandler(btnTypeOfKOT_Click);
                flpCategory.Controls.Add(btn);
            }
        }
        /// <summary>
        /// Stores the chosen order type in KOTType and shows it in lblCharge. Both dine-in types go
        /// on to table selection. Take Away and Door Delivery skip tables and go straight to item
        /// entry. Depending on ItemCodeWithNumericKP, that entry is through the gpxbigCalculator
        /// panel, with flpCategory disabled behind it, or through CategoryLoad.
        /// </summary>
        private void btnTypeOfKOT_Click(object sender, EventArgs e)
        {
            Button Current_btn = (Button)sender;
            KOTType = Current_btn.Text;
            lblCharge.Text = Current_btn.Text;
            if ((KOTType == "Dine In Normal") || (KOTType == "Dine In AC"))
            {
                TableLoad();
            }
            else
            {
                if (Restaurant.Class.clsMain.ItemCodeWithNumericKP == true)
                {
                    gpxbigCalculator.Visible = true;
                    gpxbigCalculator.BringToFront();
                    flpCategory.Enabled = false;
                }
                else
                {
                    gpxbigCalculator.Visible = false;
                    CategoryLoad();
                }
            }

        }

        /// <summary>
        /// Fills flpCategory with one button per active table, wired to btnTable_Click. When there
        /// are no active tables, a single &lt;TABLE&gt; button with Name 0 takes their place, in
        /// the same way as WaiterLoad.
        /// </summary>
        public void TableLoad()
        {
            DataSet ds = new DataSet();
            string Query = "SELECT [TableId],[Table] FROM [tblTable] WHERE [Active]='True' ORDER BY [Table]";
            ds = obj.ExecuteSelectQuery(Query);

            flpCategory.Controls.Clear();

            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    Button btn = new Button();
                    if (Restaurant.Class.clsMain.CategorySize)
                    {
                        btn.Size = new Size(120, 70);
                        btn.BackgroundImage = Properties.Resources.category3;
                    }
                    else
                    {
                        btn.Size = new Size(80, 46);
                        btn.BackgroundImage = Properties.Resources.category;
                    }
                    btn.Name = dr[0].ToString();
                    btn.Text = dr[1].ToString();

                    btn.ForeColor = Color.White;
                    btn.FlatStyle = FlatStyle.Flat;
                    btn.FlatAppearance.BorderSize = 0;
                    btn.BackColor = Color.Transparent;
                    if (Restaurant.Class.clsMain.FontSettings)
                    {
                        string DefaultFontName = Restaurant.Class.clsMain.DefaultFontName.ToString();
                        int DefaultFontSize = Restaurant.Class.clsMain.DefaultFontSize;
                        btn.Font = new Font(DefaultFontName, DefaultFontSize, FontStyle.Regular);
                    }
                    else
                    {
                        btn.Font = new Font("", 11, FontStyle.Regular);
                    }
                    btn.Click += new System.EventHandler(btnTable_Click);
                    flpCategory.Controls.Add(btn);
                }
            }
            else
            {
                Button btn = new Button();
                btn.Size = new Size(80, 46);
                btn.BackgroundImage = Properties.Resources.category;
                btn.Name = "0";
                btn.Text = "<TABLE>";

                btn.ForeColor = Color.White;
                btn.FlatStyle = FlatStyle.Flat;
                btn.FlatAppearance.BorderSize = 0;
                btn.BackColor = Color.Transparent;
                if (Restaurant.Class.clsMain.FontSettings)
                {
                    string DefaultFontName = Restaurant.Class.clsMain.DefaultFontName.ToString();
                    int DefaultFontSize = Restaurant.Class.clsMain.DefaultFontSize;
                    btn.Font = new Font(DefaultFontName, DefaultFontSize, FontStyle.Regular);
                }
                else
                {
                    btn.Font = new Font("", 11, FontStyle.Regular);
                }
                btn.Click += new System.EventHandler(btnTable_Click);
                flpCategory.Controls.Add(btn);
            }
        }
        /// <summary>
        /// Copies the table button's Name into tbl and its caption into tbl1, and shows the caption
        /// in lblTable. It then opens item entry in the same way btnTypeOfKOT_Click does for
        /// non-dine-in orders.
        /// </summary>
        private void btnTable_Click(object sender, EventArgs e)
        {
            Button Current_btn = (Button)sender;
            tbl = Current_btn.Name;
            tbl1 = Current_btn.Text;
            lblTable.Text = tbl1;
            if (Restaurant.Class.clsMain.ItemCodeWithNumericKP == true)
            {
                gpxbigCalculator.Visible = true;
                gpxbigCalculator.BringToFront();
                flpCategory.Enabled = false;
            }
            else
            {
                gpxbigCalculator.Visible = false;
                CategoryLoad();
            }
        }

        /// <summary>
        /// Uses the same query choice as CategoryPosLoad, but fills flpCategory and wires each
        /// button to btnCategory_Click, so it continues the POS Function chain. It is reached after
        /// a table is picked, or directly after Take Away or Door Delivery, whenever the keypad
        /// option is off.
        /// </summary>
        public void CategoryLoad()
        {
            string Query = "";
            DataSet ds = new DataSet();
            
            if (Restaurant.Class.clsMain.SubCategory)
            {
                Query = "SELECT [SubCategoryId],[SubCategory] FROM [tblSubCategory] WHERE  [Active]='True' ORDER BY [SubCategory]";
            }
            else
            {
                Query = "SELECT [CategoryId],[Category] FROM [tblCategory] WHERE [SalesItem]='True' AND [Active]='True' ORDER BY [Category]";
            }
            ds = obj.ExecuteSelectQuery(Query);

            flpCategory.Controls.Clear();

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                Button btn = new Button();
                if (Restaurant.Class.clsMain.CategorySize)
                {
                    btn.Size = new Size(120, 70);
                    btn.BackgroundImage = Properties.Resources.category3;
                }
                else
                {
                    btn.Size = new Size(80, 46);
                    btn.BackgroundImage = Properties.Resources.category;
                }
                btn.Name = dr[0].ToString();
                btn.Text = dr[1].ToString();

                btn.ForeColor = Color.White;
                btn.FlatStyle = FlatStyle.Flat;
                btn.FlatAppearance.BorderSize = 0;
                btn.BackColor = Color.Transparent;
                if (Restaurant.Class.clsMain.FontSettings)
                {
                    string DefaultFontName = Restaurant.Class.clsMain.DefaultFontName.ToString();
                    int DefaultFontSize = Restaurant.Class.clsMain.DefaultFontSize;
                    btn.Font = new Font(DefaultFontName, DefaultFontSize, FontStyle.Regular);
                }
                else
                {
                    btn.Font = new Font("", 11, FontStyle.Regular);
                }
                btn.Click += new System.EventHandler(btnCategory_Click);
                flpCategory.Controls.Add(btn);
            }
        }
        /// <summary>
        /// POS Function counterpart of btnPOSCategory_Click. With sub-categories enabled and
        /// SubCategory still false, the click goes to btnSubCategory_Click. Otherwise the clicked
        /// category's active items are listed in flp as buttons wired to btnItem_Click. Because the
        /// two chains share SubCategory, a sub-category visit in either one makes later category
        /// clicks in both list items directly.
        /// </summary>
        private void btnCategory_Click(object sender, EventArgs e)
        {
            if (SubCategory == false)
            {
                if (Restaurant.Class.clsMain.SubCategory == true)
                {
                    btnSubCategory_Click(sender, e);
                    return;
                }
            }
            Restaurant.Class.clsRestaurant objItem = new Restaurant.Class.clsRestaurant();
            Button Current_btn = (Button)sender;
            DataSet ds = new DataSet();
            objItem.Flag = 101;
            int intCategoryId;
            int.TryParse(Current_btn.Name, out intCategoryId);
            string Query = "SELECT [ItemId],[ItemCode],[ItemName] FROM [tblItem] WHERE [CategoryId]=" + intCategoryId + "  AND [Active]='True' ORDER BY [ItemName]";
            ds = objItem.ExecuteSelectQuery(Query);
            
            flp.Controls.Clear();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                Button btn = new Button();
                // Item tiles in flp are 100x60, slightly narrower than the 110x60 tiles built for
                // flpPos.
                btn.Size = new Size(100, 60);
                btn.Name = dr["ItemId"].ToString();
                toolTip.SetToolTip(btn, dr["ItemCode"].ToString());
                btn.Text = dr["ItemName"].ToString();
                // With DisplayItemCode on, caption and tooltip swap: the item code becomes the
                // caption and the item name moves to the tooltip.
                if (Restaurant.Class.clsMain.DisplayItemCode == true)
                {
                    btn.Text = dr["ItemCode"].ToString();
                    toolTip.SetToolTip(btn, dr["ItemName"].ToString());

                }
                btn.ForeColor = Color.White;
                btn.FlatStyle = FlatStyle.Flat;
                btn.BackColor = Color.Transparent;
                btn.FlatAppearance.BorderSize = 0;
                if (Restaurant.Class.clsMain.FontSettings)
                {
                    string DefaultFontName = Restaurant.Class.clsMain.DefaultFontName.ToString();
                    int DefaultFontSize = Restaurant.Class.clsMain.DefaultFontSize;
                    btn.Font = new Font(DefaultFontName, DefaultFontSize, FontStyle.Regular);
                }
                else
                {
                    btn.Font = new Font("", 11, FontStyle.Regular);
                }
                // These tiles use the item1 image, while the Order Function item tiles use item.
                btn.BackgroundImage = Properties.Resources.item1;
                btn.Click += new System.EventHandler(btnItem_Click);
                flp.Controls.Add(btn);
            }
        }
        /// <summary>
        /// POS Function counterpart of btnPOSSubCategory_Click. It lists the clicked sub-category's
        /// active sales categories in flpCategory, wired back to btnCategory_Click, and sets
        /// SubCategory so the next click lists items. Unlike the Order Function version, it keeps
        /// the font chosen from FontSettings.
        /// </summary>
        private void btnSubCategory_Click(object sender, EventArgs e)
        {
            Restaurant.Class.clsRestaurant objSubCategory = new Restaurant.Class.clsRestaurant();
            Button Current_btn = (Button)sender;
            DataSet ds = new DataSet();
            objSubCategory.Flag = 101;
            int intSubCategoryId;
            int.TryParse(Current_btn.Name, out intSubCategoryId);
            string Query = "SELECT [CategoryId],[Category] FROM [tblCategory] WHERE [SubCategoryId]=" + intSubCategoryId + " AND [SalesItem]='True' AND [Active]='True' ORDER BY [Category]";
            ds = objSubCategory.ExecuteSelectQuery(Query);
            flpCategory.Controls.Clear();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                Button btn = new Button();
                if (Restaurant.Class.clsMain.CategorySize)
                {
                    btn.Size = new Size(120, 70);
                    btn.BackgroundImage = Properties.Resources.category3;
                }
                else
                {
                    btn.Size = new Size(80, 46);
                    btn.BackgroundImage = Properties.Resources.category;
                }
                btn.Name = dr[0].ToString();
                btn.Text = dr[1].ToString();
                btn.ForeColor = Color.White;
                btn.FlatStyle = FlatStyle.Flat;
                btn.FlatAppearance.BorderSize = 0;
                btn.BackColor = Color.Transparent;
                if (Restaurant.Class.clsMain.FontSettings)
                {
                    string DefaultFontName = Restaurant.Class.clsMain.DefaultFontName.ToString();
                    int DefaultFontSize = Restaurant.Class.clsMain.DefaultFontSize;
                    btn.Font = new Font(DefaultFontName, DefaultFontSize, FontStyle.Regular);
                }
                else
                {
                    btn.Font = new Font("", 11, FontStyle.Regular);
                }
                btn.Click += new System.EventHandler(btnCategory_Click);
                flpCategory.Controls.Add(btn);
            }
            SubCategory = true;
        }
        #endregion
    }
}
