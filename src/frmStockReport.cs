/*
 * A stock report form. On load it reads one application setting and fills the cost center, item,
 * category and printer lists from the database. Generate builds a SQL query from the chosen
 * filters and opens it in a frmReport window. Print rebuilds a similar query inside the page
 * handler and draws a one-page summary straight to the chosen printer. The chosen printer name is
 * saved as a user setting and restored the next time the form opens.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Restaurant.Class;
using Microsoft.VisualBasic;

namespace Restaurant
{
    public partial class frmStockReport : Form
    {
        /// <summary>
        /// Shared query helper used by the list loaders; getSettings and the print handler create
        /// their own instances.
        /// </summary>
        clsRestaurant obj = new clsRestaurant();
        /// <summary>
        /// Report kind passed to frmReport.LoadWindow; btnGenerateReport_Click sets it to
        /// "StockReport" or "StockDetailReport" before each call.
        /// </summary>
        private string stkmovement = "";
        public frmStockReport()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Holds a combo entry's database id and its display text. ToString returns the text, so
        /// the ComboBox shows the name, and casting SelectedItem back to this struct gives the id.
        /// The "All" entry uses id 0.
        /// </summary>
        public struct CostCenterData
        {
            public int CostCenterId;
            public string CostCenter;
            public CostCenterData(int _CostCenterId, string _CostCenter)
            {
                CostCenterId = _CostCenterId;
                CostCenter = _CostCenter;
            }
            //This will be shown
            public override string ToString()
            {
                return CostCenter;
            }
        }
        /// <summary>
        /// Category list entry, built like CostCenterData: ToString gives the text shown in the
        /// combo.
        /// </summary>
        public struct CategoryData
        {
            public int CategoryId;
            public string Category;
            public CategoryData(int _CategoryId, string _Category)
            {
                CategoryId = _CategoryId;
                Category = _Category;
            }
            //This will be shown
            public override string ToString()
            {
                return Category;
            }
        }
        /// <summary>
        /// Entry in the item-name combo; Generate and Print cast the selected entry back to it to
        /// read ItemId.
        /// </summary>
        public struct ItemData
        {
            public int ItemId;
            public string ItemName;
            public ItemData(int _ItemId, string _ItemName)
            {
                ItemId = _ItemId;
                ItemName = _ItemName;
            }
            //This will be shown
            public override string ToString()
            {
                return ItemName;
            }
        }
        /// <summary>
        /// Entry in the item-code combo; it shows the code but carries the same ItemId as the
        /// matching ItemData entry.
        /// </summary>
        public struct ItemCode
        {
            public int ItemId;
            public string ItemCodeName;
            public ItemCode(int _ItemId, string _ItemCodeName)
            {
                ItemId = _ItemId;
                ItemCodeName = _ItemCodeName;
            }
            //This will be shown
            public override string ToString()
            {

                return ItemCodeName;
            }
        }

        /// <summary>
        /// Puts "All" first, then the active cost centers by descending id. It preselects index 1,
        /// the highest-id active center, when there is one. Example: ids 3 and 2 give All, 3, 2,
        /// and 3 is selected. With no rows, "All" is selected.
        /// </summary>
        public void CostCenterLoad()
        {

            DataSet Ds = new DataSet();

            obj.Flag = 40;
            Ds = obj.ExecuteSelectQuery("SELECT [CostCenterId],[CostCenter]  FROM [tblCostCenter] WHERE [Active]='True' ORDER BY [CostCenterId] DESC");
            cmbCostCenter.Items.Add(new frmStockReport.CostCenterData(0, "All"));
            foreach (DataRow dirow in Ds.Tables[0].Rows)
            {
                cmbCostCenter.Items.Add(new frmStockReport.CostCenterData(Convert.ToInt32(dirow["CostCenterId"]), dirow["CostCenter"].ToString()));
            }
            cmbCostCenter.SelectedIndex = cmbCostCenter.Items.Count > 1 ? 1 : 0;
        }
        /// <summary>
        /// A single query feeds both item combos in the same row order, each after its own "All"
        /// entry. Index i therefore names the same item in both lists. Only the combo picked by the
        /// radio buttons is read later.
        /// </summary>
        public void ItemLoad()
        {
            DataSet Ds = new DataSet();
            Ds = obj.ExecuteSelectQuery("SELECT [ItemId],[ItemCode],[ItemName] FROM [tblItem] WHERE [Active]='True' ORDER BY [ItemName]");
            cmbItemName.Items.Add(new frmStockReport.ItemData(0, "All"));
            foreach (DataRow dirow in Ds.Tables[0].Rows)
            {
                cmbItemName.Items.Add(new frmStockReport.ItemData(Convert.ToInt32(dirow["ItemId"]), dirow["ItemName"].ToString()));
            }
            cmbItemName.SelectedIndex = 0;
            cmbItemCode.Items.Add(new frmStockReport.ItemCode(0, "All"));
            foreach (DataRow dirow in Ds.Tables[0].Rows)
            {
                cmbItemCode.Items.Add(new frmStockReport.ItemCode(Convert.ToInt32(dirow["ItemId"]), dirow["ItemCode"].ToString()));
            }
            cmbItemCode.SelectedIndex = 0;

        }
        /// <summary>
        /// Runs getSettings before the lists are filled. Category controls start hidden. Both dates
        /// start at today, so the report title and printed header show today's date until the user
        /// changes it.
        /// </summary>
        private void frmStockReport1_Load(object sender, EventArgs e)
        {
            getSettings();

            cmbCategory.Visible = false;
            chkCategory.Checked = false;
            label1.Visible = false;
            ItemLoad();
           CostCenterLoad();
            CategoryLoad();
            GetPrinters();
            dtpFrom.Value = DateTime.Today;
            dtpTo.Value = DateTime.Today;
        }

        /// <summary>
        /// Reads the MeddleEastCurrencyFormat key into clsMain. If several rows match, the last one
        /// wins. No row or an empty value leaves the current flag unchanged. Any value other than a
        /// boolean word makes Convert.ToBoolean throw.
        /// </summary>
        public void getSettings()
        {
            string str = "SELECT [KeyValue] FROM [tblApplicationSettings] WHERE [KeyName]='";

            string SelStr = "";
            string ret = "";

            clsRestaurant obj = new clsRestaurant();

            DataSet ds = new DataSet();

            SelStr = "MeddleEastCurrencyFormat";
            ds = obj.ExecuteSelectQuery(str + SelStr + "'");
            ret = "";
            foreach (DataRow dirow in ds.Tables[0].Rows)
            {
                ret = dirow["KeyValue"].ToString();
            }
            if (ret != "")
            {
                clsMain.MeddleEastCurrencyFormat = Convert.ToBoolean(ret);
            }
        }
        /// <summary>
        /// Adds "All" and then the active categories sorted by name. Unlike the other loaders, it
        /// sets no selection.
        /// </summary>
        public void CategoryLoad()
        {

            DataSet Ds = new DataSet();

            Ds = obj.ExecuteSelectQuery("SELECT [CategoryId],[Category] FROM [tblCategory] WHERE [Active]='True' ORDER BY [Category]");
            cmbCategory.Items.Add(new frmStockReport.ItemData(0, "All"));
            foreach (DataRow dirow in Ds.Tables[0].Rows)
            {
                cmbCategory.Items.Add(new frmStockReport.CategoryData(Convert.ToInt32(dirow["CategoryId"]), dirow["Category"].ToString()));
            }
        }

        /// <summary>
        /// Lists the installed printers, then restores the saved name under
        /// Restaurant/StockReport/PrinterName. Setting Text on this drop-down-list combo selects
        /// the matching entry. Each selection fires cmbPrinters_SelectedIndexChanged, which writes
        /// the name back.
        /// </summary>
        private void GetPrinters()
        {
            foreach (String strPrinter in PrinterSettings.InstalledPrinters)
            {
                cmbPrinters.Items.Add(strPrinter.ToString());
            }
            if (Microsoft.VisualBasic.Interaction.GetSetting("Restaurant", "StockReport", "PrinterName", "") != "")
            {
                cmbPrinters.Text = (Microsoft.VisualBasic.Interaction.GetSetting("Restaurant", "StockReport", "PrinterName", ""));
            }
            else
            {
                cmbPrinters.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// After the VIEW permission check, the WHERE clause is put together as str4 (date range or
        /// blank), Insstr (join ending in AND), CostCenter (cost center and item conditions), then
        /// str5 (join or purchase condition, starting with AND).
        /// </summary>
        private void btnGenerateReport_Click(object sender, EventArgs e)
        {
            try 
            {
                #region Permission

                if (!(Class.clsMain.HasPermission("Stock Report", "VIEW")))
                {
                    MessageBox.Show("You have no permission to do this !!!");
                    return;
                }

                #endregion

                string Selstr = "";
                string Insstr = "";
                string Who = "";
                string CostCenter = "";

                // Comparing against the "All" text skips the filter. Text typed into this
                // auto-complete combo that matches no entry leaves SelectedItem null. The unboxing
                // cast then throws, and the catch below shows the message.
                if (cmbCostCenter.Text != "All")
                {
                    CostCenter = "  [tblStock].[CostCenterId] = " + ((CostCenterData)cmbCostCenter.SelectedItem).CostCenterId + " ";
                }

                // Only the visible item combo, chosen by the radio buttons, adds the item
                // condition. Its prefix depends on whether a cost center condition already exists.
                if (rdoItemCode.Checked == true)
                {
                    if (cmbItemCode.Text != "All")
                    {
                        if (CostCenter != "")
                        {
                            CostCenter = CostCenter + "AND  [tblStock].[ItemId] = " + ((ItemCode)cmbItemCode.SelectedItem).ItemId + " ";
                        }
                        else
                        {
                            CostCenter = "  [tblStock].[ItemId] = " + ((ItemCode)cmbItemCode.SelectedItem).ItemId + " ";
                        }
                    }
                }
                else
                {
                    if (cmbItemName.Text != "All")
                    {
                        if (CostCenter != "")
                        {
                            CostCenter = CostCenter + " AND  [tblStock].[ItemId] = " + ((ItemData)cmbItemName.SelectedItem).ItemId + " ";
                        }
                        else
                        {
                            CostCenter = "   [tblStock].[ItemId] = " + ((ItemData)cmbItemName.SelectedItem).ItemId + " ";
                        }
                    }
                }

                Selstr = "";
                Insstr = "";
                string str3 = "";
                string str2 = "";
                string str5 = "";
               
                // Both branches join tblItem and tblCategory. With the purchase filter, the join
                // goes into Insstr and str5 carries the PurchaseItem test. Otherwise str5 carries
                // the join itself.
                if (chkPurchaseItem.Checked == true)
                {
                    Selstr = ",[tblItem],[tblCategory] ";
                    Insstr = "  [tblStock].[ItemId]=[tblItem].[ItemId] AND [tblItem].[CategoryId]=[tblCategory].[CategoryId] AND"; 
                    str5 = "AND  [tblCategory].[PurchaseItem]='True' ";
                }
                else
                {
                    Selstr = ",[tblItem],[tblCategory] ";
                    str5 = "AND  [tblStock].[ItemId]=[tblItem].[ItemId] AND [tblItem].[CategoryId]=[tblCategory].[CategoryId] ";
                }
                // With no cost center or item condition, the leading "AND" (three characters) is
                // cut from str5. Example: "AND  [tblStock].[ItemId]=..." becomes "
                // [tblStock].[ItemId]=...", which can follow WHERE or the trailing AND of str4 or
                // Insstr.
                if (CostCenter == "")
                {
                    str5 = str5.Substring(3);
                }
                string str4 = "";
                // Current stock means no date condition. Otherwise both bounds are the pickers'
                // midnight DateTime values written in the current culture's format, and the
                // condition ends in AND for the parts that follow.
                if (chkCurrentStock.Checked == true)
                {
                    str4 = " ";
                }
                else
                {
                    str4 = " [tblStock].[TrDate] BETWEEN '" + dtpFrom.Value.Date + "' AND '" + dtpTo.Value.Date + "'  AND ";
                }
                // Adds the category name to both the select list and the GROUP BY, so the summary
                // splits each item's totals by category.
                if (chkCategory.Checked == true)
                {
                    str3 = "[tblCategory].[Category],";
                    str2 = ",[tblCategory].[Category]";
                }
                stkmovement = "StockReport";
                // Summary query: one row per item. BalanceStock is total QtyIn minus total QtyOut
                // of the filtered rows. Example: in 10, out 3 gives 7. OpeningStock is shown
                // beside the totals, not added to them.
                string strSql = "SELECT [tblStock].[ItemCode],[tblStock].[ItemName]," + str3 + "[tblItem].[OpeningStock] as [OpeningStock],SUM([tblStock].[QtyIn])as [QtyIn],SUM([tblStock].[QtyOut]) AS [QtyOut],sum([tblStock].[QtyIn])-sum([tblStock].[QtyOut]) AS BalanceStock FROM [tblStock]" + Selstr + " WHERE " + str4 + Insstr + CostCenter + str5 + "  group by [tblStock].[ItemName],[tblStock].[ItemCode],[tblItem].[OpeningStock]" + str2 + "";
                // Detail mode replaces the query with one row per item per TrDate, ordered by
                // date. It has no category or opening stock columns even when those options are
                // set.
                if (chkDetail.Checked == true)
                {
                    stkmovement = "StockDetailReport";
                    strSql = "SELECT [tblStock].[TrDate] as [Date],[tblStock].[ItemCode],[tblStock].[ItemName],SUM([tblStock].[QtyIn])as [QtyIn],SUM([tblStock].[QtyOut]) as [QtyOut], sum([tblStock].[QtyIn])-sum([tblStock].[QtyOut])as BalanceStock FROM [tblStock]" + Selstr + " WHERE " + str4 + Insstr + CostCenter + str5 + " GROUP BY [tblStock].[ItemName],[tblStock].[ItemCode],[tblStock].[TrDate] ORDER BY [tblStock].[TrDate]";
                }
                // The report opens as a child of this form's MDI parent. Its title always shows
                // both dates, even in current stock mode.
                frmReport objfrmReport = new frmReport();
                objfrmReport.MdiParent = MdiParent;
                objfrmReport.LoadWindow(strSql, "Stock Report From [" +dtpFrom.Value.ToString("dd-MMM-yyyy") + "] To ["  + dtpTo.Value.ToString("dd-MMM-yyyy") +  "]" ,stkmovement);
                objfrmReport.Show();
            }
            catch(Exception ex)
            {
                // Any failure while building the query or opening the report ends here with only a
                // message box; no report window is shown.
                MessageBox.Show (ex.Message );
            }
            
        }
        /// <summary>
        /// Both item combos sit at the same location, so this swaps which one fills that slot and
        /// relabels it.
        /// </summary>
        private void rdoItemName_CheckedChanged(object sender, EventArgs e)
        {
            cmbItemCode.Visible = false;
            cmbItemName.Visible = true;
            lblItem.Text = "Item Name";
        }

        /// <summary>
        /// Shows the code combo in the shared slot. Generate and Print then read ItemCode.ItemId
        /// instead of the name combo.
        /// </summary>
        private void rdoItemCode_CheckedChanged(object sender, EventArgs e)
        {
            cmbItemCode.Visible = true;
            cmbItemName.Visible = false;
            lblItem.Text = "Item Code";
        }

        private void chkPurchaseItem_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Current stock needs no start date, so the From picker and its label are hidden. The To
        /// picker stays visible in both modes.
        /// </summary>
        private void chkCurrentStock_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCurrentStock.Checked == true)
            {
                dtpFrom.Visible = false;
                lblFrom.Visible = false;
            }
            else
            {
                dtpFrom.Visible = true;
                lblFrom.Visible = true;
            }
        }

        private void frmStockReport_Resize(object sender, EventArgs e)
        {
            // Mono scales the form while it is built, before it has its MDI parent.
            if (MdiParent == null) return;
            // Centres the form in the MDI parent, shifted 10 left and 35 up. Example: parent
            // 1000x700, form 475x338 gives ((525/2)-10, (362/2)-35) = (252, 146) with integer
            // division.
            this.Location = new Point((this.MdiParent.Width - this.Width) / 2 - 10, (this.MdiParent.Height - this.Height) / 2 - 35);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            #region Permission

            // Printing has its own PRINT permission, separate from the VIEW check on Generate.
            if (!(Class.clsMain.HasPermission("Stock Report", "PRINT")))
            {
                MessageBox.Show("You have no permission to do this !!!");
                return;
            }

            #endregion

            NormalPrint();
        }


        private void NormalPrint()
        {
            // Targets the printer named in the combo with zero margins. All drawing happens in
            // printDocument_PrintPage. The document is disposed in the finally block whether or
            // not Print succeeds.
            var report = new PrintDocument();
            report.PrinterSettings.PrinterName = cmbPrinters.Text;

            report.PrinterSettings.DefaultPageSettings.Margins.Left = 0;
            report.PrinterSettings.DefaultPageSettings.Margins.Top = 0;
            report.PrinterSettings.DefaultPageSettings.Margins.Right = 0;
            report.PrinterSettings.DefaultPageSettings.Margins.Bottom = 0;

            report.PrintPage += printDocument_PrintPage;

            try
            {
                report.Print();
            }
            catch (InvalidPrinterException)
            {
                
            }
            finally
            {
                report.Dispose();
            }
        }


        /// <summary>
        /// Draws the whole report on one page, because HasMorePages is never set. It prints the
        /// restaurant header, title, dates, column headings, one line per query row, and then the
        /// totals. The y value moves down before each line through the inline y = y + n
        /// assignments.
        /// </summary>
        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            clsMain.PrintUnits(e);
            string TableName = "";

            System.DateTime DateFrom = dtpFrom.Value.Date;
            System.DateTime DateTo = dtpTo.Value.Date;
            // Moves the To date to the last second of its day. Example: 5 Mar 00:00:00 becomes 5
            // Mar 23:59:59.
            DateTo = DateTo.AddHours(23);
            DateTo = DateTo.AddMinutes(59);
            DateTo = DateTo.AddSeconds(59);

            Font font4 = new Font("Arial", 9, FontStyle.Bold);
            Brush brush = Brushes.Black;

            string[] Lines = new string[500];
            // Centring pads with spaces: the prefix length is lineLen/2 minus the text length.
            // Example: a 10-character name gets 26 spaces. Substring on the 48-space string needs
            // a name of at most 36 characters.
            int lineLen = 72;
            int noSpace = 0;
            int newSpace = 0;
            string space = "                                                ";

            string Text = "";
            string hdrText = "";

            float y = 10;
            float x = 10;

            #region Restaurant
            string resName = "";
            string strAddr = "";

            clsRestaurant objRestaurant = new clsRestaurant();

            objRestaurant.Flag = 1;

            DataSet ds;
            ds = new DataSet();

            String Sqlstr = "SELECT [RestaurantId],[RestaurantCode],[RestaurantName],[Address],[ContactNo],[MobileNo],[Header],[Footer],[Tax],[DiscountType] FROM [tblRestaurantSettings]";
            ds = objRestaurant.ExecuteSelectQuery(Sqlstr);
            foreach (DataRow dirow in ds.Tables[0].Rows)
            {
                resName = dirow["RestaurantName"].ToString();
                strAddr = dirow["Address"].ToString();
                // The address is split on '\n' only, so "\r\n" line ends leave a '\r' on each
                // line. If there are several settings rows, the last row's address is the one
                // printed.
                Lines = strAddr.Split('\n');

                noSpace = resName.Length;
                newSpace = lineLen / 2 - noSpace;

                Text = space.Substring(0, newSpace);
                Text = Text + resName;
                font4 = new Font("Arial", 9, FontStyle.Bold);
                e.Graphics.DrawString(Text, font4, brush, 10, y = y + 20);
            }
            int k = 0;
            foreach (string line in Lines)
            {
                noSpace = line.Length;
                newSpace = lineLen / 2 - noSpace;

                // Address lines get 12 extra spaces of indent. Example: a 20-character line gets
                // 16 + 12 = 28. Lines up to 48 characters keep the Substring in range.
                Text = space.Substring(0, newSpace + 12);
                Text = Text + line + "\n";

                string txt = Text;
                font4 = new Font("Arial", 7, FontStyle.Regular);
                e.Graphics.DrawString(txt, font4, brush, 10, y = y + 15);
                k += 1;
            }
            #endregion
            #region Prints
            font4 = new Font("Arial", 8, FontStyle.Bold | FontStyle.Italic);
            e.Graphics.DrawString(TableName, font4, brush, 10, y = y + 20);

            string strdate = "Stock Report";
            font4 = new Font("Arial", 7, FontStyle.Underline);
            e.Graphics.DrawString(strdate, font4, brush, 10, y = y + 20);

            // These header lines use the pickers' text, so the From date prints even when current
            // stock hides its picker.
            string strdatefrom ="From : " + dtpFrom.Text;
            font4 = new Font("Arial", 7, FontStyle.Regular);
            e.Graphics.DrawString(strdatefrom, font4, brush, 10, y = y + 20);

            string strdateto ="To : " + dtpTo.Text;
            font4 = new Font("Arial", 7, FontStyle.Regular);
            e.Graphics.DrawString(strdateto, font4, brush, 10, y = y + 20);
            string str = "---------------------------------------------------------------";
            font4 = new Font("Arial", 12, FontStyle.Regular);
            e.Graphics.DrawString(str, font4, brush, 10, y = y + 10);

            string str1 = "ItemName                       QtyIn     QtyOut     Bal Stock";
            font4 = new Font("Arial", 8, FontStyle.Regular);
            e.Graphics.DrawString(str1, font4, brush, 10, y = y + 20);

            font4 = new Font("Arial", 12, FontStyle.Regular);
            e.Graphics.DrawString(str, font4, brush, 10, y = y + 10);
            string Sqlstr1 = "";
            // Rebuilds the same cost center and item condition as btnGenerateReport_Click; both
            // places must change together for print and screen to agree.
            if (cmbCostCenter.Text != "All")
            {
                Sqlstr1 = "  [tblStock].[CostCenterId] = " + ((CostCenterData)cmbCostCenter.SelectedItem).CostCenterId + " ";
            }

            if (rdoItemCode.Checked == true)
            {
                if (cmbItemCode.Text != "All")
                {
                    if (Sqlstr1 != "")
                    {
                        Sqlstr1 = Sqlstr1 + "AND  [tblStock].[ItemId] = " + ((ItemCode)cmbItemCode.SelectedItem).ItemId + " ";
                    }
                    else
                    {
                        Sqlstr1 = "  [tblStock].[ItemId] = " + ((ItemCode)cmbItemCode.SelectedItem).ItemId + " ";
                    }
                }
            }
            else
            {
                if (cmbItemName.Text != "All")
                {
                    if (Sqlstr1 != "")
                    {
                        Sqlstr1 = Sqlstr1 + " AND  [tblStock].[ItemId] = " + ((ItemData)cmbItemName.SelectedItem).ItemId + " ";
                    }
                    else
                    {
                        Sqlstr1 = "   [tblStock].[ItemId] = " + ((ItemData)cmbItemName.SelectedItem).ItemId + " ";
                    }
                }
            }

            string strTables = "";
            strTables = "";
            string str2 = "";
            string str3 = "";

            // Same table and condition pieces as in Generate, including the AND trimming, but this
            // query has no OpeningStock or category columns.
            if (chkPurchaseItem.Checked == true)
            {
                strTables = ",[tblItem],[tblCategory] ";
                str2 = "  [tblStock].[ItemId]=[tblItem].[ItemId] AND [tblItem].[CategoryId]=[tblCategory].[CategoryId] AND";
                str3 = "AND  [tblCategory].[PurchaseItem]='True' ";
            }
            else
            {
                strTables = ",[tblItem],[tblCategory] ";
                str3 = "AND  [tblStock].[ItemId]=[tblItem].[ItemId] AND [tblItem].[CategoryId]=[tblCategory].[CategoryId] ";
            }
            if (Sqlstr1 == "")
            {
                str3 = str3.Substring(3);
            }
            string str4 = "";
            if (chkCurrentStock.Checked == true)
            {
                str4 = " ";
            }
            else
            {
                str4 = " [tblStock].[TrDate] BETWEEN '" + dtpFrom.Value.Date + "' AND '" + dtpTo.Value.Date + "'  AND ";
            }
            string strSql = "SELECT [tblStock].[ItemCode],[tblStock].[ItemName],SUM([tblStock].[QtyIn])as [QtyIn],SUM([tblStock].[QtyOut]) AS [QtyOut],sum([tblStock].[QtyIn])-sum([tblStock].[QtyOut]) AS BalanceStock FROM [tblStock]" + strTables + " WHERE " + str4 + str2 + Sqlstr1 + str3 + "  group by [tblStock].[ItemName],[tblStock].[ItemCode] ";
            // Detail mode prints one line per item per date, but the date column itself is not
            // drawn.
            if (chkDetail.Checked == true)
            {
                strSql = "SELECT [tblStock].[TrDate] as [Date],[tblStock].[ItemCode],[tblStock].[ItemName],SUM([tblStock].[QtyIn])as [QtyIn],SUM([tblStock].[QtyOut]) as [QtyOut], sum([tblStock].[QtyIn])-sum([tblStock].[QtyOut])as BalanceStock FROM [tblStock]" + strTables + " WHERE " + str4 + str2 + Sqlstr1 + str3 + " GROUP BY [tblStock].[ItemName],[tblStock].[ItemCode],[tblStock].[TrDate] ORDER BY [tblStock].[TrDate]";
            }

            ds = objRestaurant.ExecuteSelectQuery(strSql);
            StringFormat drawFormat = new StringFormat();
            // Far alignment makes x the right edge. QtyOut and balance are right-aligned at 215
            // and 260, while the name and QtyIn are left-aligned at 12 and 140.
            drawFormat.Alignment = StringAlignment.Far;

            font4 = new Font("Arial", 8, FontStyle.Regular);
            double Qty = 0;
            double QtyIn = 0;
            double QtyOut = 0;
            foreach (DataRow dirow in ds.Tables[0].Rows)
            {
                
                string ItemName = dirow["ItemName"].ToString();
                // Fits the name to exactly 17 characters. Example: "Tea" gains 14 spaces, and a
                // 20-character name loses its last 3.
                ItemName = ItemName.PadRight(17, ' ');
                ItemName = ItemName.Substring(0, 17);

                string qtyin = dirow["QtyIn"].ToString();
                qtyin = qtyin.PadLeft(4, ' ');
                qtyin = qtyin.Substring(0, 4);
                QtyIn = QtyIn + Convert.ToDouble(qtyin);
                string qtyout = dirow["QtyOut"].ToString();
                qtyout = qtyout.PadLeft(4, ' ');
                qtyout = qtyout.Substring(0, 4);
                QtyOut = QtyOut + Convert.ToDouble(qtyout);
                string qty = dirow["BalanceStock"].ToString();
                // Balance gets 6 characters so a sign fits. Example: "-3.25" prints as " -3.25".
                qty = qty.PadLeft(6, ' ');
                qty = qty.Substring(0, 6);
                Qty = Qty + Convert.ToDouble(qty);
                
                string xpos1 = ItemName;

                string xpos2 = qtyin;

                string xpos3 = qtyout;
                string xpos4 = qty;

                e.Graphics.DrawString(xpos1, font4, brush, x = 12, y = y + 20);
                e.Graphics.DrawString(xpos2, font4, brush, x = 140, y);
                e.Graphics.DrawString(xpos3, font4, brush, x = 215, y, drawFormat);
                e.Graphics.DrawString(xpos4, font4, brush, x = 260, y, drawFormat);
            }
                // Totals are drawn in 12-point bold, left-aligned at 140, 190 and 230, unlike the
                // right-aligned row values above them.
                font4 = new Font("Arial", 12, FontStyle.Regular);
                e.Graphics.DrawString(str, font4, brush, 10, y = y + 10);
                string stratio = "Total :";
                font4 = new Font("Arial", 12, FontStyle.Bold);
                e.Graphics.DrawString(stratio, font4, brush, 12, y = y + 15);
                font4 = new Font("Arial", 12, FontStyle.Bold);
                e.Graphics.DrawString(QtyIn.ToString(), font4, brush, 140, y);
                font4 = new Font("Arial", 12, FontStyle.Bold);
                e.Graphics.DrawString(QtyOut.ToString(), font4, brush, 190, y);
                font4 = new Font("Arial", 12, FontStyle.Bold);
                e.Graphics.DrawString(Qty.ToString(), font4, brush, 230, y);
                #endregion

        }

        private void cmbPrinters_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Saves the printer name on every selection change, including the one GetPrinters
            // makes at load, so the next open restores it.
            Microsoft.VisualBasic.Interaction.SaveSetting("Restaurant", "StockReport", "PrinterName", cmbPrinters.Text);
        }

        private void chkCategory_CheckedChanged(object sender, EventArgs e)
        {
            // Checking shows the category combo and label and hides the item label and both item
            // combos. Unchecking hides the category controls and makes the item label and both
            // item combos visible again.
            if(chkCategory.Checked)
            {
                cmbCategory.Visible = true;
                label1.Visible = true;
                lblItem.Visible = false;
                cmbItemCode.Visible = false;
                cmbItemName.Visible = false;
            }
            else
            {
                cmbCategory.Visible = false;
                label1.Visible = false;
                lblItem.Visible = true;
                cmbItemCode.Visible = true;
                cmbItemName.Visible = true;
            }
        }
    }
}
