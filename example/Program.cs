using System;
using System.Globalization;
using System.IO;
using System.Linq;
using aldenor.GEO;
using LandaTor;
using VectorDraw.Professional.vdObjects;

namespace Example
{
    /// <summary>
    /// Example calls into the library parts, one command each:
    ///   landator SITE   records two passes with overlapping points into a plan and saves the protocol
    ///   aldenor FILE [CONNECTION TABLE ID NAME]
    ///                   reads a profile from a text file, prints its length, a chainage and its height
    ///                   extrema, saves it as .xls and reads that back; with a connection string, loads a
    ///                   type table from that PostgreSQL table
    ///   elrofen PRODUCT shows the site dialog for a product (CAD, LOC, VA, VP), prints the chosen site,
    ///                   then saves and reads back a user configuration with that site
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            switch (args.Length > 0 ? args[0] : "")
            {
                case "landator":
                    return LandaTorBeispiel(args.Length > 1 ? args[1] : "Musterbaustelle");
                case "aldenor":
                    return AldenorBeispiel(args.Skip(1).ToArray());
                case "elrofen":
                    return ElroFenBeispiel(args.Length > 1 ? args[1] : "CAD");
                default:
                    Console.WriteLine("usage: Example.exe aldenor FILE [CONNECTION TABLE ID NAME] | landator [SITE] | elrofen [PRODUCT]");
                    return 2;
            }
        }

        /// <summary>A profile from a text file (point number, Rechtswert, Hochwert, height), as .xls and back.</summary>
        static int AldenorBeispiel(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("usage: Example.exe aldenor FILE [CONNECTION TABLE ID NAME]");
                return 2;
            }
            var Profil = new CL_aldenorProfilePoly();
            if (!Profil.LoadFile(args[0], CultureInfo.InvariantCulture))
            {
                Console.WriteLine("cannot read " + args[0]);
                return 1;
            }
            Profil.SetIntpolAsZ();
            Profil.Extrema(out double Zmin, out double Zmax, double.MaxValue);
            Console.WriteLine("points: " + Profil.Count + ", total length: " + Profil.GesamtLaenge().ToString("0.000", CultureInfo.InvariantCulture));
            Console.WriteLine("chainage of point " + Profil[1].m_csPunktnr + ": " + Profil.SchnittLaengeBis(Profil[1].m_csPunktnr).ToString("0.000", CultureInfo.InvariantCulture));
            Console.WriteLine("heights: " + Zmin.ToString(CultureInfo.InvariantCulture) + " to " + Zmax.ToString(CultureInfo.InvariantCulture));
            string Excel = Path.ChangeExtension(Path.GetFullPath(Path.GetFileName(args[0])), ".xls");
            Console.WriteLine("saved as " + Excel + ": " + Profil.Save(Excel, true, CultureInfo.InvariantCulture));
            var Gelesen = new CL_aldenorProfilePoly();
            Console.WriteLine("read back: " + Gelesen.LoadFile(Excel, CultureInfo.InvariantCulture) + ", " + Gelesen.Count + " points, length " + Gelesen.GesamtLaenge().ToString("0.000", CultureInfo.InvariantCulture));

            if (args.Length >= 5)
            {
                using (var DB = new aldenor.DataBase.CL_aldenorDB(args[1]))
                {
                    var Tabelle = new aldenor.Tools.CL_aldenorTypeTable();
                    bool Geladen = Tabelle.LoadDB_ByColumn(DB, args[2], args[3], args[4], null);
                    Console.WriteLine("type table from " + args[2] + ": " + Geladen);
                    for (int i = 0; i < Tabelle.Count; i++)
                        Console.WriteLine("  " + Tabelle[i].m_lId + " " + Tabelle[i].m_csBezeichnung);
                }
            }
            return 0;
        }

        /// <summary>Records a protocol as a recording program would: a pass, its points, a second pass over them.</summary>
        static int LandaTorBeispiel(string Baustelle)
        {
            var Plan = new vdDocument();
            var Protokoll = new Protokoll(Baustelle, "Erdbau", Plan, true, true, "de-DE");
            DateTime Zeit = DateTime.Now;

            // First pass: a light plate, a row of points with weak ratings.
            Protokoll.Vorgang("Rüttelplatte RP 1", "Maschine 1", 1500, 0.9, 0.6, 0.3, 0.05, 0.1);
            for (int i = 0; i < 10; i++)
                Protokoll.AddPunkt(1400 + 10 * i, i > 5, 60, Protokoll.Mode.x1, Zeit.AddSeconds(i), new Point3D(500000 + 0.5 * i, 5400000, 100), 0, null, 20 + 3 * i);

            // Second pass, other settings: a heavier plate over the same row; a stronger rating replaces the weaker point.
            Protokoll.Vorgang("Walze W 2", "Maschine 2", 2500, 2.0, 1.2, 0.3, 0.05, 0.1);
            for (int i = 0; i < 5; i++)
                Protokoll.AddPunkt(2450, true, 30, Protokoll.Mode.x2, Zeit.AddMinutes(5).AddSeconds(i), new Point3D(500000 + 0.5 * i, 5400000.1, 100), 15, null, 90);
            Protokoll.AddPunkt(2450, false, 30, Protokoll.Mode.x2, Zeit.AddMinutes(6), new Point3D(500004.5, 5400000, 100), 15, null, 10);
            Protokoll.Speichern();

            string Datei = Path.GetFullPath(Path.Combine(@"C:\obmeno-pilot-data\current\Baustelle", Baustelle, "VerdichterProtokoll.xml"));
            Console.WriteLine("protocol: " + Datei);
            Console.WriteLine("data: " + Protokoll.DatenVorhanden);
            foreach (var Vorgang in obmeno.Util.Cl_XmlSerDeser<Daten>.DeserializeXMLFile(Datei).Liste)
                Console.WriteLine(Vorgang.Key + ": " + Vorgang.Value.Verdichter + ", " + Vorgang.Value.Punkte.Count + " points");
            return 0;
        }

        /// <summary>The site dialog as another product shows it, and the user configuration.</summary>
        static int ElroFenBeispiel(string Produkt)
        {
            var Art = (ElroFen.FRM_Dateihandling.Produkt)Enum.Parse(typeof(ElroFen.FRM_Dateihandling.Produkt), Produkt);
            var Config = new ElroFen.CL_UserConfig();
            using (var Dialog = new ElroFen.FRM_Dateihandling("de-DE", Art))
            {
                Dialog.ShowDialog();
                Console.WriteLine("site: " + (Dialog.DialogResult == System.Windows.Forms.DialogResult.OK && Dialog.Baustelle != null ? Dialog.Baustelle.Name : "(none)")
                    + ", without site: " + Dialog.ohneBaustelle + ", do not show again: " + Dialog.nichtMehrAnzeigen);
                if (Dialog.Baustelle != null)
                    Config.Baustelle = new ElroFen.CL_Baustelle(Dialog.Baustelle.Name);
            }
            string Fehler = "";
            string Datei = Path.GetFullPath("UserConfig.xml");
            Config.PointSymbol.SetToList("Punkt");
            Console.WriteLine("saved: " + Config.SerializeXML(Datei, ref Fehler) + " " + Datei);
            var Gelesen = ElroFen.CL_UserConfig.DeserializeXML(Datei, ref Fehler);
            Console.WriteLine("read back: site '" + Gelesen.Baustelle.Name + "', last point symbols: " + string.Join(", ", Gelesen.PointSymbol.LastPointSymbol) + Fehler);
            return 0;
        }
    }
}
