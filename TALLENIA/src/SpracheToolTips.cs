/*
 * Applies translated texts and tooltips to a form and its controls. A static two-level table maps
 * a form name to the entries for that form's controls. Erstellen finds the table for the control
 * by its Name and passes that table, the control and the ToolTip to the shared language object in
 * Maincontroller.Daten, together with the PC flag stored there. The overload with PCFenster lets a
 * PC variant of a form reuse the table of the base form by removing "PC" from its name before the
 * lookup. Which controls are handled, and how, depends only on the entries listed here.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace TALLENIA
{
    class SpracheToolTips
    {
        /// <summary>
        /// The outer key must equal a form's Name exactly, and the inner keys are matched as
        /// written, including keys with spaces such as "lbl_CM2 CM". The two boolean arguments of
        /// each ListenEintrag are passed as they stand. Adding a control to a form without adding
        /// an entry here leaves it out of this table. A duplicate key in either level would throw
        /// when the class is first used, because collection initializers call Add.
        /// </summary>
        public static Dictionary<string, Dictionary<string, OBMENO_Sprache.ListenEintrag>> UebersetzungsListe = new Dictionary<string, Dictionary<string, OBMENO_Sprache.ListenEintrag>>()
        {
            { "FRM_Settings", new Dictionary<string, OBMENO_Sprache.ListenEintrag>()
                                {
                                    {"LBL_Kopf", new OBMENO_Sprache.ListenEintrag(true) },
                                    { "BTN_OK", new OBMENO_Sprache.ListenEintrag(true, true) },
                                    { "BTN_Zurueck", new OBMENO_Sprache.ListenEintrag(false, true) },
                                    { "TAB_Generell", new OBMENO_Sprache.ListenEintrag(true, true) },
                                    { "GRP_Log", new OBMENO_Sprache.ListenEintrag(true, true) },
                                    { "GRP_Sprache", new OBMENO_Sprache.ListenEintrag(true, true) },
                                    { "GRP_Hintergrund", new OBMENO_Sprache.ListenEintrag(true, true) },
                                    { "RDB_Schwarz", new OBMENO_Sprache.ListenEintrag(true, true) },
                                    {"RDB_Weiss", new OBMENO_Sprache.ListenEintrag(true, true) },
                                    { "CHK_Zentrieren", new OBMENO_Sprache.ListenEintrag(true, true) },
                                    {"TAB_Abstaende", new OBMENO_Sprache.ListenEintrag(true, true) },
                                    { "GRP_Mischen", new OBMENO_Sprache.ListenEintrag(true) },
                                    { "GRP_WerteMischenEigene", new OBMENO_Sprache.ListenEintrag(true) },
                                    { "lbl_CM4", new OBMENO_Sprache.ListenEintrag(true) },
                                    { "lbl_CM3", new OBMENO_Sprache.ListenEintrag(true) },
                                    { "LBL_MischenLage", new OBMENO_Sprache.ListenEintrag(true) },
                                    { "LBL_MischenHoehe", new OBMENO_Sprache.ListenEintrag(true) },
                                    { "RDB_MischenEigene", new OBMENO_Sprache.ListenEintrag(true, true) },
                                    { "RDB_MischenStandard", new OBMENO_Sprache.ListenEintrag(true, true) },
                                    { "GRP_Neuanlage", new OBMENO_Sprache.ListenEintrag(true, false) },
                                    { "GRP_WerteNeuStandard", new OBMENO_Sprache.ListenEintrag(true, false) },
                                    { "LBL_NeuPlatte", new OBMENO_Sprache.ListenEintrag(true, false) },
                                    { "LBL_SchuettNeu", new OBMENO_Sprache.ListenEintrag(true, false) },
                                    { "LBL_LageNeu", new OBMENO_Sprache.ListenEintrag(true, false) },
                                    { "LBL_HoeheNeu", new OBMENO_Sprache.ListenEintrag(true, false) },
                                    { "GRP_WerteNeu", new OBMENO_Sprache.ListenEintrag(true, false) },
                                    { "lbl_CM2 CM", new OBMENO_Sprache.ListenEintrag(true, false) },
                                    { "lbl_CM1 CM", new OBMENO_Sprache.ListenEintrag(true, false) },
                                    { "LBL_NeuLage", new OBMENO_Sprache.ListenEintrag(true, false) },
                                    { "LBL_NeuHoehe", new OBMENO_Sprache.ListenEintrag(true, false) },
                                    { "RDB_NeuEigene", new OBMENO_Sprache.ListenEintrag(true, true) },
                                    { "RDB_NeuStandard", new OBMENO_Sprache.ListenEintrag(true, true) },
                                    { "GRP_WerteMischenStandard", new OBMENO_Sprache.ListenEintrag(true, false) },
                                    { "LBL_MischenPlatte", new OBMENO_Sprache.ListenEintrag(true, false) },
                                    { "LBL_MischenSchuett", new OBMENO_Sprache.ListenEintrag(true, false) },
                                    { "LBL_LageMischen", new OBMENO_Sprache.ListenEintrag(true, false) },
                                    { "LBL_HoeheMischen", new OBMENO_Sprache.ListenEintrag(true, false) }
                                }
            },
            { "FRM_Main", new Dictionary<string, OBMENO_Sprache.ListenEintrag>()
                                {
                                    {"BTN_DateiOeffnen", new OBMENO_Sprache.ListenEintrag(true, false) },
                                    {"BTN_Ende", new OBMENO_Sprache.ListenEintrag(false,true)},
                                    {"BTN_Settings", new OBMENO_Sprache.ListenEintrag(false, true) },
                                    {"BTN_Karte_Laden", new OBMENO_Sprache.ListenEintrag(false, true) },
                                    {"BTN_Karte_Layer", new OBMENO_Sprache.ListenEintrag(false, true) },
                                    {"BTN_Lineal", new OBMENO_Sprache.ListenEintrag(false, true) },
                                    {"BTN_Karte_Top", new OBMENO_Sprache.ListenEintrag(false, true) },
                                    {"BTN_Karte_Orbit", new OBMENO_Sprache.ListenEintrag(false, true) },
                                    {"BTN_Karte_Zoom_All", new OBMENO_Sprache.ListenEintrag(false, true) },
                                    {"BTN_Karte_Zoom_Plus", new OBMENO_Sprache.ListenEintrag(false, true) },
                                    {"BTN_Karte_Zoom_Minus", new OBMENO_Sprache.ListenEintrag(false, true) },
                                    {"BTN_Karte_PAN", new OBMENO_Sprache.ListenEintrag(false, true) },
                                    {"BTN_Hilfe", new OBMENO_Sprache.ListenEintrag(false, true) },
                                    {"BTN_Info", new OBMENO_Sprache.ListenEintrag(false, true) },
                                    {"LBL_Ueberschrift", new OBMENO_Sprache.ListenEintrag(true, false) },
                                    {"PIC_Land", new OBMENO_Sprache.ListenEintrag(false, true) }
                                }
            },
        };

        public static void Erstellen(Control welchesControl, ToolTip welcherToolTip)
        {
            // The indexer throws KeyNotFoundException when the form's Name has no entry, for
            // example a form named FRM_Info.
            var ControlEintrag = UebersetzungsListe[welchesControl.Name];
            Uebersetzen(ControlEintrag, welchesControl, welcherToolTip);
        }

        /// <summary>
        /// Use this overload for forms whose name carries "PC" and whose entries are filed under
        /// the name without it.
        /// </summary>
        public static void Erstellen(Control welchesControl, ToolTip welcherToolTip, bool PCFenster)
        {
            var Name = welchesControl.Name;
            if (PCFenster)
            {
                // Replace removes every "PC" and is case-sensitive, so "FRM_MainPC" becomes
                // "FRM_Main", while "FRM_Mainpc" stays unchanged and then fails the lookup.
                Name = welchesControl.Name.Replace("PC", "");
            }
            var ControlEintrag = UebersetzungsListe[Name];

            Uebersetzen(ControlEintrag, welchesControl, welcherToolTip);
        }

        private static void Uebersetzen(Dictionary<string, OBMENO_Sprache.ListenEintrag> ControlEintrag, Control welchesControl, ToolTip welcherToolTip)
        {
            // Goes through Maincontroller.Daten, so it uses whatever language object and PC flag
            // are set at the time of the call; changing the language later needs another call to
            // update the texts.
            Maincontroller.Daten.Sprache.UebersetzteAlles(welchesControl, true, ControlEintrag, welcherToolTip, true, Maincontroller.Daten.IstEinPC);
        }

    }
}
