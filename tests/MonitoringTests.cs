using System.Windows.Forms;
using Xunit;

namespace Tests
{
    [Collection("App")]
    public class MonitoringTests
    {
        private static string Text(string control)
        {
            return App.Ui(() => App.Get<Control>(control).Text);
        }

        [Fact]
        public void OpeningThePortShowsTheChosenAddressOnTheMainPage()
        {
            App.Ui(() => App.Get<ComboBox>("cmbxMonitorCount").SelectedItem = "2");
            App.OpenPort(Bms.Port);
            App.WaitFor(() => App.Get<Control>("txtSOC").Text == "SOC:85%", "address 0 on screen");
            Assert.Equal("123", Text("lblCycle"));
            Assert.Contains("1200", Text("lblChargeSum"));
            Assert.Equal("12.50", Text("txtUperCurr"));
            Assert.Equal(3 + 16, App.Ui(() => App.Get<DataGridView>("GridViewVolts").RowCount));
            App.WaitFor(() => App.Get<Control>("pgbarDoing").Text == "正常", "the bar to say 正常");

            App.Ui(() => App.Get<ComboBox>("cmbxAddrShow").SelectedItem = "1");
            App.WaitFor(() => App.Get<Control>("txtSOC").Text == "SOC:62%", "address 1 on screen");
            Assert.Equal("456", Text("lblCycle"));
            Assert.Equal("-8.30", Text("txtUperCurr"));
        }

        [Fact]
        public void APortWhereNoBmsAnswersTurnsTheBarAbnormalAndTheValuesToDashes()
        {
            App.OpenPort(Bms.SilentPort);
            App.WaitFor(() => App.Get<Control>("pgbarDoing").Text == "异常", "the bar to say 异常", 30000);
            App.WaitFor(() => App.Get<Control>("txtSOC").Text == "SOC:--", "values to turn to --");
            Assert.Equal("--", Text("lblCycle"));
            Assert.Equal("--", Text("txtWarnig"));
        }
    }
}
