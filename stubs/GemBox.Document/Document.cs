// Replacement of the GemBox.Document library, written for this project from the program's own
// calls (fdFunction.Billing/CablesReport/LoadsReportAndImport.cs, ucReports.cs), not from GemBox's code. It declares only what the
// program uses and hands the real work on to DocumentFormat.OpenXml: every element is a thin
// wrapper over one OpenXml node of a .docx held in memory (one wrapper per node).
// Sections: each section is a w:body of its own; blocks are w:p, w:tbl and block-level w:sdt
// (BlockContentControl); a w:sdt inside a paragraph is an InlineContentControl. A content
// control's Title is its w:sdtPr/w:alias, or its w:tag when it has no alias.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using GemBox.Document.CustomMarkups;
using GemBox.Document.Tables;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace GemBox.Document
{
    /// <summary>
    /// SetLicense ignores its key here, while GemBox uses the key to choose its licence mode.
    /// </summary>
    public static class ComponentInfo
    {
        /// <summary>No licence is needed: kept for the program's call.</summary>
        public static void SetLicense(string serialKey) { }
    }

    public interface IContentElement
    {
        ContentRange Content { get; }
    }

    public enum ElementType { Section, Paragraph, Run, Table, TableRow, TableCell, BlockContentControl, InlineContentControl }

    public sealed class DocumentModel : IContentElement
    {
        readonly MemoryStream stream = new MemoryStream();
        readonly WordprocessingDocument package;
        // Holds the sections (one w:body each) while the document is being edited.
        readonly OpenXmlElement sectionRoot = new OpenXmlUnknownElement("w", "sections", "http://schemas.openxmlformats.org/wordprocessingml/2006/main");

        public DocumentModel()
        {
            package = WordprocessingDocument.Create(stream, WordprocessingDocumentType.Document);
            package.AddMainDocumentPart().Document = new W.Document(new W.Body());
        }

        DocumentModel(byte[] bytes)
        {
            stream.Write(bytes, 0, bytes.Length);
            stream.Position = 0;
            package = WordprocessingDocument.Open(stream, true);
            var body = package.MainDocumentPart.Document.Body ?? new W.Body();
            var section = new W.Body();
            foreach (var child in body.ChildElements.ToList())
            {
                child.Remove();
                var breakProps = (child as W.Paragraph)?.ParagraphProperties?.GetFirstChild<W.SectionProperties>();
                if (child is W.SectionProperties) { section.AppendChild(child); continue; }
                section.AppendChild(child);
                if (breakProps != null)
                {
                    breakProps.Remove();
                    section.AppendChild(breakProps);
                    sectionRoot.AppendChild(section);
                    section = new W.Body();
                }
            }
            sectionRoot.AppendChild(section);
        }

        /// <summary>
        /// Only .docx content can be opened here, while GemBox's Load also reads other formats,
        /// such as .doc, .rtf, .html and .txt, and chooses the format by the file's extension.
        /// </summary>
        public static DocumentModel Load(string path) => new DocumentModel(File.ReadAllBytes(path));

        public ElementCollection<Section> Sections => new ElementCollection<Section>(sectionRoot, n => n is W.Body);

        public ContentRange Content => new ContentRange(sectionRoot, new ElementCollection(sectionRoot, n => n is W.Body));

        /// <summary>Copy of an element for use in this document (a deep copy when recursive).</summary>
        public T Import<T>(T source, bool recursive) where T : Element => (T)Element.Wrap(source.Node.CloneNode(recursive));

        /// <summary>Saves as .docx, or as .pdf through the plain text renderer, by the file's extension.</summary>
        public void Save(string path)
        {
            if (Path.GetExtension(path).Equals(".pdf", StringComparison.OrdinalIgnoreCase))
            {
                TextRender.WritePdf(path, TextRender.Lines(sectionRoot));
                return;
            }
            // Any extension other than .pdf is written as .docx here, while GemBox's Save picks
            // the output format, such as .rtf, .html or .txt, from the extension.
            var main = package.MainDocumentPart;
            main.Document.ReplaceChild(BuildBody(), main.Document.Body);
            main.Document.Save();
            using (package.Clone(path)) { }
        }

        /// <summary>Sends the document's text, page by page, to the named printer.</summary>
        public void Print(string printerName) => TextRender.Print(printerName, TextRender.Lines(sectionRoot));

        W.Body BuildBody()
        {
            var body = new W.Body();
            var sections = sectionRoot.Elements<W.Body>().ToList();
            for (int i = 0; i < sections.Count; i++)
            {
                foreach (var child in sections[i].ChildElements)
                    if (!(child is W.SectionProperties)) body.AppendChild(child.CloneNode(true));
                var props = sections[i].GetFirstChild<W.SectionProperties>();
                if (props == null) continue;
                if (i == sections.Count - 1) body.AppendChild(props.CloneNode(true));
                else body.AppendChild(new W.Paragraph(new W.ParagraphProperties(props.CloneNode(true))));
            }
            // A cell and a content control must hold at least one block.
            foreach (var holder in body.Descendants().Where(n => n is W.TableCell || n is W.SdtContentBlock).ToList())
                if (!holder.ChildElements.Any(Element.IsBlock)) holder.AppendChild(new W.Paragraph());
            // Cloned blocks repeat ids that must be unique in a document.
            int id = 1;
            foreach (var sdtId in body.Descendants<W.SdtId>()) sdtId.Val = id++;
            foreach (var docPr in body.Descendants<DocumentFormat.OpenXml.Drawing.Wordprocessing.DocProperties>()) docPr.Id = (uint)id++;
            return body;
        }
    }

    public abstract class Element : IContentElement
    {
        static readonly ConditionalWeakTable<OpenXmlElement, Element> wrappers = new ConditionalWeakTable<OpenXmlElement, Element>();
        internal readonly OpenXmlElement Node;

        internal Element(OpenXmlElement node) { Node = node; }

        public abstract ElementType ElementType { get; }

        /// <summary>Everything inside this element.</summary>
        public ContentRange Content => new ContentRange(Node, Children);

        /// <summary>The element's child elements, or all elements below it when recursive, in document order.</summary>
        public IEnumerable<Element> GetChildElements(bool recursive, params ElementType[] filterElements)
        {
            var found = recursive ? Node.Descendants().Where(IsElement).Select(Wrap) : (IEnumerable<Element>)Children ?? new Element[0];
            return filterElements == null || filterElements.Length == 0 ? found.ToList() : found.Where(e => filterElements.Contains(e.ElementType)).ToList();
        }

        internal virtual ElementCollection Children => null;

        internal static bool IsBlock(OpenXmlElement n) => n is W.Paragraph || n is W.Table || n is W.SdtBlock;
        internal static bool IsInline(OpenXmlElement n) => n is W.Run || n is W.SdtRun;
        static bool IsElement(OpenXmlElement n) => IsBlock(n) || IsInline(n) || n is W.TableRow || n is W.TableCell;

        internal static Element Wrap(OpenXmlElement n) => wrappers.GetValue(n, Create);

        static Element Create(OpenXmlElement n)
        {
            switch (n)
            {
                case W.Body b: return new Section(b);
                case W.Paragraph p: return new Paragraph(p);
                case W.Table t: return new Table(t);
                case W.TableRow r: return new TableRow(r);
                case W.TableCell c: return new TableCell(c);
                case W.SdtBlock s: return new BlockContentControl(s);
                case W.SdtRun s: return new InlineContentControl(s);
                default: return new Inline(n);
            }
        }

        /// <summary>Returns (creating it when missing) the child of type T.</summary>
        internal static T Part<T>(OpenXmlElement parent, bool first = false) where T : OpenXmlElement, new()
        {
            var part = parent.GetFirstChild<T>();
            if (part == null) part = first ? parent.PrependChild(new T()) : parent.AppendChild(new T());
            return part;
        }
    }

    /// <summary>Runs and other inline content of a paragraph.</summary>
    internal sealed class Inline : Element
    {
        internal Inline(OpenXmlElement node) : base(node) { }
        public override ElementType ElementType => ElementType.Run;
    }

    public abstract class Block : Element
    {
        internal Block(OpenXmlElement node) : base(node) { }
        public Block Clone(bool cloneContent) => (Block)Wrap(Node.CloneNode(cloneContent));
    }

    public sealed class Section : Element
    {
        internal Section(W.Body node) : base(node) { }
        public override ElementType ElementType => ElementType.Section;
        public ElementCollection<Block> Blocks => new ElementCollection<Block>(Node, IsBlock);
        internal override ElementCollection Children => new ElementCollection(Node, IsBlock);
        public Section Clone(bool cloneContent) => (Section)Wrap(Node.CloneNode(cloneContent));
    }

    public sealed class Paragraph : Block
    {
        internal Paragraph(W.Paragraph node) : base(node) { }
        /// <summary>
        /// The document argument is ignored here, so the new paragraph belongs to no document,
        /// while in GemBox an element created this way belongs to the document it is given.
        /// </summary>
        public Paragraph(DocumentModel document) : this(new W.Paragraph()) { }
        public override ElementType ElementType => ElementType.Paragraph;
        internal override ElementCollection Children => new ElementCollection(Node, IsInline);
    }

    /// <summary>A live list of one kind of child node of an OpenXml container.</summary>
    public class ElementCollection<T> : IEnumerable<T> where T : Element
    {
        readonly OpenXmlElement container;
        readonly Func<OpenXmlElement, bool> isItem;

        internal ElementCollection(OpenXmlElement container, Func<OpenXmlElement, bool> isItem)
        {
            this.container = container;
            this.isItem = isItem;
        }

        List<OpenXmlElement> Nodes => container.ChildElements.Where(isItem).ToList();

        public int Count => Nodes.Count;
        public T this[int index] => (T)Element.Wrap(Nodes[index]);
        public int IndexOf(T item) => Nodes.IndexOf(item.Node);

        public void Add(T item)
        {
            var last = Nodes.LastOrDefault();
            if (item.Node.Parent != null) item.Node.Remove();
            if (last != null) container.InsertAfter(item.Node, last);
            else if (container.LastChild is W.SectionProperties props) container.InsertBefore(item.Node, props);
            else container.AppendChild(item.Node);
        }

        public void Insert(int index, T item)
        {
            var nodes = Nodes;
            if (index == nodes.Count) { Add(item); return; }
            if (item.Node.Parent != null) item.Node.Remove();
            container.InsertBefore(item.Node, nodes[index]);
        }

        public bool Remove(T item)
        {
            if (item == null || item.Node.Parent != container) return false;
            if (item.Node.Parent != null) item.Node.Remove();
            return true;
        }

        public void RemoveAt(int index) => Nodes[index].Remove();
        public void Clear() => Nodes.ForEach(n => n.Remove());

        public IEnumerator<T> GetEnumerator() => Nodes.Select(n => (T)Element.Wrap(n)).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>The child elements of one element, as met when walking a document's content.</summary>
    public sealed class ElementCollection : ElementCollection<Element>
    {
        internal ElementCollection(OpenXmlElement container, Func<OpenXmlElement, bool> isItem) : base(container, isItem) { }
    }

    public sealed class CharacterFormat
    {
        public bool Bold { get; set; }
        public string FontName { get; set; }
        /// <summary>Font size in points.</summary>
        public double Size { get; set; }

        internal W.RunProperties ToOpenXml()
        {
            var props = new W.RunProperties();
            if (FontName != null) props.Append(new W.RunFonts { Ascii = FontName, HighAnsi = FontName, ComplexScript = FontName });
            if (Bold) props.Append(new W.Bold());
            if (Size > 0)
            {
                var half = ((int)Math.Round(Size * 2)).ToString();
                props.Append(new W.FontSize { Val = half }, new W.FontSizeComplexScript { Val = half });
            }
            return props;
        }
    }

    /// <summary>The content of an element. Enumerating it gives the element's child collection.</summary>
    public sealed class ContentRange : IEnumerable<ElementCollection>
    {
        readonly OpenXmlElement scope;
        readonly ElementCollection children;

        internal ContentRange(OpenXmlElement scope, ElementCollection children)
        {
            this.scope = scope;
            this.children = children;
        }

        public ContentPosition End => new ContentPosition(scope);

        /// <summary>Replaces every occurrence of the text, also where it spans several runs of a paragraph.</summary>
        public void Replace(string searchText, string replaceText)
        {
            if (string.IsNullOrEmpty(searchText)) return;
            replaceText = replaceText ?? "";
            var paragraphs = scope.Descendants<W.Paragraph>().ToList();
            if (scope is W.Paragraph self) paragraphs.Insert(0, self);
            foreach (var p in paragraphs)
            {
                var texts = p.Descendants<W.Text>().Where(t => t.Ancestors<W.Paragraph>().First() == p).ToList();
                var parts = texts.Select(t => t.Text ?? "").ToArray();
                bool changed = false;
                int from = 0, at;
                while ((at = string.Concat(parts).IndexOf(searchText, from, StringComparison.Ordinal)) >= 0)
                {
                    int end = at + searchText.Length, offset = 0;
                    bool first = true;
                    for (int i = 0; i < parts.Length; i++)
                    {
                        int start = offset;
                        offset += parts[i].Length;
                        if (offset <= at || start >= end) continue;
                        int a = Math.Max(at, start) - start, b = Math.Min(end, offset) - start;
                        parts[i] = parts[i].Substring(0, a) + (first ? replaceText : "") + parts[i].Substring(b);
                        first = false;
                    }
                    from = at + replaceText.Length;
                    changed = true;
                }
                if (!changed) continue;
                for (int i = 0; i < texts.Count; i++)
                    if (texts[i].Text != parts[i]) { texts[i].Text = parts[i]; texts[i].Space = SpaceProcessingModeValues.Preserve; }
            }
        }

        /// <summary>Replaces the paragraph's content with the text ('\n' gives a line break).</summary>
        public void LoadText(string text) => LoadText(text, null);

        public void LoadText(string text, CharacterFormat format)
        {
            // Any scope other than a paragraph throws here, while GemBox's ContentRange.LoadText
            // replaces the content of any range, including a section, cell or content control.
            var p = scope as W.Paragraph ?? throw new NotSupportedException("LoadText replaces the content of a paragraph only.");
            foreach (var child in p.ChildElements.Where(c => !(c is W.ParagraphProperties)).ToList()) child.Remove();
            new ContentPosition(p).LoadText(text, format);
        }

        public IEnumerator<ElementCollection> GetEnumerator() =>
            ((IEnumerable<ElementCollection>)(children == null ? new ElementCollection[0] : new[] { children })).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public sealed class ContentPosition
    {
        readonly OpenXmlElement scope;
        internal ContentPosition(OpenXmlElement scope) { this.scope = scope; }

        /// <summary>Adds the text as a run at the end of the content (of its last paragraph).</summary>
        public void LoadText(string text, CharacterFormat format)
        {
            var p = scope as W.Paragraph ?? scope.Descendants<W.Paragraph>().LastOrDefault()
                    ?? throw new NotSupportedException("No paragraph to add text to.");
            var run = new W.Run();
            if (format != null) run.Append(format.ToOpenXml());
            var lines = (text ?? "").Replace("\r\n", "\n").Split('\n');
            for (int i = 0; i < lines.Length; i++)
            {
                if (i > 0) run.Append(new W.Break());
                run.Append(new W.Text(lines[i]) { Space = SpaceProcessingModeValues.Preserve });
            }
            p.AppendChild(run);
        }
    }
}

namespace GemBox.Document.CustomMarkups
{
    /// <summary>Only the default look of Word's content controls, a bounding box, is used.</summary>
    public enum ContentControlDisplayMode { BoundingBox }

    public sealed class BlockContentControl : Block
    {
        internal BlockContentControl(W.SdtBlock node) : base(node) { }
        public override ElementType ElementType => ElementType.BlockContentControl;
        public ContentControlProperties Properties => new ContentControlProperties(Part<W.SdtProperties>(Node, true));
        public ElementCollection<Block> Blocks => new ElementCollection<Block>(Part<W.SdtContentBlock>(Node), IsBlock);
        internal override ElementCollection Children => new ElementCollection(Part<W.SdtContentBlock>(Node), IsBlock);
    }

    public sealed class InlineContentControl : Element
    {
        internal InlineContentControl(W.SdtRun node) : base(node) { }
        public override ElementType ElementType => ElementType.InlineContentControl;
        public ContentControlProperties Properties => new ContentControlProperties(Part<W.SdtProperties>(Node, true));
        internal override ElementCollection Children => new ElementCollection(Part<W.SdtContentRun>(Node), IsInline);
    }

    /// <summary>
    /// Title falls back to w:tag here, while in GemBox Title reads the alias only and the tag has
    /// its own Tag property. DisplayMode and LockEditing can only be set here, while GemBox also
    /// lets them be read.
    /// </summary>
    public sealed class ContentControlProperties
    {
        readonly W.SdtProperties props;
        internal ContentControlProperties(W.SdtProperties props) { this.props = props; }

        /// <summary>w:alias, or w:tag when there is no alias.</summary>
        public string Title => props.GetFirstChild<W.SdtAlias>()?.Val?.Value ?? props.GetFirstChild<W.Tag>()?.Val?.Value;

        /// <summary>Bounding box is Word's default look: setting it drops any other look (w15:appearance).</summary>
        public ContentControlDisplayMode DisplayMode
        {
            set { foreach (var look in props.ChildElements.Where(c => c.LocalName == "appearance").ToList()) look.Remove(); }
        }

        /// <summary>Whether the content is locked against editing (w:lock).</summary>
        public bool LockEditing
        {
            set
            {
                var lck = props.GetFirstChild<W.Lock>();
                bool sdtLocked = lck?.Val != null && (lck.Val.Value == W.LockingValues.SdtLocked || lck.Val.Value == W.LockingValues.SdtContentLocked);
                if (!value && !sdtLocked) { lck?.Remove(); return; }
                if (lck == null) lck = props.AppendChild(new W.Lock());
                lck.Val = value ? (sdtLocked ? W.LockingValues.SdtContentLocked : W.LockingValues.ContentLocked) : W.LockingValues.SdtLocked;
            }
        }
    }
}

namespace GemBox.Document.Tables
{
    public sealed class Table : Block
    {
        internal Table(W.Table node) : base(node) { }
        public override ElementType ElementType => ElementType.Table;
        public ElementCollection<TableRow> Rows => new ElementCollection<TableRow>(Node, n => n is W.TableRow);
        internal override ElementCollection Children => new ElementCollection(Node, n => n is W.TableRow);
    }

    public sealed class TableRow : Element
    {
        internal TableRow(W.TableRow node) : base(node) { }
        public override ElementType ElementType => ElementType.TableRow;
        public ElementCollection<TableCell> Cells => new ElementCollection<TableCell>(Node, n => n is W.TableCell);
        internal override ElementCollection Children => new ElementCollection(Node, n => n is W.TableCell);
        public TableRow Clone(bool cloneContent) => (TableRow)Wrap(Node.CloneNode(cloneContent));
    }

    public sealed class TableCell : Element
    {
        internal TableCell(W.TableCell node) : base(node) { }
        public override ElementType ElementType => ElementType.TableCell;
        public ElementCollection<Block> Blocks => new ElementCollection<Block>(Node, IsBlock);
        internal override ElementCollection Children => new ElementCollection(Node, IsBlock);
    }
}
