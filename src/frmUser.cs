/*
 * Sets up the shared master form to edit tblUser rows, with each user's group chosen from
 * tblUserGroup.
 */
namespace Restaurant
{
    public class frmUser : frmMaster
    {
        public frmUser()
        {
            Text = "User";
            Table = "tblUser"; Key = "UserId"; Permission = "User";
            Columns = new[] { "Name", "UserName", "Password", "UserGroupId", "Active" };
            Lookups["UserGroupId"] = new[] { null, "SELECT [UserGroupId],[UserGroup] FROM [tblUserGroup] ORDER BY [UserGroup]" };
        }
    }
}
