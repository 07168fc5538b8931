// Stand-in for the maker's language library (OBMENO_Sprache). No translation data can be read here: a text is
// returned as its default (or its key), and a control keeps its current text.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace OBMENO_Sprache
{
    /// <summary>The language in use: its code and its flag images (blank here).</summary>
    public class Land
    {
        public string Code { get; set; } = "de-DE";

        /// <summary>The language part of the code, "de" for "de-DE".</summary>
        public string SprachCode { get { return Code.Split('-')[0]; } }

        public Image Bild_48 { get; } = new Bitmap(48, 48);

        public Image Bild_64 { get; } = new Bitmap(64, 64);
    }

    public class ListenEintrag
    {
        public ListenEintrag(bool text) : this(text, false)
        {
        }

        public ListenEintrag(bool text, bool toolTip)
        {
            Text = text;
            ToolTip = toolTip;
        }

        internal bool Text;
        internal bool ToolTip;
    }

    public class FRM_Sprache
    {
        private string m_Code = "de-DE";

        public string Code
        {
            get { return m_Code; }
            set { m_Code = value; aktuellesLand.Code = value; }
        }

        public string DLLName { get; set; }

        public Stream ResourceStream { get; set; }

        public Land aktuellesLand { get; } = new Land();

        public string UebersetzeText(string schluessel)
        {
            return schluessel;
        }

        public string UebersetzeText(string schluessel, string vorgabe)
        {
            return string.IsNullOrEmpty(vorgabe) ? schluessel : vorgabe;
        }

        /// <summary>Keeps the control's text: there is no translation to put in.</summary>
        public void UebersetzeObjekt(Control control)
        {
            control.Text = UebersetzeText(control.Name, control.Text);
        }

        /// <summary>For each listed control that the form holds, sets its text and tooltip as the entry says.</summary>
        public void UebersetzteAlles(Control form, bool mitText, Dictionary<string, ListenEintrag> liste, ToolTip toolTip, bool mitToolTip, bool istPC)
        {
            foreach (KeyValuePair<string, ListenEintrag> eintrag in liste)
            {
                foreach (Control control in form.Controls.Find(eintrag.Key, true))
                {
                    string schluessel = form.Name + "_" + eintrag.Key;
                    if (mitText && eintrag.Value.Text)
                        control.Text = UebersetzeText(schluessel, control.Text);
                    if (mitToolTip && eintrag.Value.ToolTip && toolTip != null)
                        toolTip.SetToolTip(control, UebersetzeText(schluessel + "_ToolTip", toolTip.GetToolTip(control) == "" ? control.Text : toolTip.GetToolTip(control)));
                }
            }
        }
    }

    /// <summary>Offers a short list of languages as buttons with blank flags near the given point.</summary>
    public class FRM_Flaggen : Form
    {
        public enum Bildformate
        {
            Bild_64,
            all48,
            all64
        }

        internal static readonly string[] Sprachen = { "de-DE", "en-GB", "fr-FR", "it-IT", "es-ES", "pl-PL", "cs-CZ", "nl-NL" };

        public FRM_Flaggen(FRM_Sprache sprache, bool istPC, Point ort, Bildformate format)
        {
            neueLaendereinstellung = new FRM_Sprache { Code = sprache.Code };
            int groesse = format == Bildformate.all48 ? 48 : 64;
            StartPosition = FormStartPosition.Manual;
            Location = ort;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Text = sprache.UebersetzeText("FRM_Flaggen", "Sprache");
            var fluss = new FlowLayoutPanel { Dock = DockStyle.Fill };
            foreach (string code in Sprachen)
            {
                var knopf = new Button { Name = code, Text = code, Size = new Size(groesse + 40, groesse + 20), Image = new Bitmap(groesse, groesse), TextImageRelation = TextImageRelation.ImageAboveText };
                knopf.Click += (s, e) => { neueLaendereinstellung.Code = code; DialogResult = DialogResult.OK; };
                fluss.Controls.Add(knopf);
            }
            Controls.Add(fluss);
            ClientSize = new Size(4 * (groesse + 46), 2 * (groesse + 26));
        }

        /// <summary>The chosen language, or the current one when closed without a choice.</summary>
        public FRM_Sprache neueLaendereinstellung { get; private set; }
    }
}
