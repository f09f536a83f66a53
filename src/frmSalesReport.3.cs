/*
 * Turns the date pickers, hour and minute boxes, radio buttons and filter combos into one SQL
 * SELECT text, then opens one report form to show it. The first checked radio button in the
 * if/else chain picks the report, and if none is checked nothing opens. Each branch adds its own
 * filters to strWhere, builds a caption and a name for the chosen filter, and hands them to that
 * form's LoadWindow. The fields dtf, dtt, salerpt and strQuery are assigned here and stay on the
 * form after the click. TimePart turns the hour and minute combo texts into two-digit strings for
 * the time bounds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Restaurant.Class;

namespace Restaurant
{
    public partial class frmSalesReport : Form
    {
        /// <summary>
        /// Every branch reads the local dates and the time strings built at the top, so those steps
        /// must stay ahead of the chain. Most branches open their report modally with ShowDialog.
        /// The mixed-payment, production and tax split-up reports open as MDI children with Show
        /// instead.
        /// </summary>
        private void btnSample_Click(object sender, EventArgs e)
        {
            // Date drops the time of day, so both pickers start at midnight before anything else
            // is added.
            DateTime fdt = dtpFrom.Value.Date;
            DateTime tdt = dtpTo.Value.Date;
            // These three steps move tdt to 23:59:59 of the end day. The dd-MMM-yyyy texts below
            // drop the time again, so this only matters where tdt itself is passed on, as in the
            // profit branch.
            tdt = tdt.AddHours(23);
            tdt = tdt.AddMinutes(59);
            tdt = tdt.AddSeconds(59);
            string cntrname = "";
            string cntrcname = "";
            string custmname = "";
            string atrname = "";
            string tname = "";
            string pwhere = "";
            string strWhere = "";
            string paymentmode = "";
            string mopname = "";
            string where = "";
            string strName = "";
            string waitername = "";
            // An entry that is not a number becomes an empty string here. For example, a blank
            // hour box makes dtf read like "05-Mar-2024 :00:00.000".
            string fromminute = TimePart(cmbFromMinute.Text);
            string tominute = TimePart(cmbToMinute.Text);
            string fromhour = TimePart(cmbFromHour.Text);
            string tohour = TimePart(cmbToHour.Text);
            // The first 11 characters of the culture-dependent default date text are joined with
            // the chosen time. With a text of "05-Mar-2024 00:00:00", hour 9 and minute 30, this
            // gives "05-Mar-2024 09:30:00.000". If the default text is shorter than 11 characters,
            // Substring throws.
            dtf = fdt.ToString().Substring(0, 11) + " " + fromhour + ":" + fromminute + ":00.000";
            // The end bound uses the date part of tdt plus the chosen hour and minute, so its
            // 23:59:59 time is dropped. The upper limit is exactly the chosen minute with zero
            // seconds.
            dtt = tdt.ToString().Substring(0, 11) + " " + tohour + ":" + tominute + ":00.000";
            // With the setting on, "ACCharge," is placed right before [BillDiscount] in the column
            // list. Only the sales-wise query reads paymentmode in this form, and the
            // invoice-range branch later reuses the variable for a different text.
            if (clsMain.AddACExpence) { 
                    paymentmode = "ACCharge,";
            }
            if (this.rdoSales.Checked == true)
            {
                salerpt = "Sales wise";
                // The text "All" means no counter filter. Otherwise the selected Counter supplies
                // the id and the name. If the text differs from "All" while no item is selected,
                // SelectedItem is null and reading CounterId throws.
                if (cmbCounter.Text != "All")
                {
                    strWhere = strWhere + "  AND CounterId = " + ((Counter)cmbCounter.SelectedItem).CounterId + " ";
                    cntrname = ((Counter)cmbCounter.SelectedItem).CounterName;
                }
                else
                {
                    cntrname = "All";
                }


                // CDiscount is GrossAmount minus Total, so 500 against 450 gives 50. The tax is
                // split in halves for CGST and SGST, so a TaxAmount of 18 shows 9 in each. Only
                // rows whose [Cancelled] is 'False' are kept, and they are filtered on [Date]
                // between the two time-stamped bounds.
                strQuery = "SELECT [SalesNo],[Date] AS [Date],[Ledger] AS [Customer],[MOP]," +
                    "[GrossAmount] AS [GrossAmount],[NetAmount] AS [NetAmount],[Amount] AS [Amount]," +
                    "([GrossAmount]-[Total]) AS CDiscount,[TaxAmount]/2 As [CGST],[TaxAmount]/2 As [SGST],[ServiceTax],[ServiceCharge],[OtherExpense]," + paymentmode + "[BillDiscount],[Roundoff],[TotalAmount],[OnlinePackingCharge] FROM [tblSales] WHERE [Cancelled]='False' AND  [Date]  BETWEEN '" + dtf + "' AND '" + dtt + "' " + strWhere  + " ORDER BY [SalesId]";
                frmBillWiseReport  dl = new frmBillWiseReport ();
                dl.LoadWindow(strQuery, "Sales Report From [" + dtf + "] To [" + dtt + "]", salerpt, cntrname);
                dl.ShowDialog();
            }
            else if (this.rdoBillWiseDetail.Checked == true)
            {
                salerpt = "Bill wise Detail";
                if (cmbCounter.Text != "All")
                {
                    // The counter column is qualified with the table here because this query joins
                    // tblSales with tblSalesDetail, which could make a bare CounterId ambiguous.
                    strWhere = strWhere + "  AND [tblSales].[CounterId] = " + ((Counter)cmbCounter.SelectedItem).CounterId + " ";
                    cntrname = ((Counter)cmbCounter.SelectedItem).CounterName;
                }
                else
                {
                    cntrname = "All";
                }
                // This report has one row per detail line, joined to its bill. It filters on
                // [SalesDate] with date-only bounds, so the chosen hour and minute have no effect.
                // The detail NetAmount is renamed GrossAmount.
                strQuery = "SELECT [tblSales].[SalesNo] AS [BillNo],[tblSales].[Date] AS [Date],"+
                " [tblSalesDetail].[ItemName],[tblSalesDetail].[Qty],[tblSalesDetail].[Rate],[tblSalesDetail].[NetAmount] AS [GrossAmount],"+
                "[tblSalesDetail].[TaxPer] As [GST%],[tblSalesDetail].[TaxAmount]/2 As [SGST],[tblSalesDetail].[TaxAmount]/2 As [CGST],"+
                "[tblSalesDetail].[Amount] FROM [tblSales],[tblSalesDetail] WHERE [tblSales].[SalesId]=[tblSalesDetail].[SalesId]"+
                " AND [tblSales].[Cancelled]='False' AND  [tblSales].[SalesDate] BETWEEN '" + fdt.ToString("dd-MMM-yyyy") + "' AND '" + tdt.ToString("dd-MMM-yyyy") + "' " + strWhere + 
                "  ORDER BY [tblSales].[SalesId]";
                frmBillWiseDetailcr dl = new frmBillWiseDetailcr();
                dl.LoadWindow(strQuery, "Sales Report From [" + dtpFrom.Value.ToString("dd-MMM-yyyy") + "] To [" + dtpTo.Value.ToString("dd-MMM-yyyy") + "]", salerpt, cntrname);
                dl.ShowDialog();
            }
            else if (this.rdoCostCenter.Checked == true)
            {
                salerpt = "Cost Center wise";
                if (cmbCounter.Text != "All")
                {
                    strWhere = strWhere + "  AND CounterId = " + ((Counter)cmbCounter.SelectedItem).CounterId + " ";
                    cntrname = ((Counter)cmbCounter.SelectedItem).CounterName;
                }
                else
                {
                    cntrname = "All";
                }

                // The placeholder text "-- COSTCENTER --" means every cost center. This filter is
                // added after any counter filter, so both can apply at once.
                if (cmbCostCenter.Text != "-- COSTCENTER --")
                {
                    strWhere = strWhere + "  AND CostCenterId = " + ((CostCenter)cmbCostCenter.SelectedItem).CostCenterId + " ";
                    cntrcname = ((CostCenter)cmbCostCenter.SelectedItem).CostCenterName;
                }
                else
                {
                    cntrcname = "All";
                }
                strQuery = "SELECT [SalesNo],[Date]  AS [Date],[Ledger] AS [Customer],[MOP],[CostCenter],[Table],[Counter],[GrossAmount] AS [GrossAmount],[NetAmount] AS [NetAmount],[Amount] AS [Amount],[BillDiscount],([GrossAmount]-[Total]) AS CDiscount,[TaxAmount]/2 As [SGST],[TaxAmount]/2 As [CGST],[ServiceTax],[TotalAmount],[OnlinePackingCharge] FROM [tblSales] WHERE [Cancelled]='False' AND  [Date] BETWEEN '" + dtf + "' AND '" + dtt + "' " + strWhere + " ORDER BY [tblSales].[SalesId]";
                frmCostcenterwisecr  dl = new frmCostcenterwisecr ();
                // The cost-center form receives two filter names, the counter name and then the
                // cost-center name.
                dl.LoadWindow(strQuery, "Sales Report From [" + dtpFrom.Value.ToString("dd-MMM-yyyy") + "] To [" + dtpTo.Value.ToString("dd-MMM-yyyy") + "]", salerpt, cntrname, cntrcname);
                dl.ShowDialog();
            }
            else if (this.rdoCancelled.Checked == true)
            {
                salerpt = "Cancelled";
                if (cmbCounter.Text != "All")
                {
                    strWhere = strWhere + "  AND CounterId = " + ((Counter)cmbCounter.SelectedItem).CounterId + " ";
                    cntrname = ((Counter)cmbCounter.SelectedItem).CounterName;
                }
                else
                {
                    cntrname = "All";
                }

                // This report keeps only bills with [Cancelled]='True' and filters by [SalesDate]
                // between date-only bounds.
                strQuery = "SELECT [SalesNo],[SalesDate]  AS [Date],[Ledger] AS [Customer],[MOP],[CostCenter],[Table],[Counter],"+
                           "[GrossAmount] AS [GrossAmount],([GrossAmount]-[Total]) AS CDiscount,[BillDiscount],"+
                           "[TaxAmount]/2 As [CGST],[TaxAmount]/2 As [SGST],[ServiceTax],[TotalAmount] FROM [tblSales] WHERE "+
                           "[Cancelled]='True' AND  [SalesDate] BETWEEN '" + fdt.ToString("dd-MMM-yyyy") + "' AND '" + 
                           tdt.ToString("dd-MMM-yyyy") + "' " + strWhere + " ORDER BY [tblSales].[SalesId]";

                frmCancelwisecr  dl = new frmCancelwisecr ();
                dl.LoadWindow(strQuery, "Sales Report From [" + dtpFrom.Value.ToString("dd-MMM-yyyy") + "] To [" + dtpTo.Value.ToString("dd-MMM-yyyy") + "]", salerpt, cntrname);
                dl.ShowDialog();
            }
            else if (this.rdoItem.Checked == true)
            {
                salerpt = "Item wise";
                // The placeholder "-- ITEM --" leaves the report unfiltered and labels it "All".
                if (cmbItem.Text != "-- ITEM --")
                {
                    strWhere = strWhere + " AND [tblSalesDetail].[ItemId] = " + ((Item)cmbItem.SelectedItem).ItemId;
                    tname = ((Item)cmbItem.SelectedItem).ItemName;
                }
                else
                {
                    tname = "All";
                }



                // Rows are grouped by name, rate and code together. An item sold at 100 on one
                // bill and 120 on another therefore gives two rows, each with its own summed Qty
                // and amounts.
                strQuery = "SELECT [tblSalesDetail].[ItemCode],[tblSalesDetail].[ItemName],[tblSalesDetail].[Rate] AS Rate,SUM([tblSalesDetail].[Qty]) AS Qty,SUM([tblSalesDetail].[NetAmount]) AS GrossAmount,sum([tblSalesDetail].[TaxAmount])/2 AS SGST,sum([tblSalesDetail].[TaxAmount])/2 AS CGST,SUM([tblSalesDetail].[Amount]) AS Amount  FROM [tblSalesDetail],[tblSales] WHERE [tblSalesDetail].[SalesId]=[tblSales].[SalesId] AND [tblSales].[Date] BETWEEN '" + dtf + "' AND '" + dtt + "' " + strWhere + " GROUP BY [tblSalesDetail].[ItemName],[Rate],[ItemCode] ORDER BY [tblSalesDetail].[ItemCode]";

                frmItemwisecr  dl = new frmItemwisecr ();
                dl.LoadWindow(strQuery, "Sales Report From [" + dtf + "] To [" + dtt + "]", salerpt, tname);
                dl.ShowDialog();
            }
            else if (this.rdoCategory.Checked == true)
            {
                salerpt = "Category wise";
                // The detail check box picks between two category queries. They differ in the
                // column used for the filter, in the grouped columns and in the forms that show
                // them.
                if (chkDetail.Checked == true)
                {

                    if (cmbCategory.Text != "-- CATEGORY --")
                    {
                        // In detail mode the category id is taken from the sales detail line. The
                        // grouping still uses the item table's category, so the two could differ.
                        strWhere = strWhere + " AND [tblSalesDetail].[CategoryId] = " + ((Category)cmbCategory.SelectedItem).CategoryId;
                        atrname = ((Category)cmbCategory.SelectedItem).CategoryName;
                    }
                    else
                    {
                        atrname = "All";
                    }

                    // Rows are grouped by the item table's category id and name. The query returns
                    // summed Qty and Amount only, with no tax columns.
                    strQuery = "SELECT [tblItem].[CategoryId] As [CategoryId],[tblItem].[Category] As [Name],SUM([tblSalesDetail].[Qty]) AS Qty,SUM([tblSalesDetail].[Amount]) AS Amount  FROM [tblSalesDetail],[tblSales],[tblItem] WHERE [tblSalesDetail].[SalesId]=[tblSales].[SalesId] AND [tblSalesDetail].[ItemId]=[tblItem].[ItemId] AND [tblSales].[Date] BETWEEN '" + dtf + "' AND '" + dtt + "' " + strWhere + " GROUP BY [tblItem].[Category],[tblItem].[CategoryId]";

                    frmCategorywiseDetailcr  dl = new frmCategorywiseDetailcr ();
                    dl.LoadWindow(strQuery, "Sales Report From [" + dtf + "] To [" + dtt + "]", salerpt, atrname);
                    dl.ShowDialog();
                }
                else
                {

                    if (cmbCategory.Text != "-- CATEGORY --")
                    {
                        // The summary mode filters on the item table's category id instead of the
                        // detail line's.
                        strWhere = strWhere + " AND [tblItem].[CategoryId] = " + ((Category)cmbCategory.SelectedItem).CategoryId;
                        atrname = ((Category)cmbCategory.SelectedItem).CategoryName;
                    }
                    else
                    {
                        atrname = "All";
                    }

                    // SUM(TaxAmount/2) adds each line's half, which gives the same total as
                    // halving the sum. For example, lines of 10 and 8 give 9 for both SGST and
                    // CGST.
                    strQuery = "SELECT [tblItem].[Category] As [Name],SUM([tblSalesDetail].[Qty]) AS Qty,SUM([tblSalesDetail].[TaxAmount]/2) AS SGST,SUM([tblSalesDetail].[TaxAmount]/2) AS CGST,SUM([tblSalesDetail].[Amount]) AS Amount  FROM [tblSalesDetail],[tblSales],[tblItem] WHERE [tblSalesDetail].[SalesId]=[tblSales].[SalesId] AND [tblSalesDetail].[ItemId]=[tblItem].[ItemId] AND [tblSales].[Date] BETWEEN '" + dtf + "' AND '" + dtt + "' " + strWhere + " GROUP BY [tblItem].[Category]";

                    frmCategorywisecr  dl = new frmCategorywisecr ();
                    dl.LoadWindow(strQuery, "Sales Report From [" + dtf + "] To [" + dtt + "]", salerpt, atrname);
                    dl.ShowDialog();
                }
            }
            else if (this.rdoSubCategory.Checked == true)
            {
                // When the SubCategory setting is off, only a message box appears and no report
                // opens.
                if (clsMain.SubCategory)
                {
                    salerpt = "Sub Category wise";
                    if (cmbSubCategory.Text != "-- SUBCATEGORY --")
                    {
                        strWhere = strWhere + " AND [tblSubCategory].[SubCategoryId] = " + ((SubCategory)cmbSubCategory.SelectedItem).SubCategoryId;
                        custmname = ((SubCategory)cmbSubCategory.SelectedItem).SubCategoryName;
                    }
                    else
                    {
                        custmname = "All";
                    }

                    // The chain detail to item to category to subcategory turns each sale line
                    // into a subcategory row. A line whose item or category has no match in the
                    // next table drops out of the inner joins. Bounds are date-only on
                    // [SalesDate].
                    strQuery = "SELECT [tblSubCategory].[SubCategory],SUM([tblSalesDetail].[Qty]) AS Qty,SUM([tblSalesDetail].[NetAmount]) AS Amount  FROM [tblSalesDetail],[tblSales],[tblItem],[tblCategory],[tblSubCategory] WHERE [tblSalesDetail].[SalesId]=[tblSales].[SalesId] AND [tblSalesDetail].[ItemId]=[tblItem].[ItemId] AND [tblCategory].[CategoryId]=[tblItem].[CategoryId] AND [tblSubCategory].[SubCategoryId]=[tblCategory].[SubCategoryId] AND [tblSales].[SalesDate] BETWEEN '" + fdt.ToString("dd-MMM-yyyy") + "' AND '" + tdt.ToString("dd-MMM-yyyy") + "' " + strWhere + " GROUP BY [tblSubCategory].[SubCategory]";

                    frmSubcategorywisecr  dl = new frmSubcategorywisecr ();
                    dl.LoadWindow(strQuery, "Sales Report From [" + dtpFrom.Value.ToString("dd-MMM-yyyy") + "] To [" + dtpTo.Value.ToString("dd-MMM-yyyy") + "]", salerpt, custmname);
                    dl.ShowDialog();
                }
                else
                {
                    MessageBox.Show("Sub category is not enabled!!");
                }


            }
            else if (this.rdoPaymentType.Checked == true)
            {
                salerpt = "Payment Mode wise";
                string type = "";
                // The counter column is written as [A].[CounterId] because both payment queries
                // alias tblSales as A.
                if (cmbCounter.Text != "All")
                {
                    strWhere = strWhere + "  AND [A].[CounterId] = " + ((Counter)cmbCounter.SelectedItem).CounterId + " ";
                    cntrname = ((Counter)cmbCounter.SelectedItem).CounterName ;
                }
                else
                {
                    cntrname = "All";
                }


                // Only these four exact texts become a mode of payment. Any other text, such as an
                // empty box, leaves type empty, so no MOP filter is added and the report is
                // labelled "All".
                if (cmbPaymentType.Text == "Credit")
                {
                    type = "Credit";
                }
                else if (cmbPaymentType.Text == "Cash")
                {
                    type = "Cash";
                }
                else if (cmbPaymentType.Text == "Card")
                {
                    type = "Card";
                }
                else if (cmbPaymentType.Text == "Mixed")
                {
                    type = "Mixed";
                }
                else
                {
                    type = "";
                }
                if (type != "")
                {
                    where = "AND [MOP]='" + type + "'";
                    mopname = type;
                }
                else
                {
                    where = "";
                    mopname = "All";
                }

                // Mixed payments use their own query that joins tblBillSettle to get the split
                // amounts. This query carries MOP='Mixed' directly, so the where text built above
                // is not used in it.
                if (type == "Mixed")
                {
                    strQuery = "SELECT A.[SalesNo],A.[SalesDate]  AS [Date],A.[MOP]  AS [MOP],A.[Ledger] AS [Customer],A.[LedgerId] AS [CustomerId],B.[MixedBankAmount],B.[MixedBankName],B.[MixedCardNo],B.[MixedCash],B.[MixedCredit],B.[MixedVoucherAmount],B.[MixedVoucherName],B.[MixedVoucherNo],A.[TotalAmount],A.[OnlinePackingCharge] AS [OnlinePackingCharge] FROM [tblSales] A inner join [tblBillSettle] B ON A.[SalesId]=B.[SalesId] WHERE A.[Date]  BETWEEN '" + dtf + "'  AND '" + dtt + "' AND A.[MOP]='Mixed' " + strWhere + " ORDER BY A.[SalesNo]";
                    frmMixedPaymentReport dl = new frmMixedPaymentReport();
                    // This report shares the MDI parent of the current form and opens without
                    // blocking, so the click handler returns at once.
                    dl.MdiParent = this.MdiParent;
                    dl.LoadWindow(strQuery, "Mixed Payment Report From [" + dtpFrom.Value.ToString("dd-MMM-yyyy") + "] To [" + dtpTo.Value.ToString("dd-MMM-yyyy") + "]", salerpt);
                    dl.Show();
                }
                else
                {
                    // The inner join with tblLedger drops bills whose LedgerId has no ledger row.
                    // It also brings in the ledger's AliasName as CustomerId. This query has no
                    // ORDER BY.
                    strQuery = "SELECT A.[SalesNo],A.[SalesDate]  AS [Date],A.[MOP]  AS [MOP],B.[AliasName] AS [CustomerId],A.[Ledger] AS [Customer],A.[CostCenter],A.[Table],A.[Counter],A.[GrossAmount] AS [GrossAmount],A.[NetAmount] AS [NetAmount],A.[Amount] AS [Amount],(A.[GrossAmount]-A.[Total]) AS CDiscount,A.[BillDiscount],A.[TaxAmount]/2 As [SGST],A.[TaxAmount]/2 As [CGST],A.[ServiceTax],A.[TotalAmount],A.[OnlinePackingCharge] AS [OnlinePackingCharge] FROM [tblSales] A inner join [tblLedger] B ON A.LedgerId=B.LedgerId WHERE A.[Cancelled]='False' AND A.[Date] BETWEEN '" + dtf + "'  AND '" + dtt + "' " + where + " " + strWhere;
                    frmPaymentmodecr dl = new frmPaymentmodecr();
                    dl.LoadWindow(strQuery, "Sales Report From [" + dtpFrom.Value.ToString("dd-MMM-yyyy") + "] To [" + dtpTo.Value.ToString("dd-MMM-yyyy") + "]", salerpt, cntrname, mopname);
                    dl.ShowDialog();
                }
            }
            else if (this.rdoInvoiceRange.Checked == true)
            {
                salerpt = "Invoice Range wise";
                // Both boxes must be filled in. Non-numeric text passes this check but makes
                // Convert.ToInt32 below throw a FormatException.
                if (txtInvoiceFrom.Text == "" || txtinvoiceTo.Text == "")
                {
                    MessageBox.Show("Please Enter Invoice Range");
                }
                else
                {
                    // A reversed range is refused. For example, 10 to 5 shows the message, while 5
                    // to 10 or 10 to 10 goes on to build the report.
                    if (Convert.ToInt32(txtInvoiceFrom.Text) > Convert.ToInt32(txtinvoiceTo.Text))
                    {
                        MessageBox.Show("Invoice Numbers Not in a Range");
                    }
                    else
                    {
                        // paymentmode is reused here to carry the range label, for example "5 To
                        // 10", as the filter name passed to the form.
                        paymentmode = txtInvoiceFrom.Text + " To " + txtinvoiceTo.Text;
                        // This query has no date bounds. The two box texts are placed into the SQL
                        // as bare numbers in the BETWEEN clause.
                        strQuery = "SELECT [SalesNo],[Date]  AS [Date],[Ledger] AS [Customer],[MOP],[CostCenter],[Table],[Counter],[GrossAmount] AS [GrossAmount],([GrossAmount]-[Total]) AS CDiscount,[BillDiscount],[TaxAmount]/2 As [SGST],[TaxAmount]/2 As [CGST],[ServiceTax],[TotalAmount],[OnlinePackingCharge] FROM [tblSales] WHERE [SalesNo] BETWEEN " + txtInvoiceFrom.Text + " AND " + txtinvoiceTo.Text + " ORDER BY [SalesId]";
                        frmInvoiceRangecr  dl = new frmInvoiceRangecr ();
                        dl.LoadWindow(strQuery, "Invoice Range From [" + txtInvoiceFrom.Text + "] To [" + txtinvoiceTo.Text + "]", salerpt, paymentmode);
                        dl.ShowDialog();
                    }
                }
            }
            else if (this.rdoCustomerSum.Checked == true)
            {
                string type = "";
                salerpt = "Customer wise";
                // The placeholder "<CUSTOMER>" means every customer. Otherwise the selected
                // CustomerData gives the ledger id used in the filter and the alias shown as the
                // filter name.
                if (cmbCustomer.Text != "<CUSTOMER>")
                {
                    strWhere = strWhere + "  AND A.[LedgerId]=" + ((CustomerData)cmbCustomer.SelectedItem).LedgerId + " ";
                    strName = ((CustomerData)cmbCustomer.SelectedItem).AliasName ;
                }
                else
                {
                    strName = "All";
                }

                // Only Credit, Cash and Card add an MOP condition. Mixed or any other text counts
                // as "All", so that text is also what gets passed to the form.
                if (cmbPaymentType.Text == "Credit")
                {
                    type = "Credit";
                    strWhere = strWhere + " AND A.MOP='" + type + "'";
                }
                else if (cmbPaymentType.Text == "Cash")
                {
                    type = "Cash";
                    strWhere = strWhere + " AND A.MOP='" + type + "'";
                }
                else if (cmbPaymentType.Text == "Card")
                {
                    type = "Card";
                    strWhere = strWhere + " AND A.MOP='" + type + "'";
                }
                else
                {
                    type = "All";
                }
                // TotalAmount is summed per ledger and payment mode. A customer who paid both cash
                // and card in the period therefore gets two rows.
                strQuery = "select B.[AliasName] As [StaffId],A.[Ledger] As [StaffName],A.MOP AS [PaymentMode], sum(A.TotalAmount)AS [Amount] from tblSales A inner join tblLedger B on A.LedgerId=B.LedgerId where A.Cancelled='False' AND A.Date BETWEEN '" + dtf + "' AND '" + dtt + "' " + strWhere + " GROUP BY A.[LedgerId],[Ledger] ,[AliasName],[MOP] Order By [Ledger]";
                frmcustomerwisecr  dl = new frmcustomerwisecr ();
                dl.LoadWindow(strQuery, "Sales Report From [" + dtpFrom.Value.ToString("dd-MMM-yyyy") + "] To [" + dtpTo.Value.ToString("dd-MMM-yyyy") + "]", salerpt, strName, type);
                dl.ShowDialog();
            }
            else if (this.rdoCustomer.Checked == true)
            {

                // These combo settings are applied each time this report runs, so after that the
                // customer box accepts typed text with suggestions from its list.
                cmbCustomer.DropDownStyle = ComboBoxStyle.DropDown;
                cmbCustomer.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                cmbCustomer.AutoCompleteSource = AutoCompleteSource.ListItems;

                salerpt = "Customer Details wise";
                if (cmbCustomer.Text != "<CUSTOMER>")
                {
                    strWhere = strWhere + "  AND A.LedgerId = " + ((CustomerData)cmbCustomer.SelectedItem).LedgerId + " ";
                    strName = ((CustomerData)cmbCustomer.SelectedItem).AliasName;
                   
                }
                else
                {
                    // strWhere is still empty at this point, because this branch is the only one
                    // that ran, so clearing it changes nothing.
                    strWhere = "";
                    strName = "All";
                }
                // Here the customer filter comes before the date condition. That is valid only
                // because strWhere starts with AND or is empty.
                strQuery = "SELECT A.[SalesId],A.[SalesNo],A.[SalesDate]  AS [Date],B.[AliasName] AS [CustomerId],A.[Ledger] AS [Customer],A.[MOP],A.[Table],A.[GrossAmount] AS [GrossAmount],A.[NetAmount] AS [NetAmount],A.[Amount] AS [Amount],A.[BillDiscount],A.[TaxAmount]/2 As [SGST],A.[TaxAmount]/2 As [CGST],A.[ServiceTax],A.[TotalAmount],A.[OnlinePackingCharge] FROM [tblSales] A inner join [tblLedger] B ON A.LedgerId=B.LedgerId WHERE A.[Cancelled]='False' " + strWhere + " AND  A.[Date] BETWEEN '" + dtf + "' AND '" + dtt + "' ORDER BY [A].[SalesId]";
                frmCustomerdetailscr  dl = new frmCustomerdetailscr ();
                dl.LoadWindow(strQuery, "Sales Report From [" + dtpFrom.Value.ToString("dd-MMM-yyyy") + "] To [" + dtpTo.Value.ToString("dd-MMM-yyyy") + "]", salerpt, strName);
                dl.ShowDialog();
            }
            else if (rdbProduction .Checked == true)
            {
                salerpt = "Production wise";
                // This branch has no "All" else, so when every counter is chosen the name passed
                // on stays as an empty string.
                if (cmbCounter.Text != "All")
                {
                    strWhere = strWhere + "  AND CounterId = " + ((Counter)cmbCounter.SelectedItem).CounterId + " ";
                    cntrname = ((Counter)cmbCounter.SelectedItem).CounterName;
                }
                // Rows are grouped by item id and name over date-only [SalesDate] bounds, giving
                // the total quantity and amount per item.
                strQuery = "SELECT [tblSalesDetail].[ItemId],[tblSalesDetail].[ItemName],SUM([tblSalesDetail].[Qty]) AS Qty,SUM([tblSalesDetail].[Amount]) AS Amount  FROM [tblSalesDetail],[tblSales] WHERE [tblSalesDetail].[SalesId]=[tblSales].[SalesId] AND [tblSales].[SalesDate] BETWEEN '" + fdt.ToString("dd-MMM-yyyy") + "' AND '" + tdt.ToString("dd-MMM-yyyy") + "' " + strWhere + " GROUP BY [ItemId],[ItemName]";
                frmProductionReport dl = new frmProductionReport();
                dl.MdiParent = this.MdiParent;
                dl.LoadWindow(strQuery, "Production Report From [" + dtpFrom.Value.ToString("dd-MMM-yyyy") + "] To [" + dtpTo.Value.ToString("dd-MMM-yyyy") + "]", salerpt, cntrname);
                dl.Show();
            }
            else if (this.rdoTaxSplitUp.Checked == true)
            {
                salerpt = "Tax Split Up wise";
                // strWhere is always empty at this point in this branch, so neither query has
                // extra filters. The purchase query is built in pwhere and passed as the fourth
                // argument.
                strQuery = "SELECT [SalesId],[SalesNo],[SalesDate]  AS [Date],[TaxAmount] As [VAT],[TotalAmount] FROM [tblSales] WHERE [Cancelled]='False' AND  [SalesDate] BETWEEN '" + fdt.ToString("dd-MMM-yyyy") + "' AND '" + tdt.ToString("dd-MMM-yyyy") + "' " + strWhere + " ORDER BY [tblSales].[SalesId]";
                pwhere = "SELECT [PurchaseId],[PurchaseNo],[PurchaseDate]  AS [Date],[TaxAmount] As [VAT],[TotalAmount] FROM [tblPurchase] WHERE [PurchaseDate] BETWEEN '" + fdt.ToString("dd-MMM-yyyy") + "' AND '" + tdt.ToString("dd-MMM-yyyy") + "' " + strWhere + " ORDER BY [tblPurchase].[PurchaseId]"; 
                frmTaxSplitupReport dl = new frmTaxSplitupReport();
                dl.MdiParent = this.MdiParent;
                dl.LoadWindow(strQuery, "Tax Splitup Report From [" + dtpFrom.Value.ToString("dd-MMM-yyyy") + "] To [" + dtpTo.Value.ToString("dd-MMM-yyyy") + "]", salerpt, pwhere);
                dl.Show();
            }
            else if (this.rdbProfitReport.Checked == true)
            {
                salerpt = "Profit wise";
                // Profit is the sum of (sale rate − item purchase rate) × quantity over the lines
                // of the chosen days. Two lines of 1 and 2 at 100 against a PRate of 60 give 120.
                strQuery = "select A.ItemName AS [ItemName],sum(A.PRate*B.Qty) As [PurchaseRate], sum(B.Rate*B.Qty) As [SaleRate],sum((B.Rate-A.PRate)*B.Qty) As [Profit] from tblItem A inner join tblSalesDetail B on A.ItemId=B.ItemId inner join tblSales C on B.SalesId=C.SalesId WHERE C.[SalesDate] BETWEEN @FromDate AND @ToDate GROUP BY A.ItemName";
                
                // FromDate and ToDate are set on the form before LoadWindow is called. tdt here
                // still carries its 23:59:59 time.
                frmProfitwisecr  dl = new frmProfitwisecr ();
                dl.FromDate = fdt;
                dl.ToDate = tdt;
                dl.LoadWindow(strQuery, "Sales Report From [" + dtpFrom.Value.ToString("dd-MMM-yyyy") + "] To [" + dtpTo.Value.ToString("dd-MMM-yyyy") + "]", salerpt);
                dl.ShowDialog();
            }
            else if (this.rdoOrderHistory.Checked == true)
            {
                salerpt = "Order History wise";
                // A chosen customer adds a [tblSales].[LedgerId] condition. The placeholder lists
                // order lines for every customer.
                if (cmbCustomer.Text != "<CUSTOMER>")
                {
                    strWhere = strWhere + " AND [tblSales].[LedgerId] = " + ((CustomerData)cmbCustomer.SelectedItem).LedgerId;
                    strName = ((CustomerData)cmbCustomer.SelectedItem).AliasName;
                   
                }
                else
                {
                    strName = "All";
                }
                // Grouping on every selected column gives at most one row for each distinct
                // customer, date, item and amount. There are no sums.
                strQuery = "SELECT [tblSales].[Ledger] As [Customer], [tblSales].[Date],[tblSalesDetail].[ItemName],[tblSalesDetail].[Amount] AS Amount  FROM [tblSalesDetail],[tblSales] WHERE [tblSalesDetail].[SalesId]=[tblSales].[SalesId] AND [tblSales].[SalesDate] BETWEEN '" + fdt.ToString("dd-MMM-yyyy") + "' AND '" + tdt.ToString("dd-MMM-yyyy") + "' " + strWhere + " GROUP BY [Ledger],[Date],[ItemName],[tblSalesDetail].[Amount] ORDER BY [ItemName]";
                frmOrderHistorywisecr  dl = new frmOrderHistorywisecr ();
                dl.LoadWindow(strQuery, "Sales Report From [" + dtpFrom.Value.ToString("dd-MMM-yyyy") + "] To [" + dtpTo.Value.ToString("dd-MMM-yyyy") + "]", salerpt, strName);
                dl.ShowDialog();
            }
            else if (this.rdoWaiter.Checked == true)
            {
                salerpt = "Waiters wise";
                string watername = "";

                // An empty box and the placeholder both set watername to "<WAITER>". Any other
                // text takes the waiter name from the selected item.
                if (cmbWaiter.Text == "")
                {
                    watername = "<WAITER>";
                }
                else if (cmbWaiter.Text == "<WAITER>")
                {
                    watername = "<WAITER>";
                }
                else
                {
                    watername = ((Waiter)cmbWaiter.SelectedItem).WaiterName;
                }
                if (watername != "<WAITER>")
                {
                    waitername = ((Waiter)cmbWaiter.SelectedItem).WaiterName;
                }
                else
                {
                    waitername = "All";
                }

                // The unfiltered query is picked only when the text is exactly "<WAITER>". Any
                // other text, including an empty one, takes the query that matches the value of
                // watername.
                if (cmbWaiter.Text == "<WAITER>")
                {
                    // Casting SalesDate to Date compares calendar days only. Bills must be both
                    // uncancelled and marked Processed='True' to count.
                    strQuery = "SELECT A.[WaiterName] AS [Waiter] ,SUM(B.[NetAmount]) AS GrossAmount,SUM(B.[TaxAmount]/2) AS SGST,SUM(B.[TaxAmount]/2) AS CGST,SUM(B.[Amount]) AS Amount FROM [tblSales] A INNER JOIN [tblSalesDetail] B  ON  A.[SalesId]=B.[SalesId]  WHERE cast(A.[SalesDate] as Date) BETWEEN '" + fdt.ToString("dd-MMM-yyyy") + "' AND '" + tdt.ToString("dd-MMM-yyyy") + "' AND A.[Cancelled]='False' AND A.[Processed]='True'  Group By A.[WaiterName]";
                }
                else
                {
                    // Single quotes in the name are doubled so that the name stays inside its SQL
                    // string literal. For example, O'Neil becomes O''Neil.
                    strQuery = "SELECT A.[WaiterName] AS [Waiter] ,SUM(B.[NetAmount]) AS GrossAmount,SUM(B.[TaxAmount]/2) AS SGST,SUM(B.[TaxAmount]/2) AS CGST,SUM(B.[Amount]) AS Amount FROM [tblSales] A INNER JOIN [tblSalesDetail] B  ON  A.[SalesId]=B.[SalesId]  WHERE cast(A.[SalesDate] as Date) BETWEEN '" + fdt.ToString("dd-MMM-yyyy") + "' AND '" + tdt.ToString("dd-MMM-yyyy") + "' AND A.[WaiterName]='" + (watername ?? "").Replace("'", "''") + "' AND A.[Cancelled]='False' AND A.[Processed]='True'  Group By A.[WaiterName]";
                }

                frmWaiterwisecr  dl = new frmWaiterwisecr ();
                dl.LoadWindow(strQuery, "Sales Report From [" + dtpFrom.Value.ToString("dd-MMM-yyyy") + "] To [" + dtpTo.Value.ToString("dd-MMM-yyyy") + "]", salerpt, waitername);
                dl.ShowDialog();
            }


            else if (this.rdoOrderVsSales.Checked == true)
            {
                // type holds the order-side query here, so order quantities and sold quantities
                // for the same time window can be passed to the form as two separate queries.
                string type = "select A.ItemCode,A.ItemName ,SUM(A.Qty) AS SalesOrder from tblOrderDetail A INNER JOIN tblOrder B ON A.OrderId =B.OrderId WHERE B.Date between '" + dtf + "' AND '" + dtt + "'  GROUP BY A.ItemName,A.ItemCode";
                strQuery = "select A.ItemCode,A.ItemName ,SUM(A.Qty)AS Sold from tblSalesDetail A INNER JOIN tblSales B ON A.SalesId=B.SalesId WHERE B.Date between  '" + dtf + "' AND '" + dtt + "' GROUP BY A.ItemName,A.ItemCode ORDER BY ItemName";

                frmSalesVsOrderReport  dl = new frmSalesVsOrderReport ();
                // salerpt is not assigned in this branch, so the value the field last held is
                // passed on.
                dl.LoadWindow(strQuery, type, "Sales Report From [" + dtf + "] To [" + dtt + "]", salerpt);
                dl.ShowDialog();

            }
            else if (this.rdbOnlinePriceList.Checked == true)
            {
                salerpt = "Price List wise";

                string type = "";

                // "All" limits the report to sales of [Type]='Online'. A price list name matches
                // [OnlinePricelist] with its quotes doubled. An empty box adds no condition at
                // all.
                if (cmbPriceList .Text == "All")
                {
                    type = " AND [Type]='Online' ";
                }
                else if (cmbPriceList.Text != "")
                {
                    type = " AND [OnlinePricelist]='" + cmbPriceList.Text.Replace("'", "''") + "' ";
                }
                else
                {
                    type = "";
                }
                

                // The grouping works as in the item-wise report, but the summed amount column is
                // named Total, and the price-list condition sits before the date bounds.
                strQuery = "SELECT [tblSalesDetail].[ItemCode],[tblSalesDetail].[ItemName],[tblSalesDetail].[Rate] AS Rate,SUM([tblSalesDetail].[Qty]) AS Qty,SUM([tblSalesDetail].[NetAmount]) AS GrossAmount,sum([tblSalesDetail].[TaxAmount])/2 AS SGST,sum([tblSalesDetail].[TaxAmount])/2 AS CGST,SUM([tblSalesDetail].[Amount]) AS Total  FROM [tblSalesDetail],[tblSales] WHERE [tblSalesDetail].[SalesId]=[tblSales].[SalesId] "+type+"  AND [tblSales].[Date] BETWEEN '" + dtf + "' AND '" + dtt + "' " + strWhere + " GROUP BY [tblSalesDetail].[ItemName],[Rate],[ItemCode] ORDER BY [tblSalesDetail].[ItemCode]";

                frmOnlinePricelistReport  dl = new frmOnlinePricelistReport();
                dl.LoadWindow(strQuery, "Sales Report From [" + dtf + "] To [" + dtt + "]", salerpt, cmbPriceList.Text);
                dl.ShowDialog();
            }
        }

        /// <summary>
        /// Returns the number with two digits, so "7" becomes "07" and "45" stays "45". Empty or
        /// non-numeric text gives an empty string. The value is not checked against 0–23 or 0–59.
        /// </summary>
        private static string TimePart(string text)
        {
            int value;
            return int.TryParse(text, out value) ? value.ToString("00") : "";
        }
    }
}
