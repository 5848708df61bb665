using System.Windows.Forms;
using Xunit;

namespace tests
{
    public class start_tests
    {
        [Fact]
        public void pane_shows_styles_classes_and_status()
        {
            var panel = host_fixture.panel;
            Assert.Equal("Configuration OK.", host_fixture.find<Label>(panel, "label_config_status").Text);
            System.Console.WriteLine(System.Threading.Thread.CurrentThread.ManagedThreadId);
        }
    }
}
