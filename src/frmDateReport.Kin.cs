/*
 * Defines the date-range reports as frmDateReport subclasses, each of which only sets a title, a
 * query and sometimes an id list. The order report and the stock report read their own tables. The
 * ledger report and the three account summaries all read the shared Postings query, so any change
 * to how debits and credits are derived there reaches all four.
 */
namespace Restaurant
{
    public class frmOrderReport : frmDateReport
    {
        public frmOrderReport()
        {
            Text = "Order Report";
            // Only KOT orders are included, one row for each order line, ordered by order number.
            Query = "SELECT A.[OrderNo],A.[OrderDate] AS [Date],A.[Table],A.[Ledger] AS [Customer],B.[ItemName],B.[Qty],B.[Rate],B.[Amount] FROM [tblOrder] A INNER JOIN [tblOrderDetail] B ON A.[OrderId]=B.[OrderId] WHERE A.[OrderType]='KOT' AND A.[OrderDate]>=@From AND A.[OrderDate]<@To ORDER BY A.[OrderNo]";
        }
    }

    public class frmStockMovementReport : frmDateReport
    {
        public frmStockMovementReport()
        {
            Text = "Stock Movement Report";
            ListName = "Item :";
            ListQuery = "SELECT [ItemId],[ItemName] FROM [tblItem] WHERE [Active]='True' ORDER BY [ItemName]";
            // Balance is each row's own QtyIn minus QtyOut, ordered by date and then by StockId.
            Query = "SELECT [TrDate] AS [Date],[TrType],[TrNo],[CostCenter],[QtyIn],[QtyOut],([QtyIn]-[QtyOut]) AS [Balance] FROM [tblStock] WHERE [ItemId]=@Id AND [TrDate]>=@From AND [TrDate]<@To ORDER BY [TrDate],[StockId]";
        }
    }

    /// <summary>
    /// Ledger report. A posting's row for a ledger is the one naming it as CrLId; its debit is
    /// AmountD and its credit AmountC, the other way round for a bill posted with CrDr 0, as the
    /// trial balance reads them.
    /// </summary>
    public class frmAccountsReport : frmDateReport
    {
        /// <summary>
        /// For example, an RBill row with CrDr 0, AmountD 500 and AmountC 0 reads as Debit 0 and
        /// Credit 500, while every other row keeps AmountD as its Debit. The constant is internal
        /// so that frmAccounts can build on it.
        /// </summary>
        internal const string Postings = "SELECT [CrLId] AS [LedgerId],[TrDate],[TrNo],[TrType],[Particulars],[MainId],CASE WHEN [CrDr]=0 AND [TrType]='RBill' THEN [AmountC] ELSE [AmountD] END AS [Debit],CASE WHEN [CrDr]=0 AND [TrType]='RBill' THEN [AmountD] ELSE [AmountC] END AS [Credit] FROM [tblAccount] WHERE [TrDate]>=@From AND [TrDate]<@To";

        public frmAccountsReport()
        {
            Text = "Ledger Report";
            ListName = "Ledger :";
            ListQuery = "SELECT [LedgerId],[LedgerName] FROM [tblLedger] WHERE [Active]='True' ORDER BY [LedgerName]";
            // Each row's Balance is its own Debit minus Credit, with postings ordered by date and
            // then MainId.
            Query = "SELECT [TrDate] AS [Date],[TrNo],[TrType],[Particulars],[Debit],[Credit],[Debit]-[Credit] AS [Balance] FROM (" + Postings + ") A WHERE [LedgerId]=@Id ORDER BY [TrDate],[MainId]";
        }
    }

    /// <summary>
    /// Profit &amp; Loss: each ledger's totals under the account groups of the given natures.
    /// </summary>
    public class frmAccounts : frmDateReport
    {
        public frmAccounts() : this("Profit & Loss", "'Income','Expense'")
        {
        }

        /// <summary>
        /// The natures text is pasted into the IN list as written, so callers pass ready-quoted SQL
        /// literals such as "'Asset','Liability'".
        /// </summary>
        protected frmAccounts(string title, string natures)
        {
            Text = title;
            // Sums each ledger's postings within its nature and group; a ledger with debits of 800
            // and credits of 300 shows a Balance of 500.
            Query = "SELECT C.[Nature],C.[AccountGroup],B.[LedgerName],SUM(A.[Debit]) AS [Debit],SUM(A.[Credit]) AS [Credit],SUM(A.[Debit]-A.[Credit]) AS [Balance] FROM (" + frmAccountsReport.Postings + ") A INNER JOIN [tblLedger] B ON A.[LedgerId]=B.[LedgerId] INNER JOIN [tblAccountGroup] C ON B.[AccountGroupId]=C.[AccountGroupId] WHERE C.[Nature] IN (" + natures + ") GROUP BY C.[Nature],C.[AccountGroup],B.[LedgerName] ORDER BY C.[Nature],C.[AccountGroup],B.[LedgerName]";
        }
    }

    public class frmIncomeAndExpenditure : frmAccounts
    {
        /// <summary>
        /// Uses the same natures as Profit &amp; Loss and differs only in its title.
        /// </summary>
        public frmIncomeAndExpenditure() : base("Income & Expenditure", "'Income','Expense'")
        {
        }
    }

    public class frmBalanceSheet : frmAccounts
    {
        public frmBalanceSheet() : base("Balance Sheet", "'Asset','Liability'")
        {
        }
    }
}
