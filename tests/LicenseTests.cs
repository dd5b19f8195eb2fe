/*
 * Tests the main window's handling of licence keys: typed keys, the masked stored key, decoded
 * keys that don't fit, and the online activation path. xUnit creates a new instance for each test,
 * so the constructor gives every test a missing options file and a stopped master service. Tests
 * pass decoded key details straight to the form's private SetFormularControlsDependingEnteredKey
 * by reflection, so results don't rest on the native check. They then look at labels, images, the
 * activation timer and whether the key reached the options file.
 */
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using HDMShare;
using Xunit;

namespace RENLETIA.master_Service_Configuration.Tests
{
    public class LicenseTests
    {
        public LicenseTests()
        {
            File.Delete(TestUi.OptionsFile);
            TestUi.SetService("RENLETIAmaster11", "Stopped");
        }

        /// <summary>
        /// The lookup names all four parameter types to pick the overload that ends in a byte
        /// array, and null is passed for that array.
        /// </summary>
        private static void SetControlsForKey(Form form, ClassHDMComDLL._SERIAL_INFO info, string serial, bool validateOnline)
        {
            typeof(Form_RENLETIAmasterServiceConfiguration)
                .GetMethod("SetFormularControlsDependingEnteredKey", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(ClassHDMComDLL._SERIAL_INFO), typeof(string), typeof(bool), typeof(byte[]) }, null)
                .Invoke(form, new object[] { info, serial, validateOnline, null });
        }

        /// <summary>
        /// Every key has 5 clients and 2 old clients; a non-zero expiry year becomes January 1 of
        /// that year, e.g. 2000 gives an expiry long past, while 0 leaves all three expiry parts 0.
        /// </summary>
        private static ClassHDMComDLL._SERIAL_INFO Key(int productType, int withMaster, int version, int expiryYear)
        {
            return new ClassHDMComDLL._SERIAL_INFO { ProductType = productType, WithMaster = withMaster, VersionNumber = version, ClientCount = 5, MasterOldClientCount = 2, ExpiryYear = expiryYear, ExpiryMonth = expiryYear == 0 ? 0 : 1, ExpiryDay = expiryYear == 0 ? 0 : 1 };
        }

        [Fact]
        public void ATypedKeyIsRefusedOffline()
        {
            using (Form form = TestUi.OpenMainWindow())
            {
                // A typed key goes through the native offline check; this test expects no licence
                // label, no running activation timer and nothing saved after the form is closed.
                TestUi.Find<MaskedTextBox>(form, "maskedTextBox_Serial").Text = "ABCDE-FGHIJ-KLMNO-PQRST";
                Assert.False(TestUi.Find<Label>(form, "label_LicenseType").Visible);
                Assert.False(((System.Windows.Forms.Timer)TestUi.Field(form, "timer_Onlineaktivierung")).Enabled);
                form.Close();
            }
            Assert.Null(TestUi.LoadOptions().GetLicense());
        }

        [Fact]
        public void AnIncompleteKeyHidesTheIndicators()
        {
            using (Form form = TestUi.OpenMainWindow())
            {
                TestUi.Find<Label>(form, "label_LicenseType").Visible = true;
                TestUi.Find<PictureBox>(form, "pictureBox_Error").Visible = true;
                // Twelve of the twenty characters count as an incomplete key, and both indicators
                // that were set visible must disappear.
                TestUi.Find<MaskedTextBox>(form, "maskedTextBox_Serial").Text = "ABCDE-FGHIJ-KL";
                Assert.False(TestUi.Find<Label>(form, "label_LicenseType").Visible);
                Assert.False(TestUi.Find<PictureBox>(form, "pictureBox_Error").Visible);
            }
        }

        [Fact]
        public void EditingTheMaskedStoredKeyDropsIt()
        {
            Options options = TestUi.LoadOptions();
            options.AddLicense("ABCDEFGHIJKLMNOPQRST", null);
            options.FlushOptions();
            using (Form form = TestUi.OpenMainWindow())
            {
                MaskedTextBox serial = TestUi.Find<MaskedTextBox>(form, "maskedTextBox_Serial");
                // Typing over the masked key must clear the remembered licence and keep only the
                // five characters that were really shown.
                serial.Text = "ABCDE-●●●●●-●●●●●-●●●●";
                Assert.Equal("", TestUi.Field(form, "storedLicense"));
                Assert.Equal("ABCDE", serial.Text.Replace("-", "").Trim());
            }
        }

