namespace Restaurant
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Typed wrapper for the clrCategorywise report; its text objects and data come from ReportClass.
    /// </summary>
    public class clrCategorywise : ReportClass
    {
        public override string ResourceName
        {
            get { return "clrCategorywise.rpt"; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "Restaurant.clrCategorywise.rpt"; }
            set { }
        }
    }
}
