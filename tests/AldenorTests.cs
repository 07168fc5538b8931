/*
 * Runs the aldenor profile, type-table and tool classes through xUnit with fixed numbers. The
 * profile tests each start from a fresh three-point Profil(). They measure chainages and bearings
 * on it, extend and interpolate it, and save it and read it back. The table test fills, sorts,
 * selects and serialises one type table, and the last tests check index wrapping, interpolation,
 * rounding, remainders, unit conversion, INI lookup and grid items. The file tests write fixed
 * names such as alt.xls, tabelle.xml and test.ini into the working directory and overwrite them on
 * every run.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using aldenor.GEO;
using aldenor.Tools;
using Xunit;

namespace Tests
{
    /// <summary>aldenor: profile polylines, type tables without a database, tools.</summary>
    public class AldenorTests
    {
        /// <summary>Three measured points: 50 m to the north-east, then 30 m north.</summary>
        static CL_aldenorProfilePoly Profil()
        {
            var linie = new PolyLine3D { new Point3D(1000, 2000, 100), new Point3D(1030, 2040, 101), new Point3D(1030, 2070, 99.5) };
            var profil = new CL_aldenorProfilePoly(linie);
            for (int i = 0; i < profil.Count; i++)
                profil[i].m_csPunktnr = (i + 1).ToString();
            return profil;
        }

        [Fact]
        public void A_profile_gives_lengths_chainages_and_directions()
        {
            var profil = Profil();
            // Lengths are taken in plan: the first leg is sqrt(30² + 40²) = 50 m and the second 30
            // m, 80 m in all, and (1030, 2040, 0) matches the second point although its height is
            // 101.
            Assert.Equal(80, profil.GesamtLaenge(), 9);
            Assert.Equal(50, profil.SchnittLaengeBis(new Point3D(1030, 2040, 0)), 9);
            Assert.Equal(-1, profil.SchnittLaengeBis(new Point3D(1030, 2041, 0)));
            Assert.Equal(80, profil.SchnittLaengeBis("3"), 9);
            Assert.Equal(-1, profil.SchnittLaengeBis("9"));
            // An integer is a vertex index: 1 gives 50, and 7, past the last index 2, still gives
            // the full 80.
            Assert.Equal(50, profil.SchnittLaengeBis(1), 9);
            Assert.Equal(80, profil.SchnittLaengeBis(7), 9);

            Assert.True(profil.GetSchnittDaten(new Point3D(1000, 2000, 0), out double laenge, out double richtung));
            Assert.Equal(0, laenge);
            // The direction is a bearing from north, Atan2(dx, dy), so the first leg's dx 30 and
            // dy 40 give Atan2(30, 40); the last point gives 0, the bearing of the last leg, which
            // runs due north.
            Assert.Equal(Math.Atan2(30, 40), richtung, 12);
            Assert.True(profil.GetSchnittDaten(new Point3D(1030, 2070, 0), out laenge, out richtung));
            Assert.Equal(80, laenge, 9);
            Assert.Equal(0, richtung, 12);
            // A negative bearing is given as its positive equal: due west is Atan2(-10, 0) = -π/2,
            // returned as 1.5π.
            Assert.Equal(Math.PI * 1.5, aldenorGeo.Richtungswinkel(new Point3D(10, 0, 0), new Point3D(0, 0, 0)), 12);
            Assert.False(profil.GetSchnittDaten(new Point3D(0, 0, 0), out laenge, out richtung));
        }

        [Fact]
        public void Extending_inserts_points_whose_heights_are_interpolated_and_extrema_read_them()
        {
            var profil = Profil();
            // With a 10 m step the 50 m leg gets four points and the 30 m leg two, numbered on
            // across both legs; EX_1 lies 10 m along (0.6, 0.8) from point 1, at (1006, 2008).
            profil.Extend(10, true);
            Assert.Equal(new[] { "1", "EX_1", "EX_2", "EX_3", "EX_4", "2", "EX_5", "EX_6", "3" }, profil.Select(p => p.m_csPunktnr));
            Assert.Equal(1006, profil[1].m_clPoint.X, 9);
            Assert.Equal(2008, profil[1].m_clPoint.Y, 9);

            // The inserted points count as original: IntpolExtentsOrgZ leaves them, so make them
            // non-original to interpolate between the measured ones.
            foreach (var p in profil.Where(p => p.m_csPunktnr.StartsWith("EX_")))
                p.m_bOrgPkt = false;
            profil.IntpolExtentsOrgZ();
            // Heights go linearly with chainage: 100 + 1 · 10/50 = 100.2 for EX_1, and 101 − 1.5 ·
            // 10/30 = 100.5 for EX_5, 10 m past point 2.
            Assert.Equal(100.2, profil[1].m_clPoint.Z, 9);
            Assert.Equal(100.5, profil[6].m_clPoint.Z, 9);

            profil.SetIntpolAsZ();
            // The last point's interpolated height becomes the undefined value handed to the
            // Extrema calls, so its 99.5 drops out and the lowest height is 100.
            profil[8].m_dZinterpoliert = -9999;
            profil.Extrema(out double min, out double max, -9999);
            Assert.Equal(new[] { 100.0, 101.0 }, new[] { min, max });
            profil.Extrema(out Point3D pMin, out Point3D pMax, -9999);
            // The point form gives the corners of a box, not two vertices: X and Y still include
            // the undefined point (Y 2070), while Z keeps to 100 and 101.
            Assert.Equal(new[] { 1000.0, 2000, 100, 1030, 2070, 101 }, new[] { pMin.X, pMin.Y, pMin.Z, pMax.X, pMax.Y, pMax.Z });
            profil.ExtremaNeigung(out double nMin, out double nMax, -9999);
            // Grades are percent between neighbours: 100 to 100.2 over 10 m is +2, and 101 to
            // 100.5 over 10 m is −5.
            Assert.Equal(new[] { -5.0, 2.0 }, new[] { Math.Round(nMin, 9), Math.Round(nMax, 9) });
        }

        [Theory]
        [InlineData("profil.txt", "de-DE")]
        [InlineData("profil.txt", "")]
        [InlineData("profil.xls", "de-DE")]
        [InlineData("profil.xlsx", "de-DE")]
        public void A_profile_is_saved_and_read_back_as_text_or_excel(string datei, string kultur)
        {
            // An empty name gives the invariant culture, which writes a decimal point where de-DE
            // writes a comma.
            var culture = CultureInfo.GetCultureInfo(kultur);
            var profil = Profil();
            // This fourth point gets no number here; it comes back as P_1 and, like every point
            // read, as an original one.
            profil.Add(new aldenorPointCut3D(new Point3D(1030.125, 2080, 98), 0, false));
            Assert.True(profil.Save(datei, true, culture));
            if (datei.EndsWith(".txt"))
                Assert.Contains(culture.Name == "de-DE" ? "1030,125" : "1030.125", File.ReadAllText(datei));

            var gelesen = new CL_aldenorProfilePoly();
            Assert.True(gelesen.LoadFile(datei, culture));
            Assert.Equal(new[] { "1", "2", "3", "P_1" }, gelesen.Select(p => p.m_csPunktnr));
            Assert.Equal(profil.Select(p => p.m_clPoint.X), gelesen.Select(p => p.m_clPoint.X));
            Assert.Equal(profil.Select(p => p.m_clPoint.Z), gelesen.Select(p => p.m_clPoint.Z));
            Assert.All(gelesen, p => Assert.True(p.m_bOrgPkt));
        }

        [Fact]
        public void A_failed_excel_save_keeps_the_previous_file()
        {
            Assert.True(Profil().Save("alt.xls", true, CultureInfo.InvariantCulture));
            // An .xls sheet holds 65536 rows, and this profile needs two more for its header.
            var lang = new CL_aldenorProfilePoly();
            for (int i = 0; i < 65535; i++)
                lang.Add(new aldenorPointCut3D(new Point3D(i, 0, 0), 0, true));
            // 65535 points and two header rows make 65537 rows, one more than the sheet holds, so
            // Save fails and the three-point file from above stays readable.
            Assert.False(lang.Save("alt.xls", true, CultureInfo.InvariantCulture));
            var gelesen = new CL_aldenorProfilePoly();
            Assert.True(gelesen.LoadFile("alt.xls", CultureInfo.InvariantCulture));
            Assert.Equal(new[] { "1", "2", "3" }, gelesen.Select(p => p.m_csPunktnr));
        }

        [Theory]
        [InlineData("undef.txt")]
        [InlineData("undef.xls")]
        public void Interpolated_heights_are_saved_with_undef_for_the_ones_not_interpolated(string datei)
        {
            var profil = Profil();
            profil.SetIntpolAsZ();
            // 1e10 is the undefined value given to Save, so the second point's interpolated height
            // is written as *undef*.
            profil[1].m_dZinterpoliert = 1e10;
            Assert.True(profil.Save(datei, 1e10, CultureInfo.InvariantCulture));
            var gelesen = new CL_aldenorProfilePoly();
            // The *undef* height is no number, so reading stops there.
            Assert.False(gelesen.LoadFile(datei, CultureInfo.InvariantCulture));
            // LoadFile reports false yet keeps the point read before the failing line, with its
            // height 100.
            Assert.Single(gelesen);
            Assert.Equal(100, gelesen[0].m_clPoint.Z);
        }

        [Fact]
        public void A_type_table_adds_sorts_selects_and_looks_up_its_items()
        {
            var tabelle = new CL_aldenorTypeTable(true);
            // The first argument is the id that GetIndex(int), GetName and Selected(int) look up;
            // the attribute comes last.
            tabelle.AddToList(3, 30, "Kies", (object)"A");
            tabelle.AddToList(1, 10, "Sand", (object)"B");
            tabelle.AddToList(2, 20, "Lehm", (object)"C");
            tabelle.AddToListAt(2, 4, 40, "Kies");
            Assert.Equal(new[] { "Kies", "Sand", "Kies", "Lehm" }, Enumerable.Range(0, tabelle.Count).Select(i => tabelle[i].m_csBezeichnung));
            // The two Kies entries at indices 0 and 2 are not reported as duplicates, but they are
            // once Sort has run.
            Assert.False(tabelle.ExistDuplicateNames());
            tabelle.Sort();
            Assert.True(tabelle.ExistDuplicateNames());
            tabelle.RemoveAt(tabelle.GetIndex(4));
            // Removing id 4 and sorting by id leaves Sand 1, Lehm 2 and Kies 3 at indices 0 to 2.
            tabelle.SortById();
            Assert.Equal(new[] { 1, 2, 3 }, Enumerable.Range(0, tabelle.Count).Select(i => tabelle[i].m_lId));

            // MarkSelection takes indices, so "0 2" marks Sand and Kies; Selected(3) asks by id
            // for Kies, and inverting leaves only Lehm.
            tabelle.MarkSelection("0 2");
            Assert.Equal("0 2", tabelle.GetSelection().Trim());
            Assert.True(tabelle.Selected(3));
            tabelle.InversSelection();
            Assert.True(tabelle.Selected("Lehm"));
            tabelle.MarkNothing();
            tabelle.MarkSelectionByName("SAND");
            Assert.Equal(1, tabelle.ID_FirstSelected);
            // GetName takes an id (2 is Lehm, while index 2 holds Kies); GetAttribut takes an
            // index, and Kies keeps its A through both sorts.
            Assert.Equal("Lehm", tabelle.GetName(2));
            Assert.Equal(-1, tabelle.GetIndex("Ton"));
            Assert.Equal("A", tabelle.GetAttribut(tabelle.GetIndex(3)));

            tabelle.Serialize("tabelle.xml");
            var gelesen = CL_aldenorTypeTable.Deserialize("tabelle.xml");
            Assert.True(gelesen.MitAttribut);
            // The attribute list keeps the order in which attributes were added (A, B, C), not the
            // sorted item order.
            Assert.Equal(new object[] { "A", "B", "C" }, gelesen.AttributList.Cast<object>().Take(3));
            Assert.Equal(new[] { "1:Sand", "2:Lehm", "3:Kies" }, Enumerable.Range(0, gelesen.Count).Select(i => gelesen[i].m_lId + ":" + gelesen[i].m_csBezeichnung));
            // A missing file gives null, but writing into a missing folder throws rather than
            // creating the folder.
            Assert.Null(CL_aldenorTypeTable.Deserialize("fehlt.xml"));
            Assert.ThrowsAny<IOException>(() => tabelle.Serialize(Path.Combine("fehlt", "tabelle.xml")));

            // An item without an attribute has none, and deleting it leaves the others' attributes.
            tabelle.AddToList(5, 50, "Ton");
            Assert.Null(tabelle.GetAttribut(tabelle.GetIndex(5)));
            Assert.True(tabelle.DelItemList(tabelle.GetIndex(5)));
            Assert.Equal("A", tabelle.GetAttribut(tabelle.GetIndex(3)));

            // A cleared table takes attributes again, and a copy keeps them.
            tabelle.Clear();
            Assert.True(tabelle.AddToList(6, 60, "Fels", (object)"D"));
            Assert.True(tabelle.MitAttribut);
            Assert.Equal("D", new CL_aldenorTypeTable(tabelle).GetAttribut(0));
        }

        [Fact]
        public void Tools_wrap_interpolate_round_and_take_the_remainder()
        {
            // Indices wrap in a ring of 5: after 4 comes 0, and before 0 comes 4.
            Assert.Equal(new[] { 0, 3, 4, 1 }, new[] { CL_aldenorTools.SUCC(4, 5), CL_aldenorTools.SUCC(2, 5), CL_aldenorTools.PRED(0, 5), CL_aldenorTools.PRED(2, 5) });
            // The value moves 1/4 of the way from 10 to 20, giving 12.5, and a quarter of a day
            // past midnight gives 06:00.
            Assert.Equal(12.5, CL_aldenorTools.INTERPOL(10, 20, 4, 1));
            Assert.Equal(new DateTime(2024, 1, 1, 6, 0, 0), CL_aldenorTools.INTERPOL(new DateTime(2024, 1, 1), new DateTime(2024, 1, 2), 4, 1));
            // Rounding goes to the nearest midnight, and noon itself rounds up.
            Assert.Equal(new DateTime(2024, 1, 2), CL_aldenorTools.RoundDate(new DateTime(2024, 1, 1, 12, 0, 0)));
            Assert.Equal(new DateTime(2024, 1, 1), CL_aldenorTools.RoundDate(new DateTime(2024, 1, 1, 11, 59, 0)));
            // The remainder keeps the dividend's sign, as C's fmod does (−5 mod 3 is −2), and a
            // zero divisor gives NaN.
            Assert.Equal(new[] { 2.0, -2.0, 0.0 }, new[] { CL_aldenorTools.fmod(5, 3), CL_aldenorTools.fmod(-5, 3), CL_aldenorTools.fmod(6, 3) });
            Assert.True(double.IsNaN(CL_aldenorTools.fmod(1, 0)));
            // An inch is 25.4 mm, so 100 hundredths give 25 and 10 mm gives 39 (39.37); a point is
            // 1/72 inch, so 12 points are 4.233 mm.
            Assert.Equal(new[] { 25, 39 }, new[] { CL_aldenorIO.ConvertHundredsOfAnInchToMillimeter(100), CL_aldenorIO.ConvertMillimeterToHundredsOfAnInch(10) });
            Assert.Equal(4.233, CL_aldenorIO.ConvertPointsToMillimeter(12), 3);
            Assert.Equal(12, CL_aldenorIO.ConvertMillimeterToPoints(4.2333333f), 3);
        }

        [Fact]
        public void An_ini_file_is_searched_by_section_and_key_from_its_top()
        {
            File.WriteAllText("test.ini", "; Kommentar [Pfade]\n[Farben]\nRot=1\n[Pfade]\n; Daten\nDaten=C:\\x\nPlaene=C:\\y\n[Ende]\n; Leer\n\nx\n");
            using (var leser = new StreamReader("test.ini"))
            {
                // Each call searches from the top of the file, so [Pfade] is found again after the
                // reader has passed it; the call without a key stops right after that line.
                Assert.True(CL_aldenorIO.LocateIniFile(leser, "[Pfade]", "Plaene"));
                Assert.True(CL_aldenorIO.LocateIniFile(leser, "[Pfade]", null));
                // The "; Daten" comment is skipped, and the first key line comes next.
                Assert.True(CL_aldenorIO.NextLineIniFile(leser, out string zeile));
                Assert.Equal("Daten=C:\\x", zeile);
                Assert.False(CL_aldenorIO.LocateIniFile(leser, "[Fehlt]", null));
                Assert.False(CL_aldenorIO.LocateIniFile(leser, "[Farben]", "Blau"));
                // An empty line after a comment is data too.
                Assert.True(CL_aldenorIO.LocateIniFile(leser, "[Ende]", null));
                Assert.True(CL_aldenorIO.NextLineIniFile(leser, out zeile));
                Assert.Equal("", zeile);
            }
        }

        [Fact]
        public void Grid_items_start_undefined_and_keep_their_value()
        {
            var z = new aldenorGridNet_ZItem();
            var d = new aldenorGridNet_DataItem();
            d.Value = 3.5;
            // Clear sets the value to its argument and marks the item undefined with flag -1,
            // whatever it held before.
            d.Clear(7);
            Assert.Equal(7, d.Value);
            Assert.False(d.m_bDefined);
            Assert.Equal(-1, d.m_nFlag);
            Assert.Equal(7, z.m_nFarbe);
        }
    }
}
