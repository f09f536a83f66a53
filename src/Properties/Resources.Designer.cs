namespace Restaurant.Properties
{
    /// <summary>
    /// Strongly typed access to the images in Resources.resx. The images are blank placeholders.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("Restaurant.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap Change
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Change", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap CloseBtn
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("CloseBtn", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap DeliveryBoyDetails
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("DeliveryBoyDetails", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap DeliveryBoySetting
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("DeliveryBoySetting", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap DeliveryDetails
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("DeliveryDetails", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap DeliveryPrint
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("DeliveryPrint", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Down1
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Down1", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Generate_Report
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Generate_Report", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap KOTDetails
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("KOTDetails", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap LoginBtn
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("LoginBtn", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Menu1
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Menu1", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Menu2
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Menu2", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap New1
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("New1", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap NoThanks1
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("NoThanks1", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap PRINT1
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("PRINT1", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap PendingOrderStatus
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("PendingOrderStatus", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Save1
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Save1", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Select
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Select", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Show
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Show", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Up1
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Up1", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap WalLogin
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("WalLogin", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap activate
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("activate", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap add
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("add", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap category
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("category", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap category3
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("category3", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap category31
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("category31", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap chair
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("chair", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap close1
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("close1", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap item
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("item", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap item1
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("item1", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap mail
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("mail", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap rEMOVE1
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("rEMOVE1", resourceCulture))); }
        }
    }
}
