// Replacement of the GemBox.Document library, written for this project from the program's own
// calls, handing on to DocumentFormat.OpenXml. This file is a plain stand-in renderer, not a
// layout engine: it writes the document's text (paragraphs as lines, table rows as their cells
// joined by " | ") onto pages, and hands them on to PDFsharp (Save .pdf) or prints the same lines.
// Under Mono PDFsharp needs a TrueType file: DejaVu Sans (Debian fonts-dejavu-core) or Arial.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Text;
using DocumentFormat.OpenXml;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace GemBox.Document
{
    internal static class TextRender
    {
        const int MaxChars = 95, LinesPerPage = 56;

        /// <summary>The text lines of all sections, long lines wrapped at word boundaries.</summary>
        internal static List<string> Lines(OpenXmlElement sectionRoot)
        {
            var raw = new List<string>();
            foreach (var section in sectionRoot.Elements<W.Body>()) Blocks(section, raw);
            var lines = new List<string>();
            foreach (var line in raw)
            {
                var rest = line.TrimEnd();
                while (rest.Length > MaxChars)
                {
                    int cut = rest.LastIndexOf(' ', MaxChars);
                    if (cut <= 0) cut = MaxChars;
                    lines.Add(rest.Substring(0, cut));
                    rest = rest.Substring(cut).TrimStart();
                }
                lines.Add(rest);
            }
            while (lines.Count > 0 && lines[lines.Count - 1].Length == 0) lines.RemoveAt(lines.Count - 1);
            return lines;
        }

        static void Blocks(OpenXmlElement container, List<string> lines)
        {
            foreach (var child in container.ChildElements)
            {
                if (child is W.Paragraph p) lines.AddRange(Text(p).Split('\n'));
                else if (child is W.SdtBlock sdt && sdt.SdtContentBlock != null) Blocks(sdt.SdtContentBlock, lines);
                else if (child is W.Table t)
                    foreach (var row in t.Elements<W.TableRow>())
                        lines.Add(string.Join(" | ", row.Elements<W.TableCell>()
                            .Select(c => string.Join(" ", c.Descendants<W.Paragraph>().Select(Text)).Replace('\n', ' ').Trim())));
            }
        }

        static string Text(W.Paragraph p)
        {
            var sb = new StringBuilder();
            foreach (var n in p.Descendants())
            {
                if (n is W.Text t) sb.Append(t.Text);
                else if (n is W.TabChar) sb.Append("    ");
                else if (n is W.Break || n is W.CarriageReturn) sb.Append('\n');
            }
            return sb.ToString();
        }

        /// <summary>A4 pages of 10 pt sans-serif text, drawn by PDFsharp.</summary>
        internal static void WritePdf(string path, List<string> lines)
        {
            PdfFonts.Register();
            using (var doc = new PdfDocument())
            {
                doc.Options.NoCompression = true; // its netstandard build writes deflate data without the Adler-32 trailer (readers warn)
                var font = new XFont(PdfFonts.Family, 10);
                for (int i = 0; i == 0 || i < lines.Count; i += LinesPerPage)
                {
                    PdfPage page = doc.AddPage();
                    page.Width = XUnit.FromPoint(595); page.Height = XUnit.FromPoint(842);
                    using (XGraphics g = XGraphics.FromPdfPage(page))
                        for (int l = i; l < i + LinesPerPage && l < lines.Count; l++)
                            g.DrawString(lines[l], font, XBrushes.Black, 50, 50 + 13 * (l - i));
                }
                doc.Save(path);
            }
        }

        internal static void Print(string printerName, List<string> lines)
        {
            int next = 0;
            using (var font = new Font(FontFamily.GenericSansSerif, 10f))
            using (var doc = new PrintDocument())
            {
                doc.PrinterSettings.PrinterName = printerName;
                doc.PrintPage += (s, e) =>
                {
                    float y = e.MarginBounds.Top, height = font.GetHeight(e.Graphics);
                    do
                    {
                        if (next < lines.Count) e.Graphics.DrawString(lines[next], font, Brushes.Black, e.MarginBounds.Left, y);
                        y += height;
                    } while (++next < lines.Count && y + height <= e.MarginBounds.Bottom);
                    e.HasMorePages = next < lines.Count;
                };
                doc.Print();
            }
        }
    }
}
