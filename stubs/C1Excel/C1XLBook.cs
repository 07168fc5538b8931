// Stand-in for the outside Excel library C1.C1Excel: a workbook of sheets with cells holding strings and
// numbers, loaded from and saved to .xls or .xlsx (by the file's extension) through NPOI.
using System;
using System.Collections.Generic;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace C1.C1Excel
{
    public class C1XLBook
    {
        public C1XLBook()
        {
            // A new book here starts with no sheets, unlike C1XLBook in C1.C1Excel, which starts
            // with one empty sheet, so code that writes to Sheets[0] before any Add or Load finds
            // no sheet in this stub.
            Sheets = new XLSheetCollection();
        }

        public XLSheetCollection Sheets { get; private set; }

        /// <summary>Reads every sheet of the file; numeric cells as double, others as text.</summary>
        public void Load(string datei)
        {
            Sheets = new XLSheetCollection();
            using (var stream = File.OpenRead(datei))
            {
                IWorkbook buch = WorkbookFactory.Create(stream);
                for (int s = 0; s < buch.NumberOfSheets; s++)
                {
                    ISheet blatt = buch.GetSheetAt(s);
                    XLSheet sheet = Sheets.Add(blatt.SheetName);
                    for (int r = 0; r <= blatt.LastRowNum; r++)
                    {
                        IRow zeile = blatt.GetRow(r);
                        if (zeile == null)
                            continue;
                        foreach (ICell zelle in zeile.Cells)
                        {
                            object wert = null;
                            switch (zelle.CellType == CellType.Formula ? zelle.CachedFormulaResultType : zelle.CellType)
                            {
                                case CellType.Numeric: wert = zelle.NumericCellValue; break;
                                case CellType.Boolean: wert = zelle.BooleanCellValue; break;
                                case CellType.String: wert = zelle.StringCellValue; break;
                            }
                            sheet[r, zelle.ColumnIndex].Value = wert;
                        }
                    }
                }
            }
        }

        /// <summary>Writes the sheets as .xlsx, or as .xls for any other extension.</summary>
        public void Save(string datei)
        {
            IWorkbook buch = Path.GetExtension(datei).Equals(".xlsx", StringComparison.OrdinalIgnoreCase) ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
            foreach (XLSheet sheet in Sheets.Liste)
            {
                ISheet blatt = buch.CreateSheet(sheet.Name);
                foreach (KeyValuePair<Tuple<int, int>, XLCell> zelle in sheet.Zellen)
                {
                    IRow zeile = blatt.GetRow(zelle.Key.Item1) ?? blatt.CreateRow(zelle.Key.Item1);
                    ICell ziel = zeile.CreateCell(zelle.Key.Item2);
                    object wert = zelle.Value.Value;
                    if (wert is string text)
                        ziel.SetCellValue(text);
                    else if (wert is bool wahr)
                        ziel.SetCellValue(wahr);
                    else if (wert != null)
                        ziel.SetCellValue(Convert.ToDouble(wert));
                }
            }
            if (Sheets.Liste.Count > 0)
                buch.SetActiveSheet(Math.Max(0, Math.Min(Sheets.SelectedIndex, Sheets.Liste.Count - 1)));
            using (var stream = File.Create(datei))
                buch.Write(stream);
        }
    }

    public class XLSheetCollection
    {
        internal readonly List<XLSheet> Liste = new List<XLSheet>();

        public XLSheet this[int index]
        {
            get { return Liste[index]; }
        }

        public int SelectedIndex { get; set; }

        public XLSheet Add(string name)
        {
            var sheet = new XLSheet(name);
            Liste.Add(sheet);
            return sheet;
        }
    }

    public class XLSheet
    {
        internal readonly string Name;
        internal readonly SortedDictionary<Tuple<int, int>, XLCell> Zellen = new SortedDictionary<Tuple<int, int>, XLCell>();

        internal XLSheet(string name)
        {
            Name = name;
            Rows = new XLRowCollection(this);
        }

        public XLRowCollection Rows { get; private set; }

        public XLCell this[int zeile, int spalte]
        {
            get
            {
                var ort = Tuple.Create(zeile, spalte);
                if (!Zellen.TryGetValue(ort, out XLCell zelle))
                    Zellen[ort] = zelle = new XLCell();
                return zelle;
            }
        }
    }

    public class XLRowCollection
    {
        private readonly XLSheet m_Sheet;

        internal XLRowCollection(XLSheet sheet)
        {
            m_Sheet = sheet;
        }

        /// <summary>The rows up to the last one holding a value.</summary>
        public int Count
        {
            get
            {
                int anzahl = 0;
                foreach (var zelle in m_Sheet.Zellen)
                    if (zelle.Value.Value != null)
                        anzahl = Math.Max(anzahl, zelle.Key.Item1 + 1);
                return anzahl;
            }
        }
    }

    /// <summary>
    /// In this stub a cell holds only a value, unlike C1.C1Excel's XLCell, which also carries a
    /// style; formatting is neither kept nor written to the saved file.
    /// </summary>
    public class XLCell
    {
        public object Value { get; set; }
    }
}
