/*
 * Drives the main form and its dialogs through the helpers in Hilfe. Programm clears the data
 * folder and stores parameters carrying the current version before building FRM_Main, which keeps
 * the change log from opening. Hilfe.Starten runs a body while the form is up. Hilfe.MitDialog
 * handles the dialog of the given type that an action opens. Klick hands a button's "_Click"
 * handler name to Hilfe.Aufrufen, and LangerDruck marks a button as long-pressed first. Static
 * hooks and handlers set by a test are removed in finally blocks.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using OBMENO_ChangeLog;
using OBMENO_Controls;
using OBMENO_Sprache;
using OBMENO_VD_UserInterface;
using obmeno.Util;
using TALLENIA;
using VectorDraw.Professional.vdObjects;
using Xunit;

namespace Tests
{
    /// <summary>The program's dialogs (the long presses, layers, settings, language, change log and help), exit and crash log.</summary>
    public class DialogTests
    {
        /// <summary>
        /// The assembly version is what letzteVersion is compared with to decide whether the change
        /// log opens.
        /// </summary>
        static string Version
        {
            get { return typeof(FRM_Main).Assembly.GetName().Version.ToString(); }
        }

        /// <summary>A start whose stored version is the current one, so no change log opens.</summary>
        static FRM_Main Programm(Parameter parameter = null)
        {
            // Clears stored data first, so a parameter file from an earlier test cannot leak in.
            Hilfe.DatenLeeren();
            Maincontroller.Daten.Parameter = parameter ?? new Parameter();
            // Overwrites letzteVersion even on a passed-in Parameter, so every Programm start
            // skips the change log.
            Maincontroller.Daten.Parameter.letzteVersion = Version;
            Cl_XmlSerDeser<Parameter>.SerializeXmlFile(Hilfe.ParameterDatei, Maincontroller.Daten.Parameter);
            return new FRM_Main(true);
        }

        static void Klick(object form, string knopf)
        {
            // Calls the handler with a null sender and EventArgs.Empty, as if the button were
            // clicked.
            Hilfe.Aufrufen(form, knopf + "_Click", null, EventArgs.Empty);
        }

        static void LangerDruck(CustomButton knopf)
        {
            // IsLongPressed is set through reflection, so the next Klick on the button takes its
            // long-press path.
            typeof(CustomButton).GetProperty("IsLongPressed").SetValue(knopf, true);
        }

        [Fact]
        public void Settings_ok_stores_and_applies_them_and_zurueck_leaves_them()
        {
            var haupt = Programm();
            Hilfe.Starten(haupt, () =>
            {
                // OK stores the choices in memory, turns the drawing background black and writes
                // the parameter file, as the following asserts check.
                Hilfe.MitDialog<FRM_Settings>(d => { d.RDB_Schwarz.Checked = true; d.CHK_Zentrieren.Checked = true; d.RDB_NeuEigene.Checked = true; d.NUM_NeuHoehe.Value = 25; ((Button)d.Controls.Find("BTN_OK", true)[0]).PerformClick(); },
                    () => Klick(haupt, "BTN_Settings"));
                Parameter p = Maincontroller.Daten.Parameter;
                Assert.False(p.HintergrundWeiss);
                Assert.True(p.zentrieren);
                Assert.False(p.neuStandard);
                Assert.Equal(25, p.neuHoehe);
                Assert.Equal(System.Drawing.Color.Black, Hilfe.Feld<vdDocument>(haupt, "m_vdDocument").Palette.Background);
                Assert.False(Cl_XmlSerDeser<Parameter>.DeserializeXMLFile(Hilfe.ParameterDatei).HintergrundWeiss);

                // Zurueck discards the changes, so the values from the OK run above remain.
                Hilfe.MitDialog<FRM_Settings>(d => { d.RDB_Weiss.Checked = true; d.CHK_Zentrieren.Checked = false; ((Button)d.Controls.Find("BTN_Zurueck", true)[0]).PerformClick(); },
                    () => Klick(haupt, "BTN_Settings"));
                Assert.False(Maincontroller.Daten.Parameter.HintergrundWeiss);
                Assert.True(Maincontroller.Daten.Parameter.zentrieren);
            });
        }

        [Fact]
        public void A_chosen_language_reaches_the_settings_the_side_panel_and_the_saved_file()
        {
            var haupt = Programm();
            Hilfe.Starten(haupt, () =>
            {
                // The flag buttons are named by culture code.
                Hilfe.MitDialog<FRM_Flaggen>(d => ((Button)d.Controls.Find("fr-FR", true)[0]).PerformClick(), () => Klick(haupt, "PIC_Land"));
                Assert.Equal("fr-FR", Maincontroller.Daten.Parameter.Sprache);
                Assert.Equal("fr-FR", LandaTor.Maincontroller.Daten.Laendereinstellung.Code);
            });
            // Read after Starten returns, so the language was written to the file by the time the
            // program ended.
            Assert.Equal("fr-FR", Cl_XmlSerDeser<Parameter>.DeserializeXMLFile(Hilfe.ParameterDatei).Sprache);
        }

        [Fact]
        public void The_change_log_opens_once_after_a_version_change_and_help_names_its_document()
        {
            Hilfe.DatenLeeren();
            // A stored version of "0.9" differs from the current one, so this start opens the
            // change log. Starten returns the form types that opened.
            Cl_XmlSerDeser<Parameter>.SerializeXmlFile(Hilfe.ParameterDatei, new Parameter { letzteVersion = "0.9" });
            Assert.Contains(typeof(FRM_ChangeLog), Hilfe.Starten(new FRM_Main(true)));
            // The first start stores the current version, so the second start at the next assert
            // opens no change log.
            Assert.Equal(Version, Cl_XmlSerDeser<Parameter>.DeserializeXMLFile(Hilfe.ParameterDatei).letzteVersion);
            Assert.DoesNotContain(typeof(FRM_ChangeLog), Hilfe.Starten(new FRM_Main(true)));

            var haupt = new FRM_Main(true);
            Hilfe.Starten(haupt, () =>
            {
                // BTN_Hilfe is clicked directly rather than through Klick. The help form names
                // "VP_<language code>.pdf" and shows that path in its message.
                Hilfe.Feld<CustomButton>(haupt, "BTN_Hilfe").PerformClick();
                var hilfe = Application.OpenForms.OfType<FRM_Hilfe_PDF>().Single();
                Assert.EndsWith("VP_" + Maincontroller.Daten.Sprache.Code + ".pdf", hilfe.Datei);
                Assert.Contains(hilfe.Datei, hilfe.Meldung.Text);
                hilfe.Close();
            });
        }

        [Fact]
        public void The_layer_dialog_freezes_a_cleared_layer()
        {
            var haupt = Programm();
            Hilfe.Starten(haupt, () =>
            {
                var plan = Hilfe.Feld<vdDocument>(haupt, "m_vdDocument");
                // Unticking "Haus" in the layer list and closing the dialog freezes that layer
                // only; layer "0" stays unfrozen.
                aldenor.VDRAW.CL_aldenorVDRAW.GetOrCreateLayer(plan, "Haus");
                Hilfe.MitDialog<Layer>(d => { d.Liste.SetItemChecked(d.Liste.Items.IndexOf("Haus"), false); d.Close(); }, () => Klick(haupt, "BTN_Karte_Layer"));
                Assert.True(plan.Layers.FindName("Haus").Frozen);
                Assert.False(plan.Layers.FindName("0").Frozen);
            });
        }

        [Fact]
        public void Long_presses_open_the_views_panel_and_the_orbit_window()
        {
            // The protocol lies at large survey coordinates, which is what the orbit check below
            // relies on.
            string datei = ProtokollTests.ProtokollDatei(500000, 5400000);
            var haupt = Programm();
            Hilfe.Starten(haupt, () =>
            {
                ProtokollTests.Oeffnen(haupt, datei);
                var plan = Hilfe.Feld<vdDocument>(haupt, "m_vdDocument");
                var ansichten = Hilfe.Feld<UC_Views>(haupt, "UCAnsichten");
                // A long press on Top followed by a click shows the views panel. VFRONT hides it
                // again and sets the tilt to π/2.
                LangerDruck(Hilfe.Feld<CustomButton>(haupt, "BTN_Karte_Top"));
                Klick(haupt, "BTN_Karte_Top");
                Assert.True(ansichten.Visible);
                ((Button)ansichten.Controls.Find("VFRONT", true)[0]).PerformClick();
                Assert.False(ansichten.Visible);
                Assert.Equal(Math.PI / 2, plan.Ansicht.Neigung);

                // A long press on Orbit opens FRM_Orbit. One "Rechts" step turns the view by π/12,
                // compared to 10 decimal places.
                LangerDruck(Hilfe.Feld<CustomButton>(haupt, "BTN_Karte_Orbit"));
                Klick(haupt, "BTN_Karte_Orbit");
                var orbit = Application.OpenForms.OfType<FRM_Orbit>().Single();
                ((Button)orbit.Controls.Find("Rechts", true)[0]).PerformClick();
                Assert.Equal(Math.PI / 12, plan.Ansicht.DrehungZ, 10);
                // The step turns about the view's centre, so the protocol at survey coordinates stays in view.
                var ecken = plan.Model.Entities.Cast<VectorDraw.Professional.vdFigures.vdPolyline>().SelectMany(f => f.VertexList).Select(plan.Ansicht.Bildschirm).ToList();
                // The mean of the polyline vertices, mapped to the screen, must lie inside the
                // view's size.
                Assert.InRange(ecken.Average(e => e.X), 0, plan.Ansicht.Groesse.Width);
                Assert.InRange(ecken.Average(e => e.Y), 0, plan.Ansicht.Groesse.Height);
                orbit.Close();
            });
        }

        [Fact]
        public void Exit_writes_the_session_settings_and_ends_cleanly_without_a_protocol()
        {
            var haupt = Programm();
            Hilfe.Starten(haupt, () =>
            {
                // Changed only in memory; the assert after Starten shows that BTN_Ende writes it
                // to the file.
                Maincontroller.Daten.Parameter.zentrieren = true;
                Klick(haupt, "BTN_Ende");
            });
            // After exit the form is either disposed or hidden.
            Assert.True(haupt.IsDisposed || !haupt.Visible);
            Assert.True(Cl_XmlSerDeser<Parameter>.DeserializeXMLFile(Hilfe.ParameterDatei).zentrieren);
        }

        [Fact]
        public void An_exception_on_the_ui_thread_is_logged_with_its_inner_exceptions_and_the_program_goes_on()
        {
            // Binds the program's private static Application_ThreadException so the test can hook
            // it to Application.ThreadException. It is unhooked in finally so other tests keep the
            // default.
            var handler = (ThreadExceptionEventHandler)Delegate.CreateDelegate(typeof(ThreadExceptionEventHandler),
                typeof(FRM_Main).Assembly.GetType("TALLENIA.Program").GetMethod("Application_ThreadException", BindingFlags.Static | BindingFlags.NonPublic));
            var haupt = Programm();
            Application.ThreadException += handler;
            try
            {
                Hilfe.Starten(haupt, () =>
                {
                    bool werfen = true;
                    // The flag is cleared before throwing, so only the first paint throws.
                    haupt.Paint += (s, e) => { if (werfen) { werfen = false; Werfen(); } };
                    haupt.Invalidate();
                    // Pumps messages for up to 50 rounds of 10 ms, about half a second, until the
                    // paint has run.
                    for (int i = 0; i < 50 && werfen; i++)
                    {
                        Application.DoEvents();
                        Thread.Sleep(10);
                    }
                    Application.DoEvents();
                    // The paint ran and the form is still open and listed, so the handler caught
                    // the exception and the program went on.
                    Assert.False(werfen);
                    Assert.False(haupt.IsDisposed);
                    Assert.Contains(haupt, Application.OpenForms.Cast<Form>());
                });
            }
            finally
            {
                Application.ThreadException -= handler;
            }
            string log = File.ReadAllText(@"C:\obmeno-pilot-data\obmeno.log");
            // The log lists the chain from outer to innermost, one message per line, separated by
            // "\n".
            Assert.Contains("Exception caught: aussen\ninnen 1\ninnen 2\ninnen 3", log);
        }

        /// <summary>
        /// Builds a four-level chain: ApplicationException "aussen" wraps ArgumentException "innen
        /// 1", which wraps InvalidOperationException "innen 2", which wraps TimeoutException "innen
        /// 3".
        /// </summary>
        static void Werfen()
        {
            try
            {
                try
                {
                    // Its own inner exception is made but never thrown.
                    throw new InvalidOperationException("innen 2", new TimeoutException("innen 3"));
                }
                catch (Exception e)
                {
                    throw new ArgumentException("innen 1", e);
                }
            }
            catch (Exception e)
            {
                throw new ApplicationException("aussen", e);
            }
        }
    }
}
