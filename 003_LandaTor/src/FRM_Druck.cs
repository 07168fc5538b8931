using System.Windows.Forms;
using OBMENO_Controls;

namespace LandaTor
{
    public partial class FRM_Druck : Form
    {
        public FRM_Druck()
        {
            // Control fields stay null until this call creates them.
            InitializeComponent();
        }
    }
}
