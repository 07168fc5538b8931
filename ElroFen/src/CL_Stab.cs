/*
 * Holds a Stab record with a Hoehe value, placed in a Stab folder under the rover data folder.
 */
using System;

namespace ElroFen
{
    public class CL_Stab
    {
        public DateTime Created { get; set; }
        public DateTime Changed { get; set; }
        public string Name { get; set; }
        public string Path { get; set; }
        public double Hoehe { get; set; }

        /// <summary>
        /// Unnamed, Path is the rover folder plus Stab; the named constructor adds the name one
        /// level below that.
        /// </summary>
        public CL_Stab()
        {
            Name = string.Empty;
            Path = DefaultPath;
            Hoehe = 0.0;

            Created = System.DateTime.Now;
        }

        public CL_Stab(string name)
        {
            Name = name;
            Path = System.IO.Path.Combine(DefaultPath, name);
            Hoehe = 0.0;

            Created = System.DateTime.Now;
        }

        /// <summary>
        /// Clone and Copy carry Name, Path, Hoehe and Created.
        /// </summary>
        public CL_Stab Clone()
        {
            CL_Stab clClone = new CL_Stab();

            clClone.Name = Name;
            clClone.Path = Path;
            clClone.Hoehe = Hoehe;

            clClone.Created = Created;

            return clClone;
        }

        /// <summary>
        /// Changed is not copied.
        /// </summary>
        public void Copy(CL_Stab clFromStab)
        {
            Name = clFromStab.Name;
            Path = clFromStab.Path;
            Hoehe = clFromStab.Hoehe;

            Created = clFromStab.Created;
        }

        /// <summary>
        /// Path returns to DefaultPath rather than to empty, and Created is restamped.
        /// </summary>
        public void Clear()
        {
            this.Name = string.Empty;
            this.Path = DefaultPath;
            this.Hoehe = 0.0;
            
            this.Created = System.DateTime.Now;
        }

        /// <summary>
        /// Built from DefaultName, so changing DefaultName moves every default Stab path.
        /// </summary>
        internal string DefaultPath
        {
            get { return System.IO.Path.Combine(@"C:\obmeno-pilot-data\current\Maschine\Rover\", DefaultName); }
        }

        internal string DefaultName
        {
            get { return "Stab"; }
        }
    }
}
