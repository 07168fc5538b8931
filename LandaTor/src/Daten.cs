/*
 * Holds the data of a compaction protocol: unit labels, a page counter, and a serializable
 * dictionary of Vorgang entries keyed by string. Each Vorgang carries its settings and a list of
 * Punkt records, each with corner coordinates and measured values. Seiten turns page and page
 * count into one decimal and back. PunktInfo flattens one Vorgang and one of its Punkt records
 * into a single flat row. Handle is the one property kept out of XML serialization, so it does not
 * survive a save and reload.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using VectorDraw.Professional.vdObjects;
using Util = obmeno.Util;


namespace LandaTor
{
    public class Daten
    {
        /// <summary>
        /// Unit labels that go with the plate, frequency and load values, defaulting to metres,
        /// hertz and kilograms.
        /// </summary>
        public string Platte = "m";
        public string Frequenz = "Hz";
        public string Auflast = "kg";

        /// <summary>
        /// Current page and page count, both starting at 1 of 1.
        /// </summary>
        public class Seiten
        {
            internal int m_aktuell = 1;
            public int aktuell { get { return m_aktuell; } set { m_aktuell = value; } }

            internal int m_maximal = 1;
            public int maximal { get { return m_maximal; } set { m_maximal = value; } }

            /// <summary>
            /// Packs page and page count into one number, with the count after the decimal point.
            /// Page 3 of 12 gives 3.12; a decimal keeps the trailing zero of 3.10. Invariant culture
            /// keeps '.' as the separator on any system locale.
            /// </summary>
            public decimal Packen()
            {
                return decimal.Parse(m_aktuell.ToString() + "." + m_maximal.ToString(), System.Globalization.CultureInfo.InvariantCulture);
            }

            /// <summary>
            /// Reverses Packen from its text form: "3.12" splits at the dot into page 3 and count
            /// 12. "3.1" gives a count of 1, not 10.
            /// </summary>
            public void Entpacken(string Wert)
            {
                int iMittelpunkt = Wert.IndexOf('.');
                // Both values are reset first, so input with no dot, or with the dot in first
                // place, leaves 1 of 1 rather than the previous values.
                m_aktuell = 1;
                m_maximal = 1;
                if (iMittelpunkt > 0)
                {
                    // Int32.Parse throws a FormatException on text that is not a whole number,
                    // such as an empty part in "3.".
                    m_aktuell = Int32.Parse(Wert.Substring(0, iMittelpunkt));
                    m_maximal = Int32.Parse(Wert.Substring(iMittelpunkt + 1));
                }
            }
        }

        /// <summary>
        /// Liste der Maschinen im Protokoll
        /// </summary>
        public obmeno.Util.SerializableDictionary<string, Vorgang> Liste = new obmeno.Util.SerializableDictionary<string, Vorgang>();



        /// <summary>
        /// One compaction run. It holds the settings and the recorded points.
        /// </summary>
        public class Vorgang
        {
            public DateTime StartDatum { get; set; }

            public string Verdichter { get; set; }

            internal string m_Gewerk = string.Empty;
            public string Gewerk
            {
                get { return m_Gewerk; }
                set { m_Gewerk = value; }
            }

            internal string m_Maschine = string.Empty;
            public string Maschine
            {
                get { return m_Maschine; }
                set { m_Maschine = value; }
            }

            public int? AuflastSoll { get; set; }

            public double? Laenge { get; set; }

            public double Breite { get; set; }

            public List<Punkt> Punkte { get; set; }

            public double Schuetthoehe { get; set; }

            public double dH { get; set; }
            public double dX { get; set; }
            /// <summary>
            /// XmlSerializer needs a public parameterless constructor. This one leaves Punkte null,
            /// unlike the constructor below.
            /// </summary>
            public Vorgang()
            {
            }

            public Vorgang(string verdichter, string gewerk, string maschine, int? auflastSoll, double? laenge, double breite, double Schuettlage, double deltaH, double deltaX)
            {
                Verdichter = verdichter;
                Gewerk = gewerk;
                Maschine = maschine;
                AuflastSoll = auflastSoll;
                Laenge = laenge;
                Breite = breite;
                // Start time is taken from the local clock when the run is created, not passed in.
                StartDatum = DateTime.Now;
                // Starts with an empty list, so points can be added right away.
                Punkte = new List<Punkt>();
                Schuetthoehe = Schuettlage;
                dH = deltaH;
                dX = deltaX;
            }
        }

        public class Punkt
        {
            /// <summary>
            /// Creates an empty Koordinaten, so Koordinaten is not null on a new point. Its corner
            /// values stay unset until assigned.
            /// </summary>
            public Punkt()
            {
                Koordinaten = new Koordinaten();
            }

            public Koordinaten Koordinaten { get; set; }

            public DateTime Datum { get; set; }

            public bool VerdichtungOK { get; set; }

            public double AuflastIst { get; set; }

            public double? DrehWinkel { get; set; }

            public double? SteigungsWinkel { get; set; }

            public double Frequenz { get; set; }

            public Protokoll.Mode Mode { get; set; }

            public int Bewertung { get; set; }

            /// <summary>
            /// The drawing handle is not written to XML. After loading it keeps its default until
            /// set again.
            /// </summary>
            [XmlIgnore]
            public vdHandle Handle { get; set; }
        }

        public class Koordinaten
        {
            public aldenor.GEO.Point3D HintenLinks { get; set; }

            public aldenor.GEO.Point3D HintenRechts { get; set; }

            public aldenor.GEO.Point3D VorneRechts { get; set; }

            public aldenor.GEO.Point3D Mitte { get; set; }
        }

        public class PunktInfo
        {
            public PunktInfo()
            {

            }

            /// <summary>
            /// Copies values from the run and from one of its points. The dictionary key is not
            /// used.
            /// </summary>
            public PunktInfo(KeyValuePair<string, Daten.Vorgang> einVorgang, Daten.Punkt einPunkt)
            {
                Verdichter = einVorgang.Value.Verdichter;
                Aufnahme = einPunkt.Datum;
                // The int? widens to double? implicitly, and a null target load stays null.
                AuflastSoll = einVorgang.Value.AuflastSoll;
                AuflastIst = einPunkt.AuflastIst;
                Frequenz = einPunkt.Frequenz;
                VerdichtungOK = einPunkt.VerdichtungOK;
                Bewertung = einPunkt.Bewertung;
            }
            public string Verdichter { get; set; }
            public DateTime Aufnahme { get; set; }
            public double? AuflastSoll { get; set; }
            public double AuflastIst { get; set; }
            public double Frequenz { get; set; }
            public bool VerdichtungOK { get; set; }
            public int Bewertung { get; set; }

            
        }
    }
}
