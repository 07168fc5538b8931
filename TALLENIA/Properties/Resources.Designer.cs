namespace TALLENIA.Properties {
    /// <summary>
    /// Strongly typed access to Properties/Resources.resx.
    /// </summary>
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("TALLENIA.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap eye_cross50 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("eye_cross50", resourceCulture); }
        }

        internal static System.Drawing.Bitmap eye_50 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("eye_50", resourceCulture); }
        }

        internal static System.Drawing.Bitmap zentrierenPunkt {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("zentrierenPunkt", resourceCulture); }
        }

        internal static System.Drawing.Bitmap ruler_1_ {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ruler_1_", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Settings {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Settings", resourceCulture); }
        }

        internal static System.Drawing.Bitmap pan {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("pan", resourceCulture); }
        }

        internal static System.Drawing.Bitmap ZoomMinus {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ZoomMinus", resourceCulture); }
        }

        internal static System.Drawing.Bitmap ZoomPlus {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ZoomPlus", resourceCulture); }
        }

        internal static System.Drawing.Bitmap TopView {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("TopView", resourceCulture); }
        }

        internal static System.Drawing.Bitmap ZoomAll {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ZoomAll", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Home {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Home", resourceCulture); }
        }

        internal static System.Drawing.Bitmap orbit {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("orbit", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Layer {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Layer", resourceCulture); }
        }

        internal static System.Drawing.Bitmap map {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("map", resourceCulture); }
        }

        internal static byte[] aldenorOBMENO_Resources_VP {
            get { return (byte[])ResourceManager.GetObject("aldenorOBMENO_Resources_VP", resourceCulture); }
        }
    }
}
