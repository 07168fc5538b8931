namespace LandaTor
{
    partial class FRM_PunktInfo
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
            this.PIC_Close = new System.Windows.Forms.PictureBox();
            this.LBL_Kopf = new System.Windows.Forms.Label();
            this.LBL_Frequenz = new System.Windows.Forms.Label();
            this.LBL_Aufnahme = new System.Windows.Forms.Label();
            this.LBL_Soll = new System.Windows.Forms.Label();
            this.LBL_Ist = new System.Windows.Forms.Label();
            this.LBL_Verdichtungsende = new System.Windows.Forms.Label();
            this.LBL_Verdichter = new System.Windows.Forms.Label();
            this.BTN_OK = new OBMENO_Controls.CustomButton();
            this.LBL_Aufnahme_Wert = new System.Windows.Forms.Label();
            this.LBL_Frequenz_Wert = new System.Windows.Forms.Label();
            this.LBL_Verdichtungsende_Wert = new System.Windows.Forms.Label();
            this.LBL_Ist_Wert = new System.Windows.Forms.Label();
            this.LBL_Soll_Wert = new System.Windows.Forms.Label();
            this.LBL_Verdichter_Wert = new System.Windows.Forms.Label();
            this.LBL_Bewertung_Wert = new System.Windows.Forms.Label();
            this.LBL_Bewertung = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.PIC_Close)).BeginInit();
            this.SuspendLayout();
            // 
            // PIC_Close
            // 
            this.PIC_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PIC_Close.BackColor = System.Drawing.Color.Black;
            this.PIC_Close.BackgroundImage = global::LandaTor.Properties.Resources.Close_Box_Red_1_;
            this.PIC_Close.Location = new System.Drawing.Point(458, 0);
            this.PIC_Close.Name = "PIC_Close";
            this.PIC_Close.Size = new System.Drawing.Size(50, 50);
            this.PIC_Close.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PIC_Close.TabIndex = 194;
            this.PIC_Close.TabStop = false;
            this.PIC_Close.Click += new System.EventHandler(this.BTN_OK_Click);
            // 
            // LBL_Kopf
            // 
            this.LBL_Kopf.BackColor = System.Drawing.Color.Black;
            this.LBL_Kopf.Dock = System.Windows.Forms.DockStyle.Top;
            this.LBL_Kopf.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Kopf.ForeColor = System.Drawing.Color.White;
            this.LBL_Kopf.Location = new System.Drawing.Point(0, 0);
            this.LBL_Kopf.Name = "LBL_Kopf";
            this.LBL_Kopf.Size = new System.Drawing.Size(520, 50);
            this.LBL_Kopf.TabIndex = 193;
            this.LBL_Kopf.Tag = "";
            this.LBL_Kopf.Text = "Punktinfo";
            this.LBL_Kopf.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LBL_Kopf.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LBL_Kopf_MouseDown);
            this.LBL_Kopf.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LBL_Kopf_MouseMove);
            this.LBL_Kopf.MouseUp += new System.Windows.Forms.MouseEventHandler(this.LBL_Kopf_MouseUp);
            // 
            // LBL_Frequenz
            // 
            this.LBL_Frequenz.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Frequenz.Location = new System.Drawing.Point(23, 259);
            this.LBL_Frequenz.Name = "LBL_Frequenz";
            this.LBL_Frequenz.Size = new System.Drawing.Size(255, 30);
            this.LBL_Frequenz.TabIndex = 205;
            this.LBL_Frequenz.Text = "Frequenz";
            // 
            // LBL_Aufnahme
            // 
            this.LBL_Aufnahme.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Aufnahme.Location = new System.Drawing.Point(23, 59);
            this.LBL_Aufnahme.Name = "LBL_Aufnahme";
            this.LBL_Aufnahme.Size = new System.Drawing.Size(255, 30);
            this.LBL_Aufnahme.TabIndex = 203;
            this.LBL_Aufnahme.Text = "Aufnahme";
            // 
            // LBL_Soll
            // 
            this.LBL_Soll.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Soll.Location = new System.Drawing.Point(23, 139);
            this.LBL_Soll.Name = "LBL_Soll";
            this.LBL_Soll.Size = new System.Drawing.Size(255, 30);
            this.LBL_Soll.TabIndex = 198;
            this.LBL_Soll.Text = "Auflast Soll";
            // 
            // LBL_Ist
            // 
            this.LBL_Ist.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Ist.Location = new System.Drawing.Point(23, 179);
            this.LBL_Ist.Name = "LBL_Ist";
            this.LBL_Ist.Size = new System.Drawing.Size(255, 30);
            this.LBL_Ist.TabIndex = 197;
            this.LBL_Ist.Text = "Auflast Ist";
            // 
            // LBL_Verdichtungsende
            // 
            this.LBL_Verdichtungsende.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Verdichtungsende.Location = new System.Drawing.Point(23, 219);
            this.LBL_Verdichtungsende.Name = "LBL_Verdichtungsende";
            this.LBL_Verdichtungsende.Size = new System.Drawing.Size(255, 30);
            this.LBL_Verdichtungsende.TabIndex = 196;
            this.LBL_Verdichtungsende.Text = "Verdichtungsende";
            // 
            // LBL_Verdichter
            // 
            this.LBL_Verdichter.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Verdichter.Location = new System.Drawing.Point(23, 99);
            this.LBL_Verdichter.Name = "LBL_Verdichter";
            this.LBL_Verdichter.Size = new System.Drawing.Size(255, 30);
            this.LBL_Verdichter.TabIndex = 195;
            this.LBL_Verdichter.Text = "Verdichter";
            // 
            // BTN_OK
            // 
            this.BTN_OK.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_OK.ActiveBackgroundImage = null;
            this.BTN_OK.ActiveImageIndex = -1;
            this.BTN_OK.ActiveText = "";
            this.BTN_OK.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_OK.BorderColor = System.Drawing.Color.Black;
            this.BTN_OK.CornerRadius = 20;
            this.BTN_OK.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_OK.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_OK.DisableImage = true;
            this.BTN_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_OK.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_OK.Location = new System.Drawing.Point(252, 374);
            this.BTN_OK.MarkerColor = System.Drawing.Color.Red;
            this.BTN_OK.Name = "BTN_OK";
            this.BTN_OK.RoundCorners = OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.TopRight | OBMENO_Controls.Corners.BottomLeft | OBMENO_Controls.Corners.BottomRight;
            this.BTN_OK.Size = new System.Drawing.Size(60, 60);
            this.BTN_OK.TabIndex = 207;
            this.BTN_OK.Text = "OK";
            this.BTN_OK.Translate = false;
            this.BTN_OK.UseVisualStyleBackColor = false;
            this.BTN_OK.Click += new System.EventHandler(this.BTN_OK_Click);
            // 
            // LBL_Aufnahme_Wert
            // 
            this.LBL_Aufnahme_Wert.AutoSize = true;
            this.LBL_Aufnahme_Wert.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Aufnahme_Wert.Location = new System.Drawing.Point(306, 65);
            this.LBL_Aufnahme_Wert.Name = "LBL_Aufnahme_Wert";
            this.LBL_Aufnahme_Wert.Size = new System.Drawing.Size(60, 24);
            this.LBL_Aufnahme_Wert.TabIndex = 208;
            this.LBL_Aufnahme_Wert.Text = "label1";
            this.LBL_Aufnahme_Wert.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LBL_Aufnahme_Wert.TextChanged += new System.EventHandler(this.LBL_Alle_Wert_TextChanged);
            // 
            // LBL_Frequenz_Wert
            // 
            this.LBL_Frequenz_Wert.AutoSize = true;
            this.LBL_Frequenz_Wert.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Frequenz_Wert.Location = new System.Drawing.Point(306, 259);
            this.LBL_Frequenz_Wert.Name = "LBL_Frequenz_Wert";
            this.LBL_Frequenz_Wert.Size = new System.Drawing.Size(60, 24);
            this.LBL_Frequenz_Wert.TabIndex = 209;
            this.LBL_Frequenz_Wert.Text = "label2";
            this.LBL_Frequenz_Wert.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LBL_Frequenz_Wert.TextChanged += new System.EventHandler(this.LBL_Alle_Wert_TextChanged);
            // 
            // LBL_Verdichtungsende_Wert
            // 
            this.LBL_Verdichtungsende_Wert.AutoSize = true;
            this.LBL_Verdichtungsende_Wert.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Verdichtungsende_Wert.Location = new System.Drawing.Point(306, 219);
            this.LBL_Verdichtungsende_Wert.Name = "LBL_Verdichtungsende_Wert";
            this.LBL_Verdichtungsende_Wert.Size = new System.Drawing.Size(60, 24);
            this.LBL_Verdichtungsende_Wert.TabIndex = 210;
            this.LBL_Verdichtungsende_Wert.Text = "label3";
            this.LBL_Verdichtungsende_Wert.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LBL_Verdichtungsende_Wert.TextChanged += new System.EventHandler(this.LBL_Alle_Wert_TextChanged);
            // 
            // LBL_Ist_Wert
            // 
            this.LBL_Ist_Wert.AutoSize = true;
            this.LBL_Ist_Wert.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Ist_Wert.Location = new System.Drawing.Point(306, 179);
            this.LBL_Ist_Wert.Name = "LBL_Ist_Wert";
            this.LBL_Ist_Wert.Size = new System.Drawing.Size(60, 24);
            this.LBL_Ist_Wert.TabIndex = 211;
            this.LBL_Ist_Wert.Text = "label4";
            this.LBL_Ist_Wert.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LBL_Ist_Wert.TextChanged += new System.EventHandler(this.LBL_Alle_Wert_TextChanged);
            // 
            // LBL_Soll_Wert
            // 
            this.LBL_Soll_Wert.AutoSize = true;
            this.LBL_Soll_Wert.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Soll_Wert.Location = new System.Drawing.Point(306, 139);
            this.LBL_Soll_Wert.Name = "LBL_Soll_Wert";
            this.LBL_Soll_Wert.Size = new System.Drawing.Size(60, 24);
            this.LBL_Soll_Wert.TabIndex = 212;
            this.LBL_Soll_Wert.Text = "label5";
            this.LBL_Soll_Wert.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LBL_Soll_Wert.TextChanged += new System.EventHandler(this.LBL_Alle_Wert_TextChanged);
            // 
            // LBL_Verdichter_Wert
            // 
            this.LBL_Verdichter_Wert.AutoSize = true;
            this.LBL_Verdichter_Wert.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Verdichter_Wert.Location = new System.Drawing.Point(306, 105);
            this.LBL_Verdichter_Wert.Name = "LBL_Verdichter_Wert";
            this.LBL_Verdichter_Wert.Size = new System.Drawing.Size(60, 24);
            this.LBL_Verdichter_Wert.TabIndex = 213;
            this.LBL_Verdichter_Wert.Text = "label6";
            this.LBL_Verdichter_Wert.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LBL_Verdichter_Wert.TextChanged += new System.EventHandler(this.LBL_Alle_Wert_TextChanged);
            // 
            // LBL_Bewertung_Wert
            // 
            this.LBL_Bewertung_Wert.AutoSize = true;
            this.LBL_Bewertung_Wert.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Bewertung_Wert.Location = new System.Drawing.Point(306, 299);
            this.LBL_Bewertung_Wert.Name = "LBL_Bewertung_Wert";
            this.LBL_Bewertung_Wert.Size = new System.Drawing.Size(60, 24);
            this.LBL_Bewertung_Wert.TabIndex = 215;
            this.LBL_Bewertung_Wert.Text = "label2";
            this.LBL_Bewertung_Wert.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LBL_Bewertung
            // 
            this.LBL_Bewertung.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Bewertung.Location = new System.Drawing.Point(23, 299);
            this.LBL_Bewertung.Name = "LBL_Bewertung";
            this.LBL_Bewertung.Size = new System.Drawing.Size(255, 30);
            this.LBL_Bewertung.TabIndex = 214;
            this.LBL_Bewertung.Text = "Bewertung";
            // 
            // FRM_PunktInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 446);
            this.ControlBox = false;
            this.Controls.Add(this.LBL_Bewertung_Wert);
            this.Controls.Add(this.LBL_Bewertung);
            this.Controls.Add(this.LBL_Verdichter_Wert);
            this.Controls.Add(this.LBL_Soll_Wert);
            this.Controls.Add(this.LBL_Ist_Wert);
            this.Controls.Add(this.LBL_Verdichtungsende_Wert);
            this.Controls.Add(this.LBL_Frequenz_Wert);
            this.Controls.Add(this.LBL_Aufnahme_Wert);
            this.Controls.Add(this.BTN_OK);
            this.Controls.Add(this.LBL_Frequenz);
            this.Controls.Add(this.LBL_Aufnahme);
            this.Controls.Add(this.LBL_Soll);
            this.Controls.Add(this.LBL_Ist);
            this.Controls.Add(this.LBL_Verdichtungsende);
            this.Controls.Add(this.LBL_Verdichter);
            this.Controls.Add(this.PIC_Close);
            this.Controls.Add(this.LBL_Kopf);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "FRM_PunktInfo";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FRM_PunktInfo_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.PIC_Close)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label LBL_Frequenz;
        private System.Windows.Forms.Label LBL_Aufnahme;
        private System.Windows.Forms.Label LBL_Soll;
        private System.Windows.Forms.Label LBL_Ist;
        private System.Windows.Forms.Label LBL_Verdichtungsende;
        private System.Windows.Forms.Label LBL_Verdichter;
        private OBMENO_Controls.CustomButton BTN_OK;
        private System.Windows.Forms.Label LBL_Aufnahme_Wert;
        private System.Windows.Forms.Label LBL_Frequenz_Wert;
        private System.Windows.Forms.Label LBL_Verdichtungsende_Wert;
        private System.Windows.Forms.Label LBL_Ist_Wert;
        private System.Windows.Forms.Label LBL_Soll_Wert;
        private System.Windows.Forms.Label LBL_Verdichter_Wert;
        private System.Windows.Forms.PictureBox PIC_Close;
        private System.Windows.Forms.Label LBL_Kopf;
        private System.Windows.Forms.Label LBL_Bewertung_Wert;
        private System.Windows.Forms.Label LBL_Bewertung;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
