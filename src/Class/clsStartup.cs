/*
 * Picks the first screen at launch: it makes sure a Resources folder exists next to the
 * executable, then opens the main form if Resources\ServerName.ini is already present, otherwise
 * the server setup form.
 */
using System.Windows.Forms;
using System.IO;

namespace Restaurant.Class
{
    class clsStartup
    {
        public void StartUp()
        {
            string path = Application.StartupPath + "\\Resources";

            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            path = Application.StartupPath + "\\Resources\\ServerName.ini";

            if (File.Exists(path))
            {
                frmMain frm = new frmMain();
                frm.ShowDialog(); 
            }
            else
            {
                frmServer frm = new frmServer();
                frm.ShowDialog();
            }
        }
    }
}
