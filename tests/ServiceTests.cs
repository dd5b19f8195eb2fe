/*
 * Checks that the main window's service rows follow the service states that TestUi.SetService
 * writes beforehand, one file per service name under the Services folder beside the test host. The
 * name given to SetService differs from the row suffix in the control names, for example
 * RENLETIAmaster11 belongs to the RENLETIAmasterService row. The last test calls the helper
 * directly without opening a window.
 */
using System.Windows.Forms;
using HDMShare;
using Xunit;

namespace RENLETIA.master_Service_Configuration.Tests
{
    public class ServiceTests
    {
        [Theory]
        [InlineData("RENLETIAmaster11", "RENLETIAmasterService")]
        [InlineData("RENLETIAremote11", "RENLETIAremoteService")]
        [InlineData("RENLETIAdeployGateway11", "RENLETIAdeployGatewayService")]
        public void StartAndStopSwitchTheServiceAndItsButtons(string serviceName, string row)
        {
            // The state is written before the window opens because the window already shows it
            // straight after loading, and with "Stopped" only Start is enabled.
            TestUi.SetService(serviceName, "Stopped");
            using (Form form = TestUi.OpenMainWindow())
            {
                Label state = TestUi.Find<Label>(form, "label_StateValue_" + row);
                Button start = TestUi.Find<Button>(form, "button_StateStart_" + row);
                Button stop = TestUi.Find<Button>(form, "button_StateStop_" + row);
                Assert.Equal("Stopped", state.Text);
                Assert.True(start.Enabled);
                Assert.False(stop.Enabled);

                start.PerformClick();
                // The label is polled for up to 5 seconds while WaitFor pumps messages, so the
                // button checks run only after the state has changed.
                Assert.True(TestUi.WaitFor(() => state.Text == "Running", 5));
                Assert.False(start.Enabled);
                Assert.True(stop.Enabled);

                stop.PerformClick();
                Assert.True(TestUi.WaitFor(() => state.Text == "Stopped", 5));
                Assert.True(start.Enabled);
                Assert.False(stop.Enabled);
            }
        }

        [Fact]
        public void AServiceThatIsNotInstalledShowsNotFound()
        {
            // Null deletes the state file, so the service counts as not installed and both buttons
            // stay disabled.
            TestUi.SetService("RENLETIAremote11", null);
            using (Form form = TestUi.OpenMainWindow())
            {
                Assert.Equal("Service not found", TestUi.Find<Label>(form, "label_StateValue_RENLETIAremoteService").Text);
                Assert.False(TestUi.Find<Button>(form, "button_StateStart_RENLETIAremoteService").Enabled);
                Assert.False(TestUi.Find<Button>(form, "button_StateStop_RENLETIAremoteService").Enabled);
            }
        }

        [Fact]
        public void StartingARunningServiceGivesItsErrorCode()
        {
            TestUi.SetService("RENLETIAmaster11", "Running");
            Class_ServiceHelper helper = Class_ServiceHelper.GetInstance();
            // The call returns a code instead of throwing, and the test expects the unsigned value
            // 1056.
            Assert.Equal(1056U, helper.StartService(helper.RENLETIAmasterService));
        }
    }
}
