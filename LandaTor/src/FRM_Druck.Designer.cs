using System.Drawing;
using System.Windows.Forms;
using OBMENO_Controls;

namespace LandaTor
{
    partial class FRM_Druck
    {
        private OBMENO_Controls.CustomButton BTN_Verdichter;
        private OBMENO_Controls.CustomButton BTN_Datum;
        private OBMENO_Controls.CustomButton BTN_Vorgang;
        private OBMENO_Controls.CustomButton BTN_PDF;
        private OBMENO_Controls.CustomButton BTN_Cancel;
        private System.Windows.Forms.PictureBox PIC_Close;
        private System.Windows.Forms.Label LBL_Kopf;
        private System.Windows.Forms.Label LBL_Aufnahme;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            BTN_Verdichter = new CustomButton();
            BTN_Datum = new CustomButton();
            BTN_Vorgang = new CustomButton();
            BTN_PDF = new CustomButton();
            BTN_Cancel = new CustomButton();
            PIC_Close = new PictureBox();
            LBL_Kopf = new Label();
            LBL_Aufnahme = new Label();
            ((System.ComponentModel.ISupportInitialize)PIC_Close).BeginInit();
            SuspendLayout();
            // 
            // BTN_Verdichter
            // 
            BTN_Verdichter.ActiveBackColor = Color.FromArgb(255, 204, 0);
            BTN_Verdichter.ActiveBackgroundImage = null;
            BTN_Verdichter.ActiveImageIndex = -1;
            BTN_Verdichter.ActiveText = "";
            BTN_Verdichter.BackColor = Color.WhiteSmoke;
            BTN_Verdichter.BorderColor = Color.Black;
            BTN_Verdichter.CornerRadius = 20;
            BTN_Verdichter.DisabledBackColor = Color.LightGray;
            BTN_Verdichter.DisabledTextColor = Color.White;
            BTN_Verdichter.DisableImage = true;
            BTN_Verdichter.FlatStyle = FlatStyle.Flat;
            BTN_Verdichter.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            BTN_Verdichter.Location = new Point(24, 99);
            BTN_Verdichter.MarkerColor = Color.Red;
            BTN_Verdichter.Name = "BTN_Verdichter";
            BTN_Verdichter.RoundCorners = OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.BottomLeft | OBMENO_Controls.Corners.TopRight | OBMENO_Controls.Corners.BottomRight;
            BTN_Verdichter.Size = new Size(200, 60);
            BTN_Verdichter.TabIndex = 208;
            BTN_Verdichter.Text = "Verdichter";
            BTN_Verdichter.Translate = false;
            BTN_Verdichter.UseVisualStyleBackColor = false;
            // 
            // BTN_Datum
            // 
            BTN_Datum.ActiveBackColor = Color.FromArgb(255, 204, 0);
            BTN_Datum.ActiveBackgroundImage = null;
            BTN_Datum.ActiveImageIndex = -1;
            BTN_Datum.ActiveText = "";
            BTN_Datum.BackColor = Color.WhiteSmoke;
            BTN_Datum.BorderColor = Color.Black;
            BTN_Datum.CornerRadius = 20;
            BTN_Datum.DisabledBackColor = Color.LightGray;
            BTN_Datum.DisabledTextColor = Color.White;
            BTN_Datum.DisableImage = true;
            BTN_Datum.FlatStyle = FlatStyle.Flat;
            BTN_Datum.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            BTN_Datum.Location = new Point(24, 165);
            BTN_Datum.MarkerColor = Color.Red;
            BTN_Datum.Name = "BTN_Datum";
            BTN_Datum.RoundCorners = OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.BottomLeft | OBMENO_Controls.Corners.TopRight | OBMENO_Controls.Corners.BottomRight;
            BTN_Datum.Size = new Size(200, 60);
            BTN_Datum.TabIndex = 209;
            BTN_Datum.Text = "Datum";
            BTN_Datum.Translate = false;
            BTN_Datum.UseVisualStyleBackColor = false;
            // 
            // BTN_Vorgang
            // 
            BTN_Vorgang.ActiveBackColor = Color.FromArgb(255, 204, 0);
            BTN_Vorgang.ActiveBackgroundImage = null;
            BTN_Vorgang.ActiveImageIndex = -1;
            BTN_Vorgang.ActiveText = "";
            BTN_Vorgang.BackColor = Color.WhiteSmoke;
            BTN_Vorgang.BorderColor = Color.Black;
            BTN_Vorgang.CornerRadius = 20;
            BTN_Vorgang.DisabledBackColor = Color.LightGray;
            BTN_Vorgang.DisabledTextColor = Color.White;
            BTN_Vorgang.DisableImage = true;
            BTN_Vorgang.FlatStyle = FlatStyle.Flat;
            BTN_Vorgang.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            BTN_Vorgang.Location = new Point(24, 231);
            BTN_Vorgang.MarkerColor = Color.Red;
            BTN_Vorgang.Name = "BTN_Vorgang";
            BTN_Vorgang.RoundCorners = OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.BottomLeft | OBMENO_Controls.Corners.TopRight | OBMENO_Controls.Corners.BottomRight;
            BTN_Vorgang.Size = new Size(200, 60);
            BTN_Vorgang.TabIndex = 210;
            BTN_Vorgang.Text = "Vorgang";
            BTN_Vorgang.Translate = false;
            BTN_Vorgang.UseVisualStyleBackColor = false;
            // 
            // BTN_PDF
            // 
            BTN_PDF.ActiveBackColor = Color.FromArgb(255, 204, 0);
            BTN_PDF.ActiveBackgroundImage = null;
            BTN_PDF.ActiveImageIndex = -1;
            BTN_PDF.ActiveText = "";
            BTN_PDF.BackColor = Color.WhiteSmoke;
            BTN_PDF.BackgroundImage = Properties.Resources.pdf;
            BTN_PDF.BorderColor = Color.Black;
            BTN_PDF.CornerRadius = 20;
            BTN_PDF.DisabledBackColor = Color.LightGray;
            BTN_PDF.DisabledTextColor = Color.White;
            BTN_PDF.DisableImage = true;
            BTN_PDF.FlatStyle = FlatStyle.Flat;
            BTN_PDF.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            BTN_PDF.Location = new Point(164, 332);
            BTN_PDF.MarkerColor = Color.Red;
            BTN_PDF.Name = "BTN_PDF";
            BTN_PDF.RoundCorners = OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.BottomLeft | OBMENO_Controls.Corners.TopRight | OBMENO_Controls.Corners.BottomRight;
            BTN_PDF.Size = new Size(60, 60);
            BTN_PDF.TabIndex = 212;
            BTN_PDF.Translate = false;
            BTN_PDF.UseVisualStyleBackColor = false;
            // 
            // BTN_Cancel
            // 
            BTN_Cancel.ActiveBackColor = Color.FromArgb(255, 204, 0);
            BTN_Cancel.ActiveBackgroundImage = null;
            BTN_Cancel.ActiveImageIndex = -1;
            BTN_Cancel.ActiveText = "";
            BTN_Cancel.BackColor = Color.WhiteSmoke;
            BTN_Cancel.BackgroundImage = Properties.Resources.rueckpfeil;
            BTN_Cancel.BorderColor = Color.Black;
            BTN_Cancel.CornerRadius = 20;
            BTN_Cancel.DisabledBackColor = Color.LightGray;
            BTN_Cancel.DisabledTextColor = Color.White;
            BTN_Cancel.DisableImage = true;
            BTN_Cancel.FlatStyle = FlatStyle.Flat;
            BTN_Cancel.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            BTN_Cancel.Location = new Point(24, 332);
            BTN_Cancel.MarkerColor = Color.Red;
            BTN_Cancel.Name = "BTN_Cancel";
            BTN_Cancel.RoundCorners = OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.BottomLeft | OBMENO_Controls.Corners.TopRight | OBMENO_Controls.Corners.BottomRight;
            BTN_Cancel.Size = new Size(60, 60);
            BTN_Cancel.TabIndex = 211;
            BTN_Cancel.Translate = false;
            BTN_Cancel.UseVisualStyleBackColor = false;
            // 
            // PIC_Close
            // 
            PIC_Close.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            PIC_Close.BackColor = Color.Black;
            PIC_Close.BackgroundImage = Properties.Resources.Close_Box_Red_1_;
            PIC_Close.Location = new Point(186, 0);
            PIC_Close.Name = "PIC_Close";
            PIC_Close.Size = new Size(50, 50);
            PIC_Close.SizeMode = PictureBoxSizeMode.Zoom;
            PIC_Close.TabIndex = 214;
            PIC_Close.TabStop = false;
            // 
            // LBL_Kopf
            // 
            LBL_Kopf.BackColor = Color.Black;
            LBL_Kopf.Dock = DockStyle.Top;
            LBL_Kopf.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LBL_Kopf.ForeColor = Color.White;
            LBL_Kopf.Location = new Point(0, 0);
            LBL_Kopf.Name = "LBL_Kopf";
            LBL_Kopf.Size = new Size(248, 50);
            LBL_Kopf.TabIndex = 213;
            LBL_Kopf.Tag = "";
            LBL_Kopf.Text = "Protokolldruck";
            LBL_Kopf.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LBL_Aufnahme
            // 
            LBL_Aufnahme.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            LBL_Aufnahme.Location = new Point(20, 66);
            LBL_Aufnahme.Name = "LBL_Aufnahme";
            LBL_Aufnahme.Size = new Size(204, 30);
            LBL_Aufnahme.TabIndex = 215;
            LBL_Aufnahme.Text = "Sortierung";
            LBL_Aufnahme.TextAlign = ContentAlignment.TopCenter;
            // 
            // FRM_Druck
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(248, 413);
            ControlBox = false;
            Controls.Add(LBL_Aufnahme);
            Controls.Add(PIC_Close);
            Controls.Add(LBL_Kopf);
            Controls.Add(BTN_PDF);
            Controls.Add(BTN_Cancel);
            Controls.Add(BTN_Vorgang);
            Controls.Add(BTN_Datum);
            Controls.Add(BTN_Verdichter);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            Name = "FRM_Druck";
            ((System.ComponentModel.ISupportInitialize)PIC_Close).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
