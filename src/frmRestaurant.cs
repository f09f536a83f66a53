/*
 * Edits the settings row as a master form with New and Delete hidden, and shows the first row as
 * soon as the form loads. Saving checks the permission, then calls clsRestaurant's update when a
 * row already exists and its insert otherwise. RestaurantCode is written afterwards in a separate
 * statement, because neither clsRestaurant call receives it. Reloading the rows at the end means a
 * second save on the same window takes the update path.
 */
using System;
using System.Windows.Forms;
using Restaurant.Class;

namespace Restaurant
{
    /// <summary>The restaurant's one tblRestaurantSettings row, saved through clsRestaurant.</summary>
    public class frmRestaurant : frmMaster
    {
        public frmRestaurant()
        {
            Text = "Restaurant";
            Table = "tblRestaurantSettings"; Key = "RestaurantId"; Permission = "Restaurant";
            Columns = new[] { "RestaurantName", "RestaurantCode", "Address", "ContactNo", "MobileNo", "Header", "Footer", "RestId", "LocalLanguage" };
            btnNew.Visible = btnDelete.Visible = false;
            // With an empty table nothing is shown, the fields stay blank and the next save
            // inserts.
            Load += delegate { if (Rows.Rows.Count > 0) ShowRow(Rows.Rows[0]); };
        }

        protected override void btnSave_Click(object sender, EventArgs e)
        {
            // Whether a row exists decides both the permission asked for, UPDATE or CREATE, and
            // which clsRestaurant call runs.
            bool edit = Rows.Rows.Count > 0;
            if (!clsMain.HasPermission(Permission, edit ? "UPDATE" : "CREATE"))
            {
                MessageBox.Show("You have no permission to do this !!!"); return;
            }
            var v = Values();
            // When Values returns null nothing is saved and no message is shown.
            if (v == null) return;
            clsRestaurant obj = new clsRestaurant();
            if (edit)
                obj.ExecuteRestaurantQueryUpdate((string)v["RestaurantName"], (string)v["Address"], (string)v["ContactNo"], (string)v["MobileNo"], (string)v["Header"], (string)v["Footer"], (int)v["RestId"], (string)v["LocalLanguage"]);
            else
                obj.ExecuteRestaurantQueryInsert((string)v["RestaurantName"], (string)v["Address"], (string)v["ContactNo"], (string)v["MobileNo"], (string)v["Header"], (string)v["Footer"], (int)v["RestId"], (string)v["LocalLanguage"]);
            // The statement has no WHERE clause, so it sets the code on every row of the table,
            // which this form keeps at one.
            clsQuery.Execute("UPDATE [tblRestaurantSettings] SET [RestaurantCode]=@p0", v["RestaurantCode"]);
            MessageBox.Show("Saved");
            LoadRows();
        }
    }
}
