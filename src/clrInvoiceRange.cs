namespace Restaurant
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Typed wrapper for the clrInvoiceRange report; its text objects and data come from ReportClass.
    /// </summary>
    public class clrInvoiceRange : ReportClass
    {
        public override string ResourceName
        {
            get { return "clrInvoiceRange.rpt"; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "Restaurant.clrInvoiceRange.rpt"; }
            set { }
        }
    }
}
