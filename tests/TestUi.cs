using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using RENLETIA.master_Service_Configuration;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RENLETIA.master_Service_Configuration.Tests
{
    // Drives the program's windows as a user would: controls by name, clicks by PerformClick.
    internal static class TestUi
    {
        public static readonly string ProgramFolder = AppDomain.CurrentDomain.BaseDirectory;
        public static readonly string OptionsFile = Path.Combine(ProgramFolder, "Options.xml");

        // The main window as Program creates it, loaded and shown.
        public static Form_RENLETIAmasterServiceConfiguration OpenMainWindow()
        {
            Form_RENLETIAmasterServiceConfiguration form = new Form_RENLETIAmasterServiceConfiguration();
            form.Show();
            Application.DoEvents();
            return form;
        }

        // Options authenticated and loaded as the main window's constructor does it.
        public static HDMShare.Options LoadOptions()
        {
            HDMShare.Options options = new HDMShare.Options();
            options.Authenticate(HDMShare.SharedFunctions.CryptString(Convert.ToString(DateTime.Now.Ticks + 20000000L), "<AUTHENTICATION_KEY>"));
            options.LoadOptions();
            return options;
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static object Field(object owner, string name)
        {
            return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        // Sets the state of an installed service for the service manager's stand-in; null uninstalls it.
        public static void SetService(string name, string state)
        {
            string file = Path.Combine(ProgramFolder, "Services", name);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            if (state == null)
            {
                File.Delete(file);
            }
            else
            {
                File.WriteAllText(file, state);
            }
        }

        // Runs act on the next modal window (a dialog or message box) that opens while the caller's click runs.
        public static void WhenModalOpens(Action<Form> act)
        {
            Form[] before = Application.OpenForms.Cast<Form>().ToArray();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                Form modal = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !before.Contains(f) && f.Visible);
                if (modal != null)
                {
                    timer.Stop();
                    act(modal);
                }
            };
            timer.Start();
        }

        public static void ClickButton(Form form, string text)
        {
            form.Controls.OfType<Button>().Single(b => b.Text.Replace("&", "") == text).PerformClick();
        }

        public static bool WaitFor(Func<bool> condition, int seconds)
        {
            DateTime deadline = DateTime.Now.AddSeconds(seconds);
            while (!condition() && DateTime.Now < deadline)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            return condition();
        }
    }
}
