/*
 * Drives the main monitoring page against two ports. On one a BMS answers for two addresses, and
 * the test checks that the values reach the page and follow the address chosen for display. On the
 * other nothing answers, and the status bar must turn to 异常 and every value to "--". The checks
 * poll with WaitFor because the values arrive asynchronously.
 */
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    [Collection("App")]
    public class MonitoringTests
    {
        /// <summary>
        /// Used at both call sites only after an earlier wait has passed, so the value is already
        /// on screen.
        /// </summary>
        private static string Text(string control)
        {
            return App.Ui(() => App.Get<Control>(control).Text);
        }

        [Fact]
        public void OpeningThePortShowsTheChosenAddressOnTheMainPage()
        {
            // Monitoring two addresses is what makes address 1 available for display later in the
            // test.
            App.Ui(() => App.Get<ComboBox>("cmbxMonitorCount").SelectedItem = "2");
            App.OpenPort(Bms.Port);
            App.WaitFor(() => App.Get<Control>("txtSOC").Text == "SOC:85%", "address 0 on screen");
            // Each value reaches the screen through its own Invoke from the refresh timer, so each is waited for.
            App.WaitForText("lblCycle", "123");
            App.WaitFor(() => App.Get<Control>("lblChargeSum").Text.Contains("1200"), "the charge count");
            Assert.Equal("12.50", Text("txtUperCurr"));
            App.WaitFor(() => App.Get<DataGridView>("GridViewVolts").RowCount == 3 + 16, "the cell rows");
            App.WaitFor(() => App.Get<Control>("pgbarDoing").Text == "正常", "the bar to say 正常");

            // Switching the shown address swaps the values to the second address's reading, here
            // 62% SOC and a negative current.
            App.Ui(() => App.Get<ComboBox>("cmbxAddrShow").SelectedItem = "1");
            App.WaitFor(() => App.Get<Control>("txtSOC").Text == "SOC:62%", "address 1 on screen");
            App.WaitForText("lblCycle", "456");
            Assert.Equal("-8.30", Text("txtUperCurr"));
        }

        [Fact]
        public void APortWhereNoBmsAnswersTurnsTheBarAbnormalAndTheValuesToDashes()
        {
            App.OpenPort(Bms.SilentPort);
            // The 30-second wait covers the failed exchanges that have to build up before an
            // address counts as abnormal.
            App.WaitFor(() => App.Get<Control>("pgbarDoing").Text == "异常", "the bar to say 异常", 30000);
            App.WaitFor(() => App.Get<Control>("txtSOC").Text == "SOC:--", "values to turn to --");
            App.WaitForText("lblCycle", "--");
            App.WaitForText("txtWarnig", "--");
        }
    }
}
