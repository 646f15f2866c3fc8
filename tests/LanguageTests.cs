/*
 * Checks, for three UI cultures, that a FormField's exit button text and the String12 resource
 * both come out in that culture's language, then puts back the thread's previous UI culture.
 */
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MIVOLOR.Tests
{
    public class LanguageTests : Ui
    {
        [Theory]
        [InlineData("zh-CN", "退出", "*无*")]
        [InlineData("zh-TW", "結束", "*無*")]
        [InlineData("en-US", "Exit", "*None*")]
        public void FormsAndMessagesFollowTheUiCulture(string culture, string exit, string none)
        {
            var before = Thread.CurrentThread.CurrentUICulture;
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
            try
            {
                Assert.Equal(exit, Get<Button>(new FormField(), "btnExit").Text);
                Assert.Equal(none, Properties.Resources.String12);
            }
            finally
            {
                // Restored even when an assertion fails, because all tests share this thread and
                // run one at a time.
                Thread.CurrentThread.CurrentUICulture = before;
            }
        }
    }
}
