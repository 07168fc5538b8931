/*
 * Holds a record of a name, a folder and two file names, with helpers that fill the file names
 * from what a folder contains and copy chosen files into that folder. Clone, Copy and Clear each
 * move or reset the same five fields, so a field added to the class has to be added to all three.
 * GetFilenamesFromDirectory sets Path before scanning, and StoreFilesInDirectory writes into
 * whatever Path holds at the time of the call.
 */
using System;
using System.Windows.Forms;
using obmeno.Util;

namespace ElroFen
{
    public class CL_Baustelle
    {
        public DateTime Created { get; set; }
        public DateTime Changed { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Because this property is named Path, the class spells out System.IO.Path wherever it
        /// needs the framework type.
        /// </summary>
        public string Path { get; set; }
        public string Lokalisierung { get; set; }
        public string Festpunkte { get; set; }

        public CL_Baustelle()
        {
            Name = string.Empty;
            Path = string.Empty;
            Lokalisierung = string.Empty;
            Festpunkte = string.Empty;

            Created = System.DateTime.Now;
        }

        /// <summary>
        /// Path becomes the fixed DefaultPath folder joined with name, the same value
        /// BaustellenPath gives as long as Name is not changed afterwards.
        /// </summary>
        public CL_Baustelle(string name)
        {
            Name = name;
            Path = System.IO.Path.Combine(DefaultPath, name);
            Lokalisierung = string.Empty;
            Festpunkte = string.Empty;

            Created = System.DateTime.Now;
        }

        /// <summary>
        /// Changed is not carried over, so the clone keeps the DateTime default for it; Copy
        /// likewise leaves the target's Changed as it was.
        /// </summary>
        public CL_Baustelle Clone()
        {
            CL_Baustelle clClone = new CL_Baustelle();

            clClone.Name = Name;
            clClone.Path = this.Path;
            clClone.Lokalisierung = Lokalisierung;
            clClone.Festpunkte = Festpunkte;
            clClone.Created = Created;

            return clClone;
        }

        public void Copy(CL_Baustelle clFromBaustelle)
        {
            Name = clFromBaustelle.Name;
            Path = clFromBaustelle.Path;
            Lokalisierung = clFromBaustelle.Lokalisierung;
            Festpunkte = clFromBaustelle.Festpunkte;
            Created = clFromBaustelle.Created;
        }

        /// <summary>
        /// Created is restamped to now rather than cleared, and Changed is left untouched.
        /// </summary>
        public void Clear()
        {
            this.Name = string.Empty;
            this.Path = string.Empty;
            this.Lokalisierung = string.Empty;
            this.Festpunkte = string.Empty;

            this.Created = System.DateTime.Now;
        }

        internal string DefaultPath
        {
            get { return @"C:\obmeno-pilot-data\current\Baustelle"; }
        }

        internal string BaustellenPath
        {
            get 
            {
                return System.IO.Path.Combine(DefaultPath, Name);
            }
        }

        /// <summary>
        /// If the folder does not exist, nothing changes. Otherwise Lokalisierung and Festpunkte
        /// are reset and refilled with bare file names, not full paths. When several files match,
        /// the one enumerated last wins, and .loc and .utm files both write into Lokalisierung. Any
        /// exception is swallowed, which can leave Path set and the two names only partly filled.
        /// </summary>
        internal void GetFilenamesFromDirectory(string csDirectoryPath)
        {
            try
            {
                if (!System.IO.Directory.Exists(csDirectoryPath)) return;

                Path = csDirectoryPath;
                Lokalisierung = string.Empty;
                Festpunkte = string.Empty;

                foreach(string file in System.IO.Directory.GetFiles(Path))
                {
                    if ( System.IO.Path.GetExtension(file).ToLower() == ".loc")
                    {
                        Lokalisierung = System.IO.Path.GetFileName(file);
                    }

                    if ( System.IO.Path.GetExtension(file).ToLower() == ".utm")
                    {
                        Lokalisierung = System.IO.Path.GetFileName(file);
                    }

                    if (System.IO.Path.GetExtension(file).ToLower() == ".koo")
                    {
                        Festpunkte = System.IO.Path.GetFileName(file);
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Path is created first when it is missing; if that fails, the method returns without
        /// copying anything. Each copy then runs in its own try, so one failure is logged and the
        /// other copy still happens. Files of the same name are overwritten, and Festpunkte and
        /// Lokalisierung are not updated to the copied names.
        /// </summary>
        internal void StoreFilesInDirectory(string festpunktePath, string lokalisierungsPath)
        {
            if (!System.IO.Directory.Exists(Path))
            {
                try
                {
                    System.IO.Directory.CreateDirectory(Path);
                }
                catch
                {
                    return;
                }
            }

            try
            {
                if (!string.IsNullOrEmpty(festpunktePath))
                {
                    System.IO.File.Copy(festpunktePath, System.IO.Path.Combine(Path, System.IO.Path.GetFileName(festpunktePath)), true);
                }
            }
            catch (Exception e)
            {
                Logger.writeToLogFile("Copy fehlgeschlagen; Exception: " + e.Message);
            }

            try
            {
                if (!string.IsNullOrEmpty(lokalisierungsPath))
                {
                    System.IO.File.Copy(lokalisierungsPath, System.IO.Path.Combine(Path, System.IO.Path.GetFileName(lokalisierungsPath)), true);
                }
            }
            catch(Exception e)
            {
                Logger.writeToLogFile("Copy fehlgeschlagen; Exception: " + e.Message);
            }

        }

        /// <summary>
        /// The two file kinds this record tracks, plus None.
        /// </summary>
        public enum eFile
        { 
            Festpunkte,
            Lokalisierung,
            None
        }
    }
}
