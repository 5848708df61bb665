namespace simpleSiteTemplate
{
    partial class simpleSiteExportDoc
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.idc_db_sql_server = new System.Windows.Forms.TextBox();
            this.idc_db_name = new System.Windows.Forms.TextBox();
            this.idc_db_login = new System.Windows.Forms.TextBox();
            this.cbox_languages = new System.Windows.Forms.ComboBox();
            this.cbox_article_categ = new System.Windows.Forms.ComboBox();
            this.tabControl_transfer_settings = new System.Windows.Forms.TabControl();
            this.tabPage_db = new System.Windows.Forms.TabPage();
            this.btn_connect = new System.Windows.Forms.Button();
            this.label_db_password = new System.Windows.Forms.Label();
            this.label_db_login = new System.Windows.Forms.Label();
            this.label_db_name = new System.Windows.Forms.Label();
            this.label_db_sql_server = new System.Windows.Forms.Label();
            this.idc_db_password = new System.Windows.Forms.TextBox();
            this.tabPage_article = new System.Windows.Forms.TabPage();
            this.btn_download_db_settings = new System.Windows.Forms.Button();
            this.label_article_title_layout = new System.Windows.Forms.Label();
            this.cbox_title_layout = new System.Windows.Forms.ComboBox();
            this.label_article_layout = new System.Windows.Forms.Label();
            this.cbox_article_layout = new System.Windows.Forms.ComboBox();
            this.label_article_categ = new System.Windows.Forms.Label();
            this.label_languages = new System.Windows.Forms.Label();
            this.tabPage_format = new System.Windows.Forms.TabPage();
            this.idc_css_class_code = new System.Windows.Forms.TextBox();
            this.label_css_class_code = new System.Windows.Forms.Label();
            this.idc_export_img_path = new System.Windows.Forms.TextBox();
            this.cbox_css_class_lists = new System.Windows.Forms.ComboBox();
            this.label_css_class_list = new System.Windows.Forms.Label();
            this.groupBox_tables = new System.Windows.Forms.GroupBox();
            this.cb_table_heading_1st_line = new System.Windows.Forms.CheckBox();
            this.label_css_class_cells = new System.Windows.Forms.Label();
            this.cbox_css_class_cells = new System.Windows.Forms.ComboBox();
            this.cbox_css_class_table_heading = new System.Windows.Forms.ComboBox();
            this.label_css_class_cell_head = new System.Windows.Forms.Label();
            this.label_img_path = new System.Windows.Forms.Label();
            this.cb_export_preformated = new System.Windows.Forms.CheckBox();
            this.tabPage_version = new System.Windows.Forms.TabPage();
            this.btn_config_eerors = new System.Windows.Forms.Button();
            this.label_config_status = new System.Windows.Forms.Label();
            this.btn_about = new System.Windows.Forms.Button();
            this.label_version_title = new System.Windows.Forms.Label();
            this.label_version = new System.Windows.Forms.Label();
            this.btn_config = new System.Windows.Forms.Button();
            this.label_article_title = new System.Windows.Forms.Label();
            this.idc_article_title = new System.Windows.Forms.TextBox();
            this.label_article_description = new System.Windows.Forms.Label();
            this.idc_article_description = new System.Windows.Forms.TextBox();
            this.label_doc_para_title_style = new System.Windows.Forms.Label();
            this.cbox_doc_styles_para_title = new System.Windows.Forms.ComboBox();
            this.label_app_title = new System.Windows.Forms.Label();
            this.label_status = new System.Windows.Forms.Label();
            this.label_line_para_title = new System.Windows.Forms.Label();
            this.label_line_transfer_options = new System.Windows.Forms.Label();
            this.label_export_settings = new System.Windows.Forms.Label();
            this.progressBar_para = new System.Windows.Forms.ProgressBar();
            this.label_transfer_options2 = new System.Windows.Forms.Label();
            this.toolTip_manager = new System.Windows.Forms.ToolTip(this.components);
            this.btn_export = new System.Windows.Forms.Button();
            this.label_db_status = new System.Windows.Forms.Label();
            this.label_line_doc_settings = new System.Windows.Forms.Label();
            this.label_document_settings = new System.Windows.Forms.Label();
            this.tabControl_transfer_settings.SuspendLayout();
            this.tabPage_db.SuspendLayout();
            this.tabPage_article.SuspendLayout();
            this.tabPage_format.SuspendLayout();
            this.groupBox_tables.SuspendLayout();
            this.tabPage_version.SuspendLayout();
            this.SuspendLayout();
            // 
            // idc_db_sql_server
            // 
            this.idc_db_sql_server.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.idc_db_sql_server.Location = new System.Drawing.Point(79, 29);
            this.idc_db_sql_server.Name = "idc_db_sql_server";
            this.idc_db_sql_server.Size = new System.Drawing.Size(173, 20);
            this.idc_db_sql_server.TabIndex = 1;
            this.idc_db_sql_server.Text = "dbserver.example\\instance";
            // 
            // idc_db_name
            // 
            this.idc_db_name.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.idc_db_name.Location = new System.Drawing.Point(79, 53);
            this.idc_db_name.Name = "idc_db_name";
            this.idc_db_name.Size = new System.Drawing.Size(173, 20);
            this.idc_db_name.TabIndex = 3;
            this.idc_db_name.Text = "simpleSite2003";
            // 
            // idc_db_login
            // 
            this.idc_db_login.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.idc_db_login.Location = new System.Drawing.Point(79, 77);
            this.idc_db_login.Name = "idc_db_login";
            this.idc_db_login.Size = new System.Drawing.Size(173, 20);
            this.idc_db_login.TabIndex = 5;
            this.idc_db_login.Text = "sa";
            // 
            // cbox_languages
            // 
            this.cbox_languages.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cbox_languages.DisplayMember = "description";
            this.cbox_languages.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbox_languages.FormattingEnabled = true;
            this.cbox_languages.Location = new System.Drawing.Point(80, 53);
            this.cbox_languages.Name = "cbox_languages";
            this.cbox_languages.Size = new System.Drawing.Size(174, 21);
            this.cbox_languages.TabIndex = 1;
            this.cbox_languages.ValueMember = "id";
            // 
            // cbox_article_categ
            // 
            this.cbox_article_categ.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cbox_article_categ.DisplayMember = "description";
            this.cbox_article_categ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbox_article_categ.FormattingEnabled = true;
            this.cbox_article_categ.Location = new System.Drawing.Point(80, 77);
            this.cbox_article_categ.Name = "cbox_article_categ";
            this.cbox_article_categ.Size = new System.Drawing.Size(174, 21);
            this.cbox_article_categ.TabIndex = 3;
            this.cbox_article_categ.ValueMember = "id";
            // 
            // tabControl_transfer_settings
            // 
            this.tabControl_transfer_settings.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabControl_transfer_settings.Controls.Add(this.tabPage_db);
            this.tabControl_transfer_settings.Controls.Add(this.tabPage_article);
            this.tabControl_transfer_settings.Controls.Add(this.tabPage_format);
            this.tabControl_transfer_settings.Controls.Add(this.tabPage_version);
            this.tabControl_transfer_settings.Location = new System.Drawing.Point(0, 170);
            this.tabControl_transfer_settings.Name = "tabControl_transfer_settings";
            this.tabControl_transfer_settings.SelectedIndex = 0;
            this.tabControl_transfer_settings.Size = new System.Drawing.Size(267, 224);
            this.tabControl_transfer_settings.TabIndex = 10;
            // 
            // tabPage_db
            // 
            this.tabPage_db.BackColor = System.Drawing.Color.Transparent;
            this.tabPage_db.Controls.Add(this.btn_connect);
            this.tabPage_db.Controls.Add(this.label_db_password);
            this.tabPage_db.Controls.Add(this.label_db_login);
            this.tabPage_db.Controls.Add(this.label_db_name);
            this.tabPage_db.Controls.Add(this.label_db_sql_server);
            this.tabPage_db.Controls.Add(this.idc_db_password);
            this.tabPage_db.Controls.Add(this.idc_db_sql_server);
            this.tabPage_db.Controls.Add(this.idc_db_name);
            this.tabPage_db.Controls.Add(this.idc_db_login);
            this.tabPage_db.Location = new System.Drawing.Point(4, 22);
            this.tabPage_db.Name = "tabPage_db";
            this.tabPage_db.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_db.Size = new System.Drawing.Size(259, 198);
            this.tabPage_db.TabIndex = 0;
            this.tabPage_db.Text = "Database";
            // 
            // btn_connect
            // 
            this.btn_connect.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_connect.BackgroundImage = global::simpleSiteTemplate.Properties.Resources.network_drive5_16x16;
            this.btn_connect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_connect.Location = new System.Drawing.Point(158, 127);
            this.btn_connect.Name = "btn_connect";
            this.btn_connect.Size = new System.Drawing.Size(91, 25);
            this.btn_connect.TabIndex = 8;
            this.btn_connect.Text = "&Connect";
            this.toolTip_manager.SetToolTip(this.btn_connect, "click to connect to your database");
            this.btn_connect.UseVisualStyleBackColor = true;
            this.btn_connect.Click += new System.EventHandler(this.btn_connect_Click);
            // 
            // label_db_password
            // 
            this.label_db_password.AutoSize = true;
            this.label_db_password.Location = new System.Drawing.Point(16, 104);
            this.label_db_password.Name = "label_db_password";
            this.label_db_password.Size = new System.Drawing.Size(53, 13);
            this.label_db_password.TabIndex = 6;
            this.label_db_password.Text = "Pass&word";
            this.label_db_password.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.toolTip_manager.SetToolTip(this.label_db_password, "type your SQL server password");
            // 
            // label_db_login
            // 
            this.label_db_login.AutoSize = true;
            this.label_db_login.Location = new System.Drawing.Point(40, 80);
            this.label_db_login.Name = "label_db_login";
            this.label_db_login.Size = new System.Drawing.Size(33, 13);
            this.label_db_login.TabIndex = 4;
            this.label_db_login.Text = "Lo&gin";
            this.label_db_login.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.toolTip_manager.SetToolTip(this.label_db_login, "enter your SQL server login name");
            // 
            // label_db_name
            // 
            this.label_db_name.AutoSize = true;
            this.label_db_name.Location = new System.Drawing.Point(20, 56);
            this.label_db_name.Name = "label_db_name";
            this.label_db_name.Size = new System.Drawing.Size(53, 13);
            this.label_db_name.TabIndex = 2;
            this.label_db_name.Text = "Data&base";
            this.label_db_name.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.toolTip_manager.SetToolTip(this.label_db_name, "type the database name");
            // 
            // label_db_sql_server
            // 
            this.label_db_sql_server.AutoSize = true;
            this.label_db_sql_server.Location = new System.Drawing.Point(10, 32);
            this.label_db_sql_server.Name = "label_db_sql_server";
            this.label_db_sql_server.Size = new System.Drawing.Size(60, 13);
            this.label_db_sql_server.TabIndex = 0;
            this.label_db_sql_server.Text = "S&QL server";
            this.label_db_sql_server.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.toolTip_manager.SetToolTip(this.label_db_sql_server, "type the name of the SQL server hosting  your simpleSite database");
            // 
            // idc_db_password
            // 
            this.idc_db_password.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.idc_db_password.Location = new System.Drawing.Point(79, 101);
            this.idc_db_password.MaxLength = 128;
            this.idc_db_password.Name = "idc_db_password";
            this.idc_db_password.PasswordChar = '*';
            this.idc_db_password.Size = new System.Drawing.Size(173, 20);
            this.idc_db_password.TabIndex = 7;
            this.idc_db_password.UseSystemPasswordChar = true;
            // 
            // tabPage_article
            // 
            this.tabPage_article.BackColor = System.Drawing.Color.Transparent;
            this.tabPage_article.Controls.Add(this.btn_download_db_settings);
            this.tabPage_article.Controls.Add(this.label_article_title_layout);
            this.tabPage_article.Controls.Add(this.cbox_title_layout);
            this.tabPage_article.Controls.Add(this.label_article_layout);
            this.tabPage_article.Controls.Add(this.cbox_article_layout);
            this.tabPage_article.Controls.Add(this.label_article_categ);
            this.tabPage_article.Controls.Add(this.label_languages);
            this.tabPage_article.Controls.Add(this.cbox_article_categ);
            this.tabPage_article.Controls.Add(this.cbox_languages);
            this.tabPage_article.Location = new System.Drawing.Point(4, 22);
            this.tabPage_article.Name = "tabPage_article";
            this.tabPage_article.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_article.Size = new System.Drawing.Size(259, 198);
            this.tabPage_article.TabIndex = 1;
            this.tabPage_article.Text = "Settings";
            // 
            // btn_download_db_settings
            // 
            this.btn_download_db_settings.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btn_download_db_settings.BackgroundImage = global::simpleSiteTemplate.Properties.Resources.refresh_21x21;
            this.btn_download_db_settings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_download_db_settings.Location = new System.Drawing.Point(3, 6);
            this.btn_download_db_settings.Name = "btn_download_db_settings";
            this.btn_download_db_settings.Size = new System.Drawing.Size(253, 29);
            this.btn_download_db_settings.TabIndex = 8;
            this.btn_download_db_settings.Text = "&Reload database lists";
            this.toolTip_manager.SetToolTip(this.btn_download_db_settings, "reload database setting lists");
            this.btn_download_db_settings.UseVisualStyleBackColor = true;
            this.btn_download_db_settings.Click += new System.EventHandler(this.btn_download_db_settings_Click);
            // 
            // label_article_title_layout
            // 
            this.label_article_title_layout.AutoSize = true;
            this.label_article_title_layout.Location = new System.Drawing.Point(15, 128);
            this.label_article_title_layout.Name = "label_article_title_layout";
            this.label_article_title_layout.Size = new System.Drawing.Size(58, 13);
            this.label_article_title_layout.TabIndex = 6;
            this.label_article_title_layout.Text = "Title layo&ut";
            this.label_article_title_layout.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.toolTip_manager.SetToolTip(this.label_article_title_layout, "select article-title's layout");
            // 
            // cbox_title_layout
            // 
            this.cbox_title_layout.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cbox_title_layout.DisplayMember = "description";
            this.cbox_title_layout.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbox_title_layout.FormattingEnabled = true;
            this.cbox_title_layout.Location = new System.Drawing.Point(80, 125);
            this.cbox_title_layout.Name = "cbox_title_layout";
            this.cbox_title_layout.Size = new System.Drawing.Size(174, 21);
            this.cbox_title_layout.TabIndex = 7;
            this.cbox_title_layout.ValueMember = "id";
            // 
            // label_article_layout
            // 
            this.label_article_layout.AutoSize = true;
            this.label_article_layout.Location = new System.Drawing.Point(3, 104);
            this.label_article_layout.Name = "label_article_layout";
            this.label_article_layout.Size = new System.Drawing.Size(67, 13);
            this.label_article_layout.TabIndex = 4;
            this.label_article_layout.Text = "Article la&yout";
            this.label_article_layout.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.toolTip_manager.SetToolTip(this.label_article_layout, "select article's layout");
            // 
            // cbox_article_layout
            // 
            this.cbox_article_layout.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cbox_article_layout.DisplayMember = "description";
            this.cbox_article_layout.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbox_article_layout.FormattingEnabled = true;
            this.cbox_article_layout.Location = new System.Drawing.Point(80, 101);
            this.cbox_article_layout.Name = "cbox_article_layout";
            this.cbox_article_layout.Size = new System.Drawing.Size(174, 21);
            this.cbox_article_layout.TabIndex = 5;
            this.cbox_article_layout.ValueMember = "id";
            // 
            // label_article_categ
            // 
            this.label_article_categ.AutoSize = true;
            this.label_article_categ.Location = new System.Drawing.Point(22, 80);
            this.label_article_categ.Name = "label_article_categ";
            this.label_article_categ.Size = new System.Drawing.Size(49, 13);
            this.label_article_categ.TabIndex = 2;
            this.label_article_categ.Text = "&Category";
            this.label_article_categ.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.toolTip_manager.SetToolTip(this.label_article_categ, "select the article's category");
            // 
            // label_languages
            // 
            this.label_languages.AutoSize = true;
            this.label_languages.Location = new System.Drawing.Point(18, 56);
            this.label_languages.Name = "label_languages";
            this.label_languages.Size = new System.Drawing.Size(55, 13);
            this.label_languages.TabIndex = 0;
            this.label_languages.Text = "&Language";
            this.label_languages.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.toolTip_manager.SetToolTip(this.label_languages, "select the article's language");
            // 
            // tabPage_format
            // 
            this.tabPage_format.BackColor = System.Drawing.Color.Transparent;
            this.tabPage_format.Controls.Add(this.idc_css_class_code);
            this.tabPage_format.Controls.Add(this.label_css_class_code);
            this.tabPage_format.Controls.Add(this.idc_export_img_path);
            this.tabPage_format.Controls.Add(this.cbox_css_class_lists);
            this.tabPage_format.Controls.Add(this.label_css_class_list);
            this.tabPage_format.Controls.Add(this.groupBox_tables);
            this.tabPage_format.Controls.Add(this.label_img_path);
            this.tabPage_format.Controls.Add(this.cb_export_preformated);
            this.tabPage_format.Location = new System.Drawing.Point(4, 22);
            this.tabPage_format.Name = "tabPage_format";
            this.tabPage_format.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_format.Size = new System.Drawing.Size(259, 198);
            this.tabPage_format.TabIndex = 2;
            this.tabPage_format.Text = "Format";
            // 
            // idc_css_class_code
            // 
            this.idc_css_class_code.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.idc_css_class_code.Location = new System.Drawing.Point(88, 53);
            this.idc_css_class_code.Name = "idc_css_class_code";
            this.idc_css_class_code.Size = new System.Drawing.Size(164, 20);
            this.idc_css_class_code.TabIndex = 4;
            this.idc_css_class_code.Text = "span_code";
            // 
            // label_css_class_code
            // 
            this.label_css_class_code.AutoSize = true;
            this.label_css_class_code.Location = new System.Drawing.Point(5, 57);
            this.label_css_class_code.Name = "label_css_class_code";
            this.label_css_class_code.Size = new System.Drawing.Size(78, 13);
            this.label_css_class_code.TabIndex = 3;
            this.label_css_class_code.Text = "Co&de css class";
            this.label_css_class_code.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.toolTip_manager.SetToolTip(this.label_css_class_code, "select or type List's cascading style sheet (css) class");
            // 
            // idc_export_img_path
            // 
            this.idc_export_img_path.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.idc_export_img_path.Location = new System.Drawing.Point(88, 77);
            this.idc_export_img_path.Name = "idc_export_img_path";
            this.idc_export_img_path.Size = new System.Drawing.Size(164, 20);
            this.idc_export_img_path.TabIndex = 6;
            this.idc_export_img_path.Text = "../images/";
            // 
            // cbox_css_class_lists
            // 
            this.cbox_css_class_lists.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cbox_css_class_lists.FormattingEnabled = true;
            this.cbox_css_class_lists.Items.AddRange(new object[] {
            "ulist_1",
            "ulist_2"});
            this.cbox_css_class_lists.Location = new System.Drawing.Point(88, 29);
            this.cbox_css_class_lists.Name = "cbox_css_class_lists";
            this.cbox_css_class_lists.Size = new System.Drawing.Size(164, 21);
            this.cbox_css_class_lists.TabIndex = 2;
            this.cbox_css_class_lists.Text = "ulist_1";
            // 
            // label_css_class_list
            // 
            this.label_css_class_list.AutoSize = true;
            this.label_css_class_list.Location = new System.Drawing.Point(5, 33);
            this.label_css_class_list.Name = "label_css_class_list";
            this.label_css_class_list.Size = new System.Drawing.Size(69, 13);
            this.label_css_class_list.TabIndex = 1;
            this.label_css_class_list.Text = "List css c&lass";
            this.label_css_class_list.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.toolTip_manager.SetToolTip(this.label_css_class_list, "select or type List's cascading style sheet (css) class");
            // 
            // groupBox_tables
            // 
            this.groupBox_tables.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox_tables.Controls.Add(this.cb_table_heading_1st_line);
            this.groupBox_tables.Controls.Add(this.label_css_class_cells);
            this.groupBox_tables.Controls.Add(this.cbox_css_class_cells);
            this.groupBox_tables.Controls.Add(this.cbox_css_class_table_heading);
            this.groupBox_tables.Controls.Add(this.label_css_class_cell_head);
            this.groupBox_tables.Location = new System.Drawing.Point(6, 106);
            this.groupBox_tables.Name = "groupBox_tables";
            this.groupBox_tables.Size = new System.Drawing.Size(247, 87);
            this.groupBox_tables.TabIndex = 7;
            this.groupBox_tables.TabStop = false;
            this.groupBox_tables.Text = "Tables";
            // 
            // cb_table_heading_1st_line
            // 
            this.cb_table_heading_1st_line.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cb_table_heading_1st_line.AutoSize = true;
            this.cb_table_heading_1st_line.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cb_table_heading_1st_line.Location = new System.Drawing.Point(84, 68);
            this.cb_table_heading_1st_line.Name = "cb_table_heading_1st_line";
            this.cb_table_heading_1st_line.Size = new System.Drawing.Size(163, 17);
            this.cb_table_heading_1st_line.TabIndex = 4;
            this.cb_table_heading_1st_line.Text = "Use &1st row as table heading";
            this.toolTip_manager.SetToolTip(this.cb_table_heading_1st_line, "use first table row as table header");
            this.cb_table_heading_1st_line.UseVisualStyleBackColor = true;
            // 
            // label_css_class_cells
            // 
            this.label_css_class_cells.AutoSize = true;
            this.label_css_class_cells.Location = new System.Drawing.Point(8, 23);
            this.label_css_class_cells.Name = "label_css_class_cells";
            this.label_css_class_cells.Size = new System.Drawing.Size(70, 13);
            this.label_css_class_cells.TabIndex = 0;
            this.label_css_class_cells.Text = "Ce&ll css class";
            this.label_css_class_cells.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.toolTip_manager.SetToolTip(this.label_css_class_cells, "select or type the cascading style sheet (css)  class to use for table cells");
            // 
            // cbox_css_class_cells
            // 
            this.cbox_css_class_cells.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cbox_css_class_cells.FormattingEnabled = true;
            this.cbox_css_class_cells.Items.AddRange(new object[] {
            "db_data",
            "tab_heading",
            "td_text"});
            this.cbox_css_class_cells.Location = new System.Drawing.Point(83, 20);
            this.cbox_css_class_cells.Name = "cbox_css_class_cells";
            this.cbox_css_class_cells.Size = new System.Drawing.Size(164, 21);
            this.cbox_css_class_cells.TabIndex = 1;
            this.cbox_css_class_cells.Text = "db_data";
            // 
            // cbox_css_class_table_heading
            // 
            this.cbox_css_class_table_heading.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cbox_css_class_table_heading.FormattingEnabled = true;
            this.cbox_css_class_table_heading.Items.AddRange(new object[] {
            "tab_heading",
            "db_data",
            "td_text"});
            this.cbox_css_class_table_heading.Location = new System.Drawing.Point(83, 43);
            this.cbox_css_class_table_heading.Name = "cbox_css_class_table_heading";
            this.cbox_css_class_table_heading.Size = new System.Drawing.Size(164, 21);
            this.cbox_css_class_table_heading.TabIndex = 3;
            this.cbox_css_class_table_heading.Text = "tab_heading";
            // 
            // label_css_class_cell_head
            // 
            this.label_css_class_cell_head.AutoSize = true;
            this.label_css_class_cell_head.Location = new System.Drawing.Point(0, 46);
            this.label_css_class_cell_head.Name = "label_css_class_cell_head";
            this.label_css_class_cell_head.Size = new System.Drawing.Size(79, 13);
            this.label_css_class_cell_head.TabIndex = 2;
            this.label_css_class_cell_head.Text = "&Head css class";
            this.label_css_class_cell_head.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.toolTip_manager.SetToolTip(this.label_css_class_cell_head, "select or type the cascading style sheet (css)  class to use for table header");
            // 
            // label_img_path
            // 
            this.label_img_path.AutoSize = true;
            this.label_img_path.Location = new System.Drawing.Point(5, 80);
            this.label_img_path.Name = "label_img_path";
            this.label_img_path.Size = new System.Drawing.Size(65, 13);
            this.label_img_path.TabIndex = 5;
            this.label_img_path.Text = "Images &path";
            this.label_img_path.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.toolTip_manager.SetToolTip(this.label_img_path, "type the images folder relative path");
            // 
            // cb_export_preformated
            // 
            this.cb_export_preformated.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cb_export_preformated.AutoSize = true;
            this.cb_export_preformated.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cb_export_preformated.Location = new System.Drawing.Point(63, 9);
            this.cb_export_preformated.Name = "cb_export_preformated";
            this.cb_export_preformated.Size = new System.Drawing.Size(186, 17);
            this.cb_export_preformated.TabIndex = 0;
            this.cb_export_preformated.Text = "Export paragraphs as Preformated";
            this.toolTip_manager.SetToolTip(this.cb_export_preformated, "check to export all text as Preformated (html <pre> tag)");
            this.cb_export_preformated.UseVisualStyleBackColor = true;
            // 
            // tabPage_version
            // 
            this.tabPage_version.Controls.Add(this.btn_config_eerors);
            this.tabPage_version.Controls.Add(this.label_config_status);
            this.tabPage_version.Controls.Add(this.btn_about);
            this.tabPage_version.Controls.Add(this.label_version_title);
            this.tabPage_version.Controls.Add(this.label_version);
            this.tabPage_version.Location = new System.Drawing.Point(4, 22);
            this.tabPage_version.Name = "tabPage_version";
            this.tabPage_version.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_version.Size = new System.Drawing.Size(259, 198);
            this.tabPage_version.TabIndex = 3;
            this.tabPage_version.Text = "Status";
            this.tabPage_version.UseVisualStyleBackColor = true;
            // 
            // btn_config_eerors
            // 
            this.btn_config_eerors.Image = global::simpleSiteTemplate.Properties.Resources.exclam_14x14;
            this.btn_config_eerors.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_config_eerors.Location = new System.Drawing.Point(3, 141);
            this.btn_config_eerors.Name = "btn_config_eerors";
            this.btn_config_eerors.Size = new System.Drawing.Size(105, 23);
            this.btn_config_eerors.TabIndex = 3;
            this.btn_config_eerors.Text = "Confi&g. errors";
            this.btn_config_eerors.UseVisualStyleBackColor = true;
            this.btn_config_eerors.Click += new System.EventHandler(this.btn_config_eerors_Click);
            // 
            // label_config_status
            // 
            this.label_config_status.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label_config_status.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_config_status.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.label_config_status.Location = new System.Drawing.Point(0, 70);
            this.label_config_status.Name = "label_config_status";
            this.label_config_status.Padding = new System.Windows.Forms.Padding(5, 0, 0, 5);
            this.label_config_status.Size = new System.Drawing.Size(260, 68);
            this.label_config_status.TabIndex = 2;
            this.label_config_status.Text = "Configuration Status";
            this.toolTip_manager.SetToolTip(this.label_config_status, "assembly version");
            // 
            // btn_about
            // 
            this.btn_about.BackgroundImage = global::simpleSiteTemplate.Properties.Resources.question_16x16;
            this.btn_about.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_about.Location = new System.Drawing.Point(3, 167);
            this.btn_about.Name = "btn_about";
            this.btn_about.Size = new System.Drawing.Size(105, 25);
            this.btn_about.TabIndex = 4;
            this.btn_about.Text = "à pr&opos";
            this.toolTip_manager.SetToolTip(this.btn_about, "about simpleSite Template");
            this.btn_about.UseVisualStyleBackColor = true;
            this.btn_about.Click += new System.EventHandler(this.btn_about_Click);
            // 
            // label_version_title
            // 
            this.label_version_title.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label_version_title.BackColor = System.Drawing.Color.Transparent;
            this.label_version_title.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label_version_title.ForeColor = System.Drawing.Color.Black;
            this.label_version_title.Location = new System.Drawing.Point(0, 15);
            this.label_version_title.Name = "label_version_title";
            this.label_version_title.Size = new System.Drawing.Size(260, 24);
            this.label_version_title.TabIndex = 0;
            this.label_version_title.Text = "simpleSite Article Transfer";
            this.label_version_title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_version
            // 
            this.label_version.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label_version.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_version.Location = new System.Drawing.Point(0, 46);
            this.label_version.Name = "label_version";
            this.label_version.Size = new System.Drawing.Size(260, 14);
            this.label_version.TabIndex = 1;
            this.label_version.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolTip_manager.SetToolTip(this.label_version, "assembly version");
            // 
            // btn_config
            // 
            this.btn_config.BackgroundImage = global::simpleSiteTemplate.Properties.Resources.screen_options_16x16;
            this.btn_config.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_config.Location = new System.Drawing.Point(7, 396);
            this.btn_config.Name = "btn_config";
            this.btn_config.Size = new System.Drawing.Size(81, 25);
            this.btn_config.TabIndex = 11;
            this.btn_config.Text = "&Settings";
            this.toolTip_manager.SetToolTip(this.btn_config, "application advanced settings");
            this.btn_config.UseVisualStyleBackColor = true;
            this.btn_config.Click += new System.EventHandler(this.btn_config_Click);
            // 
            // label_article_title
            // 
            this.label_article_title.AutoSize = true;
            this.label_article_title.Location = new System.Drawing.Point(5, 142);
            this.label_article_title.Name = "label_article_title";
            this.label_article_title.Size = new System.Drawing.Size(55, 13);
            this.label_article_title.TabIndex = 8;
            this.label_article_title.Text = "Article &title";
            this.label_article_title.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.toolTip_manager.SetToolTip(this.label_article_title, "type the database article's title");
            // 
            // idc_article_title
            // 
            this.idc_article_title.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.idc_article_title.Location = new System.Drawing.Point(66, 139);
            this.idc_article_title.Name = "idc_article_title";
            this.idc_article_title.Size = new System.Drawing.Size(199, 20);
            this.idc_article_title.TabIndex = 9;
            // 
            // label_article_description
            // 
            this.label_article_description.AutoSize = true;
            this.label_article_description.Location = new System.Drawing.Point(9, 120);
            this.label_article_description.Name = "label_article_description";
            this.label_article_description.Size = new System.Drawing.Size(51, 13);
            this.label_article_description.TabIndex = 6;
            this.label_article_description.Text = "Article &ref";
            this.label_article_description.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.toolTip_manager.SetToolTip(this.label_article_description, "type the database article's reference");
            // 
            // idc_article_description
            // 
            this.idc_article_description.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.idc_article_description.Location = new System.Drawing.Point(66, 117);
            this.idc_article_description.Name = "idc_article_description";
            this.idc_article_description.Size = new System.Drawing.Size(199, 20);
            this.idc_article_description.TabIndex = 7;
            // 
            // label_doc_para_title_style
            // 
            this.label_doc_para_title_style.AutoSize = true;
            this.label_doc_para_title_style.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_doc_para_title_style.Location = new System.Drawing.Point(4, 45);
            this.label_doc_para_title_style.Name = "label_doc_para_title_style";
            this.label_doc_para_title_style.Size = new System.Drawing.Size(120, 13);
            this.label_doc_para_title_style.TabIndex = 16;
            this.label_doc_para_title_style.Text = "Paragraph &title style";
            this.toolTip_manager.SetToolTip(this.label_doc_para_title_style, "select the document paragraph style  that\r\nshould be used as database paragraph title");
            // 
            // cbox_doc_styles_para_title
            // 
            this.cbox_doc_styles_para_title.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cbox_doc_styles_para_title.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbox_doc_styles_para_title.FormattingEnabled = true;
            this.cbox_doc_styles_para_title.Location = new System.Drawing.Point(3, 67);
            this.cbox_doc_styles_para_title.Name = "cbox_doc_styles_para_title";
            this.cbox_doc_styles_para_title.Size = new System.Drawing.Size(260, 21);
            this.cbox_doc_styles_para_title.TabIndex = 3;
            // 
            // label_app_title
            // 
            this.label_app_title.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label_app_title.BackColor = System.Drawing.Color.CornflowerBlue;
            this.label_app_title.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.label_app_title.ForeColor = System.Drawing.Color.White;
            this.label_app_title.Location = new System.Drawing.Point(0, 0);
            this.label_app_title.Name = "label_app_title";
            this.label_app_title.Size = new System.Drawing.Size(268, 24);
            this.label_app_title.TabIndex = 7;
            this.label_app_title.Text = "simpleSite Article Transfer";
            this.label_app_title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_status
            // 
            this.label_status.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label_status.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_status.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.label_status.Location = new System.Drawing.Point(3, 427);
            this.label_status.Name = "label_status";
            this.label_status.Size = new System.Drawing.Size(263, 19);
            this.label_status.TabIndex = 13;
            this.label_status.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_line_para_title
            // 
            this.label_line_para_title.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label_line_para_title.BackColor = System.Drawing.Color.SandyBrown;
            this.label_line_para_title.Location = new System.Drawing.Point(0, 62);
            this.label_line_para_title.Name = "label_line_para_title";
            this.label_line_para_title.Size = new System.Drawing.Size(268, 2);
            this.label_line_para_title.TabIndex = 18;
            // 
            // label_line_transfer_options
            // 
            this.label_line_transfer_options.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label_line_transfer_options.BackColor = System.Drawing.Color.CornflowerBlue;
            this.label_line_transfer_options.Location = new System.Drawing.Point(0, 111);
            this.label_line_transfer_options.Name = "label_line_transfer_options";
            this.label_line_transfer_options.Size = new System.Drawing.Size(268, 2);
            this.label_line_transfer_options.TabIndex = 5;
            // 
            // label_export_settings
            // 
            this.label_export_settings.AutoSize = true;
            this.label_export_settings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_export_settings.Location = new System.Drawing.Point(0, 96);
            this.label_export_settings.Name = "label_export_settings";
            this.label_export_settings.Size = new System.Drawing.Size(99, 13);
            this.label_export_settings.TabIndex = 4;
            this.label_export_settings.Text = "Transfer options";
            // 
            // progressBar_para
            // 
            this.progressBar_para.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.progressBar_para.Location = new System.Drawing.Point(3, 450);
            this.progressBar_para.Name = "progressBar_para";
            this.progressBar_para.Size = new System.Drawing.Size(262, 16);
            this.progressBar_para.TabIndex = 14;
            this.progressBar_para.Visible = false;
            // 
            // label_transfer_options2
            // 
            this.label_transfer_options2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label_transfer_options2.BackColor = System.Drawing.Color.CornflowerBlue;
            this.label_transfer_options2.Location = new System.Drawing.Point(0, 163);
            this.label_transfer_options2.Name = "label_transfer_options2";
            this.label_transfer_options2.Size = new System.Drawing.Size(268, 2);
            this.label_transfer_options2.TabIndex = 22;
            // 
            // btn_export
            // 
            this.btn_export.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_export.BackgroundImage = global::simpleSiteTemplate.Properties.Resources.gears5_16x16;
            this.btn_export.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_export.Location = new System.Drawing.Point(182, 396);
            this.btn_export.Name = "btn_export";
            this.btn_export.Size = new System.Drawing.Size(81, 25);
            this.btn_export.TabIndex = 12;
            this.btn_export.Text = "&Proceed";
            this.toolTip_manager.SetToolTip(this.btn_export, "click to transfer article");
            this.btn_export.UseVisualStyleBackColor = true;
            this.btn_export.Click += new System.EventHandler(this.btn_export_Click);
            // 
            // label_db_status
            // 
            this.label_db_status.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label_db_status.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_db_status.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.label_db_status.Location = new System.Drawing.Point(3, 468);
            this.label_db_status.Name = "label_db_status";
            this.label_db_status.Size = new System.Drawing.Size(263, 19);
            this.label_db_status.TabIndex = 15;
            this.label_db_status.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_line_doc_settings
            // 
            this.label_line_doc_settings.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label_line_doc_settings.BackColor = System.Drawing.Color.CornflowerBlue;
            this.label_line_doc_settings.Location = new System.Drawing.Point(0, 41);
            this.label_line_doc_settings.Name = "label_line_doc_settings";
            this.label_line_doc_settings.Size = new System.Drawing.Size(268, 2);
            this.label_line_doc_settings.TabIndex = 2;
            // 
            // label_document_settings
            // 
            this.label_document_settings.AutoSize = true;
            this.label_document_settings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_document_settings.Location = new System.Drawing.Point(0, 26);
            this.label_document_settings.Name = "label_document_settings";
            this.label_document_settings.Size = new System.Drawing.Size(112, 13);
            this.label_document_settings.TabIndex = 1;
            this.label_document_settings.Text = "Document settings";
            // 
            // simpleSiteExportDoc
            // 
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.cbox_doc_styles_para_title);
            this.Controls.Add(this.btn_config);
            this.Controls.Add(this.label_line_para_title);
            this.Controls.Add(this.label_line_doc_settings);
            this.Controls.Add(this.label_doc_para_title_style);
            this.Controls.Add(this.label_document_settings);
            this.Controls.Add(this.label_db_status);
            this.Controls.Add(this.label_app_title);
            this.Controls.Add(this.label_transfer_options2);
            this.Controls.Add(this.progressBar_para);
            this.Controls.Add(this.label_line_transfer_options);
            this.Controls.Add(this.label_export_settings);
            this.Controls.Add(this.label_article_title);
            this.Controls.Add(this.label_status);
            this.Controls.Add(this.idc_article_title);
            this.Controls.Add(this.label_article_description);
            this.Controls.Add(this.btn_export);
            this.Controls.Add(this.idc_article_description);
            this.Controls.Add(this.tabControl_transfer_settings);
            this.Name = "simpleSiteExportDoc";
            this.Size = new System.Drawing.Size(268, 491);
            this.Load += new System.EventHandler(this.simpleSiteExportDoc_Load);
            this.tabControl_transfer_settings.ResumeLayout(false);
            this.tabPage_db.ResumeLayout(false);
            this.tabPage_db.PerformLayout();
            this.tabPage_article.ResumeLayout(false);
            this.tabPage_article.PerformLayout();
            this.tabPage_format.ResumeLayout(false);
            this.tabPage_format.PerformLayout();
            this.groupBox_tables.ResumeLayout(false);
            this.groupBox_tables.PerformLayout();
            this.tabPage_version.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox idc_db_sql_server;
        private System.Windows.Forms.TextBox idc_db_name;
        private System.Windows.Forms.TextBox idc_db_login;
        private System.Windows.Forms.ComboBox cbox_languages;
        private System.Windows.Forms.ComboBox cbox_article_categ;
        private System.Windows.Forms.TabControl tabControl_transfer_settings;
        private System.Windows.Forms.TabPage tabPage_db;
        private System.Windows.Forms.TabPage tabPage_article;
        private System.Windows.Forms.TabPage tabPage_format;
        private System.Windows.Forms.Label label_db_password;
        private System.Windows.Forms.Label label_db_login;
        private System.Windows.Forms.Label label_db_name;
        private System.Windows.Forms.Label label_db_sql_server;
        private System.Windows.Forms.TextBox idc_db_password;
        private System.Windows.Forms.Label label_article_categ;
        private System.Windows.Forms.Label label_languages;
        private System.Windows.Forms.TextBox idc_article_title;
        private System.Windows.Forms.Label label_article_description;
        private System.Windows.Forms.TextBox idc_article_description;
        private System.Windows.Forms.Label label_article_title_layout;
        private System.Windows.Forms.ComboBox cbox_title_layout;
        private System.Windows.Forms.Label label_article_layout;
        private System.Windows.Forms.ComboBox cbox_article_layout;
        private System.Windows.Forms.Label label_article_title;
        private System.Windows.Forms.Button btn_download_db_settings;
        private System.Windows.Forms.ComboBox cbox_css_class_cells;
        private System.Windows.Forms.Label label_doc_para_title_style;
        private System.Windows.Forms.ComboBox cbox_doc_styles_para_title;
        private System.Windows.Forms.Label label_css_class_cells;
        private System.Windows.Forms.Label label_img_path;
        private System.Windows.Forms.TextBox idc_export_img_path;
        private System.Windows.Forms.Label label_css_class_list;
        private System.Windows.Forms.ComboBox cbox_css_class_lists;
        private System.Windows.Forms.CheckBox cb_export_preformated;
        private System.Windows.Forms.CheckBox cb_table_heading_1st_line;
        private System.Windows.Forms.ComboBox cbox_css_class_table_heading;
        private System.Windows.Forms.Label label_css_class_cell_head;
        private System.Windows.Forms.GroupBox groupBox_tables;
        private System.Windows.Forms.Button btn_export;
        private System.Windows.Forms.Label label_app_title;
        private System.Windows.Forms.Label label_status;
        private System.Windows.Forms.Label label_line_para_title;
        private System.Windows.Forms.Label label_line_transfer_options;
        private System.Windows.Forms.Label label_export_settings;
        private System.Windows.Forms.ProgressBar progressBar_para;
        private System.Windows.Forms.Label label_transfer_options2;
        private System.Windows.Forms.ToolTip toolTip_manager;
        private System.Windows.Forms.Label label_version;
        private System.Windows.Forms.TabPage tabPage_version;
        private System.Windows.Forms.Label label_version_title;
        private System.Windows.Forms.Label label_db_status;
        private System.Windows.Forms.Button btn_config;
        private System.Windows.Forms.Button btn_connect;
        private System.Windows.Forms.Button btn_about;
        private System.Windows.Forms.TextBox idc_css_class_code;
        private System.Windows.Forms.Label label_css_class_code;
        private System.Windows.Forms.Label label_line_doc_settings;
        private System.Windows.Forms.Label label_document_settings;
        private System.Windows.Forms.Label label_config_status;
        private System.Windows.Forms.Button btn_config_eerors;
    }
}
