// Stand-in for Microsoft Word's object model (Microsoft.Office.Interop.Word). Word is a host
// program that can't be had here. This keeps one document in memory, with the members that the
// add-in calls, numbered as Word numbers them: Paragraphs counts from 1 and holds every paragraph
// in order, the paragraphs of each table cell included, with one end-of-row mark paragraph after
// the cells of each row; a paragraph's text ends with its mark (char 13) and an inline picture
// stands in the text as char 1. A host builds the document through AddParagraph,
// AddListParagraph, AddTable, AddBookmark and AddPicture.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Microsoft.Office.Interop.Word
{
    public enum WdStyleType { wdStyleTypeParagraph = 1, wdStyleTypeCharacter = 2, wdStyleTypeTable = 3, wdStyleTypeList = 4 }
    public enum WdUnderline { wdUnderlineNone = 0, wdUnderlineSingle = 1 }
    public enum WdPreferredWidthType { wdPreferredWidthAuto = 1, wdPreferredWidthPercent = 2, wdPreferredWidthPoints = 3 }
    public enum WdInlineShapeType { wdInlineShapePicture = 3, wdInlineShapeLinkedPicture = 4 }
    public enum WdColor
    {
        wdColorAutomatic = -16777216, wdColorBlack = 0, wdColorBlue = 0xFF0000, wdColorBrown = 0x003399,
        wdColorDarkBlue = 0x800000, wdColorDarkGreen = 0x003300, wdColorDarkRed = 0x000080, wdColorGold = 0x00CCFF,
        wdColorGreen = 0x008000, wdColorIndigo = 0x993333, wdColorLavender = 0xFF99CC, wdColorRed = 0x0000FF,
        wdColorWhite = 0xFFFFFF, wdColorYellow = 0x00FFFF
    }
    public delegate void DocumentEvents2_NewEventHandler();

    /// <summary>Word itself; the add-in only holds it.</summary>
    public class Application
    {
    }

    /// <summary>A 1-based, read-only list, as Word's collections are.</summary>
    public class WordCollection<T> : IEnumerable<T>
    {
        readonly List<T> items;
        internal WordCollection(IEnumerable<T> items) { this.items = items.ToList(); }
        public int Count { get { return items.Count; } }
        public T this[int index] { get { return items[index - 1]; } }
        public IEnumerator<T> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    public class Style
    {
        internal Style(string name, WdStyleType type) { NameLocal = name; Type = type; }
        public string NameLocal { get; private set; }
        public WdStyleType Type { get; private set; }
    }

    /// <summary>The formatting of a piece of text that the host adds.</summary>
    public class Run
    {
        public Run(string text) { Text = text; }
        public string Text;
        public bool Bold, Italic, Underline, Hidden;
        public WdColor Color = WdColor.wdColorAutomatic;
    }

    public class Document
    {
        /// <summary>Word's value for a property that differs across a range.</summary>
        internal const int wdUndefined = 9999999;

        internal readonly StringBuilder text = new StringBuilder();
        internal readonly List<Run> formats = new List<Run>();
        internal readonly List<Paragraph> paragraphs = new List<Paragraph>();
        internal readonly List<Bookmark> bookmarks = new List<Bookmark>();
        internal readonly List<InlineShape> shapes = new List<InlineShape>();
        readonly List<Style> styles = new List<Style>();

        /// <summary>Starts with Word's built-in styles.</summary>
        public Document()
        {
            foreach (string name in new[] { "Normal", "Heading 1", "Heading 2", "List Paragraph" })
                AddStyle(name, WdStyleType.wdStyleTypeParagraph);
            AddStyle("Default Paragraph Font", WdStyleType.wdStyleTypeCharacter);
            AddStyle("Table Normal", WdStyleType.wdStyleTypeTable);
        }

        public event DocumentEvents2_NewEventHandler New;

        /// <summary>Raised by Word when a new document is made from the template.</summary>
        public void RaiseNew()
        {
            if (New != null) New();
        }

        /// <summary>
        /// Each call copies the list into a new collection, so a collection taken before a later
        /// AddStyle or AddParagraph doesn't see the new items, unlike Word, whose collections are
        /// live.
        /// </summary>
        public WordCollection<Style> Styles { get { return new WordCollection<Style>(styles); } }
        public WordCollection<Paragraph> Paragraphs { get { return new WordCollection<Paragraph>(paragraphs); } }

        public Style AddStyle(string name, WdStyleType type)
        {
            Style s = new Style(name, type);
            styles.Add(s);
            return s;
        }

        public Paragraph AddParagraph(string style, params Run[] runs)
        {
            return AddListParagraph(style, 0, runs);
        }

        /// <summary>A level of 0 is a paragraph outside any list.</summary>
        public Paragraph AddListParagraph(string style, int level, params Run[] runs)
        {
            Style s = styles.FirstOrDefault(x => x.NameLocal == style);
            if (s == null) throw new ArgumentException("No style " + style);
            Paragraph p = new Paragraph(this, text.Length, s, level);
            foreach (Run r in runs) append(r.Text, r);
            append("\r", new Run(""));
            p.end = text.Length;
            paragraphs.Add(p);
            return p;
        }

        /// <summary>Each cell holds one Normal paragraph with the given text.</summary>
        public Table AddTable(params string[][] rows)
        {
            Table t = new Table();
            foreach (string[] cells in rows)
            {
                Row row = new Row();
                foreach (string cell_text in cells)
                {
                    Paragraph p = AddParagraph("Normal", new Run(cell_text));
                    Cell c = new Cell(new Range(this, p.start, p.end));
                    p.table = t;
                    row.cells.Add(c);
                }
                AddParagraph("Normal").table = t; // end-of-row mark
                t.rows.Add(row);
            }
            return t;
        }

        public Bookmark AddBookmark(string name, Paragraph at)
        {
            Bookmark b = new Bookmark(name, at.start);
            bookmarks.Add(b);
            return b;
        }

        /// <summary>Adds a paragraph that holds one inline picture, linked to a file or embedded.</summary>
        public InlineShape AddPicture(string source_name, float width, float height, bool linked)
        {
            InlineShape s = new InlineShape(text.Length, width, height,
                linked ? WdInlineShapeType.wdInlineShapeLinkedPicture : WdInlineShapeType.wdInlineShapePicture,
                linked ? new LinkFormat(source_name) : null);
            shapes.Add(s);
            AddParagraph("Normal", new Run("\x0001"));
            return s;
        }

        void append(string str, Run format)
        {
            text.Append(str);
            formats.AddRange(Enumerable.Repeat(format, str.Length));
        }

        internal Paragraph paragraph_at(int position)
        {
            return paragraphs.First(p => p.end > position);
        }
    }

    public class Paragraph
    {
        readonly Document doc;
        internal readonly int start;
        internal int end;
        internal readonly Style style;
        internal readonly int list_level;
        internal Table table;

        internal Paragraph(Document doc, int start, Style style, int list_level)
        {
            this.doc = doc;
            this.start = start;
            this.style = style;
            this.list_level = list_level;
        }

        public Range Range { get { return new Range(doc, start, end); } }
        public object Style { get { return style; } }

        /// <summary>The next paragraph of the document, or null after the last one.</summary>
        public Paragraph Next(ref object Count)
        {
            // The Count argument is ignored and the step is always one paragraph, whereas Word
            // moves Count paragraphs forward.
            int i = doc.paragraphs.IndexOf(this) + 1;
            return i < doc.paragraphs.Count ? doc.paragraphs[i] : null;
        }
    }

    public class Range
    {
        readonly Document doc;
        readonly int start, end;

        internal Range(Document doc, int start, int end)
        {
            this.doc = doc;
            this.start = start;
            this.end = end;
        }

        public string Text { get { return doc.text.ToString(start, end - start); } }
        public object Style { get { return doc.paragraph_at(start).style; } }
        public WordCollection<Range> Characters
        {
            get { return new WordCollection<Range>(Enumerable.Range(start, end - start).Select(i => new Range(doc, i, i + 1))); }
        }
        public WordCollection<Paragraph> Paragraphs { get { return new WordCollection<Paragraph>(paragraphs); } }
        public WordCollection<Paragraph> ListParagraphs
        {
            get { return new WordCollection<Paragraph>(paragraphs.Where(p => p.list_level > 0)); }
        }
        public WordCollection<Table> Tables
        {
            get { return new WordCollection<Table>(paragraphs.Select(p => p.table).Where(t => t != null).Distinct()); }
        }
        public WordCollection<Bookmark> Bookmarks
        {
            get { return new WordCollection<Bookmark>(doc.bookmarks.Where(b => b.position >= start && b.position < end)); }
        }
        public WordCollection<InlineShape> InlineShapes
        {
            get { return new WordCollection<InlineShape>(doc.shapes.Where(s => s.position >= start && s.position < end)); }
        }
        public ListFormat ListFormat { get { return new ListFormat(paragraphs.ToList()); } }
        public Font Font { get { return new Font(this); } }

        /// <summary>-1 when all of the range is bold, 0 when none is, 9999999 when mixed.</summary>
        public int Bold { get { return state(f => f.Bold ? -1 : 0); } }

        public bool InRange(Range other)
        {
            return start >= other.start && end <= other.end;
        }

        IEnumerable<Paragraph> paragraphs
        {
            get { return doc.paragraphs.Where(p => p.start < end && p.end > start); }
        }

        internal int state(Func<Run, int> value)
        {
            int[] values = doc.formats.Skip(start).Take(end - start).Select(value).Distinct().ToArray();
            return values.Length == 1 ? values[0] : Document.wdUndefined;
        }
    }

    public class Font
    {
        readonly Range range;
        internal Font(Range range) { this.range = range; }
        public int Italic { get { return range.state(f => f.Italic ? -1 : 0); } }
        public int Hidden { get { return range.state(f => f.Hidden ? -1 : 0); } }
        public WdUnderline Underline { get { return (WdUnderline)range.state(f => f.Underline ? 1 : 0); } }
        public WdColor Color { get { return (WdColor)range.state(f => (int)f.Color); } }
    }

    public class ListFormat
    {
        readonly List<Paragraph> paragraphs;
        internal ListFormat(List<Paragraph> paragraphs) { this.paragraphs = paragraphs; }

        /// <summary>The level of the first paragraph; 1 outside a list.</summary>
        public int ListLevelNumber
        {
            get { return paragraphs.Count > 0 && paragraphs[0].list_level > 0 ? paragraphs[0].list_level : 1; }
        }

        /// <summary>Counts the list paragraphs of the range, of one level when Level is given.</summary>
        public int CountNumberedItems(ref object NumberType, ref object Level)
        {
            // NumberType is ignored here, so every list paragraph counts, while Word counts only
            // the kind of numbering that NumberType names.
            object level = Level;
            return paragraphs.Count(p => p.list_level > 0 && (!(level is int) || p.list_level == (int)level));
        }
    }

    public class Table
    {
        internal readonly List<Row> rows = new List<Row>();

        public WordCollection<Row> Rows { get { return new WordCollection<Row>(rows); } }
        /// <summary>
        /// Always 1 in this stub, since its tables can't nest; Word reports the table's actual
        /// nesting depth.
        /// </summary>
        public int NestingLevel { get { return 1; } }
        public float PreferredWidth { get; set; }
        public WdPreferredWidthType PreferredWidthType { get; set; } = WdPreferredWidthType.wdPreferredWidthAuto;
        public float Spacing { get; set; }
        public float LeftPadding { get; set; } = 5.4f;
    }

    public class Row
    {
        internal readonly List<Cell> cells = new List<Cell>();
        public WordCollection<Cell> Cells { get { return new WordCollection<Cell>(cells); } }
        /// <summary>
        /// Fixed at 1 here as well, unlike Word, which gives the real nesting depth.
        /// </summary>
        public int NestingLevel { get { return 1; } }
    }

    public class Cell
    {
        internal Cell(Range range) { Range = range; }
        public Range Range { get; private set; }
        /// <summary>
        /// Fixed at 1 here as well, unlike Word, which gives the real nesting depth.
        /// </summary>
        public int NestingLevel { get { return 1; } }
        public float PreferredWidth { get; set; }
        public WdPreferredWidthType PreferredWidthType { get; set; } = WdPreferredWidthType.wdPreferredWidthAuto;
    }

    public class Bookmark
    {
        internal readonly int position;
        internal Bookmark(string name, int position) { Name = name; this.position = position; }
        public string Name { get; private set; }
    }

    public class InlineShape
    {
        internal readonly int position;

        internal InlineShape(int position, float width, float height, WdInlineShapeType type, LinkFormat link)
        {
            this.position = position;
            Width = width;
            Height = height;
            Type = type;
            LinkFormat = link;
        }

        public WdInlineShapeType Type { get; private set; }
        public float Width { get; private set; }
        public float Height { get; private set; }
        /// <summary>
        /// Always false in this stub, while Word returns true for a picture used as a list bullet.
        /// </summary>
        public bool IsPictureBullet { get { return false; } }
        /// <summary>Null for an embedded picture.</summary>
        public LinkFormat LinkFormat { get; private set; }
    }

    public class LinkFormat
    {
        internal LinkFormat(string source) { SourceName = source; }
        public string SourceName { get; private set; }
    }
}
