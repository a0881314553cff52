/*
 * Starts the form without a simulated oven, runs one timer tick, then checks the three tab titles,
 * the no-device text, the window title and that no message was shown.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FlowShow1.Tests
{
    public class StartTests
    {
        [Fact]
        public void Form1LoadsWithItsThreeTabsAndNoDevice()
        {
            FormHarness.RunUi(() =>
            {
                using (FormHarness harness = new FormHarness(withOven: false))
                {
                    harness.Start();
                    // The checks run after one timer tick, so they hold once the timer has fired
                    // with nothing connected.
                    harness.Tick();

                    TabControl tabs = harness.Get<TabControl>("tabControl1");
                    Assert.Equal(new[] { "Profile recording", "Profile programming", "Admin" }, tabs.TabPages.Cast<TabPage>().Select(tab => tab.Text));
                    Assert.Equal("No device connected", harness.Text("labelOvenType1"));
                    Assert.Equal("GALDELIO FlowShow SE     v1.0.0", harness.Form.Text);
                    Assert.Empty(harness.Messages);
                }
            });
        }
    }
}
