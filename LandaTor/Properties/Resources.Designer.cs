namespace LandaTor.Properties {
    /// <summary>
    /// Strongly typed access to Properties/Resources.resx.
    /// </summary>
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("LandaTor.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap rueckpfeil {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("rueckpfeil", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Dots1 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Dots1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap pdf {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("pdf", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Close_Box_Red_1_ {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Close_Box_Red_1_", resourceCulture); }
        }

        internal static byte[] aldenorOBMENO_Resources_Verdichtungsprotokoll {
            get { return (byte[])ResourceManager.GetObject("aldenorOBMENO_Resources_Verdichtungsprotokoll", resourceCulture); }
        }
    }
}
