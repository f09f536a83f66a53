/*
 * Writes a text string to a customer pole display through the configured serial port at 9600 baud,
 * 8 data bits, no parity, one stop bit.
 */
using System.Windows.Forms;
using System.Media;
using System.IO.Ports;

namespace POS
{
    public class PoleDisplay
    {
        public static void Display (string DisplayText)
        {
            // Any failure to open or write the port is swallowed, so callers get no sign the text
            // was not shown.
            try
            {
                SerialPort port = new SerialPort(Restaurant.Class.clsMain.PoleDisplayPort, 9600, Parity.None, 8, StopBits.One);
                port.Handshake = Handshake.None;
                port.Open();
                port.Write(DisplayText);
                port.Close();
            }
            catch { }
        }
    }
}
