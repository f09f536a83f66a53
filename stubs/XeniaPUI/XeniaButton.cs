// Stand-in for the custom button library the import screen uses, which cannot be had here: a plain Button with the
// properties and enums the designer code sets.
using System.Windows.Forms;

namespace XeniaPUI
{
    public class XeniaButton : Button
    {
        public enum imgSize { Small, Medium, Large }

        public enum ThemeScheme { DarkRed, OliveGreen, BrightRed, Default }

        public string Customization { get; set; }
        public imgSize ImageSize { get; set; }
        public bool NoRounding { get; set; }
        public ThemeScheme Theme { get; set; }
        public bool Transparent { get; set; }
    }
}
