/*
 * Loads the application's settings from the settings table into static fields on clsMain, then
 * uses some of them while the order screen works. GetPrintSettings runs one query per key name and
 * converts each stored text to a bool, int, double or string. Picking an item in cmbItem looks up
 * its row in tblItem and picks a rate column by KOTType, shows it in txtRate, then sets txtQty to
 * "1" so txtQty_TextChanged can compute txtAmount. Rates and amounts use three decimals when
 * clsMain.MeddleEastCurrencyFormat is set and two otherwise, so the stored value of that setting
 * controls both handlers. Calculation separately fills a tax amount on every row of the dgv grid.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Restaurant.Class;

namespace Restaurant
{
    public partial class frmKOT : Form
    {
        // Methods
        private void GetPrintSettings()
        {
            // Query prefix shared by every lookup below: each lookup appends a key name and the
            // closing quote, so "KOTCostCenter" gives ...WHERE [KeyName]='KOTCostCenter'.
            string text1 = "SELECT [KeyValue] FROM [tblApplicationSettings] WHERE [KeyName]='";
            string text2 = "";
            string text3 = "";
            // One clsRestaurant instance, with Flag set once to 300, runs all of the queries in
            // this method.
            clsRestaurant item1 = new clsRestaurant();
            DataSet set1 = new DataSet();
            item1.Flag = 300;
            text2 = "KOTCostCenter";
            // Each block that follows repeats the same steps for one key: query, keep the KeyValue
            // text, and copy it into clsMain only if it is non-empty.
            set1 = item1.ExecuteSelectQuery((text1 + text2) + "'");
            // Clearing text3 before each loop matters: without it, a key with no row would take on
            // the previous key's value.
            text3 = "";
            // If several rows share a key, the loop leaves text3 holding the last row's value. If
            // there are no rows, text3 stays empty.
            foreach (DataRow row1 in set1.Tables[0].Rows)
            {
                text3 = row1["KeyValue"].ToString();
            }
            // An empty result leaves the clsMain field at whatever value it already had, so
            // missing keys keep their defaults.
            if (text3 != "")
            {
                // Convert.ToBoolean accepts "True" or "False" in any letter case and throws
                // FormatException for anything else. Nothing here catches it, so one bad value
                // stops the method and every later key stays unloaded.
                clsMain.KOTCostCenter = Convert.ToBoolean(text3);
            }
            text2 = "Keyboard";
            set1 = item1.ExecuteSelectQuery((text1 + text2) + "'");
            text3 = "";
            foreach (DataRow row2 in set1.Tables[0].Rows)
            {
                text3 = row2["KeyValue"].ToString();
            }
            if (text3 != "")
            {
                clsMain.Keyboard = Convert.ToBoolean(text3);
            }
            text2 = "KOTTable";
            set1 = item1.ExecuteSelectQuery((text1 + text2) + "'");
            text3 = "";
            foreach (DataRow row3 in set1.Tables[0].Rows)
            {
                text3 = row3["KeyValue"].ToString();
            }
            if (text3 != "")
            {
                clsMain.KOTTable = Convert.ToBoolean(text3);
            }
            text2 = "KOTCounter";
            set1 = item1.ExecuteSelectQuery((text1 + text2) + "'");
            text3 = "";
            foreach (DataRow row4 in set1.Tables[0].Rows)
            {
                text3 = row4["KeyValue"].ToString();
            }
            if (text3 != "")
            {
                clsMain.KOTCounter = Convert.ToBoolean(text3);
            }
            text2 = "KOTWaiter";
            set1 = item1.ExecuteSelectQuery((text1 + text2) + "'");
            text3 = "";
            foreach (DataRow row5 in set1.Tables[0].Rows)
            {
                text3 = row5["KeyValue"].ToString();
            }
            if (text3 != "")
            {
                // The "KOTWaiter" key is stored in clsMain.WaiterName, not a field of the same
                // name.
                clsMain.WaiterName = Convert.ToBoolean(text3);
            }
            text2 = "KOTCustomer";
            set1 = item1.ExecuteSelectQuery((text1 + text2) + "'");
            text3 = "";
            foreach (DataRow row6 in set1.Tables[0].Rows)
            {
                text3 = row6["KeyValue"].ToString();
            }
            if (text3 != "")
            {
                clsMain.KOTCustomer = Convert.ToBoolean(text3);
            }
            text2 = "KOTNarration";
            set1 = item1.ExecuteSelectQuery((text1 + text2) + "'");
            text3 = "";
            foreach (DataRow row7 in set1.Tables[0].Rows)
            {
                text3 = row7["KeyValue"].ToString();
            }
            if (text3 != "")
            {
                clsMain.KOTNarration = Convert.ToBoolean(text3);
            }
            // The key is read in upper case ("WAITERACTIVE") and stored in clsMain.EnableWaiter.
            text2 = "WAITERACTIVE";
            set1 = item1.ExecuteSelectQuery((text1 + text2) + "'");
            text3 = "";
            foreach (DataRow row8 in set1.Tables[0].Rows)
            {
                text3 = row8["KeyValue"].ToString();
            }
            if (text3 != "")
            {
                clsMain.EnableWaiter = Convert.ToBoolean(text3);
            }
            text2 = "KOTSPLITBILL";
            set1 = item1.ExecuteSelectQuery((text1 + text2) + "'");
            text3 = "";
            foreach (DataRow row9 in set1.Tables[0].Rows)
            {
                text3 = row9["KeyValue"].ToString();
            }
            if (text3 != "")
            {
                clsMain.KOTSplitBill = Convert.ToBoolean(text3);
            }
            text2 = "KOTSPLITBILLMULTY";
            set1 = item1.ExecuteSelectQuery((text1 + text2) + "'");
            text3 = "";
            foreach (DataRow row10 in set1.Tables[0].Rows)
            {
                text3 = row10["KeyValue"].ToString();
            }
            if (text3 != "")
            {
                clsMain.KOTSplitBillMulty = Convert.ToBoolean(text3);
            }
            text2 = "ITEMCODEWITHNUMERICKP";
            set1 = item1.ExecuteSelectQuery((text1 + text2) + "'");
            text3 = "";
            foreach (DataRow row11 in set1.Tables[0].Rows)
            {
                text3 = row11["KeyValue"].ToString();
            }
            if (text3 != "")
            {
                clsMain.ItemCodeWithNumericKP = Convert.ToBoolean(text3);
            }
            text2 = "BottomLineSpacing";
            set1 = item1.ExecuteSelectQuery((text1 + text2) + "'");
            text3 = "";
            foreach (DataRow row12 in set1.Tables[0].Rows)
            {
                text3 = row12["KeyValue"].ToString();
            }
            if (text3 != "")
            {
                // Integer setting: Convert.ToInt32 throws for text such as "2.5" or "abc", with
                // the same effect as a bad boolean.
                clsMain.BottomLineSpacing = Convert.ToInt32(text3);
            }
            text2 = "ShowDescription";
            set1 = item1.ExecuteSelectQuery((text1 + text2) + "'");
            text3 = "";
            foreach (DataRow row13 in set1.Tables[0].Rows)
            {
                text3 = row13["KeyValue"].ToString();
            }
            if (text3 != "")
            {
                clsMain.ShowDescription = Convert.ToBoolean(text3);
            }
            text2 = "NarrationActive";
            set1 = item1.ExecuteSelectQuery((text1 + text2) + "'");
            text3 = "";
            foreach (DataRow row14 in set1.Tables[0].Rows)
            {
                text3 = row14["KeyValue"].ToString();
            }
            if (text3 != "")
            {
                clsMain.NarrationActive = Convert.ToBoolean(text3);
            }
            text2 = "WaiterThroughKOT";
            set1 = item1.ExecuteSelectQuery((text1 + text2) + "'");
            text3 = "";
            foreach (DataRow row15 in set1.Tables[0].Rows)
            {
                text3 = row15["KeyValue"].ToString();
            }
            if (text3 != "")
            {
                clsMain.WaiterThroughKOT = Convert.ToBoolean(text3);
            }
            text2 = "FontSettings";
            set1 = item1.ExecuteSelectQuery((text1 + text2) + "'");
            text3 = "";
            foreach (DataRow row16 in set1.Tables[0].Rows)
            {
                text3 = row16["KeyValue"].ToString();
            }
            if (text3 != "")
            {
                clsMain.FontSettings = Convert.ToBoolean(text3);
            }
            text2 = "DefaultFontSize";
            set1 = item1.ExecuteSelectQuery((text1 + text2) + "'");
            text3 = "";
            foreach (DataRow row17 in set1.Tables[0].Rows)
            {
                text3 = row17["KeyValue"].ToString();
            }
            if (text3 != "")
            {
                // Integer key, for example "10" gives 10. A non-numeric value throws and skips the
                // keys after it.
                clsMain.DefaultFontSize = Convert.ToInt32(text3);
            }
            text2 = "DefaultFontName";
            set1 = item1.ExecuteSelectQuery((text1 + text2) + "'");
            text3 = "";
            foreach (DataRow row18 in set1.Tables[0].Rows)
            {
                text3 = row18["KeyValue"].ToString();
            }
            if (text3 != "")
            {
                // Stored as raw text with no conversion, so any non-empty value is accepted.
                clsMain.DefaultFontName = text3;
            }
            text2 = "ItemMerging";
            set1 = item1.ExecuteSelectQuery((text1 + text2) + "'");
            text3 = "";
            foreach (DataRow row19 in set1.Tables[0].Rows)
            {
                text3 = row19["KeyValue"].ToString();
            }
            if (text3 != "")
            {
                clsMain.ItemMerging = Convert.ToBoolean(text3);
            }
            text2 = "BillThroughKB";
            set1 = item1.ExecuteSelectQuery((text1 + text2) + "'");
            text3 = "";
            foreach (DataRow row20 in set1.Tables[0].Rows)
            {
                text3 = row20["KeyValue"].ToString();
            }
            if (text3 != "")
            {
                clsMain.BillThroughKB = Convert.ToBoolean(text3);
            }
            text2 = "KOTBiller";
            set1 = item1.ExecuteSelectQuery((text1 + text2) + "'");
            text3 = "";
            foreach (DataRow row21 in set1.Tables[0].Rows)
            {
                text3 = row21["KeyValue"].ToString();
            }
            if (text3 != "")
            {
                clsMain.KOTBiller = Convert.ToBoolean(text3);
            }
            text2 = "TypeOfKOTAdvanced";
            set1 = item1.ExecuteSelectQuery((text1 + text2) + "'");
            text3 = "";
            foreach (DataRow row22 in set1.Tables[0].Rows)
            {
                text3 = row22["KeyValue"].ToString();
            }
            if (text3 != "")
            {
                // The key "TypeOfKOTAdvanced" is stored in the field clsMain.chkTypeOfKOTAdvanced.
                clsMain.chkTypeOfKOTAdvanced = Convert.ToBoolean(text3);
            }
            text2 = "CheckPrinting";
            set1 = item1.ExecuteSelectQuery((text1 + text2) + "'");
            text3 = "";
            foreach (DataRow row23 in set1.Tables[0].Rows)
            {
                text3 = row23["KeyValue"].ToString();
            }
            if (text3 != "")
            {
                clsMain.CheckPrinting = Convert.ToBoolean(text3);
            }
            text2 = "EditRateOnBilling";
            set1 = item1.ExecuteSelectQuery((text1 + text2) + "'");
            text3 = "";
            foreach (DataRow row24 in set1.Tables[0].Rows)
            {
                text3 = row24["KeyValue"].ToString();
            }
            if (text3 != "")
            {
                clsMain.EditRateOnBilling = Convert.ToBoolean(text3);
            }
            text2 = "ServiceChargePrint";
            set1 = item1.ExecuteSelectQuery((text1 + text2) + "'");
            text3 = "";
            foreach (DataRow row25 in set1.Tables[0].Rows)
            {
                text3 = row25["KeyValue"].ToString();
            }
            if (text3 != "")
            {
                clsMain.ServiceChargePrint = Convert.ToBoolean(text3);
            }
            text2 = "ServiceCharge";
            set1 = item1.ExecuteSelectQuery((text1 + text2) + "'");
            text3 = "";
            foreach (DataRow row26 in set1.Tables[0].Rows)
            {
                text3 = row26["KeyValue"].ToString();
            }
            if (text3 != "")
            {
                clsMain.ServiceCharge = Convert.ToBoolean(text3);
            }
            text2 = "DirectBilling";
            set1 = item1.ExecuteSelectQuery((text1 + text2) + "'");
            text3 = "";
            foreach (DataRow row27 in set1.Tables[0].Rows)
            {
                text3 = row27["KeyValue"].ToString();
            }
            if (text3 != "")
            {
                clsMain.DirectBilling = Convert.ToBoolean(text3);
            }
            text2 = "MeddleEastCurrencyFormat";
            set1 = item1.ExecuteSelectQuery((text1 + text2) + "'");
            text3 = "";
            foreach (DataRow row28 in set1.Tables[0].Rows)
            {
                text3 = row28["KeyValue"].ToString();
            }
            if (text3 != "")
            {
                // This flag decides whether the handlers below format money with three decimals or
                // two.
                clsMain.MeddleEastCurrencyFormat = Convert.ToBoolean(text3);
            }
            text2 = "AddACExpence";
            set1 = item1.ExecuteSelectQuery((text1 + text2) + "'");
            text3 = "";
            foreach (DataRow row29 in set1.Tables[0].Rows)
            {
                text3 = row29["KeyValue"].ToString();
            }
            if (text3 != "")
            {
                clsMain.AddACExpence = Convert.ToBoolean(text3);
            }
            text2 = "AddACExpenceRate";
            set1 = item1.ExecuteSelectQuery((text1 + text2) + "'");
            text3 = "";
            foreach (DataRow row30 in set1.Tables[0].Rows)
            {
                text3 = row30["KeyValue"].ToString();
            }
            if (text3 != "")
            {
                clsMain.AddACExpenceRate = Convert.ToDouble(text3);
            }
            text2 = "ChairSettings";
            set1 = item1.ExecuteSelectQuery((text1 + text2) + "'");
            text3 = "";
            foreach (DataRow row31 in set1.Tables[0].Rows)
            {
                text3 = row31["KeyValue"].ToString();
            }
            if (text3 != "")
            {
                clsMain.ChairSettings = Convert.ToBoolean(text3);
            }
            text2 = "ChairKOT";
            set1 = item1.ExecuteSelectQuery((text1 + text2) + "'");
            text3 = "";
            foreach (DataRow row32 in set1.Tables[0].Rows)
            {
                text3 = row32["KeyValue"].ToString();
            }
            if (text3 != "")
            {
                clsMain.ChairKOT = Convert.ToBoolean(text3);
            }
            text2 = "KOTDescription";
            set1 = item1.ExecuteSelectQuery((text1 + text2) + "'");
            text3 = "";
            foreach (DataRow row33 in set1.Tables[0].Rows)
            {
                text3 = row33["KeyValue"].ToString();
            }
            if (text3 != "")
            {
                clsMain.KOTDescription = Convert.ToBoolean(text3);
            }
            text2 = "KOTPrinterWhilePrinting";
            set1 = item1.ExecuteSelectQuery((text1 + text2) + "'");
            text3 = "";
            foreach (DataRow row34 in set1.Tables[0].Rows)
            {
                text3 = row34["KeyValue"].ToString();
            }
            if (text3 != "")
            {
                clsMain.KOTPrinterWhilePrinting = Convert.ToBoolean(text3);
            }
            text2 = "ParcelKOTPrinter";
            set1 = item1.ExecuteSelectQuery((text1 + text2) + "'");
            text3 = "";
            foreach (DataRow row35 in set1.Tables[0].Rows)
            {
                text3 = row35["KeyValue"].ToString();
            }
            if (text3 != "")
            {
                // The key "ParcelKOTPrinter" goes to clsMain.ParcelKotPrinter, which differs only
                // in letter case.
                clsMain.ParcelKotPrinter = Convert.ToBoolean(text3);
            }
            text2 = "LocalLanguage";
            set1 = item1.ExecuteSelectQuery((text1 + text2) + "'");
            text3 = "";
            foreach (DataRow row36 in set1.Tables[0].Rows)
            {
                text3 = row36["KeyValue"].ToString();
            }
            if (text3 != "")
            {
                clsMain.LocalLanguage = Convert.ToBoolean(text3);
            }
            text2 = "ItemPrintSize";
            set1 = item1.ExecuteSelectQuery((text1 + text2) + "'");
            text3 = "";
            foreach (DataRow row37 in set1.Tables[0].Rows)
            {
                text3 = row37["KeyValue"].ToString();
            }
            if (text3 != "")
            {
                // Integer print size. It is converted the same way as BottomLineSpacing and throws
                // for non-integer text.
                clsMain.ItemPrintSize = Convert.ToInt32(text3);
            }
            text2 = "ItemKOTPrintSize";
            set1 = item1.ExecuteSelectQuery((text1 + text2) + "'");
            text3 = "";
            foreach (DataRow row38 in set1.Tables[0].Rows)
            {
                text3 = row38["KeyValue"].ToString();
            }
            if (text3 != "")
            {
                clsMain.ItemKOTPrintSize = Convert.ToInt32(text3);
            }
            text2 = "Reprinting";
            set1 = item1.ExecuteSelectQuery((text1 + text2) + "'");
            text3 = "";
            foreach (DataRow row39 in set1.Tables[0].Rows)
            {
                text3 = row39["KeyValue"].ToString();
            }
            if (text3 != "")
            {
                clsMain.Reprinting = Convert.ToBoolean(text3);
            }
            text2 = "ShowWaiterName";
            set1 = item1.ExecuteSelectQuery((text1 + text2) + "'");
            text3 = "";
            foreach (DataRow row40 in set1.Tables[0].Rows)
            {
                text3 = row40["KeyValue"].ToString();
            }
            if (text3 != "")
            {
                // Unlike most keys, this one is kept as a string, so values other than True/False
                // pass through unchanged.
                clsMain.ShowWaiterName = text3;
            }
            text2 = "BillThroughCounter";
            set1 = item1.ExecuteSelectQuery((text1 + text2) + "'");
            text3 = "";
            foreach (DataRow row41 in set1.Tables[0].Rows)
            {
                text3 = row41["KeyValue"].ToString();
            }
            if (text3 != "")
            {
                clsMain.BillThroughCounter = Convert.ToBoolean(text3);
            }
            text2 = "KOTPax";
            set1 = item1.ExecuteSelectQuery((text1 + text2) + "'");
            text3 = "";
            foreach (DataRow row42 in set1.Tables[0].Rows)
            {
                text3 = row42["KeyValue"].ToString();
            }
            if (text3 != "")
            {
                // KOTPax is the last key loaded. Any exception thrown earlier means this line is
                // never reached.
                clsMain.KOTPax = Convert.ToBoolean(text3);
            }
        }

        private void btnCategoryUp_Click(object sender, EventArgs e)
        {
            // Setting the scroll value to 0 moves the category panel back to its top.
            this.flpCategory.VerticalScroll.Value = 0;
            return;
        }

        private void btnCategoryDown_Click(object sender, EventArgs e)
        {
            // Sets a fixed offset of 60 rather than adding to the current value, so pressing this
            // again does not scroll any further.
            this.flpCategory.VerticalScroll.Value = 60;
            return;
        }


        private void cmbItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every failure in this handler is swallowed by the empty catch: a selection that is
            // not an Item, a database error, or a rate that cannot be converted. txtRate and the
            // labels may then be left partly updated.
            try
            {
                string text1 = "";
                string text2 = "";
                clsRestaurant item1 = new clsRestaurant();
                DataSet set1 = new DataSet();
                // The selected Item's ItemId is concatenated into the query, so at most the one
                // matching item row is expected.
                string text3 = "SELECT [ItemId],[ItemCode],[ItemName],[CategoryId],[Category],[PRate],[SRate],[MRP],[ParcelRate],[ACRate],[PriceListId],[InputTax],[OutPutTax],[CST],[SalesInc],[PurchaseInc],[Description],[Active] FROM [tblItem] WHERE [ItemId]=" + ((Item)cmbItem.SelectedItem).ItemId;
                set1 = item1.ExecuteSelectQuery(text3);
                // Code and name are captured here for the label logic below. If no row matches
                // they stay empty, and txtRate keeps its old value.
                foreach (DataRow row1 in set1.Tables[0].Rows)
                {
                    text2 = row1["ItemCode"].ToString();
                    text1 = row1["ItemName"].ToString();
                    // The rate column depends on KOTType: "Dine In AC" uses ACRate, "Take Away"
                    // and "Door Delivery" use ParcelRate, "Online" uses the column named by
                    // PriceListName, and any other type uses SRate.
                    if (KOTType == "Dine In AC")
                    {
                        // Example: an ACRate of 12.5 shows as "12.500" with the three-decimal
                        // format and as "12.50" otherwise.
                        if (clsMain.MeddleEastCurrencyFormat)
                        {
                            txtRate.Text = Convert.ToDouble(row1["ACRate"]).ToString("0.000");
                        }
                        else
                        {
                            txtRate.Text = Convert.ToDouble(row1["ACRate"]).ToString("0.00");
                        }
                    }
                    else if (KOTType == "Take Away")
                    {
                        if (clsMain.MeddleEastCurrencyFormat)
                        {
                            txtRate.Text = Convert.ToDouble(row1["ParcelRate"]).ToString("0.000");
                        }
                        else
                        {
                            txtRate.Text = Convert.ToDouble(row1["ParcelRate"]).ToString("0.00");
                        }
                    }
                    else if (KOTType == "Door Delivery")
                    {
                        if (clsMain.MeddleEastCurrencyFormat)
                        {
                            txtRate.Text = Convert.ToDouble(row1["ParcelRate"]).ToString("0.000");
                        }
                        else
                        {
                            txtRate.Text = Convert.ToDouble(row1["ParcelRate"]).ToString("0.00");
                        }
                    }
                    else if (KOTType == "Online")
                    {
                        // With no price list chosen, the handler returns here, before the labels
                        // and quantity are set.
                        if (PriceListName == "")
                        {
                            MessageBox.Show("Please Select Online PriceList");
                            return;
                        }
                        else
                        {
                            DataSet set2 = new DataSet();
                            // Selects every column, so the column named by PriceListName can be
                            // read whatever it is.
                            string text4 = "SELECT * FROM [tblItem] WHERE [ItemId]=" + ((Item)cmbItem.SelectedItem).ItemId;
                            set2 = item1.ExecuteSelectQuery(text4);
                            foreach (DataRow row2 in set2.Tables[0].Rows)
                            {
                                // The price-list value is shown as stored, with no decimal
                                // formatting. If PriceListName is not a column of tblItem, the
                                // indexer throws and the outer catch swallows it.
                                txtRate.Text = row2[PriceListName].ToString();
                            }
                        }
                    }
                    else
                    {
                        if (clsMain.MeddleEastCurrencyFormat)
                        {
                            txtRate.Text = Convert.ToDouble(row1["SRate"]).ToString("0.000");
                        }
                        else
                        {
                            txtRate.Text = Convert.ToDouble(row1["SRate"]).ToString("0.00");
                        }
                    }
                }
                // Whichever of name or code matches what cmbItem shows, the other one is
                // displayed. Typing the name shows the code, and typing the code shows the name.
                // If neither matches, the labels keep their previous text.
                if ((cmbItem.Text == text1))
                {
                    label1.Text = "Item Code :";
                    lblItem.Text = text2;
                }
                if ((cmbItem.Text == text2))

                {
                    label1.Text = "Item Name :";
                    lblItem.Text = text1;
                }
                // Assigning "1" raises TextChanged only when the text actually changes. That event
                // is what recomputes txtAmount from the new rate.
                txtQty.Text = "1";
                txtQty.Focus();
            }
            catch
            {
            }
            return;
        }

        private void txtQty_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Amount is quantity times rate. For example, 3 × 12.50 gives "37.50", or "37.500"
                // with the three-decimal format.
                if (clsMain.MeddleEastCurrencyFormat)
                {
                    txtAmount.Text = (Convert.ToDouble(txtQty.Text) * Convert.ToDouble(txtRate.Text)).ToString("0.000");
                }
                else
                {
                    txtAmount.Text = (Convert.ToDouble(txtQty.Text) * Convert.ToDouble(txtRate.Text)).ToString("0.00");
                }
            }
            catch
            {
            }
            return;
        }

        /// <summary>
        /// Fills TaxAmt for every grid row as Amount × TaxPer / 100. For example, 200 at 5 percent
        /// gives 10.
        /// </summary>
        private void Calculation()
        {
            double num1 = 0;
            for (int num14 = 0; (num14 < dgv.Rows.Count); num14++)
            {
                num1 = Convert.ToDouble(dgv.Rows[num14].Cells["Amount"].Value) * Convert.ToDouble(dgv.Rows[num14].Cells["TaxPer"].Value) / 100.0;
                // The tax is stored as unformatted text. For example, 199 × 5 / 100 is stored as
                // "9.95", and other results can carry more decimals than the two or three used
                // elsewhere.
                dgv.Rows[num14].Cells["TaxAmt"].Value = num1.ToString();
            }
        }
    }
}
