/*
 * Handles the Generate Report button of the sales report form. It checks the user's view
 * permission, turns the two date pickers into a day range, and builds a SQL SELECT string for
 * whichever report radio button is checked, adding optional counter, customer, payment, category,
 * item or waiter filters taken from the combo boxes. Most reports go into the class-level
 * strQuery, but mixed payment, tax split-up, production and profit reports use their own query
 * variables. Afterwards, each query variable that is non-empty opens its own report form as an MDI
 * child of this form's parent, passing the SQL, a title and the report label held in salerpt. Any
 * exception along the way ends up as a message box.
 */
#region USING DIRECTIVES

using System;
using System.Windows.Forms;

using Restaurant.Class;
#endregion

namespace Restaurant
{
    public partial class frmSalesReport : Form
    {
         /// <summary>
         /// Radio buttons are tested in a fixed order and only the first checked one builds a
         /// query, so adding a report means adding an else-if branch and, if it needs its own form,
         /// a matching dispatch block at the end.
         /// </summary>
         private void btnGenerateReport_Click(object sender, EventArgs e)
        {
            try
            {
                // The permission check comes before any control is read or any query is built, so
                // a user without VIEW rights on "Sales Report" gets only the message and no window
                // opens.
                if (!clsMain.HasPermission("Sales Report", "VIEW"))
                {
                    MessageBox.Show("You have no permission to do this !!!");
                    return;
                }

                // Both pickers are cut to midnight, then the end is pushed to the last second of
                // its day, so a picked end day at 14:20 becomes that day at 23:59:59 and the range
                // covers the whole day.
                DateTime dtFrom = dtpFrom.Value.Date;
                DateTime dtTo = dtpTo.Value.Date;
                dtTo = dtTo.AddHours(23);
                dtTo = dtTo.AddMinutes(59);
                dtTo = dtTo.AddSeconds(59);

                // strAnd collects extra WHERE conditions, each starting with AND, and starts empty
                // on every click; each branch appends to it, so the SQL after the date test is
                // either empty or a chain of AND clauses.
                string strAnd1 = "";
                string strAnd = "";
                string strQuery10 = "";
                string strQuery11 = "";
                string strQuery7 = "";
                string strQuery1 = "";
                string strQuery2 = "";
                string strQuery8 = "";
                string strQuery3 = "";
                string strQuery12 = "";
                // When the AC expense setting is on, "ACCharge," is placed in the Sales wise
                // column list between OtherExpense and BillDiscount; no other query uses it.
                if (clsMain.AddACExpence)
                {
                    strQuery12 = "ACCharge,";
                }

                // Sales wise is the only branch that uses the hour and minute combos; it filters
                // on the Date column using the class-level dtf and dtt strings it builds here.
                if (rdoSales.Checked == true)
                {
                    // Each combo value is parsed as an integer and padded to two digits, so "7"
                    // becomes "07"; non-numeric text makes Convert.ToInt32 throw, which the catch
                    // block shows as a message.
                    string mode = Convert.ToInt32(cmbFromMinute.Text).ToString("00");
                    string mode1 = Convert.ToInt32(cmbToMinute.Text).ToString("00");
                    string mode2 = Convert.ToInt32(cmbFromHour.Text).ToString("00");
                    string mode3 = Convert.ToInt32(cmbToHour.Text).ToString("00");
                    // The first 11 characters of the date's default string form are kept and the
                    // chosen hour and minute are appended with zero seconds, e.g. hour 9 and
                    // minute 5 give a time part of "09:05:00.000"; the end-of-day time from above
                    // is replaced here.
                    dtf = dtFrom.ToString().Substring(0, 11) + " " + mode2 + ":" + mode + ":00.000";
                    dtt = dtTo.ToString().Substring(0, 11) + " " + mode3 + ":" + mode1 + ":00.000";
                    salerpt = "Sales wise";
                    // Any counter text other than "All" requires SelectedItem to be a Counter; if
                    // the text was typed and nothing is selected, reading CounterId throws and the
                    // catch shows the error.
                    if (cmbCounter.Text != "All")
                    {
                        strAnd = strAnd + "  AND CounterId = " + ((frmSalesReport.Counter)cmbCounter.SelectedItem).CounterId + " ";
                    }

                    strQuery = @"SELECT [SalesNo],[Date] AS [Date],[Ledger] AS [Customer],[MOP],[NetAmount] AS [GrossAmount],[TaxAmount] As [VAT],[ServiceTax],[ServiceCharge],[OtherExpense]," + strQuery12 + @"[BillDiscount],[Roundoff],[TotalAmount] FROM [tblSales] WHERE [Cancelled]='False' AND  [Date]  BETWEEN '" + dtf + "' AND '" + dtt + "' " + strAnd + " ORDER BY [SalesId]";
                }
                else if (rdoBillWiseDetail.Checked == true)
                {
                    // Bill wise Detail joins each sale to its detail lines so every item of every
                    // bill is its own row; the counter filter is table-qualified because both
                    // tables are in the FROM list.
                    salerpt = "Bill wise Detail";
                    if (cmbCounter.Text != "All")
                    {
                        strAnd = strAnd + "  AND [tblSales].[CounterId] = " + ((frmSalesReport.Counter)cmbCounter.SelectedItem).CounterId + " ";
                    }
                    strQuery = "SELECT [tblSales].[SalesNo] AS [BillNo],[tblSales].[SalesDate] AS [Date],[tblSalesDetail].[ItemName],[tblSalesDetail].[Qty],[tblSalesDetail].[Rate],[tblSalesDetail].[NetAmount] AS [GrossAmount],[tblSalesDetail].[TaxPer] As [VAT%],[tblSalesDetail].[TaxAmount] As [VAT],[tblSalesDetail].[Amount] FROM [tblSales],[tblSalesDetail] WHERE [tblSales].[SalesId]=[tblSalesDetail].[SalesId] AND [tblSales].[Cancelled]='False' AND  [tblSales].[SalesDate] BETWEEN '" + dtFrom.ToString("dd-MMM-yyyy") + "' AND '" + dtTo.ToString("dd-MMM-yyyy") + "' " + strAnd + "  ORDER BY [tblSales].[SalesId]";
                }
                else if (rdoCancelled.Checked == true)
                {
                    // Cancelled selects only sales flagged Cancelled='True', the reverse of the
                    // other sales reports.
                    salerpt = "Cancelled";
                    if (cmbCounter.Text != "All")
                    {
                        strAnd = strAnd + "  AND CounterId = " + ((frmSalesReport.Counter)cmbCounter.SelectedItem).CounterId + " ";
                    }

                    strQuery = "SELECT [SalesNo],[SalesDate]  AS [Date],[Ledger] AS [Customer],[MOP],[CostCenter],[Table],[Counter],[NetAmount] AS [GrossAmount],[BillDiscount],[TaxAmount] As [VAT],[ServiceTax],[TotalAmount] FROM [tblSales] WHERE [Cancelled]='True' AND  [SalesDate] BETWEEN '" + dtFrom.ToString("dd-MMM-yyyy") + "' AND '" + dtTo.ToString("dd-MMM-yyyy") + "' " + strAnd + " ORDER BY [tblSales].[SalesId]";
                }
                else if (rdoPaymentType.Checked == true)
                {
                    // The payment combo is matched against four exact modes; any other text, such
                    // as "All", leaves MOP empty and adds no payment filter.
                    salerpt = "Payment Mode wise";
                    string MOP = "";

                    if (cmbCounter.Text != "All")
                    {
                        strAnd = strAnd + "  AND [tblSales].[CounterId] = " + ((frmSalesReport.Counter)cmbCounter.SelectedItem).CounterId + " ";
                    }

                    if (cmbPaymentType.Text == "Credit")
                    {
                        MOP = "Credit";
                    }
                    else if (cmbPaymentType.Text == "Cash")
                    {
                        MOP = "Cash";
                    }
                    else if (cmbPaymentType.Text == "Card")
                    {
                        MOP = "Card";
                    }
                    else if (cmbPaymentType.Text == "Mixed")
                    {
                        MOP = "Mixed";
                    }
                    else
                    {
                        MOP = "";
                    }
                    if (MOP != "")
                    {
                        strAnd1 = "AND [MOP]='" + MOP + "'";
                    }
                    else
                    {
                        strAnd1 = "";
                    }
                    // Mixed payments go to strQuery7 rather than strQuery, because their split
                    // across bank, card, cash, credit and voucher comes from tblBillSettle, joined
                    // on SalesId, and is shown by the mixed payment form.
                    if (MOP == "Mixed")
                    {
                        strQuery7 = "SELECT A.[SalesNo],A.[SalesDate]  AS [Date],A.[MOP]  AS [MOP],A.[Ledger] AS [Customer],B.[MixedBankAmount],B.[MixedBankName],B.[MixedCardNo],B.[MixedCash],B.[MixedCredit],B.[MixedVoucherAmount],B.[MixedVoucherName],B.[MixedVoucherNo],A.[TotalAmount] FROM [tblSales] A inner join [tblBillSettle] B ON A.[SalesId]=B.[SalesId] WHERE A.[SalesDate]  BETWEEN '" + dtFrom.ToString("dd-MMM-yyyy") + "'  AND '" + dtTo.ToString("dd-MMM-yyyy") + "' AND A.[MOP]='Mixed' " + strAnd + " ORDER BY A.[SalesNo]";
                    }
                    else
                    {
                        // For a single mode, strAnd1 holds the MOP condition and strAnd the
                        // counter condition; either may be empty.
                        strQuery = "SELECT [SalesNo],[SalesDate]  AS [Date],[MOP]  AS [MOP],[Ledger] AS [Customer],[MOP],[CostCenter],[Table],[Counter],[NetAmount] AS [GrossAmount],[BillDiscount],[TaxAmount] As [VAT],[ServiceTax],[TotalAmount] FROM [tblSales] WHERE [SalesDate]  BETWEEN '" + dtFrom.ToString("dd-MMM-yyyy") + "'  AND '" + dtTo.ToString("dd-MMM-yyyy") + "' " + strAnd1 + " " + strAnd + " ORDER BY [tblSales].[SalesId]";
                    }
                }
                else if (rdoCostCenter.Checked == true)
                {
                    // Cost Center wise can stack two filters: a counter unless "All" is shown, and
                    // a cost centre unless the "-- COSTCENTER --" placeholder is shown.
                    salerpt = "Cost Center wise";
                    if (cmbCounter.Text != "All")
                    {
                        strAnd = strAnd + "  AND CounterId = " + ((frmSalesReport.Counter)cmbCounter.SelectedItem).CounterId + " ";
                    }
                    if (cmbCostCenter.Text != "-- COSTCENTER --")
                    {
                        strAnd = strAnd + "  AND CostCenterId = " + ((frmSalesReport.CostCenter)cmbCostCenter.SelectedItem).CostCenterId + " ";
                    }
                    strQuery = "SELECT [SalesNo],[SalesDate]  AS [Date],[Ledger] AS [Customer],[MOP],[CostCenter],[Table],[Counter],[NetAmount] AS [GrossAmount],[BillDiscount],[TaxAmount] As [VAT],[ServiceTax],[TotalAmount] FROM [tblSales] WHERE [Cancelled]='False' AND  [SalesDate] BETWEEN '" + dtFrom.ToString("dd-MMM-yyyy") + "' AND '" + dtTo.ToString("dd-MMM-yyyy") + "' " + strAnd + " ORDER BY [tblSales].[SalesId]";
                }
                else if (rdoTaxSplitUp.Checked == true)
                {
                    salerpt = "Tax Split Up wise";
                    // strQuery1 lists sales and strQuery2 lists purchases for the same days;
                    // strAnd is still empty here, so neither has an extra filter. Only strQuery1
                    // triggers a window, and strQuery2 travels with it into the tax split-up form.
                    strQuery1 = "SELECT [SalesId],[SalesNo],[SalesDate]  AS [Date],[TaxAmount] As [VAT],[TotalAmount] FROM [tblSales] WHERE [Cancelled]='False' AND  [SalesDate] BETWEEN '" + dtFrom.ToString("dd-MMM-yyyy") + "' AND '" + dtTo.ToString("dd-MMM-yyyy") + "' " + strAnd + " ORDER BY [tblSales].[SalesId]";

                    strQuery2 = "SELECT [PurchaseId],[PurchaseNo],[PurchaseDate]  AS [Date],[TaxAmount] As [VAT],[TotalAmount] FROM [tblPurchase] WHERE [PurchaseDate] BETWEEN '" + dtFrom.ToString("dd-MMM-yyyy") + "' AND '" + dtTo.ToString("dd-MMM-yyyy") + "' " + strAnd + " ORDER BY [tblPurchase].[PurchaseId]";
                }
                else if (rdoCustomer.Checked == true)
                {
                    // Each time this report runs, the customer combo is switched to an editable
                    // drop-down whose typed text autocompletes from its own list items.
                    cmbCustomer.DropDownStyle = ComboBoxStyle.DropDown;
                    cmbCustomer.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    cmbCustomer.AutoCompleteSource = AutoCompleteSource.ListItems;
                    salerpt = "Customer Details wise";
                    // Any text other than "All" requires a selected customer item for its
                    // LedgerId; "All" leaves strAnd empty, giving every customer.
                    if (cmbCustomer.Text != "All")
                    {
                        strAnd = strAnd + "  AND LedgerId = " + ((frmSalesReport.CustomerData)cmbCustomer.SelectedItem).LedgerId + " ";
                    }
                    else
                    {
                        strAnd = "";
                    }
                    strQuery = "SELECT [SalesId],[SalesNo],[SalesDate]  AS [Date],[Ledger] AS [Customer],[MOP],[Table],[NetAmount] AS [GrossAmount],[BillDiscount],[TaxAmount] As [VAT],[ServiceTax],[TotalAmount] FROM [tblSales] WHERE [Cancelled]='False' " + strAnd + " AND  [SalesDate] BETWEEN '" + dtFrom.ToString("dd-MMM-yyyy") + "' AND '" + dtTo.ToString("dd-MMM-yyyy") + "' ORDER BY [tblSales].[SalesId]";
                }
                else if (rdoCustomerSum.Checked == true)
                {
                    string MOP = "";
                    salerpt = "Customer wise";
                    // Customer wise uses "<CUSTOMER>" as its no-filter placeholder, not "All", so
                    // the same combo text means different things in this branch and in Customer
                    // Details wise.
                    if (cmbCustomer.Text != "<CUSTOMER>")
                    {
                        strAnd = strAnd + "  AND [LedgerId]=" + ((frmSalesReport.CustomerData)cmbCustomer.SelectedItem).LedgerId + " ";
                    }
                    // The three checks are independent ifs, but the combo holds one text, so at
                    // most one MOP condition is added; "Mixed" or any other text adds none.
                    if (cmbPaymentType.Text == "Credit")
                    {
                        MOP = "Credit"; strAnd = strAnd + " " + "AND MOP=" + "'" + MOP + "'" + "";
                    }
                    if (cmbPaymentType.Text == "Cash")
                    {
                        MOP = "Cash"; strAnd = strAnd + " " + "AND MOP=" + "'" + MOP + "'" + "";
                    }
                    if (cmbPaymentType.Text == "Card")
                    {
                        MOP = "Card"; strAnd = strAnd + " " + "AND MOP=" + "'" + MOP + "'" + "";
                    }
                    // Rows are grouped by ledger, payment mode and sale date, so one customer
                    // paying cash and card on the same day gets two rows, each summing
                    // TotalAmount.
                    strQuery = @"select [SalesDate]  AS [Date],[LedgerId] As [StaffId],[Ledger] As [StaffName],MOP AS [PaymentMode], sum(TotalAmount)AS [Amount] from tblSales where Cancelled='False' AND SalesDate BETWEEN '" + dtFrom.ToString("dd-MMM-yyyy") + "' AND '" + dtTo.ToString("dd-MMM-yyyy") + "' " + strAnd + " GROUP BY [LedgerId], [Ledger],[MOP],[SalesDate]";
                }
                else if (rdoInvoiceRange.Checked == true)
                {
                    salerpt = "Invoice Range wise";
                    // Invoice Range ignores the date pickers and the counter; an empty bound only
                    // shows a message and builds no new query.
                    if (txtInvoiceFrom.Text == "" || txtinvoiceTo.Text == "")
                    {
                        MessageBox.Show("Please Enter Invoice Range");
                    }
                    else
                    {
                        // Both bounds must parse as integers or Convert.ToInt32 throws into the
                        // catch; a reversed range such as 120 to 100 only shows a message.
                        int invoiceFrom = Convert.ToInt32(txtInvoiceFrom.Text);
                        int invoiceTo = Convert.ToInt32(txtinvoiceTo.Text);
                        if (invoiceFrom > invoiceTo)
                        {
                            MessageBox.Show("Invoice Numbers Not in a Range");
                        }
                        else
                        {
                            // The bounds are inserted unquoted, so SalesNo is compared as a
                            // number, inclusive at both ends.
                            strQuery = "SELECT [SalesNo],[SalesDate]  AS [Date],[Ledger] AS [Customer],[MOP],[CostCenter],[Table],[Counter],[NetAmount] AS [GrossAmount],[BillDiscount],[TaxAmount] As [VAT],[ServiceTax],[TotalAmount] FROM [tblSales] WHERE [SalesNo] BETWEEN " + invoiceFrom + " AND " + invoiceTo + " ORDER BY [SalesId]";
                        }

                    }
                }
                else if (rdbProduction.Checked == true)
                {
                    // Production wise sums quantity and amount per item id and name for sales in
                    // the range, optionally for one counter, and stores the SQL in strQuery11.
                    salerpt = "Production wise";
                    if (cmbCounter.Text != "All")
                    {
                        strAnd = strAnd + "  AND CounterId = " + ((frmSalesReport.Counter)cmbCounter.SelectedItem).CounterId + " ";
                    }
                    strQuery11 = "SELECT [tblSalesDetail].[ItemId],[tblSalesDetail].[ItemName],SUM([tblSalesDetail].[Qty]) AS Qty,SUM([tblSalesDetail].[Amount]) AS Amount  FROM [tblSalesDetail],[tblSales] WHERE [tblSalesDetail].[SalesId]=[tblSales].[SalesId] AND [tblSales].[SalesDate] BETWEEN '" + dtFrom.ToString("dd-MMM-yyyy") + "' AND '" + dtTo.ToString("dd-MMM-yyyy") + "' " + strAnd + " GROUP BY [ItemId],[ItemName]";
                }
                else if (rdbProfitReport.Checked == true)
                {
                    salerpt = "Profit wise";
                    // Profit wise lists item lines grouped by item id, name and amount and opens
                    // the profit report form through strQuery3.
                    strQuery3 = "SELECT [tblSalesDetail].[ItemId],[tblSalesDetail].[ItemName],[tblSalesDetail].[Amount] AS Amount  FROM [tblSalesDetail],[tblSales] WHERE [tblSalesDetail].[SalesId]=[tblSales].[SalesId] AND [tblSales].[SalesDate] BETWEEN '" + dtFrom.ToString("dd-MMM-yyyy") + "' AND '" + dtTo.ToString("dd-MMM-yyyy") + "' " + strAnd + " GROUP BY [ItemId],[ItemName],[tblSalesDetail].[Amount]";
                }
                else if (rdbOnlinePriceList.Checked == true)
                {
                    salerpt = "Price List wise";
                    string onlineQry = "";
                    // "All" limits the report to sales of Type 'Online'; a named price list
                    // filters on that name with each single quote doubled, so A'B is sent as A''B;
                    // an empty combo adds no price list filter.
                    if (cmbPriceList.Text == "All")
                    {
                        onlineQry = " AND [Type]='Online' ";
                    }
                    else if (cmbPriceList.Text != "")
                    {
                        onlineQry = " AND [OnlinePricelist]='" + cmbPriceList.Text.Replace("'", "''") + "' ";
                    }
                    else
                    {
                        onlineQry = "";
                    }
                    // Tax is split evenly into SGST and CGST columns, so a TaxAmount of 18 shows
                    // as 9 and 9, and COALESCE turns the sum of a group with no values into 0.
                    // This query relies on dtf and dtt, which this method assigns only in the
                    // Sales wise branch.
                    strQuery = @"select OnlinePricelist AS Pricelist,COALESCE(sum([GrossAmount]),0) as GrossAmount,COALESCE(sum([NetAmount]),0) as NetAmount,COALESCE(sum([TaxAmount]/2),0) as SGST,COALESCE(sum([TaxAmount]/2),0) as CGST,COALESCE(sum([BillDiscount]),0) as Discount,COALESCE(sum([RoundOff]),0) as RoundOff,COALESCE(sum(TotalAmount),0) As Total from tblSales WHERE [Cancelled]='False' " + onlineQry + "  AND [Date] BETWEEN '" + dtf + "' AND '" + dtt + "' " + strAnd + " GROUP BY OnlinePricelist ORDER BY OnlinePricelist";
                }
                else
                {
                    // salerpt is set to "Category wise" before the inner checks; branches below
                    // overwrite it, and the Order vs Sales branch keeps this label.
                    salerpt = "Category wise";
                    if (rdoCategory.Checked == true)
                    {
                        // With Detail ticked, rows are per item name and the category filter uses
                        // the category stored on each sales detail line; without it, rows are per
                        // category, taken from tblItem through ItemId.
                        if (chkDetail.Checked == true)
                        {
                            if (cmbCategory.Text != "-- CATEGORY --")
                            {
                                strAnd = strAnd + " AND [tblSalesDetail].[CategoryId] = " + ((frmSalesReport.Category)cmbCategory.SelectedItem).CategoryId;
                            }
                            strQuery = "SELECT [tblSalesDetail].[ItemName],SUM([tblSalesDetail].[Qty]) AS Qty,SUM([tblSalesDetail].[Amount]) AS Amount  FROM [tblSalesDetail],[tblSales] WHERE [tblSalesDetail].[SalesId]=[tblSales].[SalesId] AND [tblSales].[SalesDate] BETWEEN '" + dtFrom.ToString("dd-MMM-yyyy") + "' AND '" + dtTo.ToString("dd-MMM-yyyy") + "' " + strAnd + " GROUP BY [tblSalesDetail].[ItemName]";
                        }
                        else
                        {
                            if (cmbCategory.Text != "-- CATEGORY --")
                            {
                                strAnd = strAnd + " AND [tblItem].[CategoryId] = " + ((frmSalesReport.Category)cmbCategory.SelectedItem).CategoryId;
                            }
                            strQuery = "SELECT [tblItem].[Category],SUM([tblSalesDetail].[Qty]) AS Qty,SUM([tblSalesDetail].[Amount]) AS Amount  FROM [tblSalesDetail],[tblSales],[tblItem] WHERE [tblSalesDetail].[SalesId]=[tblSales].[SalesId] AND [tblSalesDetail].[ItemId]=[tblItem].[ItemId] AND [tblSales].[SalesDate] BETWEEN '" + dtFrom.ToString("dd-MMM-yyyy") + "' AND '" + dtTo.ToString("dd-MMM-yyyy") + "' " + strAnd + " GROUP BY [tblItem].[Category]";

                        }
                    }
                    else if (rdoSubCategory.Checked == true)
                    {
                        // The subcategory report only runs when the SubCategory setting is on;
                        // otherwise it shows a message and builds no new query.
                        if (clsMain.SubCategory == true)
                        {
                            salerpt = "Sub Category wise";
                            if (cmbSubCategory.Text != "-- SUBCATEGORY --")
                            {
                                strAnd = strAnd + " AND [tblSubCategory].[SubCategoryId] = " + ((frmSalesReport.SubCategory)cmbSubCategory.SelectedItem).SubCategoryId;
                            }
                            // The join walks detail line to item, item to category and category to
                            // subcategory, and this report sums NetAmount instead of Amount.
                            strQuery = "SELECT [tblSubCategory].[SubCategory],SUM([tblSalesDetail].[Qty]) AS Qty,SUM([tblSalesDetail].[NetAmount]) AS Amount  FROM [tblSalesDetail],[tblSales],[tblItem],[tblCategory],[tblSubCategory] WHERE [tblSalesDetail].[SalesId]=[tblSales].[SalesId] AND [tblSalesDetail].[ItemId]=[tblItem].[ItemId] AND [tblCategory].[CategoryId]=[tblItem].[CategoryId] AND [tblSubCategory].[SubCategoryId]=[tblCategory].[SubCategoryId] AND [tblSales].[SalesDate] BETWEEN '" + dtFrom.ToString("dd-MMM-yyyy") + "' AND '" + dtTo.ToString("dd-MMM-yyyy") + "' " + strAnd + " GROUP BY [tblSubCategory].[SubCategory]";
                        }
                        else
                        {
                            MessageBox.Show("Sub category is not enabled!!");
                        }

                    }
                    else if (rdoItem.Checked == true)
                    {
                        salerpt = "Item wise";
                        if (cmbItem.Text != "-- ITEM --")
                        {
                            strAnd = strAnd + " AND [tblSalesDetail].[ItemId] = " + ((frmSalesReport.Item)cmbItem.SelectedItem).ItemId;
                        }
                        // Grouping by name and rate splits an item sold at two prices into two
                        // rows, e.g. 3 sold at 50 and 2 at 60 give rows of 3 and 2.
                        strQuery = "SELECT [tblSalesDetail].[ItemName],[tblSalesDetail].[Rate],SUM([tblSalesDetail].[Qty]) AS Qty,SUM([tblSalesDetail].[Amount]) AS Amount  FROM [tblSalesDetail],[tblSales] WHERE [tblSalesDetail].[SalesId]=[tblSales].[SalesId] AND [tblSales].[SalesDate] BETWEEN '" + dtFrom.ToString("dd-MMM-yyyy") + "' AND '" + dtTo.ToString("dd-MMM-yyyy") + "' " + strAnd + " GROUP BY [ItemName],[Rate]";
                    }
                    else if (rdoOrderHistory.Checked == true)
                    {
                        salerpt = "Order History wise";
                        if (cmbCustomer.Text != "<CUSTOMER>")
                        {
                            strAnd = strAnd + " AND [tblSales].[LedgerId] = " + ((frmSalesReport.CustomerData)cmbCustomer.SelectedItem).LedgerId;
                        }
                        // The GROUP BY has no aggregate, so detail lines that match on customer,
                        // date, item and amount appear once; rows are ordered by item name.
                        strQuery = "SELECT [tblSales].[Ledger] As [Customer], [tblSales].[Date],[tblSalesDetail].[ItemName],[tblSalesDetail].[Amount] AS Amount  FROM [tblSalesDetail],[tblSales] WHERE [tblSalesDetail].[SalesId]=[tblSales].[SalesId] AND [tblSales].[SalesDate] BETWEEN '" + dtFrom.ToString("dd-MMM-yyyy") + "' AND '" + dtTo.ToString("dd-MMM-yyyy") + "' " + strAnd + " GROUP BY [Ledger],[Date],[ItemName],[tblSalesDetail].[Amount] ORDER BY [ItemName]";
                    }
                    else if (rdoWaiter.Checked == true)
                    {

                        salerpt = "Waiters wise";
                        string WaiterName = "";
                        // WaiterName maps an empty combo and the "<WAITER>" placeholder to
                        // "<WAITER>" and otherwise keeps the typed or chosen name.
                        if (cmbWaiter.Text == "")
                        {
                            WaiterName = "<WAITER>";
                        }
                        else if (cmbWaiter.Text == "<WAITER>")
                        {
                            WaiterName = "<WAITER>";
                        }
                        else
                        {
                            WaiterName = cmbWaiter.Text;
                        }
                        // Exactly "<WAITER>" gives totals for every waiter; other text filters on
                        // WaiterName with single quotes doubled. Both queries count only sales
                        // that are processed and not cancelled.
                        if ((cmbWaiter.Text == "<WAITER>"))
                        {
                            strQuery = "SELECT A.[WaiterName] AS [Waiter] ,SUM(B.[Amount]) AS Amount FROM [tblSales] A INNER JOIN [tblSalesDetail] B  ON  A.[SalesId]=B.[SalesId]  WHERE A.[SalesDate] BETWEEN '" + dtFrom.ToString("dd-MMM-yyyy") + "' AND '" + dtTo.ToString("dd-MMM-yyyy") + "' AND A.[Cancelled]='False' AND A.[Processed]='True'  Group By A.[WaiterName]";
                        }
                        else
                        {
                            strQuery = "SELECT A.[WaiterName] AS [Waiter] ,SUM(B.[Amount]) AS Amount FROM [tblSales] A INNER JOIN [tblSalesDetail] B  ON  A.[SalesId]=B.[SalesId]  WHERE A.[SalesDate] BETWEEN '" + dtFrom.ToString("dd-MMM-yyyy") + "' AND '" + dtTo.ToString("dd-MMM-yyyy") + "' AND A.[WaiterName]='" + WaiterName.Replace("'", "''") + "' AND A.[Cancelled]='False' AND A.[Processed]='True'  Group By A.[WaiterName]";
                        }

                    }
                    else if (rdoOrderVsSales.Checked == true)
                    {
                        // Order vs Sales compares ordered and sold quantities per item by joining
                        // order lines to sales lines on ItemId; it has no date or other filter.
                        strQuery = "select A.ItemCode As ItemCode,A.ItemName As ItemName,sum(B.Qty) As Sold, sum(A.Qty) As SalesOrder from tblOrderDetail A inner join tblSalesDetail B ON A.ItemId=B.ItemId group by A.ItemName, A.ItemCode";
                    }
                    else
                    {
                        // The fallback, used when no radio in the chain is checked, sums quantity
                        // and amount per item code and name, optionally for one item unless "--
                        // ITEM --" is shown.
                        salerpt = "All";
                        if (cmbItem.Text != "-- ITEM --")
                        {
                            strAnd = strAnd + " AND [tblSalesDetail].[ItemId] = " + ((frmSalesReport.Item)cmbItem.SelectedItem).ItemId;
                        }
                        strQuery = "SELECT [tblSalesDetail].[ItemCode],[tblSalesDetail].[ItemName],SUM([tblSalesDetail].[Qty]) AS Qty,SUM([tblSalesDetail].[Amount]) AS Amount  FROM [tblSalesDetail],[tblSales] WHERE [tblSalesDetail].[SalesId]=[tblSales].[SalesId] AND [tblSales].[SalesDate] BETWEEN '" + dtFrom.ToString("dd-MMM-yyyy") + "' AND '" + dtTo.ToString("dd-MMM-yyyy") + "' " + strAnd + " GROUP BY [ItemCode],[ItemName]";
                    }

                }

                // The checks below are separate ifs, so every query variable that is non-empty
                // opens its own window; each new form becomes a child of this form's MDI parent
                // before it is shown.
                if (strQuery != "")
                {
                    frmReport frmReport = new frmReport();
                    frmReport.MdiParent = MdiParent;
                    // The title is formatted from the raw picker values as dd-MMM-yyyy, while
                    // salerpt passes the report label chosen above.
                    frmReport.LoadWindow(strQuery, "Sales Report From [" + dtpFrom.Value.ToString("dd-MMM-yyyy") + "] To [" + dtpTo.Value.ToString("dd-MMM-yyyy") + "]", salerpt);
                    frmReport.Show();
                }
                if (strQuery10 != "")
                {
                    frmCustomerReport frmReport = new frmCustomerReport();
                    frmReport.MdiParent = MdiParent;
                    frmReport.LoadWindow(strQuery10, "Sales Report From [" + dtpFrom.Value.ToString("dd-MMM-yyyy") + "] To [" + dtpTo.Value.ToString("dd-MMM-yyyy") + "]", salerpt);
                    frmReport.Show();
                }
                if (strQuery7 != "")
                {
                    frmMixedPaymentReport frmReport = new frmMixedPaymentReport();
                    frmReport.MdiParent = MdiParent;
                    frmReport.LoadWindow(strQuery7, "Mixed Payment Report From [" + dtpFrom.Value.ToString("dd-MMM-yyyy") + "] To [" + dtpTo.Value.ToString("dd-MMM-yyyy") + "]", salerpt);
                    frmReport.Show();
                }
                if (strQuery1 != "")
                {
                    frmTaxSplitupReport frmReport = new frmTaxSplitupReport();
                    frmReport.MdiParent = MdiParent;
                    // The tax split-up form is the only one given a second query, the purchase SQL
                    // in strQuery2.
                    frmReport.LoadWindow(strQuery1, "Tax Splitup Report From [" + dtpFrom.Value.ToString("dd-MMM-yyyy") + "] To [" + dtpTo.Value.ToString("dd-MMM-yyyy") + "]", salerpt, strQuery2);
                    frmReport.Show();
                }
                if (strQuery8 != "")
                {
                    frmBillWiseDetailReport frmReport = new frmBillWiseDetailReport();
                    frmReport.MdiParent = MdiParent;
                    frmReport.LoadWindow(strQuery8, "Tax Splitup Report From [" + dtpFrom.Value.ToString("dd-MMM-yyyy") + "] To [" + dtpTo.Value.ToString("dd-MMM-yyyy") + "]", salerpt);
                    frmReport.Show();
                }
                if (strQuery3 != "")
                {
                    frmProfitReport frmReport = new frmProfitReport();
                    frmReport.MdiParent = MdiParent;
                    frmReport.LoadWindow(strQuery3, "Profit Report From [" + dtpFrom.Value.ToString("dd-MMM-yyyy") + "] To [" + dtpTo.Value.ToString("dd-MMM-yyyy") + "]", salerpt);
                    frmReport.Show();
                }
            }
            catch (Exception Ex)
            {
                // Any failure, including parse errors, null selections and exceptions raised while
                // a report form loads, shows only the exception message, and no later report
                // window opens.
                MessageBox.Show(Ex.Message);
            }
        }

    }
}
