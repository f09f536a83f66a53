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
            // An exception in an event handler shows its message and the program goes on, as on
            // .NET; with no handler Mono ends the program.
            Application.ThreadException += (s, e) => MessageBox.Show(e.Exception.Message);
            new clsStartup().StartUp();
        }
    }
}
