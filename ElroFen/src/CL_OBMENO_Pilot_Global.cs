using System.IO;

namespace ElroFen
{
    /// <summary>
    /// Settings shared by the products: the user configuration and the file it is kept in.
    /// </summary>
    public static class CL_OBMENO_Pilot_Global
    {
        /// <summary>
        /// The user configuration file in the data folder.
        /// </summary>
        public static string m_csUserConfigPath = Path.Combine(Konstante.HauptVerzeichnis, "UserConfig.xml");

        /// <summary>
        /// Read from m_csUserConfigPath when that file exists, else the defaults.
        /// </summary>
        public static CL_UserConfig m_clUserConfig = Laden();

        private static CL_UserConfig Laden()
        {
            string Fehler = string.Empty;
            CL_UserConfig Config = CL_UserConfig.DeserializeXML(m_csUserConfigPath, ref Fehler);
            if (!string.IsNullOrEmpty(Fehler))
                obmeno.Util.Logger.writeToLogFile(Fehler);
            return Config;
        }
    }
}
