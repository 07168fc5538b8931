/*
 * Settings bag made only of public read-write properties with defaults. Maincontroller keeps one
 * instance and writes Sprache and letzteBaustelle into it from its own setters. A fresh instance
 * means German language, white background, both standard options on, all four height and position
 * values at zero, developer mode off and Null on. Protokoll.Anzeige and Protokoll.Level start as
 * new instances rather than null.
 */
using System.Data.SqlTypes;
using System.Xml.Serialization;
using LandaTor;

namespace TALLENIA
{
    public class Parameter
    {
        private string m_letzteVersion = string.Empty;

        /// <summary>
        /// Letzte VP-Version
        /// </summary>
        public string letzteVersion
        {
            get { return m_letzteVersion; }
            set { m_letzteVersion = value; }
        }

        /// <summary>
        /// Declared internal rather than private, so code in the same assembly can set the language
        /// without going through the property.
        /// </summary>
        internal string m_Sprache = "de-DE";
        public string Sprache
        {
            get { return m_Sprache; }
            set { m_Sprache = value; }
        }
        public bool VDMenue { get; set; } = false;
        public bool zentrieren { get; set; } = false;
        public string letzteBaustelle { get; set; } = string.Empty;


        private bool m_HintergrundWeiss = true;
        public bool HintergrundWeiss
        {
            get { return m_HintergrundWeiss; }
            set { m_HintergrundWeiss = value; }
        }

        /// <summary>
        /// Together with mischStandard, this starts as true, so the standard values apply until the
        /// option is switched off.
        /// </summary>
        private bool m_neuStandard = true;
        public bool neuStandard
        {
            get { return m_neuStandard; }
            set { m_neuStandard = value; }
        }

        private bool m_mischStandard = true;
        public bool mischStandard
        {
            get { return m_mischStandard; }
            set { m_mischStandard = value; }
        }


        /// <summary>
        /// neuHoehe, neuLage, mischHoehe and mischLage are plain ints with no range checks;
        /// negative or very large values are stored as given.
        /// </summary>
        private int m_neuHoehe = 0;
        public int neuHoehe
        {
            get { return m_neuHoehe; }
            set { m_neuHoehe = value; }
        }

        private int m_neuLage = 0;
        public int neuLage
        {
            get { return m_neuLage; }
            set { m_neuLage = value; }
        }

        private int m_mischHoehe = 0;
        public int mischHoehe
        {
            get { return m_mischHoehe; }
            set { m_mischHoehe = value; }
        }

        private int m_mischLage = 0;
        public int mischLage
        {
            get { return m_mischLage; }
            set { m_mischLage = value; }
        }

        /// <summary>
        /// Both Protokoll objects are created eagerly, so reading Anzeige or Level on a new
        /// Parameter never returns null unless a caller sets null.
        /// </summary>
        private Protokoll.Anzeige m_Anzeige = new Protokoll.Anzeige();
        public Protokoll.Anzeige Anzeige
        {
            get { return m_Anzeige; }
            set { m_Anzeige = value; }
        }

        private Protokoll.Level m_Level = new Protokoll.Level();
        public Protokoll.Level Level
        {
            get { return m_Level; }
            set { m_Level = value; }
        }

        private bool m_Null = true;
        public bool Null
        {
            get { return m_Null; }
            set { m_Null = value; }
        }

        private bool m_Entwickler = false;
        public bool Entwickler
        {
            get { return m_Entwickler; }
            set { m_Entwickler = value; }
        }
    }
}
