namespace simpleSiteTemplate
{
    partial class app_config
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(app_config));
            this.tab_ctrl = new System.Windows.Forms.TabControl();
            this.tab_page_db = new System.Windows.Forms.TabPage();
            this.Label_db_login = new System.Windows.Forms.Label();
            this.idc_db_login = new System.Windows.Forms.TextBox();
            this.Label_db_database_name = new System.Windows.Forms.Label();
            this.idc_db_database_name = new System.Windows.Forms.TextBox();
            this.Label_db_sql_server = new System.Windows.Forms.Label();
            this.idc_db_server_name = new System.Windows.Forms.TextBox();
            this.Label_db_driver = new System.Windows.Forms.Label();
            this.idc_db_driver = new System.Windows.Forms.TextBox();
            this.tab_page_css_settings = new System.Windows.Forms.TabPage();
            this.label_css_headers = new System.Windows.Forms.Label();
            this.idc_css_table_header = new System.Windows.Forms.TextBox();
            this.idc_css_list = new System.Windows.Forms.TextBox();
            this.label_css_cells = new System.Windows.Forms.Label();
            this.label_css_lists = new System.Windows.Forms.Label();
            this.idc_css_table_cell = new System.Windows.Forms.TextBox();
            this.tab_page_style_map = new System.Windows.Forms.TabPage();
            this.lv_style_map = new System.Windows.Forms.ListView();
            this.label1 = new System.Windows.Forms.Label();
            this.cbox_doc_styles_para_title = new System.Windows.Forms.ComboBox();
            this.groupBox_style_item = new System.Windows.Forms.GroupBox();
            this.cb_style_translate_html = new System.Windows.Forms.CheckBox();
            this.cb_style_preformatted = new System.Windows.Forms.CheckBox();
            this.cbox_doc_styles_map = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.idc_css_style_map = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btn_update_map = new System.Windows.Forms.Button();
            this.btn_remove_map = new System.Windows.Forms.Button();
            this.label_para_title_style = new System.Windows.Forms.Label();
            this.btn_add_map = new System.Windows.Forms.Button();
            this.btn_reload = new System.Windows.Forms.Button();
            this.btn_save = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.label_app_title = new System.Windows.Forms.Label();
            this.btn_config_eerors = new System.Windows.Forms.Button();
            this.tab_ctrl.SuspendLayout();
            this.tab_page_db.SuspendLayout();
            this.tab_page_css_settings.SuspendLayout();
            this.tab_page_style_map.SuspendLayout();
            this.groupBox_style_item.SuspendLayout();
            this.SuspendLayout();
            // 
            // tab_ctrl
            // 
            this.tab_ctrl.Controls.Add(this.tab_page_db);
            this.tab_ctrl.Controls.Add(this.tab_page_css_settings);
            this.tab_ctrl.Controls.Add(this.tab_page_style_map);
            this.tab_ctrl.Location = new System.Drawing.Point(2, 38);
            this.tab_ctrl.Name = "tab_ctrl";
            this.tab_ctrl.SelectedIndex = 0;
            this.tab_ctrl.Size = new System.Drawing.Size(387, 319);
            this.tab_ctrl.TabIndex = 0;
            // 
            // tab_page_db
            // 
            this.tab_page_db.Controls.Add(this.Label_db_login);
            this.tab_page_db.Controls.Add(this.idc_db_login);
            this.tab_page_db.Controls.Add(this.Label_db_database_name);
            this.tab_page_db.Controls.Add(this.idc_db_database_name);
            this.tab_page_db.Controls.Add(this.Label_db_sql_server);
            this.tab_page_db.Controls.Add(this.idc_db_server_name);
            this.tab_page_db.Controls.Add(this.Label_db_driver);
            this.tab_page_db.Controls.Add(this.idc_db_driver);
            this.tab_page_db.Location = new System.Drawing.Point(4, 22);
            this.tab_page_db.Name = "tab_page_db";
            this.tab_page_db.Padding = new System.Windows.Forms.Padding(3);
            this.tab_page_db.Size = new System.Drawing.Size(379, 293);
            this.tab_page_db.TabIndex = 0;
            this.tab_page_db.Text = "Database connection";
            this.tab_page_db.UseVisualStyleBackColor = true;
            // 
            // Label_db_login
            // 
            this.Label_db_login.AutoSize = true;
            this.Label_db_login.Location = new System.Drawing.Point(6, 104);
            this.Label_db_login.Name = "Label_db_login";
            this.Label_db_login.Size = new System.Drawing.Size(33, 13);
            this.Label_db_login.TabIndex = 6;
            this.Label_db_login.Text = "&Login";
            // 
            // idc_db_login
            // 
            this.idc_db_login.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.idc_db_login.Location = new System.Drawing.Point(132, 100);
            this.idc_db_login.Name = "idc_db_login";
            this.idc_db_login.Size = new System.Drawing.Size(227, 20);
            this.idc_db_login.TabIndex = 7;
            // 
            // Label_db_database_name
            // 
            this.Label_db_database_name.AutoSize = true;
            this.Label_db_database_name.Location = new System.Drawing.Point(5, 80);
            this.Label_db_database_name.Name = "Label_db_database_name";
            this.Label_db_database_name.Size = new System.Drawing.Size(82, 13);
            this.Label_db_database_name.TabIndex = 4;
            this.Label_db_database_name.Text = "Data&base name";
            // 
            // idc_db_database_name
            // 
            this.idc_db_database_name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.idc_db_database_name.Location = new System.Drawing.Point(132, 77);
            this.idc_db_database_name.Name = "idc_db_database_name";
            this.idc_db_database_name.Size = new System.Drawing.Size(227, 20);
            this.idc_db_database_name.TabIndex = 5;
            // 
            // Label_db_sql_server
            // 
            this.Label_db_sql_server.AutoSize = true;
            this.Label_db_sql_server.Location = new System.Drawing.Point(5, 57);
            this.Label_db_sql_server.Name = "Label_db_sql_server";
            this.Label_db_sql_server.Size = new System.Drawing.Size(89, 13);
            this.Label_db_sql_server.TabIndex = 2;
            this.Label_db_sql_server.Text = "S&QL server name";
            // 
            // idc_db_server_name
            // 
            this.idc_db_server_name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.idc_db_server_name.Location = new System.Drawing.Point(132, 54);
            this.idc_db_server_name.Name = "idc_db_server_name";
            this.idc_db_server_name.Size = new System.Drawing.Size(227, 20);
            this.idc_db_server_name.TabIndex = 3;
            // 
            // Label_db_driver
            // 
            this.Label_db_driver.AutoSize = true;
            this.Label_db_driver.Location = new System.Drawing.Point(5, 34);
            this.Label_db_driver.Name = "Label_db_driver";
            this.Label_db_driver.Size = new System.Drawing.Size(90, 13);
            this.Label_db_driver.TabIndex = 0;
            this.Label_db_driver.Text = "Connection &driver";
            // 
            // idc_db_driver
            // 
            this.idc_db_driver.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.idc_db_driver.Location = new System.Drawing.Point(132, 31);
            this.idc_db_driver.Name = "idc_db_driver";
            this.idc_db_driver.Size = new System.Drawing.Size(227, 20);
            this.idc_db_driver.TabIndex = 1;
            // 
            // tab_page_css_settings
            // 
            this.tab_page_css_settings.Controls.Add(this.label_css_headers);
            this.tab_page_css_settings.Controls.Add(this.idc_css_table_header);
            this.tab_page_css_settings.Controls.Add(this.idc_css_list);
            this.tab_page_css_settings.Controls.Add(this.label_css_cells);
            this.tab_page_css_settings.Controls.Add(this.label_css_lists);
            this.tab_page_css_settings.Controls.Add(this.idc_css_table_cell);
            this.tab_page_css_settings.Location = new System.Drawing.Point(4, 22);
            this.tab_page_css_settings.Name = "tab_page_css_settings";
            this.tab_page_css_settings.Padding = new System.Windows.Forms.Padding(3);
            this.tab_page_css_settings.Size = new System.Drawing.Size(379, 293);
            this.tab_page_css_settings.TabIndex = 2;
            this.tab_page_css_settings.Text = "CSS table styles";
            this.tab_page_css_settings.UseVisualStyleBackColor = true;
            // 
            // label_css_headers
            // 
            this.label_css_headers.AutoSize = true;
            this.label_css_headers.Location = new System.Drawing.Point(4, 57);
            this.label_css_headers.Name = "label_css_headers";
            this.label_css_headers.Size = new System.Drawing.Size(116, 13);
            this.label_css_headers.TabIndex = 2;
            this.label_css_headers.Text = "Table &header css class";
            // 
            // idc_css_table_header
            // 
            this.idc_css_table_header.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.idc_css_table_header.Location = new System.Drawing.Point(132, 54);
            this.idc_css_table_header.Name = "idc_css_table_header";
            this.idc_css_table_header.Size = new System.Drawing.Size(207, 20);
            this.idc_css_table_header.TabIndex = 3;
            // 
            // idc_css_list
            // 
            this.idc_css_list.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.idc_css_list.Location = new System.Drawing.Point(132, 77);
            this.idc_css_list.Name = "idc_css_list";
            this.idc_css_list.Size = new System.Drawing.Size(207, 20);
            this.idc_css_list.TabIndex = 5;
            // 
            // label_css_cells
            // 
            this.label_css_cells.AutoSize = true;
            this.label_css_cells.Location = new System.Drawing.Point(4, 34);
            this.label_css_cells.Name = "label_css_cells";
            this.label_css_cells.Size = new System.Drawing.Size(104, 13);
            this.label_css_cells.TabIndex = 0;
            this.label_css_cells.Text = "Table &cells css class";
            // 
            // label_css_lists
            // 
            this.label_css_lists.AutoSize = true;
            this.label_css_lists.Location = new System.Drawing.Point(4, 80);
            this.label_css_lists.Name = "label_css_lists";
            this.label_css_lists.Size = new System.Drawing.Size(69, 13);
            this.label_css_lists.TabIndex = 4;
            this.label_css_lists.Text = "&List css class";
            // 
            // idc_css_table_cell
            // 
            this.idc_css_table_cell.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.idc_css_table_cell.Location = new System.Drawing.Point(132, 31);
            this.idc_css_table_cell.Name = "idc_css_table_cell";
            this.idc_css_table_cell.Size = new System.Drawing.Size(207, 20);
            this.idc_css_table_cell.TabIndex = 1;
            // 
            // tab_page_style_map
            // 
            this.tab_page_style_map.Controls.Add(this.lv_style_map);
            this.tab_page_style_map.Controls.Add(this.label1);
            this.tab_page_style_map.Controls.Add(this.cbox_doc_styles_para_title);
            this.tab_page_style_map.Controls.Add(this.groupBox_style_item);
            this.tab_page_style_map.Controls.Add(this.btn_update_map);
            this.tab_page_style_map.Controls.Add(this.btn_remove_map);
            this.tab_page_style_map.Controls.Add(this.label_para_title_style);
            this.tab_page_style_map.Controls.Add(this.btn_add_map);
            this.tab_page_style_map.Location = new System.Drawing.Point(4, 22);
            this.tab_page_style_map.Name = "tab_page_style_map";
            this.tab_page_style_map.Padding = new System.Windows.Forms.Padding(3);
            this.tab_page_style_map.Size = new System.Drawing.Size(379, 293);
            this.tab_page_style_map.TabIndex = 3;
            this.tab_page_style_map.Text = "Style map";
            this.tab_page_style_map.UseVisualStyleBackColor = true;
            // 
            // lv_style_map
            // 
            this.lv_style_map.FullRowSelect = true;
            this.lv_style_map.GridLines = true;
            this.lv_style_map.HideSelection = false;
            this.lv_style_map.Location = new System.Drawing.Point(6, 70);
            this.lv_style_map.MultiSelect = false;
            this.lv_style_map.Name = "lv_style_map";
            this.lv_style_map.Size = new System.Drawing.Size(335, 123);
            this.lv_style_map.TabIndex = 3;
            this.lv_style_map.UseCompatibleStateImageBehavior = false;
            this.lv_style_map.View = System.Windows.Forms.View.Details;
            this.lv_style_map.SelectedIndexChanged += new System.EventHandler(this.lv_style_map_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label1.Location = new System.Drawing.Point(6, 53);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Other styles &mappings";
            // 
            // cbox_doc_styles_para_title
            // 
            this.cbox_doc_styles_para_title.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbox_doc_styles_para_title.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbox_doc_styles_para_title.FormattingEnabled = true;
            this.cbox_doc_styles_para_title.Location = new System.Drawing.Point(6, 23);
            this.cbox_doc_styles_para_title.Name = "cbox_doc_styles_para_title";
            this.cbox_doc_styles_para_title.Size = new System.Drawing.Size(328, 21);
            this.cbox_doc_styles_para_title.TabIndex = 1;
            // 
            // groupBox_style_item
            // 
            this.groupBox_style_item.Controls.Add(this.cb_style_translate_html);
            this.groupBox_style_item.Controls.Add(this.cb_style_preformatted);
            this.groupBox_style_item.Controls.Add(this.cbox_doc_styles_map);
            this.groupBox_style_item.Controls.Add(this.label2);
            this.groupBox_style_item.Controls.Add(this.idc_css_style_map);
            this.groupBox_style_item.Controls.Add(this.label3);
            this.groupBox_style_item.Location = new System.Drawing.Point(9, 198);
            this.groupBox_style_item.Name = "groupBox_style_item";
            this.groupBox_style_item.Size = new System.Drawing.Size(332, 84);
            this.groupBox_style_item.TabIndex = 4;
            this.groupBox_style_item.TabStop = false;
            this.groupBox_style_item.Text = "Selected Item Mapping";
            // 
            // cb_style_translate_html
            // 
            this.cb_style_translate_html.AutoSize = true;
            this.cb_style_translate_html.Location = new System.Drawing.Point(231, 57);
            this.cb_style_translate_html.Name = "cb_style_translate_html";
            this.cb_style_translate_html.Size = new System.Drawing.Size(92, 17);
            this.cb_style_translate_html.TabIndex = 5;
            this.cb_style_translate_html.Text = "Translate &html";
            this.cb_style_translate_html.UseVisualStyleBackColor = true;
            // 
            // cb_style_preformatted
            // 
            this.cb_style_preformatted.AutoSize = true;
            this.cb_style_preformatted.Location = new System.Drawing.Point(231, 34);
            this.cb_style_preformatted.Name = "cb_style_preformatted";
            this.cb_style_preformatted.Size = new System.Drawing.Size(86, 17);
            this.cb_style_preformatted.TabIndex = 4;
            this.cb_style_preformatted.Text = "Preforma&tted";
            this.cb_style_preformatted.UseVisualStyleBackColor = true;
            // 
            // cbox_doc_styles_map
            // 
            this.cbox_doc_styles_map.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbox_doc_styles_map.FormattingEnabled = true;
            this.cbox_doc_styles_map.Location = new System.Drawing.Point(6, 34);
            this.cbox_doc_styles_map.Name = "cbox_doc_styles_map";
            this.cbox_doc_styles_map.Size = new System.Drawing.Size(202, 21);
            this.cbox_doc_styles_map.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "&Document style";
            // 
            // idc_css_style_map
            // 
            this.idc_css_style_map.Location = new System.Drawing.Point(82, 58);
            this.idc_css_style_map.Name = "idc_css_style_map";
            this.idc_css_style_map.Size = new System.Drawing.Size(126, 20);
            this.idc_css_style_map.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "css &span style";
            // 
            // btn_update_map
            // 
            this.btn_update_map.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_update_map.Image = global::simpleSiteTemplate.Properties.Resources.success_14x14;
            this.btn_update_map.Location = new System.Drawing.Point(347, 232);
            this.btn_update_map.Name = "btn_update_map";
            this.btn_update_map.Size = new System.Drawing.Size(24, 23);
            this.btn_update_map.TabIndex = 5;
            this.btn_update_map.UseVisualStyleBackColor = true;
            this.btn_update_map.Click += new System.EventHandler(this.btn_update_map_Click);
            // 
            // btn_remove_map
            // 
            this.btn_remove_map.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_remove_map.Image = global::simpleSiteTemplate.Properties.Resources.failed_14x14;
            this.btn_remove_map.Location = new System.Drawing.Point(347, 70);
            this.btn_remove_map.Name = "btn_remove_map";
            this.btn_remove_map.Size = new System.Drawing.Size(24, 23);
            this.btn_remove_map.TabIndex = 7;
            this.btn_remove_map.UseVisualStyleBackColor = true;
            this.btn_remove_map.Click += new System.EventHandler(this.btn_remove_map_Click);
            // 
            // label_para_title_style
            // 
            this.label_para_title_style.AutoSize = true;
            this.label_para_title_style.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_para_title_style.Location = new System.Drawing.Point(6, 7);
            this.label_para_title_style.Name = "label_para_title_style";
            this.label_para_title_style.Size = new System.Drawing.Size(121, 13);
            this.label_para_title_style.TabIndex = 0;
            this.label_para_title_style.Text = "Pargraph separator st&yle";
            // 
            // btn_add_map
            // 
            this.btn_add_map.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_add_map.Image = global::simpleSiteTemplate.Properties.Resources.plus_15x15;
            this.btn_add_map.Location = new System.Drawing.Point(347, 207);
            this.btn_add_map.Name = "btn_add_map";
            this.btn_add_map.Size = new System.Drawing.Size(24, 23);
            this.btn_add_map.TabIndex = 6;
            this.btn_add_map.UseVisualStyleBackColor = true;
            this.btn_add_map.Click += new System.EventHandler(this.btn_add_map_Click);
            // 
            // btn_reload
            // 
            this.btn_reload.Location = new System.Drawing.Point(2, 363);
            this.btn_reload.Name = "btn_reload";
            this.btn_reload.Size = new System.Drawing.Size(73, 22);
            this.btn_reload.TabIndex = 1;
            this.btn_reload.Text = "&Reload";
            this.btn_reload.UseVisualStyleBackColor = true;
            this.btn_reload.Click += new System.EventHandler(this.btn_reload_Click);
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(79, 363);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(73, 22);
            this.btn_save.TabIndex = 2;
            this.btn_save.Text = "&Save";
            this.btn_save.UseVisualStyleBackColor = true;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_cancel.Location = new System.Drawing.Point(313, 363);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(73, 22);
            this.btn_cancel.TabIndex = 4;
            this.btn_cancel.Text = "Cancel";
            this.btn_cancel.UseVisualStyleBackColor = true;
            // 
            // label_app_title
            // 
            this.label_app_title.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label_app_title.BackColor = System.Drawing.Color.CornflowerBlue;
            this.label_app_title.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.label_app_title.ForeColor = System.Drawing.Color.White;
            this.label_app_title.Location = new System.Drawing.Point(2, 3);
            this.label_app_title.Name = "label_app_title";
            this.label_app_title.Size = new System.Drawing.Size(385, 24);
            this.label_app_title.TabIndex = 8;
            this.label_app_title.Text = "simpleSite Article Transfer Configuration";
            this.label_app_title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_config_eerors
            // 
            this.btn_config_eerors.Image = global::simpleSiteTemplate.Properties.Resources.exclam_14x14;
            this.btn_config_eerors.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_config_eerors.Location = new System.Drawing.Point(158, 363);
            this.btn_config_eerors.Name = "btn_config_eerors";
            this.btn_config_eerors.Size = new System.Drawing.Size(105, 23);
            this.btn_config_eerors.TabIndex = 3;
            this.btn_config_eerors.Text = "Confi&g. errors";
            this.btn_config_eerors.UseVisualStyleBackColor = true;
            this.btn_config_eerors.Click += new System.EventHandler(this.btn_config_eerors_Click);
            // 
            // app_config
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(391, 392);
            this.Controls.Add(this.btn_config_eerors);
            this.Controls.Add(this.label_app_title);
            this.Controls.Add(this.btn_reload);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.tab_ctrl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "app_config";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "simpleSite Template configuration";
            this.Load += new System.EventHandler(this.app_config_Load);
            this.tab_ctrl.ResumeLayout(false);
            this.tab_page_db.ResumeLayout(false);
            this.tab_page_db.PerformLayout();
            this.tab_page_css_settings.ResumeLayout(false);
            this.tab_page_css_settings.PerformLayout();
            this.tab_page_style_map.ResumeLayout(false);
            this.tab_page_style_map.PerformLayout();
            this.groupBox_style_item.ResumeLayout(false);
            this.groupBox_style_item.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        internal System.Windows.Forms.TabControl tab_ctrl;
        internal System.Windows.Forms.TabPage tab_page_db;
        internal System.Windows.Forms.Label Label_db_login;
        internal System.Windows.Forms.TextBox idc_db_login;
        internal System.Windows.Forms.Label Label_db_database_name;
        internal System.Windows.Forms.TextBox idc_db_database_name;
        internal System.Windows.Forms.Label Label_db_sql_server;

        internal System.Windows.Forms.TextBox idc_db_server_name;
        internal System.Windows.Forms.Label Label_db_driver;
        internal System.Windows.Forms.TextBox idc_db_driver;
        internal System.Windows.Forms.Label label_css_lists;
        internal System.Windows.Forms.TextBox idc_css_list;
        internal System.Windows.Forms.Label label_css_headers;
        internal System.Windows.Forms.TextBox idc_css_table_header;
        internal System.Windows.Forms.Label label_css_cells;
        internal System.Windows.Forms.TextBox idc_css_table_cell;
        internal System.Windows.Forms.Label label_para_title_style;
        internal System.Windows.Forms.Button btn_reload;
        internal System.Windows.Forms.Button btn_save;
        internal System.Windows.Forms.Button btn_cancel;
        private System.Windows.Forms.ComboBox cbox_doc_styles_para_title;
        private System.Windows.Forms.Label label_app_title;
        private System.Windows.Forms.TabPage tab_page_css_settings;
        private System.Windows.Forms.TabPage tab_page_style_map;
        private System.Windows.Forms.ListView lv_style_map;
        internal System.Windows.Forms.TextBox idc_css_style_map;
        private System.Windows.Forms.ComboBox cbox_doc_styles_map;
        internal System.Windows.Forms.Button btn_remove_map;
        internal System.Windows.Forms.Button btn_add_map;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        internal System.Windows.Forms.Button btn_update_map;
        private System.Windows.Forms.GroupBox groupBox_style_item;
        private System.Windows.Forms.CheckBox cb_style_translate_html;
        private System.Windows.Forms.CheckBox cb_style_preformatted;
        internal System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_config_eerors;
    }
}
