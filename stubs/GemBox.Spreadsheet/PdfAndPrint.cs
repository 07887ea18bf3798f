// Replacement of the GemBox.Spreadsheet library, written for this project from the program's calls:
// PDF output and printing. This is a plain stand-in renderer, not a spreadsheet renderer: it writes
// each sheet's cell text row by row (columns placed by the sheet's column widths, scaled to the page
// width) onto pages, and hands the pages on to PDFsharp (Save .pdf) or to System.Drawing.Printing
// (Print). Under Mono PDFsharp needs a TrueType file: DejaVu Sans (Debian fonts-dejavu-core) or Arial.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using NPOI.SS.UserModel;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace GemBox.Spreadsheet
{
    partial class ExcelFile
    {
        internal readonly struct TextItem
        {
            public TextItem(float x, float y, float size, bool bold, string text) { X = x; Y = y; Size = size; Bold = bold; Text = text; }
            public float X { get; } public float Y { get; } public float Size { get; } public bool Bold { get; } public string Text { get; }
        }

        /// <summary>Pages of text items (points, from the page's top left) for a page of the given size.</summary>
        internal List<List<TextItem>> Layout(float pageWidth, float pageHeight)
        {
            const float margin = 36;
            var pages = new List<List<TextItem>>();
            foreach (ExcelWorksheet ws in Worksheets)
            {
                ISheet sh = ws.Sheet;
                var rows = new List<string[]>();
                for (int r = 0; sh.PhysicalNumberOfRows > 0 && r <= sh.LastRowNum; r++)
                {
                    IRow row = sh.GetRow(r);
                    rows.Add(row == null ? new string[0] : Enumerable.Range(0, Math.Max(0, (int)row.LastCellNum))
                        .Select(c => row.GetCell(c) is ICell cell ? ExcelCell.Text(cell).Replace("\r", "") : "").ToArray());
                }
                int cols = rows.Select(r => r.Length).DefaultIfEmpty(0).Max();
                // column widths in characters; columns with no text take no room
                float[] widths = Enumerable.Range(0, cols).Select(c => rows.Any(r => c < r.Length && r[c].Length > 0)
                    ? Math.Max(3f, (float)sh.GetColumnWidth(c) / 256f) : 0f).ToArray();
                float total = Math.Max(1, widths.Sum());
                float size = Math.Max(4, Math.Min(9, (pageWidth - 2 * margin) / (total * 0.55f)));
                float charWidth = size * 0.55f, lineHeight = size * 1.35f;
                var page = new List<TextItem>(); pages.Add(page);
                float y = margin;
                page.Add(new TextItem(margin, y, size + 2, true, ws.Name)); y += lineHeight * 2;
                foreach (string[] cells in rows)
                {
                    int lines = cells.Select(t => t.Split('\n').Length).DefaultIfEmpty(1).Max();
                    if (y + lines * lineHeight > pageHeight - margin) { page = new List<TextItem>(); pages.Add(page); y = margin; }
                    float x = margin;
                    for (int c = 0; c < cells.Length; c++)
                    {
                        if (cells[c].Length > 0)
                        {
                            // text may run over the following empty cells, as in Excel
                            float room = widths[c];
                            for (int n = c + 1; n < cells.Length && cells[n].Length == 0; n++) room += widths[n];
                            if (c == cells.Length - 1 || cells.Skip(c + 1).All(t => t.Length == 0)) room += (pageWidth - margin - x) / charWidth - widths.Skip(c).Take(cells.Length - c).Sum();
                            int maxChars = Math.Max(1, (int)(room - 1));
                            string[] parts = cells[c].Split('\n');
                            for (int l = 0; l < parts.Length; l++)
                                page.Add(new TextItem(x, y + l * lineHeight, size, false,
                                    parts[l].Length > maxChars ? parts[l].Substring(0, maxChars) : parts[l]));
                        }
                        x += widths[c] * charWidth;
                    }
                    y += Math.Max(1, lines) * (cells.Length == 0 ? lineHeight / 2 : lineHeight);
                }
            }
            return pages;
        }

        /// <summary>Plain stand-in PDF: the sheets' cell text on A4 pages (ImageDpi has nothing to act on).</summary>
        public void Save(string path, PdfSaveOptions options)
        {
            PdfFonts.Register();
            using var doc = new PdfDocument();
            doc.Options.NoCompression = true; // its netstandard build writes deflate data without the Adler-32 trailer (readers warn)
            var fonts = new Dictionary<(float, bool), XFont>();
            foreach (var items in Layout(595, 842))
            {
                PdfPage page = doc.AddPage();
                page.Width = XUnit.FromPoint(595); page.Height = XUnit.FromPoint(842);
                using XGraphics g = XGraphics.FromPdfPage(page);
                foreach (TextItem t in items)
                {
                    if (!fonts.TryGetValue((t.Size, t.Bold), out XFont f))
                        fonts[(t.Size, t.Bold)] = f = new XFont(PdfFonts.Family, t.Size, t.Bold ? XFontStyleEx.Bold : XFontStyleEx.Regular);
                    g.DrawString(t.Text, f, XBrushes.Black, t.X, t.Y, XStringFormats.TopLeft);
                }
            }
            doc.Save(path);
        }

        /// <summary>Sends the same text pages to the named printer.</summary>
        public void Print(string printer)
        {
            using var pd = new PrintDocument();
            if (!string.IsNullOrEmpty(printer)) pd.PrinterSettings.PrinterName = printer;
            List<List<TextItem>> pages = null;
            int next = 0;
            pd.PrintPage += (s, e) =>
            {
                // page bounds are in 1/100 inch; draw in points
                pages ??= Layout(e.PageBounds.Width * 0.72f, e.PageBounds.Height * 0.72f);
                e.Graphics.PageUnit = GraphicsUnit.Point;
                if (next < pages.Count)
                    foreach (TextItem t in pages[next])
                        using (var f = new Font(System.Drawing.FontFamily.GenericSansSerif, t.Size, t.Bold ? FontStyle.Bold : FontStyle.Regular, GraphicsUnit.Point))
                            e.Graphics.DrawString(t.Text, f, Brushes.Black, t.X, t.Y);
                next++;
                e.HasMorePages = next < pages.Count;
            };
            pd.Print();
        }
    }
}
