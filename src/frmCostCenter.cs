/*
 * Edits the cost centers in tblCostCenter, each with a name, description and active flag.
 */
namespace Restaurant
{
    public class frmCostCenter : frmMaster
    {
        public frmCostCenter()
        {
            Text = "Cost Center";
            Table = "tblCostCenter"; Key = "CostCenterId"; Permission = "CostCenter";
            Columns = new[] { "CostCenter", "Description", "Active" };
        }
    }
}
