using System;
using System.Windows.Forms;
using simpleSiteTemplate;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace tests
{
    /// <summary>The one add-in of the test run, started by the example host on its document.</summary>
    static class host_fixture
    {
        public static readonly simpleSitedoc addin;
        public static readonly Form window;

        static host_fixture()
        {
            simpleSiteTemplate.Properties.Settings.Default.Reset();
            window = example.host.open_window(out addin);
            window.Show();
        }

        public static simpleSiteExportDoc panel
        {
            get { return (simpleSiteExportDoc)addin.ActionsPane.Controls[0]; }
        }

        public static T find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }
    }
}
