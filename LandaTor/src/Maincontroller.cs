/*
 * Gives one shared, lazily created controller through the static Daten property. On first access
 * it sets the language settings' DLL name and a resource stream built from an embedded resource.
 * It also holds app-wide state that other code reads and replaces: button colours, the language
 * form, a PC flag, the program kind, the protocol data and the VectorDraw document.
 */
using OBMENO_Sprache;
using System.Drawing;
using VectorDraw.Professional.vdObjects;
using Util = obmeno.Util;

namespace LandaTor
{

   internal class Maincontroller
    {
        private static Maincontroller m_Daten;
        public static Maincontroller Daten
        {
            get
            {
                // Creates the instance on first access only. Later calls return the same object
                // with its language settings already set.
                if (m_Daten == null)
                {
                    m_Daten = new Maincontroller();
                    m_Daten.Laendereinstellung.DLLName    = "Verdichtungsprotokoll";
                    // Wraps the embedded resource bytes in a memory stream that FRM_Sprache reads
                    // from.
                    m_Daten.Laendereinstellung.ResourceStream = new System.IO.MemoryStream(Properties.Resources.aldenorOBMENO_Resources_Verdichtungsprotokoll);
                }
                return m_Daten;
            }
        }

        /// <summary>
        /// Active buttons get RGB 255, 204, 0, a yellow. Inactive buttons get WhiteSmoke.
        /// </summary>
        public Color FarbeButtonAktiv { get { return Color.FromArgb(255, 204, 0); } }

        public Color FarbeButtonInaktiv { get { return Color.WhiteSmoke; } }


        private FRM_Sprache m_Laendereinstellung = new FRM_Sprache();
        public FRM_Sprache Laendereinstellung
        {
            get
            {
                return m_Laendereinstellung;
            }
            set
            {
                m_Laendereinstellung = value;
            }
        }

        private bool m_IstEinPC = false;
        public bool IstEinPC
        {
            get { return m_IstEinPC; }
            set { m_IstEinPC = value; }
        }

        public bool NullPoints { get; set; }

        /// <summary>
        /// Defaults to the CAD program kind until set.
        /// </summary>
        private Util.Programm m_welchesPrgramm = Util.Programm.CAD;
        public Util.Programm welchesProgramm
        {
            get { return m_welchesPrgramm; }
            set { m_welchesPrgramm = value; }
        }


        Daten m_Listen = new Daten();
        public Daten Listen
        {
            get { return m_Listen; }
            set { m_Listen = value; }
        }


        /// <summary>
        /// Stays null until a document is assigned.
        /// </summary>
        private VectorDraw.Professional.vdObjects.vdDocument m_Plan;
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
