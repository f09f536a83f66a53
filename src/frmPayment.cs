/*
 * A voucher screen for payments; frmVoucher does all of the work.
 */
namespace Restaurant
{
    public class frmPayment : frmVoucher
    {
        public frmPayment()
        {
            Text = "Payment";
            VchType = "Payment";
        }
    }
}
