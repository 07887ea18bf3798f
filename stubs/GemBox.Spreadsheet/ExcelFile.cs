// Replacement of the GemBox.Spreadsheet library, written for this project from the program's
// calls (fdFunction.cs CodesCheck, fdFunction.Billing.cs CREATE_ComputoMetrico, CsvSolutionImporter.cs,
// ucReports.cs). It declares only the members the program uses and hands the workbook work on to
// NPOI (HSSF for .xls, XSSF for .xlsx) and CSV reading to CsvHelper. Rows and cells are views by
// position over the NPOI sheet. PDF and print: see PdfAndPrint.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CsvHelper;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;
using NpoiFill = NPOI.SS.UserModel.FillPattern;

namespace GemBox.Spreadsheet
{
    public static class SpreadsheetInfo
    {
        public static void SetLicense(string key) { } // nothing to license
    }

    public enum CsvType { CommaDelimited }

    public sealed class CsvLoadOptions
    {
        public CsvLoadOptions(CsvType type) { } // comma-delimited is the only type
    }

    public sealed class PdfSaveOptions
    {
        public int ImageDpi { set { } } // set by the caller; the text renderer draws no images
    }

    public sealed partial class ExcelFile
    {
        internal IWorkbook Book;
        readonly Dictionary<string, ICellStyle> fillStyles = new();

        public ExcelFile() : this(new XSSFWorkbook()) { }
        ExcelFile(IWorkbook book) { Book = book; Worksheets = new ExcelWorksheetCollection(this); }

        public ExcelWorksheetCollection Worksheets { get; }

        public static ExcelFile Load(string path)
        {
            using var fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            return new ExcelFile(WorkbookFactory.Create(fs));
        }

        /// <summary>CSV (quoted fields, doubled quotes, line breaks inside quotes) into one sheet of text
        /// cells: the record that starts on line n is row n - 1; empty lines leave their rows unallocated.</summary>
        public static ExcelFile Load(string path, CsvLoadOptions options)
        {
            var file = new ExcelFile();
            ISheet sheet = file.Book.CreateSheet();
            using var csv = CsvReader.FromFile(path, new CsvReaderOptions { HasHeader = false, Separator = ',', TrackLineNumbers = true });
            while (csv.Read())
            {
                IRow row = sheet.CreateRow((int)csv.LineNumber - 1);
                for (int i = 0; i < csv.FieldCount; i++) row.CreateCell(i).SetCellValue(csv.GetString(i));
            }
            return file;
        }

        /// <summary>Saves by extension: .xls for an .xls workbook, .xlsx for a new or .xlsx one.</summary>
        public void Save(string path)
        {
            string ext = Path.GetExtension(path).ToLowerInvariant();
            if (ext != (Book is HSSFWorkbook ? ".xls" : ".xlsx")) throw new NotSupportedException("Unsupported file format: " + ext);
            for (int i = 0; i < Book.NumberOfSheets; i++) Book.GetSheetAt(i).ForceFormulaRecalculation = true;
            using var fs = new FileStream(path, FileMode.Create, FileAccess.Write);
            Book.Write(fs, false);
        }

        internal ICellStyle FillStyle(ICell cell, SpreadsheetColor color)
        {
            ICellStyle baseStyle = cell.CellStyle;
            string key = baseStyle.Index + "/" + color.R + "," + color.G + "," + color.B;
            if (fillStyles.TryGetValue(key, out var style)) return style;
            style = Book.CreateCellStyle();
            style.CloneStyleFrom(baseStyle);
            style.FillPattern = NpoiFill.SolidForeground;
            SetFill(Book, style, new[] { color.R, color.G, color.B });
            return fillStyles[key] = style;
        }

        static void SetFill(IWorkbook wb, ICellStyle style, byte[] rgb)
        {
            if (style is XSSFCellStyle xs) xs.SetFillForegroundColor(new XSSFColor(rgb));
            else style.FillForegroundColor = ((HSSFWorkbook)wb).GetCustomPalette().FindSimilarColor(rgb[0], rgb[1], rgb[2]).Indexed;
        }
    }

