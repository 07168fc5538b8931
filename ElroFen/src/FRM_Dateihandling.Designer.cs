namespace ElroFen
{
	partial class FRM_Dateihandling
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRM_Dateihandling));
			this.PNL_Oben = new System.Windows.Forms.Panel();
			this.customButton2 = new OBMENO_Controls.CustomButton();
			this.PIC_Sprache = new System.Windows.Forms.PictureBox();
			this.customButton1 = new OBMENO_Controls.CustomButton();
			this.PIC_Version = new System.Windows.Forms.PictureBox();
			this.PIC_Hilfe = new System.Windows.Forms.PictureBox();
			this.LBL_Kopf_Produkt = new System.Windows.Forms.Label();
			this.LBL_LinieOben = new System.Windows.Forms.Label();
			this.PIC_OBMENO = new System.Windows.Forms.PictureBox();
			this.PNL_Unten = new System.Windows.Forms.Panel();
			this.BTN_Zurueck = new OBMENO_Controls.CustomButton();
			this.IMG_50 = new System.Windows.Forms.ImageList(this.components);
			this.BTN_OK = new OBMENO_Controls.CustomButton();
			this.LBL_LinieUnten = new System.Windows.Forms.Label();
			this.PIC_Home = new System.Windows.Forms.PictureBox();
			this.PNL_Links = new System.Windows.Forms.Panel();
			this.PNL_Rover = new System.Windows.Forms.Panel();
			this.BTN_Stab = new OBMENO_Controls.CustomButton();
			this.BTN_Geraet = new OBMENO_Controls.CustomButton();
			this.PNL_OhneBaustelle = new System.Windows.Forms.Panel();
			this.BTN_NichtMehrAnzeigen = new OBMENO_Controls.CustomButton();
			this.BTN_OhneBaustelle = new OBMENO_Controls.CustomButton();
			this.BTN_Gewerk = new OBMENO_Controls.CustomButton();
			this.BTN_Baustelle = new OBMENO_Controls.CustomButton();
			this.PNL_MitteUnten = new System.Windows.Forms.Panel();
			this.BTN_Neu = new OBMENO_Controls.CustomButton();
			this.BTN_Detail = new OBMENO_Controls.CustomButton();
			this.BTN_Loeschen = new OBMENO_Controls.CustomButton();
			this.BTN_Export = new OBMENO_Controls.CustomButton();
			this.BTN_Import = new OBMENO_Controls.CustomButton();
			this.PNL_MitteOben = new System.Windows.Forms.Panel();
			this.TXT_TempWerte = new System.Windows.Forms.TextBox();
			this.LBL_Baustelle = new System.Windows.Forms.Label();
			this.PIC_Produkt = new System.Windows.Forms.PictureBox();
			this.LBL_Gewerk = new System.Windows.Forms.Label();
			this.PNL_Baustelle_Details = new System.Windows.Forms.Panel();
			this.BTN_DetailsBaustelle_Lokalisierung_entferen = new OBMENO_Controls.CustomButton();
			this.BTN_DetailsBaustelle_Festpunkte_entfernen = new OBMENO_Controls.CustomButton();
			this.BTN_DetailsBaustelle_Festpunkte = new OBMENO_Controls.CustomButton();
			this.BTN_DetailsBaustelle_Lokalisierung = new OBMENO_Controls.CustomButton();
			this.BTN_DetailsBaustelle_Name = new OBMENO_Controls.CustomButton();
			this.LBL_DetailsBaustelle_Festpunkte = new System.Windows.Forms.Label();
			this.LBL_DetailsBaustelle_Name = new System.Windows.Forms.Label();
			this.LBL_DetailsBaustelle_Lokalisierung = new System.Windows.Forms.Label();
			this.LST_Auswahl = new System.Windows.Forms.ListBox();
			this.PNL_Gewerk_Details = new System.Windows.Forms.Panel();
			this.BTN_DetailsGewerk_PAL_entfernen = new OBMENO_Controls.CustomButton();
			this.LBL_DetailsGewerk_BaustelleName = new System.Windows.Forms.Label();
			this.BTN_DetailsGewerk_PAL = new OBMENO_Controls.CustomButton();
			this.BTN_DetailsGewerk_DGM1_entfernen = new OBMENO_Controls.CustomButton();
			this.BTN_DetailsGewerk_DGM2_entfernen = new OBMENO_Controls.CustomButton();
			this.BTN_DetailsGewerk_DGM2 = new OBMENO_Controls.CustomButton();
			this.BTN_DetailsGewerk_DGM1 = new OBMENO_Controls.CustomButton();
			this.BTN_DetailsGewerk_DXF_entfernen = new OBMENO_Controls.CustomButton();
			this.BTN_DetailsGewerk_DXF = new OBMENO_Controls.CustomButton();
			this.BTN_DetailsGewerk_GewerkName = new OBMENO_Controls.CustomButton();
			this.BTN_DetailsGewerk_BaustelleName = new OBMENO_Controls.CustomButton();
			this.LBL_DetailsGewerk_Absteckpunkt = new System.Windows.Forms.Label();
			this.LBL_DetailsGewerk_DXF = new System.Windows.Forms.Label();
			this.LBL_DetailsGewerk_DGM2 = new System.Windows.Forms.Label();
			this.LBL_DetailsGewerk_GewerkName = new System.Windows.Forms.Label();
			this.LBL_DetailsGewerk_DGM1 = new System.Windows.Forms.Label();
			this.PNL_Oben.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PIC_Sprache)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PIC_Version)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PIC_Hilfe)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PIC_OBMENO)).BeginInit();
			this.PNL_Unten.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PIC_Home)).BeginInit();
			this.PNL_Links.SuspendLayout();
			this.PNL_Rover.SuspendLayout();
			this.PNL_OhneBaustelle.SuspendLayout();
			this.PNL_MitteUnten.SuspendLayout();
			this.PNL_MitteOben.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PIC_Produkt)).BeginInit();
			this.PNL_Baustelle_Details.SuspendLayout();
			this.PNL_Gewerk_Details.SuspendLayout();
			this.SuspendLayout();
			// 
			// PNL_Oben
			// 
			this.PNL_Oben.Controls.Add(this.customButton2);
			this.PNL_Oben.Controls.Add(this.PIC_Sprache);
			this.PNL_Oben.Controls.Add(this.customButton1);
			this.PNL_Oben.Controls.Add(this.PIC_Version);
			this.PNL_Oben.Controls.Add(this.PIC_Hilfe);
			this.PNL_Oben.Controls.Add(this.LBL_Kopf_Produkt);
			this.PNL_Oben.Controls.Add(this.LBL_LinieOben);
			this.PNL_Oben.Controls.Add(this.PIC_OBMENO);
			this.PNL_Oben.Dock = System.Windows.Forms.DockStyle.Top;
			this.PNL_Oben.Location = new System.Drawing.Point(0, 0);
			this.PNL_Oben.Name = "PNL_Oben";
			this.PNL_Oben.Size = new System.Drawing.Size(1900, 70);
			this.PNL_Oben.TabIndex = 0;
			// 
			// customButton2
			// 
			this.customButton2.ActiveBackColor = System.Drawing.Color.FromArgb(255, 204, 0);
			this.customButton2.ActiveBackgroundImage = null;
			this.customButton2.ActiveImageIndex = -1;
			this.customButton2.ActiveText = "";
			this.customButton2.BackColor = System.Drawing.Color.Gainsboro;
			this.customButton2.BlinkColor = System.Drawing.Color.FromArgb(255, 204, 0);
			this.customButton2.BorderColor = System.Drawing.Color.Black;
			this.customButton2.CornerRadius = 15;
			this.customButton2.DisabledBackColor = System.Drawing.Color.LightGray;
			this.customButton2.DisabledTextColor = System.Drawing.Color.White;
			this.customButton2.DisableImage = true;
			this.customButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.customButton2.Font = new System.Drawing.Font("Microsoft Sans Serif", 39.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.customButton2.ForeColor = System.Drawing.Color.Black;
			this.customButton2.Location = new System.Drawing.Point(277, 2);
			this.customButton2.MarkerColor = System.Drawing.Color.Red;
			this.customButton2.Name = "customButton2";
			this.customButton2.RoundCorners = OBMENO_Controls.Corners.All;
			this.customButton2.Size = new System.Drawing.Size(62, 62);
			this.customButton2.TabIndex = 9;
			this.customButton2.Text = "i";
			this.customButton2.Translate = false;
			this.customButton2.UseVisualStyleBackColor = false;
			this.customButton2.Visible = false;
			// 
			// PIC_Sprache
			// 
			this.PIC_Sprache.Location = new System.Drawing.Point(363, 2);
			this.PIC_Sprache.Name = "PIC_Sprache";
			this.PIC_Sprache.Size = new System.Drawing.Size(64, 64);
			this.PIC_Sprache.TabIndex = 142;
			this.PIC_Sprache.TabStop = false;
			this.PIC_Sprache.Click += new System.EventHandler(this.PIC_Sprache_Click);
			// 
			// customButton1
			// 
			this.customButton1.ActiveBackColor = System.Drawing.Color.FromArgb(255, 204, 0);
			this.customButton1.ActiveBackgroundImage = null;
			this.customButton1.ActiveImageIndex = -1;
			this.customButton1.ActiveText = "";
			this.customButton1.BackColor = System.Drawing.Color.Gainsboro;
			this.customButton1.BlinkColor = System.Drawing.Color.FromArgb(255, 204, 0);
			this.customButton1.BorderColor = System.Drawing.Color.Black;
			this.customButton1.CornerRadius = 15;
			this.customButton1.DisabledBackColor = System.Drawing.Color.LightGray;
			this.customButton1.DisabledTextColor = System.Drawing.Color.White;
			this.customButton1.DisableImage = true;
			this.customButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.customButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 39.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.customButton1.ForeColor = System.Drawing.Color.Black;
			this.customButton1.Location = new System.Drawing.Point(197, 2);
			this.customButton1.MarkerColor = System.Drawing.Color.Red;
			this.customButton1.Name = "customButton1";
			this.customButton1.RoundCorners = OBMENO_Controls.Corners.All;
			this.customButton1.Size = new System.Drawing.Size(62, 62);
			this.customButton1.TabIndex = 8;
			this.customButton1.Text = "?";
			this.customButton1.Translate = false;
			this.customButton1.UseVisualStyleBackColor = false;
			this.customButton1.Visible = false;
			// 
			// PIC_Version
			// 
			this.PIC_Version.Image = global::ElroFen.Properties.Resources.Version;
			this.PIC_Version.Location = new System.Drawing.Point(277, 2);
			this.PIC_Version.Name = "PIC_Version";
			this.PIC_Version.Size = new System.Drawing.Size(64, 64);
			this.PIC_Version.TabIndex = 136;
			this.PIC_Version.TabStop = false;
			this.PIC_Version.Visible = false;
			this.PIC_Version.Click += new System.EventHandler(this.PIC_Version_Click);
			// 
			// PIC_Hilfe
			// 
			this.PIC_Hilfe.Image = global::ElroFen.Properties.Resources.Hilfe;
			this.PIC_Hilfe.Location = new System.Drawing.Point(197, 2);
			this.PIC_Hilfe.Name = "PIC_Hilfe";
			this.PIC_Hilfe.Size = new System.Drawing.Size(64, 64);
			this.PIC_Hilfe.TabIndex = 135;
			this.PIC_Hilfe.TabStop = false;
			this.PIC_Hilfe.Visible = false;
			// 
			// LBL_Kopf_Produkt
			// 
			this.LBL_Kopf_Produkt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.LBL_Kopf_Produkt.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LBL_Kopf_Produkt.Location = new System.Drawing.Point(1498, 16);
			this.LBL_Kopf_Produkt.Name = "LBL_Kopf_Produkt";
			this.LBL_Kopf_Produkt.Size = new System.Drawing.Size(394, 42);
			this.LBL_Kopf_Produkt.TabIndex = 125;
			this.LBL_Kopf_Produkt.Text = "OBMENO-Produkt";
			this.LBL_Kopf_Produkt.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// LBL_LinieOben
			// 
			this.LBL_LinieOben.BackColor = System.Drawing.Color.FromArgb(226, 0, 26);
			this.LBL_LinieOben.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.LBL_LinieOben.Location = new System.Drawing.Point(0, 66);
			this.LBL_LinieOben.Name = "LBL_LinieOben";
			this.LBL_LinieOben.Size = new System.Drawing.Size(1900, 4);
			this.LBL_LinieOben.TabIndex = 124;
			this.LBL_LinieOben.Text = " ";
			// 
			// PIC_OBMENO
			// 
			this.PIC_OBMENO.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.PIC_OBMENO.Image = global::ElroFen.Properties.Resources.OBMENO_Logo;
			this.PIC_OBMENO.Location = new System.Drawing.Point(4, 3);
			this.PIC_OBMENO.Name = "PIC_OBMENO";
			this.PIC_OBMENO.Size = new System.Drawing.Size(181, 62);
			this.PIC_OBMENO.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.PIC_OBMENO.TabIndex = 123;
			this.PIC_OBMENO.TabStop = false;
			// 
			// PNL_Unten
			// 
			this.PNL_Unten.Controls.Add(this.BTN_Zurueck);
			this.PNL_Unten.Controls.Add(this.BTN_OK);
			this.PNL_Unten.Controls.Add(this.LBL_LinieUnten);
			this.PNL_Unten.Controls.Add(this.PIC_Home);
			this.PNL_Unten.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.PNL_Unten.Location = new System.Drawing.Point(0, 942);
			this.PNL_Unten.Name = "PNL_Unten";
			this.PNL_Unten.Size = new System.Drawing.Size(1900, 90);
			this.PNL_Unten.TabIndex = 1;
			// 
			// BTN_Zurueck
			// 
			this.BTN_Zurueck.ActiveBackColor = System.Drawing.Color.FromArgb(255, 204, 0);
			this.BTN_Zurueck.ActiveBackgroundImage = null;
			this.BTN_Zurueck.ActiveImageIndex = -1;
			this.BTN_Zurueck.ActiveText = "";
			this.BTN_Zurueck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.BTN_Zurueck.BlinkColor = System.Drawing.Color.FromArgb(255, 204, 0);
			this.BTN_Zurueck.BorderColor = System.Drawing.Color.Black;
			this.BTN_Zurueck.CornerRadius = 20;
			this.BTN_Zurueck.DisabledBackColor = System.Drawing.Color.LightGray;
			this.BTN_Zurueck.DisabledTextColor = System.Drawing.Color.White;
			this.BTN_Zurueck.DisableImage = true;
			this.BTN_Zurueck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BTN_Zurueck.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BTN_Zurueck.ImageIndex = 0;
			this.BTN_Zurueck.ImageList = this.IMG_50;
			this.BTN_Zurueck.Location = new System.Drawing.Point(324, 17);
			this.BTN_Zurueck.MarkerColor = System.Drawing.Color.Red;
			this.BTN_Zurueck.Name = "BTN_Zurueck";
			this.BTN_Zurueck.RoundCorners = OBMENO_Controls.Corners.All;
			this.BTN_Zurueck.Size = new System.Drawing.Size(64, 64);
			this.BTN_Zurueck.TabIndex = 128;
			this.BTN_Zurueck.Translate = false;
			this.BTN_Zurueck.UseVisualStyleBackColor = true;
			this.BTN_Zurueck.Visible = false;
			this.BTN_Zurueck.Click += new System.EventHandler(this.BTN_Zurueck_Click);
			// 
			// IMG_50
			// 
			this.IMG_50.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("IMG_50.ImageStream")));
			this.IMG_50.TransparentColor = System.Drawing.Color.Transparent;
			this.IMG_50.Images.SetKeyName(0, "Zurueck.png");
			// 
			// BTN_OK
			// 
			this.BTN_OK.ActiveBackColor = System.Drawing.Color.FromArgb(255, 204, 0);
			this.BTN_OK.ActiveBackgroundImage = null;
			this.BTN_OK.ActiveImageIndex = -1;
			this.BTN_OK.ActiveText = "";
			this.BTN_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.BTN_OK.BlinkColor = System.Drawing.Color.FromArgb(255, 204, 0);
			this.BTN_OK.BorderColor = System.Drawing.Color.Black;
			this.BTN_OK.CornerRadius = 20;
			this.BTN_OK.DisabledBackColor = System.Drawing.Color.LightGray;
			this.BTN_OK.DisabledTextColor = System.Drawing.Color.White;
			this.BTN_OK.DisableImage = true;
			this.BTN_OK.Enabled = false;
			this.BTN_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BTN_OK.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BTN_OK.Location = new System.Drawing.Point(1824, 17);
			this.BTN_OK.MarkerColor = System.Drawing.Color.Red;
			this.BTN_OK.Name = "BTN_OK";
			this.BTN_OK.RoundCorners = OBMENO_Controls.Corners.All;
			this.BTN_OK.Size = new System.Drawing.Size(64, 64);
			this.BTN_OK.TabIndex = 127;
			this.BTN_OK.Text = "OK";
			this.BTN_OK.Translate = false;
			this.BTN_OK.UseVisualStyleBackColor = true;
			this.BTN_OK.Click += new System.EventHandler(this.BTN_OK_Click);
			// 
			// LBL_LinieUnten
			// 
			this.LBL_LinieUnten.BackColor = System.Drawing.Color.FromArgb(226, 0, 26);
			this.LBL_LinieUnten.Dock = System.Windows.Forms.DockStyle.Top;
			this.LBL_LinieUnten.Location = new System.Drawing.Point(0, 0);
			this.LBL_LinieUnten.Name = "LBL_LinieUnten";
			this.LBL_LinieUnten.Size = new System.Drawing.Size(1900, 4);
			this.LBL_LinieUnten.TabIndex = 126;
			this.LBL_LinieUnten.Text = " ";
			// 
			// PIC_Home
			// 
			this.PIC_Home.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.PIC_Home.BackgroundImage = global::ElroFen.Properties.Resources.Home;
			this.PIC_Home.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.PIC_Home.Location = new System.Drawing.Point(12, 17);
			this.PIC_Home.Name = "PIC_Home";
			this.PIC_Home.Size = new System.Drawing.Size(64, 64);
			this.PIC_Home.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.PIC_Home.TabIndex = 125;
			this.PIC_Home.TabStop = false;
			this.PIC_Home.Click += new System.EventHandler(this.PIC_Home_Click);
			// 
			// PNL_Links
			// 
			this.PNL_Links.Controls.Add(this.PNL_Rover);
			this.PNL_Links.Controls.Add(this.PNL_OhneBaustelle);
			this.PNL_Links.Controls.Add(this.BTN_Gewerk);
			this.PNL_Links.Controls.Add(this.BTN_Baustelle);
			this.PNL_Links.Dock = System.Windows.Forms.DockStyle.Left;
			this.PNL_Links.Location = new System.Drawing.Point(0, 70);
			this.PNL_Links.Name = "PNL_Links";
			this.PNL_Links.Size = new System.Drawing.Size(324, 872);
			this.PNL_Links.TabIndex = 2;
			// 
			// PNL_Rover
			// 
			this.PNL_Rover.Controls.Add(this.BTN_Stab);
			this.PNL_Rover.Controls.Add(this.BTN_Geraet);
			this.PNL_Rover.Location = new System.Drawing.Point(29, 342);
			this.PNL_Rover.Name = "PNL_Rover";
			this.PNL_Rover.Size = new System.Drawing.Size(258, 270);
			this.PNL_Rover.TabIndex = 10;
			this.PNL_Rover.Visible = false;
			// 
			// BTN_Stab
			// 
			this.BTN_Stab.ActiveBackColor = System.Drawing.Color.FromArgb(255, 204, 0);
			this.BTN_Stab.ActiveBackgroundImage = null;
			this.BTN_Stab.ActiveImageIndex = -1;
			this.BTN_Stab.ActiveText = "";
			this.BTN_Stab.BlinkColor = System.Drawing.Color.FromArgb(255, 204, 0);
			this.BTN_Stab.BorderColor = System.Drawing.Color.Black;
			this.BTN_Stab.CornerRadius = 32;
			this.BTN_Stab.DisabledBackColor = System.Drawing.Color.LightGray;
			this.BTN_Stab.DisabledTextColor = System.Drawing.Color.White;
			this.BTN_Stab.DisableImage = true;
			this.BTN_Stab.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BTN_Stab.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BTN_Stab.Location = new System.Drawing.Point(11, 158);
			this.BTN_Stab.MarkerColor = System.Drawing.Color.Red;
			this.BTN_Stab.Name = "BTN_Stab";
			this.BTN_Stab.RoundCorners = OBMENO_Controls.Corners.All;
			this.BTN_Stab.Size = new System.Drawing.Size(230, 100);
			this.BTN_Stab.TabIndex = 9;
			this.BTN_Stab.Text = "Stab";
			this.BTN_Stab.Translate = false;
			this.BTN_Stab.UseVisualStyleBackColor = true;
			// 
			// BTN_Geraet
			// 
			this.BTN_Geraet.ActiveBackColor = System.Drawing.Color.FromArgb(255, 204, 0);
			this.BTN_Geraet.ActiveBackgroundImage = null;
			this.BTN_Geraet.ActiveImageIndex = -1;
			this.BTN_Geraet.ActiveText = "";
			this.BTN_Geraet.BlinkColor = System.Drawing.Color.FromArgb(255, 204, 0);
			this.BTN_Geraet.BorderColor = System.Drawing.Color.Black;
			this.BTN_Geraet.CornerRadius = 32;
			this.BTN_Geraet.DisabledBackColor = System.Drawing.Color.LightGray;
			this.BTN_Geraet.DisabledTextColor = System.Drawing.Color.White;
			this.BTN_Geraet.DisableImage = true;
			this.BTN_Geraet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BTN_Geraet.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BTN_Geraet.Location = new System.Drawing.Point(11, 8);
			this.BTN_Geraet.MarkerColor = System.Drawing.Color.Red;
			this.BTN_Geraet.Name = "BTN_Geraet";
			this.BTN_Geraet.RoundCorners = OBMENO_Controls.Corners.All;
			this.BTN_Geraet.Size = new System.Drawing.Size(230, 100);
			this.BTN_Geraet.TabIndex = 8;
			this.BTN_Geraet.Text = "Gerät";
			this.BTN_Geraet.Translate = false;
			this.BTN_Geraet.UseVisualStyleBackColor = true;
			// 
			// PNL_OhneBaustelle
			// 
			this.PNL_OhneBaustelle.Controls.Add(this.BTN_NichtMehrAnzeigen);
			this.PNL_OhneBaustelle.Controls.Add(this.BTN_OhneBaustelle);
			this.PNL_OhneBaustelle.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.PNL_OhneBaustelle.Location = new System.Drawing.Point(0, 657);
			this.PNL_OhneBaustelle.Name = "PNL_OhneBaustelle";
			this.PNL_OhneBaustelle.Size = new System.Drawing.Size(324, 215);
			this.PNL_OhneBaustelle.TabIndex = 7;
			this.PNL_OhneBaustelle.Visible = false;
			// 
			// BTN_NichtMehrAnzeigen
			// 
			this.BTN_NichtMehrAnzeigen.ActiveBackColor = System.Drawing.Color.FromArgb(255, 204, 0);
			this.BTN_NichtMehrAnzeigen.ActiveBackgroundImage = null;
			this.BTN_NichtMehrAnzeigen.ActiveImageIndex = -1;
			this.BTN_NichtMehrAnzeigen.ActiveText = "";
			this.BTN_NichtMehrAnzeigen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.BTN_NichtMehrAnzeigen.BlinkColor = System.Drawing.Color.FromArgb(255, 204, 0);
			this.BTN_NichtMehrAnzeigen.BorderColor = System.Drawing.Color.Black;
			this.BTN_NichtMehrAnzeigen.CornerRadius = 15;
			this.BTN_NichtMehrAnzeigen.DisabledBackColor = System.Drawing.Color.LightGray;
			this.BTN_NichtMehrAnzeigen.DisabledTextColor = System.Drawing.Color.White;
			this.BTN_NichtMehrAnzeigen.DisableImage = true;
			this.BTN_NichtMehrAnzeigen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BTN_NichtMehrAnzeigen.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BTN_NichtMehrAnzeigen.Location = new System.Drawing.Point(38, 159);
			this.BTN_NichtMehrAnzeigen.MarkerColor = System.Drawing.Color.Red;
			this.BTN_NichtMehrAnzeigen.Name = "BTN_NichtMehrAnzeigen";
			this.BTN_NichtMehrAnzeigen.RoundCorners = OBMENO_Controls.Corners.All;
			this.BTN_NichtMehrAnzeigen.Size = new System.Drawing.Size(226, 50);
			this.BTN_NichtMehrAnzeigen.TabIndex = 6;
			this.BTN_NichtMehrAnzeigen.Text = "nicht mehr anzeigen";
			this.BTN_NichtMehrAnzeigen.Translate = false;
			this.BTN_NichtMehrAnzeigen.UseVisualStyleBackColor = true;
			this.BTN_NichtMehrAnzeigen.Click += new System.EventHandler(this.BTN_NichtMehrAnzeigen_Click);
			// 
			// BTN_OhneBaustelle
			// 
			this.BTN_OhneBaustelle.ActiveBackColor = System.Drawing.Color.FromArgb(255, 204, 0);
			this.BTN_OhneBaustelle.ActiveBackgroundImage = null;
			this.BTN_OhneBaustelle.ActiveImageIndex = -1;
			this.BTN_OhneBaustelle.ActiveText = "";
			this.BTN_OhneBaustelle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.BTN_OhneBaustelle.BlinkColor = System.Drawing.Color.FromArgb(255, 204, 0);
			this.BTN_OhneBaustelle.BorderColor = System.Drawing.Color.Black;
			this.BTN_OhneBaustelle.CornerRadius = 32;
			this.BTN_OhneBaustelle.DisabledBackColor = System.Drawing.Color.LightGray;
			this.BTN_OhneBaustelle.DisabledTextColor = System.Drawing.Color.White;
			this.BTN_OhneBaustelle.DisableImage = true;
			this.BTN_OhneBaustelle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BTN_OhneBaustelle.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BTN_OhneBaustelle.Location = new System.Drawing.Point(38, 38);
			this.BTN_OhneBaustelle.MarkerColor = System.Drawing.Color.Red;
			this.BTN_OhneBaustelle.Name = "BTN_OhneBaustelle";
			this.BTN_OhneBaustelle.RoundCorners = OBMENO_Controls.Corners.All;
			this.BTN_OhneBaustelle.Size = new System.Drawing.Size(226, 104);
			this.BTN_OhneBaustelle.TabIndex = 2;
			this.BTN_OhneBaustelle.Text = "ohne Baustelle";
			this.BTN_OhneBaustelle.Translate = false;
			this.BTN_OhneBaustelle.UseVisualStyleBackColor = true;
			this.BTN_OhneBaustelle.Click += new System.EventHandler(this.BTN_OhneBaustelle_Click);
			// 
			// BTN_Gewerk
			// 
			this.BTN_Gewerk.ActiveBackColor = System.Drawing.Color.FromArgb(255, 204, 0);
			this.BTN_Gewerk.ActiveBackgroundImage = null;
			this.BTN_Gewerk.ActiveImageIndex = -1;
			this.BTN_Gewerk.ActiveText = "";
			this.BTN_Gewerk.BlinkColor = System.Drawing.Color.FromArgb(255, 204, 0);
			this.BTN_Gewerk.BorderColor = System.Drawing.Color.Black;
			this.BTN_Gewerk.CornerRadius = 32;
			this.BTN_Gewerk.DisabledBackColor = System.Drawing.Color.LightGray;
			this.BTN_Gewerk.DisabledTextColor = System.Drawing.Color.White;
			this.BTN_Gewerk.DisableImage = true;
			this.BTN_Gewerk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BTN_Gewerk.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BTN_Gewerk.Location = new System.Drawing.Point(40, 200);
			this.BTN_Gewerk.MarkerColor = System.Drawing.Color.Red;
			this.BTN_Gewerk.Name = "BTN_Gewerk";
			this.BTN_Gewerk.RoundCorners = OBMENO_Controls.Corners.All;
			this.BTN_Gewerk.Size = new System.Drawing.Size(230, 100);
			this.BTN_Gewerk.TabIndex = 1;
			this.BTN_Gewerk.Text = "Gewerk";
			this.BTN_Gewerk.Translate = false;
			this.BTN_Gewerk.UseVisualStyleBackColor = true;
			this.BTN_Gewerk.Click += new System.EventHandler(this.BTN_Gewerk_Click);
			// 
			// BTN_Baustelle
			// 
			this.BTN_Baustelle.ActiveBackColor = System.Drawing.Color.FromArgb(255, 204, 0);
			this.BTN_Baustelle.ActiveBackgroundImage = null;
			this.BTN_Baustelle.ActiveImageIndex = -1;
			this.BTN_Baustelle.ActiveText = "";
			this.BTN_Baustelle.BlinkColor = System.Drawing.Color.FromArgb(255, 204, 0);
			this.BTN_Baustelle.BorderColor = System.Drawing.Color.Black;
			this.BTN_Baustelle.CornerRadius = 32;
			this.BTN_Baustelle.DisabledBackColor = System.Drawing.Color.LightGray;
			this.BTN_Baustelle.DisabledTextColor = System.Drawing.Color.White;
			this.BTN_Baustelle.DisableImage = true;
			this.BTN_Baustelle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BTN_Baustelle.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BTN_Baustelle.Location = new System.Drawing.Point(40, 50);
			this.BTN_Baustelle.MarkerColor = System.Drawing.Color.Red;
			this.BTN_Baustelle.Name = "BTN_Baustelle";
			this.BTN_Baustelle.RoundCorners = OBMENO_Controls.Corners.All;
			this.BTN_Baustelle.Size = new System.Drawing.Size(230, 100);
			this.BTN_Baustelle.TabIndex = 0;
			this.BTN_Baustelle.Text = "Baustelle";
			this.BTN_Baustelle.Translate = false;
			this.BTN_Baustelle.UseVisualStyleBackColor = true;
			this.BTN_Baustelle.Click += new System.EventHandler(this.BTN_Baustelle_Click);
			// 
			// PNL_MitteUnten
			// 
			this.PNL_MitteUnten.Controls.Add(this.BTN_Neu);
			this.PNL_MitteUnten.Controls.Add(this.BTN_Detail);
			this.PNL_MitteUnten.Controls.Add(this.BTN_Loeschen);
			this.PNL_MitteUnten.Controls.Add(this.BTN_Export);
			this.PNL_MitteUnten.Controls.Add(this.BTN_Import);
			this.PNL_MitteUnten.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.PNL_MitteUnten.Location = new System.Drawing.Point(324, 869);
			this.PNL_MitteUnten.Name = "PNL_MitteUnten";
			this.PNL_MitteUnten.Size = new System.Drawing.Size(1576, 73);
			this.PNL_MitteUnten.TabIndex = 9;
			this.PNL_MitteUnten.Visible = false;
			// 
			// BTN_Neu
			// 
			this.BTN_Neu.ActiveBackColor = System.Drawing.Color.FromArgb(255, 204, 0);
			this.BTN_Neu.ActiveBackgroundImage = null;
			this.BTN_Neu.ActiveImageIndex = -1;
			this.BTN_Neu.ActiveText = "";
			this.BTN_Neu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.BTN_Neu.BlinkColor = System.Drawing.Color.FromArgb(255, 204, 0);
			this.BTN_Neu.BorderColor = System.Drawing.Color.Black;
			this.BTN_Neu.CornerRadius = 15;
			this.BTN_Neu.DisabledBackColor = System.Drawing.Color.LightGray;
			this.BTN_Neu.DisabledTextColor = System.Drawing.Color.White;
			this.BTN_Neu.DisableImage = true;
			this.BTN_Neu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BTN_Neu.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BTN_Neu.Location = new System.Drawing.Point(564, 0);
			this.BTN_Neu.MarkerColor = System.Drawing.Color.Red;
			this.BTN_Neu.Name = "BTN_Neu";
			this.BTN_Neu.RoundCorners = OBMENO_Controls.Corners.All;
			this.BTN_Neu.Size = new System.Drawing.Size(226, 64);
			this.BTN_Neu.TabIndex = 7;
			this.BTN_Neu.Text = "Neu";
			this.BTN_Neu.Translate = false;
			this.BTN_Neu.UseVisualStyleBackColor = true;
			this.BTN_Neu.Click += new System.EventHandler(this.BTN_Neu_Click);
			// 
			// BTN_Detail
			// 
			this.BTN_Detail.ActiveBackColor = System.Drawing.Color.FromArgb(255, 204, 0);
			this.BTN_Detail.ActiveBackgroundImage = null;
			this.BTN_Detail.ActiveImageIndex = -1;
			this.BTN_Detail.ActiveText = "";
			this.BTN_Detail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.BTN_Detail.BlinkColor = System.Drawing.Color.FromArgb(255, 204, 0);
			this.BTN_Detail.BorderColor = System.Drawing.Color.Black;
			this.BTN_Detail.CornerRadius = 15;
			this.BTN_Detail.DisabledBackColor = System.Drawing.Color.LightGray;
			this.BTN_Detail.DisabledTextColor = System.Drawing.Color.White;
			this.BTN_Detail.DisableImage = true;
			this.BTN_Detail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BTN_Detail.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BTN_Detail.Location = new System.Drawing.Point(332, 0);
			this.BTN_Detail.MarkerColor = System.Drawing.Color.Red;
			this.BTN_Detail.Name = "BTN_Detail";
			this.BTN_Detail.RoundCorners = OBMENO_Controls.Corners.All;
			this.BTN_Detail.Size = new System.Drawing.Size(226, 64);
			this.BTN_Detail.TabIndex = 6;
			this.BTN_Detail.Text = "Detail";
			this.BTN_Detail.Translate = false;
			this.BTN_Detail.UseVisualStyleBackColor = true;
			this.BTN_Detail.Click += new System.EventHandler(this.BTN_Detail_Click);
			// 
			// BTN_Loeschen
			// 
			this.BTN_Loeschen.ActiveBackColor = System.Drawing.Color.FromArgb(255, 204, 0);
			this.BTN_Loeschen.ActiveBackgroundImage = null;
			this.BTN_Loeschen.ActiveImageIndex = -1;
			this.BTN_Loeschen.ActiveText = "";
			this.BTN_Loeschen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.BTN_Loeschen.BlinkColor = System.Drawing.Color.FromArgb(255, 204, 0);
			this.BTN_Loeschen.BorderColor = System.Drawing.Color.Black;
			this.BTN_Loeschen.CornerRadius = 15;
			this.BTN_Loeschen.DisabledBackColor = System.Drawing.Color.LightGray;
			this.BTN_Loeschen.DisabledTextColor = System.Drawing.Color.White;
			this.BTN_Loeschen.DisableImage = true;
			this.BTN_Loeschen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BTN_Loeschen.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BTN_Loeschen.Location = new System.Drawing.Point(6, 0);
			this.BTN_Loeschen.MarkerColor = System.Drawing.Color.Red;
			this.BTN_Loeschen.Name = "BTN_Loeschen";
			this.BTN_Loeschen.RoundCorners = OBMENO_Controls.Corners.All;
			this.BTN_Loeschen.Size = new System.Drawing.Size(226, 64);
			this.BTN_Loeschen.TabIndex = 5;
			this.BTN_Loeschen.Text = "Löschen";
			this.BTN_Loeschen.Translate = false;
			this.BTN_Loeschen.UseVisualStyleBackColor = true;
			// 
			// BTN_Export
			// 
			this.BTN_Export.ActiveBackColor = System.Drawing.Color.FromArgb(255, 204, 0);
			this.BTN_Export.ActiveBackgroundImage = null;
			this.BTN_Export.ActiveImageIndex = -1;
			this.BTN_Export.ActiveText = "";
			this.BTN_Export.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.BTN_Export.BlinkColor = System.Drawing.Color.FromArgb(255, 204, 0);
			this.BTN_Export.BorderColor = System.Drawing.Color.Black;
			this.BTN_Export.CornerRadius = 15;
			this.BTN_Export.DisabledBackColor = System.Drawing.Color.LightGray;
			this.BTN_Export.DisabledTextColor = System.Drawing.Color.White;
			this.BTN_Export.DisableImage = true;
			this.BTN_Export.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BTN_Export.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BTN_Export.Location = new System.Drawing.Point(1338, 0);
			this.BTN_Export.MarkerColor = System.Drawing.Color.Red;
			this.BTN_Export.Name = "BTN_Export";
			this.BTN_Export.RoundCorners = OBMENO_Controls.Corners.All;
			this.BTN_Export.Size = new System.Drawing.Size(226, 64);
			this.BTN_Export.TabIndex = 4;
			this.BTN_Export.Text = "Export";
			this.BTN_Export.Translate = false;
			this.BTN_Export.UseVisualStyleBackColor = true;
			// 
			// BTN_Import
			// 
			this.BTN_Import.ActiveBackColor = System.Drawing.Color.FromArgb(255, 204, 0);
			this.BTN_Import.ActiveBackgroundImage = null;
			this.BTN_Import.ActiveImageIndex = -1;
			this.BTN_Import.ActiveText = "";
			this.BTN_Import.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.BTN_Import.BlinkColor = System.Drawing.Color.FromArgb(255, 204, 0);
			this.BTN_Import.BorderColor = System.Drawing.Color.Black;
			this.BTN_Import.CornerRadius = 15;
			this.BTN_Import.DisabledBackColor = System.Drawing.Color.LightGray;
			this.BTN_Import.DisabledTextColor = System.Drawing.Color.White;
			this.BTN_Import.DisableImage = true;
			this.BTN_Import.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BTN_Import.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BTN_Import.Location = new System.Drawing.Point(1106, 0);
			this.BTN_Import.MarkerColor = System.Drawing.Color.Red;
			this.BTN_Import.Name = "BTN_Import";
			this.BTN_Import.RoundCorners = OBMENO_Controls.Corners.All;
			this.BTN_Import.Size = new System.Drawing.Size(226, 64);
			this.BTN_Import.TabIndex = 3;
			this.BTN_Import.Text = "Import";
			this.BTN_Import.Translate = false;
			this.BTN_Import.UseVisualStyleBackColor = true;
			// 
			// PNL_MitteOben
			// 
			this.PNL_MitteOben.Controls.Add(this.TXT_TempWerte);
			this.PNL_MitteOben.Controls.Add(this.LBL_Baustelle);
			this.PNL_MitteOben.Controls.Add(this.PIC_Produkt);
			this.PNL_MitteOben.Controls.Add(this.LBL_Gewerk);
			this.PNL_MitteOben.Controls.Add(this.PNL_Baustelle_Details);
			this.PNL_MitteOben.Controls.Add(this.LST_Auswahl);
			this.PNL_MitteOben.Controls.Add(this.PNL_Gewerk_Details);
			this.PNL_MitteOben.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PNL_MitteOben.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PNL_MitteOben.Location = new System.Drawing.Point(324, 70);
			this.PNL_MitteOben.Name = "PNL_MitteOben";
			this.PNL_MitteOben.Size = new System.Drawing.Size(1576, 799);
			this.PNL_MitteOben.TabIndex = 10;
			// 
			// TXT_TempWerte
			// 
			this.TXT_TempWerte.Location = new System.Drawing.Point(1040, 471);
			this.TXT_TempWerte.Name = "TXT_TempWerte";
			this.TXT_TempWerte.Size = new System.Drawing.Size(100, 29);
			this.TXT_TempWerte.TabIndex = 144;
			this.TXT_TempWerte.Visible = false;
			// 
			// LBL_Baustelle
			// 
			this.LBL_Baustelle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LBL_Baustelle.Location = new System.Drawing.Point(35, 94);
			this.LBL_Baustelle.Name = "LBL_Baustelle";
			this.LBL_Baustelle.Size = new System.Drawing.Size(450, 23);
			this.LBL_Baustelle.TabIndex = 142;
			// 
			// PIC_Produkt
			// 
			this.PIC_Produkt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.PIC_Produkt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.PIC_Produkt.Location = new System.Drawing.Point(1040, 37);
			this.PIC_Produkt.Name = "PIC_Produkt";
			this.PIC_Produkt.Size = new System.Drawing.Size(413, 413);
			this.PIC_Produkt.TabIndex = 127;
			this.PIC_Produkt.TabStop = false;
			// 
			// LBL_Gewerk
			// 
			this.LBL_Gewerk.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LBL_Gewerk.Location = new System.Drawing.Point(35, 235);
			this.LBL_Gewerk.Name = "LBL_Gewerk";
			this.LBL_Gewerk.Size = new System.Drawing.Size(454, 23);
			this.LBL_Gewerk.TabIndex = 143;
			// 
			// PNL_Baustelle_Details
			// 
			this.PNL_Baustelle_Details.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PNL_Baustelle_Details.Controls.Add(this.BTN_DetailsBaustelle_Lokalisierung_entferen);
			this.PNL_Baustelle_Details.Controls.Add(this.BTN_DetailsBaustelle_Festpunkte_entfernen);
			this.PNL_Baustelle_Details.Controls.Add(this.BTN_DetailsBaustelle_Festpunkte);
			this.PNL_Baustelle_Details.Controls.Add(this.BTN_DetailsBaustelle_Lokalisierung);
			this.PNL_Baustelle_Details.Controls.Add(this.BTN_DetailsBaustelle_Name);
			this.PNL_Baustelle_Details.Controls.Add(this.LBL_DetailsBaustelle_Festpunkte);
			this.PNL_Baustelle_Details.Controls.Add(this.LBL_DetailsBaustelle_Name);
			this.PNL_Baustelle_Details.Controls.Add(this.LBL_DetailsBaustelle_Lokalisierung);
			this.PNL_Baustelle_Details.Location = new System.Drawing.Point(33, 37);
			this.PNL_Baustelle_Details.Name = "PNL_Baustelle_Details";
			this.PNL_Baustelle_Details.Size = new System.Drawing.Size(957, 261);
			this.PNL_Baustelle_Details.TabIndex = 139;
			this.PNL_Baustelle_Details.Visible = false;
			// 
			// BTN_DetailsBaustelle_Lokalisierung_entferen
			// 
			this.BTN_DetailsBaustelle_Lokalisierung_entferen.ActiveBackColor = System.Drawing.Color.FromArgb(255, 204, 0);
			this.BTN_DetailsBaustelle_Lokalisierung_entferen.ActiveBackgroundImage = null;
			this.BTN_DetailsBaustelle_Lokalisierung_entferen.ActiveImageIndex = -1;
			this.BTN_DetailsBaustelle_Lokalisierung_entferen.ActiveText = "";
			this.BTN_DetailsBaustelle_Lokalisierung_entferen.BlinkColor = System.Drawing.Color.FromArgb(255, 204, 0);
			this.BTN_DetailsBaustelle_Lokalisierung_entferen.BorderColor = System.Drawing.Color.Black;
			this.BTN_DetailsBaustelle_Lokalisierung_entferen.CornerRadius = 15;
			this.BTN_DetailsBaustelle_Lokalisierung_entferen.DisabledBackColor = System.Drawing.Color.LightGray;
			this.BTN_DetailsBaustelle_Lokalisierung_entferen.DisabledTextColor = System.Drawing.Color.White;
			this.BTN_DetailsBaustelle_Lokalisierung_entferen.DisableImage = true;
			this.BTN_DetailsBaustelle_Lokalisierung_entferen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BTN_DetailsBaustelle_Lokalisierung_entferen.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BTN_DetailsBaustelle_Lokalisierung_entferen.Location = new System.Drawing.Point(750, 100);
			this.BTN_DetailsBaustelle_Lokalisierung_entferen.MarkerColor = System.Drawing.Color.Red;
			this.BTN_DetailsBaustelle_Lokalisierung_entferen.Name = "BTN_DetailsBaustelle_Lokalisierung_entferen";
			this.BTN_DetailsBaustelle_Lokalisierung_entferen.RoundCorners = OBMENO_Controls.Corners.All;
			this.BTN_DetailsBaustelle_Lokalisierung_entferen.Size = new System.Drawing.Size(180, 50);
			this.BTN_DetailsBaustelle_Lokalisierung_entferen.TabIndex = 129;
			this.BTN_DetailsBaustelle_Lokalisierung_entferen.Tag = "OBMENO_CAD";
			this.BTN_DetailsBaustelle_Lokalisierung_entferen.Text = "entfernen";
			this.BTN_DetailsBaustelle_Lokalisierung_entferen.Translate = false;
			this.BTN_DetailsBaustelle_Lokalisierung_entferen.UseVisualStyleBackColor = true;
			this.BTN_DetailsBaustelle_Lokalisierung_entferen.Click += new System.EventHandler(this.BTN_DateiLoeschenAlle_Click);
			// 
			// BTN_DetailsBaustelle_Festpunkte_entfernen
			// 
			this.BTN_DetailsBaustelle_Festpunkte_entfernen.ActiveBackColor = System.Drawing.Color.FromArgb(255, 204, 0);
			this.BTN_DetailsBaustelle_Festpunkte_entfernen.ActiveBackgroundImage = null;
			this.BTN_DetailsBaustelle_Festpunkte_entfernen.ActiveImageIndex = -1;
			this.BTN_DetailsBaustelle_Festpunkte_entfernen.ActiveText = "";
			this.BTN_DetailsBaustelle_Festpunkte_entfernen.BlinkColor = System.Drawing.Color.FromArgb(255, 204, 0);
			this.BTN_DetailsBaustelle_Festpunkte_entfernen.BorderColor = System.Drawing.Color.Black;
			this.BTN_DetailsBaustelle_Festpunkte_entfernen.CornerRadius = 15;
			this.BTN_DetailsBaustelle_Festpunkte_entfernen.DisabledBackColor = System.Drawing.Color.LightGray;
			this.BTN_DetailsBaustelle_Festpunkte_entfernen.DisabledTextColor = System.Drawing.Color.White;
			this.BTN_DetailsBaustelle_Festpunkte_entfernen.DisableImage = true;
			this.BTN_DetailsBaustelle_Festpunkte_entfernen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BTN_DetailsBaustelle_Festpunkte_entfernen.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BTN_DetailsBaustelle_Festpunkte_entfernen.Location = new System.Drawing.Point(750, 180);
			this.BTN_DetailsBaustelle_Festpunkte_entfernen.MarkerColor = System.Drawing.Color.Red;
			this.BTN_DetailsBaustelle_Festpunkte_entfernen.Name = "BTN_DetailsBaustelle_Festpunkte_entfernen";
			this.BTN_DetailsBaustelle_Festpunkte_entfernen.RoundCorners = OBMENO_Controls.Corners.All;
			this.BTN_DetailsBaustelle_Festpunkte_entfernen.Size = new System.Drawing.Size(180, 50);
			this.BTN_DetailsBaustelle_Festpunkte_entfernen.TabIndex = 128;
			this.BTN_DetailsBaustelle_Festpunkte_entfernen.Tag = "Festpunkte";
			this.BTN_DetailsBaustelle_Festpunkte_entfernen.Text = "entfernen";
			this.BTN_DetailsBaustelle_Festpunkte_entfernen.Translate = false;
			this.BTN_DetailsBaustelle_Festpunkte_entfernen.UseVisualStyleBackColor = true;
			this.BTN_DetailsBaustelle_Festpunkte_entfernen.Click += new System.EventHandler(this.BTN_DateiLoeschenAlle_Click);
			// 
			// BTN_DetailsBaustelle_Festpunkte
			// 
			this.BTN_DetailsBaustelle_Festpunkte.ActiveBackColor = System.Drawing.Color.FromArgb(255, 204, 0);
			this.BTN_DetailsBaustelle_Festpunkte.ActiveBackgroundImage = null;
			this.BTN_DetailsBaustelle_Festpunkte.ActiveImageIndex = -1;
			this.BTN_DetailsBaustelle_Festpunkte.ActiveText = "";
			this.BTN_DetailsBaustelle_Festpunkte.BlinkColor = System.Drawing.Color.FromArgb(255, 204, 0);
			this.BTN_DetailsBaustelle_Festpunkte.BorderColor = System.Drawing.Color.Black;
			this.BTN_DetailsBaustelle_Festpunkte.CornerRadius = 15;
			this.BTN_DetailsBaustelle_Festpunkte.DisabledBackColor = System.Drawing.Color.LightGray;
			this.BTN_DetailsBaustelle_Festpunkte.DisabledTextColor = System.Drawing.Color.White;
			this.BTN_DetailsBaustelle_Festpunkte.DisableImage = true;
			this.BTN_DetailsBaustelle_Festpunkte.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BTN_DetailsBaustelle_Festpunkte.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BTN_DetailsBaustelle_Festpunkte.Location = new System.Drawing.Point(215, 180);
			this.BTN_DetailsBaustelle_Festpunkte.MarkerColor = System.Drawing.Color.Red;
			this.BTN_DetailsBaustelle_Festpunkte.Name = "BTN_DetailsBaustelle_Festpunkte";
			this.BTN_DetailsBaustelle_Festpunkte.RoundCorners = OBMENO_Controls.Corners.All;
			this.BTN_DetailsBaustelle_Festpunkte.Size = new System.Drawing.Size(500, 50);
			this.BTN_DetailsBaustelle_Festpunkte.TabIndex = 127;
			this.BTN_DetailsBaustelle_Festpunkte.Tag = ".koo";
			this.BTN_DetailsBaustelle_Festpunkte.Translate = false;
			this.BTN_DetailsBaustelle_Festpunkte.UseVisualStyleBackColor = true;
			this.BTN_DetailsBaustelle_Festpunkte.Click += new System.EventHandler(this.BTN_DateiAuswaehlenAlle_Click);
			// 
			// BTN_DetailsBaustelle_Lokalisierung
			// 
			this.BTN_DetailsBaustelle_Lokalisierung.ActiveBackColor = System.Drawing.Color.FromArgb(255, 204, 0);
			this.BTN_DetailsBaustelle_Lokalisierung.ActiveBackgroundImage = null;
			this.BTN_DetailsBaustelle_Lokalisierung.ActiveImageIndex = -1;
			this.BTN_DetailsBaustelle_Lokalisierung.ActiveText = "";
			this.BTN_DetailsBaustelle_Lokalisierung.BlinkColor = System.Drawing.Color.FromArgb(255, 204, 0);
			this.BTN_DetailsBaustelle_Lokalisierung.BorderColor = System.Drawing.Color.Black;
			this.BTN_DetailsBaustelle_Lokalisierung.CornerRadius = 15;
			this.BTN_DetailsBaustelle_Lokalisierung.DisabledBackColor = System.Drawing.Color.LightGray;
			this.BTN_DetailsBaustelle_Lokalisierung.DisabledTextColor = System.Drawing.Color.White;
			this.BTN_DetailsBaustelle_Lokalisierung.DisableImage = true;
			this.BTN_DetailsBaustelle_Lokalisierung.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BTN_DetailsBaustelle_Lokalisierung.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BTN_DetailsBaustelle_Lokalisierung.Location = new System.Drawing.Point(215, 100);
			this.BTN_DetailsBaustelle_Lokalisierung.MarkerColor = System.Drawing.Color.Red;
			this.BTN_DetailsBaustelle_Lokalisierung.Name = "BTN_DetailsBaustelle_Lokalisierung";
			this.BTN_DetailsBaustelle_Lokalisierung.RoundCorners = OBMENO_Controls.Corners.All;
			this.BTN_DetailsBaustelle_Lokalisierung.Size = new System.Drawing.Size(500, 50);
			this.BTN_DetailsBaustelle_Lokalisierung.TabIndex = 126;
			this.BTN_DetailsBaustelle_Lokalisierung.Tag = ".loc";
			this.BTN_DetailsBaustelle_Lokalisierung.Translate = false;
			this.BTN_DetailsBaustelle_Lokalisierung.UseVisualStyleBackColor = true;
			this.BTN_DetailsBaustelle_Lokalisierung.Click += new System.EventHandler(this.BTN_DateiAuswaehlenAlle_Click);
			// 
			// BTN_DetailsBaustelle_Name
			// 
			this.BTN_DetailsBaustelle_Name.ActiveBackColor = System.Drawing.Color.FromArgb(255, 204, 0);
			this.BTN_DetailsBaustelle_Name.ActiveBackgroundImage = null;
			this.BTN_DetailsBaustelle_Name.ActiveImageIndex = -1;
			this.BTN_DetailsBaustelle_Name.ActiveText = "";
			this.BTN_DetailsBaustelle_Name.BackColor = System.Drawing.Color.Gray;
			this.BTN_DetailsBaustelle_Name.BlinkColor = System.Drawing.Color.FromArgb(255, 204, 0);
			this.BTN_DetailsBaustelle_Name.BorderColor = System.Drawing.Color.Black;
			this.BTN_DetailsBaustelle_Name.CornerRadius = 15;
			this.BTN_DetailsBaustelle_Name.DisabledBackColor = System.Drawing.Color.LightGray;
			this.BTN_DetailsBaustelle_Name.DisabledTextColor = System.Drawing.Color.White;
			this.BTN_DetailsBaustelle_Name.DisableImage = true;
			this.BTN_DetailsBaustelle_Name.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BTN_DetailsBaustelle_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BTN_DetailsBaustelle_Name.Location = new System.Drawing.Point(215, 20);
			this.BTN_DetailsBaustelle_Name.MarkerColor = System.Drawing.Color.Red;
			this.BTN_DetailsBaustelle_Name.Name = "BTN_DetailsBaustelle_Name";
			this.BTN_DetailsBaustelle_Name.RoundCorners = OBMENO_Controls.Corners.All;
			this.BTN_DetailsBaustelle_Name.Size = new System.Drawing.Size(500, 50);
			this.BTN_DetailsBaustelle_Name.TabIndex = 125;
			this.BTN_DetailsBaustelle_Name.Translate = false;
			this.BTN_DetailsBaustelle_Name.UseVisualStyleBackColor = false;
			this.BTN_DetailsBaustelle_Name.Click += new System.EventHandler(this.BTN_DetailsBaustelle_Name_Click);
			// 
			// LBL_DetailsBaustelle_Festpunkte
			// 
			this.LBL_DetailsBaustelle_Festpunkte.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LBL_DetailsBaustelle_Festpunkte.Location = new System.Drawing.Point(8, 193);
			this.LBL_DetailsBaustelle_Festpunkte.Name = "LBL_DetailsBaustelle_Festpunkte";
			this.LBL_DetailsBaustelle_Festpunkte.Size = new System.Drawing.Size(182, 25);
			this.LBL_DetailsBaustelle_Festpunkte.TabIndex = 121;
			this.LBL_DetailsBaustelle_Festpunkte.Text = "Festpunkte";
			// 
			// LBL_DetailsBaustelle_Name
			// 
			this.LBL_DetailsBaustelle_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LBL_DetailsBaustelle_Name.Location = new System.Drawing.Point(8, 33);
			this.LBL_DetailsBaustelle_Name.Name = "LBL_DetailsBaustelle_Name";
			this.LBL_DetailsBaustelle_Name.Size = new System.Drawing.Size(182, 25);
			this.LBL_DetailsBaustelle_Name.TabIndex = 124;
			this.LBL_DetailsBaustelle_Name.Text = "Baustelle";
			// 
			// LBL_DetailsBaustelle_Lokalisierung
			// 
			this.LBL_DetailsBaustelle_Lokalisierung.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LBL_DetailsBaustelle_Lokalisierung.Location = new System.Drawing.Point(8, 113);
			this.LBL_DetailsBaustelle_Lokalisierung.Name = "LBL_DetailsBaustelle_Lokalisierung";
			this.LBL_DetailsBaustelle_Lokalisierung.Size = new System.Drawing.Size(182, 25);
			this.LBL_DetailsBaustelle_Lokalisierung.TabIndex = 118;
			this.LBL_DetailsBaustelle_Lokalisierung.Text = "Lokalisierung";
			// 
			// LST_Auswahl
			// 
			this.LST_Auswahl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.LST_Auswahl.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.LST_Auswahl.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LST_Auswahl.FormattingEnabled = true;
			this.LST_Auswahl.ItemHeight = 33;
			this.LST_Auswahl.Location = new System.Drawing.Point(33, 37);
			this.LST_Auswahl.Name = "LST_Auswahl";
			this.LST_Auswahl.Size = new System.Drawing.Size(986, 664);
			this.LST_Auswahl.TabIndex = 141;
			this.LST_Auswahl.Visible = false;
			this.LST_Auswahl.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.LST_Auswahl_DrawItem);
			this.LST_Auswahl.VisibleChanged += new System.EventHandler(this.LST_Auswahl_VisibleChanged);
			// 
			// PNL_Gewerk_Details
			// 
			this.PNL_Gewerk_Details.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PNL_Gewerk_Details.Controls.Add(this.BTN_DetailsGewerk_PAL_entfernen);
			this.PNL_Gewerk_Details.Controls.Add(this.LBL_DetailsGewerk_BaustelleName);
			this.PNL_Gewerk_Details.Controls.Add(this.BTN_DetailsGewerk_PAL);
			this.PNL_Gewerk_Details.Controls.Add(this.BTN_DetailsGewerk_DGM1_entfernen);
			this.PNL_Gewerk_Details.Controls.Add(this.BTN_DetailsGewerk_DGM2_entfernen);
			this.PNL_Gewerk_Details.Controls.Add(this.BTN_DetailsGewerk_DGM2);
			this.PNL_Gewerk_Details.Controls.Add(this.BTN_DetailsGewerk_DGM1);
			this.PNL_Gewerk_Details.Controls.Add(this.BTN_DetailsGewerk_DXF_entfernen);
			this.PNL_Gewerk_Details.Controls.Add(this.BTN_DetailsGewerk_DXF);
			this.PNL_Gewerk_Details.Controls.Add(this.BTN_DetailsGewerk_GewerkName);
			this.PNL_Gewerk_Details.Controls.Add(this.BTN_DetailsGewerk_BaustelleName);
			this.PNL_Gewerk_Details.Controls.Add(this.LBL_DetailsGewerk_Absteckpunkt);
			this.PNL_Gewerk_Details.Controls.Add(this.LBL_DetailsGewerk_DXF);
			this.PNL_Gewerk_Details.Controls.Add(this.LBL_DetailsGewerk_DGM2);
			this.PNL_Gewerk_Details.Controls.Add(this.LBL_DetailsGewerk_GewerkName);
			this.PNL_Gewerk_Details.Controls.Add(this.LBL_DetailsGewerk_DGM1);
			this.PNL_Gewerk_Details.Location = new System.Drawing.Point(33, 37);
			this.PNL_Gewerk_Details.Name = "PNL_Gewerk_Details";
			this.PNL_Gewerk_Details.Size = new System.Drawing.Size(957, 485);
			this.PNL_Gewerk_Details.TabIndex = 140;
			this.PNL_Gewerk_Details.Visible = false;
			// 
			// BTN_DetailsGewerk_PAL_entfernen
			// 
			this.BTN_DetailsGewerk_PAL_entfernen.ActiveBackColor = System.Drawing.Color.FromArgb(255, 204, 0);
			this.BTN_DetailsGewerk_PAL_entfernen.ActiveBackgroundImage = null;
			this.BTN_DetailsGewerk_PAL_entfernen.ActiveImageIndex = -1;
			this.BTN_DetailsGewerk_PAL_entfernen.ActiveText = "";
			this.BTN_DetailsGewerk_PAL_entfernen.BlinkColor = System.Drawing.Color.FromArgb(255, 204, 0);
			this.BTN_DetailsGewerk_PAL_entfernen.BorderColor = System.Drawing.Color.Black;
			this.BTN_DetailsGewerk_PAL_entfernen.CornerRadius = 15;
			this.BTN_DetailsGewerk_PAL_entfernen.DisabledBackColor = System.Drawing.Color.LightGray;
			this.BTN_DetailsGewerk_PAL_entfernen.DisabledTextColor = System.Drawing.Color.White;
			this.BTN_DetailsGewerk_PAL_entfernen.DisableImage = true;
			this.BTN_DetailsGewerk_PAL_entfernen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BTN_DetailsGewerk_PAL_entfernen.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BTN_DetailsGewerk_PAL_entfernen.Location = new System.Drawing.Point(750, 420);
			this.BTN_DetailsGewerk_PAL_entfernen.MarkerColor = System.Drawing.Color.Red;
			this.BTN_DetailsGewerk_PAL_entfernen.Name = "BTN_DetailsGewerk_PAL_entfernen";
			this.BTN_DetailsGewerk_PAL_entfernen.RoundCorners = OBMENO_Controls.Corners.All;
			this.BTN_DetailsGewerk_PAL_entfernen.Size = new System.Drawing.Size(180, 50);
			this.BTN_DetailsGewerk_PAL_entfernen.TabIndex = 142;
			this.BTN_DetailsGewerk_PAL_entfernen.Tag = "Absteckpunkte";
			this.BTN_DetailsGewerk_PAL_entfernen.Text = "entfernen";
			this.BTN_DetailsGewerk_PAL_entfernen.Translate = false;
			this.BTN_DetailsGewerk_PAL_entfernen.UseVisualStyleBackColor = true;
			this.BTN_DetailsGewerk_PAL_entfernen.Click += new System.EventHandler(this.BTN_DateiLoeschenAlle_Click);
			// 
			// LBL_DetailsGewerk_BaustelleName
			// 
			this.LBL_DetailsGewerk_BaustelleName.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LBL_DetailsGewerk_BaustelleName.Location = new System.Drawing.Point(8, 33);
			this.LBL_DetailsGewerk_BaustelleName.Name = "LBL_DetailsGewerk_BaustelleName";
			this.LBL_DetailsGewerk_BaustelleName.Size = new System.Drawing.Size(182, 25);
			this.LBL_DetailsGewerk_BaustelleName.TabIndex = 141;
			this.LBL_DetailsGewerk_BaustelleName.Text = "Baustelle";
			// 
			// BTN_DetailsGewerk_PAL
			// 
			this.BTN_DetailsGewerk_PAL.ActiveBackColor = System.Drawing.Color.FromArgb(255, 204, 0);
			this.BTN_DetailsGewerk_PAL.ActiveBackgroundImage = null;
			this.BTN_DetailsGewerk_PAL.ActiveImageIndex = -1;
			this.BTN_DetailsGewerk_PAL.ActiveText = "";
			this.BTN_DetailsGewerk_PAL.BlinkColor = System.Drawing.Color.FromArgb(255, 204, 0);
			this.BTN_DetailsGewerk_PAL.BorderColor = System.Drawing.Color.Black;
			this.BTN_DetailsGewerk_PAL.CornerRadius = 15;
			this.BTN_DetailsGewerk_PAL.DisabledBackColor = System.Drawing.Color.LightGray;
			this.BTN_DetailsGewerk_PAL.DisabledTextColor = System.Drawing.Color.White;
			this.BTN_DetailsGewerk_PAL.DisableImage = true;
			this.BTN_DetailsGewerk_PAL.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BTN_DetailsGewerk_PAL.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BTN_DetailsGewerk_PAL.Location = new System.Drawing.Point(215, 420);
			this.BTN_DetailsGewerk_PAL.MarkerColor = System.Drawing.Color.Red;
			this.BTN_DetailsGewerk_PAL.Name = "BTN_DetailsGewerk_PAL";
			this.BTN_DetailsGewerk_PAL.RoundCorners = OBMENO_Controls.Corners.All;
			this.BTN_DetailsGewerk_PAL.Size = new System.Drawing.Size(500, 50);
			this.BTN_DetailsGewerk_PAL.TabIndex = 140;
			this.BTN_DetailsGewerk_PAL.Tag = "PointsAndLines.xml";
			this.BTN_DetailsGewerk_PAL.Translate = false;
			this.BTN_DetailsGewerk_PAL.UseVisualStyleBackColor = true;
			this.BTN_DetailsGewerk_PAL.Click += new System.EventHandler(this.BTN_DateiAuswaehlenAlle_Click);
			// 
			// BTN_DetailsGewerk_DGM1_entfernen
			// 
			this.BTN_DetailsGewerk_DGM1_entfernen.ActiveBackColor = System.Drawing.Color.FromArgb(255, 204, 0);
			this.BTN_DetailsGewerk_DGM1_entfernen.ActiveBackgroundImage = null;
			this.BTN_DetailsGewerk_DGM1_entfernen.ActiveImageIndex = -1;
			this.BTN_DetailsGewerk_DGM1_entfernen.ActiveText = "";
			this.BTN_DetailsGewerk_DGM1_entfernen.BlinkColor = System.Drawing.Color.FromArgb(255, 204, 0);
			this.BTN_DetailsGewerk_DGM1_entfernen.BorderColor = System.Drawing.Color.Black;
			this.BTN_DetailsGewerk_DGM1_entfernen.CornerRadius = 15;
			this.BTN_DetailsGewerk_DGM1_entfernen.DisabledBackColor = System.Drawing.Color.LightGray;
			this.BTN_DetailsGewerk_DGM1_entfernen.DisabledTextColor = System.Drawing.Color.White;
			this.BTN_DetailsGewerk_DGM1_entfernen.DisableImage = true;
			this.BTN_DetailsGewerk_DGM1_entfernen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BTN_DetailsGewerk_DGM1_entfernen.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BTN_DetailsGewerk_DGM1_entfernen.Location = new System.Drawing.Point(750, 260);
			this.BTN_DetailsGewerk_DGM1_entfernen.MarkerColor = System.Drawing.Color.Red;
			this.BTN_DetailsGewerk_DGM1_entfernen.Name = "BTN_DetailsGewerk_DGM1_entfernen";
			this.BTN_DetailsGewerk_DGM1_entfernen.RoundCorners = OBMENO_Controls.Corners.All;
			this.BTN_DetailsGewerk_DGM1_entfernen.Size = new System.Drawing.Size(180, 50);
			this.BTN_DetailsGewerk_DGM1_entfernen.TabIndex = 139;
			this.BTN_DetailsGewerk_DGM1_entfernen.Tag = "DGM1";
			this.BTN_DetailsGewerk_DGM1_entfernen.Text = "entfernen";
			this.BTN_DetailsGewerk_DGM1_entfernen.Translate = false;
			this.BTN_DetailsGewerk_DGM1_entfernen.UseVisualStyleBackColor = true;
			this.BTN_DetailsGewerk_DGM1_entfernen.Click += new System.EventHandler(this.BTN_DateiLoeschenAlle_Click);
			// 
			// BTN_DetailsGewerk_DGM2_entfernen
			// 
			this.BTN_DetailsGewerk_DGM2_entfernen.ActiveBackColor = System.Drawing.Color.FromArgb(255, 204, 0);
			this.BTN_DetailsGewerk_DGM2_entfernen.ActiveBackgroundImage = null;
			this.BTN_DetailsGewerk_DGM2_entfernen.ActiveImageIndex = -1;
			this.BTN_DetailsGewerk_DGM2_entfernen.ActiveText = "";
			this.BTN_DetailsGewerk_DGM2_entfernen.BlinkColor = System.Drawing.Color.FromArgb(255, 204, 0);
			this.BTN_DetailsGewerk_DGM2_entfernen.BorderColor = System.Drawing.Color.Black;
			this.BTN_DetailsGewerk_DGM2_entfernen.CornerRadius = 15;
			this.BTN_DetailsGewerk_DGM2_entfernen.DisabledBackColor = System.Drawing.Color.LightGray;
			this.BTN_DetailsGewerk_DGM2_entfernen.DisabledTextColor = System.Drawing.Color.White;
			this.BTN_DetailsGewerk_DGM2_entfernen.DisableImage = true;
			this.BTN_DetailsGewerk_DGM2_entfernen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BTN_DetailsGewerk_DGM2_entfernen.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BTN_DetailsGewerk_DGM2_entfernen.Location = new System.Drawing.Point(750, 340);
			this.BTN_DetailsGewerk_DGM2_entfernen.MarkerColor = System.Drawing.Color.Red;
			this.BTN_DetailsGewerk_DGM2_entfernen.Name = "BTN_DetailsGewerk_DGM2_entfernen";
			this.BTN_DetailsGewerk_DGM2_entfernen.RoundCorners = OBMENO_Controls.Corners.All;
			this.BTN_DetailsGewerk_DGM2_entfernen.Size = new System.Drawing.Size(180, 50);
			this.BTN_DetailsGewerk_DGM2_entfernen.TabIndex = 138;
			this.BTN_DetailsGewerk_DGM2_entfernen.Tag = "DGM2";
			this.BTN_DetailsGewerk_DGM2_entfernen.Text = "entfernen";
			this.BTN_DetailsGewerk_DGM2_entfernen.Translate = false;
			this.BTN_DetailsGewerk_DGM2_entfernen.UseVisualStyleBackColor = true;
			this.BTN_DetailsGewerk_DGM2_entfernen.Click += new System.EventHandler(this.BTN_DateiLoeschenAlle_Click);
			// 
			// BTN_DetailsGewerk_DGM2
			// 
			this.BTN_DetailsGewerk_DGM2.ActiveBackColor = System.Drawing.Color.FromArgb(255, 204, 0);
			this.BTN_DetailsGewerk_DGM2.ActiveBackgroundImage = null;
			this.BTN_DetailsGewerk_DGM2.ActiveImageIndex = -1;
			this.BTN_DetailsGewerk_DGM2.ActiveText = "";
			this.BTN_DetailsGewerk_DGM2.BlinkColor = System.Drawing.Color.FromArgb(255, 204, 0);
			this.BTN_DetailsGewerk_DGM2.BorderColor = System.Drawing.Color.Black;
			this.BTN_DetailsGewerk_DGM2.CornerRadius = 15;
			this.BTN_DetailsGewerk_DGM2.DisabledBackColor = System.Drawing.Color.LightGray;
			this.BTN_DetailsGewerk_DGM2.DisabledTextColor = System.Drawing.Color.White;
			this.BTN_DetailsGewerk_DGM2.DisableImage = true;
			this.BTN_DetailsGewerk_DGM2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BTN_DetailsGewerk_DGM2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BTN_DetailsGewerk_DGM2.Location = new System.Drawing.Point(215, 340);
			this.BTN_DetailsGewerk_DGM2.MarkerColor = System.Drawing.Color.Red;
			this.BTN_DetailsGewerk_DGM2.Name = "BTN_DetailsGewerk_DGM2";
			this.BTN_DetailsGewerk_DGM2.RoundCorners = OBMENO_Controls.Corners.All;
			this.BTN_DetailsGewerk_DGM2.Size = new System.Drawing.Size(500, 50);
			this.BTN_DetailsGewerk_DGM2.TabIndex = 137;
			this.BTN_DetailsGewerk_DGM2.Tag = "DGM2";
			this.BTN_DetailsGewerk_DGM2.Translate = false;
			this.BTN_DetailsGewerk_DGM2.UseVisualStyleBackColor = true;
			this.BTN_DetailsGewerk_DGM2.Click += new System.EventHandler(this.BTN_DateiAuswaehlenAlle_Click);
			// 
			// BTN_DetailsGewerk_DGM1
			// 
			this.BTN_DetailsGewerk_DGM1.ActiveBackColor = System.Drawing.Color.FromArgb(255, 204, 0);
			this.BTN_DetailsGewerk_DGM1.ActiveBackgroundImage = null;
			this.BTN_DetailsGewerk_DGM1.ActiveImageIndex = -1;
			this.BTN_DetailsGewerk_DGM1.ActiveText = "";
			this.BTN_DetailsGewerk_DGM1.BlinkColor = System.Drawing.Color.FromArgb(255, 204, 0);
			this.BTN_DetailsGewerk_DGM1.BorderColor = System.Drawing.Color.Black;
			this.BTN_DetailsGewerk_DGM1.CornerRadius = 15;
			this.BTN_DetailsGewerk_DGM1.DisabledBackColor = System.Drawing.Color.LightGray;
			this.BTN_DetailsGewerk_DGM1.DisabledTextColor = System.Drawing.Color.White;
			this.BTN_DetailsGewerk_DGM1.DisableImage = true;
			this.BTN_DetailsGewerk_DGM1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BTN_DetailsGewerk_DGM1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BTN_DetailsGewerk_DGM1.Location = new System.Drawing.Point(215, 260);
			this.BTN_DetailsGewerk_DGM1.MarkerColor = System.Drawing.Color.Red;
			this.BTN_DetailsGewerk_DGM1.Name = "BTN_DetailsGewerk_DGM1";
			this.BTN_DetailsGewerk_DGM1.RoundCorners = OBMENO_Controls.Corners.All;
			this.BTN_DetailsGewerk_DGM1.Size = new System.Drawing.Size(500, 50);
			this.BTN_DetailsGewerk_DGM1.TabIndex = 136;
			this.BTN_DetailsGewerk_DGM1.Tag = "DGM1";
			this.BTN_DetailsGewerk_DGM1.Translate = false;
			this.BTN_DetailsGewerk_DGM1.UseVisualStyleBackColor = true;
			this.BTN_DetailsGewerk_DGM1.Click += new System.EventHandler(this.BTN_DateiAuswaehlenAlle_Click);
			// 
			// BTN_DetailsGewerk_DXF_entfernen
			// 
			this.BTN_DetailsGewerk_DXF_entfernen.ActiveBackColor = System.Drawing.Color.FromArgb(255, 204, 0);
			this.BTN_DetailsGewerk_DXF_entfernen.ActiveBackgroundImage = null;
			this.BTN_DetailsGewerk_DXF_entfernen.ActiveImageIndex = -1;
			this.BTN_DetailsGewerk_DXF_entfernen.ActiveText = "";
			this.BTN_DetailsGewerk_DXF_entfernen.BlinkColor = System.Drawing.Color.FromArgb(255, 204, 0);
			this.BTN_DetailsGewerk_DXF_entfernen.BorderColor = System.Drawing.Color.Black;
			this.BTN_DetailsGewerk_DXF_entfernen.CornerRadius = 15;
			this.BTN_DetailsGewerk_DXF_entfernen.DisabledBackColor = System.Drawing.Color.LightGray;
			this.BTN_DetailsGewerk_DXF_entfernen.DisabledTextColor = System.Drawing.Color.White;
			this.BTN_DetailsGewerk_DXF_entfernen.DisableImage = true;
			this.BTN_DetailsGewerk_DXF_entfernen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BTN_DetailsGewerk_DXF_entfernen.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BTN_DetailsGewerk_DXF_entfernen.Location = new System.Drawing.Point(750, 180);
			this.BTN_DetailsGewerk_DXF_entfernen.MarkerColor = System.Drawing.Color.Red;
			this.BTN_DetailsGewerk_DXF_entfernen.Name = "BTN_DetailsGewerk_DXF_entfernen";
			this.BTN_DetailsGewerk_DXF_entfernen.RoundCorners = OBMENO_Controls.Corners.All;
			this.BTN_DetailsGewerk_DXF_entfernen.Size = new System.Drawing.Size(180, 50);
			this.BTN_DetailsGewerk_DXF_entfernen.TabIndex = 134;
			this.BTN_DetailsGewerk_DXF_entfernen.Tag = "DXF";
			this.BTN_DetailsGewerk_DXF_entfernen.Text = "entfernen";
			this.BTN_DetailsGewerk_DXF_entfernen.Translate = false;
			this.BTN_DetailsGewerk_DXF_entfernen.UseVisualStyleBackColor = true;
			this.BTN_DetailsGewerk_DXF_entfernen.Click += new System.EventHandler(this.BTN_DateiLoeschenAlle_Click);
			// 
			// BTN_DetailsGewerk_DXF
			// 
			this.BTN_DetailsGewerk_DXF.ActiveBackColor = System.Drawing.Color.FromArgb(255, 204, 0);
			this.BTN_DetailsGewerk_DXF.ActiveBackgroundImage = null;
			this.BTN_DetailsGewerk_DXF.ActiveImageIndex = -1;
			this.BTN_DetailsGewerk_DXF.ActiveText = "";
			this.BTN_DetailsGewerk_DXF.BlinkColor = System.Drawing.Color.FromArgb(255, 204, 0);
			this.BTN_DetailsGewerk_DXF.BorderColor = System.Drawing.Color.Black;
			this.BTN_DetailsGewerk_DXF.CornerRadius = 15;
			this.BTN_DetailsGewerk_DXF.DisabledBackColor = System.Drawing.Color.LightGray;
			this.BTN_DetailsGewerk_DXF.DisabledTextColor = System.Drawing.Color.White;
			this.BTN_DetailsGewerk_DXF.DisableImage = true;
			this.BTN_DetailsGewerk_DXF.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BTN_DetailsGewerk_DXF.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BTN_DetailsGewerk_DXF.Location = new System.Drawing.Point(215, 180);
			this.BTN_DetailsGewerk_DXF.MarkerColor = System.Drawing.Color.Red;
			this.BTN_DetailsGewerk_DXF.Name = "BTN_DetailsGewerk_DXF";
			this.BTN_DetailsGewerk_DXF.RoundCorners = OBMENO_Controls.Corners.All;
			this.BTN_DetailsGewerk_DXF.Size = new System.Drawing.Size(500, 50);
			this.BTN_DetailsGewerk_DXF.TabIndex = 133;
			this.BTN_DetailsGewerk_DXF.Tag = ".dxf";
			this.BTN_DetailsGewerk_DXF.Translate = false;
			this.BTN_DetailsGewerk_DXF.UseVisualStyleBackColor = true;
			this.BTN_DetailsGewerk_DXF.Click += new System.EventHandler(this.BTN_DateiAuswaehlenAlle_Click);
			// 
			// BTN_DetailsGewerk_GewerkName
			// 
			this.BTN_DetailsGewerk_GewerkName.ActiveBackColor = System.Drawing.Color.FromArgb(255, 204, 0);
			this.BTN_DetailsGewerk_GewerkName.ActiveBackgroundImage = null;
			this.BTN_DetailsGewerk_GewerkName.ActiveImageIndex = -1;
			this.BTN_DetailsGewerk_GewerkName.ActiveText = "";
			this.BTN_DetailsGewerk_GewerkName.BackColor = System.Drawing.Color.Gray;
			this.BTN_DetailsGewerk_GewerkName.BlinkColor = System.Drawing.Color.FromArgb(255, 204, 0);
			this.BTN_DetailsGewerk_GewerkName.BorderColor = System.Drawing.Color.Black;
			this.BTN_DetailsGewerk_GewerkName.CornerRadius = 15;
			this.BTN_DetailsGewerk_GewerkName.DisabledBackColor = System.Drawing.Color.LightGray;
			this.BTN_DetailsGewerk_GewerkName.DisabledTextColor = System.Drawing.Color.White;
			this.BTN_DetailsGewerk_GewerkName.DisableImage = true;
			this.BTN_DetailsGewerk_GewerkName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BTN_DetailsGewerk_GewerkName.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BTN_DetailsGewerk_GewerkName.Location = new System.Drawing.Point(215, 100);
			this.BTN_DetailsGewerk_GewerkName.MarkerColor = System.Drawing.Color.Red;
			this.BTN_DetailsGewerk_GewerkName.Name = "BTN_DetailsGewerk_GewerkName";
			this.BTN_DetailsGewerk_GewerkName.RoundCorners = OBMENO_Controls.Corners.All;
			this.BTN_DetailsGewerk_GewerkName.Size = new System.Drawing.Size(500, 50);
			this.BTN_DetailsGewerk_GewerkName.TabIndex = 132;
			this.BTN_DetailsGewerk_GewerkName.Translate = false;
			this.BTN_DetailsGewerk_GewerkName.UseVisualStyleBackColor = false;
			// 
			// BTN_DetailsGewerk_BaustelleName
			// 
			this.BTN_DetailsGewerk_BaustelleName.ActiveBackColor = System.Drawing.Color.FromArgb(255, 204, 0);
			this.BTN_DetailsGewerk_BaustelleName.ActiveBackgroundImage = null;
			this.BTN_DetailsGewerk_BaustelleName.ActiveImageIndex = -1;
			this.BTN_DetailsGewerk_BaustelleName.ActiveText = "";
			this.BTN_DetailsGewerk_BaustelleName.BackColor = System.Drawing.Color.Gray;
			this.BTN_DetailsGewerk_BaustelleName.BlinkColor = System.Drawing.Color.FromArgb(255, 204, 0);
			this.BTN_DetailsGewerk_BaustelleName.BorderColor = System.Drawing.Color.Black;
			this.BTN_DetailsGewerk_BaustelleName.CornerRadius = 15;
			this.BTN_DetailsGewerk_BaustelleName.DisabledBackColor = System.Drawing.Color.LightGray;
			this.BTN_DetailsGewerk_BaustelleName.DisabledTextColor = System.Drawing.Color.White;
			this.BTN_DetailsGewerk_BaustelleName.DisableImage = true;
			this.BTN_DetailsGewerk_BaustelleName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BTN_DetailsGewerk_BaustelleName.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BTN_DetailsGewerk_BaustelleName.Location = new System.Drawing.Point(215, 20);
			this.BTN_DetailsGewerk_BaustelleName.MarkerColor = System.Drawing.Color.Red;
			this.BTN_DetailsGewerk_BaustelleName.Name = "BTN_DetailsGewerk_BaustelleName";
			this.BTN_DetailsGewerk_BaustelleName.RoundCorners = OBMENO_Controls.Corners.All;
			this.BTN_DetailsGewerk_BaustelleName.Size = new System.Drawing.Size(500, 50);
			this.BTN_DetailsGewerk_BaustelleName.TabIndex = 131;
			this.BTN_DetailsGewerk_BaustelleName.Translate = false;
			this.BTN_DetailsGewerk_BaustelleName.UseVisualStyleBackColor = false;
			// 
			// LBL_DetailsGewerk_Absteckpunkt
			// 
			this.LBL_DetailsGewerk_Absteckpunkt.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LBL_DetailsGewerk_Absteckpunkt.Location = new System.Drawing.Point(8, 433);
			this.LBL_DetailsGewerk_Absteckpunkt.Name = "LBL_DetailsGewerk_Absteckpunkt";
			this.LBL_DetailsGewerk_Absteckpunkt.Size = new System.Drawing.Size(182, 25);
			this.LBL_DetailsGewerk_Absteckpunkt.TabIndex = 130;
			this.LBL_DetailsGewerk_Absteckpunkt.Text = "Absteckpunkte";
			// 
			// LBL_DetailsGewerk_DXF
			// 
			this.LBL_DetailsGewerk_DXF.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LBL_DetailsGewerk_DXF.Location = new System.Drawing.Point(8, 193);
			this.LBL_DetailsGewerk_DXF.Name = "LBL_DetailsGewerk_DXF";
			this.LBL_DetailsGewerk_DXF.Size = new System.Drawing.Size(182, 25);
			this.LBL_DetailsGewerk_DXF.TabIndex = 121;
			this.LBL_DetailsGewerk_DXF.Text = "dxf";
			// 
			// LBL_DetailsGewerk_DGM2
			// 
			this.LBL_DetailsGewerk_DGM2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LBL_DetailsGewerk_DGM2.Location = new System.Drawing.Point(8, 353);
			this.LBL_DetailsGewerk_DGM2.Name = "LBL_DetailsGewerk_DGM2";
			this.LBL_DetailsGewerk_DGM2.Size = new System.Drawing.Size(182, 25);
			this.LBL_DetailsGewerk_DGM2.TabIndex = 127;
			this.LBL_DetailsGewerk_DGM2.Text = "dgm2";
			// 
			// LBL_DetailsGewerk_GewerkName
			// 
			this.LBL_DetailsGewerk_GewerkName.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LBL_DetailsGewerk_GewerkName.Location = new System.Drawing.Point(8, 113);
			this.LBL_DetailsGewerk_GewerkName.Name = "LBL_DetailsGewerk_GewerkName";
			this.LBL_DetailsGewerk_GewerkName.Size = new System.Drawing.Size(182, 25);
			this.LBL_DetailsGewerk_GewerkName.TabIndex = 118;
			this.LBL_DetailsGewerk_GewerkName.Text = "Name";
			// 
			// LBL_DetailsGewerk_DGM1
			// 
			this.LBL_DetailsGewerk_DGM1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LBL_DetailsGewerk_DGM1.Location = new System.Drawing.Point(8, 273);
			this.LBL_DetailsGewerk_DGM1.Name = "LBL_DetailsGewerk_DGM1";
			this.LBL_DetailsGewerk_DGM1.Size = new System.Drawing.Size(182, 25);
			this.LBL_DetailsGewerk_DGM1.TabIndex = 124;
			this.LBL_DetailsGewerk_DGM1.Text = "dgm1";
			// 
			// FRM_Dateihandling
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(1900, 1032);
			this.ControlBox = false;
			this.Controls.Add(this.PNL_MitteOben);
			this.Controls.Add(this.PNL_MitteUnten);
			this.Controls.Add(this.PNL_Links);
			this.Controls.Add(this.PNL_Unten);
			this.Controls.Add(this.PNL_Oben);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "FRM_Dateihandling";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.PNL_Oben.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.PIC_Sprache)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PIC_Version)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PIC_Hilfe)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PIC_OBMENO)).EndInit();
			this.PNL_Unten.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.PIC_Home)).EndInit();
			this.PNL_Links.ResumeLayout(false);
			this.PNL_Rover.ResumeLayout(false);
			this.PNL_OhneBaustelle.ResumeLayout(false);
			this.PNL_MitteUnten.ResumeLayout(false);
			this.PNL_MitteOben.ResumeLayout(false);
			this.PNL_MitteOben.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.PIC_Produkt)).EndInit();
			this.PNL_Baustelle_Details.ResumeLayout(false);
			this.PNL_Gewerk_Details.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Panel PNL_Oben;
		protected internal System.Windows.Forms.Label LBL_Kopf_Produkt;
		protected internal System.Windows.Forms.Label LBL_LinieOben;
		public System.Windows.Forms.PictureBox PIC_OBMENO;
		private System.Windows.Forms.Panel PNL_Unten;
		private System.Windows.Forms.Panel PNL_Links;
		protected internal System.Windows.Forms.Label LBL_LinieUnten;
		protected internal System.Windows.Forms.PictureBox PIC_Home;
		private OBMENO_Controls.CustomButton BTN_OhneBaustelle;
		private OBMENO_Controls.CustomButton BTN_Gewerk;
		private OBMENO_Controls.CustomButton BTN_Baustelle;
		private System.Windows.Forms.Panel PNL_MitteUnten;
		private OBMENO_Controls.CustomButton BTN_Neu;
		private OBMENO_Controls.CustomButton BTN_Detail;
		private OBMENO_Controls.CustomButton BTN_Loeschen;
		private OBMENO_Controls.CustomButton BTN_Export;
		private OBMENO_Controls.CustomButton BTN_Import;
		private System.Windows.Forms.Panel PNL_MitteOben;
		private System.Windows.Forms.Panel PNL_Gewerk_Details;
		private OBMENO_Controls.CustomButton BTN_DetailsGewerk_PAL_entfernen;
		private System.Windows.Forms.Label LBL_DetailsGewerk_BaustelleName;
		private OBMENO_Controls.CustomButton BTN_DetailsGewerk_PAL;
		private OBMENO_Controls.CustomButton BTN_DetailsGewerk_DGM1_entfernen;
		private OBMENO_Controls.CustomButton BTN_DetailsGewerk_DGM2_entfernen;
		private OBMENO_Controls.CustomButton BTN_DetailsGewerk_DGM2;
		private OBMENO_Controls.CustomButton BTN_DetailsGewerk_DGM1;
		private OBMENO_Controls.CustomButton BTN_DetailsGewerk_DXF_entfernen;
		private OBMENO_Controls.CustomButton BTN_DetailsGewerk_DXF;
		private OBMENO_Controls.CustomButton BTN_DetailsGewerk_GewerkName;
		private OBMENO_Controls.CustomButton BTN_DetailsGewerk_BaustelleName;
		private System.Windows.Forms.Label LBL_DetailsGewerk_Absteckpunkt;
		private System.Windows.Forms.Label LBL_DetailsGewerk_DXF;
		private System.Windows.Forms.Label LBL_DetailsGewerk_DGM2;
		private System.Windows.Forms.Label LBL_DetailsGewerk_GewerkName;
		private System.Windows.Forms.Label LBL_DetailsGewerk_DGM1;
		private System.Windows.Forms.Panel PNL_Baustelle_Details;
		private OBMENO_Controls.CustomButton BTN_DetailsBaustelle_Lokalisierung_entferen;
		private OBMENO_Controls.CustomButton BTN_DetailsBaustelle_Festpunkte_entfernen;
		private OBMENO_Controls.CustomButton BTN_DetailsBaustelle_Festpunkte;
		private OBMENO_Controls.CustomButton BTN_DetailsBaustelle_Lokalisierung;
		private OBMENO_Controls.CustomButton BTN_DetailsBaustelle_Name;
		private System.Windows.Forms.Label LBL_DetailsBaustelle_Festpunkte;
		private System.Windows.Forms.Label LBL_DetailsBaustelle_Name;
		private System.Windows.Forms.Label LBL_DetailsBaustelle_Lokalisierung;
		private System.Windows.Forms.PictureBox PIC_Produkt;
		private OBMENO_Controls.CustomButton BTN_NichtMehrAnzeigen;
		private System.Windows.Forms.ListBox LST_Auswahl;
		private OBMENO_Controls.CustomButton BTN_OK;
		private System.Windows.Forms.Panel PNL_OhneBaustelle;
		private System.Windows.Forms.Label LBL_Gewerk;
		private System.Windows.Forms.Label LBL_Baustelle;
		private OBMENO_Controls.CustomButton BTN_Zurueck;
		private System.Windows.Forms.ImageList IMG_50;
		protected internal System.Windows.Forms.PictureBox PIC_Version;
		protected internal System.Windows.Forms.PictureBox PIC_Hilfe;
		private System.Windows.Forms.PictureBox PIC_Sprache;
		private System.Windows.Forms.TextBox TXT_TempWerte;
		private OBMENO_Controls.CustomButton customButton2;
		private OBMENO_Controls.CustomButton customButton1;
		private OBMENO_Controls.CustomButton BTN_Geraet;
		private OBMENO_Controls.CustomButton BTN_Stab;
		private System.Windows.Forms.Panel PNL_Rover;
	}
}
