/*
 * Holds one construction site's name, four file references wrapped in DateiPfad objects, a list of
 * Gewerk entries and a currently selected Gewerk, all through plain get/set properties. Every
 * field starts as an empty string, a fresh DateiPfad, an empty list or a fresh Gewerk, so reading
 * before any assignment gives no null, though the setters accept null. The starting
 * aktuellesGewerk is its own new object and not an element of Gewerke.
 */
using System.Collections.Generic;

namespace ElroFen
{
    public class Baustelle
    {
        #region Eigenschaften
        private string m_Name = "";
        private DateiPfad m_Lokalisierung = new DateiPfad();
        private DateiPfad m_LokalisierungUTM = new DateiPfad();
        private DateiPfad m_Festpunkte = new DateiPfad();
        private DateiPfad m_VerdichterProtokoll = new DateiPfad();
        /// <summary>
        /// The getter hands out this list itself, so a caller's Add or Remove changes the site's
        /// Gewerke directly.
        /// </summary>
        private List<Gewerk> m_Gewerke = new List<Gewerk>();
        private Gewerk m_aktuellesGewerk = new Gewerk();

        public string Name
        {
            get { return m_Name; }
            set
            {
                m_Name = value;
            }
        }

        public DateiPfad Lokalisierung
        {
            get { return m_Lokalisierung; }
            set
            {
                m_Lokalisierung = value;
            }
        }

        /// <summary>
        /// LokalisierungUTM
        /// </summary>
        public DateiPfad LokalisierungUTM
        {
            get { return m_LokalisierungUTM; }
            set
            {
                m_LokalisierungUTM = value;
            }
        }

        /// <summary>
        /// Festpunkte
        /// </summary>
        public DateiPfad Festpunkte
        {
            get { return m_Festpunkte; }
            set
            {
                m_Festpunkte = value;
            }
        }

        public DateiPfad VerdichterProtokoll
        {
            get { return m_VerdichterProtokoll; }
            set
            {
                m_VerdichterProtokoll = value;
            }
        }

        public List<Gewerk> Gewerke
        {
            get { return m_Gewerke; }
            set
            {
                m_Gewerke = value;
            }
        }

        /// <summary>
        /// Setting only swaps the reference: the assigned Gewerk is not added to Gewerke, and
        /// nothing checks that it is in the list.
        /// </summary>
        public Gewerk aktuellesGewerk
        {
            get { return m_aktuellesGewerk; }
            set
            {
                m_aktuellesGewerk = value;
            }	
        }
        #endregion


    }
}
