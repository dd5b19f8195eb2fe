/*
 * Tests the proxy dialog together with the options. Typed settings are written to the options file
 * with the user name and password absent as plain text, and after a restart they come back
 * readable in the dialog's fields. Choosing no proxy disables the fields and clears UseHTTPProxy
 * on the passed options object. Stored credentials that fail to decrypt leave both fields empty.
 * The constructor deletes the options file, so each test starts from defaults.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace RENLETIA.master_Service_Configuration.Tests
{
    public class ProxyTests
    {
        public ProxyTests()
        {
            File.Delete(TestUi.OptionsFile);
        }

        [Fact]
        public void EnteredSettingsAreKeptEncryptedAndShownAgainAfterARestart()
        {
            using (Form form = TestUi.OpenMainWindow())
            {
                // The handler is set before the click that opens the modal dialog, and it fills in
                // the fields and closes the dialog.
                TestUi.WhenModalOpens(dialog =>
                {
                    TestUi.Find<RadioButton>(dialog, "radioButton_Proxy").Checked = true;
                    TestUi.Find<TextBox>(dialog, "textBox_HTTPProxyServer").Text = "proxy.test";
                    TestUi.Find<TextBox>(dialog, "textBox_HTTPProxyPort").Text = "3128";
                    TestUi.Find<CheckBox>(dialog, "checkBox_HTTPProxyNeedPWD").Checked = true;
                    TestUi.Find<TextBox>(dialog, "textBox_HTTPProxyUserName").Text = "alice";
                    TestUi.Find<TextBox>(dialog, "textBox_HTTPProxyPWD").Text = "s3cret";
                    // Raising each field's validation events, as leaving the field would, lets the
                    // typed values be taken before the dialog closes.
                    dialog.ValidateChildren();
                    TestUi.Find<Button>(dialog, "button_Close").PerformClick();
                });
                TestUi.Find<Button>(form, "button_Proxy").PerformClick();
            }
            string stored = File.ReadAllText(TestUi.OptionsFile);
            // The file may contain neither the user name nor the password as plain text.
            Assert.DoesNotContain("alice", stored);
            Assert.DoesNotContain("s3cret", stored);
            HDMShare.ProxySettings proxy = TestUi.LoadOptions().Proxy;
            Assert.True(proxy.UseHTTPProxy);
            Assert.Equal("proxy.test", proxy.HTTPProxyServer);
            Assert.Equal(3128, proxy.HTTPProxyPort);
            Assert.True(proxy.HTTPProxyNeedPassword);

            string userName = null, password = null;
            bool enabled = false;
            // A new window reads the options from the file again, so the checks below see what was
            // persisted.
            using (Form form = TestUi.OpenMainWindow())
            {
                TestUi.WhenModalOpens(dialog =>
                {
                    userName = TestUi.Find<TextBox>(dialog, "textBox_HTTPProxyUserName").Text;
                    password = TestUi.Find<TextBox>(dialog, "textBox_HTTPProxyPWD").Text;
                    // Both fields are expected to be enabled, because UseHTTPProxy and
                    // HTTPProxyNeedPassword were saved as true.
                    enabled = TestUi.Find<TextBox>(dialog, "textBox_HTTPProxyPWD").Enabled && TestUi.Find<TextBox>(dialog, "textBox_HTTPProxyServer").Enabled;
                    dialog.Close();
                });
                TestUi.Find<Button>(form, "button_Proxy").PerformClick();
            }
            Assert.Equal("alice", userName);
            Assert.Equal("s3cret", password);
            Assert.True(enabled);
        }

        [Fact]
        public void NoProxyServerDisablesTheFieldsAndIsKept()
        {
            HDMShare.Options options = TestUi.LoadOptions();
            // With UseHTTPProxy set, the server field starts enabled, so the switch to no proxy
            // has something to change.
            options.Proxy.UseHTTPProxy = true;
            using (Form dialog = new Form_ProxySettings(options))
            {
                dialog.Show();
                Assert.True(TestUi.Find<TextBox>(dialog, "textBox_HTTPProxyServer").Enabled);
                TestUi.Find<RadioButton>(dialog, "radioButton_NoProxy").Checked = true;
                Assert.False(TestUi.Find<TextBox>(dialog, "textBox_HTTPProxyServer").Enabled);
                Assert.False(TestUi.Find<CheckBox>(dialog, "checkBox_HTTPProxyNeedPWD").Enabled);
                TestUi.Find<Button>(dialog, "button_Close").PerformClick();
            }
            // The choice is written into the same options object on close, not into a file.
            Assert.False(options.Proxy.UseHTTPProxy);
        }

        [Fact]
        public void CredentialsThatDoNotDecryptLeaveTheFieldsEmpty()
        {
            HDMShare.Options options = TestUi.LoadOptions();
            options.Proxy.HTTPProxyUsername = "alice";
            // Neither value decrypts with the dialog's parameters: the first is not Base64, and
            // the second is valid Base64 whose bytes are not a matching ciphertext.
            options.Proxy.HTTPProxyPassword = "c2VjcmV0";
            using (Form dialog = new Form_ProxySettings(options))
            {
                dialog.Show();
                Assert.Equal("", TestUi.Find<TextBox>(dialog, "textBox_HTTPProxyUserName").Text);
                Assert.Equal("", TestUi.Find<TextBox>(dialog, "textBox_HTTPProxyPWD").Text);
            }
        }
    }
}
