/*
 * Wraps one set of connection settings, held in a struct: mode, IP address and port, COM port,
 * baud rate and a correction-data flag. The constructors fill the settings according to the mode,
 * Clear swaps in the null settings, and Clone copies them. Equals compares only the fields that
 * matter for the current mode. Only ConnectionData is written by XmlSerializer; the null settings
 * and the Connected flag are marked to be ignored.
 */
using OBMENO_RoverLokal;

namespace ElroFen
{
    public class Cl_Connection
    {
        /// <summary>
        /// Template used by Clear: mode None, no endpoints and a baud rate of 19200.
        /// </summary>
        private Connection_Data m_nullConnectionData = new Connection_Data()
        {
            connMode = ConnectionMode.None,
            ipAddress = "",
            ipPort = 0,
            comPort = "",
            baudrate = 19200,
            corrDataService = false
        };

        /// <summary>
        /// Default for a new instance: serial mode with no COM port set yet.
        /// </summary>
        private Connection_Data m_ConnectionData = new Connection_Data()
        {
            connMode = ConnectionMode.ConnSerial,
            ipAddress = "",
            ipPort = 0,
            comPort = "",
            baudrate = 19200,
            corrDataService = false
        };

        /// <summary>
        /// Runtime state only; it is not serialized, and Clear does not reset it.
        /// </summary>
        private bool m_connected = false;

        public enum ConnectionMode
        {
            ConnSerial,
            ConnTcp,
            ConnFile,
            None
        }

        /// <summary>
        /// A struct, so every assignment and every read of ConnectionData makes a copy. To change
        /// one field, read the value, change the copy and assign it back.
        /// </summary>
        public struct Connection_Data
        {
            public ConnectionMode connMode;
            public string ipAddress;
            public int ipPort;
            public string comPort;
            public int baudrate;
            public bool corrDataService;
        }

        /// <summary>
        /// Leaves both field initializers in effect.
        /// </summary>
        public Cl_Connection()
        {
        }

        /// <summary>
        /// Takes every field as given, whatever the mode; corrDataService is left out of the
        /// initializer and so stays false.
        /// </summary>
        public Cl_Connection(ConnectionMode mode, string ip, int port, string comport, int baud)
            : this()
        {
            m_ConnectionData = new Connection_Data()
            {
                comPort = comport,
                ipAddress = ip,
                ipPort = port,
                connMode = mode,
                baudrate = baud
            };
        }

        /// <summary>
        /// IP_COM and PORT_BAUD mean different things depending on the mode. Example: (ConnSerial,
        /// "COM3", 9600) gives comPort COM3, baudrate 9600 and ipPort 0, while TCP puts the two
        /// values into ipAddress and ipPort with baudrate 0. Any other mode keeps only the mode.
        /// </summary>
        public Cl_Connection(ConnectionMode mode, string IP_COM, int PORT_BAUD)
            : this()
        {
            switch (mode)
            {
                case ConnectionMode.ConnTcp:
                    m_ConnectionData = new Connection_Data()
                    {
                        comPort = string.Empty,
                        ipAddress = IP_COM,
                        ipPort = PORT_BAUD,
                        connMode = mode,
                        baudrate = 0
                    };
                    break;
                case ConnectionMode.ConnSerial:
                    m_ConnectionData = new Connection_Data()
                    {
                        comPort = IP_COM,
                        ipAddress = string.Empty,
                        ipPort = 0,
                        connMode = mode,
                        baudrate = PORT_BAUD
                    };
                    break;
                default:
                    m_ConnectionData = new Connection_Data()
                    {
                        comPort = string.Empty,
                        ipAddress = string.Empty,
                        ipPort = 0,
                        connMode = mode,
                        baudrate = 0
                    };
                    break;
            }
        }

        /// <summary>
        /// Same as the five-argument form, but also sets corrDataService.
        /// </summary>
        public Cl_Connection(ConnectionMode mode, string ip, int port, string comport, int baud, bool Korrekturdaten)
            : this()
        {
            m_ConnectionData = new Connection_Data()
            {
                comPort = comport,
                ipAddress = ip,
                ipPort = port,
                connMode = mode,
                baudrate = baud,
                corrDataService = Korrekturdaten
            };
        }

        /// <summary>
        /// Maps the mode as the three-argument form does, and sets corrDataService in every branch.
        /// </summary>
        public Cl_Connection(ConnectionMode mode, string IP_COM, int PORT_BAUD, bool Korrekturdaten)
            : this()
        {
            switch (mode)
            {
                case ConnectionMode.ConnTcp:
                    m_ConnectionData = new Connection_Data()
                    {
                        comPort = string.Empty,
                        ipAddress = IP_COM,
                        ipPort = PORT_BAUD,
                        connMode = mode,
                        baudrate = 0,
                        corrDataService = Korrekturdaten
                    };
                    break;
                case ConnectionMode.ConnSerial:
                    m_ConnectionData = new Connection_Data()
                    {
                        comPort = IP_COM,
                        ipAddress = string.Empty,
                        ipPort = 0,
                        connMode = mode,
                        baudrate = PORT_BAUD,
                        corrDataService = Korrekturdaten
                    };
                    break;
                default:
                    m_ConnectionData = new Connection_Data()
                    {
                        comPort = string.Empty,
                        ipAddress = string.Empty,
                        ipPort = 0,
                        connMode = mode,
                        baudrate = 0,
                        corrDataService = Korrekturdaten
                    };
                    break;
            }
        }

        public Connection_Data ConnectionData
        {
            get { return m_ConnectionData; }
            set { m_ConnectionData = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public Connection_Data NullConnectionData
        {
            get { return m_nullConnectionData; }
            set { m_nullConnectionData = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool Connected
        {
            get { return m_connected; }
            set { m_connected = value; }
        }

        /// <summary>
        /// Because the settings are a struct, the null settings are copied in, so later changes to
        /// this instance leave the template unchanged.
        /// </summary>
        public void Clear()
        {
            ConnectionData = m_nullConnectionData;
        }

        /// <summary>
        /// Copies ConnectionData by value; the clone gets its own null settings and starts with
        /// Connected false.
        /// </summary>
        public Cl_Connection Clone()
        {
            Cl_Connection clClone = new Cl_Connection();
            clClone.ConnectionData = this.ConnectionData;

            return clClone;
        }

        /// <summary>
        /// The modes must match first. Serial compares COM port and baud rate, TCP compares
        /// address, port and the correction-data flag, and File or None count as equal on mode
        /// alone. Example: two serial connections on COM3 at 9600 and 19200 are not equal, while
        /// two TCP ones that differ only in baud rate are.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            else
            {
                Cl_Connection connTypObj = obj as Cl_Connection;
                if (connTypObj == null)
                {
                    return false;
                }
                else if (m_ConnectionData.connMode == connTypObj.ConnectionData.connMode)
                {
                    if (m_ConnectionData.connMode == ConnectionMode.ConnSerial)
                    {
                        return ((m_ConnectionData.comPort == connTypObj.ConnectionData.comPort)
                            && (m_ConnectionData.baudrate == connTypObj.ConnectionData.baudrate));
                    }
                    else if (m_ConnectionData.connMode == ConnectionMode.ConnTcp)
                    {
                        return ((m_ConnectionData.ipAddress == connTypObj.ConnectionData.ipAddress)
                            && (m_ConnectionData.ipPort == connTypObj.ConnectionData.ipPort)
                            && (m_ConnectionData.corrDataService == connTypObj.ConnectionData.corrDataService));
                    }
                    else
                    {
                        return true;
                    }
                }
                else
                {
                    return false;
                }
            }
        }
    }
}
