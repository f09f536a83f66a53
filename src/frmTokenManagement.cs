/*
 * Shows the token number held in Tocken.txt, in the working directory. A user with Token
 * Management update rights can reset it to 0, both in that file and in tblTokenSetting.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Restaurant.Class;

namespace Restaurant
{
    /// <summary>The last token number the bill screens wrote to Tocken.txt, and its reset.</summary>
    public partial class frmTokenManagement : Form
    {
        frmMain Main;

        public frmTokenManagement()
        {
            InitializeComponent();
        }

        public void LoadWindow(frmMain _Main)
        {
            Main = _Main;
        }

        private void frmTokenManagement_Load(object sender, EventArgs e)
        {
            // A missing file shows 0, and so does an empty or blank file (next line). The text is
            // not checked to be a number.
            lblToken.Text = File.Exists("Tocken.txt") ? File.ReadAllText("Tocken.txt").Trim() : "0";
            if (lblToken.Text == "") lblToken.Text = "0";
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            try
            {
                if (!clsMain.HasPermission("Token Management", "UPDATE"))
                {
                    MessageBox.Show("You have no permission to do this !!!");
                    return;
                }
                // The file is written before the table is updated. If the UPDATE fails, the file
                // already holds 0 while the label still shows the old value.
                File.WriteAllText("Tocken.txt", "0" + Environment.NewLine);
                clsQuery.Execute("UPDATE [tblTokenSetting] SET [Token]=0");
                lblToken.Text = "0";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
