/*
 * Holds the points of a profile line in order and moves them to and from Excel sheets (through
 * C1Excel) or column text files. It also answers questions about the line: length up to a vertex,
 * segment direction, height range, extreme coordinates and slope range. Loaders append points
 * marked as original. Savers rename every non-original point P_1, P_2 and so on, and write those
 * names back into the points. m_csFileName is shared state: the dialogs and the path-taking
 * Load/Save overloads set it, and the parameterless loaders and savers read it. Extend adds points
 * at a fixed spacing, IntpolExtentsOrgZ sets heights between original points, and SetIntpolAsZ
 * copies Z into m_dZinterpoliert, which the threshold-based savers and the Extrema methods read.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

using aldenor.TG;
using aldenor.GEO;

using C1.C1Excel;

namespace aldenor.GEO
{
	/// <summary>
	/// List order is the order along the line, and every length query here adds up 2D distances
	/// between neighbouring elements.
	/// </summary>
	public class CL_aldenorProfilePoly : List<aldenorPointCut3D>
	{
		public string m_csName;
		/// <summary>
		/// Read by LoadFile_XLS, LoadFile(CultureInfo) and each Save overload that takes no file
		/// name, so it must be set before calling them.
		/// </summary>
		public string m_csFileName;

		public CL_aldenorProfilePoly()
		{
			m_csName = string.Empty;
			m_csFileName = string.Empty;
		}

		/// <summary>
		/// Each polyline vertex becomes a point marked original, so a later save keeps its number
		/// instead of renaming it P_n.
		/// </summary>
		public CL_aldenorProfilePoly(PolyLine3D clPoly)
		{
			m_csName = string.Empty;
			m_csFileName = string.Empty;

			for (int i = 0; i < clPoly.Count; i++)
			{
				aldenorPointCut3D clPkt;

				clPkt = new aldenorPointCut3D(clPoly[i]);
				clPkt.m_bOrgPkt = true;
				this.Add(clPkt);
			}
		}

		/// <summary>
		/// The name and file name carry over, and each point is added through its own Clone method.
		/// </summary>
		public CL_aldenorProfilePoly Clone()
		{
			CL_aldenorProfilePoly clXsect = new CL_aldenorProfilePoly();

			clXsect.m_csName = m_csName;
			clXsect.m_csFileName = m_csFileName;

			for (int i = 0; i < this.Count; i++)
				clXsect.Add(this[i].Clone());

			return clXsect;
		}

		/// <summary>
		/// Returns the object to the state the parameterless constructor gives.
		/// </summary>
		public void Initialize()
		{
			this.Clear();

			m_csName = string.Empty;
			m_csFileName = string.Empty;
		}

		/// <summary>
		/// Appends to the current points without clearing them, reading only the first sheet. It
		/// returns false when the file is missing or cannot be opened. Column 0 must hold a string
		/// and columns 1 to 3 doubles. A failed cast or an empty cell ends the load with false, but
		/// the rows read before it stay in the list.
		/// </summary>
		public bool LoadFile_XLS()
		{
			C1XLBook xls = new C1XLBook();
			XLSheet sheet = null;
			bool rc = false;

			if (!System.IO.File.Exists(m_csFileName))
				return rc;

			try
			{
				xls.Load(m_csFileName);
				sheet = xls.Sheets[0];
			}
			catch
			{
				return rc;
			}

			try
			{
				// Data starts at row index 2, under the header that the Save_XLS overloads write
				// in row 1.
				for (int i = 2; i < sheet.Rows.Count; i++)
				{
					aldenorPointCut3D clPkt = new aldenorPointCut3D();

					clPkt.m_csPunktnr = (string)sheet[i, 0].Value;
					clPkt.m_clPoint.X = (double)sheet[i, 1].Value;
					clPkt.m_clPoint.Y = (double)sheet[i, 2].Value;
					clPkt.m_clPoint.Z = (double)sheet[i, 3].Value;
					clPkt.m_bOrgPkt = true;

					this.Add(clPkt);
				}

				rc = true;
			}
			catch
			{
			}
			finally
			{
				sheet = null;
				xls = null;
			}

			return rc;
		}

		/// <summary>
		/// Writes the header in row 1 and one point per row from row 2. Example: points A
		/// (original), x, B (original), y are written as A, P_1, B, P_2, and x and y keep those
		/// names afterwards.
		/// </summary>
		public bool Save_XLS()
		{
			int iCnt = 0;
			C1XLBook xls = new C1XLBook();
			XLSheet sheet = null;

			try
			{
				sheet = xls.Sheets.Add("Tabelle1");

				sheet[1, 0].Value = "Punkt-Nr.";
				sheet[1, 1].Value = "Rechtswert";
				sheet[1, 2].Value = "Hochwert";
				sheet[1, 3].Value = "Höhe";

				for (int i = 0; i < this.Count; i++)
				{
					if (!this[i].m_bOrgPkt)
					{
						iCnt++;
						this[i].m_csPunktnr = "P_" + iCnt.ToString();
					}

					sheet[i + 2, 0].Value = this[i].m_csPunktnr;
					sheet[i + 2, 1].Value = this[i].m_clPoint.X;
					sheet[i + 2, 2].Value = this[i].m_clPoint.Y;
					sheet[i + 2, 3].Value = this[i].m_clPoint.Z;
				}

				// Written under a name of its own first, so a failed save keeps the previous file.
				string csNeu = System.IO.Path.ChangeExtension(m_csFileName, ".neu" + System.IO.Path.GetExtension(m_csFileName));

				// For "prof.xls" the temporary file is "prof.neu.xls". If that save throws, the
				// temporary file is removed and the old file is left as it was.
				try
				{
					xls.Sheets.SelectedIndex = 0;
					xls.Save(csNeu);
				}
				catch
				{
					System.IO.File.Delete(csNeu);
					return false;
				}

				// File.Move throws when the target exists, so the old file is deleted first.
				if (System.IO.File.Exists(m_csFileName))
					System.IO.File.Delete(m_csFileName);
				System.IO.File.Move(csNeu, m_csFileName);
			}
			catch
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Same layout as Save_XLS(), but column 3 holds m_clPoint.Z when bOrg is true and
		/// m_dZinterpoliert otherwise.
		/// </summary>
		public bool Save_XLS(bool bOrg)
		{
			int iCnt = 0;
			double dZ = 0;
			C1XLBook xls = new C1XLBook();
			XLSheet sheet = null;

			try
			{
				sheet = xls.Sheets.Add("Tabelle1");

				sheet[1, 0].Value = "Punkt-Nr.";
				sheet[1, 1].Value = "Rechtswert";
				sheet[1, 2].Value = "Hochwert";
				sheet[1, 3].Value = "Höhe";

				for (int i = 0; i < this.Count; i++)
				{
					if (!this[i].m_bOrgPkt)
					{
						iCnt++;
						this[i].m_csPunktnr = "P_" + iCnt.ToString();
					}

					if (bOrg)
						dZ = this[i].m_clPoint.Z;
					else
						dZ = this[i].m_dZinterpoliert;

					sheet[i + 2, 0].Value = this[i].m_csPunktnr;
					sheet[i + 2, 1].Value = this[i].m_clPoint.X;
					sheet[i + 2, 2].Value = this[i].m_clPoint.Y;
					sheet[i + 2, 3].Value = dZ;
				}

				// Written under a name of its own first, so a failed save keeps the previous file.
				string csNeu = System.IO.Path.ChangeExtension(m_csFileName, ".neu" + System.IO.Path.GetExtension(m_csFileName));

				try
				{
					xls.Sheets.SelectedIndex = 0;
					xls.Save(csNeu);
				}
				catch
				{
					System.IO.File.Delete(csNeu);
					return false;
				}

				if (System.IO.File.Exists(m_csFileName))
					System.IO.File.Delete(m_csFileName);
				System.IO.File.Move(csNeu, m_csFileName);
			}
			catch
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Column 3 holds m_dZinterpoliert. Any value at or above dNotInterpoliert is written as
		/// the text "*undef*" instead of a number.
		/// </summary>
		public bool Save_XLS(double dNotInterpoliert)
		{
			int iCnt = 0;
			C1XLBook xls = new C1XLBook();
			XLSheet sheet = null;

			try
			{
				sheet = xls.Sheets.Add("Tabelle1");

				sheet[1, 0].Value = "Punkt-Nr.";
				sheet[1, 1].Value = "Rechtswert";
				sheet[1, 2].Value = "Hochwert";
				sheet[1, 3].Value = "Höhe";

				for (int i = 0; i < this.Count; i++)
				{
					if (!this[i].m_bOrgPkt)
					{
						iCnt++;
						this[i].m_csPunktnr = "P_" + iCnt.ToString();
					}

					sheet[i + 2, 0].Value = this[i].m_csPunktnr;
					sheet[i + 2, 1].Value = this[i].m_clPoint.X;
					sheet[i + 2, 2].Value = this[i].m_clPoint.Y;
					if (this[i].m_dZinterpoliert >= dNotInterpoliert)
						sheet[i + 2, 3].Value = "*undef*";
					else
						sheet[i + 2, 3].Value = this[i].m_dZinterpoliert;
				}
				
				// Written under a name of its own first, so a failed save keeps the previous file.
				string csNeu = System.IO.Path.ChangeExtension(m_csFileName, ".neu" + System.IO.Path.GetExtension(m_csFileName));

				try
				{
					xls.Sheets.SelectedIndex = 0;
					xls.Save(csNeu);
				}
				catch
				{
					System.IO.File.Delete(csNeu);
					return false;
				}

				if (System.IO.File.Exists(m_csFileName))
					System.IO.File.Delete(m_csFileName);
				System.IO.File.Move(csNeu, m_csFileName);
			}
			catch
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Reads one point per line as number, easting, northing and height, parsed with the given
		/// culture. Comma counts as a separator only for the invariant or an English culture, whose
		/// decimal separator is a dot. Under German, for example, "P1;3500000,5;5400000,25;312,1"
		/// splits on the semicolons and keeps the commas as decimals. A line with fewer than four
		/// fields, or an empty line, ends the load with false, and earlier points stay appended.
		/// </summary>
		public bool LoadFile(CultureInfo clIO_CultureInfo)
		{
			string csLine = "";
			char[] cSpaceTmp = { ' ', '\t', ';' };
			char[] cSpaceEng = { ' ', '\t', ';', ',' };
			char[] cSpace = cSpaceTmp;
			string[] astr;
			bool rc = false;

			// Format: Punktnummer  Rechtswert  Hochwert  Höhe

			if (clIO_CultureInfo.Equals(CultureInfo.InvariantCulture) || (clIO_CultureInfo.TwoLetterISOLanguageName.Equals("en")))
				cSpace = cSpaceEng;

			if (!System.IO.File.Exists(m_csFileName))
				return rc;

			System.IO.StreamReader sr = new System.IO.StreamReader(m_csFileName);
			if (sr == null)
				return rc;

			try
			{
				// Peek returns -1 at end of stream, so the loop reads until the last line.
				while (sr.Peek() > -1)
				{
					aldenorPointCut3D clPkt = new aldenorPointCut3D();

					csLine = sr.ReadLine();
					astr = csLine.Split(cSpace, StringSplitOptions.RemoveEmptyEntries);

					clPkt.m_csPunktnr = astr[0].Trim();
					clPkt.m_clPoint.X = double.Parse(astr[1], clIO_CultureInfo);
					clPkt.m_clPoint.Y = double.Parse(astr[2], clIO_CultureInfo);
					clPkt.m_clPoint.Z = double.Parse(astr[3], clIO_CultureInfo);
					clPkt.m_bOrgPkt = true;

					this.Add(clPkt);
				}

				rc = true;
			}
			catch
			{
			}
			finally
			{
				sr.Close();
			}

			return rc;
		}

		/// <summary>
		/// Overwrites the file directly, with no temporary file. Each line holds the number
		/// left-aligned in 15 characters, then three coordinates right-aligned in 24 with up to 18
		/// significant digits, in the given culture. Exceptions from opening or writing are not
		/// caught: the writer is closed and the exception reaches the caller.
		/// </summary>
		public bool Save(CultureInfo clIO_CultureInfo)
		{
			string cLine;
			int iCnt = 0;

			System.IO.StreamWriter sw = new System.IO.StreamWriter(m_csFileName);
			if (sw == null)
				return false;

			try
			{
				for (int i = 0; i < this.Count; i++)
				{
					if (!this[i].m_bOrgPkt)
					{
						iCnt++;
						this[i].m_csPunktnr = "P_" + iCnt.ToString();
					}

					cLine = string.Format(clIO_CultureInfo, "{0,-15}  {1, 24:G18}  {2, 24:G18}  {3, 24:G18}",
						this[i].m_csPunktnr, this[i].m_clPoint.X, this[i].m_clPoint.Y, this[i].m_clPoint.Z);
					sw.WriteLine(cLine);
				}
			}
			finally
			{
				sw.Close();
			}

			return true;
		}

		/// <summary>
		/// bOrg chooses between the measured Z and m_dZinterpoliert as the height column. Renaming
		/// and layout match Save(CultureInfo).
		/// </summary>
		public bool Save(bool bOrg, CultureInfo clIO_CultureInfo)
		{
			string cLine;
			int iCnt = 0;
			double dZ = 0;

			System.IO.StreamWriter sw = new System.IO.StreamWriter(m_csFileName);
			if (sw == null)
				return false;

			try
			{
				for (int i = 0; i < this.Count; i++)
				{
					if (!this[i].m_bOrgPkt)
					{
						iCnt++;
						this[i].m_csPunktnr = "P_" + iCnt.ToString();
					}

					if (bOrg)
						dZ = this[i].m_clPoint.Z;
					else
						dZ = this[i].m_dZinterpoliert;

					cLine = string.Format(clIO_CultureInfo, "{0,-15}  {1, 24:G18}  {2, 24:G18}  {3, 24:G18}",
						this[i].m_csPunktnr, this[i].m_clPoint.X, this[i].m_clPoint.Y, dZ);
					sw.WriteLine(cLine);
				}
			}
			finally
			{
				sw.Close();
			}

			return true;
		}

		/// <summary>
		/// A height at or above dNotInterpoliert is written as the literal "*undef*" in place of
		/// the number.
		/// </summary>
		public bool Save(double dNotInterpoliert, CultureInfo clIO_CultureInfo)
		{
			string cLine;
			int iCnt = 0;

			System.IO.StreamWriter sw = new System.IO.StreamWriter(m_csFileName);
			if (sw == null)
				return false;

			try
			{
				for (int i = 0; i < this.Count; i++)
				{
					if (!this[i].m_bOrgPkt)
					{
						iCnt++;
						this[i].m_csPunktnr = "P_" + iCnt.ToString();
					}

					if (this[i].m_dZinterpoliert >= dNotInterpoliert)
						cLine = string.Format(clIO_CultureInfo, "{0,-15}  {1, 24:G18}  {2, 24:G18}  *undef*",
							this[i].m_csPunktnr, this[i].m_clPoint.X, this[i].m_clPoint.Y);
					else
						cLine = string.Format(clIO_CultureInfo, "{0,-15}  {1, 24:G18}  {2, 24:G18}  {3, 24:G18}",
							this[i].m_csPunktnr, this[i].m_clPoint.X, this[i].m_clPoint.Y, this[i].m_dZinterpoliert);

					sw.WriteLine(cLine);
				}
			}
			finally
			{
				sw.Close();
			}

			return true;
		}

		/// <summary>
		/// Stores the path, then picks the reader by extension, ignoring case. The culture matters
		/// only for the text reader.
		/// </summary>
		public bool LoadFile(string csFilename, CultureInfo clIO_CultureInfo)
		{
			m_csFileName = csFilename;

			string sExt = System.IO.Path.GetExtension(csFilename).ToLower();
			if (sExt == ".xls" || sExt == ".xlsx")
				return this.LoadFile_XLS();
			else
				return this.LoadFile(clIO_CultureInfo);
		}

		/// <summary>
		/// Stores the path and dispatches by extension between Save_XLS() and Save(CultureInfo).
		/// </summary>
		private bool Save(string csFilename, CultureInfo clIO_CultureInfo)
		{
			m_csFileName = csFilename;

			string sExt = System.IO.Path.GetExtension(csFilename).ToLower();
			if (sExt == ".xls" || sExt == ".xlsx")
				return this.Save_XLS();
			else
				return this.Save(clIO_CultureInfo);
		}

		/// <summary>
		/// Stores the path and dispatches by extension, passing bOrg to the chosen writer.
		/// </summary>
		public bool Save(string csFilename, bool bOrg, CultureInfo clIO_CultureInfo)
		{
			m_csFileName = csFilename;

			string sExt = System.IO.Path.GetExtension(csFilename).ToLower();
			if (sExt == ".xls" || sExt == ".xlsx")
				return this.Save_XLS(bOrg);
			else
				return this.Save(bOrg, clIO_CultureInfo);
		}

		/// <summary>
		/// Stores the path and dispatches by extension, passing the undefined-height threshold on.
		/// </summary>
		public bool Save(string csFilename, double dNotInterpoliert, CultureInfo clIO_CultureInfo)
		{
			m_csFileName = csFilename;

			string sExt = System.IO.Path.GetExtension(csFilename).ToLower();
			if (sExt == ".xls" || sExt == ".xlsx")
				return this.Save_XLS(dNotInterpoliert);
			else
				return this.Save(dNotInterpoliert, clIO_CultureInfo);
		}

		/// <summary>
		/// Preselects the current file name and, on OK, only stores the chosen path; nothing is
		/// read until a loader uses m_csFileName.
		/// </summary>
		public bool DlgQueryInputFileName(string csTitle, string csDefaultExt, string csFilter, string csInitialDirectory)
		{
			OpenFileDialog clDlgT = new OpenFileDialog();

			clDlgT.Title = csTitle;
			clDlgT.Multiselect = false;
			clDlgT.AddExtension = true; // automatisch Extension anhängen
			clDlgT.DefaultExt = csDefaultExt; // Default-Dateierweiterung
			clDlgT.Filter = csFilter; // Dateifilter
			clDlgT.InitialDirectory = csInitialDirectory; // Anfangsverzeichnis beim Öffnen
			clDlgT.CheckFileExists = true;
			clDlgT.FileName = this.m_csFileName;

			if (clDlgT.ShowDialog() != DialogResult.OK)
				return false;
			else
			{
				this.m_csFileName = clDlgT.FileName;
				return true;
			}
		}

		/// <summary>
		/// CheckFileExists is false so a new file name can be chosen; as with the input dialog,
		/// only m_csFileName changes.
		/// </summary>
		public bool DlgQueryOutputFileName(string csTitle, string csDefaultExt, string csFilter, string csInitialDirectory)
		{
			SaveFileDialog clDlgT = new SaveFileDialog();

			clDlgT.Title = csTitle;
			clDlgT.CheckFileExists = false;
			clDlgT.AddExtension = true; // automatisch Extension anhängen
			clDlgT.DefaultExt = csDefaultExt; // Default-Dateierweiterung
			clDlgT.Filter = csFilter;  // Dateifilter
			clDlgT.InitialDirectory = csInitialDirectory; // Anfangsverzeichnis beim Öffnen
			clDlgT.FileName = this.m_csFileName;

			if (clDlgT.ShowDialog() != DialogResult.OK)
				return false;
			else
			{
				this.m_csFileName = clDlgT.FileName;
				return true;
			}
		}

		/// <summary>
		/// Bestimmt die Schnittlänge und die Richtung zu einem gegebenen Punkt auf den Schnittpolygonzug
		/// </summary>
		/// <param name="clPunkt">der zu untersuchende Schnittpunkt</param>
		/// <param name="dLaengeRet">return: die Schnittlänge</param>
		/// <param name="dRichtungRet">return: die Schnittrichtung</param>
		/// <returns>true bei gefunden Schnittpunkt</returns>
		public bool GetSchnittDaten(Point3D clPunkt, out double dLaengeRet, out double dRichtungRet)
		{
			// Matches only vertices, within the PARMZERO tolerance in 2D, never points between
			// vertices. It returns the summed 2D length up to the matching vertex and the
			// direction of the segment leaving it. Example: vertices (0,0), (3,4), (6,8) and
			// clPunkt (3,4) give length 5 and the direction from (3,4) to (6,8). For (6,8) the
			// length is 10 and the direction is taken from the segment entering it.
			dLaengeRet = 0;
			dRichtungRet = 0;

			if (this.Count <= 0)
				return false;

			double dDist = 0.0;
			double dLageDist = clPunkt.Distance2D(this[0].m_clPoint);
			int i;
			int iOfs = -1;

			if (CLgtcTG.PARMZERO(dLageDist))
			{
				// A one-point line that matches gives length 0 and direction 0, because no segment
				// exists.
				if (this.Count == 1)
					return true;

				iOfs = 0;
			}
			else
			{
				for (i = 1; i < this.Count; i++)
				{
					dLageDist = this[i-1].m_clPoint.Distance2D(this[i].m_clPoint);
					dDist += dLageDist;

					dLageDist = clPunkt.Distance2D(this[i].m_clPoint);
					if (CLgtcTG.PARMZERO(dLageDist))
					{
						iOfs = i;
						break;
					}
				}
			}

			if (iOfs < 0)
				return false;
			// The last vertex has no outgoing segment, so the segment before it supplies the
			// direction and i stays in range.
			if (iOfs == this.Count - 1)
				iOfs--;

			i = iOfs + 1;
			dLaengeRet = dDist;
			dRichtungRet = aldenorGeo.Richtungswinkel(this[iOfs].m_clPoint, this[i].m_clPoint);

			return true;
		}

		/// <summary>
		/// Bestimmt die Länge bis zu einem gegebenen Punkt auf den Schnittpolygonzug
		/// </summary>
		/// <param name="clPunkt">der zu untersuchende Schnittpunkt</param>
		/// <returns>Wert >= 0 gibt den Abstand (ab Beginn des Schnittpolygonzuges) zurück.
		/// Ist der Wert < 0, so ist der Punkt nicht auf dem Polygongzug</returns>
		public double SchnittLaengeBis(Point3D clPunkt)
		{
			// Same walk as GetSchnittDaten. The first vertex within tolerance wins if the line
			// passes the same spot twice, and -1 means no vertex matched.
			if (this.Count <= 0)
				return -1;

			double dDist = 0.0;
			double dLageDist = clPunkt.Distance2D(this[0].m_clPoint);
			if (CLgtcTG.PARMZERO(dLageDist))
				return dDist;

			for (int i = 1; i < this.Count; i++)
			{
				dLageDist = this[i - 1].m_clPoint.Distance2D(this[i].m_clPoint);
				dDist += dLageDist;

				dLageDist = clPunkt.Distance2D(this[i].m_clPoint);
				if (CLgtcTG.PARMZERO(dLageDist))
					return dDist;
			}

			return -1;
		}

		/// <summary>
		/// Bestimmt die Länge bis zu einem gegebenen Punkt auf den Schnittpolygonzug
		/// </summary>
		/// <param name="csPktNr">die zu untersuchende Punktnummer (am Schnittpolygonzug)</param>
		/// <returns>Wert >= 0 gibt den Abstand (ab Beginn des Schnittpolygonzuges) zurück.
		/// Ist der Wert < 0, so ist der Punkt nicht auf dem Polygongzug</returns>
		public double SchnittLaengeBis(string csPktNr)
		{
			// Compares point numbers with string.CompareTo, a culture-sensitive comparison. The
			// first equal number wins, and -1 means none matched.
			if (this.Count <= 0)
				return -1;

			double dDist = 0.0;
			double dLageDist;
			if (csPktNr.CompareTo(this[0].m_csPunktnr) == 0)
				return dDist;

			for (int i = 1; i < this.Count; i++)
			{
				dLageDist = this[i - 1].m_clPoint.Distance2D(this[i].m_clPoint);
				dDist += dLageDist;

				if (csPktNr.CompareTo(this[i].m_csPunktnr) == 0)
					return dDist;
			}

			return -1;
		}

		/// <summary>
		/// Bestimmt die Länge bis zu einem Punkt im Schnittpolygonzug
		/// </summary>
		/// <param name="lBisIndex">der zu untersuchende Punkt (im Schnittpolygonzug)</param>
		/// <returns>Abstand in Meter (ab Beginn des Schnittpolygonzuges)</returns>
		public double SchnittLaengeBis(int lBisIndex)
		{
			// A negative index or index 0 gives 0, and an index past the end stops at the last
			// vertex. With vertices (0,0), (3,4), (6,8), index 1 gives 5, and index 2 or 9 gives
			// 10.
			double dDist = 0.0;
			double dLageDist;

			if (this.Count <= 1 || lBisIndex == 0) 
				return dDist;

			for (int i = 1; i <= lBisIndex; i++)
			{
				if (i >= this.Count)
					break;

				dLageDist = this[i - 1].m_clPoint.Distance2D(this[i].m_clPoint);
				dDist += dLageDist;
			}

			return dDist;
		}

		/// <summary>
		/// Liefert die Länge des Schnittpolygonzuges von Anfang bis Ende
		/// </summary>
		public double GesamtLaenge()
		{
			// Heights are ignored; the result equals SchnittLaengeBis(Count - 1).
			double dDist = 0.0;
			double dLageDist;

			if (this.Count <= 1)
				return dDist;

			for (int i = 1; i < this.Count; i++)
			{
				dLageDist = this[i - 1].m_clPoint.Distance2D(this[i].m_clPoint);
				dDist += dLageDist;
			}

			return dDist;
		}

		/// <summary>
		/// Liefert den Z-Min und Z-Max-Bereich vom Schnittpolygonzug
		/// </summary>
		public void Extrema(out double dZmin, out double dZmax, double dNotInterpoliert)
		{
			// Skips only heights exactly equal to dNotInterpoliert, unlike the savers' at-or-above
			// test. If every height is skipped, both results stay 0.
			bool bFirst = true;

			dZmin = 0.0;
			dZmax = 0.0;

			if (Count <= 0)
				return;

			for (int i = 0; i < this.Count; i++)
			{
				if (this[i].m_dZinterpoliert == dNotInterpoliert)
					continue;

				if (bFirst)
				{
					dZmin = this[i].m_dZinterpoliert;
					dZmax = this[i].m_dZinterpoliert;
					bFirst = false;
				}
				else
				{
					dZmin = Math.Min(dZmin, this[i].m_dZinterpoliert);
					dZmax = Math.Max(dZmax, this[i].m_dZinterpoliert);
				}
			}
		}

		/// <summary>
		/// Liefert die Extremawerte vom Schnittpolygonzug
		/// </summary>
		public void Extrema(out Point3D clPktMin, out Point3D clPktMax, double dNotInterpoliert)
		{
			// X and Y cover every point, but Z only covers heights not equal to dNotInterpoliert.
			// If none qualify, or the list is empty, Z min stays double.MaxValue and Z max stays
			// double.MinValue.
			clPktMin = new Point3D(double.MaxValue, double.MaxValue, double.MaxValue);
			clPktMax = new Point3D(double.MinValue, double.MinValue, double.MinValue);

			if (Count <= 0)
				return;

			for (int i = 0; i < this.Count; i++)
			{
				clPktMin.X = Math.Min(clPktMin.X, this[i].m_clPoint.X);
				clPktMin.Y = Math.Min(clPktMin.Y, this[i].m_clPoint.Y);
				clPktMax.X = Math.Max(clPktMax.X, this[i].m_clPoint.X);
				clPktMax.Y = Math.Max(clPktMax.Y, this[i].m_clPoint.Y);

				if (this[i].m_dZinterpoliert == dNotInterpoliert)
					continue;

				clPktMin.Z = Math.Min(clPktMin.Z, this[i].m_dZinterpoliert);
				clPktMax.Z = Math.Max(clPktMax.Z, this[i].m_dZinterpoliert);
			}
		}

		/// <summary>
		/// Gives the smallest and largest slope in percent between neighbouring points that both
		/// have heights, using 2D distance. Example: 50 m apart and heights 100 and 101 give 2;
		/// downhill slopes are negative. Pairs with zero distance are skipped, and if no pair
		/// qualifies both results stay 0.
		/// </summary>
		public void ExtremaNeigung(out double dHmin, out double dHmax, double dNotInterpoliert)
		{
			double dNeigung;
			double dDist;
			bool bFirst = true;

			dHmin = 0.0;
			dHmax = 0.0;

			if (this.Count <= 1)
				return;

			for (int i = 0; i < this.Count - 1; i++)
			{
				if (this[i].m_dZinterpoliert == dNotInterpoliert)
					continue;
				if (this[i + 1].m_dZinterpoliert == dNotInterpoliert)
					continue;

				dDist = this[i].m_clPoint.Distance2D(this[i + 1].m_clPoint);
				if (dDist > 0)
				{
					dNeigung = (this[i + 1].m_dZinterpoliert - this[i].m_dZinterpoliert) / dDist;
					dNeigung *= 100.0; // in Prozent

					if (bFirst)
					{
						dHmin = dNeigung;
						dHmax = dNeigung;
						bFirst = false;
					}
					else
					{
						dHmin = Math.Min(dHmin, dNeigung);
						dHmax = Math.Max(dHmax, dNeigung);
					}
				}
			}
		}

		/// <summary>
		/// Fügt zwischen den bestehenden Punkten so viele Zwischenpunkte ein, dass der gewünschte Punktabstand bei durchgehender Linie eingehalten wird
		/// </summary>
		public bool Extend(double dStep, bool b2D)
		{
			// Along each segment, points are inserted every dStep, measured in 2D or 3D. The count
			// is floor(length/step), minus one when the length is an exact multiple, so no point
			// lands on the end vertex. Length 10 with step 3 gives points at 3, 6, 9; with step
			// 2.5 it gives 2.5, 5, 7.5. A zero-length segment gives a count of -1, so nothing is
			// inserted there. In 2D mode Z still rises in proportion to the horizontal distance.
			if (this.Count < 2)
				return true;

			double dX, dY, dZ;
			aldenorPointCut3D clPkt;
			double dDist;
			int iCnt;
			int iIst;

			int iOfs = 0;
			int iOfsNext = 0;
			// iOfs is the segment start. After the inserts, iOfsNext points at the segment's end
			// vertex, which becomes the next start.
			for (iIst = 0; iOfsNext < this.Count-1; )
			{
				iOfsNext++;
				dX = this[iOfsNext].m_clPoint.X - this[iOfs].m_clPoint.X;
				dY = this[iOfsNext].m_clPoint.Y - this[iOfs].m_clPoint.Y;
				dZ = this[iOfsNext].m_clPoint.Z - this[iOfs].m_clPoint.Z;

				if (b2D)
					dDist = Math.Sqrt(dX * dX + dY * dY);
				else
					dDist = Math.Sqrt(dX * dX + dY * dY + dZ * dZ);

				dX = dX * dStep / dDist;
				dY = dY * dStep / dDist;
				dZ = dZ * dStep / dDist;

				iCnt = (int)(dDist / dStep);
				if (iCnt * dStep >= dDist)
					iCnt--;
				
				for (int i = 1; i <= iCnt; i++)
				{
					iIst++;

					// Each new point is the previous one plus the step vector: the start vertex
					// for i = 1, then the point just inserted at iOfs + i - 1.
					clPkt = new aldenorPointCut3D(this[iOfs + i - 1].m_clPoint, 0.0, true);
					clPkt.m_clPoint.X += dX;
					clPkt.m_clPoint.Y += dY;
					clPkt.m_clPoint.Z += dZ;
						
					// The EX_ count runs on across all segments instead of restarting on each.
					clPkt.m_csPunktnr = "EX_" + iIst.ToString();
					clPkt.m_bOrgPkt = true;

					this.Insert(iOfsNext, clPkt);
					iOfsNext++;
				}

				iOfs = iOfsNext;
			}

			return true;
		}

		/// <summary>
		/// Interpoliert die Höhen der eingefügten Punkte linear zwischen den Originalpunkten
		/// </summary>
		public bool IntpolExtentsOrgZ()
		{
			// For each stretch from iFirst to the next point marked original, sets the heights in
			// between by 2D distance from iFirst. Example: Z 100 at (0,0) and 105 at (10,0) give
			// 102 at (4,0). Start and end at the same 2D spot give the start height. Points after
			// the last original point keep their Z.
			int iFirst = -1;
			int iLast = -1;
			int iNext = 0;

			// iNext set to Count + 1 marks that no later original point was found, which ends the
			// loop.
			while (iNext <= this.Count)
			{
				iFirst = iNext;
				iNext = this.Count + 1; // Abbruchbedingung für den nächsten Versuch

				for (iLast = iFirst + 1; iLast < this.Count; iLast++)
				{
					if (this[iLast].m_bOrgPkt)
					{
						iNext = iLast;
						break;
					}
				}
				if (iNext > this.Count) // keine weiteren gemessenen original Punkte mehr gefunden
					break;

				double dX0 = this[iNext].m_clPoint.X - this[iFirst].m_clPoint.X;
				double dY0 = this[iNext].m_clPoint.Y - this[iFirst].m_clPoint.Y;
				double dH0 = this[iNext].m_clPoint.Z - this[iFirst].m_clPoint.Z;
				double dX, dY;

				double dLageDist = Math.Sqrt(dX0 * dX0 + dY0 * dY0);

				for (iLast = iFirst + 1; iLast < iNext; iLast++)
				{
					dX = this[iLast].m_clPoint.X - this[iFirst].m_clPoint.X;
					dY = this[iLast].m_clPoint.Y - this[iFirst].m_clPoint.Y;

					double dDist = Math.Sqrt(dX * dX + dY * dY);

					this[iLast].m_clPoint.Z = this[iFirst].m_clPoint.Z;
					if (dLageDist != 0)
						this[iLast].m_clPoint.Z += dH0 / dLageDist * dDist; 
				}
			}

			return true;
		}

		/// <summary>
		/// Afterwards m_dZinterpoliert holds the current Z for every point, so any earlier marker
		/// values are gone.
		/// </summary>
		public bool SetIntpolAsZ()
		{
			for (int i = 0; i < this.Count; i++)
			{
				this[i].m_dZinterpoliert = this[i].m_clPoint.Z;
			}

			return true;
		}
	}
}
