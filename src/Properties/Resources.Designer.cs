namespace TelreMex.Properties
{
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("TelreMex.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static global::System.Drawing.Bitmap icons8_cancel_32
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("icons8_cancel_32", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap icons8_certificate_32
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("icons8_certificate_32", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap icons8_password_100
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("icons8_password_100", resourceCulture))); }
        }
    }
}