    public sealed class ExcelWorksheetCollection : IEnumerable<ExcelWorksheet>
    {
        readonly ExcelFile file;
        internal ExcelWorksheetCollection(ExcelFile file) { this.file = file; }

        public int Count => file.Book.NumberOfSheets;
        public ExcelWorksheet this[int index] => new ExcelWorksheet(file, file.Book.GetSheetAt(index));

        public ExcelWorksheet Add(string name) => new ExcelWorksheet(file, file.Book.CreateSheet(SafeName(name)));

        /// <summary>A copy of the given sheet of this workbook (cells, styles, merges, print setup) under a new name.</summary>
        public ExcelWorksheet AddCopy(string name, ExcelWorksheet source)
        {
            IWorkbook book = file.Book;
            ISheet copy = book.CloneSheet(book.GetSheetIndex(source.Sheet));
            book.SetSheetName(book.GetSheetIndex(copy), SafeName(name));
            return new ExcelWorksheet(file, copy);
        }

        // Excel sheet names: at most 31 characters, none of []:*?/\ and unique in the workbook.
        string SafeName(string name)
        {
            string safe = WorkbookUtil.CreateSafeSheetName(string.IsNullOrWhiteSpace(name) ? "Sheet" : name.Trim(), '_');
            string result = safe;
            for (int n = 2; file.Book.GetSheetIndex(result) >= 0; n++)
                result = safe.Substring(0, Math.Min(safe.Length, 31 - $" ({n})".Length)) + $" ({n})";
            return result;
        }

        public IEnumerator<ExcelWorksheet> GetEnumerator()
        {
            for (int i = 0; i < Count; i++) yield return this[i];
        }
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public sealed class ExcelWorksheet
    {
        internal readonly ExcelFile File;
        internal readonly ISheet Sheet;
        internal ExcelWorksheet(ExcelFile file, ISheet sheet)
        {
            File = file; Sheet = sheet;
            Cells = new CellRange(this, -1); Rows = new ExcelRowCollection(this);
            Columns = new ExcelColumnCollection(this); PrintOptions = new ExcelPrintOptions(sheet);
        }

        public string Name => Sheet.SheetName;
        public CellRange Cells { get; }
        public ExcelRowCollection Rows { get; }
        public ExcelColumnCollection Columns { get; }
        public ExcelPrintOptions PrintOptions { get; }
    }

    public sealed class ExcelPrintOptions
    {
        readonly ISheet sheet;
        internal ExcelPrintOptions(ISheet sheet) { this.sheet = sheet; }

        // 0 means "as many pages as needed", as in Excel's Fit to ... pages.
        public int FitWorksheetWidthToPages { set { sheet.FitToPage = true; sheet.PrintSetup.FitWidth = (short)value; } }
        public int FitWorksheetHeightToPages { set { sheet.FitToPage = true; sheet.PrintSetup.FitHeight = (short)value; } }
    }

    /// <summary>Rows by position: Rows[i] is whatever row stands at index i; enumeration walks the
    /// allocated rows and sees rows inserted while it runs.</summary>
    public sealed class ExcelRowCollection : IEnumerable<ExcelRow>
    {
        readonly ExcelWorksheet ws;
        internal ExcelRowCollection(ExcelWorksheet ws) { this.ws = ws; }

        public ExcelRow this[int index] => new ExcelRow(ws, index);

