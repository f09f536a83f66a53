/*
 * Edits tblCounter rows with their bill and KOT printer settings; Type is picked from four fixed
 * kinds and defaults to Dine In Normal.
 */
namespace Restaurant
{
    public class frmCounter : frmMaster
    {
        public frmCounter()
        {
            Text = "Counter";
            Table = "tblCounter"; Key = "CounterId"; Permission = "Counter";
            Columns = new[] { "Counter", "Description", "Type", "BillPrinter", "BillPrint", "BillPrintNo", "KOTPrinter", "KOTPrint", "KOTPrintNo", "Active" };
            Choices["Type"] = new[] { "Dine In Normal", "Dine In AC", "Take Away", "Online" };
            Defaults["Type"] = "Dine In Normal";
        }
    }
}
