using System;
using CustomActions;
using dorsato.ppc;

namespace simpleSiteTemplate
{
    /// <summary>
    /// Shows the mapped styles that the document doesn't have and the mappings with an empty field,
    /// one "style=class" line each.
    /// </summary>
    public class app_config_errors : error_report
    {
        internal app_config_errors(simpleSiteExportDoc parent)
        {
            string str = list_text("Styles not found in the document:",
                                   parent.settings.err_unfound_styles_list(parent.parent_document.style_list))
                       + list_text("Empty style mappings:", parent.settings.err_empty_styles_list());
            err_msg = (str.Length > 0) ? str : "Configuration OK.";
            this.Text = "Configuration errors";
        }

        private static string list_text(string str_title, iso_name_value_list list)
        {
            if (list.count <= 0)
            {
                return "";
            }
            string str = str_title + "\r\n";
            foreach (iso_name_value_item item in list)
            {
                str += item.ToString() + "\r\n";
            }
            return str;
        }
    }
}
