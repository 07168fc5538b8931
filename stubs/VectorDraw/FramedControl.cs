// Stand-in for the CAD component's control (vdControls.vdFramedControl): a plain view that paints the
// document's lines and polylines, zooms, pans, orbits, shows a ruler and picks figures by click.
// No menus, command line or property grid of its own.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace vdControls
{
    public class vdBaseControl
    {
        internal vdBaseControl(vdDocument dokument)
        {
            ActiveDocument = dokument;
        }

        public vdDocument ActiveDocument { get; private set; }
    }

    public class vdRuler
    {
        internal Action<bool> Umschalten;
        private bool m_Visible;

        public int ExponentialLimit { get; set; }

        public bool Visible
        {
            get { return m_Visible; }
            set { m_Visible = value; Umschalten?.Invoke(value); }
        }
    }

    public class vdScrollableControl
    {
        internal vdScrollableControl()
        {
            RulerObject = new vdRuler();
        }

        public vdRuler RulerObject { get; private set; }
    }

    public class vdFramedControl : UserControl
    {
        public enum LayoutStyle
        {
            StandardMenu,
            VerticalScrollBar,
            HorizontalScrollBar,
            VerticalRuler,
            HorizontalRuler,
            RibbonMenu
        }

        public enum StatusBarOptions
        {
            AllOptions,
            sbCoordinates,
            sbGrid,
            sbOrtho,
            sbSnap,
            sbGridMode,
            sbSelect
        }

        internal readonly Dictionary<LayoutStyle, bool> LayoutStile = new Dictionary<LayoutStyle, bool>();
        internal readonly Dictionary<StatusBarOptions, bool> StatusBar = new Dictionary<StatusBarOptions, bool>();
        internal bool MenueGeladen = true;
        internal bool BefehleGeladen = true;
        private readonly Ansichtsflaeche m_Flaeche;
        private readonly Lineal m_Lineal;

        public vdFramedControl()
        {
            var dokument = new vdDocument();
            BaseControl = new vdBaseControl(dokument);
            ScrollableControl = new vdScrollableControl();
            m_Flaeche = new Ansichtsflaeche(dokument) { Dock = DockStyle.Fill };
            m_Lineal = new Lineal(dokument) { Dock = DockStyle.Top, Height = 24, Visible = false };
            ScrollableControl.RulerObject.Umschalten = sichtbar => m_Lineal.Visible = sichtbar;
            dokument.Neuzeichnen += (s, e) => { m_Flaeche.Invalidate(); m_Lineal.Invalidate(); };
            Controls.Add(m_Flaeche);
            Controls.Add(m_Lineal);
        }

        public vdBaseControl BaseControl { get; private set; }

        public vdScrollableControl ScrollableControl { get; private set; }

        public bool DisplayPolarCoord { get; set; }

        public uint HistoryLines { get; set; }

        public uint PropertyGridWidth { get; set; }

        public void SetLayoutStyle(LayoutStyle stil, bool an)
        {
            // This only records the choice, so no menu, scroll bar or ruler appears or goes away,
            // unlike VectorDraw, where this shows or hides that part of the frame.
            LayoutStile[stil] = an;
        }

        public void SetStatusBarOption(StatusBarOptions option, bool an)
        {
            // This only records the choice and no status bar field is shown or hidden, unlike
            // VectorDraw, where this toggles that field.
            StatusBar[option] = an;
        }

        public void UnLoadMenu()
        {
            // This only sets a flag and the view behaves as before, unlike VectorDraw, which
            // unloads its menu here.
            MenueGeladen = false;
        }

        public void UnLoadCommands()
        {
            BefehleGeladen = false;
        }
    }

    /// <summary>Paints the document and turns mouse input into pan, orbit and picking.</summary>
    internal class Ansichtsflaeche : Control
    {
        private readonly vdDocument m_Dokument;
        private Point m_Start;
        private Point m_Letzter;
        private bool m_Gedrueckt;

        internal Ansichtsflaeche(vdDocument dokument)
        {
            m_Dokument = dokument;
            DoubleBuffered = true;
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (ClientSize.Width > 0 && ClientSize.Height > 0)
                m_Dokument.Ansicht.Groesse = ClientSize;
        }

        internal static Color Stiftfarbe(vdColor farbe, Color hintergrund)
        {
            if (farbe == null || farbe.Aci == 7)
                return hintergrund.GetBrightness() > 0.5 ? Color.Black : Color.White;
            return farbe.SystemColor;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Color hintergrund = m_Dokument.Palette.Background;
            e.Graphics.Clear(hintergrund);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            var ansicht = m_Dokument.Ansicht;
            foreach (vdFigure figur in m_Dokument.Sichtbare())
            {
                if (figur is vdPolyline linie && linie.VertexList.Count > 1)
                {
                    PointF[] punkte = linie.VertexList.Select(ansicht.Bildschirm).ToArray();
                    Color farbe = Stiftfarbe(linie.PenColor, hintergrund);
                    bool geschlossen = linie.Flag == VdConstPlineFlag.VdPlineFlagClosed;
                    if (geschlossen && linie.HatchProperties != null && m_Dokument.ShowHatches)
                    {
                        Color fuellung = Color.FromArgb(linie.PenColor.AlphaBlending, farbe);
                        // Every fill other than solid is painted as one diagonal cross pattern,
                        // whatever hatch the properties name, while VectorDraw draws the named
                        // pattern.
                        using (Brush pinsel = linie.HatchProperties.FillMode == VdConstFill.VdFillModeSolid ? (Brush)new SolidBrush(fuellung) : new HatchBrush(HatchStyle.DiagonalCross, farbe, Color.Transparent))
                            e.Graphics.FillPolygon(pinsel, punkte);
                    }
                    using (var stift = new Pen(farbe))
                    {
                        if (geschlossen)
                            e.Graphics.DrawPolygon(stift, punkte);
                        else
                            e.Graphics.DrawLines(stift, punkte);
                    }
                }
                else if (figur is vdCircle kreis)
                {
                    PointF m = ansicht.Bildschirm(kreis.Mitte);
                    float r = (float)(kreis.Radius * ansicht.Massstab);
                    // A circle is drawn as an outline only and its HatchProperties are never
                    // filled here, unlike VectorDraw, which fills a circle that has them.
                    using (var stift = new Pen(Stiftfarbe(kreis.PenColor, hintergrund)))
                        e.Graphics.DrawEllipse(stift, m.X - r, m.Y - r, 2 * r, 2 * r);
                }
            }
            if (m_Dokument.ShowUCSAxis)
            {
                e.Graphics.DrawLine(Pens.Red, 10, Height - 10, 40, Height - 10);
                e.Graphics.DrawLine(Pens.Green, 10, Height - 10, 10, Height - 40);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (m_Dokument.EnableAutoFocus)
                Focus();
            m_Gedrueckt = true;
            m_Start = m_Letzter = e.Location;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!m_Gedrueckt)
                return;
            var ansicht = m_Dokument.Ansicht;
            int dx = e.X - m_Letzter.X, dy = e.Y - m_Letzter.Y;
            m_Letzter = e.Location;
            if (m_Dokument.LaufendeAktion == Aktion.Pan)
                ansicht.Mitte = new gPoint(ansicht.Mitte.x - dx / ansicht.Massstab, ansicht.Mitte.y + dy / ansicht.Massstab);
            else if (m_Dokument.LaufendeAktion == Aktion.Orbit)
                ansicht.Drehen(m_Dokument, dx * 0.01, dy * 0.01);
            else
                return;
            m_Dokument.Redraw(true);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            m_Gedrueckt = false;
            bool klick = Math.Abs(e.X - m_Start.X) < 4 && Math.Abs(e.Y - m_Start.Y) < 4;
            if (klick && m_Dokument.LaufendeAktion == Aktion.Keine && m_Dokument.EnableAutoGripOn)
            {
                vdFigure figur = Treffer(e.Location);
                if (figur != null)
                    m_Dokument.Greifen(this, figur);
            }
        }

        /// <summary>The topmost shown figure under the point, or null.</summary>
        internal vdFigure Treffer(Point ort)
        {
            var ansicht = m_Dokument.Ansicht;
            foreach (vdFigure figur in m_Dokument.Sichtbare().Reverse())
            {
                if (figur is vdPolyline linie && linie.VertexList.Count > 1)
                {
                    PointF[] punkte = linie.VertexList.Select(ansicht.Bildschirm).ToArray();
                    using (var pfad = new GraphicsPath())
                    using (var stift = new Pen(Color.Black, 8))
                    {
                        if (linie.Flag == VdConstPlineFlag.VdPlineFlagClosed)
                        {
                            pfad.AddPolygon(punkte);
                            if (pfad.IsVisible(ort))
                                return figur;
                        }
                        else
                        {
                            pfad.AddLines(punkte);
                            if (pfad.IsOutlineVisible(ort, stift))
                                return figur;
                        }
                    }
                }
                else if (figur is vdCircle kreis)
                {
                    PointF m = ansicht.Bildschirm(kreis.Mitte);
                    if (Math.Sqrt(Math.Pow(m.X - ort.X, 2) + Math.Pow(m.Y - ort.Y, 2)) <= kreis.Radius * ansicht.Massstab)
                        return figur;
                }
            }
            return null;
        }
    }

    /// <summary>A strip along the view's top edge with a scale in drawing units.</summary>
    internal class Lineal : Control
    {
        private readonly vdDocument m_Dokument;

        internal Lineal(vdDocument dokument)
        {
            m_Dokument = dokument;
            DoubleBuffered = true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var ansicht = m_Dokument.Ansicht;
            e.Graphics.Clear(Color.WhiteSmoke);
            e.Graphics.DrawLine(Pens.Black, 0, Height - 1, Width, Height - 1);
            double schritt = Math.Pow(10, Math.Floor(Math.Log10(80 / ansicht.Massstab)));
            foreach (double faktor in new[] { 1d, 2d, 5d, 10d })
                if (schritt * faktor * ansicht.Massstab >= 60)
                {
                    schritt *= faktor;
                    break;
                }
            double links = ansicht.Mitte.x - ansicht.Groesse.Width / 2.0 / ansicht.Massstab;
            for (double wert = Math.Ceiling(links / schritt) * schritt; ; wert += schritt)
            {
                float x = (float)((wert - links) * ansicht.Massstab);
                if (x > Width)
                    break;
                e.Graphics.DrawLine(Pens.Black, x, Height / 2, x, Height);
                e.Graphics.DrawString(wert.ToString("0.###", System.Globalization.CultureInfo.InvariantCulture), Font, Brushes.Black, x + 2, 0);
            }
        }
    }
}
