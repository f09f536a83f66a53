/*
 * Hands the report grid dgv to clsExport.GenerateExcel from the Excel toolbar handler.
 */
using System;
using Restaurant.Class;

namespace Restaurant
{
    public partial class frmReport
    {
        private void toolStripExcel_Click(object sender, EventArgs e)
        {
            clsExport.GenerateExcel(dgv);
        }
    }
}
