/*
 * Sets up the restaurant billing form when it opens. It checks the VIEW permission, fills the
 * room, counter, cost-centre, customer, item and open-KOT lists from database queries, and reads
 * the terminal's counter from Counter.xml. It then shows, hides or enables controls according to
 * the static flags on Class.clsMain. One of three modes (direct billing, salesman in POS, or plain
 * KOT) decides what goes into the shared flpCategory panel. When EditMode is set, an existing bill
 * identified by Id is read back into the labels and the grid. Waiter buttons share one click
 * handler, which records the chosen waiter and then loads the next panel.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Drawing;

namespace Restaurant
{
    public partial class frmRBill : Form
    {
        /// <summary>
        /// Load handler. Every step runs inside one try block, so the first exception stops all
        /// later steps and only its message is shown.
        /// </summary>
        private void Form2_Load(object sender, EventArgs e)
        {
            try
            {
                // Returning here skips every list and control setup below, so the form stays with
                // its designer state and empty combo boxes.
                if (!Class.clsMain.HasPermission("RBill", "VIEW"))
                {
                    MessageBox.Show("You have no permission to do this !!!"); return;

                }
                // A fresh list is made on every load, so nothing from an earlier use of the form
                // carries over.
                lst = new List<string>();
                grpKOtList.Visible = false;
                lblChairHead.Text = "";
                lblCustomer.Text = Class.clsMain.Customer;
                // The same clsRestaurant instance and DataSet variable are reused for every query
                // in this method. Flag is set once before the first query.
                Class.clsRestaurant Bill = new Class.clsRestaurant();
                DataSet dsBill = new DataSet();
                Bill.Flag = 130;
                string que = "";
                que = "SELECT [RoomId],[RoomNo] FROM [tblRoom] WHERE [Status]=2 AND [Active]='True'";
                dsBill = Bill.ExecuteSelectQuery(que);
                cmbRoom.Items.Clear();
              
                // The placeholder has id 0 and sits at index 0, so real rooms start at index 1.
                // The list only contains rooms whose Status is 2 and whose Active is 'True'.
                cmbRoom.Items.Add(new Room(0, "<Room>"));
                foreach (DataRow dr in dsBill.Tables[0].Rows)
                {
                    cmbRoom.Items.Add(new Room(Convert.ToInt32(dr["RoomId"]), dr["RoomNo"].ToString()));

                }

                que = "SELECT [CounterId],[Counter] FROM [tblCounter] WHERE [Active]='True'";
                dsBill = Bill.ExecuteSelectQuery(que);
                cmbCounter.Items.Clear();
                // The counter list also gets an id-0 placeholder first. The counter from
                // Counter.xml is applied to lblCounter by GetCounterFromXML further down.
                cmbCounter.Items.Add(new Counter(0, "<COUNTER>"));
                foreach (DataRow dr in dsBill.Tables[0].Rows)
                {
                    cmbCounter.Items.Add(new Counter(Convert.ToInt32(dr["CounterId"]), dr["Counter"].ToString()));
                }

                // Unlike rooms and counters, cost centres get no placeholder item. The first real
                // cost centre is at index 0.
                que = "SELECT [CostCenterId],[CostCenter] FROM [tblCostCenter] WHERE [Active]='True'";
                dsBill = Bill.ExecuteSelectQuery(que);
                cmbCostCenter.Items.Clear();
                foreach (DataRow dr in dsBill.Tables[0].Rows)
                {
                    cmbCostCenter.Items.Add(new CostCenter(Convert.ToInt32(dr["CostCenterId"]), dr["CostCenter"].ToString()));
                }

                // Counter.xml is opened relative to the current working directory. If it is
                // missing, File.Open throws, and the catch below stops the rest of the load.
                GetCounterFromXML();
                GetCompanyStatus();
                GetPrintSettings();


                // In employee mode the customer-code, charge and print-count controls appear and
                // the cost-centre box is hidden. The else branch does not touch cmbCostCenter or
                // label2, so they keep their designer visibility.
                if (Class.clsMain.EmployeeMode)
                {
                    label12.Visible = true;
                    txtCustomerCode.Visible = true;
                    cmbCharge.Visible = true;
                    cmbCostCenter.Visible = false;
                    label2.Visible = false;
                    nudPrint.Visible = true;
                    lblPrintNo.Visible = true;
                }
                else
                {
                    label12.Visible = false;
                    txtCustomerCode.Visible = false;
                    cmbCharge.Visible = false;
                    nudPrint.Visible = false;
                    lblPrintNo.Visible = false;
                }

                // With local language on, the grid shows the LocalLanguage column in place of
                // ItemName. Both columns are still filled when a bill is loaded.
                if (Class.clsMain.LocalLanguage)
                {
                    dgv.Columns["ItemName"].Visible = false;
                    dgv.Columns["LocalLanguage"].Visible = true;

                }
                LedgerLoad();
                TockenCheck();

                // With a category limit, the free item combo is disabled.
                if (Class.clsMain.CategoryLimit)
                {
                    cmbItem.Enabled = false;

                }

                // The print sizes are copied into form fields at load time. Later changes to the
                // clsMain values do not reach this form until it loads again.
                ItemPrintSize = Class.clsMain.ItemPrintSize;
                ItemKOTPrintSize = Class.clsMain.ItemKOTPrintSize;

                // The open-KOT list is filled before Reset, SetWindow and GetWindow. The edit-mode
                // fill at the end runs after all three.
                KOTLoad();
                Reset();
                SetWindow();
               
                GetWindow();

                // Locking the counter disables the combo, so the counter read from Counter.xml
                // cannot be changed here.
                if (Class.clsMain.LockCounter)
                {
                    cmbCounter.Enabled = false;

                }
                else
                {
                    cmbCounter.Enabled = true;
                }
                // The default cost centre is matched by its display text, not by id.
                if (Class.clsMain.DefaultCostCenter != "")
                {
                    cmbCostCenter.Text = Class.clsMain.DefaultCostCenter.ToString();//restaurant aaah default cost center
                }

                // This first discount setting can be overridden by the permission block below. For
                // example, with DiscountRange false, UPDATE allowed and GisBillDiscount true,
                // txtDiscount stays enabled. With UPDATE denied, it ends up disabled no matter
                // what was set here.
                if (Class.clsMain.DiscountRange)
                {
                    
                    txtDiscount.Enabled = false;
                }
                else
                {
                   
                    txtDiscount.Enabled = true;
                }

                if (Class.clsMain.BillDiscountPwd)
                {
                  
                    groupBox8.Visible = true;
                }
                else
                {
                   
                    groupBox8.Visible = false;
                }

                // Without UPDATE permission both discount boxes are disabled. With it,
                // GisBillDiscount decides. When that flag is true, only txtDisPer is set, and
                // txtDiscount keeps whatever the DiscountRange step gave it.
                if (Class.clsMain.HasPermission("RBill", "UPDATE") == false)
                {
                    txtDisPer.Enabled = false;
                    txtDiscount.Enabled = false;
                }
                else
                {
                    if (Class.clsMain.GisBillDiscount)
                    {
                        txtDisPer.Enabled = true;
                       
                    }
                    else
                    {
                        txtDisPer.Enabled = false;
                        txtDiscount.Enabled = false;
                    }
                }
                if (Class.clsMain.chkTypeOfKOTAdvanced)
                {
                    btnPosType.Visible = true;
                }
                else
                {
                    btnPosType.Visible = false;
                }
                // Three mutually exclusive modes decide what fills flpCategory: categories (direct
                // billing), waiter buttons (salesman in POS), or KOT types. Each mode then fills
                // cmbItem with the same three query variants.
                if (Class.clsMain.DirectBilling)
                    {
                        // DisplayItemCode is checked before ItemCodeWithNumericKP, so when both
                        // are set the keypad group is not shown. The code queries alias ItemCode
                        // as ItemName, so the Item constructor below always reads one column name.
                        if (Class.clsMain.DisplayItemCode == true)
                        {
                            que = "SELECT [tblItem].[ItemId],[tblItem].[ItemCode] AS [ItemName] FROM [tblCategory],[tblItem] " +
                                          "WHERE [tblCategory].[CategoryId]=[tblItem].[CategoryId] AND [tblItem].[Active]='True' AND [tblCategory].[SalesItem]='True' " +
                                          "ORDER BY [tblItem].[ItemCode]";
                        }
                        else if (Class.clsMain.ItemCodeWithNumericKP == true)
                        {
                            // Only the direct-billing path with the numeric keypad option shows
                            // groupBox4 in front and disables the category panel.
                            groupBox4.Visible = true;
                            groupBox4.BringToFront();
                            flpCategory.Enabled = false;
                            que = "SELECT [tblItem].[ItemId],[tblItem].[ItemCode] AS [ItemName] FROM [tblCategory],[tblItem] " +
                                          "WHERE [tblCategory].[CategoryId]=[tblItem].[CategoryId] AND [tblItem].[Active]='True' AND [tblCategory].[SalesItem]='True' " +
                                          "ORDER BY [tblItem].[ItemCode]";
                        }
                        else
                        {
                            que = "SELECT [tblItem].[ItemId],[tblItem].[ItemName] AS [ItemName] FROM [tblCategory],[tblItem] " +
                                         "WHERE [tblCategory].[CategoryId]=[tblItem].[CategoryId] AND [tblItem].[Active]='True' AND [tblCategory].[SalesItem]='True' " +
                                         "ORDER BY [tblItem].[ItemName]";
                            // Only the item-name branch hides groupBox4. The DisplayItemCode
                            // branch leaves its visibility unchanged.
                            groupBox4.Visible = false;
                        }

                    // Categories are loaded before the item query runs, and cmbItem is cleared
                    // before it is refilled.
                    CategoryLoad();
                    dsBill = Bill.ExecuteSelectQuery(que);
                    cmbItem.Items.Clear();
                    foreach (DataRow dr in dsBill.Tables[0].Rows)
                    {
                        cmbItem.Items.Add(new Item(Convert.ToInt32(dr["ItemId"]), dr["ItemName"].ToString()));
                    }
                }
                else
                {

                    // In salesman mode the panel is filled with waiter buttons instead of
                    // categories. Clicking a waiter (btnWaiter_Click) then loads categories or KOT
                    // types.
                    if (Class.clsMain.SalsManInPOS)
                    {
                        WaiterLoad();
                        if (Class.clsMain.DisplayItemCode == true)
                        {
                            que = "SELECT [tblItem].[ItemId],[tblItem].[ItemCode] AS [ItemName] FROM [tblCategory],[tblItem] " +
                                          "WHERE [tblCategory].[CategoryId]=[tblItem].[CategoryId] AND [tblItem].[Active]='True' AND [tblCategory].[SalesItem]='True' " +
                                          "ORDER BY [tblItem].[ItemCode]";
                        }
                        else if (Class.clsMain.ItemCodeWithNumericKP == true)
                        {
                            que = "SELECT [tblItem].[ItemId],[tblItem].[ItemCode] AS [ItemName] FROM [tblCategory],[tblItem] " +
                                          "WHERE [tblCategory].[CategoryId]=[tblItem].[CategoryId] AND [tblItem].[Active]='True' AND [tblCategory].[SalesItem]='True' " +
                                          "ORDER BY [tblItem].[ItemCode]";
                        }
                        else
                        {
                            que = "SELECT [tblItem].[ItemId],[tblItem].[ItemName] AS [ItemName] FROM [tblCategory],[tblItem] " +
                                         "WHERE [tblCategory].[CategoryId]=[tblItem].[CategoryId] AND [tblItem].[Active]='True' AND [tblCategory].[SalesItem]='True' " +
                                         "ORDER BY [tblItem].[ItemName]";
                         }


                        dsBill = Bill.ExecuteSelectQuery(que);
                        cmbItem.Items.Clear();
                        foreach (DataRow dr in dsBill.Tables[0].Rows)
                        {
                            cmbItem.Items.Add(new Item(Convert.ToInt32(dr["ItemId"]), dr["ItemName"].ToString()));
                        }

                    }
                    else
                    {
                        // In plain mode the panel gets KOT types straight away.
                        TypeOfKOT();

                        if (Class.clsMain.DisplayItemCode == true)
                        {
                            que = "SELECT [tblItem].[ItemId],[tblItem].[ItemCode] AS [ItemName] FROM [tblCategory],[tblItem] " +
                                          "WHERE [tblCategory].[CategoryId]=[tblItem].[CategoryId] AND [tblItem].[Active]='True' AND [tblCategory].[SalesItem]='True' " +
                                          "ORDER BY [tblItem].[ItemCode]";
                        }
                        else if (Class.clsMain.ItemCodeWithNumericKP == true)
                        {
                            que = "SELECT [tblItem].[ItemId],[tblItem].[ItemCode] AS [ItemName] FROM [tblCategory],[tblItem] " +
                                          "WHERE [tblCategory].[CategoryId]=[tblItem].[CategoryId] AND [tblItem].[Active]='True' AND [tblCategory].[SalesItem]='True' " +
                                          "ORDER BY [tblItem].[ItemCode]";
                        }
                        else
                        {
                            que = "SELECT [tblItem].[ItemId],[tblItem].[ItemName] AS [ItemName] FROM [tblCategory],[tblItem] " +
                                         "WHERE [tblCategory].[CategoryId]=[tblItem].[CategoryId] AND [tblItem].[Active]='True' AND [tblCategory].[SalesItem]='True' " +
                                         "ORDER BY [tblItem].[ItemName]";
                        }


                        dsBill = Bill.ExecuteSelectQuery(que);
                        cmbItem.Items.Clear();
                        foreach (DataRow dr in dsBill.Tables[0].Rows)
                        {
                            cmbItem.Items.Add(new Item(Convert.ToInt32(dr["ItemId"]), dr["ItemName"].ToString()));
                        }
                    }


                }
                // Edit mode reloads the saved bill whose SalesId equals Id, together with its
                // lines, overwriting the defaults set above.
                if (EditMode)
                {
                    // Index 0 is only a starting value. The MOP read from the bill replaces it
                    // inside the loop below.
                    if (Class.clsMain.EmployeeMode)
                    {
                        cmbPaymentMode.Visible = true;
                        cmbPaymentMode.SelectedIndex = 0;
                    }

                    dsBill = new DataSet();
                    que = "SELECT [SalesId],[SalesNo],[AutoNumber],[SalesDate],[SalesType],[MOP],[Charge],[Type],[OrderId],[OrderNo],[LedgerId],[Ledger]," +
                        "[CostCenterId],[CostCenter],[RoomId],[RoomNo],[TableId],[Table],[PAX],[CounterId],[Counter],[PriceListId],[PriceList],[GrossAmount]," +
                        "[Discount],[NetAmount],[TaxAmount],[ServiceTax],[Amount],[OtherExpense],[BillDiscount],[Roundoff],[TotalAmount],[Narration],[UserId]," +
                        "[Date],[Cancelled],[Ready],[Processed],[WaiterId],[WaiterName],[ServiceCharge],[ServiceChargePer],ISNULL([Total],0) AS [Total],ISNULL([CommonDiscount],0) AS [CommonDiscount],ISNULL([DiscountedAmount],0) AS [DiscountedAmount],ISNULL([OnlinePackingCharge],0) AS [OnlinePackingCharge] " +
                        "FROM [tblSales] WHERE [SalesId]=" + Id + "";
                    dsBill = Bill.ExecuteSelectQuery(que);

                    // One row is expected. If several come back, the last one wins. If none come
                    // back, the labels keep their earlier text and tbl1 keeps its previous value.
                    foreach (DataRow dr in dsBill.Tables[0].Rows)
                    {
                        lblBillNo.Text = dr["SalesNo"].ToString();
                        dtpDate.Value = Convert.ToDateTime(dr["SalesDate"]);
                        cmbPaymentMode.Text = dr["MOP"].ToString();
                        cmbRoom.Text = dr["RoomNo"].ToString();
                        cmbCustomer.Text = dr["Ledger"].ToString();
                        KOTType = dr["Type"].ToString();
                        cmbCostCenter.Text = dr["CostCenter"].ToString();
                        cmbCounter.Text = dr["Counter"].ToString();
                        lblCounter.Text = dr["Counter"].ToString();
                        // Middle-East format shows three decimals, otherwise two. For example,
                        // 12.5 is shown as "12.500" or "12.50". Note that txtDisPer is filled from
                        // the same Discount column as lblDiscount.
                        if (Class.clsMain.MeddleEastCurrencyFormat)
                        {
                            lblGrossAmt.Text = Convert.ToDouble(dr["GrossAmount"]).ToString("0.000");
                            txtDisPer.Text = Convert.ToDouble(dr["Discount"]).ToString("0.000");
                            lblDiscount.Text = Convert.ToDouble(dr["Discount"]).ToString("0.000");
                            lblNetAmt.Text = Convert.ToDouble(dr["NetAmount"]).ToString("0.000");
                            lblTaxAmt.Text = Convert.ToDouble(dr["TaxAmount"]).ToString("0.000");
                            lblServiceTax.Text = Convert.ToDouble(dr["ServiceTax"]).ToString("0.000");
                            lblAmount.Text = Convert.ToDouble(dr["Amount"]).ToString("0.000");
                            lblTotal.Text = Convert.ToDouble(dr["TotalAmount"]).ToString("0.000");
                            lblServiceCharge.Text = Convert.ToDouble(dr["ServiceCharge"]).ToString("0.000");
                            lblServiceChargePer.Text = Convert.ToDouble(dr["ServiceChargePer"]).ToString("0.000");
                            lblTotalAfterDiscount.Text = Convert.ToDouble(dr["Total"]).ToString("0.000");
                            onlineparchrg = Convert.ToDouble(dr["OnlinePackingCharge"]).ToString("0.000");
                        }
                        else
                        {
                            lblGrossAmt.Text = Convert.ToDouble(dr["GrossAmount"]).ToString("0.00");
                            txtDisPer.Text = Convert.ToDouble(dr["Discount"]).ToString("0.00");
                            lblDiscount.Text = Convert.ToDouble(dr["Discount"]).ToString("0.00");
                            lblNetAmt.Text = Convert.ToDouble(dr["NetAmount"]).ToString("0.00");
                            lblTaxAmt.Text = Convert.ToDouble(dr["TaxAmount"]).ToString("0.00");
                            lblServiceTax.Text = Convert.ToDouble(dr["ServiceTax"]).ToString("0.00");
                            lblAmount.Text = Convert.ToDouble(dr["Amount"]).ToString("0.00");
                            lblTotal.Text = Convert.ToDouble(dr["TotalAmount"]).ToString("0.00");
                            lblServiceCharge.Text = Convert.ToDouble(dr["ServiceCharge"]).ToString("0.00");
                            lblServiceChargePer.Text = Convert.ToDouble(dr["ServiceChargePer"]).ToString("0.00");
                            lblTotalAfterDiscount.Text = Convert.ToDouble(dr["Total"]).ToString("0.00");
                            onlineparchrg = Convert.ToDouble(dr["OnlinePackingCharge"]).ToString("0.00");
                        }
                        // The packing charge is formatted to text and then parsed back, so the
                        // stored value is rounded. For example, 1.2345 becomes "1.23" and then
                        // 1.23 in the two-decimal format.
                        onlinepackingchrg = Convert.ToDouble(onlineparchrg);
                        // tmpTotal and tmpSum are parsed from the already formatted label, so they
                        // hold the rounded total, not the raw column value.
                        tmpTotal = Convert.ToDouble(lblTotal.Text);
                        tmpSum = tmpTotal;
                        txtPax.Text = dr["PAX"].ToString();
                        txtNarration.Text = dr["Narration"].ToString();
                        RoundOff = Convert.ToDouble(dr["Roundoff"].ToString());
                        tbl = dr["TableId"].ToString();
                        tbl1 = dr["Table"].ToString();
                        // The table and waiter ids and names are kept in these fields for later
                        // use. Only the table name is shown right away, after the loop.
                        wtr = dr["WaiterId"].ToString();
                        wtr1 = dr["WaiterName"].ToString();

                    }
                    lblTable.Text = tbl1;
                    lblSCHead.Visible = true;
                    lblServiceCharge.Visible = true;
                    // This default only applies when the loop did not set the label, for example
                    // when no bill row was found.
                    if (lblServiceCharge.Text == "")
                    {
                        lblServiceCharge.Text = "0.00";
                    }
                    // For card payments, the bank is read from the settlement rows of the same
                    // bill. If there are several rows, the last BankId wins.
                    if (cmbPaymentMode.Text == "Card")
                    {
                        que = "SELECT [BankName],[BankId],[CardNo]  FROM [tblBillSettle] WHERE [SalesId]=" + Id + "";
                        dsBill = Bill.ExecuteSelectQuery(que);
                        foreach (DataRow dr in dsBill.Tables[0].Rows)
                        {
                            BankId = dr["BankId"].ToString();
                        }
                    }

                    // Lines are sorted by the [Order] column, so the grid shows them in their
                    // saved sequence.
                    que = "SELECT [SalesId],[ItemId],[ItemCode],[ItemName],[Qty],[Rate],[PRate],[GrossAmount],[Discount]" +
                          " ,[NetAmount],[TaxPer],[TaxAmount],[Amount],[CategoryId],[CommonDiscount],[Total],[SalesInc],[LocalLanguage]" +
                          " FROM [tblSalesDetail]" +
                          " WHERE [SalesId]=" + Id + "" + " ORDER BY [Order]";
                    dsBill = Bill.ExecuteSelectQuery(que);

                    // The grid is cleared first, so reloading never duplicates lines.
                    dgv.Rows.Clear();
                    foreach (DataRow dr in dsBill.Tables[0].Rows)
                    {
                        // Each line adds one row and then fills it by addressing the last row,
                        // Rows.Count - 1.
                        dgv.Rows.Add();
                        dgv.Rows[dgv.Rows.Count - 1].Cells["ItemId"].Value = dr["ItemId"].ToString();
                        dgv.Rows[dgv.Rows.Count - 1].Cells["ItemCode"].Value = dr["ItemCode"].ToString();
                        dgv.Rows[dgv.Rows.Count - 1].Cells["ItemName"].Value = dr["ItemName"].ToString();
                        dgv.Rows[dgv.Rows.Count - 1].Cells["LocalLanguage"].Value = dr["LocalLanguage"].ToString();
                        dgv.Rows[dgv.Rows.Count - 1].Cells["Qnty"].Value = dr["Qty"].ToString();
                        // Rate uses the same three- or two-decimal rule as the totals. Quantity,
                        // tax and discount cells take the stored values as plain text.
                        if (Class.clsMain.MeddleEastCurrencyFormat)
                        {
                            dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value = Convert.ToDouble(dr["Rate"]).ToString("0.000");
                        }
                        else
                        {
                            dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value = Convert.ToDouble(dr["Rate"]).ToString("0.00");
                        }
                        dgv.Rows[dgv.Rows.Count - 1].Cells["TaxPer"].Value = dr["TaxPer"].ToString();
                        dgv.Rows[dgv.Rows.Count - 1].Cells["TaxAmt"].Value = dr["TaxAmount"].ToString();
                        dgv.Rows[dgv.Rows.Count - 1].Cells["GrossAmt"].Value = dr["GrossAmount"].ToString();
                        dgv.Rows[dgv.Rows.Count - 1].Cells["Discount"].Value = dr["Discount"].ToString();
                        dgv.Rows[dgv.Rows.Count - 1].Cells["NetAmt"].Value = dr["NetAmount"].ToString();
                        if (Class.clsMain.MeddleEastCurrencyFormat)
                        {
                            dgv.Rows[dgv.Rows.Count - 1].Cells["Amount"].Value = Convert.ToDouble(dr["GrossAmount"]).ToString("0.000");
                        }
                        else
                        {
                            dgv.Rows[dgv.Rows.Count - 1].Cells["Amount"].Value = Convert.ToDouble(dr["GrossAmount"]).ToString("0.00");
                        }
                        dgv.Rows[dgv.Rows.Count - 1].Cells["PRate"].Value = dr["PRate"].ToString();
                        dgv.Rows[dgv.Rows.Count - 1].Cells["CategoryId"].Value = dr["CategoryId"].ToString();
                        dgv.Rows[dgv.Rows.Count - 1].Cells["CommonDiscount"].Value = dr["CommonDiscount"].ToString();
                        dgv.Rows[dgv.Rows.Count - 1].Cells["Total"].Value = dr["Total"].ToString();
                        dgv.Rows[dgv.Rows.Count - 1].Cells["SalesInc"].Value = dr["SalesInc"].ToString();

                    }
                    // The service-charge heading is set only in edit mode, after the label has
                    // been made visible above.
                    lblSCHead.Text = "Service Charge: ";
                }
            }
            catch (Exception ex)
            {
                // Any failure during load, including a missing Counter.xml or a NULL amount, ends
                // here with only the exception message shown.
                MessageBox.Show(ex.Message);
            }
        }


        #region Counter


        /// <summary>
        /// Reads this terminal's counter from Counter.xml and stores its name and id in the form
        /// fields and lblCounter.
        /// </summary>
        public void GetCounterFromXML()
        {

            string CounterId = "";
            string CounterName = "";

            XmlDocument docResult = new XmlDocument();
            // The file is fully read into docResult and then closed by the using block.
            // FileMode.Open throws if the file does not exist.
            using (Stream counterStream = File.Open("Counter.xml", System.IO.FileMode.Open))
            {
                docResult.Load(counterStream);
            }
            // Every /Table/Product node overwrites the two locals, so with several nodes the last
            // one decides the counter.
            XmlNodeList Prodlist = docResult.DocumentElement.SelectNodes("/Table/Product");
            foreach (XmlNode node in Prodlist)
            {

                // If a Product node lacks CounterName or CounterId, SelectSingleNode returns null
                // and reading InnerText throws.
                CounterName = node.SelectSingleNode("CounterName").InnerText;
                CounterId = node.SelectSingleNode("CounterId").InnerText;


            }

            Countername = CounterName;
            // With no Product nodes, CounterId is still "" and Convert.ToInt32 throws
            // FormatException, which reaches the load handler's catch.
            this.CounterId = Convert.ToInt32(CounterId);
            lblCounter.Text = Countername;

        }


        /// <summary>
        /// Sets the counter combo text from Counter.txt in the application startup folder, if that
        /// file exists.
        /// </summary>
        public void GetCounter()
        {
            
            string path = Application.StartupPath + "\\Counter.txt";
            if (File.Exists(path))
            {
                // FileShare.None opens the file exclusively. While another handle has it open,
                // File.Open throws IOException.
                FileStream fs_Details = File.Open(path, FileMode.Open, FileAccess.ReadWrite, FileShare.None);
                StreamReader sr = new StreamReader(fs_Details);
                if (sr.ReadLine()=="")
                {
                    cmbCounter.Text = "";
                }
                else
                {
                    cmbCounter.Text = sr.ReadLine();
                }

                sr.Dispose();
                sr.Close();
            }
        }

        #endregion

        /// <summary>
        /// Copies the Status value from tblRestaurantSettings into the shared
        /// Class.clsMain.CompanyStatus.
        /// </summary>
        public void GetCompanyStatus()
        {
            Class.clsRestaurant rest = new Class.clsRestaurant();
            DataSet dsRestaurant = new DataSet();
            string que = "SELECT [Status] FROM [tblRestaurantSettings]";
            dsRestaurant = rest.ExecuteSelectQuery(que);
            // With no settings row, CompanyStatus keeps its previous value. With several rows, the
            // last one wins.
            if (dsRestaurant.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in dsRestaurant.Tables[0].Rows)
                {
                    Class.clsMain.CompanyStatus = dr["Status"].ToString();
                }
            }
        }

        /// <summary>
        /// Makes sure Tocken.txt exists in the current working directory.
        /// </summary>
        public void TockenCheck()
        {
            if (!File.Exists("Tocken.txt"))
            {
                // File.Create returns an open stream. Disposing it at once closes the file so
                // other code can open it.
                File.Create("Tocken.txt").Dispose();
            }
        }

        /// <summary>
        /// Fills the customer combo with active ledgers in the CUSTOMER account group, sorted by
        /// name.
        /// </summary>
        public void LedgerLoad()
        {
            Class.clsRestaurant Bill = new Class.clsRestaurant();
            DataSet dsBill = new DataSet();

            Bill.Flag = 130;
            string que = "";
            // LedgerId 100 is excluded from the query and then added by hand as the placeholder,
            // so it appears exactly once, at index 0.
            que = "SELECT [LedgerId],[LedgerName],[AliasName]  FROM [tblLedger] WHERE [AccountGroup]='CUSTOMER' AND [LedgerId]<>100 AND [Active]='True' ORDER BY [LedgerName]";
            dsBill = Bill.ExecuteSelectQuery(que);
            cmbCustomer.Items.Clear();
            cmbCustomer.Items.Add(new Customer(100, "<CUSTOMER>"));
            foreach (DataRow dr in dsBill.Tables[0].Rows)
            {
                cmbCustomer.Items.Add(new Customer(Convert.ToInt32(dr["LedgerId"]), dr["LedgerName"].ToString()));
            }
        }
        
        /// <summary>
        /// Fills the KOT list with every KOT order not yet processed, and empties the selected-KOT
        /// list.
        /// </summary>
        public void KOTLoad()
        {
            string que = "";
            DataSet dsBill = new DataSet();
            DataSet dsTable = new DataSet();
            DataSet diTable = new DataSet();
            Class.clsRestaurant Bill = new Class.clsRestaurant();

            if (Class.clsMain.ChairSettings == true)
            {
                // STUFF plus FOR XML PATH joins each order's chair names with commas. STUFF
                // removes the leading comma, so ",C1,C2" becomes "C1,C2". The inner join leaves
                // out orders that have no chair rows, and this query has no ORDER BY.
                que = "SELECT A.[OrderId],A.[OrderNo],A.[Ledger],STUFF((SELECT ','+B.ChairName " +
                       "FROM tblOrderChairDetail B " +
                       "WHERE A.[OrderId]=B.[OrderId]" +
                       "FOR XML PATH('')), 1, 1, '') AS ChairName " +
                       "FROM [tblOrder] A inner join tblOrderChairDetail B ON A.[OrderId]=B.[OrderId] " +
                       "WHERE A.[OrderType]='KOT' AND A.[Processed]='False' GROUP BY A.[OrderId],A.[OrderNo],A.[Ledger]";

            }
            else
            {
                // Without chair settings, each order is labelled with its table, sorted by order
                // number.
                que = "SELECT [OrderId],[OrderNo],[Ledger],[Table] FROM [tblOrder] " +
                "WHERE [OrderType]='KOT' AND [Processed]='False' ORDER BY [OrderNo]";

            }


            dsBill = Bill.ExecuteSelectQuery(que);//getting kot no


            // Both lists are cleared before refilling, so earlier selections are dropped every
            // time this runs.
            chklstKOTListSelected.Items.Clear();
            chklstKotList.Items.Clear();
            foreach (DataRow dr in dsBill.Tables[0].Rows)
            {
                if (Class.clsMain.ChairSettings == true)
                {

                    // The list text is the order number, a space and the chair names (for example
                    // "15 C1,C2"). The KOT item keeps the OrderId.
                    chklstKotList.Items.Add(new KOT(Convert.ToInt32(dr["OrderId"]), dr["OrderNo"].ToString() + " " + dr["ChairName"].ToString()));

                }
                else
                {
               
                    // Here the text is the order number and table, for example "15 T4".
                    chklstKotList.Items.Add(new KOT(Convert.ToInt32(dr["OrderId"]), dr["OrderNo"].ToString() + " " + dr["Table"].ToString()));

                }
            }
        }


        /// <summary>
        /// Replaces the contents of flpCategory with one button per active waiter of type 'Waiter',
        /// sorted by name.
        /// </summary>
        public void WaiterLoad()
        {

            Class.clsRestaurant Bill = new Class.clsRestaurant();
            DataSet dsBill = new DataSet();

            string que = "SELECT [WaiterId],[Name] FROM [tblWaiter] WHERE [Active]='True' AND WaiterType='Waiter' ORDER BY [Name]";
            dsBill = Bill.ExecuteSelectQuery(que);

            // flpCategory is the same panel that categories and KOT types use, so this removes
            // whatever was shown there before.
            flpCategory.Controls.Clear();
            if (dsBill.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in dsBill.Tables[0].Rows)
                {
                    System.Windows.Forms.Button btn = new System.Windows.Forms.Button();


                    // CategorySize chooses large 120x70 or small 80x46 buttons. The colour is the
                    // same either way.
                    if (Class.clsMain.CategorySize)
                    {

                        btn.Size = new System.Drawing.Size(120, 70);
                        btn.BackColor = System.Drawing.Color.DarkGreen;

                    }
                    else
                    {
                        btn.Size = new System.Drawing.Size(80, 46);
                        btn.BackColor = System.Drawing.Color.DarkGreen;

                    }

                    // The button Name holds the WaiterId (column 0) and the Text holds the waiter
                    // name (column 1). btnWaiter_Click reads both back from here.
                    btn.Name = dr[0].ToString();
                    btn.Text = dr[1].ToString();

                    btn.ForeColor = System.Drawing.Color.White;
                    btn.FlatStyle = FlatStyle.Flat;
                    btn.FlatAppearance.BorderSize = 0;
                    // With font settings on, the shared default font name and size are used.
                    // Otherwise the font family is "" at size 11.
                    if (Class.clsMain.FontSettings)
                    {

                        string fn;
                        int fs;
                        fn = Restaurant.Class.clsMain.DefaultFontName.ToString();
                        fs = Restaurant.Class.clsMain.DefaultFontSize;
                        btn.Font = new System.Drawing.Font(fn, fs, System.Drawing.FontStyle.Regular);


                    }
                    else
                    {
                        btn.Font = new System.Drawing.Font("", 11, System.Drawing.FontStyle.Regular);
                    }
                    btn.Click += new EventHandler(btnWaiter_Click);


                    flpCategory.Controls.Add(btn);


                }

                // Focus moves to btnCategoryLoad only when at least one waiter was loaded.
                btnCategoryLoad.Focus();

            }
            else
            {
                // With no waiters, a single placeholder button with Name "0" and text "<WAITER>"
                // is added, styled like the real buttons, so the panel is never empty.
                System.Windows.Forms.Button btn = new System.Windows.Forms.Button();


                if (Class.clsMain.CategorySize)
                {

                    btn.Size = new System.Drawing.Size(120, 70);
                    btn.BackColor = System.Drawing.Color.DarkGreen;

                }
                else
                {
                    btn.Size = new System.Drawing.Size(80, 46);
                    btn.BackColor = System.Drawing.Color.DarkGreen;

                }

                btn.Name = "0";
                btn.Text = "<WAITER>";
                btn.ForeColor = System.Drawing.Color.White;
                btn.FlatStyle = FlatStyle.Flat;
                btn.FlatAppearance.BorderSize = 0;
                if (Class.clsMain.FontSettings)
                {

                    string fn;
                    int fs;
                    fn = Restaurant.Class.clsMain.DefaultFontName.ToString();
                    fs = Restaurant.Class.clsMain.DefaultFontSize;
                    btn.Font = new System.Drawing.Font(fn, fs, System.Drawing.FontStyle.Regular);


                }
                else
                {
                    btn.Font = new System.Drawing.Font("", 11, System.Drawing.FontStyle.Regular);
                }
                btn.Click += new EventHandler(btnWaiter_Click);


                flpCategory.Controls.Add(btn);
            }
        }

        /// <summary>
        /// Handles every waiter button. It stores the button's Name and Text as the waiter id and
        /// name, then continues with the same panel load the form uses for its mode.
        /// </summary>
        private void btnWaiter_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Button button = (System.Windows.Forms.Button)sender;
            wtr = button.Name;
            wtr1 = button.Text;
            lblWaiter.Text = wtr1;
            // After a waiter is chosen, direct billing shows categories and other modes show KOT
            // types.
            if (Class.clsMain.DirectBilling)
            {
                CategoryLoad();
            }
            else
            {
                TypeOfKOT();
            }

            // With keyboard billing, focus goes to the item combo so typing can start straight
            // away.
            if (Class.clsMain.BillThroughKB)
            {
                cmbItem.Focus();
            }
        }

    }
}
