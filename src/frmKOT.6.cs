/*
 * Builds a kitchen order ticket for one order as a 42-column plain-text file, sends that file to a
 * named thermal printer and then sends an escape sequence through AutoCut. The form handlers keep
 * the counter and cost-center combos in step with Visual Basic saved settings under the
 * "Restaurant"/"KOT" key, which GetWindow reads back. Changing the cost center rebuilds the table
 * list. A grid click records the target cell in clm and Row, which the calculator and narration
 * panels later use. The calculator's Enter writes the typed value into that cell, recomputes the
 * row Amount and calls Summaton.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Drawing;
using System.IO;

using System.Drawing.Printing;
using Restaurant.Class;




namespace Restaurant
{
    public partial class frmKOT : Form
    {
        private void Print(int OrderId,string PrinterName)
        {
            try
            {

                // The StreamWriter constructor creates or overwrites this file, so each ticket
                // replaces the previous one before it is printed.
                string PrintPath = Application.StartupPath + "\\Resources\\KOTThermalPrint.txt";

                StreamWriter wrdFile = new StreamWriter(PrintPath);
              
                // Every layout calculation below assumes a 42-character line, and Blanks is
                // exactly that many spaces.
                int MaxLength = 42;
                int Spaces = 0;
                string Blanks = "                                          ";
                string strData = "";


                string SlNo, Item, qty;
                int count;
                double TQty;

                clsRestaurant spSettings = new clsRestaurant();
                
                wrdFile.WriteLine("                   KOT");
                wrdFile.WriteLine(Blanks);
                wrdFile.WriteLine(Blanks);

                
                DataSet ds = new DataSet();
                spSettings.Flag = 112;
                string qry = "SELECT [OrderNo],[OrderDate],[OrderType],[CostCenterId],[CostCenter],[RoomId],[Room],[LedgerId],[Ledger],[TableId],[Table],[CounterId],[Counter],[PriceListId],[PriceList],[Amount],[Narration],[UserId],[Priority],[Ready],[Processed],[Date],[Cancelled]  FROM [tblOrder] WHERE [OrderId]=" + OrderId + "";
                ds = spSettings.ExecuteSelectQuery(qry);
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    string OrderNo = "KOT No :" + dr["OrderNo"].ToString();
                    string text2 = "Date :" + DateTime.Now.ToString("dd-MMM-yyyy hh:mm tt");
                    // The padding right-aligns the date. With an English culture the date text is
                    // 20 characters, so text2 is 26. For "KOT No :125" (11) Spaces = 42 - 37 = 5.
                    // If the sum exceeds 42, Spaces goes negative, the loop adds nothing and the
                    // line runs past the paper width.
                    Spaces = MaxLength - (OrderNo.Length + text2.Length);
                    strData = OrderNo;

                    for (int i = 0; i < Spaces; i++)
                    {
                        strData = strData + " ";
                    }
                    strData = strData + text2;
                    wrdFile.WriteLine(strData);
                    // The cost-center line is printed only when the KOTCostCenter option is on.
                    if (clsMain.KOTCostCenter == true)
                    {
                        string CostCenter = "CostCenter : " + dr["CostCenter"].ToString();
                        strData = CostCenter;
                        wrdFile.WriteLine(strData);
                    }

                    
                }
                

                strData = "------------------------------------------";
                wrdFile.WriteLine(strData);
                strData = "SlNo Item                      Qty";
                wrdFile.WriteLine(strData);
                strData = "------------------------------------------";
                wrdFile.WriteLine(strData);

                ds = spSettings.sp_ExecuteSelectQuery();
                count = 0;
                TQty = 0;
                
                qry = "SELECT [OrderId],[ItemId],[ItemCode],[ItemName],[Qty],[Rate],[Amount] FROM [tblOrderDetail] WHERE [OrderId]=" + OrderId + " ORDER BY [Order]";
                ds = spSettings.ExecuteSelectQuery(qry);

                string tbl = "", cnt = "";
                
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    count = count + 1;
                    // The "00" format zero-pads to two digits: 3 gives "03", while 100 widens to
                    // "100" and shifts the rest of that row.
                    SlNo = count.ToString("00") + "  ";
                    // Padding and then cutting fixes the item name at 25 columns: "Soup" becomes
                    // "Soup" plus 21 spaces, and a longer name is truncated.
                    Item = dr["ItemName"].ToString() + "                        ";  
                    Item = Item.Substring(0, 25);
                    // Quantity is fixed at 4 columns the same way: 2 gives "2   ", 1.5 gives "1.5
                    // ", and 12.25 is cut to "12.2". TQty still adds the full value.
                    qty = dr["Qty"].ToString() + "    "; qty = qty.Substring(0, 4);                    
                    TQty = TQty + Convert.ToDouble(dr["Qty"]);
                    
                    // A row is 2+2+1+25+1+4 = 35 characters, inside the 42-column width.
                    strData = SlNo + " " + Item + " " + qty; 
                    
                    wrdFile.WriteLine(strData);

                }


                // The order header is read again here only to capture Table and Counter. If
                // several rows come back the last one wins, and if none do, tbl stays "" and cnt
                // stays "".
                qry = "SELECT [OrderNo],[OrderDate],[OrderType],[CostCenterId],[CostCenter],[RoomId],[Room],[LedgerId],[Ledger],[TableId],[Table],[CounterId],[Counter],[PriceListId],[PriceList],[Amount],[Narration],[UserId],[Priority],[Ready],[Processed],[Date],[Cancelled]  FROM [tblOrder] WHERE [OrderId]=" + OrderId + "";
                ds = spSettings.ExecuteSelectQuery(qry);
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    tbl = dr["Table"].ToString();
                    cnt = "Counter :" + dr["Counter"].ToString();
                }



                strData = "------------------------------------------";
                wrdFile.WriteLine(strData);
                // This total sums quantities, not rows: lines of qty 2 and 3 print "Total Items
                // :5".
                strData = "           Total Items :" + TQty.ToString();
                wrdFile.WriteLine(strData);
                wrdFile.WriteLine(Blanks);

                // strData is reset so that, when only the counter is shown, the line starts from
                // an empty string.
                strData = "";

                if (clsMain.KOTTable == true)
                {
                    strData = "Table :" + tbl;
                }

                
                if (clsMain.KOTCounter == true)
                {
                    // The text is over-padded and then cut to 42 - cnt.Length, so the counter ends
                    // exactly at column 42. For "Counter :Bar" (12 chars) the left part is cut to
                    // 30 and the line totals 42.
                    strData = strData + "                                           ";
                    strData = strData.Substring(0, (42 - cnt.Length));
                    strData = strData + cnt;
                }

                // The table/counter line and its spacer are written only when at least one of the
                // two options is on.
                if (clsMain.KOTTable == true || clsMain.KOTCounter == true)
                {
                    wrdFile.WriteLine(strData);
                    wrdFile.WriteLine(Blanks);
                }

                strData = "                 THANK YOU";
                wrdFile.WriteLine(strData);
                wrdFile.WriteLine(Blanks);
                wrdFile.WriteLine(Blanks);
                wrdFile.WriteLine(Blanks);
                wrdFile.WriteLine(Blanks);
                // Closing flushes the buffered text to disk before the print routine is given the
                // path.
                wrdFile.Close();

                clsThermalPrint spThermalPrint = new clsThermalPrint();
                spThermalPrint.RBillPrint(PrinterName, PrintPath);

                // The command is the ASCII escape character (27) followed by "i", sent to the same
                // printer after the text.
                string CMD = Convert.ToChar(27).ToString() + "i";
                spThermalPrint.AutoCut(PrinterName, CMD);

            }
            catch (Exception ex)
            {
                // Any failure in building or printing the ticket ends with only a message box, and
                // no ticket is sent to the printer.
                MessageBox.Show(ex.Message);
            }




           
        }

       



        #region Controls

        /// <summary>
        /// Only stores the id and sets EditMode; nothing is loaded here.
        /// </summary>
        public void LoadWindow(int _Id)
        {
            Id = _Id;
            EditMode = true;
        }

         
       
        private void cmbTable_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DataSet ds = new DataSet();
                clsRestaurant spDataInfo = new clsRestaurant();
                string wh = "";
                
                // TableId 0 belongs to the "<TABLE>" placeholder that
                // cmbCostCenter_SelectedIndexChanged adds, so it leaves the query unfiltered.
                if (((Table)cmbTable.SelectedItem).TableId!=0)
                {
                    wh = " WHERE [TableId]=" + ((Table)cmbTable.SelectedItem).TableId + "";
                }
                string qry = "SELECT [Type] FROM [tblTable] " + wh + " ";
                ds = spDataInfo.ExecuteSelectQuery(qry);
                foreach (DataRow dr in ds.Tables[0].Rows)
                {

                }
                    
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void cmbRoom_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picking any real room (index above 0) puts the table combo back on its placeholder
            // at index 0.
            if (cmbRoom.SelectedIndex != 0)
            {
                cmbTable.SelectedIndex = 0;
            }
        }

        private void cmbCounter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The chosen counter text is stored under Restaurant/KOT/Counter so GetWindow can
            // restore it on the next open.
            Microsoft.VisualBasic.Interaction.SaveSetting("Restaurant", "KOT", "Counter", cmbCounter.Text);
        }

        private void GetWindow()
        {
            // An empty string from GetSetting means nothing was saved, so the first item is
            // selected instead.
            if (Microsoft.VisualBasic.Interaction.GetSetting("Restaurant", "KOT", "Counter", "") != "")
            {
                cmbCounter.Text = Microsoft.VisualBasic.Interaction.GetSetting("Restaurant", "KOT", "Counter", "");
            }
            else
            {
                cmbCounter.SelectedIndex = 0;
            }

            // The cost center is restored the same way; its own change handler rebuilds the table
            // list and saves the setting again.
            if (Microsoft.VisualBasic.Interaction.GetSetting("Restaurant", "KOT", "CostCenter", "") != "")
            {
                cmbCostCenter.Text = Microsoft.VisualBasic.Interaction.GetSetting("Restaurant", "KOT", "CostCenter", "");
            }
            else
            {
                cmbCostCenter.SelectedIndex = 0;
            }
        }
        #endregion Controls

        #region Calculator

        

        private void btnEnter_Click(object sender, EventArgs e)
        {
            try
            {
                gpxCalculator.Visible = false;
                // A blank entry leaves the cell unchanged, but Amount is still recomputed and the
                // totals refreshed.
                if (txt.Text.Trim() == "")
                {
                }
                else
                {
                    dgv.Rows[Row].Cells[clm].Value = txt.Text;
                }
                // Amount is derived from the row's Qty and Rate cells: Qty 3 and Rate 40 give
                // "120". Summaton is then called.
                dgv.Rows[Row].Cells["Amount"].Value = (Convert.ToDouble(dgv.Rows[Row].Cells["Qty"].Value) * Convert.ToDouble(dgv.Rows[Row].Cells["Rate"].Value)).ToString();
                Summaton();
                txt.Text = "";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            if (txt.Text != "")
            {
                // Works as a backspace, dropping the last character: "125" becomes "12".
                int count = txt.Text.Length;
                txt.Text = txt.Text.Substring(0, (count - 1));
            }
        }

        private void btnCClose_Click(object sender, EventArgs e)
        {
            // Closing discards the typed value without touching the grid.
            txt.Text = "";
            gpxCalculator.Visible = false;
        }

        

        #endregion

        #region Method

        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 6 opens the calculator only when EditRateOnBilling is on, while column 5
            // always opens it. Both record the cell in clm and Row for btnEnter_Click.
            if (e.ColumnIndex == 6 && e.RowIndex != -1)
            {
                if (clsMain.EditRateOnBilling == true)
                {
                    gpxCalculator.Visible = true;
                    gpxCalculator.BringToFront();
                    clm = e.ColumnIndex;
                    Row = e.RowIndex;
                }


            }

            if (e.ColumnIndex == 5 && e.RowIndex != -1)
            {
                gpxCalculator.Visible = true;
                clm = e.ColumnIndex;
                Row = e.RowIndex;
            }

            // The narration column is 4 when LocalLanguage is on and 3 otherwise. The panel opens
            // only if NarrationActive is set.
            if (clsMain.LocalLanguage == true)
            {
                if (e.ColumnIndex == 4 && e.RowIndex != -1)
                {
                    if (clsMain.NarrationActive == true)
                    {
                        gbNarration.Visible = true;
                        gbNarration.BringToFront();
                        clm = e.ColumnIndex;
                        Row = e.RowIndex;
                        NarrationLoad();
                    }
                }
            }
            else
            {
                if (e.ColumnIndex == 3 && e.RowIndex != -1)
                {
                    if (clsMain.NarrationActive == true)
                    {
                        gbNarration.Visible = true;
                        gbNarration.BringToFront();
                        clm = e.ColumnIndex;
                        Row = e.RowIndex;
                        NarrationLoad();
                    }
                }
            }
        }

        public void NarrationLoad()
        {
            clsRestaurant spItemNarration = new clsRestaurant();

            string qry = "SELECT [NarrationId],[Code] FROM [tblItemNarration] ORDER BY [NarrationId]";
            DataSet ds = new DataSet();
            ds = spItemNarration.ExecuteSelectQuery(qry);

            // The panel is cleared first so that repeated cell clicks do not stack duplicate
            // buttons.
            flpNarration.Controls.Clear();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                Button btnAdd = new Button();
                btnAdd.Size = new Size(80, 46);
                btnAdd.BackColor = Color.DarkRed;
                // Each button keeps the NarrationId as its Name and shows the Code. A click
                // appends the Code through btnNarration_Click.
                btnAdd.Name = dr[0].ToString();
                btnAdd.Text = dr[1].ToString();
                btnAdd.ForeColor = Color.White;
                btnAdd.FlatStyle = FlatStyle.Flat;
                btnAdd.FlatAppearance.BorderSize = 0;
                btnAdd.Click += new EventHandler(btnNarration_Click);
                flpNarration.Controls.Add(btnAdd);
            }
        }

        private void btnNarration_Click(object sender, EventArgs e)
        {
            Button btnres = (Button)sender;
            // A space is always added before the code, so the first click leaves a leading space:
            // "" becomes " X".
            txtNarrationEdit.Text = txtNarrationEdit.Text + " " + btnres.Text;
        }

     

        private void cmbCharge_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cmbCostCenter_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DataSet ds = new DataSet();
                clsRestaurant spDataInfo = new clsRestaurant();
                string wh = "";

                // A CostCenterId of 0 adds no filter, so every active table is listed.
                if (((CostCenter)cmbCostCenter.SelectedItem).CostCenterId != 0)
                {
                    wh = " AND [CostCenterId]=" + ((CostCenter)cmbCostCenter.SelectedItem).CostCenterId + "";
                }
                string qry = "SELECT [TableId],[Table] FROM [tblTable] WHERE [Active]='True' " + wh + "  ORDER BY [Table]";
                ds = spDataInfo.ExecuteSelectQuery(qry);
                cmbTable.Items.Clear();
                // The placeholder with id 0 is always first, so index 0 means "no table" in
                // cmbRoom_SelectedIndexChanged and cmbTable_SelectedIndexChanged.
                cmbTable.Items.Add(new Table(0, "<TABLE>"));
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    cmbTable.Items.Add(new Table(Convert.ToInt32(dr["TableId"]), dr["Table"].ToString()));
                }
                cmbTable.SelectedIndex = 0;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            // This sits outside the try, so the selection is saved even when loading the tables
            // fails.
            Microsoft.VisualBasic.Interaction.SaveSetting("Restaurant", "KOT", "CostCenter", cmbCostCenter.Text);
        }
        #endregion
    }
}
