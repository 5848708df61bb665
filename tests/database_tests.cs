/*
 * Drives the add-in's panel through its database buttons and checks both the panel's lists and the
 * SQLite files behind them. Each test builds its own database with create_database, which holds
 * the schema plus fixed rows: languages 1 and 2, category 7, layout 3 and title layout 4. It then
 * types a name into idc_db_name and clicks buttons inside with_dialogs, which catches and answers
 * any message box. All tests share one panel. Tests that need a fresh one dispose it and raise New
 * on the document, and tests that change stored settings put them back in finally blocks.
 */
using System.Linq;
using System.Windows.Forms;
using dorsato.ppc;
using Xunit;
using static tests.host_fixture;

namespace tests
{
    public class database_tests
    {
        /// <summary>
        /// Asserts that no window opened: an empty result from with_dialogs means the connect
        /// raised no error box.
        /// </summary>
        static void connect(simpleSiteTemplate.simpleSiteExportDoc pane, string database)
        {
            find<TextBox>(pane, "idc_db_name").Text = database;
            Assert.Empty(with_dialogs(() => click(pane, "btn_connect")));
        }

        /// <summary>
        /// Renders each item as "name=id" in list order, so one array checks both the shown name
        /// and the id.
        /// </summary>
        static string[] items(string list)
        {
            return find<ComboBox>(panel, list).Items.Cast<iso_name_value_item>().Select(i => i.name + "=" + i.id).ToArray();
        }

        [Fact]
        public void connect_and_refresh_fill_the_lists()
        {
            create_database("site_connect");
            connect(panel, "site_connect");
            // Deutsch comes before English although English has id 1, so the expected order
            // follows the names, not the ids.
            Assert.Equal(new[] { "Deutsch=2", "English=1" }, items("cbox_languages"));
            Assert.Equal(new[] { "News=7" }, items("cbox_article_categ"));
            Assert.Equal(new[] { "Plain=3" }, items("cbox_article_layout"));
            Assert.Equal(new[] { "Centered=4" }, items("cbox_title_layout"));

            // The row is added behind the panel's back, so it can only appear if the refresh
            // button reads the table again.
            sql("site_connect", "INSERT INTO sm_themes_categ VALUES (8, 'Archive')");
            click(panel, "btn_download_db_settings");
            Assert.Equal(new[] { "Archive=8", "News=7" }, items("cbox_article_categ"));
        }

        [Fact]
        public void a_database_that_does_not_exist_shows_the_error_and_leaves_the_lists_empty()
        {
            // A new panel, as after the user closed the last one, has no lists yet.
            panel.Dispose();
            document.RaiseNew();
            find<TextBox>(panel, "idc_db_name").Text = "nowhere";
            // Single requires exactly one box, answered with OK. Its text must quote the database
            // name.
            Form box = with_dialogs(() => click(panel, "btn_connect"), answer(DialogResult.OK)).Single();
            Assert.Contains("\"nowhere\"", message_of(box));
            foreach (string list in new[] { "cbox_languages", "cbox_article_categ", "cbox_article_layout", "cbox_title_layout" })
            {
                Assert.Empty(items(list));
            }

            // A database without one of the lists' tables: that list stays empty and still paints.
            create_database("site_no_categ");
            // Only the category table is missing, so only that list's load should fail.
            sql("site_no_categ", "DROP TABLE sm_themes_categ");
            find<TextBox>(panel, "idc_db_name").Text = "site_no_categ";
            box = with_dialogs(() => click(panel, "btn_connect"), answer(DialogResult.OK)).Single();
            Assert.Contains("sm_themes_categ", message_of(box));
            Assert.Empty(items("cbox_article_categ"));
            // paints reads the pixel at (1,1). A list whose failed load never reached EndUpdate
            // draws blank white, so it fails here.
            Assert.True(paints(find<ComboBox>(panel, "cbox_article_categ")));
        }

        [Fact]
        public void a_stored_driver_that_no_provider_answers_shows_the_error_on_connect()
        {
            create_database("site_driver");
            panel.Dispose();
            document.RaiseNew();
            // Kept so the finally block can restore the stored driver for the later tests.
            simpleSiteTemplate.Properties.Settings p = simpleSiteTemplate.Properties.Settings.Default;
            try
            {
                // The inner with_dialogs answers the box that Save opens. The outer callback needs
                // no answer because Save closes the dialog.
                with_dialogs(() => click(panel, "btn_config"), dlg =>
                {
                    find<TextBox>(dlg, "idc_db_driver").Text = "Microsoft.Jet.OLEDB.4.0";
                    with_dialogs(() => click(dlg, "btn_save"), answer(DialogResult.OK));
                });
                // Once through Settings' Save, then in a new panel that reads the stored driver.
                for (int i = 0; i < 2; i++)
                {
                    find<TextBox>(panel, "idc_db_name").Text = "site_driver";
                    // Both passes must give the same single box. The first pass uses the driver
                    // just saved; the second uses the one a new panel reads back from stored
                    // settings.
                    Form box = with_dialogs(() => click(panel, "btn_connect"), answer(DialogResult.OK)).Single();
                    Assert.Equal("The 'Microsoft.Jet.OLEDB.4.0' provider is not registered on the local machine.", message_of(box));
                    Assert.Empty(items("cbox_languages"));
                    // A new panel is raised at the end of each pass, so the second pass cannot
                    // reuse state from the first panel.
                    panel.Dispose();
                    document.RaiseNew();
                }
            }
            finally
            {
                // Without this, every later test that connects would fail with the provider error,
                // since all tests share the stored settings.
                p.db_driver = "SQLOLEDB.1";
                p.Save();
                panel.apply_application_settings();
            }
        }

