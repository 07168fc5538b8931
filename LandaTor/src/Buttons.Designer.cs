namespace LandaTor
{
    partial class Buttons
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public string Sprachcode
        {
            set
            {
                Maincontroller.Daten.Laendereinstellung.Code = value;
                SpracheToolTips.Erstellen(this, toolTip1);
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.LBL_Vorgaenge = new System.Windows.Forms.Label();
            this.LBL_Kopf = new System.Windows.Forms.Label();
            this.PNL_Vorgaenge = new System.Windows.Forms.Panel();
            this.BTN_VorgaengeZurueck = new OBMENO_Controls.CustomButton();
            this.BTN_VorgaengeVor = new OBMENO_Controls.CustomButton();
            this.FLOW_Vorgaenge = new System.Windows.Forms.FlowLayoutPanel();
            this.PNL_Verdichter = new System.Windows.Forms.Panel();
            this.BTN_VerdichterZurueck = new OBMENO_Controls.CustomButton();
            this.BTN_VerdichterVor = new OBMENO_Controls.CustomButton();
            this.FLOW_Verdichter = new System.Windows.Forms.FlowLayoutPanel();
            this.LBL_Verdichter = new System.Windows.Forms.Label();
            this.PNL_Datum = new System.Windows.Forms.Panel();
            this.BTN_DatumZurueck = new OBMENO_Controls.CustomButton();
            this.BTN_DatumVor = new OBMENO_Controls.CustomButton();
            this.FLOW_Datum = new System.Windows.Forms.FlowLayoutPanel();
            this.LBL_Datum = new System.Windows.Forms.Label();
            this.PNL_Sortierung = new System.Windows.Forms.Panel();
            this.BTN_Sort_Zurueck = new OBMENO_Controls.CustomButton();
            this.LBL_Sortierung = new System.Windows.Forms.Label();
            this.FLOW_Sortierungen = new System.Windows.Forms.FlowLayoutPanel();
            this.BTN_Sort_Vorgang = new OBMENO_Controls.CustomButton();
            this.BTN_Sort_Verdichter = new OBMENO_Controls.CustomButton();
            this.BTN_Sort_Datum = new OBMENO_Controls.CustomButton();
            this.BTN_Sort_Gewerk = new OBMENO_Controls.CustomButton();
            this.BTN_Sort_Maschine = new OBMENO_Controls.CustomButton();
            this.PNL_Gewerk = new System.Windows.Forms.Panel();
            this.BTN_GewerkZurueck = new OBMENO_Controls.CustomButton();
            this.BTN_GewerkVor = new OBMENO_Controls.CustomButton();
            this.FLOW_Gewerk = new System.Windows.Forms.FlowLayoutPanel();
            this.LBL_Gewerk = new System.Windows.Forms.Label();
            this.PNL_Maschine = new System.Windows.Forms.Panel();
            this.BTN_MaschineZurueck = new OBMENO_Controls.CustomButton();
            this.BTN_MaschineVor = new OBMENO_Controls.CustomButton();
            this.FLOW_Maschine = new System.Windows.Forms.FlowLayoutPanel();
            this.LBL_Maschine = new System.Windows.Forms.Label();
            this.PNL_Menue = new System.Windows.Forms.Panel();
            this.BTN_MenueZuruck = new OBMENO_Controls.CustomButton();
            this.LBL_Menue = new System.Windows.Forms.Label();
            this.FLOW_Menue = new System.Windows.Forms.FlowLayoutPanel();
            this.BTN_Menue_Sortierung = new OBMENO_Controls.CustomButton();
            this.BTN_Menue_Neu = new OBMENO_Controls.CustomButton();
            this.BTN_Menue_Mischen = new OBMENO_Controls.CustomButton();
            this.BTN_Menue_Laden = new OBMENO_Controls.CustomButton();
            this.BTN_Menue_Speichern = new OBMENO_Controls.CustomButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.PNL_Speichern = new System.Windows.Forms.Panel();
            this.BTN_Speichen_Zurueck = new OBMENO_Controls.CustomButton();
            this.LBL_Speicherals = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.BTN_Speichern_Plan = new OBMENO_Controls.CustomButton();
            this.BTN_Speichern_CSV = new OBMENO_Controls.CustomButton();
            this.BTN_Speichrn_PDF = new OBMENO_Controls.CustomButton();
            this.PNL_Vorgaenge.SuspendLayout();
            this.PNL_Verdichter.SuspendLayout();
            this.PNL_Datum.SuspendLayout();
            this.PNL_Sortierung.SuspendLayout();
            this.FLOW_Sortierungen.SuspendLayout();
            this.PNL_Gewerk.SuspendLayout();
            this.PNL_Maschine.SuspendLayout();
            this.PNL_Menue.SuspendLayout();
            this.FLOW_Menue.SuspendLayout();
            this.PNL_Speichern.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // LBL_Vorgaenge
            // 
            this.LBL_Vorgaenge.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LBL_Vorgaenge.BackColor = System.Drawing.Color.White;
            this.LBL_Vorgaenge.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Vorgaenge.Location = new System.Drawing.Point(0, 0);
            this.LBL_Vorgaenge.Name = "LBL_Vorgaenge";
            this.LBL_Vorgaenge.Size = new System.Drawing.Size(203, 25);
            this.LBL_Vorgaenge.TabIndex = 119;
            this.LBL_Vorgaenge.Text = "sort. Vorgänge";
            this.LBL_Vorgaenge.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // LBL_Kopf
            // 
            this.LBL_Kopf.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LBL_Kopf.BackColor = System.Drawing.Color.White;
            this.LBL_Kopf.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Kopf.Location = new System.Drawing.Point(0, 0);
            this.LBL_Kopf.Name = "LBL_Kopf";
            this.LBL_Kopf.Size = new System.Drawing.Size(199, 31);
            this.LBL_Kopf.TabIndex = 118;
            this.LBL_Kopf.Text = "Protokoll";
            this.LBL_Kopf.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // PNL_Vorgaenge
            // 
            this.PNL_Vorgaenge.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PNL_Vorgaenge.Controls.Add(this.BTN_VorgaengeZurueck);
            this.PNL_Vorgaenge.Controls.Add(this.BTN_VorgaengeVor);
            this.PNL_Vorgaenge.Controls.Add(this.FLOW_Vorgaenge);
            this.PNL_Vorgaenge.Controls.Add(this.LBL_Vorgaenge);
            this.PNL_Vorgaenge.Location = new System.Drawing.Point(0, 0);
            this.PNL_Vorgaenge.Name = "PNL_Vorgaenge";
            this.PNL_Vorgaenge.Size = new System.Drawing.Size(197, 771);
            this.PNL_Vorgaenge.TabIndex = 120;
            // 
            // BTN_VorgaengeZurueck
            // 
            this.BTN_VorgaengeZurueck.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_VorgaengeZurueck.ActiveBackgroundImage = null;
            this.BTN_VorgaengeZurueck.ActiveImageIndex = -1;
            this.BTN_VorgaengeZurueck.ActiveText = "";
            this.BTN_VorgaengeZurueck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_VorgaengeZurueck.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_VorgaengeZurueck.BackgroundImage = global::LandaTor.Properties.Resources.rueckpfeil;
            this.BTN_VorgaengeZurueck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_VorgaengeZurueck.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_VorgaengeZurueck.BorderColor = System.Drawing.Color.Black;
            this.BTN_VorgaengeZurueck.CornerRadius = 30;
            this.BTN_VorgaengeZurueck.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_VorgaengeZurueck.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_VorgaengeZurueck.DisableImage = true;
            this.BTN_VorgaengeZurueck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_VorgaengeZurueck.Location = new System.Drawing.Point(4, 666);
            this.BTN_VorgaengeZurueck.MarkerColor = System.Drawing.Color.Red;
            this.BTN_VorgaengeZurueck.Name = "BTN_VorgaengeZurueck";
            this.BTN_VorgaengeZurueck.RoundCorners = ((OBMENO_Controls.Corners)((((OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.BottomRight) 
            | OBMENO_Controls.Corners.BottomLeft) 
            | OBMENO_Controls.Corners.TopRight)));
            this.BTN_VorgaengeZurueck.Size = new System.Drawing.Size(67, 67);
            this.BTN_VorgaengeZurueck.TabIndex = 121;
            this.BTN_VorgaengeZurueck.Translate = false;
            this.BTN_VorgaengeZurueck.UseVisualStyleBackColor = false;
            this.BTN_VorgaengeZurueck.Click += new System.EventHandler(this.BTN_Sort_Zurueck_Click);
            // 
            // BTN_VorgaengeVor
            // 
            this.BTN_VorgaengeVor.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_VorgaengeVor.ActiveBackgroundImage = null;
            this.BTN_VorgaengeVor.ActiveImageIndex = -1;
            this.BTN_VorgaengeVor.ActiveText = "";
            this.BTN_VorgaengeVor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_VorgaengeVor.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_VorgaengeVor.BackgroundImage = global::LandaTor.Properties.Resources.Dots1;
            this.BTN_VorgaengeVor.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_VorgaengeVor.BorderColor = System.Drawing.Color.Black;
            this.BTN_VorgaengeVor.CornerRadius = 30;
            this.BTN_VorgaengeVor.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_VorgaengeVor.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_VorgaengeVor.DisableImage = true;
            this.BTN_VorgaengeVor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_VorgaengeVor.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_VorgaengeVor.ImageIndex = 2;
            this.BTN_VorgaengeVor.Location = new System.Drawing.Point(128, 666);
            this.BTN_VorgaengeVor.MarkerColor = System.Drawing.Color.Red;
            this.BTN_VorgaengeVor.Name = "BTN_VorgaengeVor";
            this.BTN_VorgaengeVor.RoundCorners = ((OBMENO_Controls.Corners)((((OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.BottomRight) 
            | OBMENO_Controls.Corners.BottomLeft) 
            | OBMENO_Controls.Corners.TopRight)));
            this.BTN_VorgaengeVor.Size = new System.Drawing.Size(67, 67);
            this.BTN_VorgaengeVor.TabIndex = 122;
            this.BTN_VorgaengeVor.TabStop = false;
            this.BTN_VorgaengeVor.Text = "1/3";
            this.BTN_VorgaengeVor.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.BTN_VorgaengeVor.Translate = false;
            this.BTN_VorgaengeVor.UseVisualStyleBackColor = false;
            this.BTN_VorgaengeVor.Visible = false;
            // 
            // FLOW_Vorgaenge
            // 
            this.FLOW_Vorgaenge.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.FLOW_Vorgaenge.AutoScroll = true;
            this.FLOW_Vorgaenge.AutoSize = true;
            this.FLOW_Vorgaenge.BackColor = System.Drawing.Color.Transparent;
            this.FLOW_Vorgaenge.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.FLOW_Vorgaenge.Location = new System.Drawing.Point(0, 30);
            this.FLOW_Vorgaenge.Name = "FLOW_Vorgaenge";
            this.FLOW_Vorgaenge.Size = new System.Drawing.Size(474, 660);
            this.FLOW_Vorgaenge.TabIndex = 120;
            this.FLOW_Vorgaenge.Tag = "";
            // 
            // PNL_Verdichter
            // 
            this.PNL_Verdichter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PNL_Verdichter.Controls.Add(this.BTN_VerdichterZurueck);
            this.PNL_Verdichter.Controls.Add(this.BTN_VerdichterVor);
            this.PNL_Verdichter.Controls.Add(this.FLOW_Verdichter);
            this.PNL_Verdichter.Controls.Add(this.LBL_Verdichter);
            this.PNL_Verdichter.Location = new System.Drawing.Point(0, 31);
            this.PNL_Verdichter.Name = "PNL_Verdichter";
            this.PNL_Verdichter.Size = new System.Drawing.Size(197, 740);
            this.PNL_Verdichter.TabIndex = 121;
            // 
            // BTN_VerdichterZurueck
            // 
            this.BTN_VerdichterZurueck.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_VerdichterZurueck.ActiveBackgroundImage = null;
            this.BTN_VerdichterZurueck.ActiveImageIndex = -1;
            this.BTN_VerdichterZurueck.ActiveText = "";
            this.BTN_VerdichterZurueck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_VerdichterZurueck.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_VerdichterZurueck.BackgroundImage = global::LandaTor.Properties.Resources.rueckpfeil;
            this.BTN_VerdichterZurueck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_VerdichterZurueck.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_VerdichterZurueck.BorderColor = System.Drawing.Color.Black;
            this.BTN_VerdichterZurueck.CornerRadius = 30;
            this.BTN_VerdichterZurueck.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_VerdichterZurueck.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_VerdichterZurueck.DisableImage = true;
            this.BTN_VerdichterZurueck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_VerdichterZurueck.Location = new System.Drawing.Point(3, 666);
            this.BTN_VerdichterZurueck.MarkerColor = System.Drawing.Color.Red;
            this.BTN_VerdichterZurueck.Name = "BTN_VerdichterZurueck";
            this.BTN_VerdichterZurueck.RoundCorners = ((OBMENO_Controls.Corners)((((OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.BottomRight) 
            | OBMENO_Controls.Corners.BottomLeft) 
            | OBMENO_Controls.Corners.TopRight)));
            this.BTN_VerdichterZurueck.Size = new System.Drawing.Size(67, 67);
            this.BTN_VerdichterZurueck.TabIndex = 123;
            this.BTN_VerdichterZurueck.Translate = false;
            this.BTN_VerdichterZurueck.UseVisualStyleBackColor = false;
            this.BTN_VerdichterZurueck.Click += new System.EventHandler(this.BTN_Sort_Zurueck_Click);
            // 
            // BTN_VerdichterVor
            // 
            this.BTN_VerdichterVor.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_VerdichterVor.ActiveBackgroundImage = null;
            this.BTN_VerdichterVor.ActiveImageIndex = -1;
            this.BTN_VerdichterVor.ActiveText = "";
            this.BTN_VerdichterVor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_VerdichterVor.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_VerdichterVor.BackgroundImage = global::LandaTor.Properties.Resources.Dots1;
            this.BTN_VerdichterVor.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_VerdichterVor.BorderColor = System.Drawing.Color.Black;
            this.BTN_VerdichterVor.CornerRadius = 30;
            this.BTN_VerdichterVor.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_VerdichterVor.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_VerdichterVor.DisableImage = true;
            this.BTN_VerdichterVor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_VerdichterVor.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_VerdichterVor.ImageIndex = 2;
            this.BTN_VerdichterVor.Location = new System.Drawing.Point(127, 666);
            this.BTN_VerdichterVor.MarkerColor = System.Drawing.Color.Red;
            this.BTN_VerdichterVor.Name = "BTN_VerdichterVor";
            this.BTN_VerdichterVor.RoundCorners = ((OBMENO_Controls.Corners)((((OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.BottomRight) 
            | OBMENO_Controls.Corners.BottomLeft) 
            | OBMENO_Controls.Corners.TopRight)));
            this.BTN_VerdichterVor.Size = new System.Drawing.Size(67, 67);
            this.BTN_VerdichterVor.TabIndex = 124;
            this.BTN_VerdichterVor.TabStop = false;
            this.BTN_VerdichterVor.Text = "1/3";
            this.BTN_VerdichterVor.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.BTN_VerdichterVor.Translate = false;
            this.BTN_VerdichterVor.UseVisualStyleBackColor = false;
            this.BTN_VerdichterVor.Visible = false;
            // 
            // FLOW_Verdichter
            // 
            this.FLOW_Verdichter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.FLOW_Verdichter.AutoScroll = true;
            this.FLOW_Verdichter.AutoSize = true;
            this.FLOW_Verdichter.BackColor = System.Drawing.Color.Transparent;
            this.FLOW_Verdichter.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.FLOW_Verdichter.Location = new System.Drawing.Point(0, 25);
            this.FLOW_Verdichter.Name = "FLOW_Verdichter";
            this.FLOW_Verdichter.Size = new System.Drawing.Size(474, 635);
            this.FLOW_Verdichter.TabIndex = 120;
            this.FLOW_Verdichter.Tag = "";
            // 
            // LBL_Verdichter
            // 
            this.LBL_Verdichter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LBL_Verdichter.BackColor = System.Drawing.Color.White;
            this.LBL_Verdichter.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Verdichter.Location = new System.Drawing.Point(0, 0);
            this.LBL_Verdichter.Name = "LBL_Verdichter";
            this.LBL_Verdichter.Size = new System.Drawing.Size(203, 25);
            this.LBL_Verdichter.TabIndex = 119;
            this.LBL_Verdichter.Text = "sort. Verdichter";
            this.LBL_Verdichter.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // PNL_Datum
            // 
            this.PNL_Datum.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PNL_Datum.Controls.Add(this.BTN_DatumZurueck);
            this.PNL_Datum.Controls.Add(this.BTN_DatumVor);
            this.PNL_Datum.Controls.Add(this.FLOW_Datum);
            this.PNL_Datum.Controls.Add(this.LBL_Datum);
            this.PNL_Datum.Location = new System.Drawing.Point(0, 31);
            this.PNL_Datum.Name = "PNL_Datum";
            this.PNL_Datum.Size = new System.Drawing.Size(197, 740);
            this.PNL_Datum.TabIndex = 121;
            // 
            // BTN_DatumZurueck
            // 
            this.BTN_DatumZurueck.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_DatumZurueck.ActiveBackgroundImage = null;
            this.BTN_DatumZurueck.ActiveImageIndex = -1;
            this.BTN_DatumZurueck.ActiveText = "";
            this.BTN_DatumZurueck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_DatumZurueck.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_DatumZurueck.BackgroundImage = global::LandaTor.Properties.Resources.rueckpfeil;
            this.BTN_DatumZurueck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_DatumZurueck.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_DatumZurueck.BorderColor = System.Drawing.Color.Black;
            this.BTN_DatumZurueck.CornerRadius = 30;
            this.BTN_DatumZurueck.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_DatumZurueck.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_DatumZurueck.DisableImage = true;
            this.BTN_DatumZurueck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_DatumZurueck.Location = new System.Drawing.Point(3, 666);
            this.BTN_DatumZurueck.MarkerColor = System.Drawing.Color.Red;
            this.BTN_DatumZurueck.Name = "BTN_DatumZurueck";
            this.BTN_DatumZurueck.RoundCorners = ((OBMENO_Controls.Corners)((((OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.BottomRight) 
            | OBMENO_Controls.Corners.BottomLeft) 
            | OBMENO_Controls.Corners.TopRight)));
            this.BTN_DatumZurueck.Size = new System.Drawing.Size(67, 67);
            this.BTN_DatumZurueck.TabIndex = 123;
            this.BTN_DatumZurueck.Translate = false;
            this.BTN_DatumZurueck.UseVisualStyleBackColor = false;
            this.BTN_DatumZurueck.Click += new System.EventHandler(this.BTN_Sort_Zurueck_Click);
            // 
            // BTN_DatumVor
            // 
            this.BTN_DatumVor.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_DatumVor.ActiveBackgroundImage = null;
            this.BTN_DatumVor.ActiveImageIndex = -1;
            this.BTN_DatumVor.ActiveText = "";
            this.BTN_DatumVor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_DatumVor.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_DatumVor.BackgroundImage = global::LandaTor.Properties.Resources.Dots1;
            this.BTN_DatumVor.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_DatumVor.BorderColor = System.Drawing.Color.Black;
            this.BTN_DatumVor.CornerRadius = 30;
            this.BTN_DatumVor.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_DatumVor.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_DatumVor.DisableImage = true;
            this.BTN_DatumVor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_DatumVor.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_DatumVor.ImageIndex = 2;
            this.BTN_DatumVor.Location = new System.Drawing.Point(127, 666);
            this.BTN_DatumVor.MarkerColor = System.Drawing.Color.Red;
            this.BTN_DatumVor.Name = "BTN_DatumVor";
            this.BTN_DatumVor.RoundCorners = ((OBMENO_Controls.Corners)((((OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.BottomRight) 
            | OBMENO_Controls.Corners.BottomLeft) 
            | OBMENO_Controls.Corners.TopRight)));
            this.BTN_DatumVor.Size = new System.Drawing.Size(67, 67);
            this.BTN_DatumVor.TabIndex = 124;
            this.BTN_DatumVor.TabStop = false;
            this.BTN_DatumVor.Text = "1/3";
            this.BTN_DatumVor.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.BTN_DatumVor.Translate = false;
            this.BTN_DatumVor.UseVisualStyleBackColor = false;
            this.BTN_DatumVor.Visible = false;
            // 
            // FLOW_Datum
            // 
            this.FLOW_Datum.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.FLOW_Datum.AutoScroll = true;
            this.FLOW_Datum.AutoSize = true;
            this.FLOW_Datum.BackColor = System.Drawing.Color.Transparent;
            this.FLOW_Datum.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.FLOW_Datum.Location = new System.Drawing.Point(0, 25);
            this.FLOW_Datum.Name = "FLOW_Datum";
            this.FLOW_Datum.Size = new System.Drawing.Size(474, 635);
            this.FLOW_Datum.TabIndex = 120;
            this.FLOW_Datum.Tag = "";
            // 
            // LBL_Datum
            // 
            this.LBL_Datum.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LBL_Datum.BackColor = System.Drawing.Color.White;
            this.LBL_Datum.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Datum.Location = new System.Drawing.Point(0, 0);
            this.LBL_Datum.Name = "LBL_Datum";
            this.LBL_Datum.Size = new System.Drawing.Size(203, 25);
            this.LBL_Datum.TabIndex = 119;
            this.LBL_Datum.Text = "sort. Datum";
            this.LBL_Datum.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // PNL_Sortierung
            // 
            this.PNL_Sortierung.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PNL_Sortierung.Controls.Add(this.BTN_Sort_Zurueck);
            this.PNL_Sortierung.Controls.Add(this.LBL_Sortierung);
            this.PNL_Sortierung.Controls.Add(this.FLOW_Sortierungen);
            this.PNL_Sortierung.Location = new System.Drawing.Point(0, 31);
            this.PNL_Sortierung.Name = "PNL_Sortierung";
            this.PNL_Sortierung.Size = new System.Drawing.Size(197, 740);
            this.PNL_Sortierung.TabIndex = 123;
            // 
            // BTN_Sort_Zurueck
            // 
            this.BTN_Sort_Zurueck.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Sort_Zurueck.ActiveBackgroundImage = null;
            this.BTN_Sort_Zurueck.ActiveImageIndex = -1;
            this.BTN_Sort_Zurueck.ActiveText = "";
            this.BTN_Sort_Zurueck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_Sort_Zurueck.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_Sort_Zurueck.BackgroundImage = global::LandaTor.Properties.Resources.rueckpfeil;
            this.BTN_Sort_Zurueck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_Sort_Zurueck.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Sort_Zurueck.BorderColor = System.Drawing.Color.Black;
            this.BTN_Sort_Zurueck.CornerRadius = 30;
            this.BTN_Sort_Zurueck.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_Sort_Zurueck.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Sort_Zurueck.DisableImage = true;
            this.BTN_Sort_Zurueck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Sort_Zurueck.Location = new System.Drawing.Point(4, 666);
            this.BTN_Sort_Zurueck.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Sort_Zurueck.Name = "BTN_Sort_Zurueck";
            this.BTN_Sort_Zurueck.RoundCorners = ((OBMENO_Controls.Corners)((((OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.BottomRight) 
            | OBMENO_Controls.Corners.BottomLeft) 
            | OBMENO_Controls.Corners.TopRight)));
            this.BTN_Sort_Zurueck.Size = new System.Drawing.Size(67, 67);
            this.BTN_Sort_Zurueck.TabIndex = 121;
            this.BTN_Sort_Zurueck.Translate = false;
            this.BTN_Sort_Zurueck.UseVisualStyleBackColor = false;
            this.BTN_Sort_Zurueck.Click += new System.EventHandler(this.BTN_SortierungAlleZurueck_Click);
            // 
            // LBL_Sortierung
            // 
            this.LBL_Sortierung.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LBL_Sortierung.BackColor = System.Drawing.Color.White;
            this.LBL_Sortierung.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Sortierung.Location = new System.Drawing.Point(0, 0);
            this.LBL_Sortierung.Name = "LBL_Sortierung";
            this.LBL_Sortierung.Size = new System.Drawing.Size(203, 25);
            this.LBL_Sortierung.TabIndex = 119;
            this.LBL_Sortierung.Text = "sortieren nach";
            this.LBL_Sortierung.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // FLOW_Sortierungen
            // 
            this.FLOW_Sortierungen.Controls.Add(this.BTN_Sort_Vorgang);
            this.FLOW_Sortierungen.Controls.Add(this.BTN_Sort_Verdichter);
            this.FLOW_Sortierungen.Controls.Add(this.BTN_Sort_Datum);
            this.FLOW_Sortierungen.Controls.Add(this.BTN_Sort_Gewerk);
            this.FLOW_Sortierungen.Controls.Add(this.BTN_Sort_Maschine);
            this.FLOW_Sortierungen.Location = new System.Drawing.Point(0, 25);
            this.FLOW_Sortierungen.Name = "FLOW_Sortierungen";
            this.FLOW_Sortierungen.Size = new System.Drawing.Size(197, 612);
            this.FLOW_Sortierungen.TabIndex = 128;
            // 
            // BTN_Sort_Vorgang
            // 
            this.BTN_Sort_Vorgang.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Sort_Vorgang.ActiveBackgroundImage = null;
            this.BTN_Sort_Vorgang.ActiveImageIndex = -1;
            this.BTN_Sort_Vorgang.ActiveText = "";
            this.BTN_Sort_Vorgang.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_Sort_Vorgang.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Sort_Vorgang.BorderColor = System.Drawing.Color.Black;
            this.BTN_Sort_Vorgang.CornerRadius = 30;
            this.BTN_Sort_Vorgang.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_Sort_Vorgang.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Sort_Vorgang.DisableImage = true;
            this.BTN_Sort_Vorgang.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Sort_Vorgang.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_Sort_Vorgang.ImageIndex = 2;
            this.BTN_Sort_Vorgang.Location = new System.Drawing.Point(3, 3);
            this.BTN_Sort_Vorgang.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Sort_Vorgang.Name = "BTN_Sort_Vorgang";
            this.BTN_Sort_Vorgang.RoundCorners = ((OBMENO_Controls.Corners)((((OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.BottomRight) 
            | OBMENO_Controls.Corners.BottomLeft) 
            | OBMENO_Controls.Corners.TopRight)));
            this.BTN_Sort_Vorgang.Size = new System.Drawing.Size(188, 60);
            this.BTN_Sort_Vorgang.TabIndex = 122;
            this.BTN_Sort_Vorgang.Text = "Vorgang";
            this.BTN_Sort_Vorgang.Translate = false;
            this.BTN_Sort_Vorgang.UseVisualStyleBackColor = false;
            this.BTN_Sort_Vorgang.Click += new System.EventHandler(this.BTN_Sort_Vorgang_Click);
            // 
            // BTN_Sort_Verdichter
            // 
            this.BTN_Sort_Verdichter.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Sort_Verdichter.ActiveBackgroundImage = null;
            this.BTN_Sort_Verdichter.ActiveImageIndex = -1;
            this.BTN_Sort_Verdichter.ActiveText = "";
            this.BTN_Sort_Verdichter.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_Sort_Verdichter.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Sort_Verdichter.BorderColor = System.Drawing.Color.Black;
            this.BTN_Sort_Verdichter.CornerRadius = 30;
            this.BTN_Sort_Verdichter.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_Sort_Verdichter.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Sort_Verdichter.DisableImage = true;
            this.BTN_Sort_Verdichter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Sort_Verdichter.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_Sort_Verdichter.ImageIndex = 2;
            this.BTN_Sort_Verdichter.Location = new System.Drawing.Point(3, 69);
            this.BTN_Sort_Verdichter.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Sort_Verdichter.Name = "BTN_Sort_Verdichter";
            this.BTN_Sort_Verdichter.RoundCorners = ((OBMENO_Controls.Corners)((((OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.BottomRight) 
            | OBMENO_Controls.Corners.BottomLeft) 
            | OBMENO_Controls.Corners.TopRight)));
            this.BTN_Sort_Verdichter.Size = new System.Drawing.Size(188, 60);
            this.BTN_Sort_Verdichter.TabIndex = 125;
            this.BTN_Sort_Verdichter.Text = "Verdichter";
            this.BTN_Sort_Verdichter.Translate = false;
            this.BTN_Sort_Verdichter.UseVisualStyleBackColor = false;
            this.BTN_Sort_Verdichter.Click += new System.EventHandler(this.BTN_Sort_Verdichter_Click);
            // 
            // BTN_Sort_Datum
            // 
            this.BTN_Sort_Datum.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Sort_Datum.ActiveBackgroundImage = null;
            this.BTN_Sort_Datum.ActiveImageIndex = -1;
            this.BTN_Sort_Datum.ActiveText = "";
            this.BTN_Sort_Datum.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_Sort_Datum.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Sort_Datum.BorderColor = System.Drawing.Color.Black;
            this.BTN_Sort_Datum.CornerRadius = 30;
            this.BTN_Sort_Datum.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_Sort_Datum.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Sort_Datum.DisableImage = true;
            this.BTN_Sort_Datum.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Sort_Datum.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_Sort_Datum.ImageIndex = 2;
            this.BTN_Sort_Datum.Location = new System.Drawing.Point(3, 135);
            this.BTN_Sort_Datum.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Sort_Datum.Name = "BTN_Sort_Datum";
            this.BTN_Sort_Datum.RoundCorners = ((OBMENO_Controls.Corners)((((OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.BottomRight) 
            | OBMENO_Controls.Corners.BottomLeft) 
            | OBMENO_Controls.Corners.TopRight)));
            this.BTN_Sort_Datum.Size = new System.Drawing.Size(188, 60);
            this.BTN_Sort_Datum.TabIndex = 124;
            this.BTN_Sort_Datum.Text = "Datum";
            this.BTN_Sort_Datum.Translate = false;
            this.BTN_Sort_Datum.UseVisualStyleBackColor = false;
            this.BTN_Sort_Datum.Click += new System.EventHandler(this.BTN_Sort_Datum_Click);
            // 
            // BTN_Sort_Gewerk
            // 
            this.BTN_Sort_Gewerk.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Sort_Gewerk.ActiveBackgroundImage = null;
            this.BTN_Sort_Gewerk.ActiveImageIndex = -1;
            this.BTN_Sort_Gewerk.ActiveText = "";
            this.BTN_Sort_Gewerk.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_Sort_Gewerk.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Sort_Gewerk.BorderColor = System.Drawing.Color.Black;
            this.BTN_Sort_Gewerk.CornerRadius = 30;
            this.BTN_Sort_Gewerk.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_Sort_Gewerk.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Sort_Gewerk.DisableImage = true;
            this.BTN_Sort_Gewerk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Sort_Gewerk.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_Sort_Gewerk.ImageIndex = 2;
            this.BTN_Sort_Gewerk.Location = new System.Drawing.Point(3, 201);
            this.BTN_Sort_Gewerk.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Sort_Gewerk.Name = "BTN_Sort_Gewerk";
            this.BTN_Sort_Gewerk.RoundCorners = ((OBMENO_Controls.Corners)((((OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.BottomRight) 
            | OBMENO_Controls.Corners.BottomLeft) 
            | OBMENO_Controls.Corners.TopRight)));
            this.BTN_Sort_Gewerk.Size = new System.Drawing.Size(188, 60);
            this.BTN_Sort_Gewerk.TabIndex = 127;
            this.BTN_Sort_Gewerk.Text = "Gewerk";
            this.BTN_Sort_Gewerk.Translate = false;
            this.BTN_Sort_Gewerk.UseVisualStyleBackColor = false;
            this.BTN_Sort_Gewerk.Click += new System.EventHandler(this.BTN_Sort_Gewerk_Click);
            // 
            // BTN_Sort_Maschine
            // 
            this.BTN_Sort_Maschine.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Sort_Maschine.ActiveBackgroundImage = null;
            this.BTN_Sort_Maschine.ActiveImageIndex = -1;
            this.BTN_Sort_Maschine.ActiveText = "";
            this.BTN_Sort_Maschine.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_Sort_Maschine.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Sort_Maschine.BorderColor = System.Drawing.Color.Black;
            this.BTN_Sort_Maschine.CornerRadius = 30;
            this.BTN_Sort_Maschine.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_Sort_Maschine.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Sort_Maschine.DisableImage = true;
            this.BTN_Sort_Maschine.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Sort_Maschine.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_Sort_Maschine.ImageIndex = 2;
            this.BTN_Sort_Maschine.Location = new System.Drawing.Point(3, 267);
            this.BTN_Sort_Maschine.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Sort_Maschine.Name = "BTN_Sort_Maschine";
            this.BTN_Sort_Maschine.RoundCorners = ((OBMENO_Controls.Corners)((((OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.BottomRight) 
            | OBMENO_Controls.Corners.BottomLeft) 
            | OBMENO_Controls.Corners.TopRight)));
            this.BTN_Sort_Maschine.Size = new System.Drawing.Size(188, 60);
            this.BTN_Sort_Maschine.TabIndex = 126;
            this.BTN_Sort_Maschine.Text = "Maschine";
            this.BTN_Sort_Maschine.Translate = false;
            this.BTN_Sort_Maschine.UseVisualStyleBackColor = false;
            this.BTN_Sort_Maschine.Click += new System.EventHandler(this.BTN_Sort_Maschine_Click);
            // 
            // PNL_Gewerk
            // 
            this.PNL_Gewerk.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PNL_Gewerk.Controls.Add(this.BTN_GewerkZurueck);
            this.PNL_Gewerk.Controls.Add(this.BTN_GewerkVor);
            this.PNL_Gewerk.Controls.Add(this.FLOW_Gewerk);
            this.PNL_Gewerk.Controls.Add(this.LBL_Gewerk);
            this.PNL_Gewerk.Location = new System.Drawing.Point(0, 31);
            this.PNL_Gewerk.Name = "PNL_Gewerk";
            this.PNL_Gewerk.Size = new System.Drawing.Size(197, 740);
            this.PNL_Gewerk.TabIndex = 124;
            // 
            // BTN_GewerkZurueck
            // 
            this.BTN_GewerkZurueck.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_GewerkZurueck.ActiveBackgroundImage = null;
            this.BTN_GewerkZurueck.ActiveImageIndex = -1;
            this.BTN_GewerkZurueck.ActiveText = "";
            this.BTN_GewerkZurueck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_GewerkZurueck.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_GewerkZurueck.BackgroundImage = global::LandaTor.Properties.Resources.rueckpfeil;
            this.BTN_GewerkZurueck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_GewerkZurueck.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_GewerkZurueck.BorderColor = System.Drawing.Color.Black;
            this.BTN_GewerkZurueck.CornerRadius = 30;
            this.BTN_GewerkZurueck.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_GewerkZurueck.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_GewerkZurueck.DisableImage = true;
            this.BTN_GewerkZurueck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_GewerkZurueck.Location = new System.Drawing.Point(4, 666);
            this.BTN_GewerkZurueck.MarkerColor = System.Drawing.Color.Red;
            this.BTN_GewerkZurueck.Name = "BTN_GewerkZurueck";
            this.BTN_GewerkZurueck.RoundCorners = ((OBMENO_Controls.Corners)((((OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.BottomRight) 
            | OBMENO_Controls.Corners.BottomLeft) 
            | OBMENO_Controls.Corners.TopRight)));
            this.BTN_GewerkZurueck.Size = new System.Drawing.Size(67, 67);
            this.BTN_GewerkZurueck.TabIndex = 121;
            this.BTN_GewerkZurueck.Translate = false;
            this.BTN_GewerkZurueck.UseVisualStyleBackColor = false;
            this.BTN_GewerkZurueck.Click += new System.EventHandler(this.BTN_Sort_Zurueck_Click);
            // 
            // BTN_GewerkVor
            // 
            this.BTN_GewerkVor.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_GewerkVor.ActiveBackgroundImage = null;
            this.BTN_GewerkVor.ActiveImageIndex = -1;
            this.BTN_GewerkVor.ActiveText = "";
            this.BTN_GewerkVor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_GewerkVor.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_GewerkVor.BackgroundImage = global::LandaTor.Properties.Resources.Dots1;
            this.BTN_GewerkVor.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_GewerkVor.BorderColor = System.Drawing.Color.Black;
            this.BTN_GewerkVor.CornerRadius = 30;
            this.BTN_GewerkVor.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_GewerkVor.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_GewerkVor.DisableImage = true;
            this.BTN_GewerkVor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_GewerkVor.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_GewerkVor.ImageIndex = 2;
            this.BTN_GewerkVor.Location = new System.Drawing.Point(128, 666);
            this.BTN_GewerkVor.MarkerColor = System.Drawing.Color.Red;
            this.BTN_GewerkVor.Name = "BTN_GewerkVor";
            this.BTN_GewerkVor.RoundCorners = ((OBMENO_Controls.Corners)((((OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.BottomRight) 
            | OBMENO_Controls.Corners.BottomLeft) 
            | OBMENO_Controls.Corners.TopRight)));
            this.BTN_GewerkVor.Size = new System.Drawing.Size(67, 67);
            this.BTN_GewerkVor.TabIndex = 122;
            this.BTN_GewerkVor.TabStop = false;
            this.BTN_GewerkVor.Text = "1/3";
            this.BTN_GewerkVor.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.BTN_GewerkVor.Translate = false;
            this.BTN_GewerkVor.UseVisualStyleBackColor = false;
            this.BTN_GewerkVor.Visible = false;
            // 
            // FLOW_Gewerk
            // 
            this.FLOW_Gewerk.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.FLOW_Gewerk.AutoScroll = true;
            this.FLOW_Gewerk.AutoSize = true;
            this.FLOW_Gewerk.BackColor = System.Drawing.Color.Transparent;
            this.FLOW_Gewerk.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.FLOW_Gewerk.Location = new System.Drawing.Point(0, 30);
            this.FLOW_Gewerk.Name = "FLOW_Gewerk";
            this.FLOW_Gewerk.Size = new System.Drawing.Size(474, 660);
            this.FLOW_Gewerk.TabIndex = 120;
            this.FLOW_Gewerk.Tag = "";
            // 
            // LBL_Gewerk
            // 
            this.LBL_Gewerk.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LBL_Gewerk.BackColor = System.Drawing.Color.White;
            this.LBL_Gewerk.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Gewerk.Location = new System.Drawing.Point(0, 0);
            this.LBL_Gewerk.Name = "LBL_Gewerk";
            this.LBL_Gewerk.Size = new System.Drawing.Size(203, 25);
            this.LBL_Gewerk.TabIndex = 119;
            this.LBL_Gewerk.Text = "sort. Gewerke";
            this.LBL_Gewerk.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // PNL_Maschine
            // 
            this.PNL_Maschine.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PNL_Maschine.Controls.Add(this.BTN_MaschineZurueck);
            this.PNL_Maschine.Controls.Add(this.BTN_MaschineVor);
            this.PNL_Maschine.Controls.Add(this.FLOW_Maschine);
            this.PNL_Maschine.Controls.Add(this.LBL_Maschine);
            this.PNL_Maschine.Location = new System.Drawing.Point(0, 31);
            this.PNL_Maschine.Name = "PNL_Maschine";
            this.PNL_Maschine.Size = new System.Drawing.Size(197, 740);
            this.PNL_Maschine.TabIndex = 125;
            // 
            // BTN_MaschineZurueck
            // 
            this.BTN_MaschineZurueck.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_MaschineZurueck.ActiveBackgroundImage = null;
            this.BTN_MaschineZurueck.ActiveImageIndex = -1;
            this.BTN_MaschineZurueck.ActiveText = "";
            this.BTN_MaschineZurueck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_MaschineZurueck.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_MaschineZurueck.BackgroundImage = global::LandaTor.Properties.Resources.rueckpfeil;
            this.BTN_MaschineZurueck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_MaschineZurueck.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_MaschineZurueck.BorderColor = System.Drawing.Color.Black;
            this.BTN_MaschineZurueck.CornerRadius = 30;
            this.BTN_MaschineZurueck.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_MaschineZurueck.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_MaschineZurueck.DisableImage = true;
            this.BTN_MaschineZurueck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_MaschineZurueck.Location = new System.Drawing.Point(4, 666);
            this.BTN_MaschineZurueck.MarkerColor = System.Drawing.Color.Red;
            this.BTN_MaschineZurueck.Name = "BTN_MaschineZurueck";
            this.BTN_MaschineZurueck.RoundCorners = ((OBMENO_Controls.Corners)((((OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.BottomRight) 
            | OBMENO_Controls.Corners.BottomLeft) 
            | OBMENO_Controls.Corners.TopRight)));
            this.BTN_MaschineZurueck.Size = new System.Drawing.Size(67, 67);
            this.BTN_MaschineZurueck.TabIndex = 121;
            this.BTN_MaschineZurueck.Translate = false;
            this.BTN_MaschineZurueck.UseVisualStyleBackColor = false;
            this.BTN_MaschineZurueck.Click += new System.EventHandler(this.BTN_Sort_Zurueck_Click);
            // 
            // BTN_MaschineVor
            // 
            this.BTN_MaschineVor.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_MaschineVor.ActiveBackgroundImage = null;
            this.BTN_MaschineVor.ActiveImageIndex = -1;
            this.BTN_MaschineVor.ActiveText = "";
            this.BTN_MaschineVor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_MaschineVor.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_MaschineVor.BackgroundImage = global::LandaTor.Properties.Resources.Dots1;
            this.BTN_MaschineVor.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_MaschineVor.BorderColor = System.Drawing.Color.Black;
            this.BTN_MaschineVor.CornerRadius = 30;
            this.BTN_MaschineVor.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_MaschineVor.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_MaschineVor.DisableImage = true;
            this.BTN_MaschineVor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_MaschineVor.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_MaschineVor.ImageIndex = 2;
            this.BTN_MaschineVor.Location = new System.Drawing.Point(128, 666);
            this.BTN_MaschineVor.MarkerColor = System.Drawing.Color.Red;
            this.BTN_MaschineVor.Name = "BTN_MaschineVor";
            this.BTN_MaschineVor.RoundCorners = ((OBMENO_Controls.Corners)((((OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.BottomRight) 
            | OBMENO_Controls.Corners.BottomLeft) 
            | OBMENO_Controls.Corners.TopRight)));
            this.BTN_MaschineVor.Size = new System.Drawing.Size(67, 67);
            this.BTN_MaschineVor.TabIndex = 122;
            this.BTN_MaschineVor.TabStop = false;
            this.BTN_MaschineVor.Text = "1/3";
            this.BTN_MaschineVor.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.BTN_MaschineVor.Translate = false;
            this.BTN_MaschineVor.UseVisualStyleBackColor = false;
            this.BTN_MaschineVor.Visible = false;
            // 
            // FLOW_Maschine
            // 
            this.FLOW_Maschine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.FLOW_Maschine.AutoScroll = true;
            this.FLOW_Maschine.AutoSize = true;
            this.FLOW_Maschine.BackColor = System.Drawing.Color.Transparent;
            this.FLOW_Maschine.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.FLOW_Maschine.Location = new System.Drawing.Point(0, 25);
            this.FLOW_Maschine.Name = "FLOW_Maschine";
            this.FLOW_Maschine.Size = new System.Drawing.Size(474, 635);
            this.FLOW_Maschine.TabIndex = 120;
            this.FLOW_Maschine.Tag = "";
            // 
            // LBL_Maschine
            // 
            this.LBL_Maschine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LBL_Maschine.BackColor = System.Drawing.Color.White;
            this.LBL_Maschine.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Maschine.Location = new System.Drawing.Point(0, 0);
            this.LBL_Maschine.Name = "LBL_Maschine";
            this.LBL_Maschine.Size = new System.Drawing.Size(203, 25);
            this.LBL_Maschine.TabIndex = 119;
            this.LBL_Maschine.Text = "sort. Maschinen";
            this.LBL_Maschine.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // PNL_Menue
            // 
            this.PNL_Menue.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PNL_Menue.Controls.Add(this.BTN_MenueZuruck);
            this.PNL_Menue.Controls.Add(this.LBL_Menue);
            this.PNL_Menue.Controls.Add(this.FLOW_Menue);
            this.PNL_Menue.Location = new System.Drawing.Point(0, 31);
            this.PNL_Menue.Name = "PNL_Menue";
            this.PNL_Menue.Size = new System.Drawing.Size(197, 740);
            this.PNL_Menue.TabIndex = 126;
            // 
            // BTN_MenueZuruck
            // 
            this.BTN_MenueZuruck.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_MenueZuruck.ActiveBackgroundImage = null;
            this.BTN_MenueZuruck.ActiveImageIndex = -1;
            this.BTN_MenueZuruck.ActiveText = "";
            this.BTN_MenueZuruck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_MenueZuruck.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_MenueZuruck.BackgroundImage = global::LandaTor.Properties.Resources.rueckpfeil;
            this.BTN_MenueZuruck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_MenueZuruck.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_MenueZuruck.BorderColor = System.Drawing.Color.Black;
            this.BTN_MenueZuruck.CornerRadius = 30;
            this.BTN_MenueZuruck.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_MenueZuruck.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_MenueZuruck.DisableImage = true;
            this.BTN_MenueZuruck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_MenueZuruck.Location = new System.Drawing.Point(4, 666);
            this.BTN_MenueZuruck.MarkerColor = System.Drawing.Color.Red;
            this.BTN_MenueZuruck.Name = "BTN_MenueZuruck";
            this.BTN_MenueZuruck.RoundCorners = ((OBMENO_Controls.Corners)((((OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.BottomRight) 
            | OBMENO_Controls.Corners.BottomLeft) 
            | OBMENO_Controls.Corners.TopRight)));
            this.BTN_MenueZuruck.Size = new System.Drawing.Size(67, 67);
            this.BTN_MenueZuruck.TabIndex = 121;
            this.BTN_MenueZuruck.Translate = false;
            this.BTN_MenueZuruck.UseVisualStyleBackColor = false;
            this.BTN_MenueZuruck.Click += new System.EventHandler(this.BTN_MenueZuruck_Click);
            // 
            // LBL_Menue
            // 
            this.LBL_Menue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LBL_Menue.BackColor = System.Drawing.Color.White;
            this.LBL_Menue.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Menue.Location = new System.Drawing.Point(0, 0);
            this.LBL_Menue.Name = "LBL_Menue";
            this.LBL_Menue.Size = new System.Drawing.Size(203, 25);
            this.LBL_Menue.TabIndex = 119;
            this.LBL_Menue.Text = "Menü";
            this.LBL_Menue.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // FLOW_Menue
            // 
            this.FLOW_Menue.Controls.Add(this.BTN_Menue_Sortierung);
            this.FLOW_Menue.Controls.Add(this.BTN_Menue_Neu);
            this.FLOW_Menue.Controls.Add(this.BTN_Menue_Mischen);
            this.FLOW_Menue.Controls.Add(this.BTN_Menue_Laden);
            this.FLOW_Menue.Controls.Add(this.BTN_Menue_Speichern);
            this.FLOW_Menue.Location = new System.Drawing.Point(0, 25);
            this.FLOW_Menue.Name = "FLOW_Menue";
            this.FLOW_Menue.Size = new System.Drawing.Size(197, 612);
            this.FLOW_Menue.TabIndex = 128;
            // 
            // BTN_Menue_Sortierung
            // 
            this.BTN_Menue_Sortierung.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Menue_Sortierung.ActiveBackgroundImage = null;
            this.BTN_Menue_Sortierung.ActiveImageIndex = -1;
            this.BTN_Menue_Sortierung.ActiveText = "";
            this.BTN_Menue_Sortierung.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_Menue_Sortierung.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Menue_Sortierung.BorderColor = System.Drawing.Color.Black;
            this.BTN_Menue_Sortierung.CornerRadius = 30;
            this.BTN_Menue_Sortierung.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_Menue_Sortierung.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Menue_Sortierung.DisableImage = true;
            this.BTN_Menue_Sortierung.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Menue_Sortierung.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_Menue_Sortierung.ImageIndex = 2;
            this.BTN_Menue_Sortierung.Location = new System.Drawing.Point(3, 3);
            this.BTN_Menue_Sortierung.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Menue_Sortierung.Name = "BTN_Menue_Sortierung";
            this.BTN_Menue_Sortierung.RoundCorners = ((OBMENO_Controls.Corners)((((OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.BottomRight) 
            | OBMENO_Controls.Corners.BottomLeft) 
            | OBMENO_Controls.Corners.TopRight)));
            this.BTN_Menue_Sortierung.Size = new System.Drawing.Size(188, 60);
            this.BTN_Menue_Sortierung.TabIndex = 122;
            this.BTN_Menue_Sortierung.Text = "Sortierung\r";
            this.BTN_Menue_Sortierung.Translate = false;
            this.BTN_Menue_Sortierung.UseVisualStyleBackColor = false;
            this.BTN_Menue_Sortierung.Click += new System.EventHandler(this.BTN_Menue_Sortierung_Click);
            // 
            // BTN_Menue_Neu
            // 
            this.BTN_Menue_Neu.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Menue_Neu.ActiveBackgroundImage = null;
            this.BTN_Menue_Neu.ActiveImageIndex = -1;
            this.BTN_Menue_Neu.ActiveText = "";
            this.BTN_Menue_Neu.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_Menue_Neu.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Menue_Neu.BorderColor = System.Drawing.Color.Black;
            this.BTN_Menue_Neu.CornerRadius = 30;
            this.BTN_Menue_Neu.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_Menue_Neu.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Menue_Neu.DisableImage = true;
            this.BTN_Menue_Neu.Enabled = false;
            this.BTN_Menue_Neu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Menue_Neu.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_Menue_Neu.ImageIndex = 2;
            this.BTN_Menue_Neu.Location = new System.Drawing.Point(3, 69);
            this.BTN_Menue_Neu.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Menue_Neu.Name = "BTN_Menue_Neu";
            this.BTN_Menue_Neu.RoundCorners = ((OBMENO_Controls.Corners)((((OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.BottomRight) 
            | OBMENO_Controls.Corners.BottomLeft) 
            | OBMENO_Controls.Corners.TopRight)));
            this.BTN_Menue_Neu.Size = new System.Drawing.Size(188, 60);
            this.BTN_Menue_Neu.TabIndex = 126;
            this.BTN_Menue_Neu.Text = "Laden";
            this.BTN_Menue_Neu.Translate = false;
            this.BTN_Menue_Neu.UseVisualStyleBackColor = false;
            // 
            // BTN_Menue_Mischen
            // 
            this.BTN_Menue_Mischen.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Menue_Mischen.ActiveBackgroundImage = null;
            this.BTN_Menue_Mischen.ActiveImageIndex = -1;
            this.BTN_Menue_Mischen.ActiveText = "";
            this.BTN_Menue_Mischen.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_Menue_Mischen.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Menue_Mischen.BorderColor = System.Drawing.Color.Black;
            this.BTN_Menue_Mischen.CornerRadius = 30;
            this.BTN_Menue_Mischen.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_Menue_Mischen.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Menue_Mischen.DisableImage = true;
            this.BTN_Menue_Mischen.Enabled = false;
            this.BTN_Menue_Mischen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Menue_Mischen.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_Menue_Mischen.ImageIndex = 2;
            this.BTN_Menue_Mischen.Location = new System.Drawing.Point(3, 135);
            this.BTN_Menue_Mischen.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Menue_Mischen.Name = "BTN_Menue_Mischen";
            this.BTN_Menue_Mischen.RoundCorners = ((OBMENO_Controls.Corners)((((OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.BottomRight) 
            | OBMENO_Controls.Corners.BottomLeft) 
            | OBMENO_Controls.Corners.TopRight)));
            this.BTN_Menue_Mischen.Size = new System.Drawing.Size(188, 60);
            this.BTN_Menue_Mischen.TabIndex = 127;
            this.BTN_Menue_Mischen.Text = "Mischen";
            this.BTN_Menue_Mischen.Translate = false;
            this.BTN_Menue_Mischen.UseVisualStyleBackColor = false;
            // 
            // BTN_Menue_Laden
            // 
            this.BTN_Menue_Laden.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Menue_Laden.ActiveBackgroundImage = null;
            this.BTN_Menue_Laden.ActiveImageIndex = -1;
            this.BTN_Menue_Laden.ActiveText = "";
            this.BTN_Menue_Laden.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_Menue_Laden.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Menue_Laden.BorderColor = System.Drawing.Color.Black;
            this.BTN_Menue_Laden.CornerRadius = 30;
            this.BTN_Menue_Laden.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_Menue_Laden.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Menue_Laden.DisableImage = true;
            this.BTN_Menue_Laden.Enabled = false;
            this.BTN_Menue_Laden.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Menue_Laden.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_Menue_Laden.ImageIndex = 2;
            this.BTN_Menue_Laden.Location = new System.Drawing.Point(3, 201);
            this.BTN_Menue_Laden.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Menue_Laden.Name = "BTN_Menue_Laden";
            this.BTN_Menue_Laden.RoundCorners = ((OBMENO_Controls.Corners)((((OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.BottomRight) 
            | OBMENO_Controls.Corners.BottomLeft) 
            | OBMENO_Controls.Corners.TopRight)));
            this.BTN_Menue_Laden.Size = new System.Drawing.Size(188, 60);
            this.BTN_Menue_Laden.TabIndex = 124;
            this.BTN_Menue_Laden.Text = "Hinzufügen";
            this.BTN_Menue_Laden.Translate = false;
            this.BTN_Menue_Laden.UseVisualStyleBackColor = false;
            this.BTN_Menue_Laden.Click += new System.EventHandler(this.BTN_Laden_Click);
            // 
            // BTN_Menue_Speichern
            // 
            this.BTN_Menue_Speichern.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Menue_Speichern.ActiveBackgroundImage = null;
            this.BTN_Menue_Speichern.ActiveImageIndex = -1;
            this.BTN_Menue_Speichern.ActiveText = "";
            this.BTN_Menue_Speichern.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_Menue_Speichern.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Menue_Speichern.BorderColor = System.Drawing.Color.Black;
            this.BTN_Menue_Speichern.CornerRadius = 30;
            this.BTN_Menue_Speichern.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_Menue_Speichern.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Menue_Speichern.DisableImage = true;
            this.BTN_Menue_Speichern.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Menue_Speichern.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_Menue_Speichern.ImageIndex = 2;
            this.BTN_Menue_Speichern.Location = new System.Drawing.Point(3, 267);
            this.BTN_Menue_Speichern.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Menue_Speichern.Name = "BTN_Menue_Speichern";
            this.BTN_Menue_Speichern.RoundCorners = ((OBMENO_Controls.Corners)((((OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.BottomRight) 
            | OBMENO_Controls.Corners.BottomLeft) 
            | OBMENO_Controls.Corners.TopRight)));
            this.BTN_Menue_Speichern.Size = new System.Drawing.Size(188, 60);
            this.BTN_Menue_Speichern.TabIndex = 125;
            this.BTN_Menue_Speichern.Text = "speichern als";
            this.BTN_Menue_Speichern.Translate = false;
            this.BTN_Menue_Speichern.UseVisualStyleBackColor = false;
            this.BTN_Menue_Speichern.Click += new System.EventHandler(this.BTN_Menue_Speichern_Click);
            // 
            // PNL_Speichern
            // 
            this.PNL_Speichern.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PNL_Speichern.Controls.Add(this.BTN_Speichen_Zurueck);
            this.PNL_Speichern.Controls.Add(this.LBL_Speicherals);
            this.PNL_Speichern.Controls.Add(this.flowLayoutPanel1);
            this.PNL_Speichern.Location = new System.Drawing.Point(0, 31);
            this.PNL_Speichern.Name = "PNL_Speichern";
            this.PNL_Speichern.Size = new System.Drawing.Size(197, 740);
            this.PNL_Speichern.TabIndex = 129;
            // 
            // BTN_Speichen_Zurueck
            // 
            this.BTN_Speichen_Zurueck.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Speichen_Zurueck.ActiveBackgroundImage = null;
            this.BTN_Speichen_Zurueck.ActiveImageIndex = -1;
            this.BTN_Speichen_Zurueck.ActiveText = "";
            this.BTN_Speichen_Zurueck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_Speichen_Zurueck.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_Speichen_Zurueck.BackgroundImage = global::LandaTor.Properties.Resources.rueckpfeil;
            this.BTN_Speichen_Zurueck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_Speichen_Zurueck.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Speichen_Zurueck.BorderColor = System.Drawing.Color.Black;
            this.BTN_Speichen_Zurueck.CornerRadius = 30;
            this.BTN_Speichen_Zurueck.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_Speichen_Zurueck.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Speichen_Zurueck.DisableImage = true;
            this.BTN_Speichen_Zurueck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Speichen_Zurueck.Location = new System.Drawing.Point(4, 666);
            this.BTN_Speichen_Zurueck.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Speichen_Zurueck.Name = "BTN_Speichen_Zurueck";
            this.BTN_Speichen_Zurueck.RoundCorners = ((OBMENO_Controls.Corners)((((OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.BottomRight) 
            | OBMENO_Controls.Corners.BottomLeft) 
            | OBMENO_Controls.Corners.TopRight)));
            this.BTN_Speichen_Zurueck.Size = new System.Drawing.Size(67, 67);
            this.BTN_Speichen_Zurueck.TabIndex = 121;
            this.BTN_Speichen_Zurueck.Translate = false;
            this.BTN_Speichen_Zurueck.UseVisualStyleBackColor = false;
            this.BTN_Speichen_Zurueck.Click += new System.EventHandler(this.BTN_SortierungAlleZurueck_Click);
            // 
            // LBL_Speicherals
            // 
            this.LBL_Speicherals.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LBL_Speicherals.BackColor = System.Drawing.Color.White;
            this.LBL_Speicherals.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Speicherals.Location = new System.Drawing.Point(0, 0);
            this.LBL_Speicherals.Name = "LBL_Speicherals";
            this.LBL_Speicherals.Size = new System.Drawing.Size(203, 25);
            this.LBL_Speicherals.TabIndex = 119;
            this.LBL_Speicherals.Text = "speichern als";
            this.LBL_Speicherals.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.BTN_Speichern_Plan);
            this.flowLayoutPanel1.Controls.Add(this.BTN_Speichern_CSV);
            this.flowLayoutPanel1.Controls.Add(this.BTN_Speichrn_PDF);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 25);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(197, 612);
            this.flowLayoutPanel1.TabIndex = 128;
            // 
            // BTN_Speichern_Plan
            // 
            this.BTN_Speichern_Plan.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Speichern_Plan.ActiveBackgroundImage = null;
            this.BTN_Speichern_Plan.ActiveImageIndex = -1;
            this.BTN_Speichern_Plan.ActiveText = "";
            this.BTN_Speichern_Plan.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_Speichern_Plan.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Speichern_Plan.BorderColor = System.Drawing.Color.Black;
            this.BTN_Speichern_Plan.CornerRadius = 30;
            this.BTN_Speichern_Plan.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_Speichern_Plan.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Speichern_Plan.DisableImage = true;
            this.BTN_Speichern_Plan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Speichern_Plan.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_Speichern_Plan.ImageIndex = 2;
            this.BTN_Speichern_Plan.Location = new System.Drawing.Point(3, 3);
            this.BTN_Speichern_Plan.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Speichern_Plan.Name = "BTN_Speichern_Plan";
            this.BTN_Speichern_Plan.RoundCorners = ((OBMENO_Controls.Corners)((((OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.BottomRight) 
            | OBMENO_Controls.Corners.BottomLeft) 
            | OBMENO_Controls.Corners.TopRight)));
            this.BTN_Speichern_Plan.Size = new System.Drawing.Size(188, 60);
            this.BTN_Speichern_Plan.TabIndex = 125;
            this.BTN_Speichern_Plan.Text = "Plan";
            this.BTN_Speichern_Plan.Translate = false;
            this.BTN_Speichern_Plan.UseVisualStyleBackColor = false;
            this.BTN_Speichern_Plan.Click += new System.EventHandler(this.BTN_Speichern_Plan_Click);
            // 
            // BTN_Speichern_CSV
            // 
            this.BTN_Speichern_CSV.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Speichern_CSV.ActiveBackgroundImage = null;
            this.BTN_Speichern_CSV.ActiveImageIndex = -1;
            this.BTN_Speichern_CSV.ActiveText = "";
            this.BTN_Speichern_CSV.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_Speichern_CSV.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Speichern_CSV.BorderColor = System.Drawing.Color.Black;
            this.BTN_Speichern_CSV.CornerRadius = 30;
            this.BTN_Speichern_CSV.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_Speichern_CSV.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Speichern_CSV.DisableImage = true;
            this.BTN_Speichern_CSV.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Speichern_CSV.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_Speichern_CSV.ImageIndex = 2;
            this.BTN_Speichern_CSV.Location = new System.Drawing.Point(3, 69);
            this.BTN_Speichern_CSV.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Speichern_CSV.Name = "BTN_Speichern_CSV";
            this.BTN_Speichern_CSV.RoundCorners = ((OBMENO_Controls.Corners)((((OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.BottomRight) 
            | OBMENO_Controls.Corners.BottomLeft) 
            | OBMENO_Controls.Corners.TopRight)));
            this.BTN_Speichern_CSV.Size = new System.Drawing.Size(188, 60);
            this.BTN_Speichern_CSV.TabIndex = 128;
            this.BTN_Speichern_CSV.Text = "CSV";
            this.BTN_Speichern_CSV.Translate = false;
            this.BTN_Speichern_CSV.UseVisualStyleBackColor = false;
            this.BTN_Speichern_CSV.Click += new System.EventHandler(this.BTN_Speichern_CSV_Click);
            // 
            // BTN_Speichrn_PDF
            // 
            this.BTN_Speichrn_PDF.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Speichrn_PDF.ActiveBackgroundImage = null;
            this.BTN_Speichrn_PDF.ActiveImageIndex = -1;
            this.BTN_Speichrn_PDF.ActiveText = "";
            this.BTN_Speichrn_PDF.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_Speichrn_PDF.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Speichrn_PDF.BorderColor = System.Drawing.Color.Black;
            this.BTN_Speichrn_PDF.CornerRadius = 30;
            this.BTN_Speichrn_PDF.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_Speichrn_PDF.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Speichrn_PDF.DisableImage = true;
            this.BTN_Speichrn_PDF.Enabled = false;
            this.BTN_Speichrn_PDF.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Speichrn_PDF.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_Speichrn_PDF.ImageIndex = 2;
            this.BTN_Speichrn_PDF.Location = new System.Drawing.Point(3, 135);
            this.BTN_Speichrn_PDF.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Speichrn_PDF.Name = "BTN_Speichrn_PDF";
            this.BTN_Speichrn_PDF.RoundCorners = ((OBMENO_Controls.Corners)((((OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.BottomRight) 
            | OBMENO_Controls.Corners.BottomLeft) 
            | OBMENO_Controls.Corners.TopRight)));
            this.BTN_Speichrn_PDF.Size = new System.Drawing.Size(188, 60);
            this.BTN_Speichrn_PDF.TabIndex = 129;
            this.BTN_Speichrn_PDF.Text = "PDF";
            this.BTN_Speichrn_PDF.Translate = false;
            this.BTN_Speichrn_PDF.UseVisualStyleBackColor = false;
            // 
            // Buttons
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.PNL_Sortierung);
            this.Controls.Add(this.PNL_Vorgaenge);
            this.Controls.Add(this.PNL_Menue);
            this.Controls.Add(this.LBL_Kopf);
            this.Controls.Add(this.PNL_Gewerk);
            this.Controls.Add(this.PNL_Verdichter);
            this.Controls.Add(this.PNL_Datum);
            this.Controls.Add(this.PNL_Maschine);
            this.Controls.Add(this.PNL_Speichern);
            this.Name = "Buttons";
            this.Size = new System.Drawing.Size(200, 770);
            this.PNL_Vorgaenge.ResumeLayout(false);
            this.PNL_Vorgaenge.PerformLayout();
            this.PNL_Verdichter.ResumeLayout(false);
            this.PNL_Verdichter.PerformLayout();
            this.PNL_Datum.ResumeLayout(false);
            this.PNL_Datum.PerformLayout();
            this.PNL_Sortierung.ResumeLayout(false);
            this.FLOW_Sortierungen.ResumeLayout(false);
            this.PNL_Gewerk.ResumeLayout(false);
            this.PNL_Gewerk.PerformLayout();
            this.PNL_Maschine.ResumeLayout(false);
            this.PNL_Maschine.PerformLayout();
            this.PNL_Menue.ResumeLayout(false);
            this.FLOW_Menue.ResumeLayout(false);
            this.PNL_Speichern.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected internal System.Windows.Forms.Label LBL_Vorgaenge;
        protected internal System.Windows.Forms.Label LBL_Kopf;
        private System.Windows.Forms.Panel PNL_Vorgaenge;
        private System.Windows.Forms.Panel PNL_Verdichter;
        private System.Windows.Forms.Panel PNL_Datum;
        protected internal System.Windows.Forms.FlowLayoutPanel FLOW_Datum;
        protected internal System.Windows.Forms.Label LBL_Datum;
        protected internal System.Windows.Forms.FlowLayoutPanel FLOW_Verdichter;
        protected internal System.Windows.Forms.Label LBL_Verdichter;
        protected internal System.Windows.Forms.FlowLayoutPanel FLOW_Vorgaenge;
        private OBMENO_Controls.CustomButton BTN_VorgaengeZurueck;
        protected internal OBMENO_Controls.CustomButton BTN_VorgaengeVor;
        private OBMENO_Controls.CustomButton BTN_VerdichterZurueck;
        protected internal OBMENO_Controls.CustomButton BTN_VerdichterVor;
        private OBMENO_Controls.CustomButton BTN_DatumZurueck;
        protected internal OBMENO_Controls.CustomButton BTN_DatumVor;
        private System.Windows.Forms.Panel PNL_Sortierung;
        private OBMENO_Controls.CustomButton BTN_Sort_Zurueck;
        protected internal System.Windows.Forms.Label LBL_Sortierung;
        protected internal OBMENO_Controls.CustomButton BTN_Sort_Vorgang;
        protected internal OBMENO_Controls.CustomButton BTN_Sort_Verdichter;
        protected internal OBMENO_Controls.CustomButton BTN_Sort_Datum;
        protected internal OBMENO_Controls.CustomButton BTN_Sort_Gewerk;
        protected internal OBMENO_Controls.CustomButton BTN_Sort_Maschine;
        private System.Windows.Forms.Panel PNL_Gewerk;
        private OBMENO_Controls.CustomButton BTN_GewerkZurueck;
        protected internal OBMENO_Controls.CustomButton BTN_GewerkVor;
        protected internal System.Windows.Forms.FlowLayoutPanel FLOW_Gewerk;
        protected internal System.Windows.Forms.Label LBL_Gewerk;
        private System.Windows.Forms.Panel PNL_Maschine;
        private OBMENO_Controls.CustomButton BTN_MaschineZurueck;
        protected internal OBMENO_Controls.CustomButton BTN_MaschineVor;
        protected internal System.Windows.Forms.FlowLayoutPanel FLOW_Maschine;
        protected internal System.Windows.Forms.Label LBL_Maschine;
        private System.Windows.Forms.FlowLayoutPanel FLOW_Sortierungen;
        private System.Windows.Forms.Panel PNL_Menue;
        private System.Windows.Forms.FlowLayoutPanel FLOW_Menue;
        protected internal OBMENO_Controls.CustomButton BTN_Menue_Sortierung;
        protected internal OBMENO_Controls.CustomButton BTN_Menue_Speichern;
        protected internal OBMENO_Controls.CustomButton BTN_Menue_Laden;
        protected internal OBMENO_Controls.CustomButton BTN_Menue_Mischen;
        protected internal OBMENO_Controls.CustomButton BTN_Menue_Neu;
        private OBMENO_Controls.CustomButton BTN_MenueZuruck;
        protected internal System.Windows.Forms.Label LBL_Menue;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel PNL_Speichern;
        private OBMENO_Controls.CustomButton BTN_Speichen_Zurueck;
        protected internal System.Windows.Forms.Label LBL_Speicherals;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        protected internal OBMENO_Controls.CustomButton BTN_Speichern_Plan;
        protected internal OBMENO_Controls.CustomButton BTN_Speichern_CSV;
        protected internal OBMENO_Controls.CustomButton BTN_Speichrn_PDF;
    }
}
