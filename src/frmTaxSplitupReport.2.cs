/*
 * Exports either the sale grid or the purchase grid of the tax split-up report to Excel through
 * clsExport.
 */
using System;
using Restaurant.Class;

namespace Restaurant
{
    public partial class frmTaxSplitupReport
    {
        private void btnConvertToExcelSale_Click(object sender, EventArgs e)
        {
            clsExport.GenerateExcel(dgv);
        }

        private void btnConvertToExcelPurchase_Click(object sender, EventArgs e)
        {
            clsExport.GenerateExcel(dgvPurchase);
        }
    }
}
