/*
 * Opens the panel's Settings, configuration-error and About windows and checks what they show and
 * store. Each test clicks a panel button inside with_dialogs and works in the window from the
 * answer callback, which must close it. Values read there go into locals and are asserted once
 * with_dialogs returns. Tests that store a style map clear it in finally, because every test
 * shares the stored settings and the one panel.
 */
using System.Linq;
using System.Windows.Forms;
using dorsato.ppc;
using Xunit;
using static tests.host_fixture;

namespace tests
{
    public class dialog_tests
    {
        [Fact]
        public void settings_adds_updates_removes_mappings_and_saves_them()
        {
            // Gives the mapping list one row to select and update later.
            store_map("Code=code_class=True=False");
            simpleSiteTemplate.Properties.Settings p = simpleSiteTemplate.Properties.Settings.Default;
            // Not saved, yet the dialog shows it, so the dialog reads the in-memory settings.
            p.db_database = "site_db";
            try
            {
                string empty_field_message = null;
                with_dialogs(() => click(panel, "btn_config"), dlg =>
                {
                    Assert.Equal("site_db", find<TextBox>(dlg, "idc_db_database_name").Text);
                    ListView map = find<ListView>(dlg, "lv_style_map");
                    // The stored line "Code=code_class=True=False" appears as four columns, with
                    // "x" for True and a blank for False.
                    Assert.Equal(new[] { "Code", "code_class", "x", " " }, map.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));

                    select(find<ComboBox>(dlg, "cbox_doc_styles_map"), "Heading 2");
                    TextBox css = find<TextBox>(dlg, "idc_css_style_map");
                    css.Text = "h2";
                    click(dlg, "btn_add_map");
                    Assert.Equal("h2", map.Items[1].SubItems[1].Text);

                    css.Text = "";
                    // An empty CSS field makes Add show a message and add no row. The message is
                    // kept for the check after the dialog closes.
                    empty_field_message = message_of(with_dialogs(() => click(dlg, "btn_add_map"), answer(DialogResult.OK))[0]);
                    Assert.Equal(2, map.Items.Count);

                    // Selecting a row loads its document style into the combo box, and Update then
                    // replaces only that row's class.
                    map.Items[0].Focused = true;
                    map.Items[0].Selected = true;
                    Assert.Equal("Code", find<ComboBox>(dlg, "cbox_doc_styles_map").Text);
                    css.Text = "code2";
                    click(dlg, "btn_update_map");
                    Assert.Equal("code2", map.Items[0].SubItems[1].Text);

                    map.Items[1].Focused = true;
                    // Remove acts on the focused row after the Yes answer. Only the updated Code
                    // row is left.
                    with_dialogs(() => click(dlg, "btn_remove_map"), answer(DialogResult.Yes));
                    Assert.Single(map.Items);

                    with_dialogs(() => click(dlg, "btn_save"), answer(DialogResult.OK));
                });
                Assert.Equal("Please select the document style and enter the mapped css span style", empty_field_message);
                // Save writes the map back in the same four-field form, and the panel's own
                // settings see the new class without being reopened.
                Assert.Equal(new[] { "Code=code2=True=False" }, p.doc_styles_css_map_doc.Cast<string>());
                Assert.Equal("code2", panel.settings.map_get_item_by_doc_style("Code").css_style_name);
            }
            finally
            {
                store_map();
            }
        }

        [Fact]
        public void settings_reload_shows_the_stored_values_again()
        {
            string after_reload = null, login = null;
            with_dialogs(() => click(panel, "btn_config"), dlg =>
            {
                TextBox list_class = find<TextBox>(dlg, "idc_css_list");
                list_class.Text = "changed";
                // Reload asks first, and once answered it discards the unsaved edit.
                with_dialogs(() => click(dlg, "btn_reload"), answer(DialogResult.OK));
                after_reload = list_class.Text;
                login = find<TextBox>(dlg, "idc_db_login").Text;
                dlg.Close();
            });
            // The reloaded class is the css_list value stored by the fixture, and the login field
            // reads back empty.
            Assert.Equal("list_class", after_reload);
            Assert.Equal("", login);
        }

        [Fact]
        public void config_errors_list_unfound_and_empty_mappings()
        {
            // One mapping names a style the document lacks and one has an empty value, so each
            // error kind counts one.
            store_map("Missing=x", "Code=");
            try
            {
                Assert.Equal("Configuration errors:\r\n1 Style(s) not found in the doucment.\r\n1 Empty style mappjng value(s).",
                             find<Label>(panel, "label_config_status").Text);
                string expected = "Styles not found in the document:\r\nMissing=x\r\nEmpty style mappings:\r\nCode=\r\n";
                string from_panel = null, from_settings = null;
                // The error list opens from both the panel and the Settings window; both must show
                // the same text.
                with_dialogs(() => click(panel, "btn_config_eerors"), f => { from_panel = find<TextBox>(f, "idc_error").Text; f.Close(); });
                with_dialogs(() => click(panel, "btn_config"), dlg =>
                {
                    with_dialogs(() => click(dlg, "btn_config_eerors"), f => { from_settings = find<TextBox>(f, "idc_error").Text; f.Close(); });
                    dlg.Close();
                });
                Assert.Equal(expected, from_panel);
                Assert.Equal(expected, from_settings);
            }
            finally
            {
                store_map();
            }
        }

        [Fact]
        public void about_shows_name_version_and_licence()
        {
            string product = null, licence = null;
            with_dialogs(() => click(panel, "btn_about"), f =>
            {
                product = find<Label>(f, "label_product").Text;
                licence = find<TextBox>(f, "idc_eula").Text;
                f.Close();
            });
            // The product label pairs the product name with the version of the assembly holding
            // common_tools.
            Assert.Equal("simpleSite Template " + typeof(common_tools).Assembly.GetName().Version, product);
            Assert.Equal(common_tools.str_eula, licence);
        }
    }
}
