/*
 * Runs the main window: it loads the settings XML into Maincontroller.Daten, decides between a
 * compact PC layout and a larger touch layout, and then drives a VectorDraw drawing in
 * vdFramedControl1. DXF plans are opened into the hidden second document, merged into the main
 * one, and the scratch document is emptied again. Opening a protocol XML builds a
 * LandaTor.Protokoll that draws into m_vdDocument and a LandaTor.Buttons panel on the right. The
 * constructor must run before Load, which fetches both documents; every map handler then works on
 * m_vdDocument. Settings are written back on exit, on closing and after a version change.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using OBMENO_Controls;
using vdControls;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using obmeno.Util;

namespace TALLENIA
{
    public partial class FRM_Main : Form
    {
        #region Parameter

        /// <summary>
        /// Set once in the constructor and never changed afterwards. It picks the 48-pixel PC
        /// layout and images over the 64-pixel ones, and it is passed on to the dialogs.
        /// </summary>
        private bool IstEinPC = false;
        /// <summary>
        /// Acts as a placeholder until a protocol file is opened. BTN_DateiOeffnen_Click replaces
        /// it, and removes and disposes an earlier instance that is already in PNL_Buttons.
        /// </summary>
        private LandaTor.Buttons DLL_Buttons = new LandaTor.Buttons();

        /// <summary>
        /// The default instance lets FormClosing call SpeichernDatei and lets the toggle handlers
        /// run before any file is opened. BTN_DateiOeffnen_Click replaces it for each opened file.
        /// </summary>
        private LandaTor.Protokoll DLL_Protokoll = new LandaTor.Protokoll();

        /// <summary>
        /// Assigned from Maincontroller.Daten.Parameter before each save and passed to the
        /// serializer; PIC_Land_Click also writes its Sprache.
        /// </summary>
        private Parameter m_Parameter = new Parameter();
        /// <summary>
        /// The ActiveDocument of vdFramedControl1, fetched in Load and fetched again in
        /// ClearDrawing. It stays null until Load has run, so every map handler depends on Load
        /// coming first.
        /// </summary>
        private vdDocument m_vdDocument = null;
        /// <summary>
        /// The document of the hidden vdFramedControl2. It serves as scratch space: a DXF is opened
        /// here, merged into m_vdDocument, and then emptied with New().
        /// </summary>
        private vdDocument m_vdDocument_2 = null;
        /// <summary>
        /// PlanLaden sets it to true and ClearDrawing to false. While it is true, loading another
        /// plan first asks whether to add to the drawing or replace it.
        /// </summary>
        private bool PlanGeladen = false;

        /// <summary>
        /// Shown by a long press on BTN_Karte_Top. It is only placed into PNL_Unten once a protocol
        /// file has been opened.
        /// </summary>
        private OBMENO_VD_UserInterface.UC_Views UCAnsichten = new OBMENO_VD_UserInterface.UC_Views();

        #endregion Parameter

        #region Initialisierung

        /// <summary>
        /// The steps keep a fixed order: the controls exist first, the parameters are read before
        /// the PC query (which takes Parameter.Sprache), and IstEinPC is set before
        /// SpracheUmschalten picks the flag size.
        /// </summary>
        public FRM_Main(bool? IstPC)
        {
            InitializeComponent();
            // The folder is created so that the later saves of the parameter file have somewhere
            // to write.
            if (!Directory.Exists(Konstante.ParameterVerzeichnis))
            {
                Directory.CreateDirectory(Konstante.ParameterVerzeichnis);
            }
            // Without a file, Maincontroller.Daten.Parameter keeps whatever it already holds.
            if (File.Exists(Path.Combine(Konstante.ParameterVerzeichnis, Konstante.ParameterDatei)))
            {
                Maincontroller.Daten.Parameter = Cl_XmlSerDeser<Parameter>.DeserializeXMLFile(Path.Combine(Konstante.ParameterVerzeichnis, Konstante.ParameterDatei));
            }
            // Sprache setzen
            Maincontroller.Daten.Sprache.DLLName = "VP";
            // The language texts come from an embedded resource byte array wrapped in a
            // MemoryStream.
            Maincontroller.Daten.Sprache.ResourceStream = new MemoryStream(TALLENIA.Properties.Resources.aldenorOBMENO_Resources_VP);

            // Without a value from the caller, the answer comes from
            // OBMENO_Start.FRM_Start.IstEinPC; a given value is used as it is.
            if (IstPC == null)
            {
                bool AenderungDerAnzeige = false;
                IstEinPC = OBMENO_Start.FRM_Start.IstEinPC(OBMENOLizenz.LizenzProdukte.NoLicense, Maincontroller.Daten.Parameter.Sprache, ref AenderungDerAnzeige, true);
            }
            else
            {
                IstEinPC = (bool)IstPC;
            }
            // Stored globally as well, because BTN_DateiOeffnen_Click reads
            // Maincontroller.Daten.IstEinPC rather than the field.
            Maincontroller.Daten.IstEinPC = IstEinPC;

            SpracheUmschalten();

            // A failing splash server only gets logged, and startup continues.
            try
            {
                SplashScreenUtilities.StartSplashScreenServer();
            }
            catch (Exception e)
            {
                Logger.writeToLogFile("Start of SplashScreenService fehlgeschlagen: " + e.Message);
            }
            // The touch layout drops the title text, the control box and the border; together with
            // the designer's Maximized state this leaves a full-screen window.
            if (IstEinPC)
            {
                FormPC();
            }
            else
            {
                this.Text = "";
                this.ControlBox = false;
                this.FormBorderStyle = FormBorderStyle.None;
            }
        }

        /// <summary>
        /// Shrinks the designer's 64-pixel layout to 48-pixel buttons with a 6-pixel margin. Both
        /// panels become 6+48+6+4 = 64 pixels high, because LBL_RotOben is 4 pixels high.
        /// </summary>
        private void FormPC()
        {
            int ButtonSize = 48;

            int Rand = 6;
            System.Drawing.Size newSize = new System.Drawing.Size(ButtonSize, ButtonSize);
            // Maps each button Name to a slot; x = 6 + slot * 54, so slot 8 (BTN_Karte_Top) lands
            // at x = 438. Every CustomButton in PNL_Unten needs an entry here, otherwise the
            // lookup below throws KeyNotFoundException. Slot 5 stays empty between BTN_Lineal and
            // BTN_PunktInfo.
            Dictionary<string, Int32> PAR_Position = new Dictionary<string, int>()
            {
                {"BTN_Ende", 0},
                {"BTN_Settings", 1},
                {"BTN_Karte_Laden", 2},
                {"BTN_Karte_Layer", 3},
                {"BTN_Lineal", 4},
                {"BTN_PunktInfo", 6},
                {"BTN_Protokoll", 7},
                {"BTN_Karte_Top", 8},
                {"BTN_Karte_Orbit", 9},
                {"BTN_Karte_Zoom_All", 10},
                {"BTN_Karte_Zoom_Plus", 11},
                {"BTN_Karte_Zoom_Minus", 12},
                {"BTN_Karte_PAN", 13},
                {"BTN_Neu", 14},
                {"BTN_Save", 15},
            };
            // Panel Oben
            PNL_Oben.Height = Rand + ButtonSize + Rand + LBL_RotOben.Height;
            // Panel unten
            PNL_Unten.Height = Rand + ButtonSize + Rand + LBL_RotOben.Height;
            // Die kleinen Buttons Hilfe und Info:

            BTN_Hilfe.Size = newSize;
            // A 24-point font keeps the "?" and "i" inside a 48-pixel button, where the designer
            // uses 39 points in 64 pixels.
            BTN_Hilfe.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            BTN_Info.Size = newSize;
            BTN_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);

            // PictureBoxenen im Panel Oben
            LBL_Ueberschrift.Location = new System.Drawing.Point(LBL_Ueberschrift.Location.X, Rand);

            // The logo keeps a fixed width of 139 pixels, and the positions below are computed
            // from that width.
            PIC_OBMENO.Size = new System.Drawing.Size(139, ButtonSize);
            PIC_Land.Size = new System.Drawing.Size(ButtonSize, ButtonSize);

            PIC_OBMENO.Location = new System.Drawing.Point(Rand, Rand);
            // Hilfe sits at 6+139+6 = 151, Info at 151+48+6 = 205 and the flag at 205+48+6 = 259.
            // Hilfe becomes visible only in this PC layout.
            BTN_Hilfe.Location = new System.Drawing.Point(Rand + PIC_OBMENO.Width + Rand, Rand);
            BTN_Hilfe.Visible = true;
            BTN_Info.Location = new System.Drawing.Point(Rand + PIC_OBMENO.Width + Rand + ButtonSize + Rand, Rand);

            PIC_Land.Location = new System.Drawing.Point(Rand + PIC_OBMENO.Width + Rand + ButtonSize + Rand + ButtonSize + Rand, Rand);

            // Alle Buttons im Panel Unten
            foreach (Control ctl in PNL_Unten.Controls)
            {
                if (ctl is CustomButton)
                {
                    ctl.Size = newSize;
                    // y = 6 + 4 = 10 pixels, which places the buttons below the red strip docked
                    // at the top of PNL_Unten.
                    ctl.Location = new System.Drawing.Point(Rand + PAR_Position[ctl.Name] * (ButtonSize + Rand), Rand + LBL_RotUnten.Height);
                    ((CustomButton)ctl).CornerRadius = 15;
                }
            }

            // The width is 238 - 10 = 228 pixels for the designer's panel width, at a height of 23
            // pixels.
            BTN_DateiOeffnen.Size = new System.Drawing.Size(PNL_Buttons.Width - 10, 23);
            BTN_DateiOeffnen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            BTN_DateiOeffnen.CornerRadius = 5;

            UCAnsichten.IstPC = true;
        }

        /// <summary>
        /// Reads the parameters again and takes their language code before the site dialog, so that
        /// the dialog opens in that language with the last site preselected.
        /// </summary>
        private void FRM_Main_Load(object sender, EventArgs e)
        {
            if (!Directory.Exists(Konstante.ParameterVerzeichnis))
            {
                Directory.CreateDirectory(Konstante.ParameterVerzeichnis);
            }
            if (File.Exists(Path.Combine(Konstante.ParameterVerzeichnis, Konstante.ParameterDatei)))
            {
                Maincontroller.Daten.Parameter = Cl_XmlSerDeser<Parameter>.DeserializeXMLFile(Path.Combine(Konstante.ParameterVerzeichnis, Konstante.ParameterDatei));
            }
            Maincontroller.Daten.Sprache.Code = Maincontroller.Daten.Parameter.Sprache;
            SpracheUmschalten();
            // The site is chosen before the window shows; without OK the program goes on without one.
            using (var frmBaustelle = new ElroFen.FRM_Dateihandling(Maincontroller.Daten.Sprache.Code, ElroFen.FRM_Dateihandling.Produkt.VP, Maincontroller.Daten.Parameter.letzteBaustelle))
                if (frmBaustelle.ShowDialog() == DialogResult.OK && frmBaustelle.Baustelle != null)
                    Maincontroller.Daten.letzteBaustelle = frmBaustelle.Baustelle;

            m_vdDocument = vdFramedControl1.BaseControl.ActiveDocument;
            m_vdDocument.EnableAutoFocus = true;

            // The background follows Parameter.HintergrundWeiss: white if it is set, black
            // otherwise.
            m_vdDocument.Palette.Background = PlanHintergrund;
            m_vdDocument.ShowUCSAxis = false;
            m_vdDocument.EnableAutoGripOn = false;

            // The standard menu and the full status bar appear only on a PC and only when
            // Parameter.VDMenue is set.
            vdFramedControl1.SetLayoutStyle(vdFramedControl.LayoutStyle.StandardMenu, IstEinPC && Maincontroller.Daten.Parameter.VDMenue);
            vdFramedControl1.SetStatusBarOption(vdFramedControl.StatusBarOptions.AllOptions, IstEinPC && Maincontroller.Daten.Parameter.VDMenue);
            vdFramedControl1.ScrollableControl.RulerObject.ExponentialLimit = -1;

            // Scrollbars and rulers are hidden here; BTN_Lineal_Click later switches the ruler
            // through RulerObject.Visible.
            vdFramedControl1.SetLayoutStyle(vdFramedControl.LayoutStyle.VerticalScrollBar, false);
            vdFramedControl1.SetLayoutStyle(vdFramedControl.LayoutStyle.HorizontalScrollBar, false);
            vdFramedControl1.SetLayoutStyle(vdFramedControl.LayoutStyle.HorizontalScrollBar, false);
            vdFramedControl1.SetLayoutStyle(vdFramedControl.LayoutStyle.VerticalRuler, false);
            vdFramedControl1.SetLayoutStyle(vdFramedControl.LayoutStyle.HorizontalRuler, false);
            vdFramedControl1.SetLayoutStyle(vdFramedControl.LayoutStyle.RibbonMenu, true);

            // The second control is configured and then hidden at the end; it is never shown and
            // only hosts the scratch document.
            vdFramedControl2.SetLayoutStyle(vdFramedControl.LayoutStyle.StandardMenu, true);
            vdFramedControl2.SetLayoutStyle(vdFramedControl.LayoutStyle.HorizontalRuler, false);
            vdFramedControl2.SetLayoutStyle(vdFramedControl.LayoutStyle.VerticalScrollBar, false);
            vdFramedControl2.SetStatusBarOption(vdFramedControl.StatusBarOptions.sbCoordinates, false);
            vdFramedControl2.SetStatusBarOption(vdFramedControl.StatusBarOptions.sbGrid, false);
            vdFramedControl2.SetStatusBarOption(vdFramedControl.StatusBarOptions.sbOrtho, false);
            vdFramedControl2.SetStatusBarOption(vdFramedControl.StatusBarOptions.sbSnap, false);
            vdFramedControl2.SetStatusBarOption(vdFramedControl.StatusBarOptions.sbGridMode, false);
            vdFramedControl2.SetStatusBarOption(vdFramedControl.StatusBarOptions.sbSelect, false);

            vdFramedControl2.UnLoadMenu();
            vdFramedControl2.UnLoadCommands();
            m_vdDocument_2 = vdFramedControl2.BaseControl.ActiveDocument;
            // Starts the scratch document empty and unmodified.
            m_vdDocument_2.New();
            vdFramedControl2.BaseControl.ActiveDocument.Palette.Background = System.Drawing.Color.White;
            m_vdDocument_2.IsModified = false;
            vdFramedControl2.Visible = false;
        }

        /// <summary>The plan background of the settings (Parameter.HintergrundWeiss).</summary>
        private System.Drawing.Color PlanHintergrund
        {
            get { return Maincontroller.Daten.Parameter.HintergrundWeiss ? System.Drawing.Color.White : System.Drawing.Color.Black; }
        }

        /// <summary>
        /// Empties the main drawing and resets its background. m_vdDocument is then taken again
        /// from ActiveDocument, so it refers to what the control reports after New().
        /// </summary>
        private void ClearDrawing()
        {
            PlanGeladen = false;
            vdFramedControl1.BaseControl.ActiveDocument.New();
            vdFramedControl1.BaseControl.ActiveDocument.Palette.Background = m_vdDocument.Palette.Background = PlanHintergrund;
            vdFramedControl1.BaseControl.ActiveDocument.Redraw(true);
            m_vdDocument = vdFramedControl1.BaseControl.ActiveDocument;
            m_vdDocument.IsModified = false;
            m_vdDocument.EnableAutoFocus = true;
        }

        /// <summary>
        /// Opens the flag chooser at the screen position of PIC_Land. Only when the code changes
        /// does the new value go into the language object, both parameter holders and DLL_Buttons;
        /// then the flag and the tooltips are rebuilt.
        /// </summary>
        private void PIC_Land_Click(object sender, EventArgs e)
        {
            OBMENO_Sprache.FRM_Flaggen frmFlaggen = new OBMENO_Sprache.FRM_Flaggen(Maincontroller.Daten.Sprache, false, PIC_Land.PointToScreen(System.Drawing.Point.Empty), IstEinPC ? OBMENO_Sprache.FRM_Flaggen.Bildformate.all48 : OBMENO_Sprache.FRM_Flaggen.Bildformate.all64);
            frmFlaggen.ShowDialog();
            if (frmFlaggen.neueLaendereinstellung.Code != Maincontroller.Daten.Sprache.Code)
            {
                Maincontroller.Daten.Sprache.Code = frmFlaggen.neueLaendereinstellung.Code;
                Maincontroller.Daten.Parameter.Sprache = Maincontroller.Daten.Sprache.Code;
                m_Parameter.Sprache = Maincontroller.Daten.Sprache.Code;
                DLL_Buttons.Sprachcode = Maincontroller.Daten.Sprache.Code;
                SpracheUmschalten();
            }
        }

        private void SpracheUmschalten()
        {
            PIC_Land.Image = IstEinPC ? Maincontroller.Daten.Sprache.aktuellesLand.Bild_48 : Maincontroller.Daten.Sprache.aktuellesLand.Bild_64;
            SpracheToolTips.Erstellen(this, toolTip);
        }

        #endregion Initialisierung

        #region Aktion

        /// <summary>
        /// Keeps only the newest grip. With three grips, the two oldest are removed, and info is
        /// shown for the remaining one. The handler unsubscribes itself while it edits the
        /// selection and redraws, so that these changes do not call it again.
        /// </summary>
        private void OnGripSelectionModified(object sender, vdLayout layout, vdSelection gripSelection)
        {
            m_vdDocument.GripSelectionModified -= new vdDocument.GripSelectionModifiedEventHandler(OnGripSelectionModified);
            while (gripSelection.Count > 1)
            {
                gripSelection.RemoveAt(0);
            }
            m_vdDocument.Redraw(true);
            m_vdDocument.GripSelectionModified += new vdDocument.GripSelectionModifiedEventHandler(OnGripSelectionModified);
            // An empty grip selection shows no point info.
            if (gripSelection.Count != 0)
            {
                DLL_Protokoll.PunktInfoAnzeigen(gripSelection.Last.Handle);
            }
        }

        /// <summary>
        /// Stops the splash server and saves the parameters before Close; FormClosing then saves
        /// them once more.
        /// </summary>
        private void BTN_Ende_Click(object sender, EventArgs e)
        {
            SplashScreenUtilities.StopSplashScreenServer();
            m_Parameter = Maincontroller.Daten.Parameter;
            Cl_XmlSerDeser<Parameter>.SerializeXmlFile(Path.Combine(Konstante.ParameterVerzeichnis, Konstante.ParameterDatei), m_Parameter);
            Close();
        }

        private void BTN_Karte_Laden_Click(object sender, EventArgs e)
        {
            // Without a loaded plan the value stays No, and the file chooser opens directly.
            DialogResult diaerg = DialogResult.No;
            if (PlanGeladen)
            {
                OBMENOMessageBoxen.ObmenoMessageBox frm = new OBMENOMessageBoxen.ObmenoMessageBox(OBMENOMessageBoxen.MsgTitle.Hinweis, Maincontroller.Daten.Sprache.UebersetzeText("MLD_Plan_Hinweis"), Maincontroller.Daten.Sprache.UebersetzeText("MLD_Plan"), Maincontroller.Daten.Sprache.UebersetzeText("MLD_Plan_Abbruch"), Maincontroller.Daten.Sprache.UebersetzeText("MLD_Plan_dazu"), Maincontroller.Daten.Sprache.UebersetzeText("MLD_Plan_neu"), Maincontroller.Daten.Sprache.Code);
                diaerg = frm.ShowDialog();
            }

            // Yes returns without loading; Cancel clears the drawing first; No, and any other
            // result, keeps the drawing and merges the new plan into it.
            switch (diaerg)
            {
                case DialogResult.Yes: return;
                case DialogResult.No: break;
                case DialogResult.Cancel: ClearDrawing(); break;
            }
            var explorer = new OBMENO_ExplorerSelect.Explorer();
            explorer.Save = false;
            explorer.Title = Maincontroller.Daten.Sprache.UebersetzeText("TXT_01", "Plan laden");
            // Only DXF files are offered.
            explorer.Filter = Maincontroller.Daten.Sprache.UebersetzeText("TXT_02", "Plan Dateien") + " (*.dxf)|*.dxf";
            explorer.WindowsExplorer = IstEinPC;
            if (explorer.ShowDialog() == DialogResult.OK)
            {
                PlanLaden(explorer.FilePath, explorer.FileName);
            }
        }

        /// <summary>
        /// The file is opened in the scratch document and merged into the main one, and the scratch
        /// document is then emptied. PlanGeladen becomes true before the open. The view is zoomed
        /// to the extents after the splash stops.
        /// </summary>
        private void PlanLaden(string DateiPfad, string Dateiname)
        {
            PlanGeladen = true;
            SplashScreenClientLib.SplashScreenClient.Start(new System.Drawing.Point(Location.X + Width / 2 - 61, Location.Y + Height / 2 - 55));
            vdDocument vdFrom = m_vdDocument_2;
            vdDocument vdTo = m_vdDocument;
            vdFrom.Open(Path.Combine(DateiPfad, Dateiname));
            CopyDocument_All(vdFrom, vdTo);
            m_vdDocument_2.New();
            m_vdDocument.ShowUCSAxis = false;
            m_vdDocument.Palette.Background = PlanHintergrund;
            SplashScreenClientLib.SplashScreenClient.Stop();
            m_vdDocument.CommandAction.Zoom("E", 0, 0);
        }

        /// <summary>
        /// Selects every model entity of the source in a selection named "tmpCopy", emptied first,
        /// and merges it into the target. PushEnable(false) and PopEnable keep the merge out of the
        /// target's undo history and must stay paired.
        /// </summary>
        private void CopyDocument_All(vdDocument vdDocumentFrom, vdDocument vdDocumentTo)
        {
            vdDocumentFrom.CommandAction.Zoom("E", 0, 0);

            vdSelection sel = vdDocumentFrom.Selections.Add("tmpCopy");
            sel.RemoveAll();

            foreach (vdFigure fig in vdDocumentFrom.Model.Entities)
            {
                sel.AddItem(fig, true, vdSelection.AddItemCheck.Nochecking);
            }

            vdDocumentTo.UndoHistory.PushEnable(false);
            vdDocumentTo.MergeSelection(sel);
            vdDocumentTo.UndoHistory.PopEnable();
        }

        private void BTN_Karte_Layer_Click(object sender, EventArgs e)
        {
            OBMENO_VD_UserInterface.Layer frm = new OBMENO_VD_UserInterface.Layer(false, m_vdDocument, Maincontroller.Daten.Sprache.Code);
            frm.ShowDialog();
        }

        /// <summary>
        /// A long press shows the view chooser, which is only in the window after a protocol file
        /// has been opened; a normal press sets the top view.
        /// </summary>
        private void BTN_Karte_Top_Click(object sender, EventArgs e)
        {
            if (BTN_Karte_Top.IsLongPressed)
            {
                UCAnsichten.Visible = true;
                UCAnsichten.BringToFront();
            }
            else
                m_vdDocument.CommandAction.View3D("VTop");
        }

        /// <summary>
        /// A long press opens a non-modal orbit window. Otherwise the toggle state starts the
        /// rotate command or cancels it.
        /// </summary>
        private void BTN_Karte_Orbit_Click(object sender, EventArgs e)
        {
            if (BTN_Karte_Orbit.IsLongPressed)
            {
                OBMENO_VD_UserInterface.FRM_Orbit frm = new OBMENO_VD_UserInterface.FRM_Orbit(IstEinPC, m_vdDocument, Maincontroller.Daten.Sprache.Code);
                frm.Show();
            }
            else
            {
                if (BTN_Karte_Orbit.Active)
                    m_vdDocument.CommandAction.View3D("VROT");
                else
                    m_vdDocument.CommandAction.Cancel1();
            }
        }

        private void BTN_Karte_Zoom_All_Click(object sender, EventArgs e)
        {
            m_vdDocument.CommandAction.Zoom("E", 0, 0);
        }

        /// <summary>
        /// A 1.25 scale zoom followed by 0.75 leaves 0.9375 of the start, so pressing plus and then
        /// minus does not return to the same view.
        /// </summary>
        private void BTN_Karte_Zoom_Plus_Click(object sender, EventArgs e)
        {
            m_vdDocument.CommandAction.Zoom("S", 1.25, 0);
        }

        private void BTN_Karte_Zoom_Minus_Click(object sender, EventArgs e)
        {
            m_vdDocument.CommandAction.Zoom("S", 0.75, 0);
        }

        /// <summary>
        /// The toggle starts interactive panning when it becomes active, and cancels the command
        /// when it becomes inactive.
        /// </summary>
        private void BTN_Karte_PAN_Click(object sender, EventArgs e)
        {
            if (BTN_Karte_PAN.Active)
                m_vdDocument.ActionUtility.getUserPan();
            else
                m_vdDocument.CommandAction.Cancel1();
        }

        private void PIC_Version_Click(object sender, EventArgs e)
        {
            OBMENO_ChangeLog.FRM_ChangeLog frm = new OBMENO_ChangeLog.FRM_ChangeLog();
            frm.ShowDialog();
        }

        /// <summary>
        /// When the running assembly version differs from the stored one, including the empty value
        /// on a first start, the change log is shown once. The new version is saved so the next
        /// start skips it.
        /// </summary>
        private void FRM_Main_Shown(object sender, EventArgs e)
        {
            if (!Assembly.GetExecutingAssembly().GetName().Version.ToString().Equals(Maincontroller.Daten.Parameter.letzteVersion))
            {
                BTN_Info_Click(null, EventArgs.Empty);
                Maincontroller.Daten.Parameter.letzteVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
                m_Parameter = Maincontroller.Daten.Parameter;
                Cl_XmlSerDeser<Parameter>.SerializeXmlFile(Path.Combine(Konstante.ParameterVerzeichnis, Konstante.ParameterDatei), m_Parameter);
            }
        }

        private void PIC_Hilfe_Click(object sender, EventArgs e)
        {
            FRM_Hilfe_PDF frm = new FRM_Hilfe_PDF(Maincontroller.Daten.Sprache);
            frm.Show();
        }

        /// <summary>
        /// Runs on every close path, BTN_Ende included, and saves the parameters and the protocol
        /// file.
        /// </summary>
        private void FRM_Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            Cl_XmlSerDeser<Parameter>.SerializeXmlFile(Path.Combine(Konstante.ParameterVerzeichnis, Konstante.ParameterDatei), Maincontroller.Daten.Parameter);
            DLL_Protokoll.SpeichernDatei();
        }

        private void BTN_Settings_Click(object sender, EventArgs e)
        {
            FRM_Settings frm = new FRM_Settings();
            frm.ShowDialog();
            // Applied again after the settings dialog, since HintergrundWeiss may have changed
            // there.
            m_vdDocument.Palette.Background = PlanHintergrund;
        }

        private void BTN_Info_Click(object sender, EventArgs e)
        {
            OBMENO_ChangeLog.FRM_ChangeLog frm = new OBMENO_ChangeLog.FRM_ChangeLog(Maincontroller.Daten.Sprache.Code, true);
            frm.ShowDialog();
        }

        private void BTN_Lineal_Click(object sender, EventArgs e)
        {
            vdFramedControl1.ScrollableControl.RulerObject.Visible = BTN_Lineal.Active;
        }

        /// <summary>
        /// Centers the heading, but never less than 10 pixels right of the flag. With width 1055
        /// and a 343-pixel label, x = 527 - 171 = 356. The designer flag ends at 346+64 = 410, so x
        /// becomes 420 and y takes the flag's 12.
        /// </summary>
        private void FRM_Main_Resize(object sender, EventArgs e)
        {
            LBL_Ueberschrift.Location = new System.Drawing.Point(ClientSize.Width / 2 - LBL_Ueberschrift.Width / 2, LBL_Ueberschrift.Location.Y);
            if (LBL_Ueberschrift.Location.X < PIC_Land.Location.X + PIC_Land.Width + 10)
            {
                LBL_Ueberschrift.Location = new System.Drawing.Point(PIC_Land.Location.X + PIC_Land.Width + 10, PIC_Land.Location.Y);
            }
        }

        /// <summary>
        /// Restores a minimized window, then sets TopMost and immediately puts back its old value,
        /// which lifts the form in front of other windows.
        /// </summary>
        private void ShowMe()
        {
            if (WindowState == FormWindowState.Minimized)
            {
                WindowState = FormWindowState.Normal;
            }

            // get our current "TopMost" value (ours will always be false though)
            bool top = TopMost;

            // make our form jump to the top of everything
            TopMost = true;

            // set it back to whatever it was
            TopMost = top;
        }

        /// <summary>
        /// The toggle's active state turns automatic grips on and subscribes the grip handler;
        /// turning it off reverses both steps.
        /// </summary>
        private void BTN_PunktInfo_Click(object sender, EventArgs e)
        {
            if (BTN_PunktInfo.Active)
            {
                m_vdDocument.EnableAutoGripOn = true;
                m_vdDocument.GripSelectionModified += new vdDocument.GripSelectionModifiedEventHandler(OnGripSelectionModified);
            }
            else
            {
                m_vdDocument.EnableAutoGripOn = false;
                m_vdDocument.GripSelectionModified -= new vdDocument.GripSelectionModifiedEventHandler(OnGripSelectionModified);
            }
        }

        private void BTN_Protokoll_Click(object sender, EventArgs e)
        {
            DLL_Protokoll.Visualisierung = BTN_Protokoll.Active;
        }

        /// <summary>
        /// Offers protocol XML files, starting in the folder of the last site below a fixed base
        /// directory.
        /// </summary>
        private void BTN_DateiOeffnen_Click(object sender, EventArgs e)
        {
            var explorer = new OBMENO_ExplorerSelect.Explorer();
            explorer.Title = Maincontroller.Daten.Sprache.UebersetzeText("FRM_Main_BTN_DateiOeffnen");
            explorer.InitialDirectory = Path.Combine("C:\\obmeno-pilot-data\\current\\Baustelle", Maincontroller.Daten.Parameter.letzteBaustelle);
            explorer.Filter = "VerdichterProtokolle" + " (*.xml)|*.xml";
            explorer.WindowsExplorer = true;
            explorer.Save = false;
            explorer.FileName = "VerdichterProtokoll.xml";

            if (explorer.ShowDialog() == DialogResult.OK)
            {
                SplashScreenClientLib.SplashScreenClient.Start(new System.Drawing.Point(Location.X + Width / 2, Location.Y + Height / 2));
                // The designer puts only BTN_DateiOeffnen into PNL_Buttons, so a second control
                // means the buttons of an earlier file are present. They are removed and disposed,
                // and the drawing is cleared before the new protocol draws into m_vdDocument.
                if (PNL_Buttons.Controls.Count > 1)
                {
                    PNL_Buttons.Controls.Remove(DLL_Buttons);
                    DLL_Buttons.Dispose();
                    ClearDrawing();
                }
                // The new protocol draws into m_vdDocument, using the language and the Null
                // setting from the parameters.
                DLL_Protokoll = new LandaTor.Protokoll(explorer.FileName, m_vdDocument, true, Maincontroller.Daten.IstEinPC, Maincontroller.Daten.Parameter.Sprache, Maincontroller.Daten.Parameter.Null);
                DLL_Buttons = new LandaTor.Buttons(LandaTor.Util.Programm.VA, Maincontroller.Daten.IstEinPC, Maincontroller.Daten.Parameter.Sprache);
                // The buttons go below BTN_DateiOeffnen. In the PC layout that button ends at 5+23
                // = 28, so they start at y 40; the designer's 5+60 = 65 gives y 70.
                DLL_Buttons.Location = Maincontroller.Daten.IstEinPC ? new System.Drawing.Point(0, 40) : new System.Drawing.Point(0, 70);

                // Centering runs only when Parameter.zentrieren is set.
                if (Maincontroller.Daten.Parameter.zentrieren)
                {
                    DLL_Protokoll.Zentrieren();
                }

                // The toggle takes the protocol's visualisation state, and the button image is
                // chosen to match it.
                BTN_Protokoll.Active = DLL_Protokoll.Visualisierung;
                BTN_Protokoll.BackgroundImage = BTN_Protokoll.Active ? Properties.Resources.eye_cross50 : Properties.Resources.eye_50;

                // The panel takes the width of the new buttons; Controls[0] is BTN_DateiOeffnen,
                // the first control added, and it is made 10 pixels narrower.
                PNL_Buttons.Width = DLL_Buttons.Width;
                PNL_Buttons.Controls.Add(DLL_Buttons);
                PNL_Buttons.Controls[0].Width = PNL_Buttons.Width - 10;
                PNL_Unten.Controls.Add(UCAnsichten);
                // The view chooser sits on top of BTN_Karte_Top and works on the same document
                // that is shared through Maincontroller.Daten.Plan.
                UCAnsichten.Location = BTN_Karte_Top.Location;
                UCAnsichten.Plan = m_vdDocument;
                Maincontroller.Daten.Plan = m_vdDocument;
                SplashScreenClientLib.SplashScreenClient.Stop();
            }
        }

        #endregion Aktion
    }
}
