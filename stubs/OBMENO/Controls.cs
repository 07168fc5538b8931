// Stand-in for the maker's button library (OBMENO_Controls): a Button with rounded corners, a toggle state
// and a long press.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace OBMENO_Controls
{
    [Flags]
    public enum Corners
    {
        None = 0,
        TopLeft = 1,
        TopRight = 2,
        BottomLeft = 4,
        BottomRight = 8,
        All = TopLeft | TopRight | BottomLeft | BottomRight
    }

    public class CustomButton : Button
    {
        /// <summary>A press held at least this long is a long press.</summary>
        internal const int LangerDruckMs = 700;

        private Color m_BackColor = SystemColors.Control;
        private bool m_Active;
        private int m_CornerRadius;
        private Corners m_RoundCorners = Corners.None;
        private DateTime m_Gedrueckt;

        public Color ActiveBackColor { get; set; }
        public Color BorderColor { get; set; }
        public Color MarkerColor { get; set; }
        public Color DisabledBackColor { get; set; }
        public Color DisabledTextColor { get; set; }
        public Color BlinkColor { get; set; }
        public Image ActiveBackgroundImage { get; set; }
        public int ActiveImageIndex { get; set; } = -1;
        public string ActiveText { get; set; } = "";
        public bool DisableImage { get; set; }
        public bool Translate { get; set; }
        public bool IsToggle { get; set; }
        public bool LongPressedEnabled { get; set; }
        public Corners MarkerCorner { get; set; }

        /// <summary>Whether the press that raised Click was a long press.</summary>
        public bool IsLongPressed { get; private set; }

        public new Color BackColor
        {
            get { return m_BackColor; }
            set { m_BackColor = value; Faerben(); }
        }

        /// <summary>A toggle button's state; an active button shows ActiveBackColor.</summary>
        public bool Active
        {
            get { return m_Active; }
            set { m_Active = value; Faerben(); }
        }

        public int CornerRadius
        {
            get { return m_CornerRadius; }
            set { m_CornerRadius = value; Formen(); }
        }

        public Corners RoundCorners
        {
            get { return m_RoundCorners; }
            set { m_RoundCorners = value; Formen(); }
        }

        private void Faerben()
        {
            base.BackColor = m_Active && ActiveBackColor != Color.Empty ? ActiveBackColor : m_BackColor;
        }

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            m_Gedrueckt = DateTime.Now;
            base.OnMouseDown(mevent);
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            IsLongPressed = LongPressedEnabled && (DateTime.Now - m_Gedrueckt).TotalMilliseconds >= LangerDruckMs;
            base.OnMouseUp(mevent);
        }

        protected override void OnClick(EventArgs e)
        {
            if (IsToggle && !IsLongPressed)
                Active = !Active;
            base.OnClick(e);
            IsLongPressed = false;
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            Formen();
        }

        /// <summary>Cuts the corners named in RoundCorners to CornerRadius.</summary>
        private void Formen()
        {
            int r = Math.Min(m_CornerRadius, Math.Min(Width, Height) / 2);
            if (r <= 0 || m_RoundCorners == Corners.None || Width <= 0 || Height <= 0)
            {
                Region = null;
                return;
            }
            int d = 2 * r;
            var pfad = new GraphicsPath();
            if ((m_RoundCorners & Corners.TopLeft) != 0) pfad.AddArc(0, 0, d, d, 180, 90); else pfad.AddLine(0, 0, 0, 0);
            if ((m_RoundCorners & Corners.TopRight) != 0) pfad.AddArc(Width - d, 0, d, d, 270, 90); else pfad.AddLine(Width, 0, Width, 0);
            if ((m_RoundCorners & Corners.BottomRight) != 0) pfad.AddArc(Width - d, Height - d, d, d, 0, 90); else pfad.AddLine(Width, Height, Width, Height);
            if ((m_RoundCorners & Corners.BottomLeft) != 0) pfad.AddArc(0, Height - d, d, d, 90, 90); else pfad.AddLine(0, Height, 0, Height);
            pfad.CloseFigure();
            Region = new Region(pfad);
        }
    }
}
