using System;
using System.Windows.Forms;
using Restaurant.Class;

namespace Restaurant
{
    static class Program
    {
        /// <summary>
        /// The main entry point: clsStartup picks the setup or the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            new clsStartup().StartUp();
        }
    }
}
