/*
 * Tests the compaction protocol from recording to printing: Protokoll objects are built directly
 * against a bare vdDocument, or a saved protocol is opened through FRM_Main's and the side panel's
 * private handlers inside a running window. Aufnahme resets the data folder, the shared LandaTor
 * list and a private static field before each recording, so tests do not see each other's passes.
 * ProtokollDatei records two passes and copies the written XML out of the data folder, because the
 * next Aufnahme empties that folder. Explorer.Antwort answers the file dialog and is reset after
 * each use.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using aldenor.GEO;
using LandaTor;
using OBMENO_Controls;
using OBMENO_ExplorerSelect;
using TALLENIA;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using Xunit;

namespace Tests
{
    /// <summary>The compaction protocol: recording, opening and drawing in the program, the side panel, printing.</summary>
    public class ProtokollTests
    {
        /// <summary>
        /// Removed with the rest of the data by DatenLeeren, which clears every C:* entry in the
        /// working directory.
        /// </summary>
        const string Ordner = @"C:\obmeno-pilot-data\current\Baustelle";

        /// <summary>A new recording in an empty data folder, as a recording program starts it.</summary>
        static Protokoll Aufnahme(vdDocument plan, string gewerk = "Erdbau")
        {
            Hilfe.DatenLeeren();
            // The recording adds its passes to this shared list; a fresh Daten keeps earlier
            // tests' passes out of the counts and keys.
            LandaTor.Maincontroller.Daten.Listen = new Daten();
            // Set through reflection because the field is private and static and would otherwise
            // keep its value from an earlier recording in the same process.
            typeof(Protokoll).GetField("m_linksOben", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            return new Protokoll("Baustelle A", gewerk, plan, true, true, "de-DE");
        }

        static void Punkt(Protokoll p, double x, double y, int wertung, double z = 100)
        {
            // Only position, height and rating vary; the flag after the weight is true for ratings
            // above 50, so 60 sets it and 50 does not.
            p.AddPunkt(1500, wertung > 50, 60, Protokoll.Mode.x1, DateTime.Now, new Point3D(x, y, z), 30, null, wertung);
        }

        /// <summary>Two passes of two points each, written to the site's VerdichterProtokoll.xml; x0 and y0 shift the points.</summary>
        internal static string ProtokollDatei(double x0 = 0, double y0 = 0)
        {
            // The empty trade shows later in the side panel as ERR_NichtDefiniert.
            var p = Aufnahme(new vdDocument(), "");
            p.Vorgang("Walze 1", "M1", 1500, 2.0, 1.0, 0.3, 0.05, 0.1);
            Punkt(p, x0 + 100, y0 + 100, 30);
            Punkt(p, x0 + 110, y0 + 100, 60);
            p.Vorgang("Platte 2", "M2", 800, 0.9, 0.6, 0.3, 0.05, 0.1);
            Punkt(p, x0 + 100, y0 + 120, 80);
            // Unless x0 and y0 shift it, this is the only point within 20 of the origin (about
            // 14.1 away); the filter tests count on it.
            Punkt(p, x0 + 10, y0 + 10, 90);
            string datei = Path.GetFullPath(Path.Combine(Ordner, "Baustelle A", "VerdichterProtokoll.xml"));
            string kopie = Path.GetFullPath("Protokoll.xml");
            // Copied out because the next Aufnahme deletes every C:* entry; Protokoll.xml in the
            // working directory survives, and each call overwrites it.
            File.Copy(datei, kopie, true);
            return kopie;
        }

        internal static void Oeffnen(FRM_Main haupt, string datei)
        {
            Explorer.Antwort = e => { e.FileName = datei; return DialogResult.OK; };
            try
            {
                // Opening goes through the program's own handler, so the drawing, the filter and
                // the side panel come from the program's code path.
                Hilfe.Aufrufen(haupt, "BTN_DateiOeffnen_Click", null, EventArgs.Empty);
            }
            finally
            {
                Explorer.Antwort = null;
            }
        }

        [Fact]
        public void Recording_writes_the_protocol_in_the_site_folder_and_draws_each_point()
        {
            var plan = new vdDocument();
            var p = Aufnahme(plan);
            // The protocol exists but holds no points yet.
            Assert.False(p.DatenVorhanden);
            p.Vorgang("Walze 1", "M1", 1500, null, 2.0, 0.3, 0.05, 0.1);
            Punkt(p, 500, 600, 40);
            Punkt(p, 520, 600, 70);
            Assert.True(p.DatenVorhanden);

            // Read back from disk, so the assertions check what was written, not the list in
            // memory.
            var gelesen = obmeno.Util.Cl_XmlSerDeser<Daten>.DeserializeXMLFile(Path.Combine(Ordner, "Baustelle A", "VerdichterProtokoll.xml"));
            var vorgang = Assert.Single(gelesen.Liste);
            // Keys carry the day of recording and a three-digit counter; the first pass gets _000.
            Assert.StartsWith("OBMENO_VA_" + DateTime.Now.ToString("yyyy-MM-dd") + "_000", vorgang.Key);
            Assert.Equal(2, vorgang.Value.Punkte.Count);

            var figuren = plan.Model.Entities.Cast<vdPolyline>().ToList();
            Assert.Equal(2, figuren.Count);
            // Each pass draws its points onto a layer named after its key.
            Assert.All(figuren, f => Assert.Equal(vorgang.Key, f.Layer.Name));
            // A square of the plate width (no length), turned by 30 degrees about its centre.
            double dx = figuren[0].VertexList[1].x - figuren[0].VertexList[0].x, dy = figuren[0].VertexList[1].y - figuren[0].VertexList[0].y;
            // The first edge is the plate width of 2.0 long and runs at -30 degrees.
            Assert.Equal(2.0, Math.Sqrt(dx * dx + dy * dy), 6);
            Assert.Equal(-30, Math.Atan2(dy, dx) * 180 / Math.PI, 6);

            // Zentrieren moves the view's centre to the middle of the points: (500 + 520) / 2 =
            // 510, and y stays 600.
            p.Zentrieren();
            Assert.Equal(510, plan.Ansicht.Mitte.x, 0);
            Assert.Equal(600, plan.Ansicht.Mitte.y, 0);
        }

        [Fact]
        public void Overlapping_points_keep_the_stronger_rating_and_ties_go_to_the_newer()
        {
            var plan = new vdDocument();
            var p = Aufnahme(plan);
            // Plate width 0.6, so points 0.1 apart overlap.
            p.Vorgang("Walze 1", "M1", 1500, null, 0.6, 0.3, 0.05, 0.1);
            Punkt(p, 100, 100, 50);
            // With equal ratings the newer point at 100.1 replaces the one at 100, and one figure
            // stays.
            Punkt(p, 100.1, 100, 50);
            var punkte = LandaTor.Maincontroller.Daten.Listen.Liste.Single().Value.Punkte;
            Assert.Equal(100.1, Assert.Single(punkte).Koordinaten.Mitte.X);
            Assert.Single(plan.Model.Entities);

            // The weaker 40 loses against the stored 50, so the stored point keeps its rating.
            Punkt(p, 100.15, 100, 40);
            Assert.Equal(50, Assert.Single(punkte).Bewertung);

            // The sixth argument changes from 0.3 to 0, which opens a second pass.
            p.Vorgang("Walze 1", "M1", 1500, null, 0.6, 0, 0.05, 0.1);
            Punkt(p, 100.1, 100, 10);
            // Both passes keep a point near 100.1 although the new one is weaker, so overlaps are
            // only settled within a pass.
            Assert.Equal(2, LandaTor.Maincontroller.Daten.Listen.Liste.Sum(v => v.Value.Punkte.Count));
        }

        [Fact]
        public void A_new_pass_opens_only_when_the_settings_differ()
        {
            var p = Aufnahme(new vdDocument());
            p.Vorgang("Walze 1", "M1", 1500, 2.0, 1.0, 0.3, 0.05, 0.1);
            // Weight and the fourth argument change, yet the list keeps one pass; only the
            // compactor name below opens another.
            p.Vorgang("Walze 1", "M1", 2000, 3.0, 1.0, 0.3, 0.05, 0.1);
            Assert.Single(LandaTor.Maincontroller.Daten.Listen.Liste);
            p.Vorgang("Walze 2", "M1", 1500, 2.0, 1.0, 0.3, 0.05, 0.1);
            // The counter at the end of the key rises per pass: _000, then _001.
            Assert.Equal(new[] { "_000", "_001" }, LandaTor.Maincontroller.Daten.Listen.Liste.Keys.Select(k => k.Substring(k.Length - 4)));
        }

        [Fact]
        public void Pages_pack_and_unpack_and_colours_run_from_red_over_yellow_to_green()
        {
            var seiten = new Daten.Seiten { aktuell = 3, maximal = 12 };
            // Packen puts aktuell before the point and maximal after it: 3 and 12 give 3.12.
            Assert.Equal(3.12m, seiten.Packen());
            // Since "7.4" reads as maximal 4, the round trip of 3 and 10 only brings back 10 if
            // the invariant string keeps both digits after the point.
            seiten.Entpacken(new Daten.Seiten { aktuell = 3, maximal = 10 }.Packen().ToString(System.Globalization.CultureInfo.InvariantCulture));
            Assert.Equal(new[] { 3, 10 }, new[] { seiten.aktuell, seiten.maximal });
            seiten.Entpacken("7.4");
            Assert.Equal(new[] { 7, 4 }, new[] { seiten.aktuell, seiten.maximal });
            // A string with no point falls back to page 1 of 1.
            seiten.Entpacken("12");
            Assert.Equal(new[] { 1, 1 }, new[] { seiten.aktuell, seiten.maximal });

            // The asserted values fit a linear ramp: green rises from 0 to 255 over ratings 0 to
            // 50 (40 gives 255 × 40 / 50 = 204), then red falls over 50 to 100 (75 gives 127.5,
            // shown as 128).
            Assert.Equal(System.Drawing.Color.FromArgb(255, 0, 0), LandaTor.Util.Farbe(0).SystemColor);
            Assert.Equal(System.Drawing.Color.FromArgb(255, 204, 0), LandaTor.Util.Farbe(40).SystemColor);
            Assert.Equal(System.Drawing.Color.FromArgb(255, 255, 0), LandaTor.Util.Farbe(50).SystemColor);
            Assert.Equal(System.Drawing.Color.FromArgb(128, 255, 0), LandaTor.Util.Farbe(75).SystemColor);
        }

        [Fact]
        public void The_near_origin_filter_leaves_out_points_within_twenty_of_the_origin()
        {
            string datei = ProtokollDatei();
            var plan = new vdDocument();
            // The last argument switches the near-origin filter: off draws all 4 points, on leaves
            // out the one at (10, 10).
            new Protokoll(datei, plan, true, false, "de-DE", false);
            Assert.Equal(4, plan.Model.Entities.Count());
            plan = new vdDocument();
            new Protokoll(datei, plan, true, false, "de-DE", true);
            Assert.Equal(3, plan.Model.Entities.Count());
        }

        [Fact]
        public void Opening_a_protocol_in_the_program_draws_it_and_adds_the_side_panel()
        {
            string datei = ProtokollDatei();
            var haupt = new FRM_Main(true);
            Hilfe.Starten(haupt, () =>
            {
                Oeffnen(haupt, datei);
                var plan = Hilfe.Feld<vdDocument>(haupt, "m_vdDocument");
                var figuren = plan.Model.Entities.Cast<vdPolyline>().ToList();
                // Only 3 of the 4 points are drawn; the one at (10, 10) is left out.
                Assert.Equal(3, figuren.Count);
                // Alpha 0x7f is about half opaque, so the plan shows through the filled
                // rectangles.
                Assert.All(figuren, f => Assert.Equal(0x7f, f.PenColor.AlphaBlending));
                Assert.All(figuren, f => Assert.Equal(VdConstFill.VdFillModeSolid, f.HatchProperties.FillMode));
                Assert.Contains("Walze 1", figuren[0].ToolTip);
                var panel = Hilfe.Feld<Panel>(haupt, "PNL_Buttons");
                // The side panel is the DLL_Buttons control placed into PNL_Buttons.
                Assert.Contains(Hilfe.Feld<LandaTor.Buttons>(haupt, "DLL_Buttons"), panel.Controls.Cast<Control>());

                // The eye button hides and shows every pass layer.
                var auge = Hilfe.Feld<CustomButton>(haupt, "BTN_Protokoll");
                // The handler follows the button's Active state: false freezes every pass layer,
                // true thaws them.
                auge.Active = false;
                Hilfe.Aufrufen(haupt, "BTN_Protokoll_Click", null, EventArgs.Empty);
                Assert.All(figuren, f => Assert.True(f.Layer.Frozen));
                auge.Active = true;
                Hilfe.Aufrufen(haupt, "BTN_Protokoll_Click", null, EventArgs.Empty);
                Assert.All(figuren, f => Assert.False(f.Layer.Frozen));

                // A second file replaces the panel and the drawing; centred, its points at survey coordinates fill the view.
                TALLENIA.Maincontroller.Daten.Parameter.zentrieren = true;
                // Shifted to survey coordinates, no point lies near the origin, so all 4 are
                // drawn.
                Oeffnen(haupt, ProtokollDatei(500000, 5400000));
                // Still 2 controls, so the new side panel replaced the old one instead of being
                // added.
                Assert.Equal(2, panel.Controls.Count);
                var ansicht = Hilfe.Feld<vdDocument>(haupt, "m_vdDocument").Ansicht;
                var ecken = Hilfe.Feld<vdDocument>(haupt, "m_vdDocument").Model.Entities.Cast<vdPolyline>().SelectMany(f => f.VertexList).Select(ansicht.Bildschirm).ToList();
                // 4 rectangles with 4 corners each.
                Assert.Equal(4 * 4, ecken.Count);
                Assert.All(ecken, e => Assert.True(e.X >= 0 && e.Y >= 0 && e.X <= ansicht.Groesse.Width && e.Y <= ansicht.Groesse.Height, e.ToString()));
                // Centring must fill the view, not merely fit: the corners span more than half its
                // height.
                Assert.True(ecken.Max(e => e.Y) - ecken.Min(e => e.Y) > ansicht.Groesse.Height / 2);
            });
        }

        [Fact]
        public void Point_info_opens_for_a_picked_rectangle_and_ok_restores_it()
        {
            string datei = ProtokollDatei();
            var haupt = new FRM_Main(true);
            Hilfe.Starten(haupt, () =>
            {
                Oeffnen(haupt, datei);
                var plan = Hilfe.Feld<vdDocument>(haupt, "m_vdDocument");
                // With the button active, the click turns point info on, so the pick below opens
                // the info window.
                Hilfe.Feld<CustomButton>(haupt, "BTN_PunktInfo").Active = true;
                Hilfe.Aufrufen(haupt, "BTN_PunktInfo_Click", null, EventArgs.Empty);
                var figur = plan.Model.Entities.Cast<vdPolyline>().ElementAt(1);
                // Acts as the user's pick of the second figure: the point at (110, 100) with
                // rating 60, recorded by Walze 1.
                plan.Greifen(null, figur);

                var protokoll = Hilfe.Feld<Protokoll>(haupt, "DLL_Protokoll");
                var fenster = Hilfe.Feld<Form>(protokoll, "FensterInfo");
                Assert.True(fenster.Visible);
                Assert.Equal("Walze 1", fenster.Controls.Find("LBL_Verdichter_Wert", true)[0].Text);
                Assert.Equal("60", fenster.Controls.Find("LBL_Bewertung_Wert", true)[0].Text);
                // The first window fits its values and its OK button.
                Assert.InRange(fenster.Controls.Find("BTN_OK", true)[0].Right, 0, fenster.ClientSize.Width);
                Assert.InRange(fenster.Controls.Find("LBL_Aufnahme_Wert", true)[0].Right, 0, fenster.Width);
                // While the window is open, the picked rectangle is shown with a pattern fill.
                Assert.Equal(VdConstFill.VdFillModePattern, figur.HatchProperties.FillMode);

                // OK hides the window and gives the rectangle its solid fill back.
                Hilfe.Aufrufen(fenster, "BTN_OK_Click", null, EventArgs.Empty);
                Assert.False(fenster.Visible);
                Assert.Equal(VdConstFill.VdFillModeSolid, figur.HatchProperties.FillMode);

                var info = new Daten.PunktInfo();
                // A handle with no matching figure gives false and no info.
                Assert.False(protokoll.PunktInfo(new vdHandle(999999), ref info));
            });
        }

        [Fact]
        public void The_side_panel_filters_loads_and_exports()
        {
            string datei = ProtokollDatei();
            var haupt = new FRM_Main(true);
            Hilfe.Starten(haupt, () =>
            {
                Oeffnen(haupt, datei);
                var knoepfe = Hilfe.Feld<LandaTor.Buttons>(haupt, "DLL_Buttons");
                var plan = Hilfe.Feld<vdDocument>(haupt, "m_vdDocument");

                // One toggle per compactor; off freezes its pass layer.
                var verdichter = Hilfe.Feld<FlowLayoutPanel>(knoepfe, "FLOW_Verdichter").Controls.Cast<CustomButton>().ToList();
                Assert.Equal(new[] { "Walze 1", "Platte 2" }, verdichter.Select(b => b.Text));
                // ProtokollDatei recorded an empty trade, which the panel shows as this text.
                Assert.Equal("ERR_NichtDefiniert", Hilfe.Feld<FlowLayoutPanel>(knoepfe, "FLOW_Gewerk").Controls[0].Text);
                // The first click freezes the first pass's layer and the second thaws it again.
                verdichter[0].PerformClick();
                string schicht = LandaTor.Maincontroller.Daten.Listen.Liste.Keys.First();
                Assert.True(plan.Layers.FindName(schicht).Frozen);
                verdichter[0].PerformClick();
                Assert.False(plan.Layers.FindName(schicht).Frozen);
                Hilfe.Aufrufen(knoepfe, "BTN_Sort_Maschine_Click", null, EventArgs.Empty);
                // Sorting by machine moves the machine panel to the top of the child order.
                Assert.Equal(0, knoepfe.Controls.GetChildIndex(Hilfe.Feld<Panel>(knoepfe, "PNL_Maschine")));

                // The drawing as DXF, read back.
                string dxf = Path.GetFullPath("Plan.dxf");
                Explorer.Antwort = e => { e.FileName = dxf; return DialogResult.OK; };
                Hilfe.Aufrufen(knoepfe, "BTN_Speichern_Plan_Click", null, EventArgs.Empty);
                var gelesen = new vdDocument();
                Assert.True(gelesen.Open(dxf));
                // The export holds the 3 drawn figures, without the point near the origin.
                Assert.Equal(3, gelesen.Model.Entities.Count());

                // The header and one row per point, 19 columns each.
                string csv = Path.GetFullPath("Protokoll.csv");
                Explorer.Antwort = e => { e.FileName = csv; return DialogResult.OK; };
                Hilfe.Aufrufen(knoepfe, "BTN_Speichern_CSV_Click", null, EventArgs.Empty);
                string[] zeilen = File.ReadAllLines(csv);
                // A header and 4 rows: unlike the drawing, the CSV keeps the point near the
                // origin.
                Assert.Equal(5, zeilen.Length);
                Assert.StartsWith("Nummer;Verdichter;Gewerk;Maschine;", zeilen[0]);
                // Trimmed first because lines end with a separator, which would add an empty
                // column.
                Assert.All(zeilen, z => Assert.Equal(19, z.TrimEnd(';').Split(';').Length));
                // Row 1 is the first point: Walze 1, empty trade, machine M1, 1500 kg, and it ends
                // with its rating 30 %.
                Assert.Contains(";Walze 1;;M1;1500 kg;", zeilen[1]);
                Assert.EndsWith(";30 %;", zeilen[1]);

                // Another protocol replaces the data and is drawn.
                var p = Aufnahme(new vdDocument());
                p.Vorgang("Walze 9", "M9", 1500, 2.0, 1.0, 0.3, 0.05, 0.1);
                Punkt(p, 300, 300, 70);
                string andere = Path.GetFullPath(Path.Combine(Ordner, "Baustelle A", "VerdichterProtokoll.xml"));
                // Points the shared plan at the program's document, so the load below draws where
                // the assertions look.
                LandaTor.Maincontroller.Daten.Plan = plan;
                Explorer.Antwort = e => { e.FileName = andere; return DialogResult.OK; };
                Hilfe.Aufrufen(knoepfe, "BTN_Laden_Click", null, EventArgs.Empty);
                Explorer.Antwort = null;
                Assert.Equal("Walze 9", LandaTor.Maincontroller.Daten.Listen.Liste.Single().Value.Verdichter);
                Assert.Contains(plan.Model.Entities.Cast<vdPolyline>(), f => f.ToolTip.Contains("Walze 9"));
                // The compactor toggles are rebuilt from the loaded data.
                Assert.Equal(new[] { "Walze 9" }, Hilfe.Feld<FlowLayoutPanel>(knoepfe, "FLOW_Verdichter").Controls.Cast<Control>().Select(b => b.Text));
            });
        }

        [Fact]
        public void The_print_dialog_answers_cancel_or_pdf()
        {
            var p = new Protokoll();
            // Starts true so the first assertion proves Druck returned false.
            bool gedruckt = true;
            // MitDialog presses Cancel in the print dialog while Druck waits for it.
            Hilfe.MitDialog<FRM_Druck>(d => ((Button)d.Controls.Find("BTN_Cancel", true)[0]).PerformClick(), () => gedruckt = p.Druck());
            Assert.False(gedruckt);
            // Choosing PDF counts as printed.
            Hilfe.MitDialog<FRM_Druck>(d => ((Button)d.Controls.Find("BTN_PDF", true)[0]).PerformClick(), () => gedruckt = p.Druck());
            Assert.True(gedruckt);
        }
    }
}
