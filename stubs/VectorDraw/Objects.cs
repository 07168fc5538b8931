// Stand-in for the CAD component's document (VectorDraw.Professional.vdObjects, vdCollections): the drawing
// model with layers, blocks, selections and handles, its view (zoom, pan, orbit) and DXF files (ENTITIES
// section, LINE and LWPOLYLINE only).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;

namespace VectorDraw.Professional.vdObjects
{
    /// <summary>A figure's handle; two handles with the same number are equal.</summary>
    public class vdHandle
    {
        internal readonly ulong Wert;

        public vdHandle(ulong wert)
        {
            Wert = wert;
        }

        public static bool operator ==(vdHandle a, vdHandle b)
        {
            if (ReferenceEquals(a, null) || ReferenceEquals(b, null))
                return ReferenceEquals(a, b);
            return a.Wert == b.Wert;
        }

        public static bool operator !=(vdHandle a, vdHandle b)
        {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            return obj is vdHandle h && h.Wert == Wert;
        }

        public override int GetHashCode()
        {
            return Wert.GetHashCode();
        }
    }

    public class vdColor
    {
        public enum ColorType
        {
            vdClrRandom
        }

        private static readonly Random Zufall = new Random();
        internal Color SystemColor;
        /// <summary>DXF colour number the colour was read with, or -1.</summary>
        internal int Aci = -1;

        public vdColor(Color farbe)
        {
            SystemColor = farbe;
        }

        public vdColor(ColorType typ)
        {
            SystemColor = Color.FromArgb(Zufall.Next(256), Zufall.Next(256), Zufall.Next(256));
        }

        /// <summary>Alpha value 0 (clear) to 255 (opaque) used where the figure is filled.</summary>
        public int AlphaBlending { get; set; } = 255;

        internal vdColor Kopie()
        {
            return new vdColor(SystemColor) { AlphaBlending = AlphaBlending, Aci = Aci };
        }
    }

    public class vdHatchProperties
    {
        public vdHatchProperties(VdConstFill fillMode)
        {
            FillMode = fillMode;
        }

        public VdConstFill FillMode { get; set; }
    }

    public class vdPalette
    {
        private Color m_Background = Color.Black;
        internal vdDocument Dokument;

        public Color Background
        {
            get { return m_Background; }
            set { m_Background = value; Dokument?.Redraw(false); }
        }
    }

    public class vdUndoHistory
    {
        private readonly Stack<bool> m_Stapel = new Stack<bool>();
        internal bool Aktiv = true;

        public void PushEnable(bool aktiv)
        {
            m_Stapel.Push(Aktiv);
            Aktiv = aktiv;
        }

        public void PopEnable()
        {
            Aktiv = m_Stapel.Pop();
        }
    }

    public class vdSelections
    {
        internal readonly Dictionary<string, vdSelection> Liste = new Dictionary<string, vdSelection>();

        /// <summary>The selection of that name, made when there is none yet.</summary>
        public vdSelection Add(string name)
        {
            if (!Liste.TryGetValue(name, out vdSelection auswahl))
                Liste[name] = auswahl = new vdSelection();
            return auswahl;
        }
    }

    public class vdBlocks
    {
        internal readonly List<vdBlock> Liste = new List<vdBlock>();

        public void AddItem(vdBlock block)
        {
            Liste.Add(block);
        }
    }

    public class vdLayers
    {
        internal readonly List<vdLayer> Liste = new List<vdLayer>();

