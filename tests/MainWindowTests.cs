/*
 * Tests the main window's start and close against the options file. With no file, the key field is
 * empty and closing writes the file; a stored key then shows masked on the next start. A token
 * that has already run out keeps FlushOptions from writing anything.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace RENLETIA.master_Service_Configuration.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void OpensWithTheStoredKeyMaskedAndClosingWritesTheOptions()
        {
            File.Delete(TestUi.OptionsFile);
            using (Form form = TestUi.OpenMainWindow())
            {
                Assert.Equal("", TestUi.Find<MaskedTextBox>(form, "maskedTextBox_Serial").Text.Replace("-", "").Trim());
                // Closing through the button is what must create the options file.
                TestUi.Find<Button>(form, "button_Close").PerformClick();
            }
            Assert.True(File.Exists(TestUi.OptionsFile));

            HDMShare.Options options = TestUi.LoadOptions();
            options.AddLicense("ABCDEFGHIJKLMNOPQRST", null);
            options.FlushOptions();
            using (Form form = TestUi.OpenMainWindow())
            {
                // Only the first five characters stay readable; the other fifteen show as dots in
                // groups of five.
                Assert.Equal("ABCDE-●●●●●-●●●●●-●●●●●", TestUi.Find<MaskedTextBox>(form, "maskedTextBox_Serial").Text);
            }
        }

        [Fact]
        public void OptionsStayUntouchedWithoutAValidToken()
        {
            File.Delete(TestUi.OptionsFile);
            HDMShare.Options options = new HDMShare.Options();
            // Ticks minus one is already past when Authenticate compares, so the token is refused.
            Assert.False(options.Authenticate(HDMShare.SharedFunctions.CryptString(System.Convert.ToString(System.DateTime.Now.Ticks - 1L), "<AUTHENTICATION_KEY>")));
            options.AddLicense("ABCDEFGHIJKLMNOPQRST", null);
            options.FlushOptions();
            // Without a valid token, FlushOptions returns early and no file appears.
            Assert.False(File.Exists(TestUi.OptionsFile));
        }
    }
}
