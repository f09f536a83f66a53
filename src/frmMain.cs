using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Restaurant.Class;

namespace Restaurant
{
    /// <summary>
    /// The MDI main window: the login opens inside it at start, btnMenu and btnLogout are enabled
    /// by frmLogin once a user is in.
    /// </summary>
    public partial class frmMain : Form
    {
        public frmMain()
        {
            InitializeComponent();
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            // The activation frmRegister saved is checked again at every start; with none saved the
            // program runs as a trial.
            string cdKey = Interaction.GetSetting("Restaurant", "Registration", "CDKey", "");
            string activationCode = Interaction.GetSetting("Restaurant", "Registration", "ActivationCode", "");
            clsMain.IsRegistred = false;
            if (cdKey != "" && activationCode != "")
            {
                try
                {
                    clsMain.IsRegistred = key.Activate(cdKey, activationCode);
                }
                catch (Exception)
                {
                    clsMain.IsRegistred = false;
                }
            }
            ShowLogin();
        }

        private void ShowLogin()
        {
            frmLogin frm = new frmLogin();
            frm.MdiParent = this;
            frm.Show();
        }

        private void btnMenu_Click(object sender, EventArgs e)
        {
            frmMenu menu = new frmMenu();
            menu.LoadWindow(this);
            menu.MdiParent = this;
            menu.Show();
        }

        private void btnLogout_Click(object sender, EventArgs e)
        {
            btnMenu.Enabled = false;
            btnLogout.Enabled = false;
            foreach (Form frm in this.MdiChildren)
            {
                if (frm is frmLogin)
                {
                    frm.Show();
                }
                else
                {
                    frm.Close();
                }
            }
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            frmRegister frm = new frmRegister();
            frm.ShowDialog();
        }

        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            clsMain.AutoBackup();
            Application.Exit();
        }
    }
}
