namespace Restaurant
{
    // The grid windows of the hub's second path: the grid report under their own names.
    public class frmCustomerReport : frmReport
    {
    }

    public class frmBillWiseDetailReport : frmReport
    {
    }

    public class frmProfitReport : frmReport
    {
    }
}
