/*
 * Holds the settings for exporting a document as a web article: the database connection, the
 * article's ids, title and description, an image path, CSS class names and a map from document
 * paragraph styles to CSS styles. The constructor creates the empty style map, which
 * map_parse_config fills from configuration strings split on cfg_delimiter. transform_text and
 * texte_end_line look up a paragraph's style in that map to decide whether its text is
 * HTML-escaped and whether its line breaks become "<br>". validate reports the required settings
 * that are missing, and the err_ methods list map entries that are incomplete or whose document
 * style is absent from a given list.
 */
using System;
using System.Collections.Specialized;
using dorsato.ppc;

namespace simpleSiteTemplate {
    class export_settings {
        /// <summary>
        /// Used both to parse the style map and to write it back to strings, so the two directions
        /// agree on the separator.
        /// </summary>
        public const string cfg_delimiter = "=";

        /// <summary>
        /// May be null; is_valid and validate treat a null connection as a missing setting.
        /// </summary>
        db_connection m_conn;

        /// <summary>
        /// The ids default to zero, which is_valid reads as "not selected". m_article_id is not
        /// part of that check.
        /// </summary>
        int m_article_language_id;
        int m_article_categ_id;
        int m_article_id;
        int m_article_layout_id;
        int m_article_title_layout_id;

        bool m_para_default_preformated;
        doc_css_style_list m_doc_css_style_map;

        /// <summary>
        /// Required: is_valid fails while this is empty, and validate reports it as the paragraph
        /// break style.
        /// </summary>
        string m_doc_para_title_style_name = "";

        string m_article_title = "";
        string m_article_description = "";

        string m_img_default_path = "";

        string m_css_class_table_cell = "";
        string m_css_class_table_heading = "";
        /// <summary>
        /// Defaults to true, so the first table row is taken as a heading unless turned off.
        /// </summary>
        bool m_table_first_row_is_heading = true;

        string m_css_class_list = "ulist_1";

        public export_settings( db_connection conn ) {
            m_conn = conn;
            m_doc_css_style_map = new doc_css_style_list();
        }

        public db_connection database_connection {
            get {
                return m_conn;
            }
            set {
                m_conn = value;
            }
        }

        /// <summary>
        /// Only the connection, four ids, the description and the break style name are required;
        /// title, image path and CSS class names may stay empty. A string setting assigned null
        /// would make the Length checks throw.
        /// </summary>
        public bool is_valid {
            get {
                if( m_conn == null ||
                    m_article_language_id == 0 ||
                    m_article_layout_id == 0 ||
                    m_article_title_layout_id == 0 ||
                    m_article_categ_id == 0 ||
                    m_article_description.Length <= 0 ||
                    m_doc_para_title_style_name.Length <= 0 ) {
                    return false;
                }
                return true;
            } 
        }
        /// <summary>
        /// Joins messages with "\n" without a leading newline: "" plus "A" gives "A", then adding
        /// "B" gives "A\nB".
        /// </summary>
        string append_err_msg( string str_err, string str_msg ) {
            if( str_err.Length > 0 ) {
                str_err = str_err + "\n";
            }
            str_err = str_err + str_msg;
            return str_err;		
        }
        /// <summary>
        /// Returns "" when the settings are valid. Otherwise every missing item adds one line, in
        /// the order below; for example, with only language and category unset the result is
        /// "Please select the article's language\nPlease select the article's category".
        /// </summary>
        public string validate() {
            string str_err = "";
            if( !is_valid ) {
                if( m_conn == null ) {
                    str_err = append_err_msg( str_err, "No valid database connection" );
                }
                if( m_doc_para_title_style_name.Length <= 0 ) {
                    str_err = append_err_msg( str_err, "Please select the paragraph break style" );
                }
                if( m_article_language_id == 0 ) {
                    str_err = append_err_msg( str_err, "Please select the article's language" );
                }
                if( m_article_categ_id == 0 ) {
                    str_err = append_err_msg( str_err, "Please select the article's category" );
                }
                if( m_article_layout_id == 0 ) {
                    str_err = append_err_msg( str_err, "Please select the article's layout" );
                }
                if( m_article_title_layout_id == 0 ) {
                    str_err = append_err_msg( str_err, "Please select the title layout" );
                }
                if( m_article_description.Length <= 0 ) {
                    str_err = append_err_msg( str_err, "Please provide the article's description" );
                }
            }
            return str_err;
        }
        public int article_language_id {
            get {
                return m_article_language_id;
            }
            set {
                m_article_language_id = value;
            }
        }
        public int article_category_id {
            get {
                return m_article_categ_id;
            }
            set {
                m_article_categ_id = value;
            }
        }
        public int article_id {
            get {
                return m_article_id;
            }
            set {
                m_article_id = value;
            }
        }
        public int article_layout_id {
            get {
                return m_article_layout_id;
            }
            set {
                m_article_layout_id = value;
            }
        }
        public int article_title_layout_id {
            get {
                return m_article_title_layout_id;
            }
            set {
                m_article_title_layout_id = value;
            }
        }
        public string doc_paragraph_title_style_name {
            get {
                return m_doc_para_title_style_name;
            }
            set {
                m_doc_para_title_style_name = value;
            }
        }
        /// <summary>
        /// A style not found in the map counts as not preformatted.
        /// </summary>
        bool doc_is_code_paragraph( string pargaph_style_name ) {
            doc_css_style dms = m_doc_css_style_map.item_by_doc_style_name( pargaph_style_name );
            if( dms == null ) {
                return false;
            }
            return dms.is_preformatted;
        }
        /// <summary>
        /// Gives "&lt;br&gt;" after ordinary and unmapped paragraphs, and nothing after paragraphs
        /// whose mapped style is preformatted.
        /// </summary>
        public string texte_end_line( string pargaph_style_name ) {
            if( doc_is_code_paragraph( pargaph_style_name ) ) { 
                return "";
            }
            return "<br>";
        }

