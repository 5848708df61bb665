/*
 * A Word-hosted user control that collects database connection details, article metadata and HTML
 * formatting choices, then passes them with the document to export_doc. The constructor seeds a
 * db_connection and an export_settings pair from Properties.Settings.Default, and
 * apply_application_settings repeats that seeding later. Reloading lists copies the Database tab
 * fields into the connection, opens an OleDb connection and fills four combo boxes through
 * fill_combobox. Proceed runs read_dialg_settings to copy every control into the shared settings
 * and connection, stops if validate returns text, then runs the exporter on the UI thread and
 * shows its counters.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using Word = Microsoft.Office.Interop.Word;
using Microsoft.Office.Tools.Word;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using System.Reflection;
using dorsato.ppc;

namespace simpleSiteTemplate
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class simpleSiteExportDoc : System.Windows.Forms.UserControl
    {
        private db_connection m_db_connection;
        /// <summary>
        /// Assigned only in download_settings and read by fill_combobox, so it stays null until the
        /// first list reload.
        /// </summary>
        private OleDbConnection m_conn;
        private export_settings m_settings;
        private simpleSitedoc m_doc;

        internal simpleSitedoc parent_document 
        {
            get { return m_doc; }
        }

        internal export_settings settings 
        {
            get { return m_settings; }
        }

        public simpleSiteExportDoc(simpleSitedoc doc)
        {
            InitializeComponent();
            Properties.Settings p = Properties.Settings.Default;
            // Default Database  Settings
            m_db_connection = new db_connection();
            // The settings object is built around the same db_connection instance that this
            // control later updates field by field.
            m_settings = new export_settings(m_db_connection);
            m_doc = doc;
            // No password is loaded from stored settings; it is read from the password box only at
            // reload or export time.
            m_db_connection.database_name = p.db_database;
            m_db_connection.sql_server_name = p.db_sql_server;
            m_db_connection.login_name = p.db_login;
            m_db_connection.oledb_provider = p.db_driver;
            m_settings.doc_paragraph_title_style_name = p.doc_paragraph_title_style;
            m_settings.css_class_list = p.css_list;
            m_settings.css_class_table_cells = p.css_table_cell ;
            m_settings.css_class_table_heading = p.css_table_head ;

            idc_db_name.Text = m_db_connection.database_name;
            idc_db_sql_server.Text = m_db_connection.sql_server_name;
            idc_db_login.Text = m_db_connection.login_name;
            // The style map is parsed after the scalar settings; display_config_status later
            // reports problems found in it.
            m_settings.map_parse_config(p.doc_styles_css_map_doc);
        }

        /// <summary>
        /// Scans the document's style list for the first name equal to str_selected_style_name,
        /// ignoring case, then binds the whole list and selects that position. For a list Normal,
        /// Heading 1, Title and the name "heading 1", the loop stops at i = 1. With no match the
        /// box keeps its default selection. Returns false only when the document or the box is
        /// null.
        /// </summary>
        protected bool display_document_styles(ComboBox cbox, string str_selected_style_name)
        {
            if (m_doc == null || cbox == null)
            {
                return false;
            }
            iso_name_value_list style_list = m_doc.style_list;

            int selected_index = -1;
            int i = 0;
            cbox.BeginUpdate();
            cbox.DataSource = null;
            foreach (iso_name_value_item it in style_list)
            {
                if (String.Compare(it.name, str_selected_style_name, true) == 0)
                {
                    selected_index = i;
                    break;
                }
                i++;
            }
            cbox.DataSource = style_list;
            cbox.DisplayMember = "description";
            cbox.ValueMember = "id";
            if (selected_index >= 0)
            {
                cbox.SelectedIndex = selected_index;
            }
            cbox.EndUpdate();
            return true;
        }

        /// <summary>
        /// Runs str_cmd, reads column 0 and column 1 of each row as strings into a new list, and
        /// binds it with description shown and id as value. The four callers select description
        /// first, then id. On failure the box stays unbound because DataSource was cleared before
        /// the query.
        /// </summary>
        protected bool fill_combobox(ComboBox cbox, string str_cmd)
        {
            iso_name_value_list valList = new iso_name_value_list();
            OleDbCommand cm = new OleDbCommand(str_cmd, m_conn);
            OleDbDataReader rs = null;
            try
            {
                cbox.BeginUpdate();
                cbox.DataSource = null ;

                rs = cm.ExecuteReader(CommandBehavior.Default);

                while (rs.Read())
                {
                    valList.add(rs.GetValue(0).ToString(), rs.GetValue(1).ToString());
                }
                cbox.DataSource = valList;
                cbox.DisplayMember = "description" ;
                cbox.ValueMember = "id";
                
            }
            catch (OleDbException e)
            {
                // Database errors are shown to the user; any other exception returns false with no
                // message.
                System.Windows.Forms.MessageBox.Show(e.Message);
                return false;
            }
            catch (System.Exception)
            {
                return false;
            }
            finally
            {
                // Runs on every path: ends the update, resets the cursor, closes the reader and
                // disposes the command, but leaves m_conn open so the next list load reuses it.
                cbox.EndUpdate();
                Cursor.Current = Cursors.Default;
                if (rs != null)
                {
                    rs.Close();
                }
                cm.Dispose();
            }
            return true;
        }

        protected bool display_languages()
        {
            string str_cmd;
            str_cmd = "SELECT description, id " +
                      " FROM languages " +
                      " ORDER BY description";
            return (fill_combobox(cbox_languages, str_cmd));
        }

        protected bool display_categories()
        {
            string str_cmd;
            str_cmd = "SELECT description, id " +
                      " FROM sm_themes_categ " +
                      " ORDER BY description";
            return (fill_combobox(cbox_article_categ , str_cmd));
        }

        protected bool display_article_layouts()
        {
            string str_cmd;
            str_cmd = "SELECT description, id " +
                      " FROM sm_article_layouts " +
                      " ORDER BY description";
            return (fill_combobox(cbox_article_layout, str_cmd));
        }

        protected bool display_title_layouts()
        {
            string str_cmd;
            str_cmd = "SELECT description, id " +
                      " FROM sm_article_title_layouts " +
                      " ORDER BY description";
            return (fill_combobox(cbox_title_layout, str_cmd));
        }

        /// <summary>
        /// Returns false only when connection_oledb yields null; the four list results are ignored,
        /// so true means a connection was obtained, not that every list loaded.
        /// </summary>
        protected bool download_settings()
        {
            m_conn = null;
            m_conn = m_db_connection.connection_oledb;

            if (m_conn == null)
            {
                return false ;
            }
            display_languages();
            display_categories();
            display_article_layouts();
            display_title_layouts();

            return (true);
        }

        /// <summary>
        /// Copies the four on-screen connection fields, password included, before reloading; the
        /// OleDb provider keeps the value taken from stored settings.
        /// </summary>
        private void btn_download_db_settings_Click(object sender, EventArgs e)
        {
            m_db_connection.sql_server_name = idc_db_sql_server.Text ;
            m_db_connection.database_name = idc_db_name.Text ;
            m_db_connection.login_name = idc_db_login.Text;
            m_db_connection.password = idc_db_password.Text;

            Cursor.Current = Cursors.WaitCursor;
            download_settings();
            Cursor.Current = Cursors.Default;

        }

        /// <summary>
        /// FindString does a case-insensitive prefix match, so a box holding "db_data" given "db"
        /// finds index 0, adds nothing and just sets Text to "db". Text with no prefix match is
        /// appended to Items first. Empty text leaves the box unchanged.
        /// </summary>
        private void set_combobox_text(ComboBox cbox, string str_text)
        {
            if (cbox == null || str_text.Length <= 0)
            {
                return;
            }
            int i = cbox.FindString(str_text);
            if (i < 0)
            {
                cbox.Items.Add(str_text);
            }
            cbox.Text = str_text;
        }

        /// <summary>
        /// Each nonzero count adds its own line; with 2 unfound styles and 0 empty mappings the
        /// label reads "Configuration errors:" followed by one line about 2 styles.
        /// </summary>
        internal void display_config_status(Label dest_label_status )
        {
            iso_name_value_list lst_unfound_styles = m_settings.err_unfound_styles_list(m_doc.style_list) ;
            iso_name_value_list lst_empty_styles = m_settings.err_empty_styles_list();
            string str = "";
            
            if (lst_unfound_styles.count > 0)
            {
                str += "\r\n" + lst_unfound_styles.count + " Style(s) not found in the doucment.";
                
            }
            if (lst_empty_styles.count > 0)
            {
                str += "\r\n" + lst_empty_styles.count + " Empty style mappjng value(s).";

            }
            if (str.Length > 0)
            {
                str = "Configuration errors:" + str ;
            }
            else {
                str = "Configuration OK.";
            }
            dest_label_status.Text = str;
        }

        private void simpleSiteExportDoc_Load(object sender, EventArgs e)
        {
            Version version = Assembly.GetExecutingAssembly().GetName().Version;

            label_version.Text = version.Major + "." + version.Minor + "." + version.Build + "." + version.Revision;
            display_document_styles(cbox_doc_styles_para_title, m_settings.doc_paragraph_title_style_name);
            // Stored CSS classes replace the designer defaults only when non-empty.
            if (m_settings.css_class_table_cells.Length > 0)
            {
                set_combobox_text(cbox_css_class_cells, m_settings.css_class_table_cells);
            }
            if (m_settings.css_class_table_heading.Length > 0)
            {
                set_combobox_text(cbox_css_class_table_heading, m_settings.css_class_table_heading);
            }
            if (m_settings.css_class_list.Length > 0)
            {
                set_combobox_text(cbox_css_class_lists, m_settings.css_class_list );
            }
            display_config_status(label_config_status); 
        }

        /// <summary>
        /// Reloads settings and connection fields from Properties.Settings.Default and refreshes
        /// the status label. A null m_settings returns false before any change; a null connection
        /// returns false after the settings were already updated and without refreshing status. The
        /// Database tab text boxes are not refreshed, so the next reload or export overwrites these
        /// connection values with their text.
        /// </summary>
        internal bool apply_application_settings()
        {
            
            if (m_settings == null)
            {
                return false;
            }
            Properties.Settings p = Properties.Settings.Default;
            m_settings.css_class_list = p.css_list;
            m_settings.css_class_table_cells = p.css_table_cell;
            m_settings.css_class_table_heading = p.css_table_head;
            m_settings.doc_paragraph_title_style_name = p.doc_paragraph_title_style;
            m_settings.map_parse_config(p.doc_styles_css_map_doc);
            if (m_db_connection == null)
            {
                return false;
            }
            m_db_connection.login_name = p.db_login;
            m_db_connection.sql_server_name = p.db_sql_server ;
            m_db_connection.database_name = p.db_database;
            m_db_connection.oledb_provider = p.db_driver;

            display_config_status(label_config_status);
            return true;
        }

        /// <summary>
        /// Copies every dialog control into m_settings and the connection, then returns false with
        /// a message box when validate returns non-empty text.
        /// </summary>
        private bool read_dialg_settings()
        {
            if (m_settings == null)
            {
                return false;
            }
            // Convert.ToInt32 of a null SelectedValue gives 0, which is what these ids become when
            // the lists were never loaded.
            m_settings.article_category_id = Convert.ToInt32(cbox_article_categ.SelectedValue);
            m_settings.article_language_id = Convert.ToInt32(cbox_languages.SelectedValue);
            m_settings.article_layout_id = Convert.ToInt32(cbox_article_layout.SelectedValue);
            m_settings.article_title_layout_id = Convert.ToInt32(cbox_title_layout.SelectedValue);

            m_settings.article_description = idc_article_description.Text;
            m_settings.article_title = idc_article_title.Text;

            m_settings.css_class_list = cbox_css_class_lists.Text;
            m_settings.css_class_table_cells = cbox_css_class_cells.Text;
            m_settings.css_class_table_heading = cbox_css_class_table_heading.Text;
            // Takes the box's displayed text, not its bound value.
            m_settings.doc_paragraph_title_style_name = cbox_doc_styles_para_title.Text;
            m_settings.img_path = idc_export_img_path.Text;
            m_settings.preformated_paragraphs = cb_export_preformated.Checked;
            m_settings.tables_first_row_is_heading = cb_table_heading_1st_line.Checked;
            if (m_db_connection == null)
            {
                return false;
            }

            // The connection fields are updated before validation, so they keep the new values
            // even when validation fails.
            m_db_connection.login_name = idc_db_login.Text;
            m_db_connection.password = idc_db_password.Text;
            m_db_connection.sql_server_name = idc_db_sql_server.Text ;
            m_db_connection.database_name = idc_db_name.Text;

            string err = m_settings.validate();
            if (err.Length > 0)
            {
                System.Windows.Forms.MessageBox.Show(err, "Settings error");
                return false;
            }
            return true;
        }

        private void btn_export_Click(object sender, EventArgs e)
        {
            if (!read_dialg_settings())
            {
                return;
            }
            // The exporter receives both status labels and the progress bar to update while
            // export_document runs synchronously on the UI thread.
            export_doc exporter = new export_doc(m_doc, m_db_connection, m_settings, label_status, label_db_status, progressBar_para);
            Cursor.Current = Cursors.WaitCursor ;
            label_db_status.Text = "";
            progressBar_para.Value = 0;

            progressBar_para.Visible = true;
            label_db_status.Visible = true;
            exporter.export_document();

            progressBar_para.Visible = false ;
            label_db_status.Visible = false;
            // For example 40 of 42 paragraphs processed with 17 written gives "processed: 40/42...
            // db paragraphs: 17".
            label_status.Text =  String.Format("processed: {0}/{1}... db paragraphs: {2}", 
                exporter.status_n_doc_paragraphs_processed, exporter.stats_n_doc_paragraphs, exporter.stats_n_db_exported_paragraphs);
            Cursor.Current = Cursors.Default;
        }

        private void btn_config_Click(object sender, EventArgs e)
        {
            // The dialog receives both the document and this control.
            app_config dlg = new app_config(m_doc , this );

            dlg.ShowDialog();
        }

        private void btn_connect_Click(object sender, EventArgs e)
        {
            // Switches to the Settings tab and repaints it so the lists are visible before the
            // blocking reload starts.
            tabControl_transfer_settings.SelectedIndex = 1;
            tabControl_transfer_settings.Refresh();
            this.btn_download_db_settings_Click(sender, e);
        }

        private void btn_about_Click(object sender, EventArgs e)
        {
            about_simpleSiteTemplate about_box = new about_simpleSiteTemplate();
            
            about_box.ShowDialog();


        }

        private void btn_config_eerors_Click(object sender, EventArgs e)
        {
            app_config_errors dlg = new app_config_errors(this);

            dlg.ShowDialog();
            // ShowDialog does not dispose the form when it closes, so it is disposed here.
            dlg.Dispose();

        }
    }

}
