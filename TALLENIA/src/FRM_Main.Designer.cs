namespace TALLENIA
{
    partial class FRM_Main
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

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRM_Main));
            this.PNL_Oben = new System.Windows.Forms.Panel();
            this.BTN_Info = new OBMENO_Controls.CustomButton();
            this.BTN_Hilfe = new OBMENO_Controls.CustomButton();
            this.LBL_RotOben = new System.Windows.Forms.Label();
            this.PIC_Land = new System.Windows.Forms.PictureBox();
            this.LBL_Ueberschrift = new System.Windows.Forms.Label();
            this.PIC_OBMENO = new System.Windows.Forms.PictureBox();
            this.PNL_Unten = new System.Windows.Forms.Panel();
            this.BTN_Protokoll = new OBMENO_Controls.CustomButton();
            this.BTN_PunktInfo = new OBMENO_Controls.CustomButton();
            this.BTN_Lineal = new OBMENO_Controls.CustomButton();
            this.LBL_RotUnten = new System.Windows.Forms.Label();
            this.BTN_Settings = new OBMENO_Controls.CustomButton();
            this.BTN_Karte_PAN = new OBMENO_Controls.CustomButton();
            this.BTN_Karte_Zoom_Minus = new OBMENO_Controls.CustomButton();
            this.BTN_Karte_Zoom_Plus = new OBMENO_Controls.CustomButton();
            this.BTN_Karte_Top = new OBMENO_Controls.CustomButton();
            this.BTN_Karte_Zoom_All = new OBMENO_Controls.CustomButton();
            this.BTN_Ende = new OBMENO_Controls.CustomButton();
            this.BTN_Karte_Orbit = new OBMENO_Controls.CustomButton();
            this.BTN_Karte_Layer = new OBMENO_Controls.CustomButton();
            this.BTN_Karte_Laden = new OBMENO_Controls.CustomButton();
            this.PNL_Mitte = new System.Windows.Forms.Panel();
            this.vdFramedControl1 = new vdControls.vdFramedControl();
            this.PNL_Buttons = new System.Windows.Forms.Panel();
            this.vdFramedControl2 = new vdControls.vdFramedControl();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.BTN_DateiOeffnen = new OBMENO_Controls.CustomButton();
            this.PNL_Oben.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_Land)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_OBMENO)).BeginInit();
            this.PNL_Unten.SuspendLayout();
            this.PNL_Mitte.SuspendLayout();
            this.PNL_Buttons.SuspendLayout();
            this.SuspendLayout();
            // 
            // PNL_Oben
            // 
            this.PNL_Oben.Controls.Add(this.BTN_Info);
            this.PNL_Oben.Controls.Add(this.BTN_Hilfe);
            this.PNL_Oben.Controls.Add(this.LBL_RotOben);
            this.PNL_Oben.Controls.Add(this.PIC_Land);
            this.PNL_Oben.Controls.Add(this.LBL_Ueberschrift);
            this.PNL_Oben.Controls.Add(this.PIC_OBMENO);
            this.PNL_Oben.Dock = System.Windows.Forms.DockStyle.Top;
            this.PNL_Oben.Location = new System.Drawing.Point(0, 0);
            this.PNL_Oben.Name = "PNL_Oben";
            this.PNL_Oben.Size = new System.Drawing.Size(1055, 91);
            this.PNL_Oben.TabIndex = 0;
            // 
            // BTN_Info
            // 
            this.BTN_Info.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Info.ActiveBackgroundImage = null;
            this.BTN_Info.ActiveImageIndex = -1;
            this.BTN_Info.ActiveText = "";
            this.BTN_Info.BackColor = System.Drawing.Color.Gainsboro;
            this.BTN_Info.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Info.BorderColor = System.Drawing.Color.Black;
            this.BTN_Info.CornerRadius = 20;
            this.BTN_Info.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_Info.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Info.DisableImage = true;
            this.BTN_Info.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 39F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_Info.Location = new System.Drawing.Point(276, 12);
            this.BTN_Info.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Info.Name = "BTN_Info";
            this.BTN_Info.RoundCorners = OBMENO_Controls.Corners.All;
            this.BTN_Info.Size = new System.Drawing.Size(64, 64);
            this.BTN_Info.TabIndex = 142;
            this.BTN_Info.Text = "i";
            this.BTN_Info.Translate = false;
            this.BTN_Info.UseVisualStyleBackColor = false;
            this.BTN_Info.Click += new System.EventHandler(this.BTN_Info_Click);
            // 
            // BTN_Hilfe
            // 
            this.BTN_Hilfe.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Hilfe.ActiveBackgroundImage = null;
            this.BTN_Hilfe.ActiveImageIndex = -1;
            this.BTN_Hilfe.ActiveText = "";
            this.BTN_Hilfe.BackColor = System.Drawing.Color.Gainsboro;
            this.BTN_Hilfe.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Hilfe.BorderColor = System.Drawing.Color.Black;
            this.BTN_Hilfe.CornerRadius = 20;
            this.BTN_Hilfe.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_Hilfe.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Hilfe.DisableImage = true;
            this.BTN_Hilfe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Hilfe.Font = new System.Drawing.Font("Microsoft Sans Serif", 39F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_Hilfe.Location = new System.Drawing.Point(206, 12);
            this.BTN_Hilfe.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Hilfe.Name = "BTN_Hilfe";
            this.BTN_Hilfe.RoundCorners = OBMENO_Controls.Corners.All;
            this.BTN_Hilfe.Size = new System.Drawing.Size(64, 64);
            this.BTN_Hilfe.TabIndex = 141;
            this.BTN_Hilfe.Text = "?";
            this.BTN_Hilfe.Translate = false;
            this.BTN_Hilfe.UseVisualStyleBackColor = false;
            this.BTN_Hilfe.Visible = false;
            this.BTN_Hilfe.Click += new System.EventHandler(this.PIC_Hilfe_Click);
            // 
            // LBL_RotOben
            // 
            this.LBL_RotOben.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(0)))), ((int)(((byte)(26)))));
            this.LBL_RotOben.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.LBL_RotOben.Location = new System.Drawing.Point(0, 87);
            this.LBL_RotOben.Name = "LBL_RotOben";
            this.LBL_RotOben.Size = new System.Drawing.Size(1055, 4);
            this.LBL_RotOben.TabIndex = 140;
            this.LBL_RotOben.Text = " ";
            // 
            // PIC_Land
            // 
            this.PIC_Land.ErrorImage = null;
            this.PIC_Land.Location = new System.Drawing.Point(346, 12);
            this.PIC_Land.Name = "PIC_Land";
            this.PIC_Land.Size = new System.Drawing.Size(64, 64);
            this.PIC_Land.TabIndex = 139;
            this.PIC_Land.TabStop = false;
            this.PIC_Land.Click += new System.EventHandler(this.PIC_Land_Click);
            // 
            // LBL_Ueberschrift
            // 
            this.LBL_Ueberschrift.AutoSize = true;
            this.LBL_Ueberschrift.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Ueberschrift.Location = new System.Drawing.Point(617, 24);
            this.LBL_Ueberschrift.Name = "LBL_Ueberschrift";
            this.LBL_Ueberschrift.Size = new System.Drawing.Size(343, 42);
            this.LBL_Ueberschrift.TabIndex = 48;
            this.LBL_Ueberschrift.Text = "Verdichter Protokoll";
            // 
            // PIC_OBMENO
            // 
            this.PIC_OBMENO.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PIC_OBMENO.BackgroundImage")));
            this.PIC_OBMENO.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.PIC_OBMENO.Location = new System.Drawing.Point(12, 12);
            this.PIC_OBMENO.Name = "PIC_OBMENO";
            this.PIC_OBMENO.Size = new System.Drawing.Size(188, 64);
            this.PIC_OBMENO.TabIndex = 45;
            this.PIC_OBMENO.TabStop = false;
            // 
            // PNL_Unten
            // 
            this.PNL_Unten.Controls.Add(this.BTN_Protokoll);
            this.PNL_Unten.Controls.Add(this.BTN_PunktInfo);
            this.PNL_Unten.Controls.Add(this.BTN_Lineal);
            this.PNL_Unten.Controls.Add(this.LBL_RotUnten);
            this.PNL_Unten.Controls.Add(this.BTN_Settings);
            this.PNL_Unten.Controls.Add(this.BTN_Karte_PAN);
            this.PNL_Unten.Controls.Add(this.BTN_Karte_Zoom_Minus);
            this.PNL_Unten.Controls.Add(this.BTN_Karte_Zoom_Plus);
            this.PNL_Unten.Controls.Add(this.BTN_Karte_Top);
            this.PNL_Unten.Controls.Add(this.BTN_Karte_Zoom_All);
            this.PNL_Unten.Controls.Add(this.BTN_Ende);
            this.PNL_Unten.Controls.Add(this.BTN_Karte_Orbit);
            this.PNL_Unten.Controls.Add(this.BTN_Karte_Layer);
            this.PNL_Unten.Controls.Add(this.BTN_Karte_Laden);
            this.PNL_Unten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PNL_Unten.Location = new System.Drawing.Point(0, 675);
            this.PNL_Unten.Name = "PNL_Unten";
            this.PNL_Unten.Size = new System.Drawing.Size(1055, 91);
            this.PNL_Unten.TabIndex = 1;
            // 
            // BTN_Protokoll
            // 
            this.BTN_Protokoll.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Protokoll.ActiveBackgroundImage = null;
            this.BTN_Protokoll.ActiveImageIndex = -1;
            this.BTN_Protokoll.ActiveText = "";
            this.BTN_Protokoll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_Protokoll.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_Protokoll.BackgroundImage = global::TALLENIA.Properties.Resources.eye_cross50;
            this.BTN_Protokoll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_Protokoll.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Protokoll.BorderColor = System.Drawing.Color.Black;
            this.BTN_Protokoll.CornerRadius = 20;
            this.BTN_Protokoll.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_Protokoll.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Protokoll.DisableImage = true;
            this.BTN_Protokoll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Protokoll.IsToggle = true;
            this.BTN_Protokoll.Location = new System.Drawing.Point(365, 15);
            this.BTN_Protokoll.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Protokoll.Name = "BTN_Protokoll";
            this.BTN_Protokoll.RoundCorners = OBMENO_Controls.Corners.All;
            this.BTN_Protokoll.Size = new System.Drawing.Size(64, 64);
            this.BTN_Protokoll.TabIndex = 145;
            this.BTN_Protokoll.Translate = false;
            this.BTN_Protokoll.UseVisualStyleBackColor = false;
            this.BTN_Protokoll.Click += new System.EventHandler(this.BTN_Protokoll_Click);
            // 
            // BTN_PunktInfo
            // 
            this.BTN_PunktInfo.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_PunktInfo.ActiveBackgroundImage = null;
            this.BTN_PunktInfo.ActiveImageIndex = -1;
            this.BTN_PunktInfo.ActiveText = "";
            this.BTN_PunktInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_PunktInfo.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_PunktInfo.BackgroundImage = global::TALLENIA.Properties.Resources.zentrierenPunkt;
            this.BTN_PunktInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_PunktInfo.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_PunktInfo.BorderColor = System.Drawing.Color.Black;
            this.BTN_PunktInfo.CornerRadius = 20;
            this.BTN_PunktInfo.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_PunktInfo.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_PunktInfo.DisableImage = true;
            this.BTN_PunktInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_PunktInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_PunktInfo.IsToggle = true;
            this.BTN_PunktInfo.Location = new System.Drawing.Point(435, 15);
            this.BTN_PunktInfo.MarkerColor = System.Drawing.Color.Red;
            this.BTN_PunktInfo.Name = "BTN_PunktInfo";
            this.BTN_PunktInfo.RoundCorners = OBMENO_Controls.Corners.All;
            this.BTN_PunktInfo.Size = new System.Drawing.Size(64, 64);
            this.BTN_PunktInfo.TabIndex = 144;
            this.BTN_PunktInfo.Translate = false;
            this.BTN_PunktInfo.UseVisualStyleBackColor = false;
            this.BTN_PunktInfo.Click += new System.EventHandler(this.BTN_PunktInfo_Click);
            // 
            // BTN_Lineal
            // 
            this.BTN_Lineal.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Lineal.ActiveBackgroundImage = null;
            this.BTN_Lineal.ActiveImageIndex = -1;
            this.BTN_Lineal.ActiveText = "";
            this.BTN_Lineal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_Lineal.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_Lineal.BackgroundImage = global::TALLENIA.Properties.Resources.ruler_1_;
            this.BTN_Lineal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_Lineal.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Lineal.BorderColor = System.Drawing.Color.Black;
            this.BTN_Lineal.CornerRadius = 20;
            this.BTN_Lineal.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_Lineal.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Lineal.DisableImage = true;
            this.BTN_Lineal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Lineal.IsToggle = true;
            this.BTN_Lineal.Location = new System.Drawing.Point(295, 15);
            this.BTN_Lineal.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Lineal.Name = "BTN_Lineal";
            this.BTN_Lineal.RoundCorners = OBMENO_Controls.Corners.All;
            this.BTN_Lineal.Size = new System.Drawing.Size(64, 64);
            this.BTN_Lineal.TabIndex = 143;
            this.BTN_Lineal.Translate = false;
            this.BTN_Lineal.UseVisualStyleBackColor = false;
            this.BTN_Lineal.Click += new System.EventHandler(this.BTN_Lineal_Click);
            // 
            // LBL_RotUnten
            // 
            this.LBL_RotUnten.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(0)))), ((int)(((byte)(26)))));
            this.LBL_RotUnten.Dock = System.Windows.Forms.DockStyle.Top;
            this.LBL_RotUnten.Location = new System.Drawing.Point(0, 0);
            this.LBL_RotUnten.Name = "LBL_RotUnten";
            this.LBL_RotUnten.Size = new System.Drawing.Size(1055, 4);
            this.LBL_RotUnten.TabIndex = 141;
            this.LBL_RotUnten.Text = " ";
            // 
            // BTN_Settings
            // 
            this.BTN_Settings.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Settings.ActiveBackgroundImage = null;
            this.BTN_Settings.ActiveImageIndex = -1;
            this.BTN_Settings.ActiveText = "";
            this.BTN_Settings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_Settings.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_Settings.BackgroundImage = global::TALLENIA.Properties.Resources.Settings;
            this.BTN_Settings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_Settings.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Settings.BorderColor = System.Drawing.Color.Black;
            this.BTN_Settings.CornerRadius = 32;
            this.BTN_Settings.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_Settings.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Settings.DisableImage = true;
            this.BTN_Settings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Settings.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_Settings.Location = new System.Drawing.Point(82, 15);
            this.BTN_Settings.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Settings.Name = "BTN_Settings";
            this.BTN_Settings.RoundCorners = OBMENO_Controls.Corners.All;
            this.BTN_Settings.Size = new System.Drawing.Size(67, 67);
            this.BTN_Settings.TabIndex = 47;
            this.BTN_Settings.Translate = false;
            this.BTN_Settings.UseVisualStyleBackColor = false;
            this.BTN_Settings.Click += new System.EventHandler(this.BTN_Settings_Click);
            // 
            // BTN_Karte_PAN
            // 
            this.BTN_Karte_PAN.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Karte_PAN.ActiveBackgroundImage = null;
            this.BTN_Karte_PAN.ActiveImageIndex = -1;
            this.BTN_Karte_PAN.ActiveText = "";
            this.BTN_Karte_PAN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_Karte_PAN.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_Karte_PAN.BackgroundImage = global::TALLENIA.Properties.Resources.pan;
            this.BTN_Karte_PAN.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_Karte_PAN.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Karte_PAN.BorderColor = System.Drawing.Color.Black;
            this.BTN_Karte_PAN.CornerRadius = 20;
            this.BTN_Karte_PAN.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_Karte_PAN.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Karte_PAN.DisableImage = true;
            this.BTN_Karte_PAN.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Karte_PAN.IsToggle = true;
            this.BTN_Karte_PAN.Location = new System.Drawing.Point(855, 15);
            this.BTN_Karte_PAN.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Karte_PAN.Name = "BTN_Karte_PAN";
            this.BTN_Karte_PAN.RoundCorners = OBMENO_Controls.Corners.All;
            this.BTN_Karte_PAN.Size = new System.Drawing.Size(64, 64);
            this.BTN_Karte_PAN.TabIndex = 9;
            this.BTN_Karte_PAN.Translate = false;
            this.BTN_Karte_PAN.UseVisualStyleBackColor = false;
            this.BTN_Karte_PAN.Click += new System.EventHandler(this.BTN_Karte_PAN_Click);
            // 
            // BTN_Karte_Zoom_Minus
            // 
            this.BTN_Karte_Zoom_Minus.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Karte_Zoom_Minus.ActiveBackgroundImage = null;
            this.BTN_Karte_Zoom_Minus.ActiveImageIndex = -1;
            this.BTN_Karte_Zoom_Minus.ActiveText = "";
            this.BTN_Karte_Zoom_Minus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_Karte_Zoom_Minus.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_Karte_Zoom_Minus.BackgroundImage = global::TALLENIA.Properties.Resources.ZoomMinus;
            this.BTN_Karte_Zoom_Minus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_Karte_Zoom_Minus.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Karte_Zoom_Minus.BorderColor = System.Drawing.Color.Black;
            this.BTN_Karte_Zoom_Minus.CornerRadius = 20;
            this.BTN_Karte_Zoom_Minus.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_Karte_Zoom_Minus.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Karte_Zoom_Minus.DisableImage = true;
            this.BTN_Karte_Zoom_Minus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Karte_Zoom_Minus.Location = new System.Drawing.Point(785, 15);
            this.BTN_Karte_Zoom_Minus.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Karte_Zoom_Minus.Name = "BTN_Karte_Zoom_Minus";
            this.BTN_Karte_Zoom_Minus.RoundCorners = OBMENO_Controls.Corners.All;
            this.BTN_Karte_Zoom_Minus.Size = new System.Drawing.Size(64, 64);
            this.BTN_Karte_Zoom_Minus.TabIndex = 8;
            this.BTN_Karte_Zoom_Minus.Translate = false;
            this.BTN_Karte_Zoom_Minus.UseVisualStyleBackColor = false;
            this.BTN_Karte_Zoom_Minus.Click += new System.EventHandler(this.BTN_Karte_Zoom_Minus_Click);
            // 
            // BTN_Karte_Zoom_Plus
            // 
            this.BTN_Karte_Zoom_Plus.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Karte_Zoom_Plus.ActiveBackgroundImage = null;
            this.BTN_Karte_Zoom_Plus.ActiveImageIndex = -1;
            this.BTN_Karte_Zoom_Plus.ActiveText = "";
            this.BTN_Karte_Zoom_Plus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_Karte_Zoom_Plus.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_Karte_Zoom_Plus.BackgroundImage = global::TALLENIA.Properties.Resources.ZoomPlus;
            this.BTN_Karte_Zoom_Plus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_Karte_Zoom_Plus.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Karte_Zoom_Plus.BorderColor = System.Drawing.Color.Black;
            this.BTN_Karte_Zoom_Plus.CornerRadius = 20;
            this.BTN_Karte_Zoom_Plus.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_Karte_Zoom_Plus.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Karte_Zoom_Plus.DisableImage = true;
            this.BTN_Karte_Zoom_Plus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Karte_Zoom_Plus.Location = new System.Drawing.Point(715, 15);
            this.BTN_Karte_Zoom_Plus.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Karte_Zoom_Plus.Name = "BTN_Karte_Zoom_Plus";
            this.BTN_Karte_Zoom_Plus.RoundCorners = OBMENO_Controls.Corners.All;
            this.BTN_Karte_Zoom_Plus.Size = new System.Drawing.Size(64, 64);
            this.BTN_Karte_Zoom_Plus.TabIndex = 4;
            this.BTN_Karte_Zoom_Plus.Translate = false;
            this.BTN_Karte_Zoom_Plus.UseVisualStyleBackColor = false;
            this.BTN_Karte_Zoom_Plus.Click += new System.EventHandler(this.BTN_Karte_Zoom_Plus_Click);
            // 
            // BTN_Karte_Top
            // 
            this.BTN_Karte_Top.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Karte_Top.ActiveBackgroundImage = null;
            this.BTN_Karte_Top.ActiveImageIndex = -1;
            this.BTN_Karte_Top.ActiveText = "";
            this.BTN_Karte_Top.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_Karte_Top.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_Karte_Top.BackgroundImage = global::TALLENIA.Properties.Resources.TopView;
            this.BTN_Karte_Top.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_Karte_Top.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Karte_Top.BorderColor = System.Drawing.Color.Black;
            this.BTN_Karte_Top.CornerRadius = 20;
            this.BTN_Karte_Top.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_Karte_Top.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Karte_Top.DisableImage = true;
            this.BTN_Karte_Top.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Karte_Top.Location = new System.Drawing.Point(505, 15);
            this.BTN_Karte_Top.LongPressedEnabled = true;
            this.BTN_Karte_Top.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Karte_Top.MarkerCorner = OBMENO_Controls.Corners.TopLeft;
            this.BTN_Karte_Top.Name = "BTN_Karte_Top";
            this.BTN_Karte_Top.RoundCorners = OBMENO_Controls.Corners.All;
            this.BTN_Karte_Top.Size = new System.Drawing.Size(64, 64);
            this.BTN_Karte_Top.TabIndex = 7;
            this.BTN_Karte_Top.Translate = false;
            this.BTN_Karte_Top.UseVisualStyleBackColor = false;
            this.BTN_Karte_Top.Click += new System.EventHandler(this.BTN_Karte_Top_Click);
            // 
            // BTN_Karte_Zoom_All
            // 
            this.BTN_Karte_Zoom_All.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Karte_Zoom_All.ActiveBackgroundImage = null;
            this.BTN_Karte_Zoom_All.ActiveImageIndex = -1;
            this.BTN_Karte_Zoom_All.ActiveText = "";
            this.BTN_Karte_Zoom_All.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_Karte_Zoom_All.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_Karte_Zoom_All.BackgroundImage = global::TALLENIA.Properties.Resources.ZoomAll;
            this.BTN_Karte_Zoom_All.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_Karte_Zoom_All.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Karte_Zoom_All.BorderColor = System.Drawing.Color.Black;
            this.BTN_Karte_Zoom_All.CornerRadius = 20;
            this.BTN_Karte_Zoom_All.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_Karte_Zoom_All.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Karte_Zoom_All.DisableImage = true;
            this.BTN_Karte_Zoom_All.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Karte_Zoom_All.Location = new System.Drawing.Point(645, 15);
            this.BTN_Karte_Zoom_All.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Karte_Zoom_All.Name = "BTN_Karte_Zoom_All";
            this.BTN_Karte_Zoom_All.RoundCorners = OBMENO_Controls.Corners.All;
            this.BTN_Karte_Zoom_All.Size = new System.Drawing.Size(64, 64);
            this.BTN_Karte_Zoom_All.TabIndex = 3;
            this.BTN_Karte_Zoom_All.Translate = false;
            this.BTN_Karte_Zoom_All.UseVisualStyleBackColor = false;
            this.BTN_Karte_Zoom_All.Click += new System.EventHandler(this.BTN_Karte_Zoom_All_Click);
            // 
            // BTN_Ende
            // 
            this.BTN_Ende.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Ende.ActiveBackgroundImage = null;
            this.BTN_Ende.ActiveImageIndex = -1;
            this.BTN_Ende.ActiveText = "";
            this.BTN_Ende.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_Ende.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_Ende.BackgroundImage = global::TALLENIA.Properties.Resources.Home;
            this.BTN_Ende.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_Ende.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Ende.BorderColor = System.Drawing.Color.Black;
            this.BTN_Ende.CornerRadius = 20;
            this.BTN_Ende.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_Ende.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Ende.DisableImage = true;
            this.BTN_Ende.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Ende.Location = new System.Drawing.Point(12, 15);
            this.BTN_Ende.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Ende.Name = "BTN_Ende";
            this.BTN_Ende.RoundCorners = OBMENO_Controls.Corners.All;
            this.BTN_Ende.Size = new System.Drawing.Size(64, 64);
            this.BTN_Ende.TabIndex = 0;
            this.BTN_Ende.Translate = false;
            this.BTN_Ende.UseVisualStyleBackColor = false;
            this.BTN_Ende.Click += new System.EventHandler(this.BTN_Ende_Click);
            // 
            // BTN_Karte_Orbit
            // 
            this.BTN_Karte_Orbit.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Karte_Orbit.ActiveBackgroundImage = null;
            this.BTN_Karte_Orbit.ActiveImageIndex = -1;
            this.BTN_Karte_Orbit.ActiveText = "";
            this.BTN_Karte_Orbit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_Karte_Orbit.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_Karte_Orbit.BackgroundImage = global::TALLENIA.Properties.Resources.orbit;
            this.BTN_Karte_Orbit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_Karte_Orbit.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Karte_Orbit.BorderColor = System.Drawing.Color.Black;
            this.BTN_Karte_Orbit.CornerRadius = 20;
            this.BTN_Karte_Orbit.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_Karte_Orbit.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Karte_Orbit.DisableImage = true;
            this.BTN_Karte_Orbit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Karte_Orbit.IsToggle = true;
            this.BTN_Karte_Orbit.Location = new System.Drawing.Point(575, 15);
            this.BTN_Karte_Orbit.LongPressedEnabled = true;
            this.BTN_Karte_Orbit.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Karte_Orbit.MarkerCorner = OBMENO_Controls.Corners.TopLeft;
            this.BTN_Karte_Orbit.Name = "BTN_Karte_Orbit";
            this.BTN_Karte_Orbit.RoundCorners = OBMENO_Controls.Corners.All;
            this.BTN_Karte_Orbit.Size = new System.Drawing.Size(64, 64);
            this.BTN_Karte_Orbit.TabIndex = 2;
            this.BTN_Karte_Orbit.Translate = false;
            this.BTN_Karte_Orbit.UseVisualStyleBackColor = false;
            this.BTN_Karte_Orbit.Click += new System.EventHandler(this.BTN_Karte_Orbit_Click);
            // 
            // BTN_Karte_Layer
            // 
            this.BTN_Karte_Layer.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Karte_Layer.ActiveBackgroundImage = null;
            this.BTN_Karte_Layer.ActiveImageIndex = -1;
            this.BTN_Karte_Layer.ActiveText = "";
            this.BTN_Karte_Layer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_Karte_Layer.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_Karte_Layer.BackgroundImage = global::TALLENIA.Properties.Resources.Layer;
            this.BTN_Karte_Layer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_Karte_Layer.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Karte_Layer.BorderColor = System.Drawing.Color.Black;
            this.BTN_Karte_Layer.CornerRadius = 20;
            this.BTN_Karte_Layer.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_Karte_Layer.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Karte_Layer.DisableImage = true;
            this.BTN_Karte_Layer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Karte_Layer.Location = new System.Drawing.Point(225, 15);
            this.BTN_Karte_Layer.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Karte_Layer.Name = "BTN_Karte_Layer";
            this.BTN_Karte_Layer.RoundCorners = OBMENO_Controls.Corners.All;
            this.BTN_Karte_Layer.Size = new System.Drawing.Size(64, 64);
            this.BTN_Karte_Layer.TabIndex = 6;
            this.BTN_Karte_Layer.Translate = false;
            this.BTN_Karte_Layer.UseVisualStyleBackColor = false;
            this.BTN_Karte_Layer.Click += new System.EventHandler(this.BTN_Karte_Layer_Click);
            // 
            // BTN_Karte_Laden
            // 
            this.BTN_Karte_Laden.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Karte_Laden.ActiveBackgroundImage = null;
            this.BTN_Karte_Laden.ActiveImageIndex = -1;
            this.BTN_Karte_Laden.ActiveText = "";
            this.BTN_Karte_Laden.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_Karte_Laden.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_Karte_Laden.BackgroundImage = global::TALLENIA.Properties.Resources.map;
            this.BTN_Karte_Laden.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_Karte_Laden.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Karte_Laden.BorderColor = System.Drawing.Color.Black;
            this.BTN_Karte_Laden.CornerRadius = 20;
            this.BTN_Karte_Laden.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_Karte_Laden.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Karte_Laden.DisableImage = true;
            this.BTN_Karte_Laden.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Karte_Laden.Location = new System.Drawing.Point(155, 15);
            this.BTN_Karte_Laden.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Karte_Laden.Name = "BTN_Karte_Laden";
            this.BTN_Karte_Laden.RoundCorners = OBMENO_Controls.Corners.All;
            this.BTN_Karte_Laden.Size = new System.Drawing.Size(64, 64);
            this.BTN_Karte_Laden.TabIndex = 1;
            this.BTN_Karte_Laden.Translate = false;
            this.BTN_Karte_Laden.UseVisualStyleBackColor = false;
            this.BTN_Karte_Laden.Click += new System.EventHandler(this.BTN_Karte_Laden_Click);
            // 
            // PNL_Mitte
            // 
            this.PNL_Mitte.Controls.Add(this.vdFramedControl1);
            this.PNL_Mitte.Controls.Add(this.PNL_Buttons);
            this.PNL_Mitte.Controls.Add(this.vdFramedControl2);
            this.PNL_Mitte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PNL_Mitte.Location = new System.Drawing.Point(0, 91);
            this.PNL_Mitte.Name = "PNL_Mitte";
            this.PNL_Mitte.Size = new System.Drawing.Size(1055, 584);
            this.PNL_Mitte.TabIndex = 2;
            // 
            // vdFramedControl1
            // 
            this.vdFramedControl1.AccessibleRole = System.Windows.Forms.AccessibleRole.Pane;
            this.vdFramedControl1.DisplayPolarCoord = false;
            this.vdFramedControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vdFramedControl1.HistoryLines = ((uint)(2u));
            this.vdFramedControl1.Location = new System.Drawing.Point(0, 0);
            this.vdFramedControl1.Name = "vdFramedControl1";
            this.vdFramedControl1.PropertyGridWidth = ((uint)(300u));
            this.vdFramedControl1.Size = new System.Drawing.Size(817, 584);
            this.vdFramedControl1.TabIndex = 142;
            // 
            // PNL_Buttons
            // 
            this.PNL_Buttons.BackColor = System.Drawing.Color.White;
            this.PNL_Buttons.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PNL_Buttons.Controls.Add(this.BTN_DateiOeffnen);
            this.PNL_Buttons.Dock = System.Windows.Forms.DockStyle.Right;
            this.PNL_Buttons.Location = new System.Drawing.Point(817, 0);
            this.PNL_Buttons.Name = "PNL_Buttons";
            this.PNL_Buttons.Size = new System.Drawing.Size(238, 584);
            this.PNL_Buttons.TabIndex = 141;
            // 
            // vdFramedControl2
            // 
            this.vdFramedControl2.AccessibleRole = System.Windows.Forms.AccessibleRole.Pane;
            this.vdFramedControl2.DisplayPolarCoord = false;
            this.vdFramedControl2.HistoryLines = ((uint)(2u));
            this.vdFramedControl2.Location = new System.Drawing.Point(155, 102);
            this.vdFramedControl2.Name = "vdFramedControl2";
            this.vdFramedControl2.PropertyGridWidth = ((uint)(300u));
            this.vdFramedControl2.Size = new System.Drawing.Size(493, 282);
            this.vdFramedControl2.TabIndex = 143;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "eye_50.png");
            this.imageList1.Images.SetKeyName(1, "eye_cross50.png");
            // 
            // BTN_DateiOeffnen
            // 
            this.BTN_DateiOeffnen.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_DateiOeffnen.ActiveBackgroundImage = null;
            this.BTN_DateiOeffnen.ActiveImageIndex = -1;
            this.BTN_DateiOeffnen.ActiveText = "";
            this.BTN_DateiOeffnen.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_DateiOeffnen.BorderColor = System.Drawing.Color.Black;
            this.BTN_DateiOeffnen.CornerRadius = 30;
            this.BTN_DateiOeffnen.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_DateiOeffnen.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_DateiOeffnen.DisableImage = true;
            this.BTN_DateiOeffnen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_DateiOeffnen.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.BTN_DateiOeffnen.Location = new System.Drawing.Point(5, 5);
            this.BTN_DateiOeffnen.MarkerColor = System.Drawing.Color.Red;
            this.BTN_DateiOeffnen.Name = "BTN_DateiOeffnen";
            this.BTN_DateiOeffnen.RoundCorners = OBMENO_Controls.Corners.All;
            this.BTN_DateiOeffnen.Size = new System.Drawing.Size(225, 60);
            this.BTN_DateiOeffnen.TabIndex = 0;
            this.BTN_DateiOeffnen.Text = "Datei Öffnen...";
            this.BTN_DateiOeffnen.Translate = false;
            this.BTN_DateiOeffnen.UseVisualStyleBackColor = true;
            this.BTN_DateiOeffnen.Click += new System.EventHandler(this.BTN_DateiOeffnen_Click);
            // 
            // FRM_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1055, 766);
            this.Controls.Add(this.PNL_Mitte);
            this.Controls.Add(this.PNL_Unten);
            this.Controls.Add(this.PNL_Oben);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FRM_Main";
            this.Text = "OBMENO-VP Verdichter Protokoll";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FRM_Main_FormClosing);
            this.Load += new System.EventHandler(this.FRM_Main_Load);
            this.Shown += new System.EventHandler(this.FRM_Main_Shown);
            this.Resize += new System.EventHandler(this.FRM_Main_Resize);
            this.PNL_Oben.ResumeLayout(false);
            this.PNL_Oben.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_Land)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_OBMENO)).EndInit();
            this.PNL_Unten.ResumeLayout(false);
            this.PNL_Mitte.ResumeLayout(false);
            this.PNL_Buttons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel PNL_Oben;
        private System.Windows.Forms.PictureBox PIC_OBMENO;
        private System.Windows.Forms.Panel PNL_Unten;
        private System.Windows.Forms.Panel PNL_Mitte;
        private OBMENO_Controls.CustomButton BTN_Ende;
        private System.Windows.Forms.Label LBL_Ueberschrift;
        private System.Windows.Forms.Label LBL_RotOben;
        protected internal System.Windows.Forms.PictureBox PIC_Land;
        private OBMENO_Controls.CustomButton BTN_Karte_Zoom_Minus;
        private OBMENO_Controls.CustomButton BTN_Karte_Top;
        private OBMENO_Controls.CustomButton BTN_Karte_Layer;
        private OBMENO_Controls.CustomButton BTN_Karte_Zoom_Plus;
        private OBMENO_Controls.CustomButton BTN_Karte_Zoom_All;
        private OBMENO_Controls.CustomButton BTN_Karte_Orbit;
        private OBMENO_Controls.CustomButton BTN_Karte_Laden;
        protected internal OBMENO_Controls.CustomButton BTN_Settings;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Panel PNL_Buttons;
        private OBMENO_Controls.CustomButton BTN_Hilfe;
        private OBMENO_Controls.CustomButton BTN_Info;
        private System.Windows.Forms.Label LBL_RotUnten;
        private OBMENO_Controls.CustomButton BTN_Karte_PAN;
        private vdControls.vdFramedControl vdFramedControl1;
        private OBMENO_Controls.CustomButton BTN_Lineal;
        private vdControls.vdFramedControl vdFramedControl2;
        private OBMENO_Controls.CustomButton BTN_PunktInfo;
        private OBMENO_Controls.CustomButton BTN_Protokoll;
        private System.Windows.Forms.ImageList imageList1;
        private OBMENO_Controls.CustomButton BTN_DateiOeffnen;
    }
}
