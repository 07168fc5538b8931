// Stand-in for the maker's WPF file dialog (OBMENO_Explorer_WPF): a WPF window that shows the WPF open or
// save file dialog and keeps the chosen path. Mono has no WPF: this compiles here but does not run.
using System.Windows;

namespace OBMENO_Explorer_WPF
{
    public enum DialogType
    {
        Open,
        Save
    }

    public class Transfer : Window
    {
        public DialogType LoadSave { get; set; }
        public string InitialDirectory { get; set; }
        public bool AddExtension { get; set; }
        public string Filter { get; set; }

        /// <summary>The chosen file's full path, or empty.</summary>
        public string FileComplete { get; private set; } = "";

        public new bool? ShowDialog()
        {
            Microsoft.Win32.FileDialog dialog = LoadSave == DialogType.Open ? (Microsoft.Win32.FileDialog)new Microsoft.Win32.OpenFileDialog() : new Microsoft.Win32.SaveFileDialog();
            dialog.InitialDirectory = InitialDirectory;
            dialog.AddExtension = AddExtension;
            dialog.Filter = Filter;
            bool? ergebnis = dialog.ShowDialog(Owner);
            if (ergebnis == true)
                FileComplete = dialog.FileName;
            return ergebnis;
        }
    }
}

namespace OBMENO_RoverLokal
{
    /// <summary>Stand-in for the maker's rover library: the output rates of the receiver.</summary>
    public enum eRoverOutputRate
    {
        OUTPUT_100Hz
    }
}