        public string article_title {
            get {
                return m_article_title;
            }
            set {
                m_article_title = value;
            }
        }
        public string article_description {
            get {
                return m_article_description;
            }
            set {
                m_article_description = value;
            }
        }
        public string img_path {
            get {
                return m_img_default_path;
            }
            set {
                m_img_default_path = value;
            }
        }
        public string css_class_list {
            get {
                return m_css_class_list;
            }
            set {
                m_css_class_list = value;
            }
        }
        public string css_class_table_cells {
            get {
                return m_css_class_table_cell;
            }
            set {
                m_css_class_table_cell = value;
            }
        }
        public string css_class_table_heading {
            get {
                return m_css_class_table_heading;
            }
            set {
                m_css_class_table_heading = value;
            }
        }
        public bool preformated_paragraphs {
            get {
                return m_para_default_preformated;
            }
            set {
                m_para_default_preformated = value;
            }
        }

        public bool tables_first_row_is_heading {
            get {
                return m_table_first_row_is_heading;
            }
            set {
                m_table_first_row_is_heading = value;
            }
        }

        public doc_css_style_list map {
            get {
                return m_doc_css_style_map;
            }
        }
        /// <summary>
        /// Plain positional access into the map; out-of-range behaviour is that of
        /// doc_css_style_list.
        /// </summary>
        public doc_css_style map_get_item( int index ) {
            return this.m_doc_css_style_map[ index ];
        }
        public doc_css_style map_get_item_by_doc_style( string doc_style_name ) {
            return this.m_doc_css_style_map.item_by_doc_style_name( doc_style_name );
        }
        public doc_css_style map_get_item_by_css_style( string css_style_name ) {
            return this.m_doc_css_style_map.item_by_css_style_name( css_style_name );
        }
        public string get_css_class_name( string doc_style ) {
            return m_doc_css_style_map.css_class_name( doc_style );
        }
        public string html_start_tag( string doc_style_name ) {
            return m_doc_css_style_map.html_start_tag( doc_style_name );
        }
        public string html_end_tag( string doc_style_name ) {
            return m_doc_css_style_map.html_end_tag( doc_style_name );
        }

