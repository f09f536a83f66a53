namespace Restaurant
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Typed wrapper for the clrWaiterWise report; its text objects and data come from ReportClass.
    /// </summary>
    public class clrWaiterWise : ReportClass
    {
        public override string ResourceName
        {
            get { return "clrWaiterWise.rpt"; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "Restaurant.clrWaiterWise.rpt"; }
            set { }
        }
    }
}
