using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;

namespace Restaurant.Class
{
    /// <summary>
    /// Sends a ticket written as a text file to a roll printer, and the cut command after it.
    /// </summary>
    class clsThermalPrint
    {
        public bool RBillPrint(string PrinterName, string FilePath)
        {
            string[] lines = File.ReadAllLines(FilePath);
            int next = 0;
            PrintDocument pd = new PrintDocument();
            pd.PrinterSettings.PrinterName = PrinterName;
            pd.PrintPage += (sender, e) =>
            {
                Font font = new Font("Courier New", 8);
                float y = e.MarginBounds.Top;
                while (next < lines.Length && y + font.Height <= e.MarginBounds.Bottom)
                {
                    e.Graphics.DrawString(lines[next++], font, Brushes.Black, e.MarginBounds.Left, y);
                    y += font.Height;
                }
                e.HasMorePages = next < lines.Length;
            };
            pd.Print();
            return true;
        }

        /// <summary>Sends the command to the printer as it is, through the spooler's raw queue.</summary>
        public void AutoCut(string PrinterName, string Command)
        {
            ProcessStartInfo info = new ProcessStartInfo("lp", "-d \"" + PrinterName + "\" -o raw");
            info.UseShellExecute = false;
            info.RedirectStandardInput = true;
            using (Process lp = Process.Start(info))
            {
                lp.StandardInput.Write(Command);
                lp.StandardInput.Close();
                lp.WaitForExit();
            }
        }
    }
}
