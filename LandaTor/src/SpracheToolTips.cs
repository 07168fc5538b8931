/*
 * Holds a static table that maps a control's Name to a table of entries keyed by element name.
 * Erstellen looks a control up in that table and passes the matching entries, the control and its
 * ToolTip together to UebersetzteAlles on the shared Maincontroller.Daten.Laendereinstellung
 * object. The second Erstellen overload first strips "PC" from the name, so PC variants of a
 * window reuse the same entries.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace LandaTor
{
    /// <summary>
    /// Only static members, so the table is shared by all callers and the class keeps no state of
    /// its own.
    /// </summary>
    class SpracheToolTips
    {
        /// <summary>
        /// Outer keys must match a control's Name exactly, since Erstellen indexes with it, so
        /// adding a control needs a new outer key here. In the "Buttons" group every entry is built
        /// with (true, false), and in "FRM_PunktInfo" every entry is built with (true, true).
        /// </summary>
        public static Dictionary<string, Dictionary<string, OBMENO_Sprache.ListenEintrag>> UebersetzungsListe = new Dictionary<string, Dictionary<string, OBMENO_Sprache.ListenEintrag>>()
        {
            {   "Buttons", new Dictionary<string, OBMENO_Sprache.ListenEintrag>()
            {
                { "BTN_Menue_Speichern", new OBMENO_Sprache.ListenEintrag(true, false) },
                { "BTN_Menue_Sortierung", new OBMENO_Sprache.ListenEintrag(true, false) },
                { "BTN_Menue_Neu", new OBMENO_Sprache.ListenEintrag(true, false) },
                { "BTN_Menue_Mischen", new OBMENO_Sprache.ListenEintrag(true, false) },
                { "BTN_Menue_Laden", new OBMENO_Sprache.ListenEintrag(true, false) },
                { "BTN_Plan", new OBMENO_Sprache.ListenEintrag(true, false) },
                { "BTN_PDF", new OBMENO_Sprache.ListenEintrag(true, false) },
                { "BTN_MenueVorgang", new OBMENO_Sprache.ListenEintrag(true, false) },
                { "BTN_MenueVerdichter", new OBMENO_Sprache.ListenEintrag(true, false) },
                { "BTN_MenueDatum", new OBMENO_Sprache.ListenEintrag(true, false) },
                { "BTN_MenueGewerk", new OBMENO_Sprache.ListenEintrag(true, false) },
                { "BTN_MenueMaschine", new OBMENO_Sprache.ListenEintrag(true, false) },
                { "BTN_Sort_Vorgang", new OBMENO_Sprache.ListenEintrag(true, false) },
                { "BTN_Sort_Verdichter", new OBMENO_Sprache.ListenEintrag(true, false) },
                { "BTN_Sort_Datum", new OBMENO_Sprache.ListenEintrag(true, false) },
                { "BTN_Sort_Gewerk", new OBMENO_Sprache.ListenEintrag(true, false) },
                { "BTN_Sort_Maschine", new OBMENO_Sprache.ListenEintrag(true, false) },
                { "LBL_Datum", new OBMENO_Sprache.ListenEintrag(true, false) },
                { "LBL_Gewerk", new OBMENO_Sprache.ListenEintrag(true, false) },
                { "LBL_Kopf", new OBMENO_Sprache.ListenEintrag(true, false) },
                { "LBL_Maschine", new OBMENO_Sprache.ListenEintrag(true, false) },
                { "LBL_Menue", new OBMENO_Sprache.ListenEintrag(true, false) },
                { "LBL_Sortierung", new OBMENO_Sprache.ListenEintrag(true, false) },
                { "LBL_Speicherals", new OBMENO_Sprache.ListenEintrag(true, false) },
                { "LBL_Verdichter", new OBMENO_Sprache.ListenEintrag(true, false) },
                { "LBL_Vorgaenge", new OBMENO_Sprache.ListenEintrag(true, false) }
            } },
            {   "FRM_PunktInfo", new Dictionary<string, OBMENO_Sprache.ListenEintrag>()
            {
                { "LBL_Kopf", new OBMENO_Sprache.ListenEintrag(true, true) },
                { "LBL_Aufnahme", new OBMENO_Sprache.ListenEintrag(true, true) },
                { "LBL_Verdichter", new OBMENO_Sprache.ListenEintrag(true, true) },
                { "LBL_Soll", new OBMENO_Sprache.ListenEintrag(true, true) },
                { "LBL_Ist", new OBMENO_Sprache.ListenEintrag(true, true) },
                { "LBL_Verdichtungsende", new OBMENO_Sprache.ListenEintrag(true, true) },
                { "LBL_Frequenz", new OBMENO_Sprache.ListenEintrag(true, true) },
                { "LBL_Bewertung", new OBMENO_Sprache.ListenEintrag(true, true) }
            } }
        };

        public static void Erstellen(Control welchesControl, ToolTip welcherToolTip)
        {
            // The Dictionary indexer throws KeyNotFoundException when the Name has no outer key,
            // so an unlisted control fails here before anything is passed on.
            Dictionary<string, OBMENO_Sprache.ListenEintrag> ControlEintrag = UebersetzungsListe[welchesControl.Name];
            Uebersetzen(ControlEintrag, welchesControl, welcherToolTip);
        }


		public static void Erstellen(Control welchesControl, ToolTip welcherToolTip, bool PCFenster)
		{
			string name = welchesControl.Name;
			if (PCFenster)
			{
				// Replace removes every "PC" in the name, not only a suffix: "FRM_PunktInfoPC"
				// becomes "FRM_PunktInfo", and a name with "PC" elsewhere would be changed as
				// well.
				name = welchesControl.Name.Replace("PC", "");
			}
			// The same lookup rule as the first overload applies: the stripped name must be an
			// outer key, or the indexer throws.
			Dictionary<string, OBMENO_Sprache.ListenEintrag> ControlEintrag = UebersetzungsListe[name];
			Uebersetzen(ControlEintrag, welchesControl, welcherToolTip);
		}

		private static void Uebersetzen(Dictionary<string, OBMENO_Sprache.ListenEintrag> ControlEintrag, Control welchesControl, ToolTip welcherToolTip)
        {
            // Both true flags are fixed here. The PC flag comes from
            // Maincontroller.Daten.IstEinPC, not from the PCFenster argument, which only changes
            // the lookup name.
            Maincontroller.Daten.Laendereinstellung.UebersetzteAlles(welchesControl, true, ControlEintrag, welcherToolTip, true, Maincontroller.Daten.IstEinPC);
        }

    }
}
