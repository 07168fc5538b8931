/*
 * Small static helpers: one appends a line to a fixed log file and ignores any error, the other
 * shows a modal information box with the translated message. Both depend on nothing else in this
 * class except that MeldungAnzeigen reads the language object from Maincontroller.Daten.
 */
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace TALLENIA
{
    class Util
    {
        /// <summary>
        /// Nested type; inside Util the name Parameter means this class, not TALLENIA.Parameter.
        /// </summary>
        public class Parameter
        {
            public int Level { get; set; }
            public string letztesVerzeichnis { get; set; }
            public string LaenderCode { get; set; }
        }

        public static void Logger(string Meldung)
        {
            try
            {
                // Path.Combine with one argument returns it unchanged. Each call appends the
                // message plus CRLF, so the file grows without limit.
                File.AppendAllText(Path.Combine("c:\\obmeno-pilot-data\\PAL.log"), Meldung + "\r\n");
            }
            catch
            { }
        }

        public static void MeldungAnzeigen(string Meldungstext)
        {
            OBMENOMessageBoxen.ObmenoMessageBox oErrBox;
            // The text is passed through UebersetzeText first, so callers give the untranslated
            // message; the box also gets the current language code.
            oErrBox = new OBMENOMessageBoxen.ObmenoMessageBox(OBMENOMessageBoxen.MsgTitle.INFORMATION, OBMENOMessageBoxen.ButLayout.OK_BUTTON, Maincontroller.Daten.Sprache.UebersetzeText(Meldungstext), new System.Drawing.Point(0, 0), new System.Drawing.Size(0, 0), Maincontroller.Daten.Sprache.Code);
            // ShowDialog blocks until the user closes the box; Dispose follows because a form
            // shown modally is not disposed on close.
            oErrBox.ShowDialog();
            oErrBox.Dispose();
        }
    }
}
