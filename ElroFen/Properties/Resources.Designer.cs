namespace ElroFen.Properties {
    /// <summary>
    /// Strongly typed access to Properties/Resources.resx.
    /// </summary>
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("ElroFen.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap Version {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Version", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Hilfe {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Hilfe", resourceCulture); }
        }

        internal static System.Drawing.Bitmap OBMENO_Logo {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("OBMENO_Logo", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Home {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Home", resourceCulture); }
        }

        internal static byte[] aldenorOBMENO_Resources_Dateihandling {
            get { return (byte[])ResourceManager.GetObject("aldenorOBMENO_Resources_Dateihandling", resourceCulture); }
        }
    }
}
