// Stand-ins for the maker's start program (OBMENO_Start), licence products (OBMENOLizenz) and change-log
// window (OBMENO_ChangeLog).
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace OBMENOLizenz
{
    public enum LizenzProdukte
    {
        NoLicense,
        ObmenoCad2D,
        ObmenoSonstige
    }
}

namespace OBMENO_Start
{
    public static class FRM_Start
    {
        /// <summary>Tells a PC from the machine's panel computer, a device not rebuilt here: this machine is a PC.</summary>
        public static bool IstEinPC(OBMENOLizenz.LizenzProdukte produkt, string sprache, ref bool aenderungDerAnzeige, bool pruefen)
        {
            return true;
        }
    }
}

namespace OBMENO_ChangeLog
{
    /// <summary>Shows the program's name and version.</summary>
    public class FRM_ChangeLog : Form
    {
        public FRM_ChangeLog() : this("de")
        {
        }

        public FRM_ChangeLog(string sprache) : this(sprache, false)
        {
        }

        public FRM_ChangeLog(string sprache, bool istPC)
        {
            AssemblyName programm = (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName();
            Text = "Change log";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(360, 120);
            Controls.Add(new Label { Name = "LBL_Version", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Text = programm.Name + " " + programm.Version });
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(ok);
            AcceptButton = ok;
        }
    }
}
