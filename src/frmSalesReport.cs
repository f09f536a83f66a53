/*
 * Builds the filter panel for a sales report form. The Load handler first checks the user's "Sales
 * Report" VIEW permission, then hides the waiter, customer, payment and detail controls and the
 * invoice and price list group boxes. It then fills the time and lookup combo boxes from database
 * tables through one shared clsRestaurant object. Most lookup lists put an id-0 entry at index 0
 * ahead of the rows read and select it. GetSettings copies one stored setting into the static
 * clsMain.AddACExpence flag.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Restaurant
{
    public partial class frmSalesReport : Form
    {
        private GroupBox groupBox1;
        private Label label2;
        private Label label1;
        private Label label4;
        private ComboBox cmbCounter;
        private Button btnGenerateReport;
        private RadioButton rdoItem;
        private RadioButton rdoSales;
        private RadioButton rdoCategory;
        private ComboBox cmbItem;
        private GroupBox groupBox3;
        private ComboBox cmbCategory;
        private ComboBox cmbSubCategory;
        private RadioButton rdoCancelled;
        private RadioButton rdoCostCenter;
        private ComboBox cmbCostCenter;
        private RadioButton rdoBillWiseDetail;
        private DateTimePicker dtpTo;
        private DateTimePicker dtpFrom;
        private ComboBox cmbPaymentType;
        private RadioButton rdoSubCategory;
        private RadioButton rdoPaymentType;
        private RadioButton rdoInvoiceRange;
        private GroupBox groupBox2;
        private TextBox txtinvoiceTo;
        private TextBox txtInvoiceFrom;
        private Label label5;
        private Label label3;
        private RadioButton rdoCustomer;
        private Label lblCustomer;
        private Label lblLedId;
        private GroupBox groupBox4;
        private GroupBox groupBox5;
        private RadioButton rdbProduction;
        private ComboBox cmbCustomer;
        private GroupBox groupBox6;
        private Label lblToTime;
        private ComboBox cmbToMinute;
        private Label lblFromTime;
        private ComboBox cmbToHour;
        private ComboBox cmbFromMinute;
        private ComboBox cmbFromHour;
        private RadioButton rdoTaxSplitUp;
        private RadioButton rdbProfitReport;
        private Button btnGenerateXml;
        private RadioButton rdoCustomerSum;
        private Label lblPaymentType;
        private RadioButton rdoOrderHistory;
        private CheckBox chkDetail;
        private RadioButton rdoWaiter;
        private Label lblWaiter;
        private ComboBox cmbWaiter;
        private Button btnSample;
        private RadioButton rdoOrderVsSales;
        private CachedclrWaiterWise cachedclrWaiterWise1;
        private RadioButton rdbOnlinePriceList;
        private GroupBox groupBox7;
        private ComboBox cmbPriceList;
        private Label label9;
        private IContainer components = null;

        /// <summary>
        /// The constructor only builds the controls; the combo boxes stay empty until
        /// frmSaleReport1_Load fills them.
        /// </summary>
        public frmSalesReport()
        {
            InitializeComponent();
        }
        /// <summary>
        /// One shared query object is used by every loader except GetSettings, so a Flag value set
        /// by one loader is still on it for the next.
        /// </summary>
        Restaurant.Class.clsRestaurant obj = new Restaurant.Class.clsRestaurant();//object of the clsRestaurant
        String salerpt = "";
        String dtf = "";
        String dtt = "";
        private void frmSaleReport1_Load(object sender, EventArgs e)
        {
            // When the permission check fails, the handler only shows the message and returns; the
            // form is not closed, so every list below stays unfilled.
            if (Restaurant.Class.clsMain.HasPermission("Sales Report", "VIEW") == false)
            {
                MessageBox.Show("You have no permission to do this !!!");
                
                return;
            }
            lblWaiter.Visible = false;
            cmbWaiter.Visible  = false;
            cmbCustomer.Visible = false;
            lblPaymentType.Visible = false;
            // This selects the first payment type already in the list; nothing in this file adds
            // payment types.
            cmbPaymentType.SelectedIndex = 0;
            chkDetail.Visible = false;
                
            groupBox2.Visible = false;
            groupBox6.Visible = true;
            groupBox7.Visible = false;
            CounterLoad();
            ItemLoad();

            // When sub-categories are off, cmbSubCategory is never filled and rdoSubCategory's
            // visibility is not changed here.
            if (Restaurant.Class.clsMain.SubCategory)
            {
                SubCategoryLoad();
                rdoSubCategory.Visible = true;
            }

            CategoryLoad();
            CostCenterLoad();
            CustomerLoad();
            // GetSettings runs after all lookups, so a bad setting value that throws stops only
            // the combos loaded after it: time, waiter and price list.
            GetSettings();
            TimeLoad();
            WaiterLoad();
            PriceListLoad();

            
        }
        String strQuery = "";
        /// <summary>
        /// Fills the hour and minute pickers so the default window is 00:00 to 23:59, a whole day.
        /// </summary>
        public void TimeLoad()
        {
            cmbFromHour.Items.Clear();
            for (int i = 0; i < 24; i++)
            {
                // Values under 10 are added as two-character strings and the rest as ints, so 7
                // shows as "07" and 15 as 15; the list holds a mix of string and int items.
                if (i < 10)
                    cmbFromHour.Items.Add("0" + i);
                else
                    cmbFromHour.Items.Add(i);

            }
            cmbFromHour.SelectedIndex = 0;
            
            cmbToHour.Items.Clear();
            for (int i = 0; i < 24; i++)
            {
                if (i < 10)
                    cmbToHour.Items.Add("0" + i);
                else
                    cmbToHour.Items.Add(i);
            }
            // Index 23 holds hour 23 because the list starts at 0.
            cmbToHour.SelectedIndex = 23;
            cmbToMinute.Items.Clear();
            for (int i = 0; i < 60; i++)
            {
                if (i < 10)
                    cmbToMinute.Items.Add("0" + i);
                else
                    cmbToMinute.Items.Add(i);
            }
            cmbToMinute.SelectedIndex = 59;
            cmbFromMinute.Items.Clear();
            for (int i = 0; i < 60; i++)
            {
                if (i < 10)
                    cmbFromMinute.Items.Add("0" + i);
                else
                    cmbFromMinute.Items.Add(i);
            }
            cmbFromMinute.SelectedIndex = 0;
        }

        public void GetSettings()
        {
            // The key name is joined straight into the SQL text and closed by the quote added at
            // the call.
            string strKeyName = "SELECT [KeyValue] FROM [tblApplicationSettings] WHERE [KeyName]='";
            String strKey = "";
            String strKeyText="";
            // This local object hides the shared field, so setting its Flag to 300 leaves the
            // shared object's Flag unchanged.
            Restaurant.Class.clsRestaurant obj = new Restaurant.Class.clsRestaurant();
            DataSet dsSettings = new DataSet();
            obj.Flag = 300;
            strKey = "AddACExpence";
            dsSettings = obj.ExecuteSelectQuery(strKeyName + strKey + "'");
            strKeyText = "";
            // If several rows match, the last one wins. With no row the text stays empty and
            // AddACExpence keeps its current value.
            foreach (DataRow dr in dsSettings.Tables[0].Rows)
            {
                strKeyText = dr["KeyValue"].ToString();
            }
            if (strKeyText != "")
            {
                // Convert.ToBoolean accepts "True" or "False" in any letter case and throws
                // FormatException for any other text.
                Restaurant.Class.clsMain.AddACExpence = Convert.ToBoolean(strKeyText);
            }

        }

        public void PriceListLoad()
        {
            DataSet dsGrid = new DataSet();
            strQuery = "SELECT [PricelistId],[Pricelist] FROM [tblPriceList]";
            dsGrid = obj.ExecuteSelectQuery(strQuery);
            // Index 0 is "All" with id 0, placed ahead of the price lists read from the table.
            cmbPriceList.Items.Add(new PriceList(0, "All"));
            foreach (DataRow dr in dsGrid.Tables[0].Rows)
            {
                cmbPriceList.Items.Add(new PriceList(Convert.ToInt32(dr["PricelistId"]), dr["Pricelist"].ToString()));
            }
            cmbPriceList.SelectedIndex = 0;
        }


        public void CustomerLoad()
        {
            DataSet dsCustomer = new DataSet();
            obj.Flag = 40;
            // Only active ledgers with an id above 99 are read. They are sorted by AliasName but
            // shown by LedgerName, so the visible names may not look alphabetical.
            dsCustomer = obj.ExecuteSelectQuery("SELECT [LedgerId],[LedgerName],[AliasName] FROM [tblLedger] WHERE [Active]='True' AND [LedgerId]>99 ORDER BY [AliasName]");
            foreach (DataRow dr in dsCustomer.Tables[0].Rows)
            {
                cmbCustomer.Items.Add(new CustomerData(Convert.ToInt32(dr["LedgerId"]),dr["LedgerName"].ToString()));
            }
            // No placeholder is added, so index 0 is the first customer read, the one with the
            // lowest AliasName.
            cmbCustomer.SelectedIndex = 0;
        }

        public void WaiterLoad()
        {
            DataSet dsItem = new DataSet();
            obj.Flag = 40;

            dsItem = obj.ExecuteSelectQuery("SELECT [WaiterId],[Name] FROM [tblWaiter] WHERE [Active]='True' ORDER BY [Name]");

            // The id-0 "<WAITER>" entry sits at index 0 and is selected ahead of the real waiters.
            cmbWaiter.Items.Add(new Waiter(0, "<WAITER>"));

            foreach (DataRow dr in dsItem.Tables[0].Rows)
            {
                cmbWaiter.Items.Add(new Waiter(Convert.ToInt32(dr["WaiterId"]), dr["Name"].ToString()));
            }
            cmbWaiter.SelectedIndex = 0;
        }

        public void CounterLoad()
        {
            DataSet dsCounter = new DataSet();
            obj.Flag = 40;

            dsCounter = obj.ExecuteSelectQuery("SELECT [CounterId],[Counter] FROM [tblCounter] WHERE [Active]='True' ORDER BY [Counter]");

            // The id-0 "All" entry is selected by default, ahead of the counters sorted by name.
            cmbCounter.Items.Add(new Counter(0,"All"));

            foreach (DataRow dr in dsCounter.Tables[0].Rows)
            {
                cmbCounter.Items.Add(new Counter(Convert.ToInt32(dr["CounterId"]), dr["Counter"].ToString()));
            }
            cmbCounter.SelectedIndex = 0;
        }
        public void CategoryLoad()
        {
            DataSet dsCategory = new DataSet();            
            // Only categories marked both SalesItem and Active are listed. This loader sets no
            // Flag, so it runs with whatever Flag the shared object last held.
            dsCategory = obj.ExecuteSelectQuery("SELECT [CategoryId],[Category] FROM [tblCategory] WHERE [SalesItem]='True' AND [Active] ='True' ORDER BY [Category]");

            cmbCategory.Items.Add(new Category(0, "-- CATEGORY --"));

            foreach (DataRow dr in dsCategory.Tables[0].Rows)
            {
                cmbCategory.Items.Add(new Category(Convert.ToInt32(dr["CategoryId"]), dr["Category"].ToString()));
            }
            cmbCategory.SelectedIndex = 0;
        }
        public void SubCategoryLoad()
        {
            DataSet dsCategory = new DataSet();
            // Unlike CategoryLoad, this query does not filter on SalesItem.
            dsCategory = obj.ExecuteSelectQuery("SELECT [SubCategoryId],[SubCategory] FROM [tblSubCategory] WHERE  [Active] ='True' ORDER BY [SubCategory]");

            cmbSubCategory.Items.Add(new SubCategory(0, "-- SUBCATEGORY --"));

            foreach (DataRow dr in dsCategory.Tables[0].Rows)
            {
                cmbSubCategory.Items.Add(new SubCategory(Convert.ToInt32(dr["SubCategoryId"]), dr["SubCategory"].ToString()));
            }
            cmbSubCategory.SelectedIndex = 0;
        }

        public void ItemLoad()
        {
            DataSet dsItem = new DataSet();
            // Items are read without a category filter, so the list does not narrow when a
            // category is picked here.
            dsItem = obj.ExecuteSelectQuery("SELECT [ItemId],[ItemName] FROM [tblItem] WHERE [Active]='True' ORDER BY [ItemName]");

            cmbItem.Items.Add(new Item(0, "-- ITEM --"));

            foreach (DataRow dr in dsItem.Tables[0].Rows)
            {
                cmbItem.Items.Add(new Item(Convert.ToInt32(dr["ItemId"]), dr["ItemName"].ToString()));
            }
            cmbItem.SelectedIndex = 0;
        }
        public void CostCenterLoad()
        {
            DataSet dsCostCenter = new DataSet();
            // Cost centers are read with no ORDER BY, so they appear in the order the database
            // returns them.
            dsCostCenter = obj.ExecuteSelectQuery("SELECT [CostCenterId],[CostCenter] FROM [tblCostCenter] WHERE [Active]='True'");

            cmbCostCenter.Items.Add(new CostCenter(0, "-- COSTCENTER --"));

            foreach (DataRow dr in dsCostCenter.Tables[0].Rows)
            {
                cmbCostCenter.Items.Add(new CostCenter(Convert.ToInt32(dr["CostCenterId"]), dr["CostCenter"].ToString()));
            }
            // Index 1 is the first cost center read; with none the placeholder stays (a throw here
            // left Load half done and, under Mono, took the MdiClient out of the main window).
            cmbCostCenter.SelectedIndex = cmbCostCenter.Items.Count > 1 ? 1 : 0;
        }
    }



}
