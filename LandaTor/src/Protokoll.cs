/*
 * Records compaction runs and their measured points in an XML file and draws each point as a
 * half-transparent, filled rectangle in a VectorDraw document. Both data constructors set up the
 * shared Maincontroller.Daten state (plan, language resources), load an existing XML file if there
 * is one, and redraw everything through AlleZeichnen. After that, Vorgang opens or reuses a run
 * and sets the static Key, which AddPunkt, BewertungPruefen, Zeichnen and Verdichter all use to
 * index Listen.Liste and to name the layer. Key, the display flags and the zoom window are static,
 * so every instance shares them. PunktInfo and Deselect mark a selected rectangle by switching its
 * hatch between pattern and solid, and Rechnen supplies the ellipsoid overlap test and rectangle
 * geometry.
 */
using aldenor.GEO;
using LandaTor.Properties;
using obmeno.Util;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace LandaTor
{
    ///<summary>Protokoll Erstellung von digitalen Verdichterprotokoll; VA-Protokoll</summary>
    public class Protokoll
    {
        #region Enums
        ///<summary>Mögliche Modes der Verdichtungsmessung</summary>
        public enum Mode
        {
            ///<summary>Verdichtungsfungtion x1</summary>
            x1,
            ///<summary>Verdichtungsfungtion x2</summary>
            x2,
            ///<summary>Verdichtungsfungtion x3</summary>
            x3
        }
        ///<summary>Nutzerlevel</summary>
        public enum Level
        {
            ///<summary>Normales Level</summary>
            Normal,
            ///<summary>Entwickler Level. Beinhaltet Normal.</summary>
            Entwickler
        }
        ///<summary>Art der Anzeige</summary>
        public enum Anzeige
        {
            ///<summary>Rechteck darstellung</summary>
            Rechteck,
            ///<summary>Kreisdarstellung</summary>
            Kreis,
            ///<summary>Kugeldarstellung</summary>
            Kugel
        }
        #endregion
        #region private Felder
        /// <summary>
        /// Set by neuerLayer to the layer named after the current Key.
        /// </summary>
        private static VectorDraw.Professional.vdPrimaries.vdLayer Layer;
        /// <summary>
        /// Key of the current run in Listen.Liste, also used as that run's layer name.
        /// AddVorgangsnummer sets it for new runs, and AlleZeichnen sets it while iterating, so
        /// afterwards it points at the last run loaded. Every Liste[Key] lookup needs it to exist
        /// there.
        /// </summary>
        private static string Key = string.Empty;
        /// <summary>
        /// Chooses between a circle and a square in GenerateBlock; nothing shown sets it to true.
        /// </summary>
        private static bool Kreise = false;
        #endregion
        #region private Properties
        /// <summary>
        /// Static, so it is shared by all instances. neuerLayer reads it to freeze new layers, and
        /// AddPunkt reads it to decide whether to redraw.
        /// </summary>
        private static bool m_Anzeigen = false;
        /// <summary>
        /// Only read by AlleZeichnen, which attaches tooltips when it is true.
        /// </summary>
        private static bool m_ToolTips = false;
        #endregion
        #region Konstruktor
        /// <summary>
        /// Touches neither the Maincontroller data nor the info window event, so it relies on state
        /// left by an earlier instance.
        /// </summary>
        public Protokoll()
        {
        }

        ///<summary>Programm beenden. Dateien schließen, Programm sauber beenden.</summary>
        public void Hide()
        {
            // Hiding raises VisibleChanged, so FensterInfo_VisibleChanged then calls Deselect and
            // the highlighted rectangle goes back to solid fill.
            FensterInfo.Hide();
        }

        ///<summary>Bestimmt, ob die Verdichtung angezeigt wird, oder nicht. Zeichnen beim kommenden Aufruf.</summary>
        public bool Visualisierung
        {
            get { return m_Anzeigen; }
            set
            {
                // The flag is stored first so that layers created later by neuerLayer get the same
                // frozen state as the existing ones.
                m_Anzeigen = value;
                // Freezes each run's layer when the value is false, thaws them when it is true,
                // and redraws at once.
                AlleLayerAnzeigen(m_Anzeigen);
            }
        }

        ///<summary>Erstellung eines neuen XML-Protokolls (Baustelle = Baustelle)</summary>
        public Protokoll(string Baustelle, string Gewerk, vdDocument Plan, bool DirektAnzeigen, bool mitToolTips, string LaenderCode)
        {
            // Closing the info window must also clear the highlight on the plan.
            FensterInfo.VisibleChanged += FensterInfo_VisibleChanged;
            //Datenspeicherung
            Maincontroller.Daten.Laendereinstellung.Code = LaenderCode; //Sprache
            m_ToolTips = mitToolTips;
            m_Anzeigen = DirektAnzeigen;
            Maincontroller.Daten.Plan = Plan;
            // The site name is combined with a fixed base directory; AddPunkt and Speichern write
            // VerdichterProtokoll.xml inside it.
            m_Verzeichnis = Path.Combine(@"C:\obmeno-pilot-data\current\Baustelle", Baustelle);
            m_Gewerk = Gewerk;
            Maincontroller.Daten.Laendereinstellung.aktuellesLand.Code = LaenderCode;
            Maincontroller.Daten.Laendereinstellung.DLLName = "Verdichtungsprotokoll";
            // Loads the embedded translation resource that UebersetzeText uses for tooltip and
            // window labels.
            Maincontroller.Daten.Laendereinstellung.ResourceStream = new MemoryStream(Resources.aldenorOBMENO_Resources_Verdichtungsprotokoll);
            if (File.Exists(Path.Combine(m_Verzeichnis, "VerdichterProtokoll.xml")))
            {
                // Replaces Listen completely with the file's content; with no file, Listen keeps
                // whatever Maincontroller already held.
                Maincontroller.Daten.Listen = Cl_XmlSerDeser<Daten>.DeserializeXMLFile(Path.Combine(m_Verzeichnis, "VerdichterProtokoll.xml"));
                // Draws every stored run and leaves Key pointing at the last run, so points added
                // before any Vorgang call go to that run.
                AlleZeichnen();

            }


        }

        ///<summary>Konstruktor; Punkte sind Schuett_Messwerte</summary>
        public Protokoll(string DateiPfad, vdDocument Plan, bool DirektAnzeigen, bool mitToolTips, string LaenderCode, bool NullPoints)
        {
            // This constructor stores the full file path that SpeichernDatei writes to, and leaves
            // m_Verzeichnis and m_Gewerk empty.
            FensterInfo.VisibleChanged += FensterInfo_VisibleChanged;
            m_ToolTips = mitToolTips;
            m_Anzeigen = DirektAnzeigen;
            Maincontroller.Daten.Plan = Plan;
            m_DateiPfad = DateiPfad;
            // When true, AlleZeichnen skips points that lie within 20 units of the origin in both
            // X and Y.
            Maincontroller.Daten.NullPoints = NullPoints;
            //VA
            Maincontroller.Daten.Laendereinstellung.Code = LaenderCode;
            Maincontroller.Daten.Laendereinstellung.aktuellesLand.Code = LaenderCode;
            Maincontroller.Daten.Laendereinstellung.DLLName = "Verdichtungsprotokoll";
            Maincontroller.Daten.Laendereinstellung.ResourceStream = new MemoryStream(Resources.aldenorOBMENO_Resources_Verdichtungsprotokoll);
            if (File.Exists(m_DateiPfad))
            {
                Maincontroller.Daten.Listen = Cl_XmlSerDeser<Daten>.DeserializeXMLFile(m_DateiPfad);
                AlleZeichnen();

            }
        }

        /// <summary>
        /// Hiding the window by any route removes the pattern highlight from the last selected
        /// point.
        /// </summary>
        private void FensterInfo_VisibleChanged(object sender, EventArgs e)
        {
            if (!FensterInfo.Visible)
                Deselect();
        }

        #endregion
        #region IsProperties
        ///<summary>Ist die Protokoll-Datei mit Messwerten gefüllt?</summary>
        public bool DatenVorhanden
        {
            // Counts runs, not points, so a run that has no points yet already makes this true.
            get { return Maincontroller.Daten.Listen.Liste.Count != 0; }
        }
        #endregion
        #region private Methoden
        private void AddVorgangsnummer()
        {
            //sortedDict
            int z = 0;

            // Key format is LayerName, today's date and a three-digit counter, e.g.
            // "OBMENO_VA_<yyyy-MM-dd>_000", then _001 if that key is taken. Past 999 the counter
            // simply gets more digits.
            Key = LayerName + $"{DateTime.Now:yyyy-MM-dd}_{z:000}";
            // Raises the counter until the key is unused, so Liste.Add in Vorgang never meets a
            // duplicate key.
            while (Maincontroller.Daten.Listen.Liste.ContainsKey(Key))
            {
                z++;
                Key = LayerName + $"{DateTime.Now:yyyy-MM-dd}_{z:000}";
            }
        }
        #endregion
        #region Public Methoden

        /// <summary>
        /// Set only by the file-path constructor; SpeichernDatei writes to it.
        /// </summary>
        private string m_DateiPfad = String.Empty;
        private string m_Verzeichnis = String.Empty;
        private string m_Gewerk = String.Empty;
        /// <summary>
        /// Prefix of every run key and therefore of every layer name.
        /// </summary>
        private string LayerName = "OBMENO_VA_";
        /// <summary>
        /// Handle of the rectangle currently highlighted by PunktInfo, or null when no point was
        /// found.
        /// </summary>
        private vdHandle LetztesHandle = null;
        private vdPolyline LetzteAuswahl = new vdPolyline();
        /// <summary>
        /// One info window per instance, created together with the object and reused for every
        /// point shown.
        /// </summary>
        private readonly FRM_PunktInfo FensterInfo = new FRM_PunktInfo();

        ///<summary>Einstellung des Vorgangs</summary>
        public void Vorgang(string Verdichter, string Maschine, int? AuflastSoll, double? Laenge, double Breite, double Schuettlage, double dH, double dX)
        {
            // The trade comes from the site constructor and is empty when the file-path
            // constructor was used.
            Daten.Vorgang neuerVorgang = new Daten.Vorgang(Verdichter, m_Gewerk, Maschine, AuflastSoll, Laenge, Breite, Schuettlage, dH, dX);
            // A new run starts only on the first call or when CompareVorgänge finds a difference.
            // Otherwise Key stays as it is and later points join the current run. AuflastSoll,
            // Laenge and the trade are not compared, so a change in only those keeps the old run.
            if (tempVorgang == null || !CompareVorgänge(tempVorgang, neuerVorgang))
            {
                tempVorgang = neuerVorgang;
                AddVorgangsnummer();
                // The stored object is tempVorgang itself, so the run in the list and the one used
                // for comparison are the same reference.
                Maincontroller.Daten.Listen.Liste.Add(Key, tempVorgang);
                //Layer
                neuerLayer();
            }

        }

        /// <summary>
        /// Per instance, unlike Key, so a new Protokoll object always opens a new run on its first
        /// Vorgang call.
        /// </summary>
        private Daten.Vorgang tempVorgang;

        /// <summary>
        /// The CompareTo checks demand exact equality, so 0.3 and 0.30000001 count as different
        /// runs.
        /// </summary>
        private bool CompareVorgänge(Daten.Vorgang vorgang1, Daten.Vorgang vorgang2)
        {
            if (vorgang1.Verdichter != vorgang2.Verdichter)
                return false;
            if (vorgang1.Maschine != vorgang2.Maschine)
                return false;
            if (vorgang1.Breite.CompareTo(vorgang2.Breite) != 0)
                return false;
            if (vorgang1.Schuetthoehe.CompareTo(vorgang2.Schuetthoehe) != 0)
                return false;
            if (vorgang1.dH.CompareTo(vorgang2.dH) != 0)
                return false;
            if (vorgang1.dX.CompareTo(vorgang2.dX) != 0)
                return false;
            return true;
        }

        ///<summary>Beendet das Projekt ordungsgemäß</summary>
        public void Stop()
        {

        }

        ///<summary>Hinzufügen eines Punktes in XML</summary>
        public void AddPunkt(double AuflastIst, bool VerdichtungOK, double Frequenz, Mode ModeX1, DateTime Messzeitpunkt, Point3D KoordinatenMitte, double? DrehWinkel, double? SteigungsWinkel, int Wertung)
        {
            // SteigungsWinkel is accepted but not stored on the point.
            Daten.Punkt einPunkt = new Daten.Punkt();
            einPunkt.AuflastIst = AuflastIst;
            einPunkt.Datum = Messzeitpunkt;
            einPunkt.VerdichtungOK = VerdichtungOK;
            einPunkt.DrehWinkel = DrehWinkel;
            einPunkt.Mode = ModeX1;
            einPunkt.Frequenz = Frequenz;
            einPunkt.Koordinaten.Mitte = KoordinatenMitte;
            einPunkt.Bewertung = Wertung;


            if (!BewertungPruefen(einPunkt)) //einPunkt wird übergeben, durchläuft function und läuft auch weiter wenn Bewertung kleiner als letzter Punkt ist
            {
                // Example: a new point rated 80 overlaps stored points rated 70 and 90.
                // BewertungPruefen removes the 70, keeps the 90 and returns true, so the new point
                // is neither drawn nor stored.
                einPunkt.Handle = Zeichnen(einPunkt);
                Maincontroller.Daten.Listen.Liste[Key].Punkte.Add(einPunkt);
            }
            // The file is written even when the point is discarded, because BewertungPruefen may
            // already have removed weaker points from Listen.
            Cl_XmlSerDeser<Daten>.SerializeXmlFile(Path.Combine(m_Verzeichnis, "VerdichterProtokoll.xml"), Maincontroller.Daten.Listen);


            // With the display switched off, the figure is still added but the plan is not
            // redrawn.
            if (m_Anzeigen)
                Maincontroller.Daten.Plan.Redraw(true);
        }

        ///<summary>Daten speichern</summary>
        public void Speichern()
        {
            Cl_XmlSerDeser<Daten>.SerializeXmlFile(Path.Combine(m_Verzeichnis, "VerdichterProtokoll.xml"), Maincontroller.Daten.Listen);
        }

        public void SpeichernDatei()
        {
            // Writes to the path given to the file-path constructor; with the site constructor
            // this path stays empty.
            Cl_XmlSerDeser<Daten>.SerializeXmlFile(m_DateiPfad, Maincontroller.Daten.Listen);
        }

        ///<summary>Drucken starten</summary>
        public bool Druck()
        {
            FRM_Druck Fenster = new FRM_Druck();
            // Any dialog result other than Cancel, such as OK or Abort, counts as success.
            return Fenster.ShowDialog() == DialogResult.Cancel ? false : true;
        }

        ///<summary>für Druck</summary>
        public void Zentrieren()
        {
            // Zooms to the minimum and maximum corners that Ausserhalb collected from every point
            // drawn since the last AlleZeichnen.
            Maincontroller.Daten.Plan.CommandAction.Zoom("E", m_linksOben, m_rechtsUnten);
            Maincontroller.Daten.Plan.Redraw(true);
        }

        /// <summary>
        /// Works in two passes. It first collects the overlapping points of every run, then removes
        /// the weaker ones, so no Punkte list changes while it is being searched. It returns true
        /// if at least one overlapping point has a strictly higher rating.
        /// </summary>
        private bool BewertungPruefen(Daten.Punkt neuerPunkt)
        {
            bool staerkerVorhanden = false;
            List<Daten.Punkt> punkte;
            Dictionary<string, List<Daten.Punkt>> punktDict = new Dictionary<string, List<Daten.Punkt>>();

            foreach (var item in Maincontroller.Daten.Listen.Liste)
            {
                // Writes each run key to the log file on every call.
                Logger.writeToLogFile(item.Key);
                {
                    // The overlap test uses Breite and Schuetthoehe of the current run, not of the
                    // run the stored point belongs to.
                    punkte = item.Value.Punkte.FindAll(o => Ueberlappen(neuerPunkt, o, Maincontroller.Daten.Listen.Liste[Key].Breite, Maincontroller.Daten.Listen.Liste[Key].Schuetthoehe));
                }
                if (punkte.Count > 0)
                {
                    punktDict.Add(item.Key, punkte);
                }
            }

            foreach (KeyValuePair<string, List<Daten.Punkt>> item in punktDict)
            {
                foreach (var punkt in item.Value)
                {
                    // An equal rating counts as weaker, so the old point is replaced; only a
                    // strictly higher rating survives.
                    if (!(neuerPunkt.Bewertung < punkt.Bewertung))
                    {
                        Maincontroller.Daten.Listen.Liste[item.Key].Punkte.Remove(punkt);

                        // The lookup may find no figure, for example for a point skipped while
                        // drawing, hence the null check.
                        vdFigure neuerVDPunkt = (vdFigure)Maincontroller.Daten.Plan.FindFromHandle(punkt.Handle, typeof(vdFigure));
                        if (neuerVDPunkt != null)
                        {
                            // The figure is marked deleted and refreshed rather than taken out of
                            // the entity list.
                            neuerVDPunkt.Deleted = true;
                            neuerVDPunkt.Update();
                            neuerVDPunkt.Invalidate();
                        }
                    }
                    else
                    {
                        staerkerVorhanden = true;
                    }
                }
            }
            return staerkerVorhanden;

        }

        /// <summary>
        /// Treats the stored point as overlapping when it lies inside an ellipsoid around the new
        /// point, with horizontal radius Platte/3 and vertical semi-axis Schuett/3. Example: Platte
        /// 0.6 and Schuett 0.3 give 0.2 and 0.1, so an offset of 0.1 in X at equal height gives
        /// 0.25 (overlap) and an offset of 0.25 gives 1.5625 (no overlap). With Schuett 0, a height
        /// difference gives infinity and equal heights give NaN, and both compare false.
        /// </summary>
        private bool Ueberlappen(Daten.Punkt Punkt0, Daten.Punkt Punkt1, double Platte, double Schuett)
        {
            double x = Rechnen.Ellipsoid(Punkt0, Punkt1, Platte / 3, Schuett / 3);
            return x <= 1;
        }
        #endregion
        #region static Methoden
        ///<summary>Darstellung aller Layer</summary>
        public void AlleLayerAnzeigen(bool Anzeigen)
        {
            foreach (var group in Maincontroller.Daten.Listen.Liste)
            {
                // A layer is frozen when Anzeigen is false, so hiding means freezing each run's
                // layer.
                aldenor.VDRAW.CL_aldenorVDRAW.LayerFreeze(group.Key, !Anzeigen, Maincontroller.Daten.Plan);
            }

            Maincontroller.Daten.Plan.Redraw(true);
        }

        ///<summary>Zeichnen aller Verdichtungspunkte</summary>
        public static void AlleZeichnen()
        {
            // Solid hatch fills only appear when hatches are shown in the document.
            Maincontroller.Daten.Plan.ShowHatches = true;
            // Resets the zoom window so that Ausserhalb rebuilds it from the points drawn in this
            // pass.
            m_linksOben = null;
            foreach (var item in Maincontroller.Daten.Listen.Liste)
            {
                // Key is switched per run so that neuerLayer, Zeichnen and Verdichter use this
                // run's width, length and layer.
                Key = item.Key;
                neuerLayer();
                foreach (Daten.Punkt Punkt in item.Value.Punkte)
                {
                    // All three coordinates must be non-zero, so a point with X, Y or Z exactly 0
                    // is never drawn.
                    if (Punkt.Koordinaten.Mitte.X != 0 && Punkt.Koordinaten.Mitte.Y != 0 && Punkt.Koordinaten.Mitte.Z != 0)
                    {
                        if (Maincontroller.Daten.NullPoints && CheckNullPoint(Punkt))
                            continue;
                        // Replaces the stored handle with the handle of the new figure, which
                        // PunktInfo and BewertungPruefen later use to find it.
                        Punkt.Handle = Zeichnen(Punkt);
                        if (m_ToolTips)
                        {
                            // The cast holds because Verdichter adds only vdPolyline figures.
                            vdPolyline neuselectedVDPunkt = (vdPolyline)Maincontroller.Daten.Plan.FindFromHandle(Punkt.Handle, typeof(vdFigure));
                            // VerdichtungOK.ToString() yields "True" or "False", which is used as
                            // a translation key. The load is written in invariant culture,
                            // followed by the unit from Listen.Auflast.
                            neuselectedVDPunkt.ToolTip = Maincontroller.Daten.Laendereinstellung.UebersetzeText("FRM_PunktInfo_LBL_Verdichter") + ": " + item.Value.Verdichter
                                + Environment.NewLine + Maincontroller.Daten.Laendereinstellung.UebersetzeText("FRM_PunktInfo_LBL_Verdichtungsende") + ": " + Maincontroller.Daten.Laendereinstellung.UebersetzeText(Punkt.VerdichtungOK.ToString())
                                + Environment.NewLine + Maincontroller.Daten.Laendereinstellung.UebersetzeText("FRM_PunktInfo_LBL_Ist") + ": " + (Punkt.AuflastIst).ToString(System.Globalization.CultureInfo.InvariantCulture) + " " + Maincontroller.Daten.Listen.Auflast
                                + Environment.NewLine + Maincontroller.Daten.Laendereinstellung.UebersetzeText("FRM_PunktInfo_LBL_Bewertung") + " (%) : " + Punkt.Bewertung.ToString();
                        }
                    }
                }
            }
            Maincontroller.Daten.Plan.Redraw(true);
        }

        private static bool CheckNullPoint(Daten.Punkt punkt)
        {
            // Bounds are inclusive and Z is ignored. Example: (15, -20) counts as a null point,
            // while (21, 0) does not.
            return punkt.Koordinaten.Mitte.X <= 20 && punkt.Koordinaten.Mitte.X >= -20 && punkt.Koordinaten.Mitte.Y <= 20 && punkt.Koordinaten.Mitte.Y >= -20;
        }

        ///<summary>Neuer Layer</summary>
        private static void neuerLayer()
        {
            // Gets the existing layer named after Key or creates it, then freezes it when the
            // display is off.
            Layer = aldenor.VDRAW.CL_aldenorVDRAW.GetOrCreateLayer(Maincontroller.Daten.Plan, Key);
            aldenor.VDRAW.CL_aldenorVDRAW.LayerFreeze(Key, !m_Anzeigen, Maincontroller.Daten.Plan);
        }
        private static void GenerateBlock()
        {
            // Builds a block named "Verdichter" whose one entity is centred on the origin. The
            // block is unregistered from the document before its defaults are set.
            vdBlock MyBlock = new vdBlock(Maincontroller.Daten.Plan);
            MyBlock.SetUnRegisterDocument(Maincontroller.Daten.Plan);
            MyBlock.setDocumentDefaults();
            if (Kreise)
            {
                // The radius is Breite/2/1000, so a Breite of 600 gives a circle of radius 0.3.
                vdCircle Circle = new vdCircle(Maincontroller.Daten.Plan, new gPoint(), Maincontroller.Daten.Listen.Liste[Key].Breite / 2 / 1000);
                Circle.PenColor = new vdColor(vdColor.ColorType.vdClrRandom);
                Circle.HatchProperties = new vdHatchProperties(VdConstFill.VdFillModeSolid);
                Circle.TransparencyMethod = vdFigure.TransparencyMethodEnum.ByAlpha;
                MyBlock.Entities.AddItem(Circle);
            }
            else
            {
                vdPolyline Rect = new vdPolyline(Maincontroller.Daten.Plan);
                Rect.SetUnRegisterDocument(Maincontroller.Daten.Plan);
                Rect.setDocumentDefaults();
                // The corners at ±0.5 make a unit square, which an insert can scale to the real
                // size.
                Rect.VertexList.Add(new gPoint(-0.5, -0.5, 0));
                Rect.VertexList.Add(new gPoint(0.5, -0.5, 0));
                Rect.VertexList.Add(new gPoint(0.5, 0.5, 0));
                Rect.VertexList.Add(new gPoint(-0.5, 0.5, 0));
                Rect.Flag = VdConstPlineFlag.VdPlineFlagClosed;
                Rect.HatchProperties = new vdHatchProperties(VdConstFill.VdFillModeSolid);
                Rect.PenColor = new vdColor(vdColor.ColorType.vdClrRandom);
                MyBlock.Entities.AddItem(Rect);
            }

            MyBlock.Origin = new gPoint(0, 0);
            MyBlock.Name = "Verdichter";
            Maincontroller.Daten.Plan.Blocks.AddItem(MyBlock);
        }

        ///<summary>Zeichnen eines Verdichtungspunktes</summary>
        private static vdHandle Zeichnen(Daten.Punkt einPunkt)
        {
            // Draws the rectangle and widens the zoom window. The handle is then built from the
            // document's current handle value, which is read after the polyline was added.
            Verdichter(einPunkt, Maincontroller.Daten.Listen.Liste[Key].Breite, Maincontroller.Daten.Listen.Liste[Key].Laenge);
            Ausserhalb(aldenor.VDRAW.CL_aldenorVDRAW.New_gPoint(einPunkt.Koordinaten.Mitte));
            return new vdHandle(Maincontroller.Daten.Plan.HandleCurrent);
        }


        ///<summary>calculation for each draw operation</summary>
        public static void Verdichter(Daten.Punkt einPunkt, double? dBreite, double? dLaenge)
        {
            // Breite must have a value, since the cast throws when it is null; the length may be
            // missing.
            double dBr = (double)dBreite;
            double dLn = dLaenge.GetValueOrDefault();
            // A missing or zero length falls back to the width, so the rectangle becomes a square.
            if (!dLaenge.HasValue || dLn == 0) //Laenge=null or 0
            {
                dLn = dBr;
            }


            vdPolyline Ver = new vdPolyline();
            Ver.SetUnRegisterDocument(Maincontroller.Daten.Plan);
            Ver.setDocumentDefaults();
            // Example: centre (10, 5, 2), Breite 0.6, no length gives corners from 9.7 to 10.3 in
            // X and from 4.7 to 5.3 in Y, all at Z 2.
            Ver.VertexList.Add(new gPoint(einPunkt.Koordinaten.Mitte.X - (dBr / 2), einPunkt.Koordinaten.Mitte.Y - (dLn / 2), einPunkt.Koordinaten.Mitte.Z));
            Ver.VertexList.Add(new gPoint(einPunkt.Koordinaten.Mitte.X + (dBr / 2), einPunkt.Koordinaten.Mitte.Y - (dLn / 2), einPunkt.Koordinaten.Mitte.Z));
            Ver.VertexList.Add(new Vertex(einPunkt.Koordinaten.Mitte.X + (dBr / 2), einPunkt.Koordinaten.Mitte.Y + (dLn / 2), einPunkt.Koordinaten.Mitte.Z));
            Ver.VertexList.Add(new Vertex(einPunkt.Koordinaten.Mitte.X - (dBr / 2), einPunkt.Koordinaten.Mitte.Y + (dLn / 2), einPunkt.Koordinaten.Mitte.Z));
            Ver.HatchProperties = new vdHatchProperties(VdConstFill.VdFillModeSolid);
            Ver.Flag = VdConstPlineFlag.VdPlineFlagClosed;
            // The colour is taken from the point's rating, and alpha 0x7f (127 of 255) makes it
            // half transparent.
            Ver.PenColor = Util.Farbe(einPunkt.Bewertung);
            Ver.PenColor.AlphaBlending = 0x7f;
            // Each figure is placed on the layer of the current run, so freezing that layer hides
            // the whole run.
            Ver.Layer = aldenor.VDRAW.CL_aldenorVDRAW.GetOrCreateLayer(Maincontroller.Daten.Plan, Key);
            if (einPunkt.DrehWinkel != null)
            {
                gPoint rotatepivot = new gPoint(einPunkt.Koordinaten.Mitte.X, einPunkt.Koordinaten.Mitte.Y, einPunkt.Koordinaten.Mitte.Z);
                Matrix m = new Matrix();
                m.TranslateMatrix(-1d * rotatepivot);

                // Rotates about the centre by the negated angle, converted from degrees to
                // radians; 90 degrees becomes -π/2.
                m.RotateZMatrix(-(double)einPunkt.DrehWinkel / 180 * Math.PI);
                m.TranslateMatrix(rotatepivot);
                m.Transform(Ver.VertexList);
            }
            // In a split layout the figure goes to the model space; otherwise it goes into the
            // active layout's entity list.
            if (Maincontroller.Daten.Plan.ActiveLayOut is vdLayoutSplit)
            {
                Maincontroller.Daten.Plan.Model.Entities.AddItem(Ver);
            }
            else
                Maincontroller.Daten.Plan.ActiveLayOut.Entities.AddItem(Ver);
        }

        ///<summary>Wenn neuer Punkt außerhalb, dann grösseres Rechteck. Zur Optimierung des Zentrieren (zurück)</summary>
        private static void Ausserhalb(gPoint neuerPunkt)
        {
            // The window starts at the first drawn point and takes the smallest and largest x, y and z.
            if (m_linksOben == null)
            {
                m_linksOben = new gPoint(neuerPunkt);
                m_rechtsUnten = new gPoint(neuerPunkt);
            }
            // Example: points (1, 5, 0) and then (3, 2, 0) leave m_linksOben at (1, 2, 0) and
            // m_rechtsUnten at (3, 5, 0).
            m_linksOben = new gPoint(Math.Min(neuerPunkt.x, m_linksOben.x), Math.Min(neuerPunkt.y, m_linksOben.y), Math.Min(neuerPunkt.z, m_linksOben.z));
            m_rechtsUnten = new gPoint(Math.Max(neuerPunkt.x, m_rechtsUnten.x), Math.Max(neuerPunkt.y, m_rechtsUnten.y), Math.Max(neuerPunkt.z, m_rechtsUnten.z));
        }

        /// <summary>
        /// Holds the smallest x, y and z seen; null until the first point is drawn after a reset.
        /// </summary>
        private static gPoint m_linksOben;
        /// <summary>
        /// Holds the largest x, y and z seen; it is set together with m_linksOben.
        /// </summary>
        private static gPoint m_rechtsUnten;

        public void PunktInfoAnzeigen(vdHandle vdHandle)
        {
            // Reassigns the current language code to the same value before the resource stream is
            // replaced.
            Maincontroller.Daten.Laendereinstellung.Code = Maincontroller.Daten.Laendereinstellung.Code; //Sprache
            //VA
            Maincontroller.Daten.Laendereinstellung.DLLName = "Verdichterprotokoll";
            Maincontroller.Daten.Laendereinstellung.ResourceStream = new MemoryStream(Resources.aldenorOBMENO_Resources_Verdichtungsprotokoll);
            Daten.PunktInfo Punkt = new Daten.PunktInfo();
            FensterInfo.Uebersetzung = Maincontroller.Daten.Laendereinstellung;
            // On a PC the window is switched to its PC layout before any data is shown.
            if (Maincontroller.Daten.IstEinPC)
            {
                FensterInfo.PCAnzeige();
            }
            // The window is filled and shown only when the handle belongs to a stored point;
            // otherwise it stays as it was.
            if (PunktInfo(vdHandle, ref Punkt))
            {
                FensterInfo.Daten(Punkt);
                if (!FensterInfo.Visible)
                {
                    FensterInfo.Show();
                }
            }
        }

        ///<summary>Verdichtungsmesspunkt Info</summary>
        public bool PunktInfo(vdHandle vdHandle, ref Daten.PunktInfo PunktInfo)
        {
            bool gefunden = false;
            Daten.Punkt ausgewaehlterPunkt = null;
            foreach (var item in Maincontroller.Daten.Listen.Liste)
            {
                // Searches the runs in list order and stops at the first point whose handle
                // matches.
                ausgewaehlterPunkt = item.Value.Punkte.FirstOrDefault(x => x.Handle == vdHandle);
                if (ausgewaehlterPunkt != null)
                {
                    gefunden = true;
                    PunktInfo = new Daten.PunktInfo(item, ausgewaehlterPunkt);
                    // Deselect runs before LetztesHandle is overwritten, so the previous selection
                    // gets its solid fill back.
                    Deselect();

                    LetztesHandle = ausgewaehlterPunkt.Handle;
                    LetzteAuswahl = (vdPolyline)Maincontroller.Daten.Plan.FindFromHandle(LetztesHandle, typeof(vdPolyline));
                    // The pattern fill marks the selection; Deselect switches it back to solid.
                    LetzteAuswahl.HatchProperties.FillMode = VdConstFill.VdFillModePattern;
                    LetzteAuswahl.Update();
                    LetzteAuswahl.Invalidate();
                    break;
                }
            }

            if (!gefunden)
            {
                // With no match, LetztesHandle is cleared, so a later Deselect does nothing.
                LetztesHandle = null;
            }
            return gefunden;
        }
        #endregion

        #region AKTUELL

        /// <summary>
        /// Restores the solid fill of the last selected figure. LetztesHandle is kept, so repeated
        /// calls just set solid again.
        /// </summary>
        public void Deselect()
        {
            if (LetztesHandle != null)
            {

                if (LetztesHandle != null)
                {
                    vdPolyline restauriere = (vdPolyline)Maincontroller.Daten.Plan.FindFromHandle(LetztesHandle, typeof(vdPolyline));
                    restauriere.HatchProperties.FillMode = VdConstFill.VdFillModeSolid;
                    restauriere.Update();
                    restauriere.Invalidate();
                }

            }
        }

        #endregion
    }

    /// <summary>
    /// Geometry helpers for rectangle outlines and the ellipsoid overlap test.
    /// </summary>
    class Rechnen
    {
        ///<summary>Zeichnen eines Rechteckes mit Mitte im Punkt + Breite</summary>
        public static void RechteckMitteBreite(Point3D Mitte, double Breite, ref vdPolyline Linie)
        {
            // Breite/2000 is half of Breite/1000, so a Breite of 600 gives a square reaching ±0.3
            // around the centre.
            Linie.VertexList.Add(new gPoint(Mitte.X - (Breite / 2000), Mitte.Y - (Breite / 2000), Mitte.Z));
            Linie.VertexList.Add(new gPoint(Mitte.X + (Breite / 2000), Mitte.Y - (Breite / 2000), Mitte.Z));
            Linie.VertexList.Add(new gPoint(Mitte.X + (Breite / 2000), Mitte.Y + (Breite / 2000), Mitte.Z));
            Linie.VertexList.Add(new gPoint(Mitte.X - (Breite / 2000), Mitte.Y + (Breite / 2000), Mitte.Z));
        }
        ///<summary>Zeichnen eines Rechteckes, einem Rand</summary>
        private void Rechteck3Punkte(Point3D Punkt1, Point3D Punkt2, Point3D Punkt3, ref vdPolyline Linie)
        {
            Point3D Einheitsvektor = new Point3D();
            // Builds the unit normal of the line from P1 to P2 and projects P3 onto it, which
            // gives P3's signed distance from that line. The rectangle is the edge P1P2 moved by
            // that distance. Example: P1 (0,0), P2 (4,0), P3 (1,3) give normal (0,1), factor 3 and
            // corners (4,3) and (0,3). Identical P1 and P2 divide by zero.
            Einheitsvektor.X = 1 / EntfernungP1P2(Punkt1, Punkt2) * (Punkt1.Y - Punkt2.Y);
            Einheitsvektor.Y = 1 / EntfernungP1P2(Punkt1, Punkt2) * (Punkt2.X - Punkt1.X);
            double faktor = Einheitsvektor.X * (Punkt3.X - Punkt1.X) + Einheitsvektor.Y * (Punkt3.Y - Punkt1.Y);

            Punkt3 = new Point3D(Punkt2.X + (faktor * Einheitsvektor.X), Punkt2.Y + (faktor * Einheitsvektor.Y), Punkt1.Z);
            Point3D Punkt4 = new Point3D(Punkt1.X + (faktor * Einheitsvektor.X), Punkt1.Y + (faktor * Einheitsvektor.Y), Punkt1.Z);
            Linie.VertexList.Add(aldenor.VDRAW.CL_aldenorVDRAW.New_gPoint(Punkt1));
            Linie.VertexList.Add(aldenor.VDRAW.CL_aldenorVDRAW.New_gPoint(Punkt2));
            Linie.VertexList.Add(aldenor.VDRAW.CL_aldenorVDRAW.New_gPoint(Punkt3));
            Linie.VertexList.Add(aldenor.VDRAW.CL_aldenorVDRAW.New_gPoint(Punkt4));
        }

        private static double EntfernungP1P2(Point3D P1, Point3D P2)
        {
            // A planar distance: Z is ignored.
            return Math.Sqrt(Math.Pow(P2.X - P1.X, 2) + Math.Pow(P2.Y - P1.Y, 2));
        }

        /// <summary>
        /// Adds the squared X and Y offsets divided by Radius² and the squared Z offset divided by
        /// Hoehe². A result of 1 or less means the point lies inside or on the ellipsoid around
        /// Mitte.
        /// </summary>
        public static double Ellipsoid(Daten.Punkt Mitte, Daten.Punkt Punkt, double Radius, double Hoehe)
        {
            //! (max 1)
            return Math.Pow(Punkt.Koordinaten.Mitte.X - Mitte.Koordinaten.Mitte.X, 2) / Math.Pow(Radius, 2) + Math.Pow(Punkt.Koordinaten.Mitte.Y - Mitte.Koordinaten.Mitte.Y, 2) / Math.Pow(Radius, 2) + Math.Pow(Punkt.Koordinaten.Mitte.Z - Mitte.Koordinaten.Mitte.Z, 2) / Math.Pow(Hoehe, 2);

        }
    }
}