        /// <summary>Shifts the rows from index down by one and puts a copy of source (values, formulas,
        /// styles, height, one-row merges) at index.</summary>
        public void InsertCopy(int index, ExcelRow source)
        {
            ISheet sh = ws.Sheet;
            int src = source.Index;
            if (sh.PhysicalNumberOfRows > 0 && index <= sh.LastRowNum)
            {
                sh.ShiftRows(index, sh.LastRowNum, 1, true, false);
                if (src >= index) src++;
            }
            IRow from = sh.GetRow(src), to = sh.GetRow(index) ?? sh.CreateRow(index);
            if (from == null) return;
            to.Height = from.Height;
            if (from.IsFormatted && from.RowStyle != null) to.RowStyle = from.RowStyle;
            foreach (ICell c in from.Cells)
            {
                ICell d = to.CreateCell(c.ColumnIndex);
                d.CellStyle = c.CellStyle;
                if (c.CellType == CellType.Formula) d.SetCellFormula(c.CellFormula);
                else ExcelCell.SetValue(d, ExcelCell.GetValue(c));
            }
            for (int m = sh.NumMergedRegions - 1; m >= 0; m--)
            {
                var r = sh.GetMergedRegion(m);
                if (r.FirstRow == src && r.LastRow == src)
                    sh.AddMergedRegion(new CellRangeAddress(index, index, r.FirstColumn, r.LastColumn));
            }
        }

        public IEnumerator<ExcelRow> GetEnumerator()
        {
            for (int i = 0; ws.Sheet.PhysicalNumberOfRows > 0 && i <= ws.Sheet.LastRowNum; i++)
                if (ws.Sheet.GetRow(i) != null) yield return this[i];
        }
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public sealed class ExcelRow
    {
        readonly ExcelWorksheet ws;
        internal ExcelRow(ExcelWorksheet ws, int index) { this.ws = ws; Index = index; Cells = new CellRange(ws, index); }

        public int Index { get; }
        /// <summary>Cells of this row by column index (a cell is created when a value is set).</summary>
        public CellRange Cells { get; }
        /// <summary>Cells 0 .. last allocated column of this row.</summary>
        public CellRange AllocatedCells => Cells;

        /// <summary>Height for the text lines of the row's cells (an estimate: NPOI measures no row heights).</summary>
        public void AutoFit()
        {
            IRow row = ws.Sheet.GetRow(Index);
            if (row == null) return;
            float line = ws.Sheet.DefaultRowHeightInPoints;
            foreach (ICell c in row.Cells)
                line = Math.Max(line, (float)c.CellStyle.GetFont(ws.File.Book).FontHeightInPoints * 1.3f);
            int lines = row.Cells.Select(c => (ExcelCell.GetValue(c)?.ToString() ?? "").Split('\n').Length).DefaultIfEmpty(1).Max();
            row.HeightInPoints = Math.Max(1, lines) * line;
        }
    }

    public sealed class ExcelColumnCollection
    {
        readonly ExcelWorksheet ws;
        internal ExcelColumnCollection(ExcelWorksheet ws) { this.ws = ws; }
        public ExcelColumn this[int index] => new ExcelColumn(ws, index);
    }

    public sealed class ExcelColumn
    {
        readonly ExcelWorksheet ws; readonly int index;
        internal ExcelColumn(ExcelWorksheet ws, int index) { this.ws = ws; this.index = index; }

        /// <summary>Width for the longest text line in the column (estimated from its length, so no
        /// font files are needed).</summary>
        public void AutoFit()
        {
            int chars = 0;
            var merged = ws.Sheet.MergedRegions.Where(m => m.FirstColumn != m.LastColumn).ToList();
            foreach (ExcelRow r in ws.Rows)
            {
                if (merged.Any(m => m.IsInRange(r.Index, index))) continue; // text spread over several columns
                string text = r.Cells.Text(index);
                foreach (string line in text.Split('\n')) chars = Math.Max(chars, line.Length);
            }
            ws.Sheet.SetColumnWidth(index, Math.Min(255, Math.Max(chars + 2, 4)) * 256);
        }
    }

    /// <summary>Cells of a sheet ([row, col]) or of one row ([col]).</summary>
    public sealed class CellRange : IEnumerable<ExcelCell>
    {
        readonly ExcelWorksheet ws; readonly int row;
        internal CellRange(ExcelWorksheet ws, int row) { this.ws = ws; this.row = row; }

