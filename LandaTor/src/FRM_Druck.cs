/*
 * Wires the print dialog's exits: the PDF button returns OK, while the cancel button and close
 * picture return Cancel.
 */
using System.Windows.Forms;
using OBMENO_Controls;

namespace LandaTor
{
    public partial class FRM_Druck : Form
    {
        public FRM_Druck()
        {
            InitializeComponent();
            BTN_Cancel.DialogResult = DialogResult.Cancel;
            BTN_PDF.DialogResult = DialogResult.OK;
            // A PictureBox has no DialogResult property, so its click sets the form's result,
            // closing a modal dialog.
            PIC_Close.Click += (sender, e) => DialogResult = DialogResult.Cancel;
        }
    }
}
