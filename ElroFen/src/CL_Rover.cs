/*
 * Holds a rover record made of a name, a folder, an APC value, a simulator flag and a connection,
 * with Clone, Copy and Clear to duplicate it or reset it in place.
 */
using System;

namespace ElroFen
{
    public class CL_Rover
    {
        public DateTime Created { get; set; }
        public DateTime Changed { get; set; }
        public string Name { get; set; }
        public string Path { get; set; }
        public double APC { get; set; }
        public bool IsSimulator { get; set; }
        public Cl_Connection Connection { get; set; }

        /// <summary>
        /// An unnamed rover points at the fixed rover folder itself; the named constructor adds the
        /// name as a subfolder.
        /// </summary>
        public CL_Rover()
        {
            Name = string.Empty;
            Path = DefaultPath;
            APC = 0.0;
            Connection = new Cl_Connection();
            IsSimulator = false;

            Created = System.DateTime.Now;
        }

        public CL_Rover(string name)
        {
            Name = name;
            Path = System.IO.Path.Combine(DefaultPath, Name);
            APC = 0.0;
            IsSimulator = false;
            Connection = new Cl_Connection();

            Created = System.DateTime.Now;
        }

        public CL_Rover Clone()
        {
            CL_Rover clClone = new CL_Rover();

            clClone.Name = Name;
            clClone.Path = Path;
            clClone.APC = APC;
            // Clone and Copy take a copy of the connection, so Clear on one leaves the other's.
            clClone.Connection = Connection.Clone();
            clClone.IsSimulator = IsSimulator;

            clClone.Created = Created;

            return clClone;
        }

        /// <summary>
        /// clFromRover.Connection must not be null. Changed is carried by neither Copy nor Clone.
        /// </summary>
        public void Copy(CL_Rover clFromRover)
        {
            Name = clFromRover.Name;
            Path = clFromRover.Path;
            APC = clFromRover.APC;
            Connection = clFromRover.Connection.Clone();
            IsSimulator = clFromRover.IsSimulator;
            
            Created = clFromRover.Created;
        }

        /// <summary>
        /// Keeps the same Connection object and resets it to its null settings, whose mode is None.
        /// Path goes back to the rover folder, not to empty.
        /// </summary>
        public void Clear()
        {
            this.Name = string.Empty;
            this.Path = DefaultPath;
            this.APC = 0.0;
            this.Connection.Clear();
            this.IsSimulator = false;

            this.Created = System.DateTime.Now;
        }

        internal string DefaultPath
        {
            get { return @"C:\obmeno-pilot-data\current\Maschine\Rover\"; }
        }

        /// <summary>
        /// The same value as the 19200 baud rate in Cl_Connection's default settings.
        /// </summary>
        internal int DefaultBaudRate
        {
            get
            {
                return 19200;
            }
        }
    }
}
