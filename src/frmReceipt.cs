/*
 * A frmVoucher window whose caption and VchType are both set to Receipt.
 */
namespace Restaurant
{
    public class frmReceipt : frmVoucher
    {
        public frmReceipt()
        {
            Text = "Receipt";
            VchType = "Receipt";
        }
    }
}
