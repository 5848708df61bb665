using System;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using Microsoft.Office.Tools.Word;
using System.Windows.Forms;
using Microsoft.Office.Tools;
using dorsato.ppc;

namespace simpleSiteTemplate
{
    public partial class simpleSitedoc
    {
        /// <summary>
        /// Holds the one panel added to the ActionsPane; it is null until the first create.
        /// </summary>
        simpleSiteExportDoc m_action_panel_export = null;

        private void init_instance()
        {
        }

        /// <summary>
        /// A new panel is needed when none exists yet or when the last one was disposed after the
        /// user closed it.
        /// </summary>
        private bool should_create_panel()
        {
            // create new panel
            // only first time panel created
            // create it again whenever it has been closed !!!
            if (m_action_panel_export == null)
            {
                return true;
            }
            return m_action_panel_export.IsDisposed;
        }

        /// <summary>
        /// Checking first keeps Startup and New from stacking two panels in the pane.
        /// </summary>
        private void create_action_control()
        {
            // works much nicer with only one panel !!!
            if (should_create_panel())
            {
                m_action_panel_export = new simpleSiteExportDoc(this);
                m_action_panel_export.Name = "simpleSite pan";
                this.ActionsPane.Controls.Add(m_action_panel_export);
            }
        }

        /// <summary>
        /// A new list is built from Word's styles on every read, holding only paragraph styles,
        /// with the local name as both name and value.
        /// </summary>
        public iso_name_value_list style_list
        {
            get
            {
                iso_name_value_list style_list = new iso_name_value_list();
                // this styles of type paragraph
                foreach (Microsoft.Office.Interop.Word.Style iso_style in this.Styles)
                {
                    if (iso_style.Type == Microsoft.Office.Interop.Word.WdStyleType.wdStyleTypeParagraph)
                    {
                        // ok : add style to the list
                        style_list.add(iso_style.NameLocal, iso_style.NameLocal);
                    }
                }
                return style_list;
            }
        }

        private void InternalStartup()
        {
            this.Startup += new System.EventHandler(simpleSitedoc_Startup);
            this.Shutdown += new System.EventHandler(simpleSitedoc_Shutdown);
            this.New += new Microsoft.Office.Interop.Word.DocumentEvents2_NewEventHandler(simpleSitedoc_New);
        }

        /// <summary>
        /// Word raises New for a document made from the template; the panel is created only once.
        /// </summary>
        private void simpleSitedoc_New()
        {
            create_action_control();
        }

        private void simpleSitedoc_Startup(object sender, System.EventArgs e)
        {
            create_action_control();
        }

        private void simpleSitedoc_Shutdown(object sender, System.EventArgs e)
        {
        }

        #region VSTO Designer generated code

        private object missing = System.Type.Missing;
    
        #endregion
        
    }
}
