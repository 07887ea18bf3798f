// Part of the replacements of the GemBox.Document and GemBox.Spreadsheet libraries (stubs/), compiled
// into both: the font files their plain stand-in PDF renderers hand to PDFsharp.
using System;
using System.IO;
using PdfSharp.Fonts;

namespace GemBox
{
    /// <summary>Font files for PDFsharp, which finds no system fonts under Mono: every family maps to
    /// DejaVu Sans (Linux) or Arial (Windows), regular or bold. Set as the font resolver unless one is set
    /// already (the other replacement's copy of this class): PDFsharp allows no change once a font was used.</summary>
    sealed class PdfFonts : IFontResolver
    {
        internal const string Family = "Arial";
        static readonly string[][] Candidates =
        {
            new[] { "/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf", "/usr/share/fonts/truetype/dejavu/DejaVuSans-Bold.ttf" },
            new[] { "/usr/share/fonts/truetype/liberation/LiberationSans-Regular.ttf", "/usr/share/fonts/truetype/liberation/LiberationSans-Bold.ttf" },
            new[] { Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "arial.ttf"),
                    Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "arialbd.ttf") },
        };

        internal static void Register()
        {
            if (GlobalFontSettings.FontResolver == null) GlobalFontSettings.FontResolver = new PdfFonts();
        }

        public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
            => new FontResolverInfo(bold ? "GemBoxSans-Bold" : "GemBoxSans", false, italic);

        public byte[] GetFont(string faceName)
        {
            int style = faceName.EndsWith("-Bold") ? 1 : 0;
            foreach (string[] pair in Candidates)
                if (File.Exists(pair[style])) return File.ReadAllBytes(pair[style]);
                else if (File.Exists(pair[0])) return File.ReadAllBytes(pair[0]);
            throw new FileNotFoundException("No TrueType font for the PDF (install fonts-dejavu-core).");
        }
    }
}
