/*
 * Gathers the user's last working state into one object that XmlSerializer writes to and reads
 * from an XML file. The constructor supplies defaults for every part, so a skipped or failed load
 * still yields a usable config. Clone copies the nested records through their own Clone methods.
 * SerializeXML and DeserializeXML report problems through errorMessage instead of throwing.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using OBMENO_RoverLokal;

namespace ElroFen
{
    public class CL_UserConfig
    {
        public string Title { get; set; }
        public DateTime Created { get; set; }
        public CL_Baustelle Baustelle { get; set; }
        public CL_Gewerk Gewerk { get; set; }
        public CL_Rover Rover { get; set; }
        public CL_Stab Stab { get; set; }
        public CL_LastPointSymbol PointSymbol { get; set; }
        public CL_LastLineSymbol LineSymbol { get; set; }
        public bool TaeglicheÜberpruefung { get; set; }
        public CL_DGM_Color Color_DGM_1 { get; set; }
        public CL_DGM_Color Color_DGM_2 { get; set; }
        public CL_DGM_Color Color_DGM_3 { get; set; }
        public OBMENO_RoverLokal.eRoverOutputRate eOutputRate { get; set; }
        public string UserSymbolPath { get; set; }

        /// <summary>
        /// These values are also what DeserializeXML returns whenever no file can be read.
        /// </summary>
        public CL_UserConfig()
        {
            Title = "LastWorkConfig";
            Created = System.DateTime.Now;
            this.Baustelle = new CL_Baustelle();
            this.Gewerk = new CL_Gewerk();
            Rover = new CL_Rover();
            Stab = new CL_Stab();
            PointSymbol = new CL_LastPointSymbol();
            LineSymbol = new CL_LastLineSymbol();
            TaeglicheÜberpruefung = true;
            Color_DGM_1 = new CL_DGM_Color(255, 70, 70, 70);
            Color_DGM_2 = new CL_DGM_Color(255, 90, 90, 90);
            Color_DGM_3 = new CL_DGM_Color(255, 110, 110, 110);
            eOutputRate = eRoverOutputRate.OUTPUT_100Hz;
            UserSymbolPath = @"C:\obmeno-pilot-data\UserSymbols";
        }

        /// <summary>
        /// Internal, so XmlSerializer, which handles only public members, leaves it out of the
        /// file.
        /// </summary>
        internal string DefaultPath
        {
            get { return CL_OBMENO_Pilot_Global.m_csUserConfigPath; }
        }

        /// <summary>
        /// Nested records are cloned, but the colour objects are shared with the source.
        /// </summary>
        public CL_UserConfig Clone()
        {
            CL_UserConfig clone = new CL_UserConfig();

            clone.Title = this.Title;
            clone.Created = this.Created;

            clone.Baustelle = this.Baustelle.Clone();
            clone.Gewerk = this.Gewerk.Clone();
            clone.Rover = this.Rover.Clone();
            clone.Stab = this.Stab.Clone();
            clone.PointSymbol = this.PointSymbol.Clone();
            clone.LineSymbol = this.LineSymbol.Clone();
            clone.TaeglicheÜberpruefung = this.TaeglicheÜberpruefung;
            clone.Color_DGM_1 = this.Color_DGM_1;
            clone.Color_DGM_2 = this.Color_DGM_2;
            clone.Color_DGM_3 = this.Color_DGM_3;
            clone.UserSymbolPath = this.UserSymbolPath;
            clone.eOutputRate = this.eOutputRate;

            return clone;
        }

        #region Serialize

        /// <summary>
        /// Returns false for a blank name without touching errorMessage. StreamWriter overwrites an
        /// existing file, and a failure part way can leave a partly written one. Only the first
        /// inner exception's message is added to the error text, and the writer is closed in
        /// finally in every case.
        /// </summary>
        public bool SerializeXML(string csFileName, ref string errorMessage)
        {
            bool bRetValue = false;

            if (string.IsNullOrWhiteSpace(csFileName))
                return bRetValue;

            TextWriter writer = null;
            try
            {
                writer = new StreamWriter(csFileName);
                XmlSerializer xmlSer = new XmlSerializer(typeof(CL_UserConfig));
                xmlSer.Serialize(writer, this);
                bRetValue = true;
            }
            catch (Exception e)
            {
                string msg = "Outer Exception in CL_UserConfig.SerializeXML:\r\n" + e.Message;
                if (e.InnerException != null)
                {
                    msg += "\n" + e.InnerException.Message;
                }

                errorMessage = msg;
            }
            finally
            {
                if (writer != null) writer.Close();
            }

            return bRetValue;
        }

        /// <summary>
        /// Always returns a config: the defaults when the name is blank, the file is missing or
        /// reading fails, and otherwise the deserialized one. errorMessage is cleared first, so a
        /// missing file also leaves it empty.
        /// </summary>
        public static CL_UserConfig DeserializeXML(string csFileName, ref string errorMessage)
        {
            CL_UserConfig clRetValue = new CL_UserConfig();
            errorMessage = string.Empty;

            if (string.IsNullOrWhiteSpace(csFileName) || !File.Exists(csFileName))
            {
                return clRetValue;
            }

            try
            {
                XmlSerializer xmlSer = new XmlSerializer(typeof(CL_UserConfig));
                FileStream fs = new FileStream(csFileName, FileMode.Open);

                try
                {
                    XmlReaderSettings settings = new XmlReaderSettings();
                    // DTDs are rejected and no external resources are resolved while reading.
                    settings.DtdProcessing = DtdProcessing.Prohibit;
                    settings.XmlResolver = null;

                    clRetValue = (CL_UserConfig)xmlSer.Deserialize(XmlReader.Create(fs, settings));
                    fs.Close();
                    return clRetValue;
                }
                catch (Exception e)
                {
                    string csMessage = "Outer Exception in CL_UserConfig-Deserialisierung \r\n" + e.Message;

                    // Walks the whole chain of inner exceptions, since XmlSerializer wraps the
                    // underlying cause in an InvalidOperationException.
                    for (Exception innerException = e.InnerException; innerException != null; innerException = innerException.InnerException)
                    {
                        csMessage += "\r\n" + innerException.Message;
                    }

                    errorMessage = "UserConfig is empty because of:\n" + csMessage;

                    if (fs != null) fs.Close();
                    return clRetValue;
                }
            }
            catch (Exception e)
            {
                // Reached when building the serializer or opening the file fails, for example on a
                // locked or unreadable file.
                string msg = "Outer Exception in Cl_UserConfig-Deserialisierung \r\n" + e.Message;

                for (Exception innerException = e.InnerException; innerException != null; innerException = innerException.InnerException)
                {
                    msg += "\r\n" + innerException.Message;
                }
                errorMessage = "UserConfig is empty because of:\n" + msg;
                return clRetValue;
            }
        }

        #endregion
    }
}
