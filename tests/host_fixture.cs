using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using simpleSiteTemplate;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace tests
{
    /// <summary>The one add-in of the test run, started by the example host on its document.</summary>
    static class host_fixture
    {
        public static readonly Microsoft.Office.Interop.Word.Document document = example.host.open_document();
        public static readonly simpleSitedoc addin;
        public static readonly Form window;

        /// <summary>The user has stored CSS classes before the document opens.</summary>
        static host_fixture()
        {
            simpleSiteTemplate.Properties.Settings p = simpleSiteTemplate.Properties.Settings.Default;
            // Mono's Reset keeps the defaults (the driver's among them) only once the values are loaded.
            _ = p.db_driver;
            p.Reset();
            p.css_table_cell = "cell_class";
            p.css_table_head = "head_class";
            p.css_list = "list_class";
            p.Save();
            window = example.host.open_window(document, out addin);
            window.Show();
        }

        public static simpleSiteExportDoc panel
        {
            get { return (simpleSiteExportDoc)addin.ActionsPane.Controls[0]; }
        }

        /// <summary>Stores a style map, as Settings' Save does, and has the panel apply it.</summary>
        public static void store_map(params string[] lines)
        {
            simpleSiteTemplate.Properties.Settings p = simpleSiteTemplate.Properties.Settings.Default;
            p.doc_styles_css_map_doc = new System.Collections.Specialized.StringCollection();
            p.doc_styles_css_map_doc.AddRange(lines);
            p.Save();
            panel.apply_application_settings();
        }

        public static T find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>Brings the button's tab forward first, as a user does: a hidden button can't be clicked.</summary>
        public static void click(Control parent, string button)
        {
            Button b = find<Button>(parent, button);
            for (Control c = b; c != null; c = c.Parent)
            {
                if (c is TabPage) ((TabControl)c.Parent).SelectedTab = (TabPage)c;
            }
            b.PerformClick();
        }

        /// <summary>
        /// Runs action; each window that opens meanwhile goes to the next answer, which must close
        /// it (a window with no answer left is closed). Returns the windows in the order they opened.
        /// </summary>
        public static List<Form> with_dialogs(Action action, params Action<Form>[] answers)
        {
            HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            List<Form> opened = new List<Form>();
            Exception failure = null;
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Visible || !seen.Add(f)) continue;
                    opened.Add(f);
                    try
                    {
                        if (opened.Count > answers.Length) throw new InvalidOperationException("Unexpected window " + f.Text);
                        answers[opened.Count - 1](f);
                    }
                    catch (Exception e)
                    {
                        failure = failure ?? e;
                        f.Close();
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
            return opened;
        }

        public static void select(ComboBox box, string text)
        {
            box.SelectedIndex = box.FindStringExact(text);
        }

        public static Action<Form> answer(DialogResult result)
        {
            return f => f.DialogResult = result;
        }

        /// <summary>The text of a message box, which Mono keeps in a field of its form.</summary>
        public static string message_of(Form box)
        {
            return (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
        }

        /// <summary>Whether the box paints its border: one left between BeginUpdate and EndUpdate draws blank white.</summary>
        public static bool paints(Control box)
        {
            System.Drawing.Bitmap drawn = new System.Drawing.Bitmap(box.Width, box.Height);
            box.DrawToBitmap(drawn, new System.Drawing.Rectangle(0, 0, box.Width, box.Height));
            return drawn.GetPixel(1, 1).ToArgb() != System.Drawing.Color.White.ToArgb();
        }

        /// <summary>A new database file, named as the stand-in finds it, from the shipped schema.</summary>
        public static void create_database(string name)
        {
            string file = Path.GetFullPath(name + ".db");
            File.Delete(file);
            sql(name, File.ReadAllText("schema.sql") +
                "INSERT INTO languages VALUES (1, 'English'); INSERT INTO languages VALUES (2, 'Deutsch');" +
                "INSERT INTO sm_themes_categ VALUES (7, 'News'); INSERT INTO sm_article_layouts VALUES (3, 'Plain');" +
                "INSERT INTO sm_article_title_layouts VALUES (4, 'Centered');");
        }

        /// <summary>Runs SQL on the database and returns the rows of its result.</summary>
        public static List<object[]> sql(string name, string text)
        {
            List<object[]> rows = new List<object[]>();
            using (SqliteConnection conn = new SqliteConnection("Data Source=" + Path.GetFullPath(name + ".db")))
            {
                conn.Open();
                using (SqliteCommand cmd = new SqliteCommand(text, conn))
                using (SqliteDataReader r = cmd.ExecuteReader())
                {
                    while (r.Read())
                    {
                        object[] row = new object[r.FieldCount];
                        r.GetValues(row);
                        rows.Add(row);
                    }
                }
            }
            return rows;
        }
    }
}
