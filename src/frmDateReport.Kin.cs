namespace Restaurant
{
    public class frmOrderReport : frmDateReport
    {
        public frmOrderReport()
        {
            Text = "Order Report";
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
            Query = "SELECT [TrDate] AS [Date],[TrType],[TrNo],[CostCenter],[QtyIn],[QtyOut],([QtyIn]-[QtyOut]) AS [Balance] FROM [tblStock] WHERE [ItemId]=@Id AND [TrDate]>=@From AND [TrDate]<@To ORDER BY [TrDate],[StockId]";
        }
    }

    /// <summary>
    /// Ledger report: a posting's row for a ledger is the one with the ledger as DrLId, its
    /// debit in AmountD and its credit in AmountC.
    /// </summary>
    public class frmAccountsReport : frmDateReport
    {
        public frmAccountsReport()
        {
            Text = "Ledger Report";
            ListName = "Ledger :";
            ListQuery = "SELECT [LedgerId],[LedgerName] FROM [tblLedger] WHERE [Active]='True' ORDER BY [LedgerName]";
            Query = "SELECT [TrDate] AS [Date],[TrNo],[TrType],[Particulars],[AmountD] AS [Debit],[AmountC] AS [Credit],([AmountD]-[AmountC]) AS [Balance] FROM [tblAccount] WHERE [DrLId]=@Id AND [TrDate]>=@From AND [TrDate]<@To ORDER BY [TrDate],[MainId]";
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

        protected frmAccounts(string title, string natures)
        {
            Text = title;
            Query = "SELECT C.[Nature],C.[AccountGroup],B.[LedgerName],SUM(A.[AmountD]) AS [Debit],SUM(A.[AmountC]) AS [Credit],SUM(A.[AmountD]-A.[AmountC]) AS [Balance] FROM [tblAccount] A INNER JOIN [tblLedger] B ON A.[DrLId]=B.[LedgerId] INNER JOIN [tblAccountGroup] C ON B.[AccountGroupId]=C.[AccountGroupId] WHERE C.[Nature] IN (" + natures + ") AND A.[TrDate]>=@From AND A.[TrDate]<@To GROUP BY C.[Nature],C.[AccountGroup],B.[LedgerName] ORDER BY C.[Nature],C.[AccountGroup],B.[LedgerName]";
        }
    }

    public class frmIncomeAndExpenditure : frmAccounts
    {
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
