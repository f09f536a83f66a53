namespace Restaurant
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Typed wrapper for the clrCategoryItemwise report; its text objects and data come from ReportClass.
    /// </summary>
    public class clrCategoryItemwise : ReportClass
    {
        public override string ResourceName
        {
            get { return "clrCategoryItemwise.rpt"; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "Restaurant.clrCategoryItemwise.rpt"; }
            set { }
        }
    }
}
