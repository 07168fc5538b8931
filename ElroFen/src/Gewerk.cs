/*
 * Describes one Gewerk with a name, a folder string, six single DateiPfad slots and three
 * DateiPfad lists, all through plain get/set properties. Each field starts as an empty string, a
 * fresh DateiPfad or an empty list, so a new Gewerk can be read at once without null checks,
 * though the setters accept null. Verzeichnis is a separate string: it is neither derived from nor
 * checked against the Pfad of any DateiPfad held here.
 */
using System.Collections.Generic;

namespace ElroFen
{
    public class Gewerk
    {
        #region Eigenschaften
        private string m_Name = "";
        private string m_Verzeichnis = "";
        private DateiPfad m_DXF = new DateiPfad();
        private DateiPfad m_DGM1 = new DateiPfad();
        private DateiPfad m_DGM2 = new DateiPfad();
        private DateiPfad m_Absteckpunkte = new DateiPfad();
        private DateiPfad m_Layer = new DateiPfad();
        private DateiPfad m_LFG = new DateiPfad();
        /// <summary>
        /// The three list getters return the live list, so callers add or remove files by changing
        /// it in place; assigning a new list replaces the reference, and anyone still holding the
        /// old list keeps seeing the old contents.
        /// </summary>
        private List<DateiPfad> m_Ebene = new List<DateiPfad>();
        private List<DateiPfad> m_eigeneDGM = new List<DateiPfad>();
        private List<DateiPfad> m_Media = new List<DateiPfad>();

        public string Name
        {
            get { return m_Name; }
            set
            {
                m_Name = value;
            }
        }

        public string Verzeichnis
        {
            get { return m_Verzeichnis; }
            set
            {
                m_Verzeichnis = value;
            }
        }

        public DateiPfad DXF
        {
            get { return m_DXF; }
            set
            {
                m_DXF = value;
            }
        }

        public DateiPfad DGM1
        {
            get { return m_DGM1; }
            set
            {
                m_DGM1 = value;
            }
        }

        public DateiPfad DGM2
        {
            get { return m_DGM2; }
            set
            {
                m_DGM2 = value;
            }
        }

        public DateiPfad Absteckpunkte
        {
            get { return m_Absteckpunkte; }
            set
            {
                m_Absteckpunkte = value;
            }
        }

        public DateiPfad Layer
        {
            get { return m_Layer; }
            set
            {
                m_Layer = value;
            }
        }
        public DateiPfad LFG
        {
            get { return m_LFG; }
            set
            {
                m_LFG = value;
            }
        }

        public List<DateiPfad> Ebene
        {
            get { return m_Ebene; }
            set
            {
                m_Ebene = value;
            }
        }
        /// <summary>
        /// This list is kept apart from the DGM1 and DGM2 slots; nothing here merges or compares
        /// them.
        /// </summary>
        public List<DateiPfad> eigeneDGM
        {
            get { return m_eigeneDGM; }
            set
            {
                m_eigeneDGM = value;
            }
        }


        public List<DateiPfad> Media
        {
            get { return m_Media; }
            set
            {
                m_Media = value;
            }
        }
        #endregion

    }
}