        /// <summary>
        /// The rows are a different product type, a key expired in 2000, a key without master, and
        /// release 21 (version 10 plus 11); the 7 users expected with master match ClientCount 5
        /// plus MasterOldClientCount 2.
        /// </summary>
        [Theory]
        [InlineData(1, 1, 11, 0, "WinSCHOOL license key")]
        [InlineData(0, 1, 11, 2000, "The license key has run out.")]
        [InlineData(0, 0, 11, 0, "RENLETIA.master 11 - 5 users")]
        [InlineData(0, 1, 10, 0, "[unknown] license with RENLETIA.master - 7 users")]
        public void KeysThatDoNotFitShowRedAndAreNotSaved(int productType, int withMaster, int version, int expiryYear, string shown)
        {
            using (Form form = TestUi.OpenMainWindow())
            {
                SetControlsForKey(form, Key(productType, withMaster, version, expiryYear), "ABCDEFGHIJKLMNOPQRST", false);
                Label licenseType = TestUi.Find<Label>(form, "label_LicenseType");
                Assert.Equal(shown, licenseType.Text);
                Assert.Equal(Color.OrangeRed, licenseType.ForeColor);
                Assert.True(licenseType.Visible);
                Assert.True(TestUi.Find<PictureBox>(form, "pictureBox_Error").Visible);
            }
            // A key shown in red must never reach the options file, even after the form is closed.
            Assert.Null(TestUi.LoadOptions().GetLicense());
        }

        [Fact]
        public void AValidKeyGoesOnlineAndIsSavedWhenItComesBack()
        {
            using (Form form = TestUi.OpenMainWindow())
            {
                // With validateOnline set, a fitting key is expected to show green, show the
                // loading image and start the activation timer.
                SetControlsForKey(form, Key(0, 1, 11, 0), "ABCDEFGHIJKLMNOPQRST", true);
                Label licenseType = TestUi.Find<Label>(form, "label_LicenseType");
                Assert.Equal("RENLETIA.master 11 license with RENLETIA.master - 7 users", licenseType.Text);
                Assert.Equal(Color.ForestGreen, licenseType.ForeColor);
                Assert.True(TestUi.Find<PictureBox>(form, "pictureBox_Loading").Visible);
                System.Windows.Forms.Timer online = (System.Windows.Forms.Timer)TestUi.Field(form, "timer_Onlineaktivierung");
                Assert.True(online.Enabled);
                // Stopping the timer keeps a real request from firing, and nothing may be saved
                // yet.
                online.Stop();
                Assert.Null(TestUi.LoadOptions().GetLicense());

                // A second call without online validation represents the activation coming back;
                // the error image stays hidden and the key is saved.
                SetControlsForKey(form, Key(0, 1, 11, 0), "ABCDEFGHIJKLMNOPQRST", false);
                Assert.True(licenseType.Visible);
                Assert.False(TestUi.Find<PictureBox>(form, "pictureBox_Error").Visible);
            }
            Assert.Equal("ABCDEFGHIJKLMNOPQRST", TestUi.LoadOptions().GetLicense());
        }

        [Fact]
        public void TheActivationServerRefuses()
        {
            // As a background thread, the endlessly looping listener does not keep the test
            // process alive.
            new Thread(ActivationServer.Program.Main) { IsBackground = true }.Start();
            byte[] serial;
            AllShared.InsertStringWithFixedLength(out serial, "ABCDEFGHIJKLMNOPQRST", 20);
            ClassHDMComDLL._RDT_PRODUCTACTIVATION_ANSWER request = default(ClassHDMComDLL._RDT_PRODUCTACTIVATION_ANSWER);
            // The serial goes in as 20 zero-padded bytes, and a non-zero return is expected.
            Assert.NotEqual(0, ClassHDMComDLL.HDM9LocalGenerateActivationRequestR(serial, ref request));
            uint result = 1236U;
            byte[] answer;
            string error = null;
            // Up to 40 tries 100 ms apart, about four seconds, wait while 1236 says the listener
            // isn't answering yet.
            for (int i = 0; i < 40 && result == 1236U; i++)
            {
                Thread.Sleep(100);
                result = SharedFunctions.SendActivationStrkToOnlineServer(request, out answer, out error, new ProxySettings());
            }
            Assert.Equal(403U, result);
            Assert.Contains("refused", error);

            using (Form form = TestUi.OpenMainWindow())
            {
                TestUi.Find<MaskedTextBox>(form, "maskedTextBox_Serial").Text = "ABCDE-FGHIJ-KLMNO-PQRST";
                // The handler is registered before the call that opens the message box, so OK gets
                // clicked when the box appears.
                TestUi.WhenModalOpens(box => TestUi.ClickButton(box, "OK"));
                SetControlsForKey(form, Key(0, 1, 11, 0), "ABCDEFGHIJKLMNOPQRST", true);
                Label activationResult = TestUi.Find<Label>(form, "label_ActivationResult");
                // After the refusal, the form is expected to show this result text within the
                // wait, and nothing is saved.
                Assert.True(TestUi.WaitFor(() => activationResult.Visible, 10));
                Assert.Equal("Software activation failed: the activation server could not be reached.", activationResult.Text);
            }
            Assert.Null(TestUi.LoadOptions().GetLicense());
        }
    }
}
