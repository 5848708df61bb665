/*
 * Tests of the add-in's actions pane: what the export panel shows at startup, when a new document
 * replaces it, and that closing the host window fires Shutdown. The first two tests share the
 * panel and document held by host_fixture. The shutdown test starts its own add-in in a separate
 * AppDomain and runs close_window there.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using dorsato.ppc;
using Xunit;

namespace tests
{
    public class start_tests
    {
        [Fact]
        public void pane_shows_version_styles_classes_and_status()
        {
            simpleSiteTemplate.simpleSiteExportDoc panel = host_fixture.panel;
            Assert.Equal(typeof(simpleSiteTemplate.simpleSitedoc).Assembly.GetName().Version.ToString(),
                         host_fixture.find<Label>(panel, "label_version").Text);
            ComboBox styles = host_fixture.find<ComboBox>(panel, "cbox_doc_styles_para_title");
            // The paragraph style box lists exactly these five styles, in this order.
            Assert.Equal(new[] { "Normal", "Heading 1", "Heading 2", "List Paragraph", "Code" },
                         styles.Items.Cast<iso_name_value_item>().Select(i => i.name));
            Assert.Equal("cell_class", host_fixture.find<ComboBox>(panel, "cbox_css_class_cells").Text);
            Assert.Equal("head_class", host_fixture.find<ComboBox>(panel, "cbox_css_class_table_heading").Text);
            Assert.Equal("list_class", host_fixture.find<ComboBox>(panel, "cbox_css_class_lists").Text);
            Assert.Equal("Configuration OK.", host_fixture.find<Label>(panel, "label_config_status").Text);
            // After startup the actions pane holds only the export panel.
            Assert.Single(host_fixture.addin.ActionsPane.Controls);
        }

        [Fact]
        public void new_makes_a_panel_only_when_the_last_one_was_closed()
        {
            simpleSiteTemplate.simpleSiteExportDoc panel = host_fixture.panel;
            // While the panel is alive, a new document keeps the same panel.
            host_fixture.document.RaiseNew();
            Assert.Same(panel, host_fixture.panel);

            panel.Dispose();
            // Once the panel is disposed, a new document adds a fresh one, and the pane still
            // holds only one control.
            host_fixture.document.RaiseNew();
            Assert.Single(host_fixture.addin.ActionsPane.Controls);
            Assert.False(host_fixture.panel.IsDisposed);
        }

        /// <summary>The add-in can start once in a process, so this runs in a domain of its own.</summary>
        [Fact]
        public void closing_the_window_shuts_the_add_in_down()
        {
            // The new domain reuses the current setup information so it loads the same assemblies;
            // Unload runs in finally even when the callback fails.
            AppDomain domain = AppDomain.CreateDomain("shutdown", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                domain.DoCallBack(close_window);
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        /// <summary>
        /// Static, so the cross-domain callback carries no test-class instance into the other
        /// domain.
        /// </summary>
        static void close_window()
        {
            simpleSiteTemplate.simpleSitedoc addin;
            Form window = example.host.open_window(example.host.open_document(), out addin);
            window.Show();
            bool shut_down = false;
            // Records whether the actions pane was already disposed when Shutdown fired; it stays
            // false if Shutdown never fires.
            addin.Shutdown += delegate { shut_down = addin.ActionsPane.IsDisposed; };
            window.Close();
            Assert.True(shut_down);
        }
    }
}