        public ExcelCell this[int row, int column] => new ExcelCell(ws, row, column);
        public ExcelCell this[int column] => new ExcelCell(ws, row, column);
        public int Count => row < 0 ? 0 : Math.Max(0, (int)(ws.Sheet.GetRow(row)?.LastCellNum ?? 0));

        internal string Text(int column) => ws.Sheet.GetRow(row)?.GetCell(column) is ICell c ? ExcelCell.Text(c) : "";

        public IEnumerator<ExcelCell> GetEnumerator()
        {
            for (int i = 0; i < Count; i++) yield return this[i];
        }
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public sealed class ExcelCell
    {
        readonly ExcelWorksheet ws; readonly int row, column;
        internal ExcelCell(ExcelWorksheet ws, int row, int column) { this.ws = ws; this.row = row; this.column = column; }

        ICell Find() => ws.Sheet.GetRow(row)?.GetCell(column);
        internal ICell Get() => Find() ?? (ws.Sheet.GetRow(row) ?? ws.Sheet.CreateRow(row)).CreateCell(column);

        /// <summary>string, double, bool, DateTime (date-formatted numbers) or null for an empty cell;
        /// a formula gives its last computed result.</summary>
        public object Value
        {
            get => Find() is ICell c ? GetValue(c) : null;
            set => SetValue(Get(), value);
        }

        public CellStyle Style => new CellStyle(this, ws.File);

        internal static object GetValue(ICell c)
        {
            CellType t = c.CellType == CellType.Formula ? c.CachedFormulaResultType : c.CellType;
            switch (t)
            {
                case CellType.String: return c.StringCellValue;
                case CellType.Numeric: return DateUtil.IsCellDateFormatted(c) ? c.DateCellValue : (object)c.NumericCellValue;
                case CellType.Boolean: return c.BooleanCellValue;
                case CellType.Error: return NPOI.SS.Formula.Eval.ErrorEval.GetText(c.ErrorCellValue);
                default: return null;
            }
        }

        internal static void SetValue(ICell c, object value)
        {
            switch (value)
            {
                case null: c.SetBlank(); break;
                case string s: c.SetCellValue(s); break;
                case bool b: c.SetCellValue(b); break;
                case DateTime d: c.SetCellValue(d); break;
                case IConvertible n when n.GetTypeCode() is >= TypeCode.SByte and <= TypeCode.Decimal:
                    c.SetCellValue(System.Convert.ToDouble(n, System.Globalization.CultureInfo.InvariantCulture)); break;
                default: c.SetCellValue(value.ToString()); break;
            }
        }

        internal static string Text(ICell c)
        {
            if (c.CellType is CellType.Numeric) return new DataFormatter().FormatCellValue(c);
            return GetValue(c) is object v ? System.Convert.ToString(v) : "";
        }
    }

    public sealed class CellStyle
    {
        internal CellStyle(ExcelCell cell, ExcelFile file) { FillPattern = new FillPattern(cell, file); }
        public FillPattern FillPattern { get; }
    }

    public sealed class FillPattern
    {
        readonly ExcelCell cell; readonly ExcelFile file;
        internal FillPattern(ExcelCell cell, ExcelFile file) { this.cell = cell; this.file = file; }

        public void SetSolid(SpreadsheetColor color)
        {
            ICell c = cell.Get();
            c.CellStyle = file.FillStyle(c, color);
        }
    }

    public enum ColorName { OrangeRed, Lime }

    public readonly struct SpreadsheetColor
    {
        SpreadsheetColor(byte r, byte g, byte b) { R = r; G = g; B = b; }
        public byte R { get; }
        public byte G { get; }
        public byte B { get; }

        public static SpreadsheetColor FromName(ColorName name)
        {
            System.Drawing.Color c = System.Drawing.Color.FromName(name.ToString());
            return new SpreadsheetColor(c.R, c.G, c.B);
        }
    }
}
