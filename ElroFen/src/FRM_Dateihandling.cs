/*
 * Drives a full-screen dialog in which the user picks a construction site and one of its trades,
 * views their details, and attaches or removes the files kept for them. Each constructor sets up
 * the language, the product entry and, where given, a preloaded site and trade, which the caller
 * reads back through the properties once the form closes. Both choices use one shared list: the
 * Baustelle and Gewerk buttons fill it and set WelcheAuswahl, and OK, Neu and Detail then act on
 * the selected entry according to that mode. Data is read and written through PilotData, and the
 * shown labels are refreshed from the reloaded objects after each change.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using OBMENOMessageBoxen;
using OBMENOTastatur;
using OBMENO_Controls;
using OBMENO_Explorer_WPF;
using OBMENO_Sprache;

namespace ElroFen
{
	public partial class FRM_Dateihandling : Form
	{
		#region Fields

		/// <summary>
		/// Root folder of the site data; trade folders are listed below it and the file dialog
		/// opens in it.
		/// </summary>
		String VerzeichnisBaustelleStandard = @"C:\obmeno-pilot-data\current\Baustelle";
		Boolean m_ohneBaustelle = false;
		Boolean m_nichtMehrAnzeigen = false;
		Boolean m_AusForm = false;
		Boolean m_ButtonRover = false;
		Boolean BaustelleAnlegen = false;
		Boolean GewerkAnlegen = false;
		Baustelle m_Baustelle = null;
		Gewerk m_Gewerk = null;
		/// <summary>
		/// Colours ButtonFreiGesperrt applies to a name button: the Frei pair while it is being
		/// edited, the Gesperrt pair otherwise.
		/// </summary>
		Color FarbeBackgroundButtonFrei = Color.WhiteSmoke;
		Color FarbeForegroundButtonFrei = Color.Black;
		Color FarbeBackgroundButtonGesperrt = Color.Gray;
		Color FarbeForegroundButtonGesperrt = Color.White;
		/// <summary>
		/// Which list is open; BTN_OK_Click, BTN_Neu_Click and BTN_Detail_Click branch on it, and
		/// None means OK closes the dialog.
		/// </summary>
		Auswahl WelcheAuswahl = Auswahl.None;
		/// <summary>
		/// True while a details panel covers the list, so BTN_Zurueck_Click steps back to the list
		/// instead of closing it.
		/// </summary>
		Boolean Details = false;
		Produkt m_welchesProdukt = Produkt.None;
		FRM_Sprache m_Laendereinstellung = new FRM_Sprache();
		ProduktInfo einProdukt;

		private enum Auswahl
		{
			None,
			Baustelle,
			Gewerk
		}

		public enum Produkt
		{
			None,
			CAD,
			LOC,
			VA,
			VP
		}

		/// <summary>
		/// Maps each product to its header name, licence product, picture resource and whether the
		/// "without site" panel is offered. Produkt.None has no entry, so a constructor given None
		/// throws KeyNotFoundException at the lookup.
		/// </summary>
		Dictionary<Produkt, ProduktInfo> alleProdukte = new Dictionary<Produkt, ProduktInfo>()
		{
			{ Produkt.CAD, new ProduktInfo("OBMENO-CAD", OBMENOLizenz.LizenzProdukte.ObmenoCad2D, "CAD", true) },
			{ Produkt.LOC, new ProduktInfo("OBMENO-Lokalisierung", OBMENOLizenz.LizenzProdukte.ObmenoSonstige, "LOC", false) },
			{ Produkt.VA, new ProduktInfo("Verdichtungsprotokoll", OBMENOLizenz.LizenzProdukte.ObmenoSonstige, "VA", false) },
			{ Produkt.VP, new ProduktInfo("Verdichterprotokoll", OBMENOLizenz.LizenzProdukte.ObmenoSonstige, "VP.png", false) }
		};

		#endregion

		#region Properties

		/// <summary>
		/// Read by the caller after the form closes to learn that the user chose to continue
		/// without a site.
		/// </summary>
		public Boolean ohneBaustelle
		{
			get
			{
				return m_ohneBaustelle;
			}
		}

		public Boolean nichtMehrAnzeigen
		{
			get
			{
				return m_nichtMehrAnzeigen;
			}
			set
			{
				m_nichtMehrAnzeigen = value;
			}
		}

		public Baustelle Baustelle
		{
			get
			{
				return m_Baustelle;
			}
		}

		public String aktuellesLand
		{
			get
			{
				return m_Laendereinstellung.Code;
			}
		}

		/// <summary>
		/// Setting this after construction changes only the field; PNL_Rover visibility is set only
		/// in the constructors.
		/// </summary>
		public Boolean ButtonRover
		{
			set
			{
				m_ButtonRover = value;
			}
		}

		#endregion


		#region Constructors
		public FRM_Dateihandling()
		{
			InitializeComponent();
		}

		/// <summary>
		/// SpracheUmstellen runs here before einProdukt is assigned, so its header update is
		/// skipped and the header is translated on the last line instead.
		/// </summary>
		public FRM_Dateihandling(String aktuellesLand, Produkt welchesProdukt)
		{
			InitializeComponent();

			m_Laendereinstellung.Code = aktuellesLand;
			m_Laendereinstellung.DLLName = "Dateihandling";
			m_Laendereinstellung.ResourceStream = new MemoryStream(Properties.Resources.aldenorOBMENO_Resources_Dateihandling);

			m_welchesProdukt = welchesProdukt;
			SpracheUmstellen();

			einProdukt = alleProdukte[m_welchesProdukt];

			PNL_OhneBaustelle.Visible = einProdukt.OhneBaustelle;
			// The picture is looked up by the entry's Bildname, and a name missing from the
			// resources leaves the picture box empty.
			if (Properties.Resources.ResourceManager.GetObject(einProdukt.Bildname) != null)
			{
				PIC_Produkt.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject(einProdukt.Bildname);
			}
			LBL_Kopf_Produkt.Text = m_Laendereinstellung.UebersetzeText(einProdukt.Name);
		}

		public FRM_Dateihandling(String aktuellesLand, Produkt welchesProdukt, Baustelle aktuelleBaustelle)
		{
			InitializeComponent();

			m_Laendereinstellung.Code = aktuellesLand;
			m_Laendereinstellung.DLLName = "Dateihandling";
			m_Laendereinstellung.ResourceStream = new MemoryStream(Properties.Resources.aldenorOBMENO_Resources_Dateihandling);
			m_welchesProdukt = welchesProdukt;
			m_Baustelle = aktuelleBaustelle;
			SpracheUmstellen();

			einProdukt = alleProdukte[m_welchesProdukt];

			PNL_OhneBaustelle.Visible = einProdukt.OhneBaustelle;
			if (Properties.Resources.ResourceManager.GetObject(einProdukt.Bildname) != null)
			{
				PIC_Produkt.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject(einProdukt.Bildname);
			}
			LBL_Kopf_Produkt.Text = m_Laendereinstellung.UebersetzeText(einProdukt.Name);
		}

		/// <summary>
		/// Same as the site-object overload, but also shows or hides the Stab/Gerät panel.
		/// </summary>
		public FRM_Dateihandling(String aktuellesLand, Produkt welchesProdukt, Baustelle aktuelleBaustelle, Boolean ButtonRover)
		{
			InitializeComponent();

			m_Laendereinstellung.Code = aktuellesLand;
			m_Laendereinstellung.DLLName = "Dateihandling";
			m_Laendereinstellung.ResourceStream = new MemoryStream(Properties.Resources.aldenorOBMENO_Resources_Dateihandling);
			m_welchesProdukt = welchesProdukt;
			m_Baustelle = aktuelleBaustelle;
			SpracheUmstellen();

			einProdukt = alleProdukte[m_welchesProdukt];

			PNL_OhneBaustelle.Visible = einProdukt.OhneBaustelle;
			if (Properties.Resources.ResourceManager.GetObject(einProdukt.Bildname) != null)
			{
				PIC_Produkt.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject(einProdukt.Bildname);
			}
			LBL_Kopf_Produkt.Text = m_Laendereinstellung.UebersetzeText(einProdukt.Name);

			m_ButtonRover = ButtonRover;
			PNL_Rover.Visible = m_ButtonRover;
		}

		/// <summary>
		/// Form initialisieren wenn Baustelle und Gewerk nicht bekannt sind (Baustelle und Gewerk = Pflichteinstellung)
		/// </summary>
		public FRM_Dateihandling(String aktuellesLand, Produkt welchesProdukt, String aktuelleBaustelle, String aktuellesGewerk)
		{
			InitializeComponent();

			// The site and trade are read and shown before the language is set, and OK is enabled
			// only when the site was found, so the user can accept the preset at once.
			m_Baustelle = PilotData.EineBaustelleEinGewerkLesen(aktuelleBaustelle, aktuellesGewerk);
			if (m_Baustelle != null)
			{
				m_Gewerk = m_Baustelle.aktuellesGewerk;
				DatenBaustelleAnzeigen();
				DatenGewerkAnzeigen();
				BTN_OK.Enabled = true;
			}

			m_Laendereinstellung.Code = aktuellesLand;
			m_Laendereinstellung.DLLName = "Dateihandling";
			m_Laendereinstellung.ResourceStream = new MemoryStream(Properties.Resources.aldenorOBMENO_Resources_Dateihandling);
			m_welchesProdukt = welchesProdukt;
			SpracheUmstellen();

			einProdukt = alleProdukte[m_welchesProdukt];

			PNL_OhneBaustelle.Visible = einProdukt.OhneBaustelle;
			if (Properties.Resources.ResourceManager.GetObject(einProdukt.Bildname) != null)
			{
				PIC_Produkt.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject(einProdukt.Bildname);
			}
			LBL_Kopf_Produkt.Text = m_Laendereinstellung.UebersetzeText(einProdukt.Name);
		}

		/// <summary>
		/// Form initialisieren wenn Baustelle bekannt ist aber das Gewerk noch geladen wird
		/// </summary>
		public FRM_Dateihandling(String aktuellesLand, Produkt welchesProdukt, String aktuelleBaustelle)
		{
			InitializeComponent();

			// This overload has only a site, so the trade list cannot be opened.
			BTN_Gewerk.Visible = false;

			m_Baustelle = PilotData.EineBaustelleLesen(aktuelleBaustelle);
			if (m_Baustelle != null)
			{
				m_Gewerk = m_Baustelle.aktuellesGewerk;
				DatenBaustelleAnzeigen();
				BTN_OK.Enabled = true;
			}

			m_Laendereinstellung.Code = aktuellesLand;
			m_Laendereinstellung.DLLName = "Dateihandling";
			m_Laendereinstellung.ResourceStream = new MemoryStream(Properties.Resources.aldenorOBMENO_Resources_Dateihandling);
			m_welchesProdukt = welchesProdukt;

			// Unlike the other overloads, the product entry is taken before SpracheUmstellen, so
			// that call already translates the header.
			einProdukt = alleProdukte[m_welchesProdukt];

			SpracheUmstellen();

			PNL_OhneBaustelle.Visible = einProdukt.OhneBaustelle;
			if (Properties.Resources.ResourceManager.GetObject(einProdukt.Bildname) != null)
			{
				PIC_Produkt.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject(einProdukt.Bildname);
			}
			LBL_Kopf_Produkt.Text = m_Laendereinstellung.UebersetzeText(einProdukt.Name);
		}

		public FRM_Dateihandling(String aktuellesLand, Produkt welchesProdukt, String aktuelleBaustelle, String aktuellesGewerk, Boolean ButtonRover)
		{
			InitializeComponent();

			m_Baustelle = PilotData.EineBaustelleEinGewerkLesen(aktuelleBaustelle, aktuellesGewerk);
			if (m_Baustelle != null)
			{
				m_Gewerk = m_Baustelle.aktuellesGewerk;
				m_Baustelle.aktuellesGewerk = m_Gewerk;
				DatenBaustelleAnzeigen();
				DatenGewerkAnzeigen();
				BTN_OK.Enabled = true;
			}

			m_Laendereinstellung.Code = aktuellesLand;
			m_Laendereinstellung.DLLName = "Dateihandling";
			m_Laendereinstellung.ResourceStream = new MemoryStream(Properties.Resources.aldenorOBMENO_Resources_Dateihandling);
			m_welchesProdukt = welchesProdukt;
			SpracheUmstellen();

			einProdukt = alleProdukte[m_welchesProdukt];

			PNL_OhneBaustelle.Visible = einProdukt.OhneBaustelle;
			if (Properties.Resources.ResourceManager.GetObject(einProdukt.Bildname) != null)
			{
				PIC_Produkt.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject(einProdukt.Bildname);
			}
			LBL_Kopf_Produkt.Text = m_Laendereinstellung.UebersetzeText(einProdukt.Name);

			m_ButtonRover = ButtonRover;
			PNL_Rover.Visible = m_ButtonRover;
		}

		#endregion

		#region Funktionen

		/// <summary>
		/// Änderung an der ListBox durchzuführen
		/// </summary>
		private void LST_Auswahl_DrawItem(Object sender, DrawItemEventArgs e)
		{
			// An index of -1 arrives when the list is empty, and there is no item to draw.
			if (e.Index < 0)
				return;

			// Clearing the Selected flag with XOR and passing yellow as back colour makes
			// DrawBackground paint a selected row yellow instead of the system highlight.
			if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
				e = new DrawItemEventArgs(e.Graphics,
						  e.Font,
						  e.Bounds,
						  e.Index,
						  e.State ^ DrawItemState.Selected,
						  e.ForeColor,
						  Color.Yellow);
			e.DrawBackground();
			// Text is always drawn black, whether or not the row is selected.
			e.Graphics.DrawString(LST_Auswahl.Items[e.Index].ToString(), e.Font, Brushes.Black, e.Bounds, StringFormat.GenericDefault);
			e.DrawFocusRectangle();
		}

		/// <summary>
		/// Alle sprachabhängigen Variablen auf die neue Sprache ändern
		/// </summary>
		private void SpracheUmstellen()
		{
			// Called from the constructors and after a language change in PIC_Sprache_Click; every
			// control with translatable text is updated here.
			PIC_Sprache.Image = m_Laendereinstellung.aktuellesLand.Bild_64;

			m_Laendereinstellung.UebersetzeObjekt(BTN_Baustelle);
			m_Laendereinstellung.UebersetzeObjekt(BTN_Gewerk);
			m_Laendereinstellung.UebersetzeObjekt(BTN_OhneBaustelle);
			m_Laendereinstellung.UebersetzeObjekt(BTN_NichtMehrAnzeigen);
			m_Laendereinstellung.UebersetzeObjekt(BTN_Neu);
			m_Laendereinstellung.UebersetzeObjekt(BTN_Loeschen);
			m_Laendereinstellung.UebersetzeObjekt(BTN_Detail);
			m_Laendereinstellung.UebersetzeObjekt(BTN_Neu);
			m_Laendereinstellung.UebersetzeObjekt(BTN_Import);
			m_Laendereinstellung.UebersetzeObjekt(BTN_Export);
			m_Laendereinstellung.UebersetzeObjekt(BTN_OK);
			m_Laendereinstellung.UebersetzeObjekt(LBL_DetailsGewerk_BaustelleName);
			m_Laendereinstellung.UebersetzeObjekt(LBL_DetailsGewerk_Absteckpunkt);
			m_Laendereinstellung.UebersetzeObjekt(LBL_DetailsBaustelle_Festpunkte);
			m_Laendereinstellung.UebersetzeObjekt(LBL_DetailsBaustelle_Lokalisierung);

			// einProdukt is null on the constructors' first call and in the parameterless
			// constructor, so the header is left unchanged then.
			if (einProdukt != null)
			{
				LBL_Kopf_Produkt.Text = m_Laendereinstellung.UebersetzeText(einProdukt.Name);
			}

			// The remove buttons get the same key with "entfernen" as fallback text.
			BTN_DetailsBaustelle_Festpunkte_entfernen.Text = m_Laendereinstellung.UebersetzeText("TXT_entfernen", "entfernen");
			BTN_DetailsBaustelle_Lokalisierung_entferen.Text = m_Laendereinstellung.UebersetzeText("TXT_entfernen", "entfernen");

			BTN_DetailsGewerk_DGM1_entfernen.Text = m_Laendereinstellung.UebersetzeText("TXT_entfernen", "entfernen");
			BTN_DetailsGewerk_DGM2_entfernen.Text = m_Laendereinstellung.UebersetzeText("TXT_entfernen", "entfernen");
			BTN_DetailsGewerk_DXF_entfernen.Text = m_Laendereinstellung.UebersetzeText("TXT_entfernen", "entfernen");
			BTN_DetailsGewerk_PAL_entfernen.Text = m_Laendereinstellung.UebersetzeText("TXT_entfernen", "entfernen");
		}

		#endregion

		#region Events

		private void BTN_Baustelle_Click(Object sender, EventArgs e)
		{
			WelcheAuswahl = Auswahl.Baustelle;
			BTN_Zurueck.Visible = true;
			PNL_MitteUnten.Visible = true;
			LST_Auswahl.Items.Clear();

			// Each site's name is a list entry, and a name that is not in the list leaves the
			// selection unchanged.
			List<Baustelle> alleBaustellen = PilotData.AlleBaustellenLesen();
			if (alleBaustellen.Count != 0)
			{
				foreach (Baustelle aktuelleBaustelle in alleBaustellen)
				{
					LST_Auswahl.Items.Add(aktuelleBaustelle.Name);
				}
			}
			// Preselects the current site so OK without a new pick keeps it.
			if (m_Baustelle != null)
			{
				LST_Auswahl.SelectedItem = m_Baustelle.Name;
			}
			LST_Auswahl.Visible = true;
			LST_Auswahl.BringToFront();
		}

		private void BTN_Gewerk_Click(Object sender, EventArgs e)
		{
			WelcheAuswahl = Auswahl.Gewerk;
			BTN_Zurueck.Visible = true;
			PNL_MitteUnten.Visible = true;
			LST_Auswahl.Items.Clear();

			if (m_Baustelle != null)
			{
				// Each subfolder of <root>\<site>\Gewerk is one trade. With no site loaded the
				// list stays empty, and LST_Auswahl_VisibleChanged then disables OK.
				String[] alleGewerke = Directory.GetDirectories(Path.Combine(VerzeichnisBaustelleStandard, m_Baustelle.Name, "Gewerk"));
				if (alleGewerke.Length != 0)
				{
					foreach (String aktuellesGewerk in alleGewerke)
					{
						// The last path segment is the trade name, e.g. ".../A1/Gewerk/Kanal" gives "Kanal".
						LST_Auswahl.Items.Add(Path.GetFileName(aktuellesGewerk));
					}
				}
				if (m_Gewerk != null)
				{
					LST_Auswahl.SelectedItem = m_Gewerk.Name;
				}
			}
			LST_Auswahl.Visible = true;
			LST_Auswahl.BringToFront();
		}

		/// <summary>
		/// The flags set here are read by the caller after Close, which returns no OK result.
		/// </summary>
		private void BTN_OhneBaustelle_Click(Object sender, EventArgs e)
		{
			m_ohneBaustelle = true;
			Close();
		}

		private void BTN_NichtMehrAnzeigen_Click(Object sender, EventArgs e)
		{
			m_nichtMehrAnzeigen = true;
			Close();
		}

		private void PIC_Home_Click(Object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// In the main view OK accepts the current site and trade and ends the dialog; while a list
		/// is open it only applies the pick and returns to the main view.
		/// </summary>
		private void BTN_OK_Click(Object sender, EventArgs e)
		{
			PNL_MitteUnten.Visible = false;
			if (WelcheAuswahl == Auswahl.None)
			{
				DialogResult = DialogResult.OK;
				Close();
			}
			else
			{
				// With nothing picked nothing is applied.
				//Auswahl.Baustelle
				if (WelcheAuswahl == Auswahl.Baustelle && LST_Auswahl.SelectedItem != null)
				{
					m_Baustelle = PilotData.EineBaustelleLesen(LST_Auswahl.SelectedItem.ToString());
					// The label still holds the previous site's name, so a different pick also
					// switches to that site's first trade. For product VP the trade label is left
					// empty.
					if (!LBL_Baustelle.Text.Equals(m_Baustelle.Name))
					{
						m_Gewerk = PilotData.EinGewerkLesen(m_Baustelle.Name, m_Baustelle.Gewerke[0].Name);
						m_Baustelle.aktuellesGewerk = m_Gewerk;
						LBL_Gewerk.Text = m_welchesProdukt == Produkt.VP ? String.Empty : m_Gewerk.Name;
					}
					LBL_Baustelle.Text = m_Baustelle.Name;
				}

				//Auswahl.Gewerk
				if (WelcheAuswahl == Auswahl.Gewerk && LST_Auswahl.SelectedItem != null)
				{
					// The picked trade becomes the site's current trade, which the caller reads
					// through the Baustelle property.
					m_Gewerk = PilotData.EinGewerkLesen(m_Baustelle.Name, LST_Auswahl.SelectedItem.ToString());
					this.Baustelle.aktuellesGewerk = m_Gewerk;
					LBL_Gewerk.Text = m_Gewerk.Name;
				}

				// Back in the main view, a second OK now closes the dialog.
				WelcheAuswahl = Auswahl.None;
			}
			BTN_Zurueck.Visible = false;
			LST_Auswahl.Visible = false;
		}

		private void BTN_Zurueck_Click(Object sender, EventArgs e)
		{
			// Two levels: from a details panel back to its list, and from the list back to the
			// main view with the mode reset.
			if (Details)
			{
				Details = false;
				PNL_Gewerk_Details.Visible = false;
				PNL_Baustelle_Details.Visible = false;
				LST_Auswahl.Visible = true;
			}
			else
			{
				LST_Auswahl.Visible = false;
				WelcheAuswahl = Auswahl.None;
				BTN_Zurueck.Visible = false;
				PNL_Baustelle_Details.Visible = false;
				PNL_Gewerk_Details.Visible = false;
			}
			// The row with New and Detail belongs to the open list.
			PNL_MitteUnten.Visible = LST_Auswahl.Visible;
		}

		private void BTN_Detail_Click(Object sender, EventArgs e)
		{
			// The details are those of the picked entry, which is loaded as OK applies it.
			if (LST_Auswahl.SelectedItem == null)
				return;
			Details = true;
			LST_Auswahl.Visible = false;
			PNL_MitteUnten.Visible = false;
			// Only the panel matching the open list is shown, so one BringToFront per panel is
			// harmless.
			PNL_Baustelle_Details.Visible = WelcheAuswahl == Auswahl.Baustelle;
			PNL_Baustelle_Details.BringToFront();
			PNL_Gewerk_Details.Visible = WelcheAuswahl == Auswahl.Gewerk;
			PNL_Gewerk_Details.BringToFront();
			switch (WelcheAuswahl)
			{
				case Auswahl.Baustelle:
					// The picked site is reloaded only if it differs from the current one; its
					// current trade then replaces m_Gewerk.
					if (m_Baustelle == null || !m_Baustelle.Name.Equals(LST_Auswahl.SelectedItem.ToString()))
					{
						m_Baustelle = PilotData.EineBaustelleLesen(LST_Auswahl.SelectedItem.ToString());
						m_Gewerk = m_Baustelle.aktuellesGewerk;
						LBL_Gewerk.Text = m_welchesProdukt == Produkt.VP ? String.Empty : m_Gewerk.Name;
					}
					DatenBaustelleAnzeigen();
					break;
				case Auswahl.Gewerk:
					// The trade is read from the current site's folder and also set as that site's
					// current trade.
					m_Gewerk = PilotData.EinGewerkLesen(m_Baustelle.Name, LST_Auswahl.SelectedItem.ToString());
					m_Baustelle.aktuellesGewerk = m_Gewerk;
					DatenGewerkAnzeigen();
					break;
			}
		}

		private void PIC_Version_Click(Object sender, EventArgs e)
		{
			OBMENO_ChangeLog.FRM_ChangeLog frm = new OBMENO_ChangeLog.FRM_ChangeLog(m_Laendereinstellung.aktuellesLand.SprachCode);
			frm.ShowDialog();
			frm.Dispose();
		}

		/// <summary>
		/// Example: an open site list with three names keeps OK enabled; an open trade list with no
		/// folders disables it.
		/// </summary>
		private void LST_Auswahl_VisibleChanged(Object sender, EventArgs e)
		{
			// An open list needs an entry to pick; with the list hidden OK closes the dialog.
			BTN_OK.Enabled = !LST_Auswahl.Visible || LST_Auswahl.Items.Count != 0;
		}

		/// <summary>
		/// Shows the site name in the main-view label and the site's file names on the details
		/// panel's buttons.
		/// </summary>
		private void DatenBaustelleAnzeigen()
		{
			LBL_Baustelle.Text = m_Baustelle.Name;
			BTN_DetailsBaustelle_Name.Text = m_Baustelle.Name;
			BTN_DetailsBaustelle_Lokalisierung.Text = m_Baustelle.Lokalisierung.Name;
			BTN_DetailsBaustelle_Festpunkte.Text = m_Baustelle.Festpunkte.Name;
		}

		/// <summary>
		/// Shows the trade name in the main-view label and fills the trade details panel with the
		/// site name and the trade's four file names.
		/// </summary>
		private void DatenGewerkAnzeigen()
		{
			LBL_Gewerk.Text = m_Gewerk.Name;
			BTN_DetailsGewerk_BaustelleName.Text = m_Baustelle.Name;
			BTN_DetailsGewerk_GewerkName.Text = m_Gewerk.Name;
			BTN_DetailsGewerk_DXF.Text = m_Gewerk.DXF.Name;
			BTN_DetailsGewerk_DGM1.Text = m_Gewerk.DGM1.Name;
			BTN_DetailsGewerk_DGM2.Text = m_Gewerk.DGM2.Name;
			BTN_DetailsGewerk_PAL.Text = m_Gewerk.Absteckpunkte.Name;
		}

		/// <summary>
		/// Shared by every "choose file" button; its Tag names the kind of file (".koo", ".loc",
		/// ".dxf", "DGM1", "DGM2", "PointsAndLines.xml") that PilotData stores the picked file as.
		/// </summary>
		private void BTN_DateiAuswaehlenAlle_Click(Object sender, EventArgs e)
		{
			CustomButton btn = (CustomButton)sender;
			String gewerkName = "";
			Transfer dateiAuswahl = new Transfer();
			// The file dialog is a WPF window, so its owner is set through the Win32 handle to
			// keep it above this form.
			new System.Windows.Interop.WindowInteropHelper(dateiAuswahl).Owner = this.Handle;

			dateiAuswahl.LoadSave = DialogType.Open;
			dateiAuswahl.InitialDirectory = VerzeichnisBaustelleStandard;
			dateiAuswahl.AddExtension = true;
			dateiAuswahl.Filter = @"*.*|*.*";

			// ShowDialog returns a nullable bool; both false and null mean cancel, and nothing is
			// changed.
			if (dateiAuswahl.ShowDialog() != true)
				return;

			// The trade name stays empty when no trade is loaded, and that empty name is passed to
			// PilotData.
			if (m_Gewerk != null)
			{
				gewerkName = m_Gewerk.Name;
			}
			Boolean erfolgreich = PilotData.EineDateiAnlegen(m_Baustelle.Name, gewerkName, dateiAuswahl.FileComplete, btn.Tag.ToString());
			// Whether the trade or the site is reloaded depends only on whether a trade is loaded,
			// not on which panel holds the button.
			if (erfolgreich)
			{
				if (m_Gewerk != null)
				{
					m_Gewerk = PilotData.EinGewerkLesen(m_Baustelle.Name, gewerkName);
					DatenGewerkAnzeigen();
				}
				else
				{
					m_Baustelle = PilotData.EineBaustelleLesen(m_Baustelle.Name);
					DatenBaustelleAnzeigen();
				}
			}
			else
			{
				//Fehler
			}
		}

		/// <summary>
		/// Shared by every "entfernen" button; its Tag names the file kind PilotData removes, and
		/// the views refresh as in BTN_DateiAuswaehlenAlle_Click.
		/// </summary>
		private void BTN_DateiLoeschenAlle_Click(Object sender, EventArgs e)
		{
			CustomButton btn = (CustomButton)sender;
			String gewerkName = "";
			if (m_Gewerk != null)
			{
				gewerkName = m_Gewerk.Name;
			}
			Boolean erfolgreich = PilotData.EineDateiLoeschen(m_Baustelle.Name, gewerkName, btn.Tag.ToString(), true);
			if (erfolgreich)
			{
				if (m_Gewerk != null)
				{
					m_Gewerk = PilotData.EinGewerkLesen(m_Baustelle.Name, gewerkName);
					DatenGewerkAnzeigen();
				}
				else
				{
					m_Baustelle = PilotData.EineBaustelleLesen(m_Baustelle.Name);
					DatenBaustelleAnzeigen();
				}
			}
			else
			{
				//Fehler
			}
		}

		/// <summary>
		/// New adds a site or a trade, depending on which list is open; with no list open it does
		/// nothing.
		/// </summary>
		private void BTN_Neu_Click(Object sender, EventArgs e)
		{
			switch (WelcheAuswahl)
			{
				case Auswahl.Baustelle:
					neueBaustelleAnlegen();
					break;
				case Auswahl.Gewerk:
					neueGewerkAnlegen();
					break;
			}
		}

		private void neueBaustelleAnlegen()
		{
			// Marks that a new site is being named, so a click on the name button reopens the
			// keyboard.
			BaustelleAnlegen = true;
			BTN_DetailsBaustelle_Name.Text = "";
			BTN_DetailsBaustelle_Festpunkte.Text = "";
			BTN_DetailsBaustelle_Lokalisierung.Text = "";
			ButtonEingeben(BTN_DetailsBaustelle_Name);
			// A cancelled keyboard leaves the name empty, and no site is made.
			if (BTN_DetailsBaustelle_Name.Text == "")
				return;
			// The open site list holds all existing names, so it serves as the duplicate check;
			// example: with "A1" listed, entering "A1" shows the message and clears the name.
			if (LST_Auswahl.Items.Contains(BTN_DetailsBaustelle_Name.Text))
			{
				Util.MeldungAnzeigen(m_Laendereinstellung.UebersetzeText("MLD_BaustelleVorhanden", BTN_DetailsBaustelle_Name.Text), m_Laendereinstellung.aktuellesLand.Code);
				BTN_DetailsBaustelle_Name.Text = "";
			}
			else
			{
				PilotData.BaustelleAnlegen(BTN_DetailsBaustelle_Name.Text);
				m_Baustelle = PilotData.EineBaustelleLesen(BTN_DetailsBaustelle_Name.Text);
				// Refills the site list, which then preselects the new site as m_Baustelle.
				BTN_Baustelle_Click(null, null);
			}
		}

		private void neueGewerkAnlegen()
		{
			// The trade name is checked against the trade list just as the site name is checked
			// against the site list.
			ButtonEingeben(BTN_DetailsGewerk_GewerkName);
			if (LST_Auswahl.Items.Contains(BTN_DetailsGewerk_GewerkName.Text))
			{
				Util.MeldungAnzeigen(m_Laendereinstellung.UebersetzeText("MLD_BaustelleVorhanden", BTN_DetailsGewerk_GewerkName.Text), m_Laendereinstellung.aktuellesLand.Code);
				BTN_DetailsGewerk_GewerkName.Text = "";
			}
			else
			{
				PilotData.GewerkAnlegen(m_Baustelle.Name, BTN_DetailsGewerk_GewerkName.Text);
				m_Gewerk = PilotData.EinGewerkLesen(m_Baustelle.Name, BTN_DetailsGewerk_GewerkName.Text);
				// This reloads the trade list so the new trade appears and is selected.
				BTN_Gewerk_Click(null, null);
			}
		}

		/// <summary>
		/// The on-screen keyboard edits the hidden TXT_TempWerte, not the button. The button's text
		/// is copied in first, and only an OK result writes the edited text back, so a cancel keeps
		/// the old text.
		/// </summary>
		private void ButtonEingeben(CustomButton WelcherButton)
		{
			TXT_TempWerte.Text = WelcherButton.Text;
			// The button takes the Frei colours while it is being edited.
			ButtonFreiGesperrt(WelcherButton, true);
			using (neueTastatur PopUp = new neueTastatur())
			{
				PopUp.WelcheTextbox = TXT_TempWerte;
				PopUp.WelchesLayout = neueTastatur.TastaturLayout.ABC;
				if (PopUp.ShowDialog() == DialogResult.OK)
				{
					WelcherButton.Text = TXT_TempWerte.Text;
				}
			}
			// Cleared so the next edit does not start from this value.
			TXT_TempWerte.Text = "";
		}

		/// <summary>
		/// Frei true gives WhiteSmoke on black text, false gives Gray on white text.
		/// </summary>
		private void ButtonFreiGesperrt(CustomButton WelcherButton, Boolean Frei)
		{
			WelcherButton.BackColor = Frei ? FarbeBackgroundButtonFrei : FarbeBackgroundButtonGesperrt;
			WelcherButton.ForeColor = Frei ? FarbeForegroundButtonFrei : FarbeForegroundButtonGesperrt;
		}

		private void BTN_DetailsBaustelle_Name_Click(Object sender, EventArgs e)
		{
			// The name can be edited only while a new site is being made; otherwise the click does
			// nothing.
			if (BaustelleAnlegen)
			{
				ButtonEingeben(BTN_DetailsBaustelle_Name);
				// Each clash shows the message and clears the name; the loop ends once the text is
				// no longer a listed site name.
				while (LST_Auswahl.Items.Contains(BTN_DetailsBaustelle_Name.Text))
				{
					Util.MeldungAnzeigen(m_Laendereinstellung.UebersetzeText("MLD_BaustelleVorhanden", BTN_DetailsBaustelle_Name.Text), m_Laendereinstellung.aktuellesLand.Code);
					BTN_DetailsBaustelle_Name.Text = "";
				}
			}
		}

		private void PIC_Sprache_Click(Object sender, EventArgs e)
		{
			FRM_Flaggen dlgLand = new FRM_Flaggen(this.m_Laendereinstellung, false, PIC_Sprache.Location, FRM_Flaggen.Bildformate.Bild_64);
			dlgLand.ShowDialog();

			// The language is redrawn only if the flag dialog returns a different country code.
			if (dlgLand.neueLaendereinstellung.Code != m_Laendereinstellung.Code)
			{
				m_Laendereinstellung.Code = dlgLand.neueLaendereinstellung.Code;

				SpracheUmstellen();
			}
			dlgLand.Dispose();
		}

		#endregion
	}
}
