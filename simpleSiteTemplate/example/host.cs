// The host's part, done on the stand-ins in stubs/: Word opens a short document, the VSTO runtime
// starts simpleSitedoc on it and shows its actions pane in a window.
using System;
using System.Windows.Forms;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using simpleSiteTemplate;
using Word = Microsoft.Office.Interop.Word;

namespace example
{
    public static class host
    {
        public static Word.Document open_document()
        {
            Word.Document doc = new Word.Document();
            doc.AddStyle("Code", Word.WdStyleType.wdStyleTypeParagraph);
            doc.AddParagraph("Heading 1", new Word.Run("Introduction"));
            Word.Paragraph body = doc.AddParagraph("Normal", new Word.Run("Some "), new Word.Run("bold") { Bold = true },
                new Word.Run(", "), new Word.Run("italic") { Italic = true }, new Word.Run(", "),
                new Word.Run("underlined") { Underline = true }, new Word.Run(" and "),
                new Word.Run("red") { Color = Word.WdColor.wdColorRed }, new Word.Run(" text."),
                new Word.Run(" Hidden note.") { Hidden = true });
            doc.AddBookmark("intro", body);
            doc.AddListParagraph("List Paragraph", 1, new Word.Run("First item"));
            doc.AddListParagraph("List Paragraph", 2, new Word.Run("Nested item"));
            doc.AddListParagraph("List Paragraph", 1, new Word.Run("Second item"));
            doc.AddParagraph("Heading 1", new Word.Run("Details"));
            doc.AddTable(new[] { "Name", "Value" }, new[] { "width", "300" });
            doc.AddPicture("photo.png", 120, 80, true);
            doc.AddParagraph("Code", new Word.Run("if (a < b) return;"));
            return doc;
        }

        /// <summary>Creates the add-in's startup object and calls it as the VSTO runtime does.</summary>
        public static simpleSitedoc start(HostRuntime runtime)
        {
            simpleSitedoc addin = new simpleSitedoc(runtime);
            addin.Initialize();
            addin.InitializeDataBindings();
            addin.FinishInitialization();
            return addin;
        }

        /// <summary>
        /// Does what Word and the VSTO runtime do when a document opens: starts the add-in, raises
        /// New as for a document made from the template, and shows the actions pane in a window whose
        /// closing shuts the add-in down.
        /// </summary>
        public static Form open_window(Word.Document doc, out simpleSitedoc addin)
        {
            HostRuntime runtime = new HostRuntime(new Word.Application(), doc);
            simpleSitedoc started = start(runtime);
            doc.RaiseNew();

            Form window = new Form();
            window.Text = "simpleSite Template";
            window.ClientSize = new System.Drawing.Size(280, 500);
            runtime.ActionsPane.Dock = DockStyle.Fill;
            window.Controls.Add(runtime.ActionsPane);
            window.FormClosed += delegate { started.OnShutdown(); };
            addin = started;
            return window;
        }

        [STAThread]
        static void Main()
        {
            simpleSitedoc addin;
            Application.Run(open_window(open_document(), out addin));
        }
    }
}
