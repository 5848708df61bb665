/*
 * Describes how one document style is exported to HTML: its CSS class name, whether its text goes
 * inside a pre block, and whether angle brackets in it are escaped. A style is built by the
 * constructor or from a delimited line by parse_line. html_start_tag, transform_text and
 * html_end_tag are then used together to wrap and convert a run of text.
 */
using System;
using System.Windows.Forms;

namespace simpleSiteTemplate
{
    public class doc_css_style
    {
        private bool m_is_preformatted = false;
        private string m_doc_style_name="";
        private string m_css_style_name="";
        private bool m_translate_html_tags=true;

        public doc_css_style()
        {
        }

        public doc_css_style(string str_doc_style_name,
                string str_css_style_name,
                bool is_preformatted_span,
                bool is_translte_html_span)
        {
            m_doc_style_name = str_doc_style_name;
            m_css_style_name = str_css_style_name;
            m_is_preformatted = is_preformatted_span;
            m_translate_html_tags = is_translte_html_span;
        }

        /// <summary>
        /// Splits into at most four fields: doc style name, CSS class, preformatted flag and
        /// translate flag. With ";" as delimiter, "Code;code;1;false" sets preformatted true and
        /// translate false. Fewer than two fields returns false and changes nothing, and a missing
        /// third or fourth field keeps its current value. Because of the limit of 4, any later
        /// delimiters stay inside the fourth field.
        /// </summary>
        public bool parse_line(string str_line, string str_delimiter)
        {
            if (str_line == null)
            {
                return false;
            }
            if (str_line.Length <= 0)
            {
                return false;
            }
            string[] str_vals = str_line.Split(new string[1] { str_delimiter }, 4, StringSplitOptions.None);
            int l = str_vals.Length;
            if (l < 2)
            {
                return false;
            }
            m_doc_style_name = str_vals[0];
            m_css_style_name = str_vals[1];
            if (l >= 3)
            {
                // A flag is set only by an exact "1" or by "true" in any case. So "True" turns it
                // on, while "yes" or "0" turns it off.
                if ((String.Compare("1", str_vals[2]) == 0) || (String.Compare("true", str_vals[2], true) == 0))
                {
                    m_is_preformatted = true;
                }
                else
                {
                    m_is_preformatted = false;
                }
            }
            if (l >= 4)
            {
                if ((String.Compare("1", str_vals[3]) == 0) || (String.Compare("true", str_vals[3], true) == 0))
                {
                    m_translate_html_tags = true;
                }
                else
                {
                    m_translate_html_tags = false;
                }
            }

            return true;
        }

        public string doc_style_name
        {
            get
            {
                return m_doc_style_name;
            }
            set
            {
                m_doc_style_name = value;
            }
        }
        public string css_style_name
        {
            get
            {
                return m_css_style_name;
            }
            set
            {
                m_css_style_name = value;
            }
        }
        public bool is_preformatted
        {
            get
            {
                return m_is_preformatted;
            }
            set
            {
                m_is_preformatted = value;
            }
        }
        public bool is_translate_html
        {
            get
            {
                return m_translate_html_tags;
            }
            set
            {
                m_translate_html_tags = value;
            }
        }
        /// <summary>
        /// An empty CSS class gives "" here and in html_end_tag, so the text is written unwrapped.
        /// For class "code" with preformatted set this gives &lt;span class="code"&gt;&lt;pre&gt;,
        /// and html_end_tag closes in reverse order with &lt;/pre&gt;&lt;/span&gt;.
        /// </summary>
        public string html_start_tag
        {
            get
            {
                if (m_css_style_name.Length <= 0)
                {
                    return "";
                }
                string str_start_tag="<span class=\"" + m_css_style_name + "\">";
                if (m_is_preformatted)
                {
                    str_start_tag += "<pre>";
                }
                return str_start_tag;
            }
        }

        public string html_end_tag
        {
            get
            {
                if (m_css_style_name.Length <= 0)
                {
                    return "";
                }
                string str_end_tag="";
                if (m_is_preformatted)
                {
                    str_end_tag = "</pre>";
                }
                str_end_tag += "</span>";
                return str_end_tag;
            }
        }

        /// <summary>
        /// Preformatted styles and styles with translation off return the text unchanged. Otherwise
        /// "a&lt;b&gt;" becomes "a&amp;lt;b&amp;gt;".
        /// </summary>
        public string transform_text(string str_text)
        {
            string str_out_text = str_text;

            // style is not pre-formatted : transform string
            if ((m_is_preformatted) || (! m_translate_html_tags))
            {
                return str_out_text;
            }
            str_out_text = str_out_text.Replace("<", "&lt;");
            str_out_text = str_out_text.Replace(">", "&gt;");
            return str_out_text;
        }
    }
}
