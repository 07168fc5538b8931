// Stand-in for the maker's help window (TALLENIA.FRM_Hilfe_PDF): names the help document of the language
// manager's product and language beside the program and opens it in the system's PDF viewer; no help text
// is written here.
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace TALLENIA
{
    public class FRM_Hilfe_PDF : Form
    {
        /// <summary>The help document: &lt;DLLName&gt;_&lt;code&gt;.pdf beside the program.</summary>
        internal readonly string Datei;
        internal readonly Label Meldung = new Label { Name = "LBL_Meldung", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };

        public FRM_Hilfe_PDF(OBMENO_Sprache.FRM_Sprache sprache)
        {
            Datei = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, sprache.DLLName + "_" + sprache.Code + ".pdf");
            Text = "Hilfe";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(460, 100);
            Controls.Add(Meldung);
            if (File.Exists(Datei))
            {
                Meldung.Text = Datei;
                try
                {
                    Process.Start(new ProcessStartInfo(Datei) { UseShellExecute = true });
                }
                catch (Exception e)
                {
                    Meldung.Text = sprache.UebersetzeText("MLD_KeinPDFViewer", "Kein PDF-Programm: ") + e.Message;
                }
            }
            else
                Meldung.Text = sprache.UebersetzeText("MLD_HilfeFehlt", "Hilfedatei fehlt: ") + Datei;
        }
    }
}
