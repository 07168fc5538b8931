/*
 * Builds the viewer's settings dialog entirely in code, with a "Generell" tab and an "Abstände"
 * tab whose group boxes are sized by the Gruppe helper. The constructor lays out the controls,
 * wires the handlers and then fills every control from the shared Maincontroller.Daten.Parameter
 * through Anzeigen. A language picked through the flag dialog is held in m_Sprache and reaches
 * Parameter only when OK is pressed. BTN_OK_Click copies each control back into that same
 * Parameter object, updates the language code in Maincontroller.Daten.Sprache and serialises
 * Parameter to the parameter file.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using obmeno.Util;

namespace TALLENIA
{
    /// <summary>
    /// Settings of the viewer: background, centring, language, log level and the layer values for new and
    /// mixed layers. OK stores them in Maincontroller.Daten.Parameter and writes Parameter.xml; Zurueck
    /// leaves them unchanged.
    /// </summary>
    public class FRM_Settings : Form
    {
        private readonly ToolTip toolTip = new ToolTip();
        internal readonly RadioButton RDB_Weiss = new RadioButton { Name = "RDB_Weiss", Text = "Weiß", Location = new Point(10, 20), AutoSize = true };
        internal readonly RadioButton RDB_Schwarz = new RadioButton { Name = "RDB_Schwarz", Text = "Schwarz", Location = new Point(10, 45), AutoSize = true };
        internal readonly CheckBox CHK_Zentrieren = new CheckBox { Name = "CHK_Zentrieren", Text = "Zentrieren", Location = new Point(10, 90), AutoSize = true };
        internal readonly PictureBox PIC_Land = new PictureBox { Name = "PIC_Land", Location = new Point(10, 20), Size = new Size(48, 48), SizeMode = PictureBoxSizeMode.Zoom, BorderStyle = BorderStyle.FixedSingle };
        internal readonly Label LBL_Sprache = new Label { Name = "LBL_Sprache", Location = new Point(65, 35), AutoSize = true };
        internal readonly RadioButton RDB_Normal = new RadioButton { Name = "RDB_Normal", Text = "Normal", Location = new Point(10, 20), AutoSize = true };
        internal readonly RadioButton RDB_Entwickler = new RadioButton { Name = "RDB_Entwickler", Text = "Entwickler", Location = new Point(10, 45), AutoSize = true };
        internal readonly RadioButton RDB_NeuStandard = new RadioButton { Name = "RDB_NeuStandard", Text = "Standard", Location = new Point(10, 20), AutoSize = true };
        internal readonly RadioButton RDB_NeuEigene = new RadioButton { Name = "RDB_NeuEigene", Text = "Eigene", Location = new Point(10, 45), AutoSize = true };
        /// <summary>
        /// Zahl places the field at x 80, three pixels above its label's y, so a field at y 20 sits
        /// at 17. Minimum stays at the default 0 and Maximum is 10000, so a stored height or length
        /// outside 0..10000 makes Anzeigen throw when it sets Value.
        /// </summary>
        internal readonly NumericUpDown NUM_NeuHoehe = Zahl("NUM_NeuHoehe", 20);
        internal readonly NumericUpDown NUM_NeuLage = Zahl("NUM_NeuLage", 50);
        internal readonly RadioButton RDB_MischenStandard = new RadioButton { Name = "RDB_MischenStandard", Text = "Standard", Location = new Point(10, 20), AutoSize = true };
        internal readonly RadioButton RDB_MischenEigene = new RadioButton { Name = "RDB_MischenEigene", Text = "Eigene", Location = new Point(10, 45), AutoSize = true };
        internal readonly NumericUpDown NUM_MischenHoehe = Zahl("NUM_MischenHoehe", 20);
        internal readonly NumericUpDown NUM_MischenLage = Zahl("NUM_MischenLage", 50);
        /// <summary>
        /// The language code shown in the dialog, written to Parameter.Sprache only on OK.
        /// </summary>
        private string m_Sprache;

        public FRM_Settings()
        {
            Name = "FRM_Settings";
            Text = "Einstellungen";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(460, 400);

            var Generell = new TabPage { Name = "TAB_Generell", Text = "Generell" };
            Generell.Controls.Add(Gruppe("GRP_Hintergrund", "Hintergrund", new Point(10, 10), RDB_Weiss, RDB_Schwarz));
            // CHK_Zentrieren goes straight onto the tab page rather than into a group, so its
            // initial location is replaced with one in page coordinates.
            CHK_Zentrieren.Location = new Point(20, 100);
            Generell.Controls.Add(CHK_Zentrieren);
            Generell.Controls.Add(Gruppe("GRP_Sprache", "Sprache", new Point(220, 10), PIC_Land, LBL_Sprache));
            Generell.Controls.Add(Gruppe("GRP_Log", "Log", new Point(220, 100), RDB_Normal, RDB_Entwickler));

            var Abstaende = new TabPage { Name = "TAB_Abstaende", Text = "Abstände" };
            // The inner group sits at x 120 in the outer group, next to the two radio buttons.
            // Because both value fields are children of it, enabling or disabling
            // NUM_NeuHoehe.Parent switches both fields and their labels together.
            Abstaende.Controls.Add(Gruppe("GRP_Neuanlage", "Neuanlage", new Point(10, 10), RDB_NeuStandard, RDB_NeuEigene,
                Gruppe("GRP_WerteNeu", "", new Point(120, 10), Beschriftung("LBL_NeuHoehe", "Höhe", 20), NUM_NeuHoehe, Beschriftung("lbl_CM1", "cm", 20, 160),
                    Beschriftung("LBL_NeuLage", "Lage", 50), NUM_NeuLage, Beschriftung("lbl_CM2", "cm", 50, 160))));
            Abstaende.Controls.Add(Gruppe("GRP_Mischen", "Mischen", new Point(10, 110), RDB_MischenStandard, RDB_MischenEigene,
                Gruppe("GRP_WerteMischenEigene", "", new Point(120, 10), Beschriftung("LBL_MischenHoehe", "Höhe", 20), NUM_MischenHoehe, Beschriftung("lbl_CM3", "cm", 20, 160),
                    Beschriftung("LBL_MischenLage", "Lage", 50), NUM_MischenLage, Beschriftung("lbl_CM4", "cm", 50, 160))));

            var Reiter = new TabControl { Name = "TAB_Settings", Location = new Point(5, 35), Size = new Size(450, 310) };
            Reiter.TabPages.Add(Generell);
            Reiter.TabPages.Add(Abstaende);
            Controls.Add(new Label { Name = "LBL_Kopf", Text = "Einstellungen", Location = new Point(5, 5), AutoSize = true, Font = new Font(Font.FontFamily, 12) });
            Controls.Add(Reiter);
            var BTN_OK = new Button { Name = "BTN_OK", Text = "OK", Location = new Point(290, 355), Size = new Size(75, 35) };
            var BTN_Zurueck = new Button { Name = "BTN_Zurueck", Text = "<", Location = new Point(375, 355), Size = new Size(75, 35), DialogResult = DialogResult.Cancel };
            BTN_OK.Click += BTN_OK_Click;
            PIC_Land.Click += PIC_Land_Click;
            // The handlers only toggle the inner group; the values stay in the fields while it is
            // disabled and are still saved on OK.
            RDB_NeuEigene.CheckedChanged += (s, e) => NUM_NeuHoehe.Parent.Enabled = RDB_NeuEigene.Checked;
            RDB_MischenEigene.CheckedChanged += (s, e) => NUM_MischenHoehe.Parent.Enabled = RDB_MischenEigene.Checked;
            Controls.Add(BTN_OK);
            Controls.Add(BTN_Zurueck);
            AcceptButton = BTN_OK;
            CancelButton = BTN_Zurueck;

            // Anzeigen runs after the handlers are wired but still sets Parent.Enabled itself,
            // since CheckedChanged fires only when a value changes. With neuStandard true,
            // RDB_NeuEigene stays unchecked, so no event would disable the group.
            Anzeigen(Maincontroller.Daten.Parameter);
            SpracheToolTips.Erstellen(this, toolTip);
        }

        private static NumericUpDown Zahl(string name, int y)
        {
            return new NumericUpDown { Name = name, Location = new Point(80, y - 3), Width = 70, Maximum = 10000 };
        }

        private static Label Beschriftung(string name, string text, int y, int x = 10)
        {
            return new Label { Name = name, Text = text, Location = new Point(x, y), AutoSize = true };
        }

        /// <summary>
        /// Needs at least one child, because Max over an empty array throws.
        /// </summary>
        private static GroupBox Gruppe(string name, string text, Point ort, params Control[] inhalt)
        {
            var gruppe = new GroupBox { Name = name, Text = text, Location = ort };
            gruppe.Controls.AddRange(inhalt);
            // Width is at least 200, otherwise 20 past the rightmost child; height is 20 below the
            // lowest child. Children whose right edge is 150 and bottom is 70 give a 200 by 90
            // box.
            gruppe.Size = new Size(Math.Max(200, 20 + inhalt.Max(c => c.Right)), 20 + inhalt.Max(c => c.Bottom));
            return gruppe;
        }

        private void Anzeigen(Parameter p)
        {
            RDB_Weiss.Checked = p.HintergrundWeiss;
            RDB_Schwarz.Checked = !p.HintergrundWeiss;
            CHK_Zentrieren.Checked = p.zentrieren;
            // A Level other than Normal or Entwickler leaves both buttons unchecked, and OK then
            // stores Normal.
            RDB_Normal.Checked = p.Level == LandaTor.Protokoll.Level.Normal;
            RDB_Entwickler.Checked = p.Level == LandaTor.Protokoll.Level.Entwickler;
            RDB_NeuStandard.Checked = p.neuStandard;
            RDB_NeuEigene.Checked = !p.neuStandard;
            NUM_NeuHoehe.Parent.Enabled = !p.neuStandard;
            NUM_NeuHoehe.Value = p.neuHoehe;
            NUM_NeuLage.Value = p.neuLage;
            RDB_MischenStandard.Checked = p.mischStandard;
            RDB_MischenEigene.Checked = !p.mischStandard;
            NUM_MischenHoehe.Parent.Enabled = !p.mischStandard;
            NUM_MischenHoehe.Value = p.mischHoehe;
            NUM_MischenLage.Value = p.mischLage;
            SpracheAnzeigen(p.Sprache);
        }

        private void SpracheAnzeigen(string Code)
        {
            m_Sprache = Code;
            LBL_Sprache.Text = Code;
            // The picture comes from the current country held in Maincontroller.Daten.Sprache and
            // is not looked up from Code.
            PIC_Land.Image = Maincontroller.Daten.Sprache.aktuellesLand.Bild_48;
        }

        private void PIC_Land_Click(object sender, EventArgs e)
        {
            // The FRM_Sprache instance only carries the current code into the flag dialog.
            var Sprache = new OBMENO_Sprache.FRM_Sprache { Code = m_Sprache };
            using (var frmFlaggen = new OBMENO_Sprache.FRM_Flaggen(Sprache, false, PIC_Land.PointToScreen(Point.Empty), OBMENO_Sprache.FRM_Flaggen.Bildformate.all48))
            {
                frmFlaggen.ShowDialog();
                // The code is read however the flag dialog was closed, and it is kept only in the
                // dialog until OK is pressed.
                SpracheAnzeigen(frmFlaggen.neueLaendereinstellung.Code);
            }
        }

        private void BTN_OK_Click(object sender, EventArgs e)
        {
            // p is the shared Parameter object, so the assignments below change it in place for
            // the rest of the program before the file is written.
            Parameter p = Maincontroller.Daten.Parameter;
            p.HintergrundWeiss = RDB_Weiss.Checked;
            p.zentrieren = CHK_Zentrieren.Checked;
            // Developer level is stored only when its button is checked; any other state stores
            // Normal.
            p.Level = RDB_Entwickler.Checked ? LandaTor.Protokoll.Level.Entwickler : LandaTor.Protokoll.Level.Normal;
            p.neuStandard = RDB_NeuStandard.Checked;
            // DecimalPlaces stays at its default of 0, so the cast from decimal drops nothing.
            p.neuHoehe = (int)NUM_NeuHoehe.Value;
            p.neuLage = (int)NUM_NeuLage.Value;
            p.mischStandard = RDB_MischenStandard.Checked;
            p.mischHoehe = (int)NUM_MischenHoehe.Value;
            p.mischLage = (int)NUM_MischenLage.Value;
            p.Sprache = m_Sprache;
            // The shared language code is updated in addition to Parameter.Sprache.
            Maincontroller.Daten.Sprache.Code = m_Sprache;
            Cl_XmlSerDeser<Parameter>.SerializeXmlFile(Path.Combine(Konstante.ParameterVerzeichnis, Konstante.ParameterDatei), p);
            // Setting DialogResult closes the modal dialog, and only after the file has been
            // written.
            DialogResult = DialogResult.OK;
        }
    }
}
