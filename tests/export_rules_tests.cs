/*
 * Runs the exporter directly, without the panel, on small Word documents built in memory, and
 * checks the HTML written for each section. export recreates the "rules" database and wraps the
 * document in a host runtime. It builds settings with the fixed ids from settings, lets the test
 * adjust them, runs export_document, and reads back each section's description and body in display
 * order. Each call recreates the database, so a second export in one test starts from empty
 * tables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using simpleSiteTemplate;
using Xunit;
using Word = Microsoft.Office.Interop.Word;

namespace tests
{
    /// <summary>The conversion rules, each on a small document exported into a new database.</summary>
    public class export_rules_tests
    {
        /// <summary>
        /// Adds the Code and Quote paragraph styles that the mapping test assigns to paragraphs.
        /// </summary>
        static Word.Document doc()
        {
            Word.Document d = new Word.Document();
            d.AddStyle("Code", Word.WdStyleType.wdStyleTypeParagraph);
            d.AddStyle("Quote", Word.WdStyleType.wdStyleTypeParagraph);
            return d;
        }

        static Word.Run text(string s)
        {
            return new Word.Run(s);
        }

        /// <summary>
        /// The ids match the rows create_database inserts. Heading 1 paragraphs start new sections.
        /// </summary>
        static export_settings settings(db_connection conn)
        {
            export_settings s = new export_settings(conn);
            s.article_language_id = 1;
            s.article_category_id = 7;
            s.article_layout_id = 3;
            s.article_title_layout_id = 4;
            s.article_description = "ref";
            s.doc_paragraph_title_style_name = "Heading 1";
            return s;
        }

        /// <summary>Exports the document; returns each section's title and body.</summary>
        static List<string[]> export(Word.Document d, Action<export_settings> setup = null)
        {
            host_fixture.create_database("rules");
            HostRuntime runtime = new HostRuntime(new Word.Application(), d);
            var word_doc = new Microsoft.Office.Tools.Word.Document(runtime, runtime, "ThisDocument", null, "ThisDocument");
            db_connection conn = new db_connection();
            conn.database_name = "rules";
            export_settings s = settings(conn);
            // Runs after the defaults are set, so a test can override any of them.
            if (setup != null) setup(s);
            new export_doc(word_doc, conn, s, null, null, null).export_document();
            // Each row is the section's description (its title text) and its body HTML.
            return host_fixture.sql("rules", "SELECT description, memo FROM sm_pg_theme_text ORDER BY display_order")
                               .Select(r => new[] { (string)r[0], (string)r[1] }).ToList();
        }

        [Fact]
        public void title_paragraphs_start_sections_in_steps_of_ten()
        {
            Word.Document d = doc();
            d.AddParagraph("Normal", text("Before"));
            d.AddParagraph("Heading 1", new Word.Run("First") { Bold = true });
            d.AddParagraph("Normal", text("One"));
            d.AddParagraph("Heading 1", text("Second"));
            // Text before the first title forms a section with an empty title. A title with
            // nothing after it gives an empty body, and each plain paragraph ends in "<br>\n".
            Assert.Equal(new[] { "|Before<br>\n", "First|One<br>\n", "Second|" }, export(d).Select(r => r[0] + "|" + r[1]));
            // The three sections are numbered 10, 20 and 30.
            Assert.Equal(new object[] { 10L, 20L, 30L }, host_fixture.sql("rules", "SELECT display_order FROM sm_pg_theme_text").Select(r => r[0]));
        }

        [Fact]
        public void inline_tags_close_with_their_text_and_hidden_text_is_left_out()
        {
            Word.Document d = doc();
            d.AddParagraph("Normal", new Word.Run("a") { Bold = true }, new Word.Run("b") { Bold = true, Italic = true },
                text(" x"), new Word.Run("secret") { Hidden = true },
                new Word.Run("c") { Color = (Word.WdColor)0x336699 }, text(" 1 < 2 & 3"));
            // The bold tag opens once for the two bold runs, and italic closes inside it. The
            // hidden run is dropped, the coloured run gets a font tag, and < and & are escaped.
            Assert.Equal("<b>a<i>b</i></b> x<font color=\"#996633\">c</font> 1 &lt; 2 &amp; 3<br>\n", export(d).Single()[1]);
        }

        [Fact]
        public void lists_nest_by_level_and_close_at_the_end_of_the_document()
        {
            Word.Document d = doc();
            d.AddListParagraph("List Paragraph", 1, text("a"));
            d.AddListParagraph("List Paragraph", 2, text("b"));
            d.AddListParagraph("List Paragraph", 2, text("c"));
            // A level-2 item opens a ul nested in the open one. Both lists close only after the
            // last paragraph, since nothing follows them.
            Assert.Equal("<ul class=\"ulist_1\">\n<li>a</li><ul class=\"ulist_1\">\n<li>b</li>\n<li>c</li>\n</ul>\n</ul>", export(d).Single()[1]);
        }

        [Fact]
        public void tables_take_widths_heading_row_and_empty_cells()
        {
            Word.Document d = doc();
            // A table in points keeps its width (300), and an empty cell is written as &nbsp;.
            Word.Table points = d.AddTable(new[] { "h" }, new[] { "" });
            points.PreferredWidthType = Word.WdPreferredWidthType.wdPreferredWidthPoints;
            points.PreferredWidth = 300;
            d.AddParagraph("Normal", text("between"));
            // For this 100 percent table the test expects width 90%. The cell's own 50% width is
            // written on the cell.
            Word.Table percent = d.AddTable(new[] { "x" });
            percent.PreferredWidthType = Word.WdPreferredWidthType.wdPreferredWidthPercent;
            percent.PreferredWidth = 100;
            percent.Rows[1].Cells[1].PreferredWidthType = Word.WdPreferredWidthType.wdPreferredWidthPercent;
            percent.Rows[1].Cells[1].PreferredWidth = 50;

            string html = export(d, s => { s.css_class_table_heading = "th"; s.css_class_table_cells = "td"; }).Single()[1];
            Assert.Contains(" width=\"300\" >", html);
            Assert.Contains("<td class=\"th\"  valign=\"top\">h</td>\n\t</tr>\n\t<tr>\n\t\t<td class=\"td\"  valign=\"top\">&nbsp;</td>", html);
            Assert.Contains("between<br>\n", html);
            Assert.Contains(" width=\"90%\" >", html);
            Assert.Contains("<td class=\"th\" width=\"50%\" valign=\"top\">x</td>", html);

            // Turning off the first-row heading leaves no cell with the heading class.
            Assert.DoesNotContain("class=\"th\"", export(d, s => { s.css_class_table_heading = "th"; s.tables_first_row_is_heading = false; }).Single()[1]);
        }

        [Fact]
        public void pictures_take_the_image_path_and_embedded_ones_no_source()
        {
            Word.Document d = doc();
            // A linked picture takes img_path plus "/" plus its file name. The embedded one, with
            // no file name, gets no src.
            d.AddPicture("a.png", 10, 20, true);
            d.AddPicture(null, 30, 40, false);
            Assert.Equal("<img width=\"10\" height=\"20\" src=\"/a.png\" /><br>\n<img width=\"30\" height=\"40\" /><br>\n",
                         export(d, s => s.img_path = "").Single()[1]);
        }

        [Fact]
        public void mapped_styles_wrap_their_paragraphs_in_span_classes()
        {
            Word.Document d = doc();
            d.AddParagraph("Code", text("<b>"));
            d.AddParagraph("Code", text("x"));
            d.AddParagraph("Quote", text("q<"));
            d.AddParagraph("Normal", text("n"));
            string html = export(d, s =>
            {
                s.map.Add(new doc_css_style("Code", "code", true, false));
                s.map.Add(new doc_css_style("Quote", "quote", false, true));
            }).Single()[1];
            // Consecutive Code paragraphs share one span and pre block, with their text unescaped
            // and joined by newlines. The Quote paragraph is escaped and ends in "<br>\n".
            Assert.Equal("<span class=\"code\"><pre>\n<b>\nx\n</pre></span>\n<span class=\"quote\">\nq&lt;<br>\n</span>\nn<br>\n", html);

            export_settings code = settings(null);
            code.map.Add(new doc_css_style("Code", "code", true, false));
            // For a style mapped with pre, transform_text returns the text unchanged, "\r\n"
            // included.
            Assert.Equal("<b>\r\nx", code.transform_text("Code", "<b>\r\nx"));
        }

        [Fact]
        public void invalid_settings_list_what_is_missing_and_export_nothing()
        {
            export_settings s = settings(null);
            s.article_language_id = 0;
            s.article_description = "";
            // validate joins one message per missing item with "\n". A null connection fails,
            // while a new db_connection with the other defaults passes with "".
            Assert.Equal("No valid database connection\nPlease select the article's language\nPlease provide the article's description", s.validate());
            Assert.Equal("", settings(new db_connection()).validate());

            Word.Document d = doc();
            d.AddParagraph("Normal", text("x"));
            // A title layout of 0 stops the export, so neither sections nor an article row get
            // written.
            Assert.Empty(export(d, x => x.article_title_layout_id = 0));
            Assert.Empty(host_fixture.sql("rules", "SELECT * FROM sm_themes"));
        }
    }
}
