// Stand-in for the maker's message box library (OBMENOMessageBoxen): a dialog with a text and one or three
// answer buttons.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace OBMENOMessageBoxen
{
    public enum MsgTitle
    {
        INFORMATION,
        Hinweis
    }

    public enum ButLayout
    {
        OK_BUTTON
    }

    public class ObmenoMessageBox : Form
    {
        /// <summary>Set by a test to answer the dialogs in its place.</summary>
        internal static Func<ObmenoMessageBox, DialogResult> Antwort;

        internal readonly Label Meldung = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
        private readonly FlowLayoutPanel m_Knoepfe = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };

        private ObmenoMessageBox(MsgTitle titel, string text)
        {
            Text = titel.ToString();
            Meldung.Text = text;
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(420, 160);
            Controls.Add(Meldung);
            Controls.Add(m_Knoepfe);
        }

        /// <summary>A message with an OK button; a zero size keeps the default size and centres the box.</summary>
        public ObmenoMessageBox(MsgTitle titel, ButLayout layout, string text, Point ort, Size groesse, string sprache) : this(titel, text)
        {
            Knopf("OK", DialogResult.OK);
            if (!groesse.IsEmpty)
                ClientSize = groesse;
            if (!ort.IsEmpty)
            {
                StartPosition = FormStartPosition.Manual;
                Location = ort;
            }
        }

        /// <summary>A question with a heading and three answers: Yes, No and Cancel in that order.</summary>
        public ObmenoMessageBox(MsgTitle titel, string ueberschrift, string text, string knopf1, string knopf2, string knopf3, string sprache) : this(titel, text)
        {
            Text = ueberschrift;
            Knopf(knopf3, DialogResult.Cancel);
            Knopf(knopf2, DialogResult.No);
            Knopf(knopf1, DialogResult.Yes);
        }

        private void Knopf(string text, DialogResult ergebnis)
        {
            var knopf = new Button { Text = text, DialogResult = ergebnis, AutoSize = true, Name = ergebnis.ToString() };
            m_Knoepfe.Controls.Add(knopf);
        }

        public new DialogResult ShowDialog()
        {
            return Antwort != null ? Antwort(this) : base.ShowDialog();
        }
    }
}
