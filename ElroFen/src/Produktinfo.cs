/*
 * Holds one product entry of four values (a name, an OBMENOLizenz.LizenzProdukte value, a Bildname
 * string and an OhneBaustelle flag), set by the constructor and read or replaced through matching
 * properties.
 */
namespace ElroFen
{
    internal class ProduktInfo
    {
        /// <summary>
        /// These fields are internal, so code in the same assembly can change them directly,
        /// bypassing the properties.
        /// </summary>
        internal string m_Name;
        internal OBMENOLizenz.LizenzProdukte m_LizenzProdukt;
        internal string m_Bildname;
        internal bool m_OhneBaustelle;

        /// <summary>
        /// Stores each argument unchecked, so null strings are kept as given.
        /// </summary>
        public ProduktInfo(string Name, OBMENOLizenz.LizenzProdukte LizenzProdukt, string Bildname, bool OhneBaustelle)
        {
            m_Name = Name;
            m_LizenzProdukt = LizenzProdukt;
            m_Bildname = Bildname;
            m_OhneBaustelle = OhneBaustelle;
        }

        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        public OBMENOLizenz.LizenzProdukte LizenzProdukt
        {
            get { return m_LizenzProdukt; }
            set { m_LizenzProdukt = value; }
        }

        public string Bildname
        {
            get { return m_Bildname; }
            set { m_Bildname = value; }
        }

        public bool OhneBaustelle
        {
            get { return m_OhneBaustelle; }
            set { m_OhneBaustelle = value; }
        }
    }
}
