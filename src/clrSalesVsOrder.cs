namespace Restaurant
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Typed wrapper for the clrSalesVsOrder report; its text objects and data come from ReportClass.
    /// </summary>
    public class clrSalesVsOrder : ReportClass
    {
        public override string ResourceName
        {
            get { return "clrSalesVsOrder.rpt"; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "Restaurant.clrSalesVsOrder.rpt"; }
            set { }
        }
    }
}
