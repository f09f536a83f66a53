/*
 * Checks the old password against the tblUser row of clsMain.GUserId, then checks that the new
 * password is present and typed twice. Only when both checks pass does it store the new password
 * and update clsMain's copy.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Restaurant.Class;

namespace Restaurant
{
    /// <summary>Changes the logged-in user's password: the old one is checked, the new one given twice.</summary>
    public partial class frmChangePassword : Form
    {
        public frmChangePassword()
        {
            InitializeComponent();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // One parameter map feeds both the check query and the update query.
            var a = new Dictionary<string, object> { { "Id", clsMain.GUserId }, { "Old", txtOldPassword.Text }, { "New", txtNewPassword.Text } };
            if (frmMaster.Query("SELECT [UserId] FROM [tblUser] WHERE [UserId]=@Id AND [Password]=@Old", a).Rows.Count == 0)
            {
                MessageBox.Show("Old Password is wrong !!!"); return;
            }
            // An empty new password is refused under the same message as a mismatch.
            if (txtNewPassword.Text == "" || txtNewPassword.Text != txtConfirmPassword.Text)
            {
                MessageBox.Show("Passwords do not match !!!"); return;
            }
            frmMaster.Query("UPDATE [tblUser] SET [Password]=@New WHERE [UserId]=@Id", a);
            // Keeps clsMain.GPassword equal to the value just stored, so later code in this
            // session sees the new password.
            clsMain.GPassword = txtNewPassword.Text;
            MessageBox.Show("Updated");
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
