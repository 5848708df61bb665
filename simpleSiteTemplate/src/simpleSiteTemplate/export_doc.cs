/*
 * Converts a Word document into HTML fragments and stores them as rows of one new article in a SQL
 * Server database through OLE DB. export_document opens the connection and inserts the article
 * header. It then walks the paragraphs by a 1-based index that each convert_* method advances
 * through a ref parameter, so one call can consume a whole table or list. A paragraph in the
 * configured title style closes the current row: the collected text below the previous title,
 * wrapped in mapped style tags, is inserted with that title. Inline formatting tags live on a
 * stack shared by all calls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;

using Microsoft.Office.Interop.Word;
using Microsoft.Office.Tools.Word;

namespace simpleSiteTemplate
{
	class export_doc
	{
		/// <summary>
		/// Passed by ref to Word calls such as Paragraph.Next, whose argument is optional.
		/// </summary>
		internal object missing = System.Type.Missing;

		private const string html_break = "<br>";
		/// <summary>
		/// Compared with Font.Hidden as a second value that still lets a character be emitted.
		/// </summary>
		private const int word_uknown_value = 9999999;

		export_settings m_settings;
		db_connection m_db_connection;
		System.Data.OleDb.OleDbConnection m_conn ;

		Microsoft.Office.Tools.Word.Document m_doc;
		/// <summary>
		/// Set by insert_article from the new row's identity; zero stops export_document before any
		/// paragraph is converted.
		/// </summary>
		int m_article_id ;

		private Label m_label_status ;
		private Label m_label_export_status ;
		private ProgressBar m_progress_bar ;
		int m_n_doc_paragraphs;
		int m_n_doc_paragraphs_processed;
		int m_n_db_exported_paragraphs;

		html_attribute m_html_attrib_italic;
		html_attribute m_html_attrib_bold;
		html_attribute m_html_attrib_underline;
		html_attribute m_html_attrib_font;
		html_attribute m_html_attrib_list;
		/// <summary>
		/// Shared across calls, so an inline tag opened by one character stays open, even into
		/// later paragraphs, until a character switches it off or a line end closes everything.
		/// </summary>
		html_attribute_stack m_html_attrib_stack;
		/// <summary>
		/// Receives one entry per nested &lt;ul&gt; opened by convert_range_lists, and that method
		/// pops each of them again.
		/// </summary>
		html_attribute_stack m_html_list_stack;

		/// <summary>
		/// Mapped Word styles whose HTML start tag is open in the current row's text;
		/// export_document keeps at most one entry here.
		/// </summary>
		Stack<doc_css_style> m_styles_stack;

		//constructors
		public export_doc(Microsoft.Office.Tools.Word.Document doc, db_connection db_conn,
						export_settings settings,
						Label label_status, Label label_db_status, ProgressBar progress_bar)
		{
			m_db_connection = db_conn;
			m_doc = doc;
			m_settings = settings;
			m_label_status = label_status;
			m_label_export_status = label_db_status;
			m_progress_bar = progress_bar;

			// One instance per tag kind: its active flag tells whether that tag is open, and the
			// stacks hold these same instances.
			m_html_attrib_italic = new html_attribute("<i>", "</i>");
			m_html_attrib_bold = new html_attribute("<b>", "</b>");
			m_html_attrib_underline = new html_attribute("<u>", "</u>");
			m_html_attrib_font = new html_attribute("<font>", "</font>");
			// html_list_start_tag reads m_settings, so settings must already be assigned above and
			// must not be null here.
			m_html_attrib_list = new html_attribute(html_list_start_tag, "</ul>");
			m_html_attrib_stack = new html_attribute_stack();
			m_html_list_stack = new html_attribute_stack();
			m_styles_stack = new Stack<doc_css_style>();
		}

		// properties
		public Label status_label
		{
			get
			{
				return m_label_status;
			}
			set
			{
				m_label_status = value;
			}
		}
		public Label db_status_label
		{
			get
			{
				return m_label_export_status;
			}
			set
			{
				m_label_export_status = value;
			}
		}
		public int stats_n_doc_paragraphs
		{
			get { return m_n_doc_paragraphs; }
		}
		public int status_n_doc_paragraphs_processed
		{
			get { return m_n_doc_paragraphs_processed; }
		}
		public int stats_n_db_exported_paragraphs
		{
			get { return m_n_db_exported_paragraphs; }
		}
		public int article_id
		{
			get
			{
				return m_article_id;
			}
			set
			{
				m_article_id = value;
			}
		}
		public export_settings settings
		{
			get
			{
				return m_settings;
			}
			set
			{
				m_settings = value;
			}
		}
		public db_connection db_connection
		{
			get
			{
				return m_db_connection;
			}
			set
			{
				m_db_connection = value;
			}
		}
		public Microsoft.Office.Tools.Word.Document doc
		{
			get
			{
				return m_doc;
			}
			set
			{
				m_doc = value;
			}
		}

		//protected methods
		//convert table cell to <td class="..." ...> ... </td>
		protected string convert_table_row_cell(Cell c, int row_index, bool is_list, ref int ndx)
		{
			// The heading class applies only to the first row (index 0) and only when the settings
			// say the first row is a heading.
			string str_td_class = ( (row_index <= 0) && m_settings.tables_first_row_is_heading)
									? m_settings.css_class_table_heading 
									: m_settings.css_class_table_cells ;
			// Indent is nesting level + 2, one tab deeper than the row; for a top-level table
			// (nesting 1) that is 2 tabs.
			string str_margin = str_indent_line(c.NestingLevel + 2);
			// Only percent widths are written, e.g. a preferred width of 25.0 gives width="25%";
			// other width types leave the attribute out.
			string str_style = (c.PreferredWidthType != WdPreferredWidthType.wdPreferredWidthPercent)? ""
								: "width=\"" +  ((int)c.PreferredWidth).ToString () + "%\"" ;
			string s_out = str_margin + "<td class=\"" + str_td_class + "\" " + str_style + " valign=\"top\">";
			// para_ndx follows ndx so the walk below advances one Word paragraph for each index step
			// taken by convert_paragraph, and stops at the paragraph after the cell's last one.
			int para_ndx = ndx;
			// Conversion starts at the cell's first paragraph and stops once a paragraph lies
			// outside the cell range.
			Microsoft.Office.Interop.Word.Paragraph para = c.Range.Paragraphs[1];
			// process all paragraphs in the cell
			while ((para != null) && (para.Range.InRange(c.Range)))
			{
				// is_table is true so a table inside this paragraph's range is not expanded again;
				// ndx advances by however many paragraphs were consumed.
				s_out += convert_paragraph(para, false, is_list, true, ref ndx);

				// move to the next word paragraph
				while (para_ndx < ndx)
				{
					// Steps the Word paragraph forward once per index step, e.g. ndx moving from 7
					// to 9 means two calls to Next.
					para_ndx++;
					para = para.Next(ref missing);
					if (para == null) break;
				}
			}
			// remove the last line break
			if (s_out.EndsWith("<br>\n")) s_out = s_out.Substring(0, s_out.Length - 5);
			// close the cell
			if (s_out.EndsWith(" valign=\"top\">")) s_out += "&nbsp;";
			// A cell with no output gets "&nbsp;" before it is closed so it still renders at full
			// height.
			s_out += "</td>\n";
			// The returned text always ends with "</td>\n".
			return s_out;
		}
		//convert table row to <tr> ... </tr>
		protected string convert_table_row(Row r, int row_index, bool is_list,  ref int ndx)
		{
			// One tab shallower than the cells, so cells sit inside the row visually.
			string str_margin = str_indent_line(r.NestingLevel + 1);
			string s_out = str_margin + "<tr>\n";
			foreach (Cell c in r.Cells )
			{
				s_out += convert_table_row_cell(c, row_index, is_list, ref ndx);
			}
			s_out += str_margin + "</tr>\n";
			return s_out;
		}
		//convert table to <table ...> ... </table>
		protected string convert_table(Table t, bool is_list, ref int ndx)
		{
			int n_row_index = 0;
			string str_margin = str_indent_line(t.NestingLevel);
			string s_out = str_margin + "<Table border=0 cellspacing=\"" +
							Convert.ToInt32(t.Spacing).ToString() + "\" cellpadding=\"" +
							Convert.ToInt32(t.LeftPadding).ToString() +
							"\" style=\"border-top:1px solid lightblue;border-right:1px solid lightblue;border-bottom:1px solid lightblue;\"";

			switch (t.PreferredWidthType)
			{
				case WdPreferredWidthType.wdPreferredWidthPercent:
					// Percent widths are capped at 90, so a 100% table is written as width="90%".
					s_out += " width=\"" + Math.Min((int)t.PreferredWidth, 90) .ToString () + "%\" ";
					break;
				case WdPreferredWidthType.wdPreferredWidthPoints:
					// A point width is written as it is.
					s_out += " width=\"" + ((int)t.PreferredWidth).ToString() + "\" ";
					break;
				default :
					// Any other width type gives a full-width table.
					s_out += " width=\"100%\" ";
					break;
			}
			s_out += ">\n" + str_margin + "<tbody>\n";
			//row by row
			foreach (Row r in t.Rows)
			{
				s_out += convert_table_row(r, n_row_index, is_list, ref ndx);
				n_row_index ++;
				// Besides the paragraphs consumed by its cells, each row takes one extra step of
				// the document paragraph index.
				ndx = ndx + 1;	// avoid rows
			}
			s_out += str_margin + "</tbody>\n" + str_margin + "</table>\n";

			return s_out;
		}
		protected string convert_range_book_marks(Range r)
		{
			string s_out = "";
			if (r.Bookmarks.Count > 0)
			{
				foreach (Microsoft.Office.Interop.Word.Bookmark bookm in r.Bookmarks)
				{
					// One empty anchor per bookmark lets links target the bookmark name; a single
					// newline follows the whole group.
					s_out += "<a name=\"" + bookm.Name + "\" />";
				}
			}
			if (s_out.Length > 0) s_out = s_out + "\n";
			return s_out;
		}
		protected string convert_range_images(Range r)
		{
			string s_out = "";
			if (r.InlineShapes.Count > 0)
			{
				bool is_not_found = false;
				foreach (InlineShape s in r.InlineShapes )
				{
					if (s.IsPictureBullet) continue;	// discard picture bullets - list bullets
					// Reset for each shape, so a missing link on one picture does not affect the
					// next.
					is_not_found = false;
					s_out += "<img width=\"" + Convert.ToInt32(s.Width).ToString()
							+ "\" height=\"" + Convert.ToInt32(s.Height).ToString() + "\"";
					// Only linked pictures get a src attribute, made from the configured image
					// path and the link's source name.
					if( s.Type == WdInlineShapeType.wdInlineShapeLinkedPicture)
					{
						LinkFormat lnk = s.LinkFormat;
						if( lnk != null)
						{
							if (lnk.SourceName != null)
								s_out += " src=\"" + combine_html_path(m_settings.img_path, lnk.SourceName) + "\""; 
							else
								is_not_found = true;
						}
						else
							is_not_found = true;
					}
					// A linked picture without link details still gets a src, pointing at the
					// image path with an empty file name.
					if( is_not_found)
						s_out += " src=\""+ combine_html_path(m_settings.img_path, "") +"\"";
					s_out += " />";

				}
			}
			return s_out;
		}
		protected string convert_range_lists(Range r, bool is_title, bool is_table, ref int ndx)
		{
			string s_out = "";
			// Lists are converted from the first list paragraph of the range and continue through
			// the following paragraphs.
			if (is_list_range(r))
			{
				int n_ndx_begin = ndx;
				string str_item;
				// Tracks the Word level of the innermost open <ul>; each paragraph can open or
				// close at most one level.
				int n_open_level_no = r.ListFormat.ListLevelNumber;
				int n_lf_level_no ;
				int n_list_levels = 1;
				Microsoft.Office.Interop.Word.Paragraph list_para = r.ListParagraphs[1];
				// The outer list is opened before the loop and counted in n_list_levels = 1.
				s_out += m_html_attrib_list.start_tag;
				m_html_list_stack.Push(m_html_attrib_list);
				while (is_list_range(list_para.Range))
				{
					n_lf_level_no = list_para.Range.ListFormat.ListLevelNumber;
					// Deeper item: open one more nested <ul>. Levels 1,2,2,1 give open, open,
					// close, then one final close after the loop.
					if (n_lf_level_no > n_open_level_no)
					{
						s_out += m_html_attrib_list.start_tag;
                        
                        m_html_list_stack.Push(m_html_attrib_list);
						n_list_levels++;
						n_open_level_no++;
					}
					else if ((n_lf_level_no < n_open_level_no) && (n_list_levels > 0))
					{
						// Shallower item: close one nested <ul> and keep n_list_levels equal to
						// the number of <ul> tags still open.
						s_out += m_html_attrib_list.end_tag;
						m_html_list_stack.Pop();
						n_list_levels--;
						n_open_level_no--;
					}
					// is_list true makes the item drop its paragraph-mark line end and stops list
					// detection from recursing; ndx advances past the item.
					str_item = convert_paragraph(list_para, is_title, true, is_table, ref ndx);
					if (str_item.Length > 0)
						s_out += "\n<li>" + str_item + "</li>";

					// The walk ends at the first paragraph that is no longer a list or at the
					// document end.
					list_para = list_para.Next(ref missing);
					if (list_para == null) break;	// important !!!
				}
				// If no item consumed a paragraph, the opening tag is discarded and ndx still
				// moves one step, so the caller's loop always progresses.
				if( n_ndx_begin == ndx)
				{
					s_out = "";
					ndx++;
				}
				else
				{
					// Closes every level still open, popping the list stack once for each.
					for (int i = 0; i < n_list_levels; i++)
					{
						m_html_list_stack.Pop();
						s_out = s_out + "\n" + m_html_attrib_list.end_tag;
					}
				}
			}
			return s_out;
		}
		protected string convert_character(Microsoft.Office.Interop.Word.Style range_style, doc_css_style cur_map_item, string str_char)
		{
			string str_out = str_char;
			string[] script_char = { "&", "<", ">" };
			string[] html_char = { "&amp;", "&lt;", "&gt;" };
			bool b_translate = true;

			// With no style mapping, escaping stays on; a mapped style can turn it off to pass
			// HTML through.
			if (cur_map_item != null) b_translate = cur_map_item.is_translate_html;

			if (b_translate)
			{
				for (int i = 0; i < script_char.Length; i++)
				{
					// "&" is replaced first; otherwise the "&" in "&lt;" and "&gt;" would be
					// escaped a second time.
					str_out = str_out.Replace(script_char[i], html_char[i]);
				}
			}
			return str_out;
		}
		protected string convert_range_characters(Range r, bool is_title, bool is_list, bool is_table)
		{
			if (r == null) return "";
			string s_out = "";
			// Word character ranges are 1-based, hence the loop runs from 1 to Count.
			int n_range_count = r.Characters.Count;
			int i;
			Microsoft.Office.Interop.Word.Range rr;
			Microsoft.Office.Interop.Word.Style range_style = 	(Microsoft.Office.Interop.Word.Style)r.Style;
			string s1;
			int n_char_code ;
			int n_fonts_inactivity_period;	//  values 0, +
			// Looked up once per range by the range's local style name, and used for every
			// character's escaping choice.
			doc_css_style cur_map_item = m_settings.map_get_item_by_doc_style(range_style.NameLocal);

			for (i = 1; i <= n_range_count; i++)
			{
				// Counts active inline tags this character switches off; that many entries are
				// popped from the top of the shared stack, whatever kind they are.
				n_fonts_inactivity_period = 0;
				s1 = "";
				rr = r.Characters[i];
				// Characters whose Hidden value is neither 0 nor word_uknown_value are skipped
				// entirely.
				if ((rr.Font.Hidden == 0) || (rr.Font.Hidden == word_uknown_value))
				{

					// Code 12 is the form feed Word uses for a page break, 13 is a paragraph mark
					// and 10 is a line feed.
					n_char_code = Convert.ToInt32(rr.Text.ToCharArray()[0]);

					// start to convert
					if (n_char_code == 12)
					{
						// page break -> do not convert it if it is a list
						if (!is_list) s1 += str_html_end_of_line(range_style, is_title, is_list, is_table);
					}
					else
					{
						// bold
						if (rr.Bold != 0)
						{
							// Titles never get <b>, so an already bold heading style adds no tag.
							if ((!m_html_attrib_bold.active) && (!is_title))
							{
								s1 += "<b>";
								m_html_attrib_bold.active = true;
								m_html_attrib_stack.Push(m_html_attrib_bold);
							}
						}
						else
							if (m_html_attrib_bold.active)
								n_fonts_inactivity_period++;


						// color
						// specially check if we do not have the autormatic color: 0xff000000
						if (rr.Font.Color != WdColor.wdColorAutomatic)
						{
							// The font tag takes the color of the first colored character and
							// stays open until a character with automatic color.
							if (!m_html_attrib_font.active)
							{
								s1 += "<font color=\"" + get_Word_color_name(rr.Font.Color) + "\">";
								m_html_attrib_font.active = true;
								m_html_attrib_stack.Push(m_html_attrib_font);
							}
						}
						else
							if (m_html_attrib_font.active)
								n_fonts_inactivity_period++;

						// italic
						if (rr.Font.Italic != 0)
						{
							if ((!m_html_attrib_italic.active))
							{
								s1 += "<i>";
								m_html_attrib_italic.active = true;
								m_html_attrib_stack.Push(m_html_attrib_italic);
							}
						}
						else
							if (m_html_attrib_italic.active)
								n_fonts_inactivity_period++;

						// underline
						if (rr.Font.Underline != WdUnderline.wdUnderlineNone)
						{
							if ((!m_html_attrib_underline.active))
							{
								s1 += "<u>";
								m_html_attrib_underline.active = true;
								m_html_attrib_stack.Push(m_html_attrib_underline);
							}
						}
						else
							if (m_html_attrib_underline.active)
								n_fonts_inactivity_period++;


						// convert paragraph characters
						if (n_char_code == 13)
						{
							// Inside lists the paragraph mark emits nothing, because the list code
							// wraps the item in <li> instead.
							if (!is_list)
							{
								s1 += str_html_end_of_line(range_style, is_title, is_list, is_table);
								// str_html_end_of_line already popped every open tag, so none may
								// be popped again below.
								n_fonts_inactivity_period = 0;		//  end the fonts
							}
						}
						else
						{
							// Line feeds are dropped; every other character is escaped and
							// appended.
							if (n_char_code != 10)
								s1 += convert_character(range_style, cur_map_item, rr.Text);
						}

						// Closing tags go to s_out before s1, so they precede any tag opened for
						// this same character: "a", bold "b", then "c" gives "a<b>b</b>c".
						for (int n = 0; n < n_fonts_inactivity_period; n++)
						{
							html_attribute o = m_html_attrib_stack.Pop();
							s_out += o.end_tag;
							o.active = false;
						}
						s_out += s1;
					}
				}
			} //  end for
			// post processing cut the very last break line
			if (is_title && s_out.EndsWith("<br>\n")) s_out = s_out.Substring(0, s_out.Length - 5);


			return s_out;
		}
		protected string convert_range(Microsoft.Office.Interop.Word.Range r, bool is_title, bool is_list, bool is_table, ref int ndx)
		{
			// ndx is the 1-based document paragraph index; a value past the count throws.
			if (ndx > m_doc.Paragraphs.Count) throw new ArgumentOutOfRangeException("Paragraph index is out of range.");

			string s1 = "";

			// Images and bookmark anchors come before the text of the same range.
			s1 += convert_range_images(r);
			s1 += convert_range_book_marks(r);

			display_status(ndx);
			// Exactly one branch advances ndx: lists by their items, tables by cells and rows,
			// plain text by one.
			if (!is_list && is_list_range(r))
			{
				s1 += convert_range_lists(r, is_title, is_table, ref ndx);
			}
			else
				if (!is_table && (r.Tables.Count > 0))
				{
					foreach (Table t in r.Tables)
						s1 += convert_table(t, is_list, ref ndx);
				}
				else
				{
					s1 += convert_range_characters(r, is_title, is_list, is_table);
					// One document paragraph consumed.
					ndx = ndx + 1;
				}

			// just in case
			s1 = s1.Replace("\x0001", "");

			return s1;
		}
		protected string convert_paragraph(Microsoft.Office.Interop.Word.Paragraph p, bool is_title, bool is_list, bool is_table, ref int ndx)
		{
			if (ndx > m_doc.Paragraphs.Count) throw new ArgumentOutOfRangeException("Paragraph index is out of range.");

			Microsoft.Office.Interop.Word.Range r = p.Range;
			string s1 = "";

			s1 += convert_range(r, is_title, is_list, is_table, ref ndx);

			return s1;
		}
		private string pop_all_styles()
		{
			// Closes open mapped styles, the most recent first, each end tag followed by a
			// newline.
			if (m_styles_stack.Count <= 0) return ""; // standard
			string s_out = "";
			while (m_styles_stack.Count > 0)
			{
				doc_css_style sst = m_styles_stack.Pop();
				s_out = s_out + sst.html_end_tag + "\n";
			}

			return s_out;
		}

		//public methods
		// main conversion routine
		public int export_document()
		{
			// Returns 0 on every failed precondition, including the database checks below;
			// otherwise it returns the document's paragraph count.
			if ((m_db_connection == null) || (m_settings == null) || (m_doc == null)) return 0;

			// check db connection
			m_conn = m_db_connection.connection_oledb;
			// Kept in m_conn for insert_paragraph, which uses this same connection object.
			if (m_conn == null) return 0;

			// check settings
			if (!m_settings.is_valid) return 0;

			// test insert article
			if (!insert_article()) return 0;
			// The article header row must exist before any paragraph rows can reference its id.
			if (m_article_id == 0) return 0;

			Microsoft.Office.Interop.Word.Style doc_par_style;
			string str_last_paragraph = "",
				str_the_whole_paragraph = "";
			// Rows get display orders 10, 20, 30, and so on, in document order.
			int n_display_order = 10;
			int n_count = m_doc.Paragraphs.Count;
			// Advanced only inside convert_paragraph through the ref argument, never by the loop
			// itself.
			int n_ndx = 1;
			Microsoft.Office.Interop.Word.Paragraph word_paragraph;

			doc_css_style theme_doc_paragraph_mapped_to_doc_style = null,
							doc_paragraph_mapped_to_doc_style = null;

			//reset info counters
			m_n_doc_paragraphs = n_count;
			m_n_db_exported_paragraphs = 0;
			m_n_doc_paragraphs_processed = 0;

			//reset the stacks
			m_html_attrib_stack.Clear();
			m_html_list_stack.Clear();
			m_styles_stack.Clear();

			if (m_progress_bar != null)
			{
				m_progress_bar.Value = 0;
				m_progress_bar.Minimum = 0;
				m_progress_bar.Maximum = n_count;
			}
			//  main loop
			while (n_ndx <= n_count)
			{
				// Word paragraph collections are 1-based, matching n_ndx.
				word_paragraph = m_doc.Paragraphs[n_ndx];
				doc_par_style = (Microsoft.Office.Interop.Word.Style)word_paragraph.Style;

				display_status(n_ndx);

				// The title style is matched by local name, ignoring case.
				if (String.Compare(doc_par_style.NameLocal, m_settings.doc_paragraph_title_style_name, true) == 0)
				{
                    
					// in case we have encountered a theme heading paragraph 
					if ((str_last_paragraph.Length > 0) || (str_the_whole_paragraph.Length > 0))
					{
						// Flushes the previous row even if it has only a title and no body, or a
						// body with no title before it.
						str_the_whole_paragraph += pop_all_styles();
						// The row is still counted as processed when the insert fails; only the
						// export counter is skipped.
						if (insert_paragraph(m_article_id, n_display_order, str_last_paragraph, str_the_whole_paragraph))
							m_n_db_exported_paragraphs++;
						str_last_paragraph = "";
						str_the_whole_paragraph = "";
						// Each later row sorts 10 after the previous one.
						n_display_order += 10;

                        //reset the stack
                        m_styles_stack.Clear();

                        doc_paragraph_mapped_to_doc_style = null;
						theme_doc_paragraph_mapped_to_doc_style = null;

					}
					
					// The title's HTML is held until the next title or the document end, then
					// inserted with the body collected after it.
					str_last_paragraph = convert_paragraph(word_paragraph, true, false, false, ref n_ndx);
				}
				else // standard paragraph - convert it and add to the whole paragraph buffer
				{
					// A mapping found here wraps this paragraph and any following paragraphs of
					// the same style in one start/end tag pair.
					doc_paragraph_mapped_to_doc_style = m_settings.map_get_item_by_doc_style(doc_par_style.NameLocal);
                    
					if (doc_paragraph_mapped_to_doc_style != null)	// we have it in mappings
					{
						// Same style as the open one, compared case-insensitively: nothing is
						// added, so consecutive paragraphs share the open tag.
						if (m_styles_stack.Count > 0)	// we are already in a tag
						{
							theme_doc_paragraph_mapped_to_doc_style = m_styles_stack.Peek();
							// A different mapped style closes the open tag and opens the new one,
							// keeping at most one style on the stack.
							if (String.Compare(theme_doc_paragraph_mapped_to_doc_style.doc_style_name,
									doc_paragraph_mapped_to_doc_style.doc_style_name, true) != 0)
							{
                                
								str_the_whole_paragraph = str_the_whole_paragraph + 
									theme_doc_paragraph_mapped_to_doc_style.html_end_tag + "\n";
								m_styles_stack.Pop();
								str_the_whole_paragraph = str_the_whole_paragraph + 
									doc_paragraph_mapped_to_doc_style.html_start_tag + "\n";
								m_styles_stack.Push(doc_paragraph_mapped_to_doc_style);
							}
						}
						else // we are not yet in a tag
						{
							str_the_whole_paragraph = str_the_whole_paragraph + 
													doc_paragraph_mapped_to_doc_style.html_start_tag + "\n";
							m_styles_stack.Push(doc_paragraph_mapped_to_doc_style);
							
						}
					}
					else // we do not have it in mappings - convert it as normal paragraph, report it and then close the environment, if any
					{
						// An unmapped paragraph ends any open mapped style, so it is emitted
						// outside the wrapper.
						if (m_styles_stack.Count > 0)  // we are already in a tag
						{
							theme_doc_paragraph_mapped_to_doc_style = m_styles_stack.Pop();
							str_the_whole_paragraph = str_the_whole_paragraph + 
									theme_doc_paragraph_mapped_to_doc_style.html_end_tag + "\n";
						}							

					}
					// is_title false lets bold tags and line endings be emitted for body text.
					str_the_whole_paragraph += convert_paragraph(word_paragraph, false, false, false, ref n_ndx);
				}

			}
			// save the last paragraph
			if ((str_last_paragraph.Length > 0) || (str_the_whole_paragraph.Length > 0))
			{
				str_the_whole_paragraph += pop_all_styles();
				if (insert_paragraph(m_article_id, n_display_order, str_last_paragraph, str_the_whole_paragraph))
					m_n_db_exported_paragraphs++;
			}
			// n_ndx ends past the last paragraph, e.g. 41 for 40 paragraphs, so this is normally
			// the full count.
			m_n_doc_paragraphs_processed = Math.Min(n_ndx, m_n_doc_paragraphs);
			// Returns the document paragraph count, not the number of rows inserted.
			return m_n_doc_paragraphs;
		}

		//* insert article into db - article header
		protected bool insert_article()
		{
			// connection_oledb is read again below, which closes and reopens the same connection
			// object export_document holds in m_conn.
			if ((m_db_connection == null) || (m_doc == null) || (m_settings == null)) return false;

			// check connection
			m_conn = m_db_connection.connection_oledb;

			// insert to DB
			// put together the sql command
			string sql_cmd = "INSERT INTO sm_themes("
							+ "  categ_id, lang_id, layout_id, title_layout_id, description"
							 + ", title"
							  + ") "
							   + "SELECT "
								+ m_settings.article_category_id.ToString() + ","
										+ m_settings.article_language_id.ToString() + ","
										+ m_settings.article_layout_id.ToString() + ","
										+ m_settings.article_title_layout_id.ToString()
										+ ", ?, "
										+ " ? "
											+ "\n SELECT SCOPE_IDENTITY()";
			// create the commands
			OleDbCommand cmd_ins = new OleDbCommand(sql_cmd, m_conn);
			// OLE DB placeholders are positional, so these two values must be added in the same
			// order as the two ? marks: description, then title.
			cmd_ins.Parameters.AddWithValue("@description", m_settings.article_description ?? "");
			cmd_ins.Parameters.AddWithValue("@title", m_settings.article_title ?? "");
			OleDbDataReader r = null;
			try
			{
				r = cmd_ins.ExecuteReader();
				if (r.Read())
				{
					// The new article id is read from the first column of the first row returned
					// by the batch.
					m_article_id = Convert.ToInt32(r.GetValue(0));
				}
			}
			catch (OleDbException err)
			{
				MessageBox.Show("Couldn't insert article:\r\n" + err.Message, "Insert article error",
									MessageBoxButtons.OK, MessageBoxIcon.Stop);
				return false;
			}
			catch (Exception err)
			{
				MessageBox.Show("Couldn't insert article:\r\n" + err.Message, "Insert article error",
									MessageBoxButtons.OK, MessageBoxIcon.Stop);
				return false;
			}
			finally
			{
				if (r != null) r.Close();
				cmd_ins.Dispose();
			}
			return true;
		}
		protected string str_now_yyyyMMdd_hhmmss()
		{
			DateTime dt = DateTime.Now;
			// Four-digit year, slash-separated date, and a 24-hour clock.
			string s = String.Format("{0:yyyy/MM/dd HH:mm:ss}", dt);
			return s;
		}
		protected bool insert_paragraph(int article_id, int index, string str_title, string str_text)
		{
			// The article_id parameter is not used; the row is tied to m_article_id.
			if ((m_conn == null) || (m_article_id == 0) || (m_settings == null)) return false;

			// remove excessive </u> tags in front of list start tags

			str_text = str_text.Replace("</u>" + html_list_start_tag + "\n", html_list_start_tag + "\n");

            str_now_yyyyMMdd_hhmmss();

			// put together the sql command for update
			string sql_cmd = "INSERT INTO sm_pg_theme_text( theme_id, display_order, description, title, memo, preformated )\n"
							 + " SELECT " + m_article_id.ToString() + ","
										+ index.ToString() + ", ?,  "
										+ "NULL" + ", ?, ";
			// The preformated column is 1 or 0 according to the settings flag.
			if (m_settings.preformated_paragraphs) sql_cmd += "1 ";
			else sql_cmd += "0 ";

			// create the commands
			OleDbCommand cmd_upd = new OleDbCommand(sql_cmd, m_conn);
			// Positional again: the title fills description, the text fills memo, and the title
			// column is set to NULL in the SQL.
			cmd_upd.Parameters.AddWithValue("@description", str_title ?? "");
			cmd_upd.Parameters.AddWithValue("@memo", str_text ?? "");

			try
			{
				cmd_upd.ExecuteNonQuery();
			}
			catch (OleDbException err)
			{
				MessageBox.Show(err.Message);
				return false;
			}
			catch (Exception err)
			{
				MessageBox.Show(err.Message);
				return false;
			}
			finally
			{
				cmd_upd.Dispose();
			}
			return true;
		}

		//html helpers
		private string html_list_start_tag
		{
			// Built from the current settings on each read.
			get { return "<ul class=\"" + m_settings.css_class_list + "\">"; }
		}
		public string combine_html_path(string str_dir, string str_name)
		{
			// An empty directory gives a root path, e.g. "" and "a.png" give "/a.png".
			if (str_dir.Length <= 0) return @"/" + str_name;
			string s_out = str_dir;

			// check rules
			if (!str_dir.EndsWith(@"/")) s_out += @"/";
			// "img" and "a.png" give "img/a.png"; "img/" is not given a second slash.
			s_out += str_name;
			return s_out;
		}
		private bool is_list_range(Microsoft.Office.Interop.Word.Range r)
		{
			object from_value = null;
			// A range counts as a list when CountNumberedItems, called with null and the range's
			// own list level, reports more than zero items.
			object to_value = r.ListFormat.ListLevelNumber;

			// assume it is i currect only if to>from
			if (r.ListFormat.CountNumberedItems(ref from_value, ref to_value) > 0) return true;
			return false;
		}
		protected string get_Word_color_name(Microsoft.Office.Interop.Word.WdColor wd_color)
		{
			//color identificators
			switch (wd_color)
			{
				case WdColor.wdColorBlack: return "black";
				case WdColor.wdColorBlue: return "blue";
				case WdColor.wdColorBrown: return "brown";
				case WdColor.wdColorDarkBlue: return "darkblue";
				case WdColor.wdColorDarkGreen: return "darkgreen";
				case WdColor.wdColorDarkRed: return "darkred";
				case WdColor.wdColorGold: return "gold";
				case WdColor.wdColorGreen: return "green";
				case WdColor.wdColorIndigo: return "indigo";
				case WdColor.wdColorLavender: return "lavender";
				case WdColor.wdColorRed: return "red";
				case WdColor.wdColorWhite: return "white";
				case WdColor.wdColorYellow: return "yellow";
				default:
					//color may be specified in 0x00BBGGRR format
					int n_color = Convert.ToInt32(wd_color);
					// Word stores RGB colors with red in the low byte, e.g. 0x0000FF00 gives red
					// 0, green 255, blue 0, written as "#00ff00".
					int red = n_color & 0xFF;
					int green = (n_color >> 8) & 0xFF;
					int blue = (n_color >> 16) & 0xFF;
					return "#" + String.Format("{0:x2}{1:x2}{2:x2}", red, green, blue);
			}
		}
		private void display_status(int ndx)
		{
			if (m_label_status != null)
			{
				// Refresh repaints the labels at once, since conversion runs in one long loop
				// without returning to the UI.
				m_label_status.Text = "converting paragraph " + ndx.ToString() + " / " + m_n_doc_paragraphs.ToString();
				m_label_status.Refresh();
			}
			if (m_progress_bar != null)
			{
				// Clamped to the maximum, e.g. ndx 41 with 40 paragraphs shows 40.
				m_progress_bar.Value = (ndx > m_progress_bar.Maximum) ? m_progress_bar.Maximum : ndx;
			}
			if (m_label_export_status != null)
			{
				m_label_export_status.Text = "database paragraphs: " + m_n_db_exported_paragraphs.ToString();
				m_label_export_status.Refresh();
			}
		}
		protected string str_html_end_of_line(Microsoft.Office.Interop.Word.Style range_style, bool is_title, bool is_list, bool is_table)
		{
			string str_out = "";
			// Closes every open inline tag, most recent first, and marks each inactive so a later
			// character can reopen it.
			while (m_html_attrib_stack.Count > 0)
			{
				html_attribute o = m_html_attrib_stack.Pop();
				str_out += o.end_tag;
				o.active = false;
			}
			// Titles and list items get no line-end markup; other text gets the line ending the
			// settings give for its style name.
			if (!is_title && !is_list) str_out = str_out + m_settings.texte_end_line(range_style.NameLocal) + "\n";
			return str_out;
		}
		private string str_indent_line(int nesting_level)
		{
			string s = "";
			// Produces nesting_level - 1 tabs: level 3 gives two tabs, and levels 0 and 1 give
			// none.
			for (int i = 1; i < nesting_level; i++)
			{
				s += "\t";
			}

			return s;
		}


	}
}
