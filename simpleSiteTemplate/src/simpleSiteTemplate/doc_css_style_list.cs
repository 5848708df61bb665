/*
 * Holds the doc-style to CSS-class mappings and resolves them in either direction, matching names
 * without regard to case. string_collection writes each entry as four separated fields, and
 * parse_string_collection reads such a collection back through doc_css_style.parse_line. The bool
 * fields print as True/False, which parse_line's case-insensitive "true" test accepts. So the two
 * round-trip when the same separator is used and no name contains it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections.Specialized;


namespace simpleSiteTemplate
{
    // a list of doc_css_style items
    public class doc_css_style_list : List<doc_css_style>
    {
        public doc_css_style_list()
            : base()
        {
        }

        /// <summary>
        /// Returns the first entry whose doc style name matches ignoring case, so a later duplicate
        /// is never found; returns null when none matches.
        /// </summary>
        public doc_css_style item_by_doc_style_name(string doc_style_name)
        {
            foreach (doc_css_style css_style in this)
            {
                if (String.Compare(css_style.doc_style_name, doc_style_name, true) == 0)
                {
                    return css_style;
                }
            }
            return null;
            
        }

        public doc_css_style item_by_css_style_name(string css_style_name)
        {
            foreach (doc_css_style css_style in this)
            {
                if (String.Compare(css_style.css_style_name, css_style_name, true) == 0)
                {
                    return css_style;
                }
            }
            return null;
        }

        /// <summary>
        /// This and the three helpers below turn a missing style into "" instead of null, so
        /// callers can concatenate the result directly.
        /// </summary>
        public string css_class_name(string doc_style_name)
        {
            doc_css_style css_style = item_by_doc_style_name(doc_style_name);
            if (css_style == null)
            {
                return "";
            }
            return css_style.css_style_name;
        }

        public string doc_class_name(string css_style_name)
        {
            doc_css_style css_style = item_by_css_style_name(css_style_name);
            if (css_style == null)
            {
                return "";
            }
            return css_style.doc_style_name;
        }

        public string html_start_tag(string doc_style_name)
        {
            doc_css_style css_style = item_by_doc_style_name(doc_style_name);
            if (css_style == null)
            {
                return "";
            }
            return css_style.html_start_tag;
        }

        public string html_end_tag(string doc_style_name)
        {
            doc_css_style css_style = item_by_doc_style_name(doc_style_name);
            if (css_style == null)
            {
                return "";
            }
            return css_style.html_end_tag;
        }
        public StringCollection string_collection(string str_separator)
        {
            StringCollection str_collection = new StringCollection();

            foreach (doc_css_style css_style in this)
            {
                string str_css_style = css_style.doc_style_name + str_separator +
                                       css_style.css_style_name + str_separator +
                                       css_style.is_preformatted.ToString() + str_separator +
                                       css_style.is_translate_html.ToString();
                str_collection.Add(str_css_style);
            }
            return str_collection;
        }

        /// <summary>
        /// Clears the list first. An empty collection returns false and leaves the list empty.
        /// Empty strings are skipped, and the first line parse_line rejects, such as one with no
        /// separator, returns false with only the earlier lines kept.
        /// </summary>
        public bool parse_string_collection(StringCollection str_cfg_strings, string str_separator)
        {
            Clear();
            if (str_cfg_strings.Count <= 0)
            {
                return false;
            }
            foreach (string str_style in str_cfg_strings)
            {
                if (str_style.Length <= 0)
                {
                    // skip empty lines
                    continue;
                }
                doc_css_style css_style = new doc_css_style();
                if (!css_style.parse_line(str_style, str_separator))
                {
                    return false;
                }
                Add(css_style);
            }
            return true;

        }
    }
}
