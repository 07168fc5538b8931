/*
 * Provides small numeric and date helpers, line-by-line reading of semicolon-commented INI-style
 * text, unit conversions, and a lookup table of id/name items with selection marks and optional
 * per-item attributes. The table keeps its items in m_liItems; an item with an attribute stores
 * its position in the parallel m_liAttribut list in m_nIndAttribut, so adding, deleting and
 * clearing must keep the two lists in step. Selection state lives in each item's m_bSelected and
 * is read back as space-separated indexes (GetSelection, which MarkSelection(string) accepts) or
 * comma-separated ids (GetSelectSet). Loading from the database clears the table, checks a count
 * query, stores the select text in m_csSqlCmdLoad and hands a delegate to clDB.Load, which calls
 * back the matching iLoad method that reads that field. Tables can be written to and read from XML
 * files.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace aldenor.Tools
{
    public class CL_aldenorTools
    {
        // next and prev / with circle !!
        public static int SUCC(int n, int nMax)
        {
            // Wraps around: with nMax = 5, SUCC(2,5) = 3 and SUCC(4,5) = 0; any n at or above nMax
            // - 1 also yields 0, so SUCC(7,5) = 0.
            return ((n >= (nMax - 1)) ? 0 : (n + 1));
        }

        public static int PRED(int n, int nMax)
        {
            // Wraps the other way: with nMax = 5, PRED(3,5) = 2 and PRED(0,5) = 4; any n at or
            // below 0 yields nMax - 1, so PRED(-3,5) = 4.
            return ((n <= 0) ? (nMax - 1) : (n - 1));
        }

        //Interpolation
        public static double INTERPOL(double dW1, double dW2, double dGb, double dTb)
        {
            // Linear interpolation where dGb is the full span and dTb the position within it: W1 =
            // 10, W2 = 20, dGb = 4, dTb = 1 gives 10 + 10 / 4 * 1 = 12.5. With dGb = 0 the double
            // division gives Infinity, or NaN when W2 equals W1.
            return (dW1 + ((dW2 - dW1) / dGb * dTb));
        }

        public static DateTime INTERPOL(DateTime dD1, DateTime dD2, double dGb, double dTb)
        {
            // Same interpolation on dates, done on the difference in days: a 10-day gap with dGb =
            // 4 and dTb = 2 lands 5 days after dD1; fractional days carry into the time of day.
            return dD1.AddDays(((dD2 - dD1).TotalDays / dGb * dTb));
        }

        // RoundDate
        public static DateTime RoundDate(DateTime dDate)
        {
            // Rounds to the nearest midnight by shifting 12 hours before cutting off the time:
            // 11:59 stays on the same day, 12:00 or later moves to the next day's midnight.
            return dDate.AddHours(12).Date;
        }

        // Modulo
        //
        // error detection ( decimal singleprecision a = -2.000000124 exception lost precision for y = 2 )... 
        // i.e. VBA.Fix(a/2) = -1, a - VBA.Fix(a/2)*2 = -6,98879034307504E-08
        public static double fmod(double x, double y)
        {
            // Math.IEEERemainder rounds x / y to the nearest integer, so its result may have the
            // opposite sign of x: IEEERemainder(5, 3) = 5 - 3*2 = -1. The steps below move the
            // result into the sign of x, like C fmod.
            double fRval = Math.IEEERemainder(x, y);
            // NaN (for example y = 0) and an exact zero are returned untouched; only a nonzero
            // remainder needs its sign checked.
            if ((!Double.IsNaN(fRval)) && (fRval != 0.0))
            {
                if (x >= 0.0)
                {
                    // Positive x with a negative remainder: add |y|, so fmod(5, 3) becomes -1 + 3
                    // = 2.
                    if (fRval < 0.0)
                        fRval += Math.Abs(y);
                }
                else
                {
                    // Negative x with a positive remainder: subtract |y|; for x = -5, y = 3
                    // IEEERemainder gives 1, which becomes 1 - 3 = -2.
                    if (fRval > 0.0)
                        fRval -= Math.Abs(y);
                }
            }
            return (fRval);
        }


    }

    /////////////////////////////////////////////////////////////////////////////////////////
    /// <summary>
    /// [aldenorIO] Klasse CL_aldenorIO enthaelt Objekte, Funktionen fuer den Zugriff auf das Dateisystem
    /// </summary>
    public class CL_aldenorIO
    {
        /// <summary>
        /// Returns false only when the reader is at the end; otherwise csZeile holds the next line
        /// that does not start with ';'. An empty line is returned as-is with true, also when it
        /// follows skipped comment lines, since "" does not start with ';'.
        /// </summary>
        public static bool NextLineIniFile(System.IO.StreamReader clReader, out string csZeile)
        // die naechste gueltige Datenzeile aus AuftragsIncl. !!
        // ==> eine Zeile, die nicht mit ";" beginnt
        {
            csZeile = clReader.ReadLine();
            if (csZeile == null) return (false);
            else if (string.IsNullOrEmpty(csZeile)) return (true);
            else
            {
                // Each comment line is replaced by the following one; reaching the end inside a
                // run of comment lines yields false with csZeile null.
                while (csZeile.StartsWith(";"))
                {
                    csZeile = clReader.ReadLine();
                    if (csZeile == null) return (false);
                }
                return (true);
            }
        }

        /// <summary>
        /// Rewinds to the start and scans for the first non-comment line containing csMainTitel as
        /// a substring, then, if csSubTitel is given, for the first later non-comment line
        /// containing csSubTitel. Returns true when every requested title was found and leaves the
        /// reader just after the matching line, so the next read (for example NextLineIniFile) gets
        /// the following line.
        /// </summary>
        public static bool LocateIniFile(System.IO.StreamReader clReader,
                                          string csMainTitel, string csSubTitel)
        // ab dem Dateianfang
        {
            // Resetting the stream position alone is not enough: the StreamReader has already
            // buffered text ahead, so DiscardBufferedData must follow or stale buffered lines
            // would be read. The stream must support seeking.
            clReader.BaseStream.Position = 0;
            clReader.DiscardBufferedData();

            string csZeile;
            bool bActFound = false;

            // wenn kein csMainTitel ==> brauche ich aktuell nur um die Datei abzuschließen !
            if (csMainTitel == null) return (bActFound);

            csZeile = clReader.ReadLine();
            if (csZeile == null) return (bActFound);

            // Main_Titel, SubItem lokalisieren
            while (csZeile != null)
            {
                // kommentiert ?
                if (csZeile.StartsWith(";"))
                {
                    // Comment lines are skipped before the title test, so a title inside a ';'
                    // line never matches.
                    csZeile = clReader.ReadLine();
                    if (csZeile == null) return (false);
                    continue;
                }

                // nach csMainTitel suchen
                if (csZeile.Contains(csMainTitel))
                {
                    bActFound = true;
                    break;
                }

                // lesen
                csZeile = clReader.ReadLine();
                if (csZeile == null) return (bActFound);
            }


            // wenn csMainTitel gefunden und csSubTitel reingegeben --> daher auch suchen
            if (bActFound && (csSubTitel != null))
            {
                // erst mal wieder löschen
                bActFound = false;

                // The search for csSubTitel starts on the main-title line itself, so if that line
                // already contains the sub-title it matches at once. Otherwise the scan does not
                // stop at the next section and may find the sub-title under a later main title.
                while (csZeile != null)
                {
                    // kommentiert ?
                    if (csZeile.StartsWith(";"))
                    {
                        csZeile = clReader.ReadLine();
                        if (csZeile == null) return (bActFound);
                        continue;
                    }

                    // nach csSubTitel suchen
                    if (csZeile.Contains(csSubTitel))
                    {
                        bActFound = true;
                        break;
                    }

                    // lesen
                    csZeile = clReader.ReadLine();
                    if (csZeile == null) return (bActFound); ;
                }

                return (bActFound);
            }
            return (bActFound);
        }


        // -------------------------------------------------------------------------
        // <<<< Konvertierungsfunktionen für Dim mit C1Excel >>>>
        // -------------------------------------------------------------------------

        public static int ConvertHundredsOfAnInchToMillimeter(int nUnits)
        {
            // One hundredth of an inch is 0.254 mm; the cast truncates toward zero, so 1000
            // becomes 254 and 3 (0.762 mm) becomes 0.
            return (int)(nUnits * 0.254f);
        }


        public static int ConvertMillimeterToHundredsOfAnInch(float fUnits)
        {
            // Inverse of the conversion above, also truncated: 10 mm is 39.37 and becomes 39.
            return (int)(fUnits / 0.254f);
        }


        // -------------------------------------------------------------------------
        // <<<< Konvertierungsfunktionen für g_Fonts mit C1Excel >>>>
        // -------------------------------------------------------------------------
        // [mm] <===> Points 

        // 1 Point = 1/72 Inch  
        // 1 Millimeter = Points / 72 * 25.4			

        public static float ConvertPointsToMillimeter(float fUnits)
        {
            // 12 points are 12 / 72 inch, which is 12 / 72 * 25.4 ≈ 4.23 mm.
            return (fUnits / 72f * 25.4f);
        }


        public static float ConvertMillimeterToPoints(float fUnits)
        {
            // 10 mm are 10 / 25.4 inch, which is 10 / 25.4 * 72 ≈ 28.35 points.
            return (fUnits / 25.4f * 72f);
        }
    }

    /////////////////////////////////////////////////////////////////////////////
    // exceseesively used multiple-time objects
    /////////////////////////////////////////////////////////////////////////////
    internal class CL_aldenorTypeTableItem_Comparer : IComparer<CL_aldenorTypeTableItem>
    {
        // Comparer-Funktion, um CL_aldenorTypeTableItem zu sortieren
        public int Compare(CL_aldenorTypeTableItem clItem1, CL_aldenorTypeTableItem clItem2)
        {
            // Orders by name using string.CompareTo, which compares by the current culture; a null
            // name on clItem1 throws NullReferenceException.
            return clItem1.m_csBezeichnung.CompareTo(clItem2.m_csBezeichnung);
        }
    }

    /// <summary>
    /// Orders items by m_lId ascending.
    /// </summary>
    internal class CL_aldenorTypeTableItem_Comparer_ById : IComparer<CL_aldenorTypeTableItem>
    {
        // Comparer-Funktion, um CL_aldenorTypeTableItem zu sortieren
        public int Compare(CL_aldenorTypeTableItem clItem1, CL_aldenorTypeTableItem clItem2)
        {
            // Comparing instead of returning a difference keeps the sign correct even for ids near
            // int.MinValue or int.MaxValue, where a subtraction would overflow.
            if (clItem1.m_lId < clItem2.m_lId) return (-1);
            else if (clItem1.m_lId > clItem2.m_lId) return (1);
            else return (0);
        }
    }

    /// <summary>
    /// [aldenorTypeUsTable] Klasse CL_aldenorTypeTableItem  wird als Element in einem List-Set verwendet, um ...  kleine Zuordnungstabellen und dgl. zu realisieren
    /// </summary>
    public class CL_aldenorTypeTableItem
    {
        /// <summary>
        /// Primary numeric id, used by the id lookups, selection by id and GetSelectSet; -1 when
        /// not given.
        /// </summary>
        public int m_lId;
        /// <summary>
        /// Second numeric id, searched by the *Id2 methods independently of m_lId.
        /// </summary>
        public int m_lId2;
        /// <summary>
        /// String id used by GetIndex_csId, GetName_csId and Selected_m_csId; every constructor
        /// except the copy sets it to a non-null value.
        /// </summary>
        public string m_csId;
        public string m_csBezeichnung;

        /// <summary>
        /// Selection mark, set and read by the Mark*, Selected* and selection-export methods of
        /// CL_aldenorTypeTable.
        /// </summary>
        public bool m_bSelected;
        /// <summary>
        /// Free integer flag, written by MarkFlag.
        /// </summary>
        public int m_nFlag;
        /// <summary>
        /// Position of this item's attribute in the owning table's attribute list.
        /// </summary>
        public int m_nIndAttribut;

        public CL_aldenorTypeTableItem()
        {
            m_lId = -1;
            m_lId2 = -1;
            m_csId = "";
            m_csBezeichnung = "";

            m_bSelected = false;
            m_nFlag = 0;
            // -1 means "no attribute"; GetAttribut gives null for such items.
            m_nIndAttribut = -1; // alt 26.11.: hatte keinen Defaultwert
        }

        public CL_aldenorTypeTableItem(int lId, int lId2, string csName)
        {
            m_lId = lId;
            m_lId2 = lId2;
            m_csId = "";
            m_csBezeichnung = csName;

            m_bSelected = false;
            m_nFlag = 0;
            m_nIndAttribut = -1; // alt 26.11.: hatte keinen Defaultwert
        }

        public CL_aldenorTypeTableItem(int lId, int lId2, string csId, string csName)
        {
            m_lId = lId;
            m_lId2 = lId2;
            m_csId = csId;
            m_csBezeichnung = csName;

            m_bSelected = false;
            m_nFlag = 0;
            m_nIndAttribut = -1; // alt 26.11.: hatte keinen Defaultwert
        }

        /// <summary>
        /// Copies all field values; the strings are shared, which is harmless because strings are
        /// immutable.
        /// </summary>
        public CL_aldenorTypeTableItem(CL_aldenorTypeTableItem clFromItem)
        {
            m_lId = clFromItem.m_lId;
            m_lId2 = clFromItem.m_lId2;
            m_csId = clFromItem.m_csId;
            m_csBezeichnung = clFromItem.m_csBezeichnung;

            m_bSelected = clFromItem.m_bSelected;
            m_nFlag = clFromItem.m_nFlag;
            m_nIndAttribut = clFromItem.m_nIndAttribut;
        }

        public override string ToString()
        {
            // Shows the item by its name, so a list that displays objects with ToString shows
            // m_csBezeichnung.
            return m_csBezeichnung;
        }
    }

    ///////////////////////////////////////////////////////////////////////////////////
    ///
    public class CL_aldenorTypeTable
    {
        /// <summary>
        /// Tells whether the table keeps an attribute list; AddToList with an attribute sets it,
        /// Clear resets it.
        /// </summary>
        internal bool m_bMitAttribut;
        public List<CL_aldenorTypeTableItem> m_liItems = null; // das eigentliche Set mit Items !!

        /// <summary>
        /// Holds attributes in the order they were added; items point into it by m_nIndAttribut, so
        /// removing an entry requires shifting the indexes of later items (see DelItemList).
        /// </summary>
        internal System.Collections.ArrayList m_liAttribut = null;	// (Dynamische) Liste von Attributen - 1:1 zur Liste m_liItems

        // SQL-Variable fuer den Load
        private string m_csSqlCmdLoad = "";

        /// <summary>
        /// Starts without attributes; the attribute list is created later by AddToList with an
        /// attribute.
        /// </summary>
        public CL_aldenorTypeTable()
        {
            m_bMitAttribut = false;
            m_liItems = new List<CL_aldenorTypeTableItem>();
        }

        public CL_aldenorTypeTable(bool bMitAttribut)
        {
            m_bMitAttribut = bMitAttribut;
            m_liItems = new List<CL_aldenorTypeTableItem>();
            if (bMitAttribut) m_liAttribut = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Copies the lists, not the items: both tables then hold the same item objects, so marking
        /// or renaming an item in the copy also changes it in the source. When the source has
        /// MitAttribut set, its attribute list must not be null.
        /// </summary>
        public CL_aldenorTypeTable(CL_aldenorTypeTable clFromTable)
        {
            m_liItems = new List<CL_aldenorTypeTableItem>();

            m_bMitAttribut = clFromTable.m_bMitAttribut;

            if (m_bMitAttribut)
            {
                m_liAttribut = new System.Collections.ArrayList();
                for (int i = 0; i < clFromTable.m_liAttribut.Count; i++)
                    m_liAttribut.Add(clFromTable.m_liAttribut[i]);
            }

            // jetzt die Items
            for (int i = 0; i < clFromTable.Count; i++)
            {
                m_liItems.Add(clFromTable[i]);
            }
        }

        public CL_aldenorTypeTableItem this[int nIdx]
        {
            get
            {
                // Out-of-range reads return null instead of throwing, so a caller that passes a
                // bad index fails later with NullReferenceException when it touches a field.
                if ((nIdx < 0) || (nIdx >= m_liItems.Count)) return (null);
                else return m_liItems[nIdx];
            }
            set
            {
                // Writing uses the List indexer directly, which throws ArgumentOutOfRangeException
                // for an index outside 0..Count-1.
                if (m_liItems[nIdx] != null)
                    m_liItems[nIdx] = value;
                else
                    throw new IndexOutOfRangeException("CL_aldenorTypeTable: Index-Error", null);
            }
        }

        public int Count
        {
            get
            {
                return m_liItems.Count;
            }
        }

        public int MaxId
        {
            get
            {
                // Starts at -1, so an empty table yields -1; ids 3, 7, 5 give 7. Ids all below -1
                // still yield -1.
                int nMaxId = -1;

                for (int nIdx = 0; nIdx < this.Count; nIdx++)
                {
                    nMaxId = Math.Max(nMaxId, this[nIdx].m_lId);
                }

                return nMaxId;
            }
        }

        public int MaxId2
        {
            get
            {
                // Same as MaxId but over m_lId2; -1 for an empty table.
                int nMaxId = -1;

                for (int nIdx = 0; nIdx < this.Count; nIdx++)
                {
                    nMaxId = Math.Max(nMaxId, this[nIdx].m_lId2);
                }

                return nMaxId;
            }
        }

        public bool MitAttribut
        {
            get
            {
                return m_bMitAttribut;
            }
            set
            {
                m_bMitAttribut = value;
            }
        }

        /// <summary>
        /// Hands out the attribute list by reference; a replacement list must stay in step with the
        /// items' m_nIndAttribut values.
        /// </summary>
        public System.Collections.ArrayList AttributList
        {
            get
            {
                return m_liAttribut;
            }
            set
            {
                m_liAttribut = value;
            }
        }

        /// <summary>
        /// Resets attribute state as well, so after Clear the next AddToList with an attribute can
        /// create a fresh attribute list.
        /// </summary>
        public void Clear()
        {
            m_liItems.Clear();
            m_liAttribut = null;
            m_bMitAttribut = false;
        }

        public void Add(CL_aldenorTypeTableItem clNewItem)
        {
            // Adds the item as it is; its m_nIndAttribut is not checked against the attribute
            // list.
            m_liItems.Add(clNewItem);
        }

        public bool AddToList(int lAktTyp, int lAktTyp2, string csName)
        {
            m_liItems.Add(new CL_aldenorTypeTableItem(lAktTyp, lAktTyp2, csName));
            return (true);
        }

        /// <summary>
        /// Stores clAttribut in the attribute list and records its position in the new item.
        /// Example: on an empty table, adding A then B gives A index 0 and B index 1.
        /// </summary>
        public bool AddToList(int lAktTyp, int lAktTyp2, string csName, Object clAttribut)
        {
            // hier anknüpfen, falls mehrere Attribute notwenig sind
            // kann man die schlicht weg einfach bei vorhandenen m_liItems.Count einfach zur Liste hinzufügen wie man will !
            //
            if (m_liAttribut == null)
            {
                // nur wenn m_liAttribut vorher leer war und jetzt 1. Attribut reingeht, dürfen die anderen Items auch Attribute besitzen
                if (Count > 0) return false;

                m_liAttribut = new System.Collections.ArrayList();
                if (m_liAttribut == null) return (false);
                m_bMitAttribut = true;
            }
            m_liAttribut.Add(clAttribut);

            CL_aldenorTypeTableItem clNewItem = new CL_aldenorTypeTableItem(lAktTyp, lAktTyp2, csName);
            // das wichtige Attr-Index
            clNewItem.m_nIndAttribut = (m_liAttribut.Count - 1);
            m_liItems.Add(clNewItem);
            return (true);
        }

        /// <summary>
        /// Adds an item without attribute (m_nIndAttribut -1); the string id is kept for the csId
        /// lookups.
        /// </summary>
        public bool AddToList(int lAktTyp, int lAktTyp2, string csAktId, string csName)
        {
            m_liItems.Add(new CL_aldenorTypeTableItem(lAktTyp, lAktTyp2, csAktId, csName));
            return (true);
        }

        /// <summary>
        /// Inserts without an attribute; List.Insert accepts 0..Count (Count appends) and throws
        /// ArgumentOutOfRangeException otherwise.
        /// </summary>
        public bool AddToListAt(int nAktIndex, int lAktTyp, int lAktTyp2, string csName)
        {
            // 28.10.08 soll mehr die List-typische Insert-Funktion ersetzen können
            m_liItems.Insert(nAktIndex, new CL_aldenorTypeTableItem(lAktTyp, lAktTyp2, csName));
            return (true);
        }

        /// <summary>
        /// Removes only the item; the attribute list is left as it is, so the remaining items'
        /// attribute indexes still point at the same entries.
        /// </summary>
        public void RemoveAt(int nAktIndex)
        {
            // 14.11.08 soll die List-typische RemoveAt-Funktion ersetzen
            m_liItems.RemoveAt(nAktIndex);
            // nur Item aus der Kollektion
        }

        /// <summary>
        /// Deletes the item at nIndex and, for attributed tables, its attribute, keeping the other
        /// items' attribute indexes valid. Returns false for an index at or past Count.
        /// </summary>
        public bool DelItemList(int nIndex)
        {
            if (nIndex >= Count)
                return (false);

            // Removing the last item goes through Clear, so the attribute list is dropped and
            // MitAttribut becomes false together.
            if (Count == 1)
                Clear();            // geht damit das m_liAttributList mit gelöscht ist
            else
            {
                if (m_bMitAttribut && (m_liAttribut != null))
                {
                    // erst das Attribut löschen und alle Idx in m_liItems von hinten nach vorne richten
                    int lAktIndAttribut = this[nIndex].m_nIndAttribut;

                    // After removing the attribute, every item whose index was above the removed
                    // one moves down by one: with indexes 0, 1, 2 and the item at 1 deleted, the
                    // item with 2 now holds 1 and still points at the same object.
                    if (lAktIndAttribut >= 0 && lAktIndAttribut != (Count - 1))
                    {
                        m_liAttribut.RemoveAt(lAktIndAttribut);
                        // und jetzt alle Items wieder RichtAufs Attribut-Index richten...
                        for (int nIndItem = 0; nIndItem < Count; nIndItem++)
                        {
                            if (this[nIndItem].m_nIndAttribut > lAktIndAttribut)
                                this[nIndItem].m_nIndAttribut--;
                        }
                    }
                }

                // jetzt das eigentlich Löschen...
                m_liItems.RemoveAt(nIndex);
            }
            return (true);
        }

        public void Sort()
        // alle Elemente sortieren
        {
            // List.Sort is not stable, so items with equal names may change their relative order.
            // Attributes stay matched because each item carries its own m_nIndAttribut.
            m_liItems.Sort(new CL_aldenorTypeTableItem_Comparer());
        }

        public void SortById()
        // alle Elemente sortieren
        {
            // Sorting by m_lId; items with equal ids may change their relative order.
            m_liItems.Sort(new CL_aldenorTypeTableItem_Comparer_ById());
        }

        public void MarkNothing()
        // Alle Markierungen löschen
        {
            for (int nItem = 0; nItem < Count; nItem++)
                this[nItem].m_bSelected = false;
        }

        public bool ExistDuplicateNames()
        // wenn eine Muster-Bezeichnung mehrfach wiederholt wird !? nur wenn sortiertes set !!	    
        {
            // Only neighbours are compared, so duplicates are found only after Sort: for the
            // unsorted names a, b, a the result is false.
            for (int nCnt = 0; nCnt < (Count - 1); nCnt++)
            {
                if (this[nCnt].m_csBezeichnung.CompareTo(this[nCnt + 1].m_csBezeichnung) == 0)
                    return (true);
            }

            return (false);
        }

        /// <summary>
        /// Clears all marks, then marks the items whose indexes are listed, separated by spaces,
        /// tabs or newlines; "0 2" marks items 0 and 2. This is the format GetSelection produces.
        /// </summary>
        public void MarkSelection(string csSelection)
        {
            // Auswahl per Index: Flags im Array setzen

            int nIdx;

            char[] delimiters = new char[] { ' ', '\t', '\n' };
            string[] parts;

            // clean all previous markings
            for (int nIdx1 = 0; nIdx1 < Count; nIdx1++)
                this[nIdx1].m_bSelected = false;
            csSelection = csSelection.Trim();
            if (string.IsNullOrEmpty(csSelection)) return;

            // Two delimiters in a row produce an empty part, which makes int.Parse throw
            // FormatException; an index outside the table makes the indexer return null, and
            // setting the mark then throws NullReferenceException. Marks set before the failing
            // part stay set.
            parts = csSelection.Split(delimiters);

            for (int nFlagWert = 0; nFlagWert < parts.Length; nFlagWert++)
            {
                nIdx = int.Parse(parts[nFlagWert]);
                this[nIdx].m_bSelected = true;
            }
        }

        /// <summary>
        /// Marks only the first item with the id and leaves all other marks as they are; an unknown
        /// id changes nothing.
        /// </summary>
        public void MarkSelection(int lId)
        // Auswahl per Id
        {
            for (int nIdx = 0; nIdx < Count; nIdx++)
            {
                if (this[nIdx].m_lId == lId)
                {
                    this[nIdx].m_bSelected = true;
                    return;
                }
            }
        }

        public void MarkSelectionByName(string csBezeichnung)
        // Auswahl per Bezeichnung
        {
            // Matches the name case-insensitively and marks only the first match; an unknown name
            // changes nothing.
            int lIdx = GetIndex_iCmp(csBezeichnung);    // case-insensitiv
            if (lIdx < 0) return;
            this[lIdx].m_bSelected = true;
        }

        public void MarkSelectionId2(int lId)
        // Auswahl per Id
        {
            // gleich wie MarkSelection per Id, aber für Sonderfaelle mit eigener Semantik
            for (int nIdx = 0; nIdx < Count; nIdx++)
            {
                // Like MarkSelection by id, but compared against m_lId2; only the first match is
                // marked.
                if (this[nIdx].m_lId2 == lId)
                {
                    this[nIdx].m_bSelected = true;
                    return;
                }
            }
        }


        public void MarkAll()
        // Alle Markierungen setzen
        {
            for (int nIdx = 0; nIdx < Count; nIdx++)
                this[nIdx].m_bSelected = true;
        }

        public void InversSelection()
        // vorhandene Selektionen umkehren
        {
            for (int nIdx = 0; nIdx < Count; nIdx++)
                this[nIdx].m_bSelected = !this[nIdx].m_bSelected;
        }

        /// <summary>
        /// Clears the mark of the first item with the id only.
        /// </summary>
        private void ClearSelection(int lId)
        // Markierung gezielt mit Id löschen
        {
            for (int nIdx = 0; nIdx < Count; nIdx++)
            {
                if (this[nIdx].m_lId == lId)
                {
                    this[nIdx].m_bSelected = false;
                    return;
                }
            }
        }

        public bool NoSelection
        {
            get
            // wenn gar nichts selektiert (markiert) ist
            {
                // An empty table counts as having no selection.
                for (int nIdx = 0; nIdx < Count; nIdx++)
                {
                    if (this[nIdx].m_bSelected) return (false);
                }
                return (true);
            }
        }

        public string GetSelection()
        {
            // Builds the space-separated indexes of marked items, for example "1 3" when items 1
            // and 3 are marked, or "" when none are; bAusgabe stays true until the first index is
            // written so no leading space appears.
            string csResult = "";

            bool bAusgabe = true;
            for (int nIdx = 0; nIdx < Count; nIdx++)
            {
                if (this[nIdx].m_bSelected)
                {
                    csResult += (bAusgabe) ? "" : " ";
                    csResult += nIdx.ToString();
                    bAusgabe = false;
                }
            }
            return (csResult);
        }

        public int CountSelected
        {
            get
            // Anzahl Selektionen
            {
                // Number of marked items; 0 on an empty table.
                int nCount = 0;
                for (int nIdx = 0; nIdx < Count; nIdx++)
                {
                    if (this[nIdx].m_bSelected) nCount++;
                }
                return (nCount);
            }
        }

        public bool Selected(int lAktId)
        {
            // ist diese Id selektiert ?
            for (int nIdx = 0; nIdx < Count; nIdx++)
            {
                // Only the first item with this id decides; a later item with the same id is never
                // checked.
                if (this[nIdx].m_lId == lAktId)
                    return ((this[nIdx].m_bSelected));
            }
            return (false);
        }

        public bool Selected(int lAktId, int lAktId2)
        {
            // ist diese Id selektiert ?
            for (int nIdx = 0; nIdx < Count; nIdx++)
            {
                // Both ids must match; the first such item decides.
                if (this[nIdx].m_lId == lAktId && this[nIdx].m_lId2 == lAktId2)
                    return ((this[nIdx].m_bSelected));
            }
            return (false);
        }

        public bool Selected_m_csId(string csAktId)
        {
            // ist diese Id selektiert ?
            for (int nIdx = 0; nIdx < Count; nIdx++)
            {
                // Ordinal equality is not used: CompareTo compares by culture, and the first item
                // whose m_csId compares equal decides.
                if (this[nIdx].m_csId.CompareTo(csAktId) == 0)
                    return ((this[nIdx].m_bSelected));
            }
            return (false);
        }

        public bool Selected(string csAktBezeichnung)
        {
            // ist die gesuchte Bezeichnung selektiert ?
            for (int nIdx = 0; nIdx < Count; nIdx++)
            {
                // The first item whose name compares equal decides; false when no name matches.
                if (this[nIdx].m_csBezeichnung.CompareTo(csAktBezeichnung) == 0)
                    return ((this[nIdx].m_bSelected));
            }
            return (false);
        }

        public bool Selected_Id2(string csAktBezeichnung, int nID2)
        {
            // ist die gesuchte Bezeichnung selektiert ?
            for (int nIdx = 0; nIdx < Count; nIdx++)
            {
                // Name and second id must both match; the first such item decides.
                if (this[nIdx].m_csBezeichnung.CompareTo(csAktBezeichnung) == 0 && this[nIdx].m_lId2 == nID2)
                    return ((this[nIdx].m_bSelected));
            }
            return (false);
        }

        public int GetIndex(int lAktId)
        {
            // Id vorhanden ==> welcher Index
            for (int nIdx = 0; nIdx < Count; nIdx++)
            {
                // Returns the position of the first item with this id, or -1; with duplicate ids
                // later items are not found.
                if (this[nIdx].m_lId == lAktId)
                    return (nIdx);
            }
            return -1;
        }

        public int GetIndexId2(int lAktId)
        {
            // Id vorhanden ==> welcher Index egal Id1
            for (int nIdx = 0; nIdx < Count; nIdx++)
            {
                // Searches only m_lId2; m_lId is ignored.
                if (this[nIdx].m_lId2 == lAktId)
                    return (nIdx);
            }
            return -1;
        }

        public int GetIndex_csId(string csAktId)
        {
            // Id vorhanden ==> welcher Index
            for (int nIdx = 0; nIdx < Count; nIdx++)
            {
                if (this[nIdx].m_csId.CompareTo(csAktId) == 0)
                    return (nIdx);
            }
            return -1;
        }

        public int GetIndex(int lAktId, string csName)
        {
            // Item mit der Id vorhanden ==> welcher Index falls mehrere mit gleicher Id
            for (int nIdx = 0; nIdx < Count; nIdx++)
            {
                // For tables where the same id occurs more than once, the name picks out the item;
                // -1 if no item matches both.
                if (this[nIdx].m_lId == lAktId && this[nIdx].m_csBezeichnung.CompareTo(csName) == 0)
                    return (nIdx);
            }
            return -1;
        }

        public int GetIndex(string csName)
        {
            // irgend ein Item vorhanden ==> welcher Index
            for (int nIdx = 0; nIdx < Count; nIdx++)
            {
                // First exact name match by culture-aware compare, or -1.
                if (this[nIdx].m_csBezeichnung.CompareTo(csName) == 0)
                    return (nIdx);
            }
            return -1;
        }

        /// <summary>
        /// Uppercases both sides with the current culture before comparing, so "abc" finds "ABC"; a
        /// null csName throws NullReferenceException.
        /// </summary>
        public int GetIndex_iCmp(string csName)
        {
            // irgend ein Item vorhanden ==> welcher Index (case-insensitiv)
            string csNameUpper = csName.ToUpper();
            for (int nIdx = 0; nIdx < Count; nIdx++)
            {
                if (csNameUpper.CompareTo(this[nIdx].m_csBezeichnung.ToUpper()) == 0)
                    return (nIdx);
            }
            return -1;
        }

        public int IndexFirstSelected
        {
            get
            {
                for (int nIdx = 0; nIdx < Count; nIdx++)
                {
                    // -1 when nothing is marked.
                    if (this[nIdx].m_bSelected) return (nIdx);
                }
                return -1;
            }
        }

        public int ID_FirstSelected
        {
            get
            {
                for (int nIdx = 0; nIdx < Count; nIdx++)
                {
                    // Returns the id of the first marked item, or -1 when none is marked; an item
                    // created by the parameterless constructor also has id -1, so -1 does not by
                    // itself mean "nothing marked".
                    if (this[nIdx].m_bSelected) return (this[nIdx].m_lId);
                }
                return -1;
            }
        }

        /// <summary>
        /// Sets the flag on the first item with this id only; an unknown id changes nothing.
        /// </summary>
        public void MarkFlag(int lId, int nVFlag)
        {
            for (int nPtr = 0; nPtr < Count; nPtr++)
            {
                if (this[nPtr].m_lId == lId)
                {
                    this[nPtr].m_nFlag = nVFlag;
                    return;
                }
            }
        }

        /// <summary>
        /// Renames the first item with this id only; an unknown id changes nothing.
        /// </summary>
        public void ChangeName(int lId, string csName)
        {
            for (int nPtr = 0; nPtr < Count; nPtr++)
            {
                if (this[nPtr].m_lId == lId)
                {
                    this[nPtr].m_csBezeichnung = csName;
                    return;
                }
            }
        }

        public string GetName(int lId)
        {
            for (int nPtr = 0; nPtr < Count; nPtr++)
            {
                if (this[nPtr].m_lId == lId)
                {
                    return (this[nPtr].m_csBezeichnung);
                }
            }
            // null signals that no item has this id.
            return (null);
        }

        /// <summary>
        /// Returns the name of the first item whose string id compares equal, or null when there is
        /// none.
        /// </summary>
        public string GetName_csId(string csAktId)
        {
            // Id vorhanden ==> welcher Index
            for (int nIdx = 0; nIdx < Count; nIdx++)
            {
                if (this[nIdx].m_csId.CompareTo(csAktId) == 0)
                    return (this[nIdx].m_csBezeichnung);
            }
            return (null);
        }

        public string GetSelectSet()
        {
            // Builds the comma-separated ids of the marked items, for example "4,9", or "" when
            // nothing is marked.
            string csSet = "";
            bool bFirst = true;

            for (int nItem = 0; nItem < Count; nItem++)
            {
                if (this[nItem].m_bSelected)
                {
                    if (bFirst)
                        csSet += this[nItem].m_lId.ToString();
                    else
                        csSet += "," + this[nItem].m_lId.ToString();
                    bFirst = false;
                }
            }
            return (csSet);
        }

        /// <summary>
        /// Returns the attribute of the item at nIndex, or null when the table has no attribute
        /// list. An index outside the table makes the indexer return null, so reading its
        /// m_nIndAttribut throws NullReferenceException.
        /// </summary>
        public Object GetAttribut(int nIndex)
        {
            if (m_liAttribut == null)
                return (null);
            else
            {
                // An item without an attribute has the index -1 and no attribute.
                int nAttIdx = this[nIndex].m_nIndAttribut;
                if (nAttIdx < 0) return (null);
                return (m_liAttribut[nAttIdx]);
            }
        }

        /// <summary>
        /// Clears the table first, so it is empty after any failure. Returns false without a
        /// connection, true with an empty table when the count query yields 0 or less, and
        /// otherwise the result of clDB.Load.
        /// </summary>
        public bool LoadDBSql_ByColumn(DataBase.CL_aldenorDB clDB,
            string szSqlCount, string szSqlStmt)
        // value1 bleibt leer, wenn nur 1 Spalte selected wird im szSqlStmt 
        {
            this.Clear();

            if (!clDB.VerbindungOk) return (false);
            int lResult = clDB.GetCount(szSqlCount);
            if (lResult <= 0) return (true);

            // The load delegate receives only the database object, so the statement travels to
            // iLoadDBSql_ByColumn through this field; it must be set before clDB.Load is called.
            m_csSqlCmdLoad = szSqlStmt;
            DataBase.aldenorDB_Load_Delegate iLoadDBSql_ByColumnFct = new DataBase.aldenorDB_Load_Delegate(iLoadDBSql_ByColumn);
            return clDB.Load(iLoadDBSql_ByColumnFct);
        }

        /// <summary>
        /// Follows the same steps as the three-argument overload; this is the one LoadDB_ByColumn
        /// calls.
        /// </summary>
        public bool LoadDBSql_ByColumn(DataBase.CL_aldenorDB clDB,
            string szSqlCount, string szSqlStmt, string szId1, string szName)
        // value1 bleibt leer, wenn nur 1 Spalte selected wird im szSqlStmt 
        {
            this.Clear();

            if (!clDB.VerbindungOk) return (false);
            int lResult = clDB.GetCount(szSqlCount);
            if (lResult <= 0) return (true);

            m_csSqlCmdLoad = szSqlStmt;
            DataBase.aldenorDB_Load_Delegate iLoadDBSql_ByColumnFct = new DataBase.aldenorDB_Load_Delegate(iLoadDBSql_ByColumn);
            return clDB.Load(iLoadDBSql_ByColumnFct);
        }

        // Only to be called from within the cl_aldenorDb object 
        internal void iLoadDBSql_ByColumn(DataBase.CL_aldenorDB clDb)
        {
            try
            {
                DataBase.CL_aldenorDB_Command clCmd = clDb.NewCommand(m_csSqlCmdLoad);
                DataBase.CL_aldenorDB_SqlReader rs = clCmd.ExecuteReader();
                CL_aldenorTypeTableItem pClData = null;

                while (rs.Read())
                {
                    pClData = new CL_aldenorTypeTableItem();
                    // GetIntDecimal's value is cast to int, so the id column must hold values
                    // within int range.
                    pClData.m_lId = (int)rs.GetIntDecimal(0);
                    if (!rs.IsDBNull(1)) pClData.m_csBezeichnung = rs.GetString(1);
                    else pClData.m_csBezeichnung = "**NN**";
                    pClData.m_bSelected = false;
                    pClData.m_nFlag = 0;

                    // null oder empty - ersetzen
                    if (string.IsNullOrEmpty(pClData.m_csBezeichnung)) pClData.m_csBezeichnung = "**ID" + pClData.m_lId.ToString() + "**";
                    m_liItems.Add(pClData);
                }
                rs.Close();
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Builds both queries from the parts: table T, id column ID and name column NAME give
        /// "SELECT ID, NAME FROM T". szFilter is appended with no separator, so it must start with
        /// a space, as in " WHERE ...".
        /// </summary>
        public bool LoadDB_ByColumn(DataBase.CL_aldenorDB clDB, string szTable, string szId1, string szName, string szFilter)
        {
            this.Clear();

            string csSelectSqlCount = "SELECT count(*) AS MY_COUNT FROM " + szTable;
            string csSelectSqlStmt = "SELECT " + szId1 + ", " + szName + " FROM " + szTable;

            // Both queries get the same filter, so the count check and the loaded rows cover the
            // same rows.
            if (szFilter != null)
            {
                csSelectSqlCount += szFilter;
                csSelectSqlStmt += szFilter;
            }

            return (LoadDBSql_ByColumn(clDB, csSelectSqlCount, csSelectSqlStmt, szId1, szName));
        }

        /// <summary>
        /// Same checks and order as LoadDBSql_ByColumn, but the rows carry only a name and the ids
        /// are generated.
        /// </summary>
        public bool LoadDBSql_NoId_ByColumn(DataBase.CL_aldenorDB clDB, string szSqlCount, string szSqlStmt)
        {
            this.Clear();

            if (!clDB.VerbindungOk) return (false);
            int lResult = clDB.GetCount(szSqlCount);
            if (lResult <= 0) return (true);

            m_csSqlCmdLoad = szSqlStmt;
            DataBase.aldenorDB_Load_Delegate iLoadDBSql_NoId_ByColumnFct = new DataBase.aldenorDB_Load_Delegate(iLoadDBSql_NoId_ByColumn);
            return clDB.Load(iLoadDBSql_NoId_ByColumnFct);
        }

        // Only to be called from within the cl_aldenorDb object 
        internal void iLoadDBSql_NoId_ByColumn(DataBase.CL_aldenorDB clDb)
        {
            try
            {
                DataBase.CL_aldenorDB_Command clCmd = clDb.NewCommand(m_csSqlCmdLoad);
                DataBase.CL_aldenorDB_SqlReader rs = clCmd.ExecuteReader();
                CL_aldenorTypeTableItem pClData = null;
                int lActId = 1;

                while (rs.Read())
                {
                    pClData = new CL_aldenorTypeTableItem();
                    if (!rs.IsDBNull(0)) pClData.m_csBezeichnung = rs.GetString(0);
                    else pClData.m_csBezeichnung = "**NN**";
                    pClData.m_lId = lActId++;
                    pClData.m_bSelected = false;
                    pClData.m_nFlag = 0;

                    // null oder empty - ersetzen
                    if (string.IsNullOrEmpty(pClData.m_csBezeichnung)) pClData.m_csBezeichnung = "**ID" + pClData.m_lId.ToString() + "**";
                    m_liItems.Add(pClData);
                }
                rs.Close();
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// The XmlSerializer writes only public read/write members, so the items in m_liItems are
        /// written and the private SQL text is not. An error is passed on to the caller.
        /// </summary>
        public virtual void Serialize(string csFileName)
        {
            System.IO.TextWriter clWriter = null;

            // An empty or null file name writes nothing and returns without error.
            if (string.IsNullOrEmpty(csFileName)) return;

            try
            {
                clWriter = new System.IO.StreamWriter(csFileName);
                System.Xml.Serialization.XmlSerializer serializer =
                    new System.Xml.Serialization.XmlSerializer(this.GetType());
                serializer.Serialize(clWriter, this);
            }
            finally
            {
                // The writer is closed even when serialization throws, so the file is released
                // before the exception reaches the caller.
                if (clWriter != null) clWriter.Close();
            }
        }

        /// <summary>
        /// Returns the table read from the XML file, or null for an empty name, a file that cannot
        /// be opened or content that cannot be read back.
        /// </summary>
        public static CL_aldenorTypeTable Deserialize(string csFilename)
        {
            if (string.IsNullOrEmpty(csFilename)) return (null);

            try
            {
                CL_aldenorTypeTable clTmpTable;
                System.Xml.Serialization.XmlSerializer serializer =
                    new System.Xml.Serialization.XmlSerializer(typeof(CL_aldenorTypeTable));

                System.IO.FileStream fs = new System.IO.FileStream(csFilename,
                                          System.IO.FileMode.Open,
                                          System.IO.FileAccess.Read);

                try
                {
                    clTmpTable = (CL_aldenorTypeTable)serializer.Deserialize(fs);
                    // The stream is closed on success here and in the catch below on failure, so
                    // the file is not left open either way.
                    fs.Close();

                    return (clTmpTable);
                }
                catch (System.Exception)
                {
                    if (fs != null) fs.Close();
                    return (null);
                }
            }
            catch (System.Exception)
            {
                return (null);
            }
        }
    }
}
