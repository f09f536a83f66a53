/*
 * Adds a menu item to the bill grid when its button is clicked. The item id comes from the
 * button's Name, and the handler reads that item from tblItem and fills a new grid row. The order
 * type decides which rate and tax columns are used; the handler can also fold a repeated item into
 * an earlier row, then recalculates totals and may log a pending entry. GenerateXMLLog and
 * createNode keep one XML file per bill under VoidXML and append a Product record on each call.
 * The file also centres the form inside its MDI parent and prints a sale on a long, narrow custom
 * page to a named printer, holding the sale id in NSaleId while printing runs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Runtime.InteropServices;
using System.Net.Sockets;
using System.Xml.Linq;
using Restaurant.Class;

namespace Restaurant
{
    public partial class frmRBill : Form
    {
        private void btnItem_Click(object sender, EventArgs e)
        {
            // An empty order type falls back to normal dine-in, so the rate branch below keeps
            // SRate.
            if (KOTType == "")
            {
                KOTType = "Dine In Normal";
            }
            // In employee mode the charge combo overrides the order type on every click: "Staff"
            // picks AC rates and anything else picks normal, replacing Take Away, Door Delivery or
            // Online as well.
            if (clsMain.EmployeeMode)
            {
                if (cmbCharge.Text == "Staff")
                {
                    KOTType = "Dine In AC";
                }
                else
                {
                    KOTType = "Dine In Normal";
                }
            }
            

            Int32 ItemId = 0;

            clsRestaurant objrbl = new clsRestaurant();
            Button ItemBtn = (Button)sender;

            int SelectedItemId;
            // If the button Name is not numeric, TryParse leaves 0 and the query looks up ItemId
            // 0; with no matching row the loop below adds nothing.
            int.TryParse(ItemBtn.Name, out SelectedItemId);

            DataSet dtSetrbl = new DataSet();
            string qry_rbl = "SELECT [ItemId],[ItemCode],[ItemName],[CategoryId],[Category],[PRate],[SRate],[MRP],[ParcelRate],[ACRate],[PriceListId],[InputTax],[OutPutTax],[CST],[SalesInc],[PurchaseInc],[Description],[Active],[ServiceTax],[AcGst],[AcGstSalesInc],[ParcelGst],[ParcelGstSalesInc],[LocalLanguage],[LocalLanguage1],[DiscountItem] FROM [tblItem] WHERE [ItemId]=" + SelectedItemId;

            dtSetrbl = objrbl.ExecuteSelectQuery(qry_rbl);

            // Each matching row appends one grid row with quantity 1, and Rate, TaxAmt and Amount
            // all start at SRate.
            foreach (DataRow dr in dtSetrbl.Tables[0].Rows)
            {

                dgv.Rows.Add();
                dgv.Rows[dgv.Rows.Count - 1].Cells["ItemId"].Value = dr["ItemId"].ToString();
                dgv.Rows[dgv.Rows.Count - 1].Cells["ItemCode"].Value = dr["ItemCode"].ToString();
                dgv.Rows[dgv.Rows.Count - 1].Cells["ItemName"].Value = dr["ItemName"].ToString();
                // The grid's LocalLanguage1 cell takes the table's LocalLanguage column, and the
                // LocalLanguage cell takes LocalLanguage1.
                dgv.Rows[dgv.Rows.Count - 1].Cells["LocalLanguage1"].Value = dr["LocalLanguage"].ToString();
                dgv.Rows[dgv.Rows.Count - 1].Cells["LocalLanguage"].Value = dr["LocalLanguage1"].ToString();
                dgv.Rows[dgv.Rows.Count - 1].Cells["Qnty"].Value = "1";
                dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value = dr["SRate"].ToString();
                dgv.Rows[dgv.Rows.Count - 1].Cells["TaxAmt"].Value = dr["SRate"].ToString();
                dgv.Rows[dgv.Rows.Count - 1].Cells["Amount"].Value = dr["SRate"].ToString();
                dgv.Rows[dgv.Rows.Count - 1].Cells["CategoryId"].Value = dr["CategoryId"].ToString();
                dgv.Rows[dgv.Rows.Count - 1].Cells["ServiceTax"].Value = dr["ServiceTax"].ToString();
                dgv.Rows[dgv.Rows.Count - 1].Cells["TaxPer"].Value = dr["OutputTax"].ToString();
                dgv.Rows[dgv.Rows.Count - 1].Cells["SalesInc"].Value = dr["SalesInc"].ToString();

                // Only Rate, TaxPer and SalesInc change per order type: AC uses the AC columns,
                // Take Away and Door Delivery share the parcel columns, Online reads a price-list
                // column, and any other type keeps SRate; TaxAmt and Amount keep the SRate values
                // set above.
                if (KOTType == "Dine In AC")
                {                    
                    if (clsMain.MeddleEastCurrencyFormat)
                    {
                        dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value = Convert.ToDouble(dr["ACRate"]).ToString("0.000");
                        dgv.Rows[dgv.Rows.Count - 1].Cells["TaxPer"].Value = Convert.ToDouble(dr["AcGst"]).ToString("0.000");
                        dgv.Rows[dgv.Rows.Count - 1].Cells["SalesInc"].Value = dr["AcGstSalesInc"].ToString();
                    }
                    else
                    {
                        
                        dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value = Convert.ToDouble(dr["ACRate"]).ToString("0.00");
                        dgv.Rows[dgv.Rows.Count - 1].Cells["TaxPer"].Value = Convert.ToDouble(dr["AcGst"]).ToString("0.00");
                        dgv.Rows[dgv.Rows.Count - 1].Cells["SalesInc"].Value = dr["AcGstSalesInc"].ToString();
                    }

                }
                else if (KOTType == "Take Away")
                {                    
                    if (clsMain.MeddleEastCurrencyFormat)
                    {
                        dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value = Convert.ToDouble(dr["ParcelRate"]).ToString("0.000");
                        dgv.Rows[dgv.Rows.Count - 1].Cells["TaxPer"].Value = Convert.ToDouble(dr["ParcelGst"]).ToString("0.000");
                        dgv.Rows[dgv.Rows.Count - 1].Cells["SalesInc"].Value = dr["ParcelGstSalesInc"].ToString();
                    }
                    else
                    {
                        
                        dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value = Convert.ToDouble(dr["ParcelRate"]).ToString("0.00");
                        dgv.Rows[dgv.Rows.Count - 1].Cells["TaxPer"].Value = Convert.ToDouble(dr["ParcelGst"]).ToString("0.00");
                        dgv.Rows[dgv.Rows.Count - 1].Cells["SalesInc"].Value = dr["ParcelGstSalesInc"].ToString();
                    }
                }
                else if (KOTType == "Door Delivery")
                {
                    if (clsMain.MeddleEastCurrencyFormat)
                    {

                        //Parcel or Door Rate
                        dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value = Convert.ToDouble(dr["ParcelRate"]).ToString("0.000");
                        dgv.Rows[dgv.Rows.Count - 1].Cells["TaxPer"].Value = Convert.ToDouble(dr["ParcelGst"]).ToString("0.000");
                        dgv.Rows[dgv.Rows.Count - 1].Cells["SalesInc"].Value = dr["ParcelGstSalesInc"].ToString();

                    }
                    else
                    {
                        //Parcel or Door Rate
                        dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value = Convert.ToDouble(dr["ParcelRate"]).ToString("0.00");
                        dgv.Rows[dgv.Rows.Count - 1].Cells["TaxPer"].Value = Convert.ToDouble(dr["ParcelGst"]).ToString("0.00");
                        dgv.Rows[dgv.Rows.Count - 1].Cells["SalesInc"].Value = dr["ParcelGstSalesInc"].ToString();
                    }

                }
                else if (KOTType == "Online")
                {
                    // The full row is read again so the column named by PriceListName can be used
                    // as the rate; if no column has that name the indexer throws.
                    DataSet dtSetOnline = new DataSet();
                    string qryOnline = "SELECT * FROM [tblItem] WHERE [ItemId]=" + SelectedItemId;

                    dtSetOnline = objrbl.ExecuteSelectQuery(qryOnline);

                    foreach (DataRow dro in dtSetOnline.Tables[0].Rows)
                    {
                        dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value = dro[PriceListName].ToString();
                    }
                }
                else
                {
                    //Normal Rate
                    dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value = dr["SRate"].ToString();

                }

                // Discount and OrderId start at zero, and the table and waiter names come from the
                // tbl1 and wtr1 fields.
                dgv.Rows[dgv.Rows.Count - 1].Cells["Discount"].Value = "0";
                dgv.Rows[dgv.Rows.Count - 1].Cells["OrderId"].Value = "0";
                dgv.Rows[dgv.Rows.Count - 1].Cells["PRate"].Value = dr["PRate"].ToString();
                dgv.Rows[dgv.Rows.Count - 1].Cells["TableName"].Value = tbl1;
                dgv.Rows[dgv.Rows.Count - 1].Cells["WaiterName"].Value = wtr1;
                dgv.Rows[dgv.Rows.Count - 1].Cells["CommonDiscountMode"].Value = dr["DiscountItem"].ToString();

                dgv.Rows[dgv.Rows.Count - 1].Selected = true;

                // The pole line pads the item name with 60 spaces and cuts it so the rate ends at
                // column 40: name "Tea" and rate "10.00" give "Tea" plus 32 spaces plus "10.00". A
                // name longer than 40 minus the rate length is cut short.
                if (clsMain.PoleDisplay)
                {
                    string qty = dgv.Rows[dgv.Rows.Count - 1].Cells["ItemName"].Value.ToString();
                    qty += "                                                            ";
                    string rate = dgv.Rows[dgv.Rows.Count - 1].Cells["Rate"].Value.ToString();
                    qty = qty.Substring(0, 40 - rate.Length);
                    qty += rate;
                    POS.PoleDisplay.Display(qty);
                }

                // Scrolls the grid so the row just added is visible.
                dgv.FirstDisplayedScrollingRowIndex = dgv.Rows.Count - 1;

                // Each row is compared with every later row. A later row with the same id is
                // removed, and the earlier row gains exactly 1 in quantity whatever the removed
                // row held. The earlier row's own Rate is used for the new totals, so Qnty 2 at
                // Rate 15 becomes Qnty 3 with Amount and NetAmt 45.
                if (clsMain.ItemMerging)
                {
                    for (int k = 0; k < dgv.Rows.Count; k++)
                    {
                        // The grid's first column is read as the item id for the duplicate check.
                        ItemId = Convert.ToInt32(dgv.Rows[k].Cells[0].Value);
                        for (int j = k + 1; j < dgv.Rows.Count; j++) //------------------row count check
                        {
                            if (Convert.ToInt32(dgv.Rows[j].Cells[0].Value) == ItemId) //----------------itemId check
                            {
                                dgv.Rows[k].Cells["Qnty"].Value = Convert.ToDouble(dgv.Rows[k].Cells["Qnty"].Value) + 1;
                                dgv.Rows[k].Cells["Amount"].Value = (Convert.ToDouble(dgv.Rows[k].Cells["Qnty"].Value) * Convert.ToDouble(dgv.Rows[k].Cells["Rate"].Value)).ToString();
                                dgv.Rows[k].Cells["NetAmt"].Value = (Convert.ToDouble(dgv.Rows[k].Cells["Qnty"].Value) * Convert.ToDouble(dgv.Rows[k].Cells["Rate"].Value)).ToString();
                                dgv.Rows.RemoveAt(j);
                            }
                        }
                    }
                }

                // Totals are recomputed after every addition, including any merge above.
                Calculation();
                Summaton();

                ///// Pending Void Calculation 03-07_2018
                if (clsMain.VoidDetails)
                {
                    // With VoidDetails on, the last grid row's item name is logged as a "new",
                    // "Pending" entry under the bill number shown in lblBillNo, with today's short
                    // date.
                    GenerateXMLLog(lblBillNo.Text, dgv.Rows[dgv.Rows.Count - 1].Cells["ItemName"].Value.ToString(), "new", DateTime.Now.ToShortDateString(), "Pending");
                }


            }
        }

        /// <summary>
        /// Returns the rate plus clsMain.ACCharge only for Dine In AC and leaves it unchanged
        /// otherwise; e.g. 100 with an ACCharge of 10 gives 110.
        /// </summary>
        private double GetRate(double _Rate)   ///04-07-2018
        {
            Double TotCateRate = _Rate;
            if (KOTType == "Dine In AC")
            {
                TotCateRate = _Rate + Convert.ToDouble(clsMain.ACCharge);
            }
            return TotCateRate;
        }

        //  XML Apending
        public void GenerateXMLLog(string _BillNo, string _ItemName, string _VoidMode, string _Date, string _BillStatus)
        {
            // Adds one Product record with bill number, item name, mode, date and status to the
            // bill's log file, creating the file on the first call.
            string BillNo = _BillNo;
            string ItemName = _ItemName;
            string VoidMode = _VoidMode;
            string Date = _Date;
            string BillStatus = _BillStatus;

            // The folder path is relative to the process working directory, and the folder is
            // created on first use.
            if (!Directory.Exists("VoidXML"))
            {
                Directory.CreateDirectory("VoidXML");
            }

            //Create a new file
            if (!File.Exists("VoidXML/" + BillNo + ".xml"))
            {
                // The bill number is used directly as the file name. The first entry writes a
                // Table root holding one Product through createNode, and Close flushes the
                // complete document to disk.
                XmlTextWriter writer = new XmlTextWriter("VoidXML/" + BillNo + ".xml", UTF8Encoding.UTF8);
                writer.WriteStartDocument(true);
                writer.Formatting = Formatting.Indented;
                writer.Indentation = 2;
                writer.WriteStartElement("Table");
                createNode(BillNo, ItemName, VoidMode, Date, BillStatus, writer);
                writer.WriteEndElement();
                writer.WriteEndDocument();
                writer.Close();
            }
            else
            {
                // Later entries load the whole file, append a Product with the same five children
                // in the same order as createNode writes them, and save it back, so both branches
                // produce the same shape.
                XDocument doc = XDocument.Load("VoidXML/" + BillNo + ".xml");
                doc.Element("Table").Add(
                new XElement(
                        "Product",
                            new XElement("BillNo", new XText(BillNo)),
                            new XElement("ItemName", new XText(ItemName)),
                            new XElement("VoidMode", new XText(VoidMode)),
                            new XElement("Date", new XText(Date)),
                            new XElement("BillStatus", new XText(BillStatus))
                        )
                    );
                doc.Save("VoidXML/" + BillNo + ".xml");
            }
        }

        /// <summary>
        /// Writes one Product element with five text children; it must run after the Table start
        /// element and before its end element, as GenerateXMLLog does.
        /// </summary>
        void createNode(string BillNo, string ItemName, string VoidMode, string Date, string BillStatus, XmlTextWriter writer)
        {
            writer.WriteStartElement("Product");

            writer.WriteStartElement("BillNo");
            writer.WriteString(BillNo);
            writer.WriteEndElement();

            writer.WriteStartElement("ItemName");
            writer.WriteString(ItemName);
            writer.WriteEndElement();

            writer.WriteStartElement("VoidMode");
            writer.WriteString(VoidMode);
            writer.WriteEndElement();

            writer.WriteStartElement("Date");
            writer.WriteString(Date);
            writer.WriteEndElement();

            writer.WriteStartElement("BillStatus");
            writer.WriteString(BillStatus);
            writer.WriteEndElement();

            writer.WriteEndElement();
        }


        private void frmRBill_Resize(object sender, EventArgs e)
        {
            // Centres the form in its MDI parent, shifted 10 pixels left and 35 up; if the form
            // has no MDI parent this throws a NullReferenceException.
            this.Location = new Point((MdiParent.Width - this.Width) / 2 - 10, (MdiParent.Height - this.Height) / 2 - 35);
        }

        private void NormalPrint(int salesId, string Printer)
        {


            // Sets up a print job for one sale on the named printer, with zero margins, and routes
            // page drawing to printDocument_PrintPage.
            System.Drawing.Printing.PrintDocument pkInfo = new System.Drawing.Printing.PrintDocument();
            pkInfo.PrinterSettings.PrinterName = Printer;
            pkInfo.PrinterSettings.DefaultPageSettings.Margins.Left = 0;
            pkInfo.PrinterSettings.DefaultPageSettings.Margins.Top = 0;
            pkInfo.PrinterSettings.DefaultPageSettings.Margins.Right = 0;
            pkInfo.PrinterSettings.DefaultPageSettings.Margins.Bottom = 0;
            // PaperSize is in hundredths of an inch, so 350 by 8000 gives a page 3.5 inches wide
            // and 80 inches long.
            pkInfo.DefaultPageSettings.PaperSize = new System.Drawing.Printing.PaperSize("Custom", 350, 8000);
            pkInfo.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(printDocument_PrintPage);
            try
            {
                // NSaleId is set just before Print, so it holds this sale's id while printing
                // runs.
                NSaleId = salesId;
                pkInfo.Print();
            }
            catch (System.Drawing.Printing.InvalidPrinterException)
            { }
            finally
            {
                // The document is disposed in every case; an invalid printer name is caught
                // silently, so nothing prints and no error is shown.
                pkInfo.Dispose();
            }
        }
    }
}
