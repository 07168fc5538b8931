using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ElroFen
{
    /// <summary>
    /// The sites and trades on disk. Sites are the folders under CL_Baustelle.DefaultPath, a site's
    /// trades the folders under &lt;site&gt;\Gewerk. Which file kind lies where follows CL_Baustelle
    /// and CL_Gewerk. Reading a site or trade that does not exist gives null.
    /// </summary>
    internal static class PilotData
    {
        /// <summary>
        /// The first trade of a site (BaustelleAnlegen, or reading a site that has none), since the
        /// dialog takes Gewerke[0] of a chosen site.
        /// </summary>
        internal const string StandardGewerk = "Standard";
        private const string Protokoll = "VerdichterProtokoll.xml";

        public static List<Baustelle> AlleBaustellenLesen()
        {
            string Wurzel = new CL_Baustelle().DefaultPath;
            if (!Directory.Exists(Wurzel))
                return new List<Baustelle>();
            return Directory.GetDirectories(Wurzel).OrderBy(d => d, StringComparer.OrdinalIgnoreCase).Select(d => EineBaustelleLesen(Path.GetFileName(d))).ToList();
        }

        public static Baustelle EineBaustelleLesen(string Name)
        {
            CL_Baustelle Ordner = new CL_Baustelle(Name);
            if (string.IsNullOrEmpty(Name) || !Directory.Exists(Ordner.Path))
                return null;
            Ordner.GetFilenamesFromDirectory(Ordner.Path);

            Baustelle eineBaustelle = new Baustelle();
            eineBaustelle.Name = Name;
            eineBaustelle.Lokalisierung = Datei(Ordner.Path, Ordner.Lokalisierung);
            eineBaustelle.Festpunkte = Datei(Ordner.Path, Ordner.Festpunkte);
            eineBaustelle.VerdichterProtokoll = Datei(Ordner.Path, File.Exists(Path.Combine(Ordner.Path, Protokoll)) ? Protokoll : "");
            // A site always has a trade: one made outside the dialog (a recorded protocol) gets the
            // first trade that BaustelleAnlegen gives, like the trade folders CL_Gewerk makes on access.
            string Gewerke = Path.Combine(Ordner.Path, "Gewerk");
            if (!Directory.Exists(Gewerke) || Directory.GetDirectories(Gewerke).Length == 0)
                GewerkAnlegen(Name, StandardGewerk);
            foreach (string einGewerk in Directory.GetDirectories(Gewerke).OrderBy(d => d, StringComparer.OrdinalIgnoreCase))
                eineBaustelle.Gewerke.Add(EinGewerkLesen(Name, Path.GetFileName(einGewerk)));
            if (eineBaustelle.Gewerke.Count > 0)
                eineBaustelle.aktuellesGewerk = eineBaustelle.Gewerke[0];
            return eineBaustelle;
        }

        public static Gewerk EinGewerkLesen(string Baustelle, string Name)
        {
            CL_Gewerk Ordner = new CL_Gewerk();
            Ordner.Set(new CL_Baustelle(Baustelle).Path, Name);
            if (string.IsNullOrEmpty(Baustelle) || string.IsNullOrEmpty(Name) || !Directory.Exists(Ordner.Path))
                return null;
            Ordner.GetFilenamesFromDirectory(Ordner.Path);

            Gewerk einGewerk = new Gewerk();
            einGewerk.Name = Name;
            einGewerk.Verzeichnis = Ordner.Path;
            einGewerk.DXF = Datei(Ordner.Path, Ordner.Dxf);
            einGewerk.DGM1 = Datei(Path.Combine(Ordner.Path, "DGM1"), Ordner.Dgm1);
            einGewerk.DGM2 = Datei(Path.Combine(Ordner.Path, "DGM2"), Ordner.Dgm2);
            einGewerk.Absteckpunkte = Datei(Ordner.Path, File.Exists(Path.Combine(Ordner.Path, Ordner.Default_PointAndLines)) ? Ordner.Default_PointAndLines : Ordner.Absteckpunkte);
            if (!string.IsNullOrEmpty(Ordner.Dxf) && File.Exists(Path.Combine(Ordner.Path, Path.ChangeExtension(Ordner.Dxf, ".lay"))))
                einGewerk.Layer = Datei(Ordner.Path, Path.ChangeExtension(Ordner.Dxf, ".lay"));
            einGewerk.LFG = Datei(Ordner.Path, Dateien(Ordner.Path, "*.lfg").Select(Path.GetFileName).LastOrDefault());
            einGewerk.Ebene = Dateien(Path.Combine(Ordner.Path, "Ebene"), "*").Select(d => new DateiPfad { Komplett = d }).ToList();
            einGewerk.eigeneDGM = Dateien(Path.Combine(Ordner.Path, "EigeneDGM"), "*").Select(d => new DateiPfad { Komplett = d }).ToList();
            einGewerk.Media = Dateien(Path.Combine(Ordner.Path, "Medien"), "*").Select(d => new DateiPfad { Komplett = d }).ToList();
            return einGewerk;
        }

        /// <summary>
        /// The site with the named trade as its current one; null when the site does not exist. A
        /// trade that does not exist leaves the site's first trade current.
        /// </summary>
        public static Baustelle EineBaustelleEinGewerkLesen(string Baustelle, string Gewerk)
        {
            Baustelle eineBaustelle = EineBaustelleLesen(Baustelle);
            Gewerk einGewerk = EinGewerkLesen(Baustelle, Gewerk);
            if (eineBaustelle != null && einGewerk != null)
                eineBaustelle.aktuellesGewerk = einGewerk;
            return eineBaustelle;
        }

        /// <summary>
        /// Creates the site's folder with a first trade (StandardGewerk); false when it exists.
        /// </summary>
        public static bool BaustelleAnlegen(string Name)
        {
            CL_Baustelle Ordner = new CL_Baustelle(Name);
            if (string.IsNullOrWhiteSpace(Name) || Directory.Exists(Ordner.Path))
                return false;
            Directory.CreateDirectory(Ordner.Path);
            return GewerkAnlegen(Name, StandardGewerk);
        }

        /// <summary>
        /// Creates the trade's folders (CL_Gewerk.Create) in an existing site; false when the site is
        /// missing or the trade exists.
        /// </summary>
        public static bool GewerkAnlegen(string Baustelle, string Name)
        {
            CL_Gewerk Ordner = GewerkOrdner(Baustelle, Name);
            if (string.IsNullOrWhiteSpace(Name) || !Directory.Exists(new CL_Baustelle(Baustelle).Path) || Directory.Exists(Ordner.Path))
                return false;
            Ordner.Create(new CL_Baustelle(Baustelle).Path, Name);
            return true;
        }

        /// <summary>
        /// Copies the file into the place its Tag names, replacing the file of that kind: ".koo" and
        /// ".loc" into the site, ".dxf", "PointsAndLines.xml", "DGM1" and "DGM2" into the trade.
        /// </summary>
        public static bool EineDateiAnlegen(string Baustelle, string Gewerk, string Datei, string Tag)
        {
            CL_Baustelle eineBaustelle = new CL_Baustelle(Baustelle);
            if (string.IsNullOrEmpty(Datei) || !File.Exists(Datei) || string.IsNullOrEmpty(Baustelle) || !Directory.Exists(eineBaustelle.Path))
                return false;
            CL_Gewerk einGewerk = GewerkOrdner(Baustelle, Gewerk);
            string Ziel;
            switch (Tag)
            {
                case ".koo":
                    EineDateiLoeschen(Baustelle, Gewerk, "Festpunkte", false);
                    eineBaustelle.StoreFilesInDirectory(Datei, null);
                    Ziel = Path.Combine(eineBaustelle.Path, Path.GetFileName(Datei));
                    break;
                case ".loc":
                    EineDateiLoeschen(Baustelle, Gewerk, "OBMENO_CAD", false);
                    eineBaustelle.StoreFilesInDirectory(null, Datei);
                    Ziel = Path.Combine(eineBaustelle.Path, Path.GetFileName(Datei));
                    break;
                default:
                    if (string.IsNullOrEmpty(Gewerk) || !Directory.Exists(einGewerk.Path))
                        return false;
                    switch (Tag)
                    {
                        case ".dxf":
                            EineDateiLoeschen(Baustelle, Gewerk, "DXF", false);
                            einGewerk.StoreFilesInDirectory(null, null, null, Datei, null);
                            Ziel = Path.Combine(einGewerk.Path, Path.GetFileName(Datei));
                            break;
                        case "PointsAndLines.xml":
                            einGewerk.StoreFilesInDirectory(null, null, null, null, Datei);
                            Ziel = Path.Combine(einGewerk.Path, einGewerk.Default_PointAndLines);
                            break;
                        case "DGM1":
                            EineDateiLoeschen(Baustelle, Gewerk, "DGM1", false);
                            einGewerk.StoreFilesInDirectory(null, Datei, null, null, null);
                            Ziel = Path.Combine(einGewerk.DGM1_Path, Path.GetFileName(Datei));
                            break;
                        case "DGM2":
                            EineDateiLoeschen(Baustelle, Gewerk, "DGM2", false);
                            einGewerk.StoreFilesInDirectory(null, null, Datei, null, null);
                            Ziel = Path.Combine(einGewerk.DGM2_Path, Path.GetFileName(Datei));
                            break;
                        default:
                            return false;
                    }
                    break;
            }
            return File.Exists(Ziel);
        }

        /// <summary>
        /// Removes the files of the kind its Tag names: "OBMENO_CAD" the site's localisation,
        /// "Festpunkte" its fixed points; "DXF", "Absteckpunkte", "DGM1" and "DGM2" the trade's. With
        /// Sichern they are moved below Konstante.DeletedVerzeichnis. False when there was none.
        /// </summary>
        public static bool EineDateiLoeschen(string Baustelle, string Gewerk, string Tag, bool Sichern)
        {
            string Site = new CL_Baustelle(Baustelle).Path;
            string Trade = GewerkOrdner(Baustelle, Gewerk).Path;
            IEnumerable<string> Weg;
            switch (Tag)
            {
                case "OBMENO_CAD": Weg = Dateien(Site, "*.loc").Concat(Dateien(Site, "*.utm")); break;
                case "Festpunkte": Weg = Dateien(Site, "*.koo"); break;
                case "DXF": Weg = string.IsNullOrEmpty(Gewerk) ? null : Dateien(Trade, "*.dxf"); break;
                case "Absteckpunkte": Weg = string.IsNullOrEmpty(Gewerk) ? null : Dateien(Trade, "PointsAndLines.xml").Concat(Dateien(Trade, "*.koo")); break;
                case "DGM1":
                case "DGM2": Weg = string.IsNullOrEmpty(Gewerk) ? null : Dateien(Path.Combine(Trade, Tag), "*"); break;
                default: Weg = null; break;
            }
            List<string> Liste = Weg == null ? new List<string>() : Weg.ToList();
            foreach (string Datei in Liste)
            {
                if (Sichern)
                {
                    string Ablage = Path.Combine(Konstante.DeletedVerzeichnis, Baustelle, Gewerk ?? "");
                    Directory.CreateDirectory(Ablage);
                    File.Copy(Datei, Path.Combine(Ablage, Path.GetFileName(Datei)), true);
                }
                File.Delete(Datei);
            }
            return Liste.Count > 0;
        }

        /// <summary>
        /// The trade's folder record; its subfolder paths follow the site held in the user
        /// configuration, so that site is set first.
        /// </summary>
        private static CL_Gewerk GewerkOrdner(string Baustelle, string Gewerk)
        {
            CL_OBMENO_Pilot_Global.m_clUserConfig.Baustelle = new CL_Baustelle(Baustelle);
            CL_Gewerk Ordner = new CL_Gewerk();
            Ordner.Set(CL_OBMENO_Pilot_Global.m_clUserConfig.Baustelle.Path, Gewerk ?? "");
            return Ordner;
        }

        private static DateiPfad Datei(string Ordner, string Name)
        {
            DateiPfad einePfad = new DateiPfad();
            if (!string.IsNullOrEmpty(Name))
                einePfad.Komplett = Path.Combine(Ordner, Name);
            return einePfad;
        }

        private static IEnumerable<string> Dateien(string Ordner, string Muster)
        {
            return Directory.Exists(Ordner) ? Directory.GetFiles(Ordner, Muster).OrderBy(d => d, StringComparer.OrdinalIgnoreCase) : Enumerable.Empty<string>();
        }
    }
}
