/*
 * Edits the application's saved settings (database fields, CSS class names, paragraph title style
 * and a document-style-to-CSS map) in a modal dialog. The constructor and display_map parse the
 * stored map string into m_list_map, and each list view row keeps its map entry in Tag. The add,
 * update and remove handlers change m_list_map and the rows together, but nothing reaches the
 * settings until Save. Save runs apply_config, which copies the controls back into the settings,
 * persists them and then tells the parent dialog to apply them. Reload throws away unsaved setting
 * values and redisplays everything.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using simpleSiteTemplate.Properties;

namespace simpleSiteTemplate
{
    public partial class app_config : Form
    {
        /// <summary>
        /// Source of the document style list; when null, display_document_styles returns false and
        /// both style combo boxes stay empty.
        /// </summary>
        simpleSitedoc m_doc;
        /// <summary>
        /// The shared default settings object: apply_config writes into it and saves it, and Reload
        /// reverts it to the last saved values.
        /// </summary>
        Properties.Settings m_cfg;
        /// <summary>
        /// May be null, in which case apply_config skips the parent notification; it is also handed
        /// to the configuration errors dialog.
        /// </summary>
        simpleSiteExportDoc m_parent_dlg;
        /// <summary>
        /// Working copy of the style map; list view rows reference these same entries, so editing
        /// an entry through a row's Tag changes the list.
        /// </summary>
        private doc_css_style_list m_list_map;
 

        public app_config(simpleSitedoc doc, simpleSiteExportDoc dlg_parent)
        {

            InitializeComponent();
            m_doc = doc;            
            m_cfg = Properties.Settings.Default;
            m_parent_dlg = dlg_parent;
            m_list_map = new doc_css_style_list();
            // Entries in the stored collection are split on "=", the same separator apply_config
            // uses to write the map back.
            m_list_map.parse_string_collection(m_cfg.doc_styles_css_map_doc, "=");
        }

        /// <summary>
        /// Builds the four map columns. The two text columns share the width left over by the two
        /// narrow flag columns. With the designer width of 335 they get 335/2 - 80 + 15 = 102
        /// pixels each, and the flag columns get 38 each.
        /// </summary>
        protected void initi_map_columns()
        {
            ColumnHeader h1 = new ColumnHeader();
            ColumnHeader h2 = new ColumnHeader();
            ColumnHeader h3 = new ColumnHeader();
            ColumnHeader h4 = new ColumnHeader();

            lv_style_map.SuspendLayout();
            lv_style_map.Columns.Clear();
            h1.Text = "Document style";
            h2.Text = "CSS span class";
            h3.Text = "Prformatted";
            h4.Text = "Translate htm";
            h1.Width = h2.Width = (lv_style_map.Width / 2) - 80 + 15;
            h3.Width = h4.Width = 38;
            lv_style_map.Columns.Add(h1);
            lv_style_map.Columns.Add(h2);
            lv_style_map.Columns.Add(h3);
            lv_style_map.Columns.Add(h4);
            lv_style_map.ResumeLayout(true);
        }

        /// <summary>
        /// Rebuilds the rows from the stored map string, marking true flags with "x" and false ones
        /// with a space; the Tag on each row links it back to its m_list_map entry.
        /// </summary>
        protected void display_map()
        {
            lv_style_map.SuspendLayout();
            lv_style_map.Items.Clear();
            m_list_map.parse_string_collection(m_cfg.doc_styles_css_map_doc, "=");
            foreach(doc_css_style item in m_list_map)
            {
                ListViewItem it = lv_style_map.Items.Add(item.doc_style_name);
                it.SubItems.Add(item.css_style_name);
                it.SubItems.Add(item.is_preformatted ? "x" : " ");
                it.SubItems.Add(item.is_translate_html ? "x" : " ");
                it.Tag = item;
            }
            lv_style_map.ResumeLayout(true);
        }


        /// <summary>
        /// Finds the index of str_selected_style (ignoring case) before binding, then selects that
        /// index once the list is bound. For example, with styles "Normal" and "Heading 1", the
        /// value "heading 1" gives index 1. With no match, such as an empty name, no selection is
        /// forced.
        /// </summary>
        protected bool display_document_styles(System.Windows.Forms.ComboBox cbox, string str_selected_style)
        {
            if (m_doc == null || cbox == null)
                return false;

            dorsato.ppc.iso_name_value_list list_styles = m_doc.style_list;
            int iselect = -1;
            int index = 0;
            cbox.BeginUpdate();
            // Clearing DataSource first makes the later assignment a fresh bind even when the same
            // list object is reused.
            cbox.DataSource = null;
            foreach (dorsato.ppc.iso_name_value_item item in list_styles)
            {
                if (string.Compare(item.name, str_selected_style, true) == 0)
                {
                    iselect = index;
                    break;
                }
                index++;
            }
            cbox.DataSource = list_styles;
            cbox.DisplayMember = "description";
            cbox.ValueMember = "id";
            if (iselect >= 0) cbox.SelectedIndex = iselect;
            cbox.EndUpdate();
            return true;
        }

        /// <summary>
        /// Copies every setting into its control, then rebuilds the map view.
        /// </summary>
        private void display_config()
        {
            
            idc_css_list.Text = m_cfg.css_list;
            idc_css_table_cell.Text = m_cfg.css_table_cell;
            idc_css_table_header.Text = m_cfg.css_table_head;

            idc_db_database_name.Text = m_cfg.db_database;
            idc_db_driver.Text = m_cfg.db_driver;
            idc_db_login.Text = m_cfg.db_login;
            idc_db_server_name.Text = m_cfg.db_sql_server;

            cbox_doc_styles_para_title.Text = m_cfg.doc_paragraph_title_style;

            display_map();       
        }

        /// <summary>
        /// The order matters: settings are assigned and saved before the parent is notified, so
        /// apply_application_settings sees the new values.
        /// </summary>
        private void apply_config()
        {
            m_cfg.css_list = idc_css_list.Text;
            m_cfg.css_table_cell = idc_css_table_cell.Text;
            m_cfg.css_table_head = idc_css_table_header.Text;
            m_cfg.db_database = idc_db_database_name.Text;
            m_cfg.db_driver = idc_db_driver.Text;
            m_cfg.db_login = idc_db_login.Text;
            m_cfg.db_sql_server = idc_db_server_name.Text;

            m_cfg.doc_paragraph_title_style = cbox_doc_styles_para_title.Text;

            m_cfg.doc_styles_css_map_doc = m_list_map.string_collection("=");

            m_cfg.Save();

            if (m_parent_dlg != null)
                m_parent_dlg.apply_application_settings();
        }


        /// <summary>
        /// The columns must exist before display_config adds rows with sub-items, and the combo
        /// boxes must be filled before their text is set.
        /// </summary>
        private void app_config_Load(object sender, EventArgs e)
        {
            initi_map_columns();
            display_document_styles(cbox_doc_styles_para_title, m_cfg.doc_paragraph_title_style);
            display_document_styles(cbox_doc_styles_map, "");
            display_config();

        }

        /// <summary>
        /// Cancelling the prompt leaves the settings and the dialog untouched; confirming saves and
        /// closes.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to save all configuration values?", "Save config", MessageBoxButtons.OKCancel,
                 MessageBoxIcon.Question) == DialogResult.Cancel)
                return;

            apply_config();
            this.Close();
        }

        private void btn_reload_Click(object sender, EventArgs e)
        {

            if (MessageBox.Show("Are you sure you want to reload all configuration values?", "Reload config", MessageBoxButtons.OKCancel,
                 MessageBoxIcon.Question) == DialogResult.Cancel)
                return;

            // Reverts in-memory settings to the persisted values before they are shown again.
            m_cfg.Reload();
            display_config();
        }

        /// <summary>
        /// Loads the focused row's entry into the editor fields so it can be changed with the
        /// update button.
        /// </summary>
        private void lv_style_map_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListViewItem it = lv_style_map.FocusedItem;
            if (it == null)
                return;
            doc_css_style item = (doc_css_style)it.Tag;
            if (item == null)
                return;

            cbox_doc_styles_map.Text = item.doc_style_name;
            idc_css_style_map.Text = item.css_style_name;
            cb_style_preformatted.Checked = item.is_preformatted;
            cb_style_translate_html.Checked = item.is_translate_html;

        }

        /// <summary>
        /// Returns the first entry whose document style name matches without regard to case, or
        /// null when there is none.
        /// </summary>
        private doc_css_style doc_style_css_item(string str_doc_style)
        {
            foreach (doc_css_style item in m_list_map)
            {
                if (string.Compare(item.doc_style_name, str_doc_style, true) == 0)
                    return item;
            }
            return null;
        }

        /// <summary>
        /// Matches on object identity through Tag, not on names, so renamed entries are still
        /// found.
        /// </summary>
        private ListViewItem lv_item_by_map_item(doc_css_style map_item)
        {
            if (map_item == null || lv_style_map.Items.Count <= 0)
                return null;

            foreach (ListViewItem view_item in lv_style_map.Items)
            {
                if ( (doc_css_style)view_item.Tag == map_item)
                    return view_item;
            }

            return null;
        }


        /// <summary>
        /// The row layout must match display_map and the column order set in initi_map_columns.
        /// </summary>
        private ListViewItem add_view_item(doc_css_style map_item)
        {
            if (map_item == null)
                return null;

            ListViewItem view_item;
            view_item = lv_style_map.Items.Add(map_item.doc_style_name);
            view_item.Tag = map_item;
            view_item.SubItems.Add(map_item.css_style_name);
            view_item.SubItems.Add(map_item.is_preformatted ? "x" : " ");
            view_item.SubItems.Add(map_item.is_translate_html ? "x" : " ");
            return view_item;
        }

        /// <summary>
        /// Sub-item indexes 1 to 3 assume a row built by add_view_item or display_map; if no row
        /// holds the entry, nothing changes.
        /// </summary>
        private void update_view_item(doc_css_style map_item)
        {
            ListViewItem view_item;
            view_item = lv_item_by_map_item(map_item);
            if (view_item == null)
                return;

            view_item.Text = map_item.doc_style_name;
            view_item.SubItems[1].Text = map_item.css_style_name;
            view_item.SubItems[2].Text = map_item.is_preformatted ? "x" : " ";
            view_item.SubItems[3].Text = map_item.is_translate_html ? "x" : " ";
        }

        private void display_map_entry_error()
        {
            MessageBox.Show("Please select the document style and enter the mapped css span style");
        }

        /// <summary>
        /// A name that already exists (ignoring case) updates that entry instead of adding a
        /// duplicate. For example, entering "code" when "Code" exists changes the CSS class and
        /// flags of "Code" and keeps its stored name.
        /// </summary>
        private void btn_add_map_Click(object sender, EventArgs e)
        {
            string raw_doc_style = cbox_doc_styles_map.Text;
            string raw_css_style = idc_css_style_map.Text;

            if (raw_doc_style.Length <= 0 || raw_css_style.Length <= 0)
            {
                display_map_entry_error();
                return;
            }

            doc_css_style item = doc_style_css_item(raw_doc_style);
            if (item == null)
            {
                doc_css_style add_item = new doc_css_style(raw_doc_style, raw_css_style, cb_style_preformatted.Checked, cb_style_translate_html.Checked);
                m_list_map.Add(add_item);
                // Reads back the last element to get the entry just added before showing it.
                item = m_list_map[m_list_map.Count - 1];
                if (item != null)
                {
                    add_view_item(item);
                }
            }
            else
            {
                item.css_style_name = raw_css_style;
                item.is_preformatted = cb_style_preformatted.Checked;
                item.is_translate_html = cb_style_translate_html.Checked;
                update_view_item(item);
            }

        }

        /// <summary>
        /// Applies the editor fields to the focused row's entry, including its document style name,
        /// so this is how a mapping is renamed.
        /// </summary>
        private void btn_update_map_Click(object sender, EventArgs e)
        {
            ListViewItem it = lv_style_map.FocusedItem;
            if (it == null)
                return;

            string raw_doc_style = cbox_doc_styles_map.Text;
            string raw_css_style = idc_css_style_map.Text;

            if (raw_doc_style.Length <= 0 || raw_css_style.Length <= 0)
            {
                display_map_entry_error();
                return;
            }
            doc_css_style item = (doc_css_style)it.Tag;
            item.doc_style_name = raw_doc_style;
            item.css_style_name = raw_css_style;
            item.is_preformatted = cb_style_preformatted.Checked;
            item.is_translate_html = cb_style_translate_html.Checked;
            update_view_item(item);
        }

        private void btn_remove_map_Click(object sender, EventArgs e)
        {

            ListViewItem it = lv_style_map.FocusedItem;
            if (it == null)
                return;
            doc_css_style item = (doc_css_style)it.Tag;
            // A negative index means the row's entry is not in the working list, so nothing is
            // removed.
            int index = m_list_map.IndexOf(item);
            if (index < 0)
                return;

            // The default button is No, so pressing Enter does not delete.
            if (MessageBox.Show(string.Format("Are you sure you want to delete {0} map", item.doc_style_name), "Delete map",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                return;

            // Removing from both the list and the view keeps the two in step.
            m_list_map.RemoveAt(index);
            lv_style_map.Items.Remove(it);
        }

        private void btn_config_eerors_Click(object sender, EventArgs e)
        {
            // Shown modally and disposed once it closes.
            app_config_errors   dlg = new app_config_errors(m_parent_dlg);
            dlg.ShowDialog();
            dlg.Dispose();
        }

    }
}
