// Stand-in for the maker's file selection dialog (OBMENO_ExplorerSelect): the Windows Forms open or save
// file dialog.
using System;
using System.IO;
using System.Windows.Forms;

namespace OBMENO_ExplorerSelect
{
    public class Explorer
    {
        /// <summary>Set by a test to answer the dialogs in its place (it may set FileName).</summary>
        internal static Func<Explorer, DialogResult> Antwort;

        public string Title { get; set; }
        /// <summary>After OK the chosen file's full path.</summary>
        public string FileName { get; set; }
        public string Filter { get; set; }
        public string InitialDirectory { get; set; }
        public string DefaultExt { get; set; }
        public bool AddExtension { get; set; }
        public bool WindowsExplorer { get; set; }
        public bool Save { get; set; }
        public IntPtr ThisHandle { get; set; }
        /// <summary>Offers the drawing formats the CAD stand-in writes: DXF only.</summary>
        public bool VDFilter { get; set; }
        public int FilterIndex { get; set; } = 1;
        /// <summary>The drawing format chosen in the dialog.</summary>
        public string VDVersion { get; private set; } = "DXF";

        /// <summary>After OK the folder of the chosen file.</summary>
        public string FilePath { get { return Path.GetDirectoryName(FileName); } }

        public DialogResult ShowDialog()
        {
            if (Antwort != null)
                return Antwort(this);
            using (FileDialog dialog = Save ? (FileDialog)new SaveFileDialog() : new OpenFileDialog())
            {
                dialog.Title = Title;
                dialog.FileName = FileName;
                dialog.Filter = VDFilter ? "DXF (*.dxf)|*.dxf" : Filter ?? "";
                dialog.FilterIndex = VDFilter ? 1 : FilterIndex;
                dialog.DefaultExt = DefaultExt;
                dialog.AddExtension = AddExtension;
                if (!string.IsNullOrEmpty(InitialDirectory) && Directory.Exists(InitialDirectory))
                    dialog.InitialDirectory = Path.GetFullPath(InitialDirectory);
                DialogResult ergebnis = dialog.ShowDialog();
                if (ergebnis == DialogResult.OK)
                    FileName = dialog.FileName;
                return ergebnis;
            }
        }
    }
}
