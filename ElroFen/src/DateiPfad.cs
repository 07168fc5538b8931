/*
 * Stores a file reference as a folder, a file name without extension and the full path. Only
 * setting Komplett fills the other two; setting Name or Pfad leaves Komplett unchanged.
 */
using System.IO;

namespace ElroFen
{
    public class DateiPfad
    {
        #region Eigenschaften
        private string m_Name = "";
        private string m_Pfad = "";
        private string m_Komplett = "";

        /// <summary>
        /// Name
        /// </summary>
        public string Name
        {
            get { return m_Name; }
            set
            {
                m_Name = value;
            }
        }

        /// <summary>
        /// Pfad
        /// </summary>
        public string Pfad
        {
            get { return m_Pfad; }
            set
            {
                m_Pfad = value;
            }
        }

        public string Komplett
        {
            get { return m_Komplett; }
            set
            {
                m_Komplett = value;
                // A null or empty full path keeps the earlier Name and Pfad, which then no longer
                // match Komplett.
                if (!string.IsNullOrEmpty(m_Komplett))
                {
                    m_Pfad = Path.GetDirectoryName(m_Komplett);
                    // For example, C:\a\b.dxf gives Pfad C:\a and Name b; the extension is kept
                    // only in Komplett.
                    m_Name = Path.GetFileNameWithoutExtension(m_Komplett);
                }
            }
        }

        #endregion

    }
}
