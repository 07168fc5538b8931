/*
 * Fixes the absolute data-store folders on drive C and defines a record that pairs a folder with a
 * file extension and two flags. StammVerzeichniss lies below HauptVerzeichnis, next to the
 * current, deleted and modified folders.
 */
using System.Windows.Forms;

namespace ElroFen
{
    /// <summary>
    /// Feste Verzeichnisse der Datenablage
    /// </summary>
    internal class Konstante
    {
        public const string StammVerzeichniss = @"C:\obmeno-pilot-data\OBMENO-VA";
		public const string HauptVerzeichnis = @"C:\obmeno-pilot-data";
		public const string CurrentVerzeichnis = @"C:\obmeno-pilot-data\current";
		public const string DeletedVerzeichnis = @"C:\obmeno-pilot-data\deleted";
		public const string ModifiedVerzeichnis = @"C:\obmeno-pilot-data\modified";
    }

	/// <summary>
	/// Gewerke, DGM
	/// </summary>
	internal class TypVerzeichnis
	{
		public bool Gewerk;
		public string Verzeichnis;
		public string Endung;
		public bool DateiListe;

		/// <summary>
		/// Copies the four arguments one-to-one into the public fields, which stay writable
		/// afterwards.
		/// </summary>
		internal TypVerzeichnis( bool IstGewerk, string DasVerzeichnis, string DieEndung, bool MehrereDateien )
		{
			this.Gewerk = IstGewerk;
			Verzeichnis = DasVerzeichnis;
			Endung = DieEndung;
			DateiListe = MehrereDateien;
		}
	}
}
