namespace Restaurant
{
    using System.Data;

    /// <summary>
    /// Data set the report windows fill and hand to their reports. Tables filled by a query take
    /// their columns from it; the two tables rows are imported into name theirs, since ImportRow
    /// keeps only the columns a table already has.
    /// </summary>
    public class dsPrint : DataSet
    {
        public dsPrint()
        {
            DataSetName = "dsPrint";
            foreach (string name in new string[] { "dtCategoryWise", "dtCategory", "dtCategoryItemWise", "dtInvoiceRange", "dtProfit", "dtSubCategoryWise" })
            {
                Tables.Add(name);
            }
            dtProduction = Tables.Add("dtProduction");
            foreach (string column in new string[] { "ItemName", "QtyOut", "Ingradient", "IngradientTotal" })
            {
                dtProduction.Columns.Add(column);
            }
            dtSalesVsOrder = Tables.Add("dtSalesVsOrder");
            foreach (string column in new string[] { "ItemCode", "ItemName", "SalesOrder", "Sold" })
            {
                dtSalesVsOrder.Columns.Add(column);
            }
        }

        public DataTable dtProduction { get; private set; }

        public DataTable dtSalesVsOrder { get; private set; }
    }
}
