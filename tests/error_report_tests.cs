/*
 * Checks that the error_report window shows, in its idc_error box, a message given either to the
 * constructor or through err_msg before it opens. shown opens the window, reads the box and closes
 * it.
 */
using System.Windows.Forms;
using CustomActions;
using Xunit;

namespace tests
{
    public class error_report_tests
    {
        static string shown(error_report window)
        {
            window.Show();
            string text = host_fixture.find<TextBox>(window, "idc_error").Text;
            window.Close();
            return text;
        }

        [Fact]
        public void shows_the_text_given_before_it_opens()
        {
            Assert.Equal("from the constructor", shown(new error_report("from the constructor")));
            error_report window = new error_report();
            window.err_msg = "set before opening";
            Assert.Equal("set before opening", shown(window));
        }
    }
}
