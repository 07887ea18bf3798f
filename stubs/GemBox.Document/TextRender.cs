// Replacement of the GemBox.Document library, written for this project from the program's own
// calls, handing on to DocumentFormat.OpenXml. This file is a plain stand-in renderer, not a
// layout engine: it writes the document's text (paragraphs as lines, table rows as their cells
// joined by " | ") into a PDF with the standard Helvetica font, or prints the same pages.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using DocumentFormat.OpenXml;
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

        static IEnumerable<List<string>> Pages(List<string> lines)
        {
            for (int i = 0; i == 0 || i < lines.Count; i += LinesPerPage)
                yield return lines.Skip(i).Take(LinesPerPage).ToList();
        }

        /// <summary>A minimal PDF 1.4: A4 pages, Helvetica 10 pt, WinAnsi text.</summary>
        internal static void WritePdf(string path, List<string> lines)
        {
            var pages = Pages(lines).ToList();
            var objects = new List<string>
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [" + string.Join(" ", pages.Select((_, i) => (4 + 2 * i) + " 0 R")) + "] /Count " + pages.Count + " >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>",
            };
            for (int i = 0; i < pages.Count; i++)
            {
                var content = new StringBuilder("BT /F1 10 Tf 13 TL 50 792 Td\n");
                foreach (var line in pages[i]) content.Append('(').Append(Escape(line)).Append(") Tj T*\n");
                content.Append("ET");
                objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (5 + 2 * i) + " 0 R >>");
                objects.Add("<< /Length " + content.Length + " >>\nstream\n" + content + "\nendstream");
            }
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (int i = 0; i < objects.Count; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append("xref\n0 ").Append(objects.Count + 1).Append("\n0000000000 65535 f \n");
            foreach (var o in offsets) pdf.Append(o.ToString("D10", CultureInfo.InvariantCulture)).Append(" 00000 n \n");
            pdf.Append("trailer\n<< /Size ").Append(objects.Count + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            // Every character is one byte (see Escape), so string offsets are byte offsets.
            File.WriteAllBytes(path, pdf.ToString().Select(c => (byte)c).ToArray());
        }

        static string Escape(string s)
        {
            var sb = new StringBuilder();
            foreach (var c in s)
            {
                if (c == '(' || c == ')' || c == '\\') sb.Append('\\').Append(c);
                else if (c == '\u20AC') sb.Append('\u0080');
                else if (c == '\t') sb.Append(' ');
                else if (c < 32 || c > 255 || (c >= 127 && c < 160)) sb.Append('?');
                else sb.Append(c);
            }
            return sb.ToString();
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
