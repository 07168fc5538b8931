/*
 * A side panel control that stacks a menu panel, a sort-choice panel, a save panel and five
 * grouping panels on top of each other, and shows one at a time by bringing it to the front. The
 * data constructor writes the PC flag, the language code and the program kind into the shared
 * Maincontroller.Daten, then DatenAufbauen fills the five grouping panels with one toggle button
 * per distinct value of each job in Listen.Liste. Each group button's Tag holds the keys of the
 * jobs it covers, and a click freezes or thaws those jobs' layers in the shared drawing
 * Maincontroller.Daten.Plan. Loading replaces Listen from an XML file and rebuilds the buttons;
 * saving writes the drawing or a CSV of every point.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using static LandaTor.Util;
using OBMENO_Controls;
using OBMENO_Sprache;

namespace LandaTor
{
    public partial class Buttons : UserControl
    {
        #region Konstruktor
        /// <summary>
        /// Builds only the designer layout; no group buttons are created and no shared settings are
        /// written, so the menu buttons are the only content.
        /// </summary>
        public Buttons()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The shared settings must be written before DatenAufbauen, because it reads IstEinPC for
        /// sizing and welchesProgramm for the back button's visibility.
        /// </summary>
        public Buttons(Programm welchesProgramm,bool istPC,string Sprachcode) : this() 
        {
            Maincontroller.Daten.IstEinPC = istPC;
            Maincontroller.Daten.Laendereinstellung.Code = Sprachcode;
            Maincontroller.Daten.Laendereinstellung.aktuellesLand.Code = Sprachcode;
            Maincontroller.Daten.welchesProgramm = welchesProgramm;

            DatenAufbauen();
            // The panels overlap in the same area, so the one brought to the front is the one
            // shown; the menu is the start view.
            PNL_Menue.BringToFront();

            // Runs after the buttons exist so the tooltips can cover the controls built by
            // DatenAufbauen.
            SpracheToolTips.Erstellen(this, toolTip1);

        }

        /// <summary>
        /// These static values are shared by every instance; DatenAufbauen overwrites them on a PC,
        /// and ButtonsAufbauen reads them when it creates each group button.
        /// </summary>
        internal static Size ButtonGroesse = new Size(188, 60);
        internal static Font ButtonFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        internal static int ButtonCorner = 30;
        internal static Size PanelGroesse = new Size(200, 740);

        /// <summary>
        /// The PC resizing runs before the group-button loop, so new group buttons pick up the
        /// smaller ButtonGroesse and ButtonCorner from the statics.
        /// </summary>
        private void DatenAufbauen()
        {
            // The back button on the menu hides the whole control, so it is offered only when the
            // program is CAD.
            BTN_MenueZuruck.Visible = Maincontroller.Daten.welchesProgramm == Programm.CAD;

            //es ist ein PC, es müssen die Buttongrößen angepasst werden
            if (Maincontroller.Daten.IstEinPC)
            {

                ButtonGroesse = new Size(120, 23);
                ButtonCorner = 5;
                PanelGroesse = new Size(126, 714);
                Size = PanelGroesse;
                // Only the flow panels inside these three panels hold fixed designer buttons; the
                // five grouping panels are filled later with buttons that already get the new
                // sizes.
                List<string> enthalteneControls = new List<string>() { "PNL_Menue","PNL_Sortierung", "PNL_Speichern" };

                foreach (Control item in Controls)
                {
                    if (enthalteneControls.Contains(item.Name))
                    {
                        foreach (Control con in item.Controls)
                        {
                            if (con is FlowLayoutPanel)
                            {
                                FlowLayoutPanel flow = (FlowLayoutPanel)con;

                                foreach (Control con2 in flow.Controls)
                                {
                                    if (con2 is CustomButton)
                                    {
                                        CustomButton Item = (CustomButton)con2;
                                        Item.Size = ButtonGroesse;
                                        Item.CornerRadius = ButtonCorner;
                                        Item.Font = ButtonFont;
                                    }
                                }
                            }
                            
                        }

                    }
                }

                // The forward and back buttons sit outside the flow panels, so each one is shrunk
                // here by name.
                BTN_DatumVor.Size = new Size(48, 48);
                BTN_DatumZurueck.Size = new Size(48, 48);
                BTN_GewerkVor.Size = new Size(48, 48);
                BTN_GewerkZurueck.Size = new Size(48, 48);
                BTN_MaschineVor.Size = new Size(48, 48);
                BTN_MaschineZurueck.Size = new Size(48, 48);
                BTN_Sort_Zurueck.Size = new Size(48, 48);
                BTN_VerdichterVor.Size = new Size(48, 48);
                BTN_VerdichterZurueck.Size = new Size(48, 48);
                BTN_VorgaengeVor.Size = new Size(48, 48);
                BTN_VorgaengeZurueck.Size = new Size(48, 48);
                BTN_MenueZuruck.Size = new Size(48, 48);
                BTN_Speichen_Zurueck.Size = new Size(48, 48);

            }

            // Each job adds its key to one button in each of the five panels, so one job appears
            // once per grouping. StartDatum is grouped by its short date string, so jobs on the
            // same day share one button whatever their time.
            foreach (KeyValuePair<string, Daten.Vorgang> item in Maincontroller.Daten.Listen.Liste)
            {
                ButtonsAufbauen(FLOW_Vorgaenge, item, Liste.Vorgang, item.Key);
                ButtonsAufbauen(FLOW_Verdichter, item, Liste.Verdichter, item.Value.Verdichter);
                ButtonsAufbauen(FLOW_Datum, item, Liste.Vorgang, item.Value.StartDatum.ToShortDateString());
                ButtonsAufbauen(FLOW_Gewerk, item, Liste.Gewerk, item.Value.Gewerk);
                ButtonsAufbauen(FLOW_Maschine, item, Liste.Maschine, item.Value.Maschine);
            }
        }

        /// <summary>
        /// Finds or creates the button named welcherText in welchesFlow and appends the job key to
        /// its Tag list. Example: two jobs with keys V1 and V2 and the same Verdichter value A; the
        /// first call creates button A with Tag [V1], and the second finds it and sets Tag to [V1,
        /// V2].
        /// </summary>
        private void ButtonsAufbauen(FlowLayoutPanel welchesFlow, KeyValuePair<string, Daten.Vorgang> welcherVorgang, Liste welcheButtonListe, string welcherText)
        {

            // An empty or null value would give a nameless button, so every such job is grouped
            // under the translated ERR_NichtDefiniert text instead.
            if (string.IsNullOrEmpty(welcherText))
                welcherText = Maincontroller.Daten.Laendereinstellung.UebersetzeText("ERR_NichtDefiniert");
            //Deklaration
            // Find ignores case, so only the button with exactly this name is taken.
            Control[] ctrl = Array.FindAll(welchesFlow.Controls.Find(welcherText, false), c => c.Name == welcherText);
            // Starts empty for a new button, so its Tag begins with just this job's key.
            List<string> lst = new List<string>();

            CustomButton btn = new CustomButton();

            //welche Buttons wurden schon angelegt
            if (ctrl == null || ctrl.Length == 0)
            {
                //Neuer Button
                btn.Name = welcherText;
                btn.Text = welcherText;
                btn.Size = ButtonGroesse;
                btn.BackColor = Color.WhiteSmoke;
                btn.Font = ButtonFont;
                btn.RoundCorners = OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.TopRight | OBMENO_Controls.Corners.BottomLeft | OBMENO_Controls.Corners.BottomRight;

                btn.CornerRadius = ButtonCorner;

                // Starts as an active toggle, so the first click passes the freeze flag to
                // BTN_Layer_Click through the negation of Active.
                btn.IsToggle = true;
                btn.Active = true;

                //Event
                btn.Click += BTN_Layer_Click;

            }
            else
            {
                //bestehender Button
                btn = (CustomButton)ctrl[0];
                // For a found button the Tag is always a List<string>, because this method is the
                // only code shown that sets Tag on group buttons.
                lst = (List<string>)btn.Tag;
            }

            lst.Add(welcherVorgang.Key);
            // Stores a fresh copy of the list rather than the list read from the old Tag.
            btn.Tag = new List<string>(lst);

            welchesFlow.Controls.Add(btn);
            
            
        }

        #endregion

        #region Ereignisse
        //Menüebene
        private void BTN_Layer_Click(object sender, EventArgs e)
        {
            // The sender is a group button from ButtonsAufbauen, whose Tag holds the keys of all
            // jobs in its group; each key is used as a layer name.
            CustomButton btn = (CustomButton)sender;
            List<string> welchesLayer =(List< string >) btn.Tag;

            foreach (string Vorgang in welchesLayer)
            {
                aldenor.VDRAW.CL_aldenorVDRAW.LayerFreeze(Vorgang, !btn.Active, Maincontroller.Daten.Plan);
            }
            // The freeze changes are not seen until the drawing is redrawn.
            Maincontroller.Daten.Plan.Redraw(true);
        }

        /// <summary>
        /// First applies the button's freeze flag to the layer of every job in Listen, then to the
        /// layer named Wave plus each key in the Tag. The redraw comes after both loops.
        /// </summary>
        private void BTN_Wave_Click(object sender, EventArgs e)
        {
            CustomButton btn = (CustomButton)sender;
            List<string> welchesLayer = (List<string>)btn.Tag;
            foreach (KeyValuePair<string, Daten.Vorgang> item in Maincontroller.Daten.Listen.Liste)
            {
                aldenor.VDRAW.CL_aldenorVDRAW.LayerFreeze(item.Key, !btn.Active, Maincontroller.Daten.Plan);
            }

            foreach (string Vorgang in welchesLayer)
            {
                aldenor.VDRAW.CL_aldenorVDRAW.LayerFreeze("Wave"+Vorgang, !btn.Active, Maincontroller.Daten.Plan);
            }
            Maincontroller.Daten.Plan.Redraw(true);

        }



        private void BTN_SortierungAlleZurueck_Click(object sender, EventArgs e)
        {
            PNL_Menue.BringToFront();
        }

        private void BTN_Menue_Sortierung_Click(object sender, EventArgs e)
        {
            PNL_Sortierung.BringToFront();
        }

        private void BTN_Laden_Click(object sender, EventArgs e)
        {
            // The same dialog is used for loading and saving; WindowsExplorer follows IstEinPC so
            // a PC gets the Windows dialog.
            OBMENO_ExplorerSelect.Explorer ldg = new OBMENO_ExplorerSelect.Explorer();
            string Text = Maincontroller.Daten.Laendereinstellung.UebersetzeText("TXT_Laden", "Laden");
            ldg.Title = Text;
            ldg.FileName = "Verdichterprotokoll.xml";
            ldg.AddExtension = true;
            ldg.ThisHandle = Handle;
            ldg.WindowsExplorer = Maincontroller.Daten.IstEinPC;
            ldg.DefaultExt = ".xml";


            if (ldg.ShowDialog() == DialogResult.OK)
            {
                Maincontroller.Daten.Listen = new Daten();
                // Replaces the whole job list; the buttons built from the old list stay until the
                // loop below clears them.
                Maincontroller.Daten.Listen = obmeno.Util.Cl_XmlSerDeser<Daten>.DeserializeXMLFile(ldg.FileName);

                // Redraws the drawing from the newly loaded Listen, and builds the group buttons
                // anew for its jobs.
                Protokoll.AlleZeichnen();
                // Disposing a control removes it from its parent's Controls, so taking index 0
                // until Count is zero empties each panel. Without this, DatenAufbauen would add
                // the new jobs' keys to buttons left from the old list.
                foreach (FlowLayoutPanel welchesFlow in new[] { FLOW_Vorgaenge, FLOW_Verdichter, FLOW_Datum, FLOW_Gewerk, FLOW_Maschine })
                    while (welchesFlow.Controls.Count > 0)
                        welchesFlow.Controls[0].Dispose();
                DatenAufbauen();
            }

        }

        /// <summary>
        /// Hides the whole side panel, not just the menu.
        /// </summary>
        private void BTN_MenueZuruck_Click(object sender, EventArgs e)
        {
            Hide();
        }

        private void BTN_Menue_Speichern_Click(object sender, EventArgs e)
        {
            PNL_Speichern.BringToFront();
        }

        private void BTN_Sort_Vorgang_Click(object sender, EventArgs e)
        {
            PNL_Vorgaenge.BringToFront();
        }

        private void BTN_Sort_Verdichter_Click(object sender, EventArgs e)
        {
            PNL_Verdichter.BringToFront();
        }

        private void BTN_Sort_Datum_Click(object sender, EventArgs e)
        {
            PNL_Datum.BringToFront();
        }

        private void BTN_Sort_Gewerk_Click(object sender, EventArgs e)
        {
            PNL_Gewerk.BringToFront();
        }

        private void BTN_Sort_Maschine_Click(object sender, EventArgs e)
        {
            PNL_Maschine.BringToFront();
        }

        private void BTN_Sort_Zurueck_Click(object sender, EventArgs e)
        {
            PNL_Sortierung.BringToFront();
        }

        private void BTN_Speichern_Plan_Click(object sender, EventArgs e)
        {
            OBMENO_ExplorerSelect.Explorer ldg = new OBMENO_ExplorerSelect.Explorer();
            string Text = Maincontroller.Daten.Laendereinstellung.UebersetzeText("TXT_Speichern", "Speichern");
            ldg.Title = Text;
            // The leading hyphen is part of the custom format, so the name becomes
            // Verdichterprotokoll followed by hyphen, day, month and year, an underscore, then
            // hour, minute and second, ending in .dxf; each save thus gets a new default name.
            string fileName = string.Format("Verdichterprotokoll{0:-dd-MM-yyyy_HH-mm-ss}.dxf", DateTime.Now);

            ldg.FileName = fileName;
            ldg.VDFilter = true;
            ldg.FilterIndex = 5;
            ldg.AddExtension = true;
            ldg.Save = true;
            ldg.ThisHandle = Handle;
            ldg.WindowsExplorer = Maincontroller.Daten.IstEinPC;
            ldg.DefaultExt = ".dxf";


            if (ldg.ShowDialog() == DialogResult.OK)
            {
                // Writes the shared drawing in the file format version picked in the dialog.
                Maincontroller.Daten.Plan.SaveAs(ldg.FileName,null,ldg.VDVersion);
            }
        }

        private void BTN_Speichern_CSV_Click(object sender, EventArgs e)
        {
            OBMENO_ExplorerSelect.Explorer ldg = new OBMENO_ExplorerSelect.Explorer();
            string Text = Maincontroller.Daten.Laendereinstellung.UebersetzeText("TXT_Speichern", "Speichern");
            ldg.Title = Text;
            // Uses the same time-stamped naming as the plan export, with a .csv extension.
            string fileName = string.Format("Verdichterprotokoll{0:-dd-MM-yyyy_HH-mm-ss}.csv", DateTime.Now);

            ldg.FileName = fileName;

            ldg.AddExtension = true;
            ldg.Save = true;
            ldg.ThisHandle = Handle;
            ldg.WindowsExplorer = Maincontroller.Daten.IstEinPC;
            ldg.DefaultExt = ".csv";


            if (ldg.ShowDialog() == DialogResult.OK)
            {
                if (File.Exists(ldg.FileName))
                    File.Delete(ldg.FileName);

                // One header line of 19 semicolon-separated columns is followed by one line per
                // measured point. Each point line is the job's 8 fields plus the point's 11
                // fields.
                using (StreamWriter outputFile = File.CreateText(ldg.FileName))
                {
                    outputFile.WriteLine("Nummer;Verdichter;Gewerk;Maschine;Auflast Soll;Laenge Platte;Breite Platte;Schuetthöhe;Datum;Rechtswert;Hochwert;Höhe;Verdichtung OK;Auflast Ist;Drehwinkel;Steigungswinkel;Frequenz;Mode;Bewertung;");

                foreach (KeyValuePair<string, Daten.Vorgang> item in Maincontroller.Daten.Listen.Liste)
                {
                    // The job fields are built once per job and repeated in front of each of its
                    // points; a job with no Punkte writes no line at all.
                    string vorgang = item.Key + ";";
                    vorgang += item.Value.Verdichter + ";";
                    vorgang += item.Value.Gewerk + ";";
                    vorgang += item.Value.Maschine + ";";
                    // Unit text from Listen is added after a space, so these cells hold a number
                    // and a unit rather than a bare number.
                    vorgang += item.Value.AuflastSoll + " " + Maincontroller.Daten.Listen.Auflast + ";";
                    vorgang += item.Value.Laenge + " " + Maincontroller.Daten.Listen.Platte + ";";
                    vorgang += item.Value.Breite + " " + Maincontroller.Daten.Listen.Platte + ";";
                    vorgang += item.Value.Schuetthoehe + " " + Maincontroller.Daten.Listen.Platte + ";";

                    foreach (Daten.Punkt punkt in item.Value.Punkte)
                    {
                        
                        // The date and time use the current culture's short formats, and the
                        // numbers below use that culture's default formatting; a culture with a
                        // decimal comma still fits, since the separator is a semicolon.
                        string csv = punkt.Datum.ToShortDateString() + " " + punkt.Datum.ToShortTimeString() + ";";                        
                        csv += punkt.Koordinaten.Mitte.X + ";";
                        csv += punkt.Koordinaten.Mitte.Y + ";";
                        csv += punkt.Koordinaten.Mitte.Z + ";";
                        csv += punkt.VerdichtungOK + ";";
                        csv += punkt.AuflastIst + " " + Maincontroller.Daten.Listen.Auflast + ";";
                        csv += punkt.DrehWinkel + ";";
                        csv += punkt.SteigungsWinkel + ";";
                        csv += punkt.Frequenz + " " + Maincontroller.Daten.Listen.Frequenz + ";";
                        csv += punkt.Mode + ";";
                        // Bewertung is written with a percent sign after a space.
                        csv += punkt.Bewertung + " %;";

                            outputFile.WriteLine(vorgang + csv);
                    }
                }
                }
            }
        }

        #endregion
    }
}
