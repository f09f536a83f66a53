/*
 * Declares eleven report windows whose only code is the arguments they pass to the base
 * constructor: a Crystal report, the data table name, a first filter, a second filter and a title.
 * Eight name an embedded report through ReportClass.ResourceName, and three construct a typed
 * report class. Five filter first on Counter, three on Customer, and one each on Item, Waiter and
 * PriceList. Only three pass a second filter.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace Restaurant
{
    // The sales report hub's Crystal windows: each is the category-wise window over its own
    // report, table and header filters.
    public class frmBillWiseReport : frmCategorywisecr
    {
        public frmBillWiseReport() : base(new ReportClass { ResourceName = "clrBillWise.rpt" }, "dtBillWise", "Counter", "", "Bill Wise") { }
    }

    public class frmBillWiseDetailcr : frmCategorywisecr
    {
        public frmBillWiseDetailcr() : base(new ReportClass { ResourceName = "clrBillWiseDetail.rpt" }, "dtBillWiseDetail", "Counter", "", "Bill Wise Detail") { }
    }

    public class frmCostcenterwisecr : frmCategorywisecr
    {
        /// <summary>
        /// Cost center wise pairs the Counter filter with CostCenter as its second filter, the same
        /// way payment mode wise pairs it with PaymentMode.
        /// </summary>
        public frmCostcenterwisecr() : base(new ReportClass { ResourceName = "clrCostCenterWise.rpt" }, "dtCostCenterWise", "Counter", "CostCenter", "Cost Center Wise") { }
    }

    public class frmCancelwisecr : frmCategorywisecr
    {
        public frmCancelwisecr() : base(new ReportClass { ResourceName = "clrCancelWise.rpt" }, "dtCancelWise", "Counter", "", "Cancelled Bills") { }
    }

    public class frmItemwisecr : frmCategorywisecr
    {
        public frmItemwisecr() : base(new ReportClass { ResourceName = "clrItemWise.rpt" }, "dtItemWise", "Item", "", "Item Wise") { }
    }

    public class frmPaymentmodecr : frmCategorywisecr
    {
        public frmPaymentmodecr() : base(new ReportClass { ResourceName = "clrPaymentMode.rpt" }, "dtPaymentMode", "Counter", "PaymentMode", "Payment Mode Wise") { }
    }

    public class frmcustomerwisecr : frmCategorywisecr
    {
        /// <summary>
        /// This window, order history and waiter wise construct their typed report classes directly
        /// instead of naming a resource file.
        /// </summary>
        public frmcustomerwisecr() : base(new clrCustomerWise(), "dtCustomerWise", "Customer", "PaymentMode", "Customer Wise") { }
    }

    public class frmCustomerdetailscr : frmCategorywisecr
    {
        public frmCustomerdetailscr() : base(new ReportClass { ResourceName = "clrCustomerDetails.rpt" }, "dtCustomerDetails", "Customer", "", "Customer Details") { }
    }

    public class frmOrderHistorywisecr : frmCategorywisecr
    {
        public frmOrderHistorywisecr() : base(new clrOrderHistory(), "dtOrderHistory", "Customer", "", "Order History") { }
    }

    public class frmWaiterwisecr : frmCategorywisecr
    {
        public frmWaiterwisecr() : base(new clrWaiterWise(), "dtWaiterWise", "Waiter", "", "Waiter Wise") { }
    }

    public class frmOnlinePricelistReport : frmCategorywisecr
    {
        /// <summary>
        /// This is the only window that filters on PriceList.
        /// </summary>
        public frmOnlinePricelistReport() : base(new ReportClass { ResourceName = "clrOnlinePricelist.rpt" }, "dtOnlinePricelist", "PriceList", "", "Online Price List") { }
    }
}
