/*
 * Describes one Gewerk as a folder of named data files. It works out where each kind of file lives
 * and creates the DGM1, DGM2, Ebene, Medien and EigeneDGM subfolders on demand. There are two
 * roots. Path is set by Set, Create or GetFilenamesFromDirectory. GewerkPath is derived from the
 * site record held in the global user config. Create lays out a new folder, StoreFilesInDirectory
 * copies source files into it, and GetFilenamesFromDirectory reads back which files an existing
 * folder holds. Several path properties create directories as a side effect, so even reading them
 * touches the disk.
 */
using System;
using System.Windows.Forms;
using obmeno.Util;

namespace ElroFen
{
    public class CL_Gewerk
    {
        public DateTime Created { get; set; }
        public DateTime Changed { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Named Path, so the class writes System.IO.Path whenever it needs the framework type.
        /// </summary>
        public string Path { get; set; }
        public string Dxf { get; set; }
        public string Dgm1 { get; set; }
        public string Dgm2 { get; set; }
        public string Absteckpunkte { get; set; }
        public string Medien { get; set; }
        public string Ebene { get; set; }
        public string Layer { get; set; }
        /// <summary>
        /// Kinds of file resolved by the GetFullFileName overloads; Ebene, Dgm and Layer have no
        /// case in the name lookup.
        /// </summary>
        public enum eFile
        {
            Root,
            Dxf,
            Dgm1,
            Dgm2,
            Dgm,
            Ebene,
            Absteckpunkte,
            PointAndLines,
            Medien,
            Layer
        };

        /// <summary>
        /// Every file name starts empty, so resolving a file kind on a fresh record yields only a
        /// folder.
        /// </summary>
        public CL_Gewerk()
        {
            Name = string.Empty;
            Path = string.Empty;
            Dxf = string.Empty;
            Dgm1 = string.Empty;
            Dgm2 = string.Empty;
            Ebene = string.Empty;
            Medien = string.Empty;
            Absteckpunkte = string.Empty;
            Layer = string.Empty;

            Created = System.DateTime.Now;
        }

        /// <summary>
        /// DefaultPath reads the global user config's site at construction time, so that config and
        /// its Baustelle must already exist.
        /// </summary>
        public CL_Gewerk(string name)
        {
            Name = name;
            Path = System.IO.Path.Combine(DefaultPath, name);
            Dxf = string.Empty;
            Dgm1 = string.Empty;
            Dgm2 = string.Empty;
            Ebene = string.Empty;
            Medien = string.Empty;
            Absteckpunkte = string.Empty;
            Layer = string.Empty;

            Created = System.DateTime.Now;
        }

        /// <summary>
        /// Changed is carried by neither Clone nor Copy.
        /// </summary>
        public CL_Gewerk Clone()
        {
            CL_Gewerk clClone = new CL_Gewerk();

            clClone.Name = Name;
            clClone.Path = this.Path;
            clClone.Dxf = this.Dxf;
            clClone.Dgm1 = this.Dgm1;
            clClone.Dgm2 = this.Dgm2;
            clClone.Ebene = this.Ebene;
            clClone.Medien = this.Medien;
            clClone.Absteckpunkte = this.Absteckpunkte;
            clClone.Layer = this.Layer;
            clClone.Created = Created;

            return clClone;
        }

        public void Copy(CL_Gewerk clFromGewerk)
        {
            Name = clFromGewerk.Name;
            Path = clFromGewerk.Path;
            Dxf = clFromGewerk.Dxf;
            Dgm1 = clFromGewerk.Dgm1;
            Dgm2 = clFromGewerk.Dgm2;
            Ebene = clFromGewerk.Ebene;
            Medien = clFromGewerk.Medien;
            Absteckpunkte = clFromGewerk.Absteckpunkte;
            Layer = clFromGewerk.Layer;
            Created = clFromGewerk.Created;
        }

        /// <summary>
        /// Created is restamped to now, and Changed is left untouched.
        /// </summary>
        public void Clear()
        {
            this.Name = string.Empty;
            this.Path = string.Empty;
            this.Dxf = string.Empty;
            this.Dgm1 = string.Empty;
            this.Dgm2 = string.Empty;
            this.Ebene = string.Empty;
            this.Medien = string.Empty;
            this.Layer = string.Empty;
            this.Absteckpunkte = string.Empty;

            this.Created = System.DateTime.Now;
        }

        /// <summary>
        /// Needs CL_OBMENO_Pilot_Global.m_clUserConfig and its Baustelle to be set, and the result
        /// follows any later change to that site's Name. Example: site DefaultPath D and site name
        /// S give D\S\Gewerk.
        /// </summary>
        internal string DefaultPath
        {
            get { return System.IO.Path.Combine(CL_OBMENO_Pilot_Global.m_clUserConfig.Baustelle.DefaultPath, CL_OBMENO_Pilot_Global.m_clUserConfig.Baustelle.Name, "Gewerk"); }
        }

        /// <summary>
        /// Built from Name under DefaultPath. The subfolders, Root_FilePath and the file copies use
        /// Path instead. Both agree only when Path was built for the same site and name.
        /// </summary>
        internal string GewerkPath
        {
            get
            {
                return System.IO.Path.Combine(DefaultPath, Name);
            }
        }

        internal string Default_PointAndLines
        {
            get { return "PointsAndLines.xml";}
        }

        /// <summary>
        /// Always the fixed PointsAndLines.xml under GewerkPath, whether or not that file exists.
        /// </summary>
        internal string PointsAndLinesPath
        {
            get
            {
                return System.IO.Path.Combine(GewerkPath, Default_PointAndLines);
            }
        }

        /// <summary>
        /// DXF_Path and Absteckpunkte_Path are the Gewerk folder itself, with no subfolder added.
        /// </summary>
        internal string DXF_Path
        {
            get
            {
                return GewerkPath;
            }
        }

        /// <summary>
        /// Each read creates Path\DGM1 if it is missing, so Path should be set first. With an empty
        /// Path, the folder is made relative to the working directory.
        /// </summary>
        internal string DGM1_Path
        {
            get
            {
                string csDGM1 = System.IO.Path.Combine(Path, "DGM1");
                if (!System.IO.Directory.Exists(csDGM1))
                    System.IO.Directory.CreateDirectory(csDGM1);
                
                return csDGM1;
            }
        }

        internal string DGM2_Path
        {
            get
            {
                string cs = System.IO.Path.Combine(Path, "DGM2");
                if (!System.IO.Directory.Exists(cs))
                    System.IO.Directory.CreateDirectory(cs);
                
                return cs;
            }
        }

        internal string Absteckpunkte_Path
        {
            get
            {
                return GewerkPath;
            }
        }

        internal string Ebene_Path
        {
            get
            {
                string csRetValue = System.IO.Path.Combine(Path, "Ebene");

                if (!System.IO.Directory.Exists(csRetValue))
                    System.IO.Directory.CreateDirectory(csRetValue);
                
                return csRetValue;
            }
        }

        /// <summary>
        /// EigeneDGM is created here on first read; Create does not make it.
        /// </summary>
        internal string DGM_Path
        {
            get
            {
                string cs = System.IO.Path.Combine(Path, "EigeneDGM");
                if (!System.IO.Directory.Exists(cs))
                    System.IO.Directory.CreateDirectory(cs);
                
                return cs;
            }
        }

        internal string Medien_Path
        {
            get
            {
                string csRetValue = System.IO.Path.Combine(Path, "Medien");
                if (!System.IO.Directory.Exists(csRetValue))
                    System.IO.Directory.CreateDirectory(csRetValue);

                return csRetValue;
            }
        }

        /// <summary>
        /// Replaces the extension of Dxf with .lay and places the result under GewerkPath. Only the
        /// last dot is cut, so plan.v2.dxf gives GewerkPath\plan.v2.lay. Dxf must contain a dot,
        /// because with none LastIndexOf returns -1 and Substring throws.
        /// </summary>
        internal string Layer_FilePath
        {
            get
            {
                if(string.IsNullOrEmpty(Dxf))
                    return string.Empty;
                else
                    return System.IO.Path.Combine(GewerkPath, Dxf.Substring(0, this.Dxf.LastIndexOf(".")) + ".lay");
            }
        }

        /// <summary>
        /// Only Dgm1, Dgm2, Ebene and Medien map to a subfolder; every other kind resolves against
        /// Path. For example, (Dgm1, "t.dg1") gives Path\DGM1\t.dg1.
        /// </summary>
        internal string GetFullFileName(eFile _eFile, string csFilename)
        {
            string csRetValue = Path;

            switch (_eFile)
            {
                // These properties create their folder if it is missing, so resolving a name can
                // create a directory.
                case eFile.Dgm1:
                    csRetValue = DGM1_Path;
                    break;
                case eFile.Dgm2:
                    csRetValue = DGM2_Path;
                    break;
                case eFile.Ebene:
                    csRetValue = Ebene_Path;
                    break;
                case eFile.Medien:
                    csRetValue = Medien_Path;
                    break;
            }

            return System.IO.Path.Combine(csRetValue, csFilename);
        }

        /// <summary>
        /// Looks up the stored name for the kind and passes it to the other overload, which picks
        /// the folder. Kinds with no case get an empty name and resolve to the folder alone; for
        /// example, Ebene gives Path\Ebene. With Medien holding m.jpg, the result is
        /// Path\Medien\m.jpg, and Root gives Path.
        /// </summary>
        internal string GetFullFileName(eFile _eFile)
        {
            string csRelativeFilePath = string.Empty;

            switch (_eFile)
            {
                case eFile.Root:
                    csRelativeFilePath = string.Empty;
                    break;
                case eFile.Dxf:
                    csRelativeFilePath = Dxf;
                    break;
                case eFile.Dgm1:
                    csRelativeFilePath = Dgm1;
                    break;
                case eFile.Dgm2:
                    csRelativeFilePath = Dgm2;
                    break;
                case eFile.Absteckpunkte:
                    csRelativeFilePath = Absteckpunkte;
                    break;
                case eFile.PointAndLines:
                    // Uses the fixed file name rather than a stored property.
                    csRelativeFilePath = Default_PointAndLines;
                    break;
                case eFile.Medien:
                    csRelativeFilePath = Medien;
                    break;
            }

            return GetFullFileName(_eFile, csRelativeFilePath);
        }

        /// <summary>
        /// Joins any name to Path with no subfolder; an empty name gives Path itself.
        /// </summary>
        internal string Root_FilePath(string csFileName)
        {
            return System.IO.Path.Combine(Path, csFileName);
        }

        #region FileHandling

        /// <summary>
        /// Only sets the target name and folder; it neither clears other fields nor touches the
        /// disk. Example: site folder X and name G give Path X\Gewerk\G.
        /// </summary>
        internal void Set(string csPathBaustelle, string csName)
        {
            Name = csName;
            Path = System.IO.Path.Combine(csPathBaustelle, "Gewerk", csName);
        }

        /// <summary>
        /// Clear runs first so that no file names from an earlier Gewerk survive, and Created is
        /// restamped. Set has to come before the directory calls, because every subfolder is built
        /// from Path. Each subfolder getter already creates its folder when read.
        /// </summary>
        internal void Create(string csPathBaustelle, string csName)
        {
            Clear();

            Set(csPathBaustelle, csName);

            if(!System.IO.Directory.Exists(Path))
                System.IO.Directory.CreateDirectory(Path);

            if (!System.IO.Directory.Exists(DGM1_Path))
                System.IO.Directory.CreateDirectory(DGM1_Path);

            if (!System.IO.Directory.Exists(DGM2_Path))
                System.IO.Directory.CreateDirectory(DGM2_Path);

            if (!System.IO.Directory.Exists(Ebene_Path))
                System.IO.Directory.CreateDirectory(Ebene_Path);

            if (!System.IO.Directory.Exists(Medien_Path))
                System.IO.Directory.CreateDirectory(Medien_Path);
        }

        /// <summary>
        /// Does not create Path, so a missing target makes the root-level copies fail; those
        /// failures are logged. Each copy has its own try, so one failure does not stop the rest.
        /// Same-named files are overwritten. The points-and-lines file is always saved as
        /// PointsAndLines.xml, and the DGM files go into DGM1 and DGM2, which their getters create.
        /// The name properties are not updated; GetFilenamesFromDirectory can read the copied names
        /// back.
        /// </summary>
        internal void StoreFilesInDirectory(string absteckpunktePath, string dgm1Path, string dgm2Path, string dxfPath, string pointsAndLinesPath)
        {
            try
            {
                if (!string.IsNullOrEmpty(absteckpunktePath))
                {
                    System.IO.File.Copy(absteckpunktePath, System.IO.Path.Combine(Path, System.IO.Path.GetFileName(absteckpunktePath)), true);
                }
            }
            catch (Exception e)
            {
                Logger.writeToLogFile("Copy fehlgeschlagen; Exception: " + e.Message);
            }

            try
            {
                if (!string.IsNullOrEmpty(pointsAndLinesPath))
                {
                    System.IO.File.Copy(pointsAndLinesPath, System.IO.Path.Combine(Path, Default_PointAndLines), true);
                }
            }
            catch (Exception e)
            {
                Logger.writeToLogFile("Copy fehlgeschlagen; Exception: " + e.Message);
            }

            try
            {
                if (!string.IsNullOrEmpty(dxfPath))
                {
                    System.IO.File.Copy(dxfPath, System.IO.Path.Combine(Path, System.IO.Path.GetFileName(dxfPath)), true);
                }
            }
            catch (Exception e)
            {
                Logger.writeToLogFile("Copy fehlgeschlagen; Exception: " + e.Message);
            }

            try
            {
                if (!string.IsNullOrEmpty(dgm1Path))
                {
                    System.IO.File.Copy(dgm1Path, System.IO.Path.Combine(DGM1_Path, System.IO.Path.GetFileName(dgm1Path)), true);
                }
            }
            catch (Exception e)
            {
                Logger.writeToLogFile("Copy fehlgeschlagen; Exception: " + e.Message);
            }

            try
            {
                if (!string.IsNullOrEmpty(dgm2Path))
                {
                    System.IO.File.Copy(dgm2Path, System.IO.Path.Combine(DGM2_Path, System.IO.Path.GetFileName(dgm2Path)), true);
                }
            }
            catch (Exception e)
            {
                Logger.writeToLogFile("Copy fehlgeschlagen; Exception: " + e.Message);
            }
        }

        /// <summary>
        /// Returns with nothing changed if the folder is missing. Otherwise Path takes the folder,
        /// Dxf, Dgm1, Dgm2 and Absteckpunkte are reset, and Medien, Ebene and Layer keep their
        /// values. Only bare file names are stored; where several files match, the last one
        /// enumerated wins. Any exception is swallowed, leaving whatever had been filled in so far.
        /// </summary>
        internal void GetFilenamesFromDirectory(string csDirectoryPath)
        {
            try
            {
                if (!System.IO.Directory.Exists(csDirectoryPath)) return;

                Path = csDirectoryPath;

                Dxf = string.Empty;
                Dgm1 = string.Empty;
                Dgm2 = string.Empty;
                Absteckpunkte = string.Empty;

                foreach(string file in System.IO.Directory.GetFiles(csDirectoryPath))
                {
                    if (System.IO.Path.GetExtension(file).ToLower() == ".dxf")
                    {
                        Dxf = System.IO.Path.GetFileName(file);
                    }

                    if (System.IO.Path.GetExtension(file).ToLower() == ".koo")
                    {
                        if(!file.EndsWith("PointsAndLines.csv"))
                            Absteckpunkte = System.IO.Path.GetFileName(file);
                    }
                }

                // The DGM subfolders are combined by name here rather than through DGM1_Path, so
                // scanning does not create them.
                string csDGM1Path = System.IO.Path.Combine(csDirectoryPath, "DGM1");
                if (System.IO.Directory.Exists(csDGM1Path))
                {
                    foreach (string file in System.IO.Directory.GetFiles(csDGM1Path))
                    {
                        if (System.IO.Path.GetExtension(file).ToLower() == ".dg1")
                        {
                            Dgm1 = System.IO.Path.GetFileName(file);
                        }
                    }
                }

                string csDGM2Path = System.IO.Path.Combine(csDirectoryPath, "DGM2");
                if (System.IO.Directory.Exists(csDGM2Path))
                {
                    foreach (string file in System.IO.Directory.GetFiles(csDGM2Path))
                    {
                        // DGM2 is matched on .dg1 as well, the same extension as DGM1.
                        if (System.IO.Path.GetExtension(file).ToLower() == ".dg1")
                        {
                            Dgm2 = System.IO.Path.GetFileName(file);
                        }
                    }
                }
            }
            catch
            {

            }
        }
        #endregion
    }
}
