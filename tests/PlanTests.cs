/*
 * Drives FRM_Main's plan loading and zoom through its private click handlers inside a running
 * message loop, and checks a bare view's scale on its own. PlanSchreiben writes a small DXF into
 * the working directory, and Laden answers the file dialog and every question box for one click of
 * the load button. Each window test first empties the data folder, so parameters and plans from
 * earlier tests do not carry over.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OBMENO_ExplorerSelect;
using OBMENOMessageBoxen;
using TALLENIA;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using Xunit;

namespace Tests
{
    /// <summary>Loading a plan and navigating, through FRM_Main's own handlers.</summary>
    public class PlanTests
    {
        /// <summary>A small DXF: a line on layer Strasse (red in the layer table), a closed polyline on layer Haus (BYLAYER, no colour).</summary>
        public static string PlanSchreiben(string name, string layer = "Haus")
        {
            string datei = Path.GetFullPath(name);
            // Pairs of DXF group code and value, one per line: the line runs from (0,0) to (100,0)
            // and the closed polyline is the rectangle from (10,10) to (30,40); the layer argument
            // only renames the polyline's layer.
            File.WriteAllText(datei, string.Join("\n", "0", "SECTION", "2", "TABLES", "0", "TABLE", "2", "LAYER", "0", "LAYER", "2", "Strasse", "70", "0", "62", "1", "0", "ENDTAB", "0", "ENDSEC",
                "0", "SECTION", "2", "ENTITIES",
                "0", "LINE", "8", "Strasse", "10", "0", "20", "0", "30", "0", "11", "100", "21", "0", "31", "0",
                "0", "LWPOLYLINE", "8", layer, "62", "256", "90", "4", "70", "1", "10", "10", "20", "10", "10", "30", "20", "10", "10", "30", "20", "40", "10", "10", "20", "40",
                "0", "ENDSEC", "0", "EOF") + "\n");
            return datei;
        }

        static void Laden(FRM_Main haupt, string datei, DialogResult frage)
        {
            // The file dialog is answered with the written path and OK, and every question box
            // with the answer passed in.
            Explorer.Antwort = e => { e.FileName = datei; return DialogResult.OK; };
            ObmenoMessageBox.Antwort = m => frage;
            try
            {
                // The sender is null because the handler is called directly, not through a real
                // click.
                Hilfe.Aufrufen(haupt, "BTN_Karte_Laden_Click", null, System.EventArgs.Empty);
            }
            finally
            {
                // Reset even when the handler throws, or later tests would have their dialogs
                // answered with this file.
                Explorer.Antwort = null;
                ObmenoMessageBox.Antwort = null;
            }
        }

        [Fact]
        public void A_loaded_plan_stands_in_the_drawing_and_the_scratch_document_is_empty_again()
        {
            Hilfe.DatenLeeren();
            var haupt = new FRM_Main(true);
            Hilfe.Starten(haupt, () =>
            {
                Laden(haupt, PlanSchreiben("plan1.dxf"), DialogResult.None);
                var plan = Hilfe.Feld<vdDocument>(haupt, "m_vdDocument");
                // The cast throws if either figure arrived as another type, so the DXF LINE is
                // expected as a polyline too.
                var figuren = plan.Model.Entities.Cast<vdPolyline>().ToList();
                Assert.Equal(2, figuren.Count);
                Assert.Equal(new[] { "Strasse", "Haus" }, figuren.Select(f => f.Layer.Name));
                Assert.Equal(VdConstPlineFlag.VdPlineFlagClosed, figuren[1].Flag);
                // Colours by layer: the table's red, and 7 (white on the black background) where the layer has none.
                Assert.Equal(Color.Red, vdControls.Ansichtsflaeche.Stiftfarbe(figuren[0].PenColor, Color.Black));
                Assert.Equal(Color.White, vdControls.Ansichtsflaeche.Stiftfarbe(figuren[1].PenColor, Color.Black));
                Assert.NotNull(plan.Layers.FindName("Haus"));
                // The second document is only scratch during the load and must be empty once the
                // plan stands in m_vdDocument.
                Assert.Empty(Hilfe.Feld<vdDocument>(haupt, "m_vdDocument_2").Model.Entities);
            });
        }

        [Fact]
        public void A_second_load_adds_to_or_replaces_the_plan_or_stops()
        {
            Hilfe.DatenLeeren();
            var haupt = new FRM_Main(true);
            Hilfe.Starten(haupt, () =>
            {
                Laden(haupt, PlanSchreiben("plan1.dxf"), DialogResult.None);
                // No adds the second file to the first: 2 figures plus 2 gives 4.
                Laden(haupt, PlanSchreiben("plan2.dxf", "Garten"), DialogResult.No);
                var plan = Hilfe.Feld<vdDocument>(haupt, "m_vdDocument");
                Assert.Equal(4, plan.Model.Entities.Count());

                // Yes replaces the plan; the plan variable still holds the former document with
                // its 4 figures, which is why the field is read again below.
                Laden(haupt, PlanSchreiben("plan3.dxf", "Garage"), DialogResult.Yes);
                Assert.Equal(4, plan.Model.Entities.Count());

                // Cancel stops this load, so the document keeps what the Yes answer left: the line
                // on Strasse and the polyline on Garage.
                Laden(haupt, PlanSchreiben("plan3.dxf", "Garage"), DialogResult.Cancel);
                plan = Hilfe.Feld<vdDocument>(haupt, "m_vdDocument");
                Assert.Equal(new[] { "Strasse", "Garage" }, plan.Model.Entities.Cast<vdPolyline>().Select(f => f.Layer.Name));
            });
        }

        [Fact]
        public void Zoom_plus_then_minus_leaves_fifteen_sixteenths_of_the_scale()
        {
            Hilfe.DatenLeeren();
            var haupt = new FRM_Main(true);
            Hilfe.Starten(haupt, () =>
            {
                var plan = Hilfe.Feld<vdDocument>(haupt, "m_vdDocument");
                double vorher = plan.Ansicht.Massstab;
                Hilfe.Aufrufen(haupt, "BTN_Karte_Zoom_Plus_Click", null, System.EventArgs.Empty);
                Hilfe.Aufrufen(haupt, "BTN_Karte_Zoom_Minus_Click", null, System.EventArgs.Empty);
                // To ten decimal places, one step in and one step out must leave exactly 15/16 of
                // the start, so a scale of 2.0 ends at 1.875, not back at 2.0.
                Assert.Equal(0.9375 * vorher, plan.Ansicht.Massstab, 10);
            });
        }

        [Fact]
        public void At_survey_coordinates_corners_keep_their_distance_on_screen()
        {
            var plan = new vdDocument();
            plan.Ansicht.Groesse = new Size(400, 400);
            // Zoom to the extents of a 2 by 2 unit box lying far from the origin.
            plan.CommandAction.Zoom("E", new gPoint(499999, 5399999), new gPoint(500001, 5400001));
            // 180 pixels per unit: the 2 units take 360 of the 400 pixels, leaving a margin around
            // the extents.
            Assert.Equal(180, plan.Ansicht.Massstab, 6);
            PointF a = plan.Ansicht.Bildschirm(new gPoint(500000, 5400000)), b = plan.Ansicht.Bildschirm(new gPoint(500000, 5400000.9));
            // Screen y grows downward, so the point 0.9 units further north has the smaller y; 0.9
            // × 180 = 162 pixels, checked to one decimal.
            Assert.Equal(0.9 * 180, a.Y - b.Y, 1);
        }
    }
}
