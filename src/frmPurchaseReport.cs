/*
 * Shows a purchase report form with filters for cost center, supplier, date range and, in
 * item-wise mode, a single item. On load it fills the filter combos from the database, with an
 * "All" entry at index 0, and lists the installed printers. It also reads a currency-format
 * setting into a shared static flag. Generate builds a SQL string from the filters and passes it
 * to a separate report window. Print draws one page directly with GDI+, running its own queries
 * against the same filters. Both paths cast the combos' SelectedItem back to the structs added at
 * load, and the currency flag decides whether printed amounts get three or two decimals.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using Microsoft.VisualBasic;

namespace Restaurant
{
    public partial class frmPurchaseReport : Form
    {
        /// <summary>
        /// Database helper shared by the three combo loaders; getSettings and the page-drawing
        /// handler each create their own instance instead.
        /// </summary>
        private Class.clsRestaurant obj = new Class.clsRestaurant();
        string stkmovement = "";
        public frmPurchaseReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// getSettings runs before anything else so the currency flag is in place before a page can
        /// be printed. The item label and combo start hidden to match the unchecked Item Wise box.
        /// The designer's fixed dates are replaced with today.
        /// </summary>
        private void frmPurchaseReport1_Load(object sender, EventArgs e)
        {
            getSettings();
            CostCenterLoad();
            SupplierLoad();
            GetPrinters();
            ItemsLoad();
            label3.Visible = false;
            cmbItems.Visible = false;
            dtpFrom.Value = DateTime.Today;
            dtpTo.Value = DateTime.Today;
        }
        /// <summary>
        /// Looks up the MeddleEastCurrencyFormat key in tblApplicationSettings. If several rows
        /// match, the last one wins because the loop overwrites KeyValue. With no row or an empty
        /// value, the static flag keeps whatever value it already had. Any text other than "True"
        /// or "False" (case-insensitive) makes Convert.ToBoolean throw, and since Load has no try
        /// block the exception leaves the Load handler.
        /// </summary>
        public void getSettings()
        {
            String SQL = "SELECT [KeyValue] FROM [tblApplicationSettings] WHERE [KeyName]='";
            String Key = "";
            String KeyValue = "";
            Class.clsRestaurant obj = new Class.clsRestaurant();
            DataSet dsSettings = new DataSet();
            Key = "MeddleEastCurrencyFormat";
            dsSettings = obj.ExecuteSelectQuery(SQL + Key + "'");
            KeyValue = "";
            foreach (DataRow dr in dsSettings.Tables[0].Rows)
            {
                KeyValue = dr["KeyValue"].ToString();
            }
            if (KeyValue != "")
            {
                Class.clsMain.MeddleEastCurrencyFormat = Convert.ToBoolean(KeyValue);
            }
        }
        /// <summary>
        /// Lists every installed printer, then restores the name saved by
        /// cmbPrinters_SelectedIndexChanged through the per-user Visual Basic registry settings.
        /// The else branch needs at least one installed printer, because SelectedIndex = 0 on an
        /// empty list throws. Changing the selection here raises SelectedIndexChanged, which writes
        /// the chosen name straight back to the setting.
        /// </summary>
        private void GetPrinters()
        {
            foreach (string  pkInstalledPrinters in PrinterSettings.InstalledPrinters)
            {
                this.cmbPrinters.Items.Add(pkInstalledPrinters.ToString());
            }

            if (Interaction.GetSetting("Restaurant", "PurchaseReport", "PrinterName", "") != "")
            {
                this.cmbPrinters.Text = Interaction.GetSetting("Restaurant", "PurchaseReport", "PrinterName", "");
            }
            else
            {
                this.cmbPrinters.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Loads only active items whose category is flagged PurchaseItem, sorted by name.
        /// Concatenating the bool true puts the text 'True' into the SQL.
        /// </summary>
        public void ItemsLoad()
        {
            DataSet ds = new DataSet();
            obj.Flag = 40;
            String strQuery = "SELECT [tblItem].[ItemId],[tblItem].[ItemName] AS [ItemName] FROM [tblCategory],[tblItem] WHERE [tblCategory].[CategoryId]=[tblItem].[CategoryId] AND [tblItem].[Active]='" + true + "' AND [tblCategory].[PurchaseItem]='" + true + "' ORDER BY [tblItem].[ItemName]";
            ds = obj.ExecuteSelectQuery(strQuery);
            // The "All" sentinel with id 0 must stay first, because SelectedIndex = 0 picks it as
            // the default. The report code recognises it by its display text, not by the id.
            this.cmbItems.Items.Add(new Item(0, "All"));
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                this.cmbItems.Items.Add(new Item(Convert.ToInt32(dr["ItemId"]), dr["ItemName"].ToString()));
            }
            this.cmbItems.SelectedIndex = 0;

        }
        /// <summary>
        /// Combo entry pairing an item id with its name. ToString supplies both the text the
        /// ComboBox displays and the text the report filters compare against.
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
        /// Active cost centers, newest id first after the "All" entry. The report casts the
        /// selected entry back to CostCenterData to read its id.
        /// </summary>
        public void CostCenterLoad()
        {
            DataSet ds = new DataSet();
            obj.Flag = 40;
            ds = obj.ExecuteSelectQuery("SELECT [CostCenterId],[CostCenter] FROM [tblCostCenter] WHERE [Active]='" + true + "' ORDER BY [CostCenterId] DESC");
            this.cmbCostCenter.Items.Add(new CostCenterData(0, "All"));
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                this.cmbCostCenter.Items.Add(new CostCenterData(Convert.ToInt32(dr["CostCenterId"]), dr["CostCenter"].ToString()));
            }
            this.cmbCostCenter.SelectedIndex = 0;

        }
        public struct CostCenterData
        {
            public int CostCenterId;
            public string CostCenter;
            public CostCenterData(int _CostCenterId, string _CostCenter)
            {
                CostCenterId = _CostCenterId;
                CostCenter = _CostCenter;
            }

            public override string ToString()
            {
                return CostCenter;
            }

        }
        /// <summary>
        /// Active ledgers in the SUPPLIER group, newest id first. The combo shows AliasName but
        /// keeps LedgerId for the filter.
        /// </summary>
        public void SupplierLoad()
        {
            DataSet ds = new DataSet();
            obj.Flag = 40;
            ds = obj.ExecuteSelectQuery("SELECT [LedgerId],[LedgerName],[AliasName]  FROM [tblLedger] WHERE [AccountGroup]='SUPPLIER' AND [Active]='" + true + "' ORDER BY [LedgerId] DESC");
            this.cmbSupplier.Items.Add(new SupplierData(0, "All"));
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                this.cmbSupplier.Items.Add(new SupplierData(Convert.ToInt32(dr["LedgerId"]), dr["AliasName"].ToString()));
            }
            this.cmbSupplier.SelectedIndex = 0;

        }
        public struct SupplierData
        {
            public int LedgerId;
            public string AliasName;
            public SupplierData(int _LedgerId, string _AliasName)
            {
                LedgerId = _LedgerId;
                AliasName = _AliasName;
            }

            public override string ToString()
            {
                return AliasName;
            }

        }

        /// <summary>
        /// Needs the VIEW right on "Purchase Report". Filters are skipped when a combo's text is
        /// "All". For example, cost center 3 and supplier 7 give " AND [CostCenterId] = 3  AND
        /// [LedgerId] = 7 ". The combos are editable, so typed text that matches no entry leaves
        /// SelectedItem null. Unboxing null to the struct then throws, and the catch shows the
        /// exception message.
        /// </summary>
        private void btnGenerateReport_Click(object sender, EventArgs e)
        {
            try
            {
                if (!Class.clsMain.HasPermission("Purchase Report", "VIEW"))
                {
                    MessageBox.Show("You have no permission to do this !!!");
                    return;
                }
                string Conditionstr = "";
                string Query = "";
                
                if (this.cmbCostCenter.Text != "All") { Conditionstr = Conditionstr + " AND [CostCenterId] = " + ((CostCenterData)this.cmbCostCenter.SelectedItem).CostCenterId + " "; }
                if (this.cmbSupplier.Text != "All") { Conditionstr = Conditionstr + " AND [LedgerId] = " + ((SupplierData)this.cmbSupplier.SelectedItem).LedgerId + " "; }
                // Item-wise mode joins detail rows to their purchase header on PurchaseId so the
                // date range can use B.[PurchaseDate]. A specific item is matched by name, with
                // single quotes doubled inside the literal. When "All" items are chosen, the query
                // filters by date range only.
                if (chkItemWise.Checked)
                {
                    if (cmbItems.Text != "All")
                    {
                        Conditionstr = Conditionstr + "AND A.[ItemName]='" + cmbItems.Text.Replace("'", "''") + "'";
                        Query = "SELECT A.[ItemName],A.[Qty],A.[Rate],A.[Amount]  FROM [tblPurchaseDetail] A inner join[tblPurchase] B ON  A.[PurchaseId]=B.[PurchaseId] WHERE B.[PurchaseDate] BETWEEN '" + dtpFrom.Value.Date + "' AND '" + dtpTo.Value.Date + "' " + Conditionstr + "";
                    }
                    else
                    {
                        Query = "SELECT A.[ItemName],A.[Qty],A.[Rate],A.[Amount]  FROM [tblPurchaseDetail] A inner join[tblPurchase] B ON  A.[PurchaseId]=B.[PurchaseId] WHERE B.[PurchaseDate] BETWEEN '" + dtpFrom.Value.Date + "' AND '" + dtpTo.Value.Date + "'";
                    }


                   
                }
                else
                {
                    // The summary query splits TaxAmount into two equal halves shown as CGST and
                    // SGST, so a TaxAmount of 18 prints 9 and 9. It also swaps names: the stored
                    // Amount is shown as GrossAmount and the stored GrossAmount as Amount.
                    Query = "SELECT [PurchaseNo],[PurchaseDate],[MOP],[CostCenter],[Ledger] AS [Supplier],[Amount] AS [GrossAmount],[TaxAmount]/2 As [CGST],[TaxAmount]/2 As [SGST],[GrossAmount] AS [Amount],[BillDiscount],[TotalAmount]  FROM [tblPurchase] WHERE [PurchaseDate] BETWEEN '" + dtpFrom.Value.Date + "' AND '" + dtpTo.Value.Date + "' " + Conditionstr + "";
                }
                // The report opens as a sibling MDI child under the same parent, titled with the
                // chosen range in dd-MMM-yyyy form.
                frmReport frm = new frmReport();
                frm.MdiParent = this.MdiParent;
                frm.LoadWindow(Query, "Purchase Report From [" + dtpFrom.Value.ToString("dd-MMM-yyyy") + "] To [" + dtpTo.Value.ToString("dd-MMM-yyyy") + "]", stkmovement);
                frm.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Centers the form in its MDI parent, shifted 10 pixels left and 35 up. For example, a
        /// 1024x768 parent and a 459x304 form give (565/2-10, 464/2-35) = (272, 197) with integer
        /// division.
        /// </summary>
        private void frmPurchaseReport_Resize(object sender, EventArgs e)
        {
            // Mono scales the form while it is built, before it has its MDI parent.
            if (MdiParent == null) return;
            this.Location = new Point((this.MdiParent.Width - this.Width) / 2 - 10, (this.MdiParent.Height - this.Height) / 2 - 35);
        }

        /// <summary>
        /// Saves the printer name on every change, so the next GetPrinters call restores it.
        /// </summary>
        private void cmbPrinters_SelectedIndexChanged(object sender, EventArgs e)
        {
            Interaction.SaveSetting("Restaurant", "PurchaseReport", "PrinterName", this.cmbPrinters.Text);
        }

        /// <summary>
        /// Needs the PRINT right, which is checked separately from the VIEW right used by Generate.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (!Class.clsMain.HasPermission("Purchase Report", "PRINT"))
            {
                MessageBox.Show("You have no permission to do this !!!");
                return;
            }
            NormalPrint();
        }

        /// <summary>
        /// Prints on the printer named in the combo, with all four default margins set to zero. An
        /// InvalidPrinterException, for example from a printer that is no longer installed, is
        /// caught and ends printing without a message. The document is disposed in finally on every
        /// path.
        /// </summary>
        private void NormalPrint()
        {
            System.Drawing.Printing.PrintDocument PD1 = new System.Drawing.Printing.PrintDocument();
            PD1.PrinterSettings.PrinterName = cmbPrinters.Text;
            PD1.PrinterSettings.DefaultPageSettings.Margins.Left = 0;
            PD1.PrinterSettings.DefaultPageSettings.Margins.Top = 0;
            PD1.PrinterSettings.DefaultPageSettings.Margins.Right = 0;
            PD1.PrinterSettings.DefaultPageSettings.Margins.Bottom = 0;
            PD1.PrintPage += printDocument_PrintPage;
            try
            {
                PD1.Print();
            }
            catch (InvalidPrinterException)
            {

            }
            finally
            {
                PD1.Dispose();
            }
        }
        /// <summary>
        /// Draws the whole report on one page, because HasMorePages is never set. The heading comes
        /// from tblRestaurantSettings, then the column headings for the current mode, then one line
        /// per row and a total. PosY advances by a fixed step before each line is drawn.
        /// </summary>
        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            Restaurant.Class.clsMain.PrintUnits(e);
            string Companyname = "";
            double Debit = 0;
            double Credit = 0;
            double Balance = 0;
            DateTime FromDate = dtpFrom.Value.Date;
            DateTime ToDate = dtpTo.Value.Date;
            ToDate = ToDate.AddHours(23);
            ToDate = ToDate.AddMinutes(59);
            ToDate = ToDate.AddSeconds(59);

            Font f = new Font("Arial", 9, FontStyle.Bold);
            Brush b = Brushes.Black;

            string[] Address = new string[0];

            // The company name is centered by prefixing 72/2 minus its length in spaces, so a
            // 10-character name gets 26 spaces. Substring throws when that count is negative (a
            // name over 36 characters) or longer than addspace.
            int Maxcharacter_perline = 72;
            int actualcharacter_perline = 0;
            int takencharacter_perline = 0;
            string addspace = "                                                ";
            string valueleft = "";
            string CompanyName = "";
            float PosY = 10;
            string Title = "";
            string Separator = "";
            float Posx = 10;
            string Condition = "";



            Class.clsRestaurant obj = new Class.clsRestaurant();
            obj.Flag = 1;
            DataSet dsResraurantSetting = new DataSet();

            string SQL = "SELECT [RestaurantId],[RestaurantCode],[RestaurantName],[Address],[ContactNo],[MobileNo],[Header],[Footer],[Tax],[DiscountType] FROM [tblRestaurantSettings]";
            dsResraurantSetting = obj.ExecuteSelectQuery(SQL);

            foreach (DataRow dr in dsResraurantSetting.Tables[0].Rows)
            {
                CompanyName = dr["RestaurantName"].ToString();
                // The address is split on '\n' only, so text stored with "\r\n" keeps a trailing
                // '\r' on each line.
                Address = dr["Address"].ToString().Split('\n');
                actualcharacter_perline = CompanyName.Length;
                takencharacter_perline = Maxcharacter_perline / 2 - actualcharacter_perline;


                valueleft = addspace.Substring(0, takencharacter_perline);
                valueleft = valueleft + CompanyName;
                f = new Font("Arial", 9, FontStyle.Bold);
                e.Graphics.DrawString(valueleft, f, b, 10, PosY += 20);
            }

            int i = 0;
            foreach (string letter in Address)
            {
                actualcharacter_perline = letter.Length;
                takencharacter_perline = Maxcharacter_perline / 2 - actualcharacter_perline;



                // Address lines get 12 more spaces than the centering formula gives, making up for
                // the smaller 7-point font. For example, a 20-character line gets 36-20+12 = 28
                // spaces. A line over 48 characters makes the count negative and Substring throws.
                valueleft = addspace.Substring(0, takencharacter_perline + 12);

                valueleft = valueleft + letter + "\n";
                string stringleft = valueleft;

                f = new Font("Arial", 7, FontStyle.Regular);
                e.Graphics.DrawString(stringleft, f, b, 10, PosY += 15);
                i += 1;
            }

            f = new Font("Arial", 8, FontStyle.Bold | FontStyle.Italic);
            e.Graphics.DrawString(Companyname, f, b, 10, PosY += 20);

            Title = "Purchase Report";
            f = new Font("Arial", 7, FontStyle.Underline);
            e.Graphics.DrawString(Title, f, b, 10, PosY += 20);

            Title = "From : " + dtpFrom.Text;
            f = new Font("Arial", 7, FontStyle.Regular);
            e.Graphics.DrawString(Title, f, b, 10, PosY += 20);

            Title = "To : " + dtpTo.Text;
            f = new Font("Arial", 7, FontStyle.Regular);
            e.Graphics.DrawString(Title, f, b, 10, PosY += 20);

            Separator = "---------------------------------------------------------------";
            f = new Font("Arial", 12, FontStyle.Regular);
            e.Graphics.DrawString(Separator, f, b, 10, PosY += 10);
            // The heading text is spaced by hand to sit over the x positions used for the data
            // columns below, so the two must change together.
            if (chkItemWise.Checked)
            {
                Title = "Item Name           Qty            Rate             Amount";
                f = new Font("Arial", 8, FontStyle.Regular);
                e.Graphics.DrawString(Title, f, b, 10, PosY += 20);
            }
            else
            {
                Title = "PurchaseDate        MOP      Supplier          TotalAmount";
                f = new Font("Arial", 8, FontStyle.Regular);
                e.Graphics.DrawString(Title, f, b, 10, PosY += 20);
            }
            f = new Font("Arial", 12, FontStyle.Regular);
            e.Graphics.DrawString(Separator, f, b, 10, PosY += 10);

            // The filter text is rebuilt from the combos here rather than shared with
            // btnGenerateReport_Click. In item-wise mode the printed query reads tblPurchaseDetail
            // on its own, with no date range.
            if (this.cmbCostCenter.Text != "All") { Condition = Condition + " AND [CostCenterId] = " + ((CostCenterData)this.cmbCostCenter.SelectedItem).CostCenterId + " "; }
            if (this.cmbSupplier.Text != "All") { Condition = Condition + " AND [LedgerId] = " + ((SupplierData)this.cmbSupplier.SelectedItem).LedgerId + " "; }
            if (chkItemWise.Checked)
            {
                if (cmbItems.Text != "All")
                {
                    Condition = Condition + "[ItemName]='" + cmbItems.Text.Replace("'", "''") + "'";
                    SQL = "SELECT [ItemName],[Qty],[Rate],[Amount]  FROM [tblPurchaseDetail] WHERE" + Condition;
                }
                else
                {
                    SQL = "SELECT [ItemName],[Qty],[Rate],[Amount]  FROM [tblPurchaseDetail]";
                }
                dsResraurantSetting = obj.ExecuteSelectQuery(SQL);


                StringFormat strFormat = new StringFormat();
                strFormat.Alignment = StringAlignment.Far;


                f = new Font("Arial", 8, FontStyle.Regular);

                Debit = 0;
                Credit = 0;
                Balance = 0;
                // Each row becomes fixed-width text. The name is padded or cut to 12 characters,
                // the quantity to 6, the rate to 13 and the amount to 6. The total adds the number
                // parsed back from the 6-character amount text, so it matches the printed column:
                // 250.5 formats as "250.50" and adds 250.50.
                foreach (DataRow dr in dsResraurantSetting.Tables[0].Rows)
                {

                    string ItemName = dr["ItemName"].ToString();
                    ItemName = ItemName.PadRight(12, ' ');
                    ItemName = ItemName.Substring(0, 12);

                    string Qty = dr["Qty"].ToString();
                    Qty = Qty.PadLeft(6, ' ');
                    Qty = Qty.Substring(0, 6);

                    string Rate = "";
                    if (Class.clsMain.MeddleEastCurrencyFormat)
                    {
                        Rate = Convert.ToDouble(dr["Rate"]).ToString("0.000");
                    }
                    else
                    {

                        Rate = Convert.ToDouble(dr["Rate"]).ToString("0.00");
                    }

                    Rate = Rate.PadLeft(13, ' ');
                    Rate = Rate.Substring(0, 13);

                    string Amount = "";
                    if (Class.clsMain.MeddleEastCurrencyFormat)
                    {
                        Amount = Convert.ToDouble(dr["Amount"]).ToString("0.000");
                    }
                    else
                    {
                        
                        Amount = Convert.ToDouble(dr["Amount"]).ToString("0.00");
                    }
                    Amount = Amount.PadLeft(6, ' ');
                    Amount = Amount.Substring(0, 6);



                    Debit = Debit + Convert.ToDouble(Amount);

                    string val1 = ItemName;
                    string val2 = Qty;
                    string val3 = Rate;
                    string val4 = Amount;

                    // Posx is assigned inside each call only to pass the column x. The rate and
                    // amount strings use StringAlignment.Far, so they are right-aligned ending at
                    // x 180 and 250.
                    e.Graphics.DrawString(val1, f, b, Posx = 12, PosY += 20);
                    e.Graphics.DrawString(val2, f, b, Posx = 100, PosY);
                    e.Graphics.DrawString(val3, f, b, Posx = 180, PosY, strFormat);
                    e.Graphics.DrawString(val4, f, b, Posx = 250, PosY, strFormat);
                }
                f = new Font("Arial", 12, FontStyle.Regular);
                e.Graphics.DrawString(Separator, f, b, 10, PosY += 10);

                Title = "Total :";
                f = new Font("Arial", 12, FontStyle.Bold);
                e.Graphics.DrawString(Title, f, b, 12, PosY += 15);
                f = new Font("Arial", 12, FontStyle.Bold);
                // The item-wise total is always printed with two decimals, while the summary total
                // below follows the currency flag.
                e.Graphics.DrawString(Debit.ToString("0.00"), f, b, 200, PosY);
            }
            else
            {
                // The summary query text is stored back into Condition, which already holds the
                // cost-center and supplier filters. It keeps the date range and the raw column
                // names, without the CGST/SGST split used by the on-screen report.
                Condition = "SELECT [PurchaseNo],[PurchaseDate],[MOP],[CostCenter],[Ledger] AS [Supplier],[GrossAmount],[TaxAmount],[Amount],[BillDiscount],[TotalAmount]  FROM [tblPurchase] WHERE [PurchaseDate] BETWEEN '" + dtpFrom.Value.Date + "' AND '" + dtpTo.Value.Date + "' " + Condition + "";
                dsResraurantSetting = obj.ExecuteSelectQuery(Condition);


                StringFormat strFormat = new StringFormat();
                strFormat.Alignment = StringAlignment.Far;


                f = new Font("Arial", 8, FontStyle.Regular);

                Debit = 0;
                Credit = 0;
                Balance = 0;
                foreach (DataRow dr in dsResraurantSetting.Tables[0].Rows)
                {


                    // The purchase date's default string form is cut to its first 12 characters.
                    // MOP is cut to 6 and the supplier to 13, each padded on the left.
                    string PurchaseDate = dr["PurchaseDate"].ToString();
                    PurchaseDate = PurchaseDate.PadRight(12, ' ');
                    PurchaseDate = PurchaseDate.Substring(0, 12);

                    string MOP = dr["MOP"].ToString();
                    MOP = MOP.PadLeft(6, ' ');
                    MOP = MOP.Substring(0, 6);


                    string Supplier = dr["Supplier"].ToString();
                    Supplier = Supplier.PadLeft(13, ' ');
                    Supplier = Supplier.Substring(0, 13);


                    string TotalAmount = "";
                    if (Class.clsMain.MeddleEastCurrencyFormat)
                    {
                        TotalAmount = Convert.ToDouble(dr["TotalAmount"]).ToString("0.000");
                    }
                    else
                    {
                        
                        TotalAmount = Convert.ToDouble(dr["TotalAmount"]).ToString("0.00");
                    }
                    // The total column is cut to 6 characters and summed from that text, as in
                    // item-wise mode.
                    TotalAmount = TotalAmount.PadLeft(6, ' ');
                    TotalAmount = TotalAmount.Substring(0, 6);



                    Debit = Debit + Convert.ToDouble(TotalAmount);

                    string val1 = PurchaseDate;
                    string val2 = MOP;
                    string val3 = Supplier;
                    string val4 = TotalAmount;

                    e.Graphics.DrawString(val1, f, b, Posx = 12, PosY += 20);
                    e.Graphics.DrawString(val2, f, b, Posx = 100, PosY);
                    e.Graphics.DrawString(val3, f, b, Posx = 215, PosY, strFormat);
                    e.Graphics.DrawString(val4, f, b, Posx = 260, PosY, strFormat);
                }
                f = new Font("Arial", 12, FontStyle.Regular);
                e.Graphics.DrawString(Separator, f, b, 10, PosY += 10);

                Title = "Total :";
                f = new Font("Arial", 12, FontStyle.Bold);
                e.Graphics.DrawString(Title, f, b, 12, PosY += 15);
                f = new Font("Arial", 12, FontStyle.Bold);
                if (Class.clsMain.MeddleEastCurrencyFormat)
                {
                    e.Graphics.DrawString(Debit.ToString("0.000"), f, b, 200, PosY);
                }
                else
                {

                    e.Graphics.DrawString(Debit.ToString("0.00"), f, b, 200, PosY);
                }
            }
        }

        /// <summary>
        /// Only shows or hides the item picker. Generate and Print read chkItemWise.Checked
        /// directly, so hiding the combo does not clear its selection.
        /// </summary>
        private void chkItemWise_CheckedChanged(object sender, EventArgs e)
        {
            if (chkItemWise.Checked)
            {
                label3.Visible = true;
                cmbItems.Visible = true;
            }
            else {
                label3.Visible = false;
                cmbItems.Visible = false;
            
            }
        }
    }

}
