/*
 * Holds the program-wide state behind one lazily created shared instance, reached through Daten.
 * The two setters for Sprache and letzteBaustelle also copy a value into the held Parameter
 * object, so that object mirrors the current language code and the last site name. If Parameter is
 * replaced after those setters ran, the new object keeps its own values until the setters are
 * called again.
 */
namespace TALLENIA
{
    /// <summary>
    /// Klasse für alle allgemeinen Daten des Programms
    /// </summary>
    internal class Maincontroller
    {
        private Parameter m_Parameter = new Parameter();
        public Parameter Parameter
        {
            get { return m_Parameter; }
            set { m_Parameter = value; }
        }

        private OBMENO_Sprache.FRM_Sprache m_Sprache = new OBMENO_Sprache.FRM_Sprache();
        public OBMENO_Sprache.FRM_Sprache Sprache
        {
            get { return m_Sprache; }
            set { m_Sprache = value; m_Parameter.Sprache = m_Sprache.Code; }
        }

        private bool m_IstEinPC = false;
        public bool IstEinPC
        {
            get { return m_IstEinPC; }
            set { m_IstEinPC = value; }
        }

        private ElroFen.Baustelle m_letzteBaustelle;
        /// <summary>
        /// The setter reads value.Name, so assigning null throws a NullReferenceException after the
        /// field has already been set.
        /// </summary>
        public ElroFen.Baustelle letzteBaustelle { get { return m_letzteBaustelle; } set { m_letzteBaustelle = value; m_Parameter.letzteBaustelle = m_letzteBaustelle.Name; } }

        private static Maincontroller m_Daten;
        public static Maincontroller Daten
        {
            get
            {
                // The instance is created on first access and then reused, so every caller shares
                // one Parameter, Sprache and Plan.
                if (m_Daten == null)
                {
                    m_Daten = new Maincontroller();
                }
                return m_Daten;
            }
        }

        /// <summary>
        /// Starts as null; nothing here loads it, so readers must handle the null case.
        /// </summary>
        private VectorDraw.Professional.vdObjects.vdDocument m_Plan = null;
        public VectorDraw.Professional.vdObjects.vdDocument Plan
        {
            get
            {
                return m_Plan;
            }
            set
            {
                m_Plan = value;
            }
        }
    }
}