        /// <summary>
        /// Readies the panel for export. Category, layout and title layout stay as connect filled
        /// them; each list holds just one row.
        /// </summary>
        static void fill_article(string database, string article_ref)
        {
            create_database(database);
            connect(panel, database);
            select(find<ComboBox>(panel, "cbox_doc_styles_para_title"), "Heading 1");
            select(find<ComboBox>(panel, "cbox_languages"), "English");
            find<TextBox>(panel, "idc_article_description").Text = article_ref;
            find<TextBox>(panel, "idc_article_title").Text = "Demo";
        }

        [Fact]
        public void proceed_without_article_ref_lists_what_is_missing_and_writes_nothing()
        {
            // An empty description must stop the export before anything is written. The box has
            // the title "Settings error", and sm_themes stays empty.
            fill_article("site_invalid", "");
            Form box = with_dialogs(() => click(panel, "btn_export"), answer(DialogResult.OK)).Single();
            Assert.Equal("Settings error", box.Text);
            Assert.Equal("Please provide the article's description", message_of(box));
            Assert.Empty(sql("site_invalid", "SELECT * FROM sm_themes"));
        }

        [Fact]
        public void proceed_exports_the_article_and_one_row_per_section()
        {
            // One stored mapping turns paragraphs in the Code style into a span of class
            // code_class with a pre block.
            store_map("Code=code_class=True=False");
            try
            {
                fill_article("site_export", "demo-1");
                find<CheckBox>(panel, "cb_table_heading_1st_line").Checked = true;
                // A successful export opens no window at all.
                Assert.Empty(with_dialogs(() => click(panel, "btn_export")));

                // Single requires exactly one article row. It holds the new row's id, the ids
                // chosen in the lists, the description and the title.
                Assert.Equal(new object[] { 1L, 7L, 1L, 3L, 4L, "demo-1", "Demo" }, sql("site_export", "SELECT * FROM sm_themes").Single());
                var sections = sql("site_export", "SELECT theme_id, display_order, description, title, memo, preformated FROM sm_pg_theme_text ORDER BY display_order");
                Assert.Equal(2, sections.Count);
                // Display order moves in steps of 10, and the title column (the fourth) is null.
                Assert.Equal(new object[] { 1L, 10L, "Introduction", System.DBNull.Value }, sections[0].Take(4));
                // The list class comes from the css_list value the fixture stored. An indented
                // item opens a nested ul inside the outer one.
                Assert.Equal("<a name=\"intro\" />\nSome <b>bold</b>, <i>italic</i>, <u>underlined</u> and <font color=\"red\">red</font> text.<br>\n" +
                             "<ul class=\"list_class\">\n<li>First item</li><ul class=\"list_class\">\n<li>Nested item</li></ul>\n<li>Second item</li>\n</ul>",
                             (string)sections[0][4]);
                Assert.Equal(new object[] { 1L, 20L, "Details", System.DBNull.Value }, sections[1].Take(4));
                // The heading row uses head_class because of the checkbox set above; the other
                // cells use cell_class. Both are fixture settings.
                Assert.Equal("<Table border=0 cellspacing=\"0\" cellpadding=\"5\" style=\"border-top:1px solid lightblue;border-right:1px solid lightblue;border-bottom:1px solid lightblue;\" width=\"100%\" >\n<tbody>\n" +
                             "\t<tr>\n\t\t<td class=\"head_class\"  valign=\"top\">Name</td>\n\t\t<td class=\"head_class\"  valign=\"top\">Value</td>\n\t</tr>\n" +
                             "\t<tr>\n\t\t<td class=\"cell_class\"  valign=\"top\">width</td>\n\t\t<td class=\"cell_class\"  valign=\"top\">300</td>\n\t</tr>\n</tbody>\n</table>\n" +
                             "<img width=\"120\" height=\"80\" src=\"../images/photo.png\" /><br>\n" +
                             "<span class=\"code_class\"><pre>\nif (a < b) return;\n</pre></span>\n",
                             (string)sections[1][4]);
                Assert.Equal(false, sections[1][5]);
                // The status counts every paragraph processed against the total, then the number
                // of section rows written.
                Assert.Equal("processed: 14/14... db paragraphs: 2", find<Label>(panel, "label_status").Text);
            }
            finally
            {
                // With no lines, store_map empties the stored map, so later tests start without
                // mappings.
                store_map();
            }
        }
    }
}
