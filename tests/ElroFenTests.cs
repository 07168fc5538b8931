/*
 * Tests FRM_Dateihandling, PilotData, the user configuration and small value classes against a
 * folder tree under a fixed data root. Baustellen resets the data and creates sites through
 * PilotData. Klick calls a dialog's "_Click" handler by name, and Eintippen answers the on-screen
 * keyboard a click opens. Message boxes and the folder picker are answered through their static
 * Antwort hooks, which are reset in finally blocks. The tests check listing, choosing and creating
 * sites and trades, removing and attaching files, saving the user configuration, folder scans,
 * connection equality and the recent-symbol lists.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ElroFen;
using OBMENO_ChangeLog;
using OBMENO_Sprache;
using OBMENOMessageBoxen;
using OBMENOTastatur;
using Xunit;

namespace Tests
{
    /// <summary>The site and trade dialog and the user configuration.</summary>
    public class ElroFenTests
    {
        /// <summary>
        /// Root of the site folders that PilotData creates; the asserts build expected paths from
        /// it through Site.
        /// </summary>
        const string Wurzel = @"C:\obmeno-pilot-data\current\Baustelle";

        static string Site(string name)
        {
            return Path.Combine(Wurzel, name);
        }

        /// <summary>
        /// Clears the data first, then asserts that each site was created.
        /// </summary>
        static void Baustellen(params string[] namen)
        {
            Hilfe.DatenLeeren();
            foreach (string name in namen)
                Assert.True(PilotData.BaustelleAnlegen(name));
        }

        static void Klick(object form, string knopf, object sender = null)
        {
            Hilfe.Aufrufen(form, knopf + "_Click", sender, EventArgs.Empty);
        }

        /// <summary>Types the name into the on-screen keyboard that the click opens.</summary>
        static void Eintippen(object form, string knopf, string name)
        {
            Hilfe.MitDialog<neueTastatur>(t => { t.Eingabe.Text = name; t.AcceptButton.PerformClick(); }, () => Klick(form, knopf));
        }

        [Fact]
        public void The_dialog_lists_the_sites_and_ok_applies_the_picked_one_then_closes()
        {
            Baustellen("Bahnhof");
            // Allee is made as a bare folder without PilotData, yet it is listed, in alphabetical
            // order with the created site.
            Directory.CreateDirectory(Site("Allee"));
            using (var dialog = new FRM_Dateihandling("de-DE", FRM_Dateihandling.Produkt.VA))
            {
                dialog.Show();
                var zeile = Hilfe.Feld<Panel>(dialog, "PNL_MitteUnten");
                // The row stays hidden until BTN_Baustelle switches the dialog to site choice.
                Assert.False(zeile.Visible);
                Hilfe.Feld<Button>(dialog, "BTN_Baustelle").PerformClick();
                Assert.True(zeile.Visible);
                var liste = Hilfe.Feld<ListBox>(dialog, "LST_Auswahl");
                Assert.Equal(new[] { "Allee", "Bahnhof" }, liste.Items.Cast<string>());
                // Nothing picked, nothing applied; Detail shows the picked site.
                Klick(dialog, "BTN_OK");
                Assert.Null(dialog.Baustelle);
                Klick(dialog, "BTN_Baustelle");
                liste.SelectedItem = "Bahnhof";
                Klick(dialog, "BTN_Detail");
                Assert.Equal("Bahnhof", Hilfe.Feld<Button>(dialog, "BTN_DetailsBaustelle_Name").Text);
                Klick(dialog, "BTN_Zurueck");
                // With a site picked and the row open, OK applies the site and its standard trade,
                // shows the name and hides the row.
                Klick(dialog, "BTN_OK");
                Assert.Equal("Bahnhof", dialog.Baustelle.Name);
                Assert.Equal(PilotData.StandardGewerk, dialog.Baustelle.aktuellesGewerk.Name);
                Assert.Equal("Bahnhof", Hilfe.Feld<Label>(dialog, "LBL_Baustelle").Text);
                Assert.False(zeile.Visible);
                // Switching to Allee, a bare folder, also gives it the standard trade.
                Klick(dialog, "BTN_Baustelle");
                liste.SelectedItem = "Allee";
                Klick(dialog, "BTN_OK");
                Assert.Equal(PilotData.StandardGewerk, dialog.Baustelle.aktuellesGewerk.Name);
                // A second OK, with the row hidden, closes the dialog with DialogResult.OK.
                Klick(dialog, "BTN_OK");
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            }
        }

        [Fact]
        public void A_typed_name_creates_a_site_or_trade_and_an_existing_name_is_refused()
        {
            Baustellen("Allee");
            // This constructor opens the dialog with a site and a trade already loaded.
            using (var dialog = new FRM_Dateihandling("de-DE", FRM_Dateihandling.Produkt.LOC, "Allee", PilotData.StandardGewerk))
            {
                Klick(dialog, "BTN_Baustelle");
                // A cancelled keyboard makes no site and keeps the loaded one.
                Hilfe.MitDialog<neueTastatur>(t => t.Close(), () => Klick(dialog, "BTN_Neu"));
                Assert.Equal("Allee", dialog.Baustelle.Name);
                Eintippen(dialog, "BTN_Neu", "Markt");
                // A new site gets the folder Gewerk/<standard trade>/DGM1.
                Assert.True(Directory.Exists(Path.Combine(Site("Markt"), "Gewerk", PilotData.StandardGewerk, "DGM1")));
                Assert.Contains("Markt", Hilfe.Feld<ListBox>(dialog, "LST_Auswahl").Items.Cast<string>());

                string meldung = null;
                // Records the message text and answers OK instead of showing a box; reset in
                // finally so later tests see real boxes.
                ObmenoMessageBox.Antwort = m => { meldung = m.Meldung.Text; return DialogResult.OK; };
                try
                {
                    Eintippen(dialog, "BTN_Neu", "Allee");
                }
                finally
                {
                    ObmenoMessageBox.Antwort = null;
                }
                Assert.NotNull(meldung);
                // Still two folders, Allee and Markt, so the duplicate name created nothing.
                Assert.Equal(2, Directory.GetDirectories(Wurzel).Length);

                Klick(dialog, "BTN_Zurueck");
                Klick(dialog, "BTN_Gewerk");
                // Markt was created last and is the current site, so the new trade Kanal goes
                // under it with a Medien folder and is selected in the list.
                Eintippen(dialog, "BTN_Neu", "Kanal");
                Assert.True(Directory.Exists(Path.Combine(Site("Markt"), "Gewerk", "Kanal", "Medien")));
                Assert.Equal(new[] { "Kanal", PilotData.StandardGewerk }, PilotData.EineBaustelleLesen("Markt").Gewerke.Select(g => g.Name));
                Assert.Equal("Kanal", Hilfe.Feld<ListBox>(dialog, "LST_Auswahl").SelectedItem);
                Klick(dialog, "BTN_OK");
                Assert.Equal("Kanal", dialog.Baustelle.aktuellesGewerk.Name);
            }
        }

        [Fact]
        public void Details_show_the_file_names_and_a_removed_file_goes_to_the_deleted_folder()
        {
            Baustellen("Allee");
            // A .koo file in the site folder is read as its fixed points; Details shows its name
            // without extension.
            File.WriteAllText(Path.Combine(Site("Allee"), "Netz.koo"), "1 0 0 0");
            using (var dialog = new FRM_Dateihandling("de-DE", FRM_Dateihandling.Produkt.VP, "Allee"))
            {
                Klick(dialog, "BTN_Baustelle");
                Klick(dialog, "BTN_Detail");
                var festpunkte = Hilfe.Feld<Button>(dialog, "BTN_DetailsBaustelle_Festpunkte");
                Assert.Equal("Netz", festpunkte.Text);
                // The remove button is passed as sender, which picks the file to remove.
                Klick(dialog, "BTN_DateiLoeschenAlle", Hilfe.Feld<Button>(dialog, "BTN_DetailsBaustelle_Festpunkte_entfernen"));
                Assert.False(File.Exists(Path.Combine(Site("Allee"), "Netz.koo")));
                // The removed file moves to deleted/<site>/<trade>/.
                Assert.True(File.Exists(Path.Combine(@"C:\obmeno-pilot-data\deleted", "Allee", PilotData.StandardGewerk, "Netz.koo")));
            }
        }

        [Fact]
        public void The_program_asks_for_the_site_first_and_opens_protocols_in_its_folder()
        {
            Baustellen("Allee", "Bahnhof");
            // Current version, so no change log opens at start.
            TALLENIA.Maincontroller.Daten.Parameter = new TALLENIA.Parameter { letzteVersion = typeof(TALLENIA.FRM_Main).Assembly.GetName().Version.ToString() };
            var haupt = new TALLENIA.FRM_Main(true);
            string ordner = null;
            Hilfe.Starten(haupt, () =>
            {
                // Records the folder the file picker starts in and cancels it.
                OBMENO_ExplorerSelect.Explorer.Antwort = e => { ordner = e.InitialDirectory; return DialogResult.Cancel; };
                try
                {
                    Hilfe.Aufrufen(haupt, "BTN_DateiOeffnen_Click", null, EventArgs.Empty);
                }
                finally
                {
                    OBMENO_ExplorerSelect.Explorer.Antwort = null;
                }
            }, f =>
            {
                // Every other form that opens is closed. In the site dialog, Bahnhof is picked,
                // the first OK applies it and the second closes the dialog.
                if (!(f is FRM_Dateihandling))
                {
                    f.Close();
                    return;
                }
                Klick(f, "BTN_Baustelle");
                Hilfe.Feld<ListBox>(f, "LST_Auswahl").SelectedItem = "Bahnhof";
                Klick(f, "BTN_OK");
                Klick(f, "BTN_OK");
            });
            // The picked site is stored as letzteBaustelle, and the file picker opens in its
            // folder.
            Assert.Equal("Bahnhof", TALLENIA.Maincontroller.Daten.Parameter.letzteBaustelle);
            Assert.Equal(Site("Bahnhof"), ordner);
        }

        [Fact]
        public void Each_tag_attaches_its_file_in_its_place()
        {
            Baustellen("Allee");
            string quelle = Path.GetFullPath("quelle.txt");
            File.WriteAllText(quelle, "x");
            string gewerk = Path.Combine(Site("Allee"), "Gewerk", PilotData.StandardGewerk);
            // Each case gives a tag, a file name and the folder the file must land in. .koo and
            // .loc go to the site, .dxf to the trade, and DGM1 and DGM2 to their subfolders.
            foreach (var fall in new[] { Tuple.Create(".koo", "Fest.koo", Site("Allee")), Tuple.Create(".loc", "Lage.loc", Site("Allee")), Tuple.Create(".dxf", "Plan.dxf", gewerk), Tuple.Create("DGM1", "Gelaende.dg1", Path.Combine(gewerk, "DGM1")), Tuple.Create("DGM2", "Sohle.dg1", Path.Combine(gewerk, "DGM2")) })
            {
                File.Copy(quelle, fall.Item2, true);
                Assert.True(PilotData.EineDateiAnlegen("Allee", PilotData.StandardGewerk, Path.GetFullPath(fall.Item2), fall.Item1));
                Assert.True(File.Exists(Path.Combine(fall.Item3, fall.Item2)), fall.Item1);
            }
            // The tag "PointsAndLines.xml" places the file in the trade folder.
            Assert.True(PilotData.EineDateiAnlegen("Allee", PilotData.StandardGewerk, quelle, "PointsAndLines.xml"));
            Assert.True(File.Exists(Path.Combine(gewerk, "PointsAndLines.xml")));

            // Reading back gives each slot's file name without extension.
            Baustelle gelesen = PilotData.EineBaustelleEinGewerkLesen("Allee", PilotData.StandardGewerk);
            Assert.Equal(new[] { "Fest", "Lage", "Plan", "Gelaende", "Sohle", "PointsAndLines" },
                new[] { gelesen.Festpunkte.Name, gelesen.Lokalisierung.Name, gelesen.aktuellesGewerk.DXF.Name, gelesen.aktuellesGewerk.DGM1.Name, gelesen.aktuellesGewerk.DGM2.Name, gelesen.aktuellesGewerk.Absteckpunkte.Name });

            // An empty trade name or an unknown site makes the attach fail, and reads of unknown
            // sites or trades give null.
            Assert.False(PilotData.EineDateiAnlegen("Allee", "", quelle, ".dxf"));
            Assert.False(PilotData.EineDateiAnlegen("Nirgends", "", quelle, ".koo"));
            Assert.Null(PilotData.EineBaustelleLesen("Nirgends"));
            Assert.Null(PilotData.EinGewerkLesen("Allee", "Nirgends"));
        }

        [Fact]
        public void Without_site_do_not_show_again_language_and_version()
        {
            Baustellen("Allee");
            using (var cad = new FRM_Dateihandling("de-DE", FRM_Dateihandling.Produkt.CAD))
            using (var vp = new FRM_Dateihandling("de-DE", FRM_Dateihandling.Produkt.VP))
            {
                cad.Show();
                vp.Show();
                // CAD shows the panel for working without a site, VP does not.
                Assert.True(Hilfe.Feld<Panel>(cad, "PNL_OhneBaustelle").Visible);
                Assert.False(Hilfe.Feld<Panel>(vp, "PNL_OhneBaustelle").Visible);
                Klick(cad, "BTN_OhneBaustelle");
                Assert.True(cad.ohneBaustelle);
                Klick(vp, "BTN_NichtMehrAnzeigen");
                Assert.True(vp.nichtMehrAnzeigen);
            }
            using (var dialog = new FRM_Dateihandling("de-DE", FRM_Dateihandling.Produkt.VA))
            {
                // The language picture opens the flags, and the choice sets aktuellesLand. The
                // version picture opens the change log.
                Hilfe.MitDialog<FRM_Flaggen>(d => ((Button)d.Controls.Find("it-IT", true)[0]).PerformClick(), () => Klick(dialog, "PIC_Sprache"));
                Assert.Equal("it-IT", dialog.aktuellesLand);
                bool version = false;
                Hilfe.MitDialog<FRM_ChangeLog>(d => { version = true; d.Close(); }, () => Klick(dialog, "PIC_Version"));
                Assert.True(version);
            }
        }

        [Fact]
        public void The_user_configuration_is_saved_read_back_and_a_broken_file_gives_defaults_and_a_message()
        {
            Hilfe.DatenLeeren();
            var config = new CL_UserConfig { Title = "Test", UserSymbolPath = "Symbole" };
            config.Baustelle = new CL_Baustelle("Allee");
            config.PointSymbol.SetToList("P1");
            config.PointSymbol.SetToList("P2");
            string fehler = "";
            string datei = Path.GetFullPath("config.xml");
            // Round trip through XML. Point symbols come back newest first, and a new one goes to
            // the front.
            Assert.True(config.SerializeXML(datei, ref fehler));
            CL_UserConfig gelesen = CL_UserConfig.DeserializeXML(datei, ref fehler);
            Assert.Equal("", fehler);
            Assert.Equal(new[] { "Test", "Allee", "Symbole" }, new[] { gelesen.Title, gelesen.Baustelle.Name, gelesen.UserSymbolPath });
            Assert.Equal(new[] { "P2", "P1" }, gelesen.PointSymbol.getList_LastPointSymbol());
            gelesen.PointSymbol.SetToList("P3");
            Assert.Equal(new[] { "P3", "P2", "P1" }, gelesen.PointSymbol.LastPointSymbol);

            // A missing file gives the default title "LastWorkConfig" and no error text.
            Assert.Equal("LastWorkConfig", CL_UserConfig.DeserializeXML(Path.GetFullPath("fehlt.xml"), ref fehler).Title);
            Assert.Equal("", fehler);
            // Truncated XML also gives defaults, but the error text explains why.
            File.WriteAllText(datei, "<CL_UserConfig><Title>kaputt");
            Assert.Equal("LastWorkConfig", CL_UserConfig.DeserializeXML(datei, ref fehler).Title);
            Assert.StartsWith("UserConfig is empty because of:", fehler);
        }

        [Fact]
        public void Folder_scans_stores_and_copies_of_sites_and_trades()
        {
            // The last site made is the one in the user configuration.
            Baustellen("Allee", "Birke");
            string ordner = Site("Allee");
            File.WriteAllText(Path.Combine(ordner, "a.koo"), "");
            File.WriteAllText(Path.Combine(ordner, "b.utm"), "");
            var baustelle = new CL_Baustelle();
            // The scan assigns files by extension, .koo to Festpunkte and .utm to Lokalisierung,
            // and Path becomes the scanned folder.
            baustelle.GetFilenamesFromDirectory(ordner);
            Assert.Equal(new[] { "a.koo", "b.utm", ordner }, new[] { baustelle.Festpunkte, baustelle.Lokalisierung, baustelle.Path });

            var gewerk = new CL_Gewerk();
            // Create makes the trade folder with its Medien subfolder under the site.
            gewerk.Create(ordner, "Kanal");
            Assert.True(Directory.Exists(Path.Combine(gewerk.Path, "Medien")));
            File.WriteAllText("p.dxf", "");
            File.WriteAllText("g.dg1", "");
            // Only the DGM1 and DXF arguments are given; rescanning finds them stored under their
            // own names.
            gewerk.StoreFilesInDirectory(null, Path.GetFullPath("g.dg1"), null, Path.GetFullPath("p.dxf"), null);
            var gescannt = new CL_Gewerk();
            gescannt.GetFilenamesFromDirectory(gewerk.Path);
            Assert.Equal(new[] { "p.dxf", "g.dg1" }, new[] { gescannt.Dxf, gescannt.Dgm1 });

            var kopie = new CL_Gewerk();
            // Copy takes over the clone's values, and Clear sets the strings to "".
            kopie.Copy(gescannt.Clone());
            Assert.Equal(gescannt.Path, kopie.Path);
            kopie.Clear();
            Assert.Equal("", kopie.Dxf + kopie.Name + kopie.Path);
            // Clearing a clone leaves the original's Festpunkte unchanged.
            var site = baustelle.Clone();
            site.Clear();
            Assert.Equal("a.koo", baustelle.Festpunkte);
            Assert.Equal("", site.Festpunkte);
        }

        [Fact]
        public void Connections_compare_by_the_fields_of_their_mode()
        {
            var seriell = new Cl_Connection(Cl_Connection.ConnectionMode.ConnSerial, "", 0, "COM3", 19200, true);
            // Serial connections match on port name and baud even when host, TCP port and the last
            // flag differ.
            Assert.True(seriell.Equals(new Cl_Connection(Cl_Connection.ConnectionMode.ConnSerial, "1.2.3.4", 5, "COM3", 19200, false)));
            // The port name compares case-sensitively, so "com3" does not match "COM3".
            Assert.False(seriell.Equals(new Cl_Connection(Cl_Connection.ConnectionMode.ConnSerial, "", 0, "com3", 19200)));
            var tcp = new Cl_Connection(Cl_Connection.ConnectionMode.ConnTcp, "localhost", 2101, "", 0, true);
            // TCP connections match on host, port and the last flag; the serial fields are
            // ignored.
            Assert.True(tcp.Equals(new Cl_Connection(Cl_Connection.ConnectionMode.ConnTcp, "localhost", 2101, "COM1", 9600, true)));
            Assert.False(tcp.Equals(new Cl_Connection(Cl_Connection.ConnectionMode.ConnTcp, "localhost", 2101, "", 0, false)));
            Assert.False(tcp.Equals(seriell));
            Assert.True(tcp.Equals(tcp.Clone()));
        }

        [Fact]
        public void The_last_symbols_keep_nine_newest_first_without_repeats()
        {
            var punkte = new CL_LastPointSymbol();
            // After P1 to P11 the nine newest, P11 down to P3, remain. Adding P5 again moves it to
            // the front instead of repeating it.
            for (int i = 1; i <= 11; i++)
                punkte.SetToList("P" + i);
            punkte.SetToList("P5");
            Assert.Equal(new[] { "P5", "P11", "P10", "P9", "P8", "P7", "P6", "P4", "P3" }, punkte.LastPointSymbol);

            var linien = new CL_LastLineSymbol();
            linien.SetToList("L1");
            linien.SetToList("L2");
            // The line list also keeps newest first, and a clone keeps that order.
            Assert.Equal(new[] { "L2", "L1" }, linien.Clone().getList_LastLineSymbol());
        }
    }
}
