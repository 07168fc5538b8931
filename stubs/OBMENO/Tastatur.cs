// Stand-in for the maker's on-screen keyboard (OBMENOTastatur): a dialog holding the text of the given text
// box for editing; OK writes it back.
using System.Drawing;
using System.Windows.Forms;

namespace OBMENOTastatur
{
    public class neueTastatur : Form
    {
        public enum TastaturLayout
        {
            ABC
        }

        internal readonly TextBox Eingabe = new TextBox { Name = "TXT_Eingabe", Location = new Point(10, 10), Width = 300 };
        private TextBox m_Textbox;

        public neueTastatur()
        {
            Text = "Tastatur";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(320, 80);
            var ok = new Button { Name = "BTN_OK", Text = "OK", Location = new Point(150, 45), DialogResult = DialogResult.OK };
            var abbruch = new Button { Name = "BTN_Abbruch", Text = "X", Location = new Point(235, 45), DialogResult = DialogResult.Cancel };
            ok.Click += (s, e) => { if (m_Textbox != null) m_Textbox.Text = Eingabe.Text; };
            Controls.AddRange(new Control[] { Eingabe, ok, abbruch });
            AcceptButton = ok;
            CancelButton = abbruch;
        }

        public TextBox WelcheTextbox
        {
            get { return m_Textbox; }
            set { m_Textbox = value; Eingabe.Text = value.Text; }
        }

        public TastaturLayout WelchesLayout { get; set; }
    }
}
