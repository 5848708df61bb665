// Stand-in for the VSTO runtime's host items (Microsoft.Office.Tools), which Word loads and which
// can't be had here: the document that the add-in's simpleSitedoc derives from, and the actions
// pane, a UserControl that the host shows beside the document.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using WordApi = Microsoft.Office.Interop.Word;

namespace Microsoft.Office.Tools
{
    public class ActionsPane : UserControl, ISupportInitialize
    {
        /// <summary>Hands itself to the runtime, through which the host shows it.</summary>
        public ActionsPane(IHostItemProvider hostItemProvider, IRuntimeServiceProvider runtimeCallback,
            string primaryCookie, object container, string identifier)
        {
            HostRuntime runtime = runtimeCallback as HostRuntime;
            if (runtime != null) runtime.ActionsPane = this;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Microsoft.Office.Tools.Word
{
    /// <summary>The opened Word document, as the add-in's own class sees it.</summary>
    public class Document : ISupportInitialize
    {
        readonly WordApi.Document inner;

        public Document(IHostItemProvider hostItemProvider, IRuntimeServiceProvider runtimeCallback,
            string primaryCookie, object container, string identifier)
        {
            object obj;
            hostItemProvider.GetHostObject(typeof(WordApi.Document).FullName, primaryCookie, out obj);
            inner = (WordApi.Document)obj;
        }

        public WordApi.WordCollection<WordApi.Style> Styles { get { return inner.Styles; } }
        public WordApi.WordCollection<WordApi.Paragraph> Paragraphs { get { return inner.Paragraphs; } }

        public event EventHandler Startup;
        public event EventHandler Shutdown;
        public event WordApi.DocumentEvents2_NewEventHandler New
        {
            add { inner.New += value; }
            remove { inner.New -= value; }
        }

        protected virtual void OnStartup()
        {
            if (Startup != null) Startup(this, EventArgs.Empty);
        }

        public virtual void OnShutdown()
        {
            if (Shutdown != null) Shutdown(this, EventArgs.Empty);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