        /// <summary>
        /// Escapes only "&amp;", "&lt;" and "&gt;". When not preformatted, every line break becomes
        /// "&lt;br&gt;": "a\r\nb" turns into "a&lt;br&gt;b", and a lone "\r" or "\n" also gives one
        /// "&lt;br&gt;". Preformatted text keeps its raw line breaks.
        /// </summary>
        string translate_html( string str_text, bool preformatted ) {
            string str_res = str_text;

            // Ampersands must be escaped before anything else. Otherwise the "&" in "&lt;" would
            // be escaped again, so "<" would come out as "&amp;lt;".
            str_res = str_res.Replace( "&", "&amp;" );   // must be first
            str_res = str_res.Replace( "<", "&lt;" );
            str_res = str_res.Replace( ">", "&gt;" );

            if( !preformatted ) {
                // Replacing "\r\n" before the lone "\r" keeps a Windows line end from turning into
                // two "<br>" tags.
                str_res = str_res.Replace( "\r\n", "\n" ); // must be first
                str_res = str_res.Replace( "\r", "\n" );
                str_res = str_res.Replace( "\n", "<br>" );
            }
            return str_res;
        }

        /// <summary>
        /// Chooses among three treatments by the mapped style. An unmapped style is escaped and its
        /// line breaks converted. A style flagged is_translate_html is escaped, and its breaks are
        /// converted unless it is preformatted. Any other style passes through as raw HTML, with
        /// breaks converted only when not preformatted.
        /// </summary>
        public string transform_text( string doc_style_name, string str_text ) {
            doc_css_style dss = m_doc_css_style_map.item_by_doc_style_name( doc_style_name );
            string str_res;
            if( dss == null ) {
                return translate_html( str_text, false );
            }
            if( dss.is_translate_html ) {
                return translate_html( str_text, dss.is_preformatted );
            }
            if( !dss.is_preformatted ) {
                // Unlike translate_html, this path converts "\r\n" and "\n" but leaves a lone "\r"
                // as it is.
                str_res = str_text.Replace( "\r\n", "\n" ); // must be first
                str_res = str_res.Replace( "\n", "<br>" );
                return str_res;
            }
            return str_text;
        }
        /// <summary>
        /// Fills the map from configuration strings, using the same cfg_delimiter that
        /// map_to_string_collection writes with.
        /// </summary>
        public void map_parse_config( StringCollection str_cfg_strings ) {
            m_doc_css_style_map.parse_string_collection( str_cfg_strings, cfg_delimiter );
        }
        StringCollection map_to_string_collection {
            get {
                return m_doc_css_style_map.string_collection( cfg_delimiter );
            }
        }

        /// <summary>
        /// Collects the map entries whose document style name or CSS style name is empty, as name =
        /// document style and value = CSS style. An empty result means every entry has both names.
        /// </summary>
        public iso_name_value_list err_empty_styles_list() {
            iso_name_value_list l = new iso_name_value_list();
            foreach( doc_css_style dms in m_doc_css_style_map ) {
                if( dms.doc_style_name.Length <= 0 || dms.css_style_name.Length <= 0 ) {
                    l.add( dms.doc_style_name, dms.css_style_name );
                }
            }
            return l;
        }
        /// <summary>
        /// For each map entry, searches doc_styles_list for a name equal to the entry's document
        /// style, ignoring case. Entries with no match are returned as document style / CSS style
        /// pairs. An empty doc_styles_list therefore returns every entry.
        /// </summary>
        public iso_name_value_list err_unfound_styles_list( iso_name_value_list doc_styles_list ) {
            iso_name_value_list l = new iso_name_value_list();
            bool bln_is_found;

            foreach( doc_css_style dms in m_doc_css_style_map ) {
                bln_is_found = false;
                foreach( iso_name_value_item nvi in doc_styles_list ) {
                    if( String.Compare( dms.doc_style_name, nvi.name, true ) == 0 ) {
                        bln_is_found = true;
                        break;
                    }
                }
                if( !bln_is_found ) {
                    l.add( dms.doc_style_name, dms.css_style_name );
                }
            }
            return l;
        }
    }
}
