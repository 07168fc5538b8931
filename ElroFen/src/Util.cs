namespace ElroFen
{
    internal class Util
    {
        /// <summary>
        /// Shows the text in a message box with an OK button, in the given language.
        /// </summary>
        public static void MeldungAnzeigen(string Meldungstext, string Sprachcode)
        {
            OBMENOMessageBoxen.ObmenoMessageBox oErrBox;
            oErrBox = new OBMENOMessageBoxen.ObmenoMessageBox(OBMENOMessageBoxen.MsgTitle.INFORMATION, OBMENOMessageBoxen.ButLayout.OK_BUTTON, Meldungstext, new System.Drawing.Point(0, 0), new System.Drawing.Size(0, 0), Sprachcode);
            oErrBox.ShowDialog();
            oErrBox.Dispose();
        }
    }
}
