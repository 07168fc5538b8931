using System.IO;
using System.Linq;
using System.Windows.Forms;
using OBMENO_ExplorerSelect;
using OBMENOMessageBoxen;
using TALLENIA;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using Xunit;

namespace Tests
{
    /// <summary>J3 load a plan and J4 navigate, through FRM_Main's own handlers.</summary>
    public class PlanTests
    {
        /// <summary>A small DXF: a line on layer Strasse, a closed polyline on layer Haus.</summary>
        public static string PlanSchreiben(string name, string layer = "Haus")
        {
            string datei = Path.GetFullPath(name);
            File.WriteAllText(datei, string.Join("\n", "0", "SECTION", "2", "ENTITIES",
                "0", "LINE", "8", "Strasse", "62", "1", "10", "0", "20", "0", "30", "0", "11", "100", "21", "0", "31", "0",
                "0", "LWPOLYLINE", "8", layer, "62", "3", "90", "4", "70", "1", "10", "10", "20", "10", "10", "30", "20", "10", "10", "30", "20", "40", "10", "10", "20", "40",
                "0", "ENDSEC", "0", "EOF") + "\n");
            return datei;
        }

        static void Laden(FRM_Main haupt, string datei, DialogResult frage)
        {
            Explorer.Antwort = e => { e.FileName = datei; return DialogResult.OK; };
            ObmenoMessageBox.Antwort = m => frage;
            try
            {
                Hilfe.Aufrufen(haupt, "BTN_Karte_Laden_Click", null, System.EventArgs.Empty);
            }
            finally
            {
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
                var figuren = plan.Model.Entities.Cast<vdPolyline>().ToList();
                Assert.Equal(2, figuren.Count);
                Assert.Equal(new[] { "Strasse", "Haus" }, figuren.Select(f => f.Layer.Name));
                Assert.Equal(VdConstPlineFlag.VdPlineFlagClosed, figuren[1].Flag);
                Assert.NotNull(plan.Layers.FindName("Haus"));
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
                Laden(haupt, PlanSchreiben("plan2.dxf", "Garten"), DialogResult.No);
                var plan = Hilfe.Feld<vdDocument>(haupt, "m_vdDocument");
                Assert.Equal(4, plan.Model.Entities.Count());

                Laden(haupt, PlanSchreiben("plan3.dxf", "Garage"), DialogResult.Yes);
                Assert.Equal(4, plan.Model.Entities.Count());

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
                Assert.Equal(0.9375 * vorher, plan.Ansicht.Massstab, 10);
            });
        }
    }
}
