/*
 * Shows one point record in a dialog: the time, compactor, target and actual load, end of
 * compaction, frequency and rating, plus a red-to-green bar with a marker at the rating. Daten
 * stores the record and fills the value labels, and the TextChanged handler of each value label
 * records the widest label into LabelBreite, which Daten then uses to set the form width. OnPaint
 * reads the stored record, so Daten must run before the form first paints. Closing by OK, the
 * close picture or the window frame only hides the form, so the same instance can be shown again
 * with new data.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace LandaTor
{
    partial class FRM_PunktInfo : Form
    {

        #region Variablen und Einstellungen
        /// <summary>
        /// Write-only; each assignment also rebuilds the tooltips for the new language.
        /// </summary>
        public OBMENO_Sprache.FRM_Sprache Uebersetzung
        {
            set
            {
                m_Uebersetzung = value;
                SpracheUmstellen();
            }
        }

        private bool FensterBewegen = false;
        /// <summary>
        /// Cursor offset inside the header label at mouse-down, kept so the form moves with the
        /// point that was grabbed.
        /// </summary>
        private Point MausPosition;
        private OBMENO_Sprache.FRM_Sprache m_Uebersetzung = new OBMENO_Sprache.FRM_Sprache();

        private Daten.PunktInfo m_einPunktInfo;
        /// <summary>
        /// Widest PreferredWidth among the value labels since Daten last reset it.
        /// </summary>
        private int LabelBreite = 0;
        #endregion

        #region Initialisierung
        public FRM_PunktInfo()
        {
            InitializeComponent();
        }

        public void PCAnzeige()
        {
            //Code um die Form auf einem VC fenster anzuzeigen
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.ControlBox = true;
            this.MinimizeBox = false;
            this.LBL_Kopf.Visible = false;
            this.PIC_Close.Visible = false;

            int rechts = 0;
            // Each name must match a caption label "LBL_<name>" and a value label
            // "LBL_<name>_Wert". Rows are stacked 30 px apart from y=6, so seven rows leave
            // OffsetPos at 216.
            List<string> Liste = new List<string>() { "Aufnahme", "Verdichter", "Soll", "Ist", "Verdichtungsende", "Frequenz", "Bewertung" };

            int OffsetPos = 6;

            foreach (string strName in Liste)
            {
                Control[] control = this.Controls.Find("LBL_" + strName, false);
                if (control != null && control.Length > 0)
                {
                    Control[] controlWert = this.Controls.Find("LBL_" + strName + "_Wert", false);

                    control[0].Font = new Font("Microsoft Sans Serif", 9, FontStyle.Regular, GraphicsUnit.Point, 0);
                    control[0].Location = new Point(6, OffsetPos);
                    controlWert[0].Font = new Font("Microsoft Sans Serif", 9, FontStyle.Regular, GraphicsUnit.Point, 0);
                    controlWert[0].Location = new Point(156, OffsetPos);

                    // rechts ends as the right edge of the widest value label and sets the window
                    // width.
                    if (controlWert[0].Location.X + controlWert[0].Width > rechts)
                    {
                        rechts = controlWert[0].Location.X + controlWert[0].Width;
                    }

                    OffsetPos += 30;
                }
            }



            BTN_OK.Size = new Size(45, 45);  //zur Sicherheit

            // With all seven rows: 216 + 10 + 45 + 6 + 50 = 327 px.
            this.Height = OffsetPos + 10 + 45 + 6 + 50;
            this.Width = rechts + 10;
            // The 45 px size set above makes "- 22" centre the button in the narrowed window. The
            // extra 31 px leaves room for the rating bar.
            BTN_OK.Location = new Point((ClientSize.Width / 2) - 22, OffsetPos + 25 + 6);

            this.Invalidate();
        }


        #region Paint
        protected override void OnPaint(PaintEventArgs e)
        {

            int X0 = LBL_Bewertung.Location.X;
            int Y0 = LBL_Bewertung.Location.Y + LBL_Bewertung.Height + 5;
            int RechteckHoehe = 20;
            // Bar width. With the designer layout X0 = 23 and the value label at x = 306, so the
            // width is 329.
            int RechtsWert = (X0 + LBL_Bewertung_Wert.Location.X);
            // Rating is read as a percentage of the bar width, with integer division. For rating
            // 50: 329 * 50 / 100 = 164, plus 23 = x 187.
            int wertPosition = (RechtsWert * (m_einPunktInfo.Bewertung)) / 100 + X0;

            int dreieckBreite = 5;

            base.OnPaint(e);

            // The gradient spans x 0 to RechtsWert + X0, so the visible bar starts slightly past
            // pure red.
            System.Drawing.Drawing2D.LinearGradientBrush myBrush = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, 10), new Point(RechtsWert + X0, 10), Color.FromArgb(255, 255, 0, 0), Color.FromArgb(255, 0, 255, 0));
            e.Graphics.FillRectangle(myBrush, X0, Y0, RechtsWert, RechteckHoehe);
            myBrush.Dispose();

            // Two triangles 10 px wide at the base point down onto the bar and up from its lower
            // edge, and a line joins their tips.
            Point[] dreieckOben = new Point[]
            {
                new Point () {X = wertPosition, Y = Y0},
                new Point () {X = wertPosition + dreieckBreite, Y = Y0 - dreieckBreite},
                new Point () {X = wertPosition - dreieckBreite, Y = Y0 - dreieckBreite},
                new Point () {X = wertPosition, Y = Y0},
            };
            e.Graphics.FillPolygon(Brushes.Black, dreieckOben);

            Point[] dreieckUnten = new Point[]
            {
                new Point () {X = wertPosition, Y = Y0 + RechteckHoehe},
                new Point () {X = wertPosition + dreieckBreite, Y = Y0 + RechteckHoehe + dreieckBreite},
                new Point () {X = wertPosition - dreieckBreite, Y = Y0 + RechteckHoehe + dreieckBreite},
                new Point () {X = wertPosition, Y = Y0 + RechteckHoehe},
            };
            e.Graphics.FillPolygon(Brushes.Black, dreieckUnten);

            e.Graphics.DrawLine(Pens.Black, wertPosition, Y0, wertPosition, Y0 + RechteckHoehe);

        }

        #endregion

        public void Daten(Daten.PunktInfo einPunktInfo)
        {
            m_einPunktInfo = einPunktInfo;

            // Reset before the labels are filled, because the TextChanged handler only ever raises
            // this value.
            LabelBreite = 0;
            LBL_Aufnahme_Wert.Text = string.Format("{0:d.M.yyyy HH:mm:ss}", einPunktInfo.Aufnahme);
            LBL_Verdichter_Wert.Text = einPunktInfo.Verdichter;
            LBL_Soll_Wert.Text = einPunktInfo.AuflastSoll.ToString() + " " + Maincontroller.Daten.Listen.Auflast;
            LBL_Ist_Wert.Text = einPunktInfo.AuflastIst.ToString() + " " + Maincontroller.Daten.Listen.Auflast;
            LBL_Verdichtungsende_Wert.Text = m_Uebersetzung.UebersetzeText(einPunktInfo.VerdichtungOK.ToString());
            LBL_Frequenz_Wert.Text = einPunktInfo.Frequenz.ToString() + " " + Maincontroller.Daten.Listen.Frequenz;
            // LBL_Bewertung_Wert has no TextChanged handler, so its width does not count toward
            // LabelBreite.
            LBL_Bewertung_Wert.Text = einPunktInfo.Bewertung.ToString();

            // Width = value column x + widest value text + 6 px margin.
            Width = LBL_Aufnahme_Wert.Location.X + LabelBreite + 6;

            Invalidate();
        }
        #endregion

        #region Controls
        private void BTN_OK_Click(object sender, EventArgs e)
        {
            // Hidden rather than closed so that Daten can refill the instance later.
            this.Hide();
        }


        private void LBL_Kopf_MouseDown(object sender, MouseEventArgs e)
        {
            FensterBewegen = true;
            MausPosition = new Point(e.X, e.Y);
        }
        private void LBL_Kopf_MouseMove(object sender, MouseEventArgs e)
        {
            if (FensterBewegen == true)
            {
                // Cursor.Position is in screen coordinates. Subtracting the grab offset keeps the
                // grabbed point under the cursor.
                Location = new Point(Cursor.Position.X - MausPosition.X, Cursor.Position.Y - MausPosition.Y);
            }
        }
        private void LBL_Kopf_MouseUp(object sender, MouseEventArgs e)
        {
            FensterBewegen = false;
        }

        private void SpracheUmstellen()
        {
            SpracheToolTips.Erstellen(this, toolTip1);
        }

        private void FRM_PunktInfo_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling the close keeps the form from being disposed.
            e.Cancel = true;
            Hide();
        }

        private void LBL_Alle_Wert_TextChanged(object sender, EventArgs e)
        {
            LabelBreite = Math.Max(((Label)sender).PreferredWidth, LabelBreite);
        }

        #endregion

    }
}
