/*
 * Drives FormMain for the GB standard against the sample database: it lists templates, opens the
 * chosen one as a FormField dialog, shows a message when none is chosen, and ends the program from
 * that dialog. Answer inspects or closes each form that pops up while a click runs.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MIVOLOR.Tests
{
    public class MainTests : Ui
    {
        [Fact]
        public void ListsTemplatesAndOpensTheChosenOne()
        {
            var main = new FormMain("GB");
            main.Show();
            var list = Get<ListBox>(main, "lstTemplate");
            Assert.Equal(new[] { "Parts list", "Bill of materials" }, list.Items.Cast<string>());
            list.SelectedIndex = 1;
            var seen = Answer("OK", () => Click(main, "btnOpen"), f =>
            {
                // The fields of the second template, in the order the list shows them.
                Assert.Equal(new[] { "Material", "Price" }, Get<ListBox>(f, "lstData").Items.Cast<string>());
                // Closing the dialog lets the modal call inside the btnOpen click return, so
                // Answer can finish.
                f.Close();
            });
            Assert.Equal(new[] { "FormField" }, seen);
        }

        [Fact]
        public void OpenWithNothingChosenShowsAMessage()
        {
            var main = new FormMain("GB");
            main.Show();
            var seen = Answer("OK", () => Click(main, "btnOpen"));
            // The seen list holds only the message text, which shows that no FormField opened.
            Assert.Equal(new[] { Properties.Resources.String21 }, seen);
        }

        [Fact]
        public void ExitInTheTemplateEndsTheProgram()
        {
            var main = new FormMain("GB");
            main.Show();
            Get<ListBox>(main, "lstTemplate").SelectedIndex = 0;
            // No message box is expected here, so the returned list is ignored.
            Answer("OK", () => Click(main, "btnOpen"), f => Click(f, "btnExit"));
            Assert.True(main.IsDisposed);
        }
    }
}
