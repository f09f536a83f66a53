/*
 * Edits delivery boys under the "Delivery Dash Board" permission; a new one is inserted with
 * Assign set to false.
 */
namespace Restaurant
{
    /// <summary>The delivery boys: tblWaiter rows of WaiterType 'Delivery'.</summary>
    public class frmDeliveryBoySetting : frmMaster
    {
        public frmDeliveryBoySetting()
        {
            Text = "Delivery Boy";
            Table = "tblWaiter"; Key = "WaiterId"; Permission = "Delivery Dash Board";
            Columns = new[] { "Name", "UserName", "Password", "Commission", "Active" };
            Fixed["WaiterType"] = "Delivery";
            Inserted["Assign"] = false;
        }
    }
}