        public vdLayer FindName(string name)
        {
            return Liste.FirstOrDefault(l => string.Equals(l.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>The layer of that name, made when there is none yet.</summary>
        public vdLayer Add(string name)
        {
            vdLayer layer = FindName(name);
            if (layer == null)
                Liste.Add(layer = new vdLayer { Name = name });
            return layer;
        }
    }

    /// <summary>The interactive modes that a drag on the view runs.</summary>
    internal enum Aktion
    {
        Keine,
        Pan,
        Orbit
    }

    public class vdCommandAction
    {
        private readonly vdDocument m_Dokument;

        internal vdCommandAction(vdDocument dokument)
        {
            m_Dokument = dokument;
        }

        /// <summary>"E": fit the extents, or the window of two gPoints; "S": scale the view by a factor about its centre.</summary>
        public bool Zoom(object art, object wert1, object wert2)
        {
            var ansicht = m_Dokument.Ansicht;
            switch (Convert.ToString(art, CultureInfo.InvariantCulture).ToUpperInvariant())
            {
                case "E":
                    if (wert1 is gPoint p1 && wert2 is gPoint p2)
                        ansicht.Einpassen(ansicht.Projektion(p1), ansicht.Projektion(p2));
                    else
                        ansicht.Einpassen(m_Dokument);
                    break;
                case "S":
                    ansicht.Massstab *= Convert.ToDouble(wert1, CultureInfo.InvariantCulture);
                    break;
                default:
                    return false;
            }
            m_Dokument.Redraw(true);
            return true;
        }

        /// <summary>"VROT" starts an orbit by mouse drag; other names set a fixed view (see Ansicht.Ansichten).</summary>
        public void View3D(string ansicht)
        {
            if (ansicht.Equals("VROT", StringComparison.OrdinalIgnoreCase))
            {
                m_Dokument.LaufendeAktion = Aktion.Orbit;
                return;
            }
            double[] winkel = Ansicht.Ansichten[ansicht.ToUpperInvariant()];
            m_Dokument.Ansicht.DrehungZ = winkel[0];
            m_Dokument.Ansicht.Neigung = winkel[1];
            m_Dokument.CommandAction.Zoom("E", 0, 0);
        }

        /// <summary>Ends a running pan or orbit.</summary>
        public void Cancel1()
        {
            m_Dokument.LaufendeAktion = Aktion.Keine;
        }
    }

    public class vdActionUtility
    {
        private readonly vdDocument m_Dokument;

        internal vdActionUtility(vdDocument dokument)
        {
            m_Dokument = dokument;
        }

        /// <summary>Starts panning by mouse drag until CommandAction.Cancel1.</summary>
        public void getUserPan()
        {
            m_Dokument.LaufendeAktion = Aktion.Pan;
        }
    }

    /// <summary>
    /// The view of a document: centre and scale in the projected plane, turn about Z and tilt. Centre and
    /// projection stay in double, so that survey coordinates keep their precision until the centre is taken off.
    /// </summary>
    internal class Ansicht
    {
        /// <summary>Named views: turn about Z and tilt, in radians.</summary>
        internal static readonly Dictionary<string, double[]> Ansichten = new Dictionary<string, double[]>
        {
            { "VTOP", new[] { 0d, 0d } },
            { "VFRONT", new[] { 0d, Math.PI / 2 } },
            { "VLEFT", new[] { -Math.PI / 2, Math.PI / 2 } },
            { "VRIGHT", new[] { Math.PI / 2, Math.PI / 2 } },
            { "VISO", new[] { Math.PI / 4, Math.PI / 4 } },
        };

        internal double Massstab = 1;
        internal gPoint Mitte = new gPoint();
        internal double DrehungZ;
        internal double Neigung;
        internal Size Groesse = new Size(100, 100);

        /// <summary>The point in the projected plane (x, y) with its depth along the view (z): a turn of the world.</summary>
        internal gPoint Projektion(gPoint p)
        {
            double cos = Math.Cos(DrehungZ), sin = Math.Sin(DrehungZ);
            double x = p.x * cos - p.y * sin;
            double y = p.x * sin + p.y * cos;
            return new gPoint(x, y * Math.Cos(Neigung) + p.z * Math.Sin(Neigung), p.z * Math.Cos(Neigung) - y * Math.Sin(Neigung));
        }

        /// <summary>The world point of a projected one (the inverse of Projektion).</summary>
        internal gPoint Welt(gPoint q)
        {
            double y = q.y * Math.Cos(Neigung) - q.z * Math.Sin(Neigung);
            double cos = Math.Cos(DrehungZ), sin = Math.Sin(DrehungZ);
            return new gPoint(q.x * cos + y * sin, y * cos - q.x * sin, q.y * Math.Sin(Neigung) + q.z * Math.Cos(Neigung));
        }

        internal PointF Bildschirm(gPoint p)
        {
            gPoint q = Projektion(p);
            return new PointF((float)(Groesse.Width / 2.0 + (q.x - Mitte.x) * Massstab), (float)(Groesse.Height / 2.0 - (q.y - Mitte.y) * Massstab));
        }

        /// <summary>
        /// Turns the view about the point at its centre, at the depth of the middle of what is shown, so that
        /// point stays where it is on the screen (orbit by mouse and by the orbit window).
        /// </summary>
        internal void Drehen(vdDocument dokument, double drehung, double neigung)
        {
            var tiefen = dokument.Sichtbare().SelectMany(Eckpunkte).Select(p => Projektion(p).z).ToList();
            gPoint drehpunkt = Welt(new gPoint(Mitte.x, Mitte.y, tiefen.Count == 0 ? 0 : (tiefen.Min() + tiefen.Max()) / 2));
            DrehungZ += drehung;
            Neigung += neigung;
            Mitte = Projektion(drehpunkt);
        }

        internal void Einpassen(vdDocument dokument)
        {
            var punkte = dokument.Sichtbare().SelectMany(Eckpunkte).Select(Projektion).ToList();
            if (punkte.Count == 0)
                return;
            Einpassen(new gPoint(punkte.Min(p => p.x), punkte.Min(p => p.y)), new gPoint(punkte.Max(p => p.x), punkte.Max(p => p.y)));
        }

        internal void Einpassen(gPoint a, gPoint b)
        {
            double breite = Math.Abs(b.x - a.x), hoehe = Math.Abs(b.y - a.y);
            Mitte = new gPoint((a.x + b.x) / 2, (a.y + b.y) / 2);
            if (breite == 0 && hoehe == 0)
                return;
            Massstab = 0.9 * Math.Min(breite == 0 ? double.MaxValue : Groesse.Width / breite, hoehe == 0 ? double.MaxValue : Groesse.Height / hoehe);
        }

        internal static IEnumerable<gPoint> Eckpunkte(vdFigure figur)
        {
            if (figur is vdPolyline linie)
                return linie.VertexList;
            var kreis = (vdCircle)figur;
            return new[] { new gPoint(kreis.Mitte.x - kreis.Radius, kreis.Mitte.y - kreis.Radius, kreis.Mitte.z), new gPoint(kreis.Mitte.x + kreis.Radius, kreis.Mitte.y + kreis.Radius, kreis.Mitte.z) };
        }
    }

    public class vdDocument
    {
        public delegate void GripSelectionModifiedEventHandler(object sender, vdLayout layout, vdSelection gripSelection);

        public event GripSelectionModifiedEventHandler GripSelectionModified;

        /// <summary>Asks the view showing this document to paint again.</summary>
        internal event EventHandler Neuzeichnen;

        private ulong m_Handle;
        internal Ansicht Ansicht = new Ansicht();
        internal Aktion LaufendeAktion = Aktion.Keine;
        internal readonly vdSelection GripAuswahl = new vdSelection();

        public vdDocument()
        {
            CommandAction = new vdCommandAction(this);
            ActionUtility = new vdActionUtility(this);
            Palette = new vdPalette { Dokument = this };
            New();
        }

        public vdCommandAction CommandAction { get; private set; }
        public vdActionUtility ActionUtility { get; private set; }
        public vdPalette Palette { get; private set; }
        public vdUndoHistory UndoHistory { get; private set; } = new vdUndoHistory();
        public vdSelections Selections { get; private set; }
        public vdBlocks Blocks { get; private set; }
        public vdLayers Layers { get; private set; }
        public vdLayout Model { get; private set; }
        /// <summary>The layout new figures go to; the model itself here.</summary>
        public vdLayout ActiveLayOut { get; private set; }
        public ulong HandleCurrent { get { return m_Handle; } }

        public bool EnableAutoFocus { get; set; }
        public bool ShowUCSAxis { get; set; } = true;
        public bool EnableAutoGripOn { get; set; } = true;
        public bool IsModified { get; set; }
        public bool ShowHatches { get; set; } = true;

        internal vdHandle NeuesHandle()
        {
            return new vdHandle(++m_Handle);
        }

        /// <summary>Empties the document: figures, layers (but "0"), blocks, selections and the view.</summary>
        public void New()
        {
            Model = new vdLayout(this);
            ActiveLayOut = Model;
            Selections = new vdSelections();
            Blocks = new vdBlocks();
            Layers = new vdLayers();
            Layers.Add("0");
            GripAuswahl.RemoveAll();
            LaufendeAktion = Aktion.Keine;
            Ansicht = new Ansicht { Groesse = Ansicht.Groesse };
            IsModified = false;
            Redraw(true);
        }

        public void Redraw(bool alles)
        {
            Neuzeichnen?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The figure with that handle when it is of the given type, else null.</summary>
        public object FindFromHandle(vdHandle handle, Type typ)
        {
            return Model.Entities.Liste.Concat(Blocks.Liste.SelectMany(b => b.Entities.Liste)).FirstOrDefault(f => f.Handle == handle && typ.IsInstanceOfType(f));
        }

        /// <summary>Copies the selected figures into the model, each with a new handle, onto layers of the same names.</summary>
        public void MergeSelection(vdSelection auswahl)
        {
            foreach (vdFigure figur in auswahl.Liste)
            {
                vdFigure kopie = figur.Kopie();
                if (kopie is vdPolyline linie && linie.Layer != null)
                    linie.Layer = Layers.Add(linie.Layer.Name);
                Model.Entities.AddItem(kopie);
            }
            Redraw(true);
        }

        /// <summary>Figures that are shown: not deleted and not on a frozen layer.</summary>
        internal IEnumerable<vdFigure> Sichtbare()
        {
            return Model.Entities.Where(f => !(f is vdPolyline l && l.Layer != null && l.Layer.Frozen));
        }

        /// <summary>Puts the figure into the grip selection and tells the listeners.</summary>
        internal void Greifen(object sender, vdFigure figur)
        {
            GripAuswahl.AddItem(figur, true, vdSelection.AddItemCheck.Nochecking);
            GripSelectionModified?.Invoke(sender, Model, GripAuswahl);
        }

        /// <summary>Reads LINE and LWPOLYLINE of the file's ENTITIES section into an emptied document.</summary>
        public bool Open(string datei)
        {
            if (!File.Exists(datei))
                return false;
            New();
            Dxf.Lesen(this, File.ReadAllLines(datei));
            IsModified = false;
            Redraw(true);
            return true;
        }

        /// <summary>Writes the model's lines and polylines as a DXF file.</summary>
        public bool SaveAs(string datei, object ausgabe, string version)
        {
            File.WriteAllText(datei, Dxf.Schreiben(this));
            IsModified = false;
            return true;
        }
    }

    /// <summary>
    /// The DXF subset of this stand-in: the layers' colours (TABLES, LAYER: 2 and 62) and, of the figures, group
    /// codes 0, 8, 62, 10/20/30, 11/21/31 and 70. A figure without 62, or with 256 (BYLAYER), takes its layer's colour.
    /// </summary>
    internal static class Dxf
    {
        private static readonly Color[] AciFarben = { Color.Black, Color.Red, Color.Yellow, Color.Lime, Color.Cyan, Color.Blue, Color.Magenta, Color.Black, Color.Gray, Color.LightGray };

        internal static void Lesen(vdDocument dokument, string[] zeilen)
        {
            var paare = new List<KeyValuePair<int, string>>();
            for (int i = 0; i + 1 < zeilen.Length; i += 2)
                paare.Add(new KeyValuePair<int, string>(int.Parse(zeilen[i].Trim(), CultureInfo.InvariantCulture), zeilen[i + 1].Trim()));
            for (int i = 0; i < paare.Count; i++)
                if (paare[i].Key == 0 && paare[i].Value == "LAYER")
                {
                    var eintrag = paare.Skip(i + 1).TakeWhile(p => p.Key != 0).ToList();
                    var name = eintrag.FirstOrDefault(p => p.Key == 2).Value;
                    var farbe = eintrag.FirstOrDefault(p => p.Key == 62).Value;
                    if (name != null && farbe != null)
                        dokument.Layers.Add(name).Farbe = Math.Abs(int.Parse(farbe, CultureInfo.InvariantCulture));
                }
            int start = paare.FindIndex(p => p.Key == 2 && p.Value == "ENTITIES");
            if (start < 0)
                return;
            for (int i = start + 1; i < paare.Count && !(paare[i].Key == 0 && paare[i].Value == "ENDSEC");)
            {
                string typ = paare[i].Value;
                int ende = i + 1;
                while (ende < paare.Count && paare[ende].Key != 0)
                    ende++;
                if (typ == "LINE" || typ == "LWPOLYLINE")
                    dokument.Model.Entities.AddItem(Figur(dokument, typ, paare.GetRange(i + 1, ende - i - 1)));
                i = ende;
            }
        }

        private static vdPolyline Figur(vdDocument dokument, string typ, List<KeyValuePair<int, string>> gruppen)
        {
            var linie = new vdPolyline(dokument) { PenColor = null };
            gPoint punkt = null;
            foreach (var g in gruppen)
            {
                double zahl = 0;
                if (g.Key >= 10 && g.Key <= 70)
                    zahl = double.Parse(g.Value, CultureInfo.InvariantCulture);
                switch (g.Key)
                {
                    case 8: linie.Layer = dokument.Layers.Add(g.Value); break;
                    case 62: linie.PenColor = zahl == 256 ? null : AciFarbe((int)zahl); break;
                    case 70: if (((int)zahl & 1) == 1) linie.Flag = VdConstPlineFlag.VdPlineFlagClosed; break;
                    case 10:
                    case 11: linie.VertexList.Add(punkt = new gPoint(zahl, 0, 0)); break;
                    case 20:
                    case 21: punkt.y = zahl; break;
                    case 30:
                    case 31: punkt.z = zahl; break;
                }
            }
            if (linie.PenColor == null)
                linie.PenColor = AciFarbe(linie.Layer.Farbe);
            return linie;
        }

        private static vdColor AciFarbe(int aci)
        {
            return new vdColor(AciFarben[Math.Abs(aci) % AciFarben.Length]) { Aci = aci };
        }

        internal static string Schreiben(vdDocument dokument)
        {
            var text = new System.Text.StringBuilder();
            Action<int, object> gruppe = (code, wert) => text.Append(code).Append("\n").Append(Convert.ToString(wert, CultureInfo.InvariantCulture)).Append("\n");
            gruppe(0, "SECTION");
            gruppe(2, "ENTITIES");
            foreach (vdPolyline linie in dokument.Model.Entities.OfType<vdPolyline>())
            {
                bool geschlossen = linie.Flag == VdConstPlineFlag.VdPlineFlagClosed;
                bool istLinie = !geschlossen && linie.VertexList.Count == 2;
                gruppe(0, istLinie ? "LINE" : "LWPOLYLINE");
                gruppe(8, linie.Layer?.Name ?? "0");
                gruppe(62, Aci(linie.PenColor));
                if (!istLinie)
                {
                    gruppe(90, linie.VertexList.Count);
                    gruppe(70, geschlossen ? 1 : 0);
                }
                for (int i = 0; i < linie.VertexList.Count; i++)
                {
                    int plus = istLinie ? i : 0;
                    gruppe(10 + plus, linie.VertexList[i].x);
                    gruppe(20 + plus, linie.VertexList[i].y);
                    gruppe(30 + plus, linie.VertexList[i].z);
                }
            }
            gruppe(0, "ENDSEC");
            gruppe(0, "EOF");
            return text.ToString();
        }

        /// <summary>The colour's DXF number: the one it was read with, else the nearest of the first colours.</summary>
        private static int Aci(vdColor farbe)
        {
            if (farbe == null)
                return 7;
            if (farbe.Aci >= 0)
                return farbe.Aci;
            Color c = farbe.SystemColor;
            int best = 7;
            double abstand = double.MaxValue;
            for (int i = 1; i < 8; i++)
            {
                Color a = AciFarben[i];
                double d = Math.Pow(a.R - c.R, 2) + Math.Pow(a.G - c.G, 2) + Math.Pow(a.B - c.B, 2);
                if (d < abstand)
                {
                    abstand = d;
                    best = i;
                }
            }
            return best;
        }
    }
}

namespace VectorDraw.Professional.vdCollections
{
    using VectorDraw.Professional.vdPrimaries;

    public class vdSelection
    {
        public enum AddItemCheck
        {
            Nochecking
        }

        internal readonly List<vdFigure> Liste = new List<vdFigure>();

        public int Count { get { return Liste.Count; } }

        public vdFigure Last { get { return Liste.LastOrDefault(); } }

        public void AddItem(vdFigure figur, bool anzeigen, AddItemCheck pruefung)
        {
            Liste.Add(figur);
        }

        public void RemoveAt(int index)
        {
            Liste.RemoveAt(index);
        }

        public void RemoveAll()
        {
            Liste.Clear();
        }
    }
}
