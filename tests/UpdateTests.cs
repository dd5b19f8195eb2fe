/*
 * Tests the Update button, which looks for Update\iUpdate.exe under Application.StartupPath. The
 * constructor copies an updater into that folder, deletes its old log and stores a license in the
 * options. Dispose deletes the folder, so each test starts with a fresh copy. The copied updater
 * logs the command line it was started with, and AnswerUpdate waits for that log. The tests then
 * check the log for the service names, language, license signature and /START switch.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace RENLETIA.master_Service_Configuration.Tests
{
    // The window looks for Update\iUpdate.exe beside the running program, here the test host.
    public class UpdateTests : IDisposable
    {
        private static readonly string UpdateFolder = Path.Combine(Application.StartupPath, "Update");
        private static readonly string Log = Path.Combine(UpdateFolder, "iUpdate.log");

        public UpdateTests()
        {
            Directory.CreateDirectory(UpdateFolder);
            File.Copy(Path.Combine(TestUi.ProgramFolder, "iUpdate.exe"), Path.Combine(UpdateFolder, "iUpdate.exe"), true);
            // Removing any earlier log means the File.Exists wait in AnswerUpdate succeeds only
            // once the updater has run during this test.
            File.Delete(Log);
            HDMShare.Options options = TestUi.LoadOptions();
            // This license is the source of the signature that the No test expects in the command
            // line.
            options.AddLicense("ABCDEFGHIJKLMNOPQRST", null);
            // The options are saved before any window opens, because each window loads options
            // itself when it is constructed.
            options.FlushOptions();
        }

        public void Dispose()
        {
            Directory.Delete(UpdateFolder, true);
        }

        // Clicks Update, gives the answer to its question and returns the command line that the updater logged.
        private static string AnswerUpdate(Form form, string answer)
        {
            // The watcher has to be set up before the click, because PerformClick does not return
            // while the question box is open and the timer then answers it from inside that modal
            // loop.
            TestUi.WhenModalOpens(box => TestUi.ClickButton(box, answer));
            TestUi.Find<Button>(form, "button_Update").PerformClick();
            Assert.True(TestUi.WaitFor(() => File.Exists(Log), 10));
            return File.ReadAllText(Log);
        }

        [Fact]
        public void UpdateIsEnabledOnlyWithTheUpdater()
        {
            using (Form form = TestUi.OpenMainWindow())
            {
                Assert.True(TestUi.WaitFor(() => TestUi.Find<Button>(form, "button_Update").Enabled, 2));
            }
            // With the updater folder gone, a newly opened window keeps Update disabled, so the
            // 1-second wait is expected to time out and return false.
            Directory.Delete(UpdateFolder, true);
            using (Form form = TestUi.OpenMainWindow())
            {
                Assert.False(TestUi.WaitFor(() => TestUi.Find<Button>(form, "button_Update").Enabled, 1));
            }
            // The folder is recreated so that Directory.Delete in Dispose still finds it.
            Directory.CreateDirectory(UpdateFolder);
        }

        [Fact]
        public void NoStartsTheUpdaterAndKeepsTheWindowOpen()
        {
            using (Form form = TestUi.OpenMainWindow())
            {
                string commandLine = AnswerUpdate(form, "No");
                // The expected signature is recomputed from the license added in the constructor.
                string signature = HDMShare.SharedFunctions.CryptString("ABCDEFGHIJKLMNOPQRST", "<SIGNATURE_KEY>");
                Assert.Contains("/S RENLETIAmaster11;RENLETIAmaster12 /L " + TestUi.LoadOptions().Language.ToUpper() + " /M", commandLine);
                Assert.Contains("#" + signature, commandLine);
                Assert.DoesNotContain("/START", commandLine);
                Assert.True(form.Visible);
            }
        }

        [Fact]
        public void YesAddsStartClosesTheWindowAndRegistersTheAppPath()
        {
            using (Form form = TestUi.OpenMainWindow())
            {
                // Quotes are removed so the match holds whether or not the executable path was
                // quoted.
                Assert.Contains("/START " + Application.ExecutablePath, AnswerUpdate(form, "Yes").Replace("\"", ""));
                Assert.False(form.Visible);
            }
            // Answering Yes also registers hdmaster.exe under App Paths, pointing its default
            // value at the running executable.
            using (RegistryKey appPath = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\App Paths\\hdmaster.exe"))
            {
                Assert.Equal(Application.ExecutablePath, appPath.GetValue(""));
            }
        }
    }
}
