/*
 * Checks the language pack from two sides. Switching the language combo box to English rewrites
 * window, button and tab captions and the text lookup by id. The loaded tables skip unnumbered
 * rows, turn "--" into empty text, and tag controls by id for later passes. Both tests change
 * state that the rest of the App collection shares, so each restores it in a finally block: the
 * language goes back to Chinese, and the added control row is removed.
 */
using System.Configuration;
using System.Windows.Forms;
using BMSEnergyStorageStation;
using Xunit;

namespace Tests
{
    [Collection("App")]
    public class LanguageTests
    {
        [Fact]
        public void ChoosingEnglishChangesCaptionsAndMessages()
        {
            // Restoring Chinese in finally keeps a failed assertion from leaving the shared form
            // in English for the tests that follow.
            try
            {
                App.Ui(() => App.Get<ComboBox>("cmbxLanguage").SelectedItem = "English");
                Assert.Equal("Energy Storage BMS Monitor", App.Ui(() => App.Form.Text));
                Assert.Equal("Monitor", App.Ui(() => App.Get<Button>("btnMbtn1").Text));
                Assert.Equal("Real-time", App.Ui(() => App.Get<TabControl>("tabControl1").TabPages[1].Text));
                var portCaption = App.Ui(() => App.Get<Button>("btnOpenOrClose").Text);
                // The port button's caption depends on whether the port is open at this moment, so
                // the expected text is chosen from the same flag.
                Assert.Equal(App.Get<bool>("IsBtnOpened") ? "Close port" : "Open port", portCaption);
                // Lookups by id follow the current language, so id 666 now gives its English text.
                Assert.Equal("Normal", LanguagePack.GetLanguageText(666, "正常"));
                Assert.Equal("English", LanguagePack.LanguageName);
            }
            finally
            {
                App.Ui(() => App.Get<ComboBox>("cmbxLanguage").SelectedItem = "中文");
            }
            Assert.Equal("监控", App.Ui(() => App.Get<Button>("btnMbtn1").Text));
            // The choice is also stored in the application settings under langName.
            Assert.Equal("中文", ConfigurationManager.AppSettings["langName"]);
        }

        [Fact]
        public void LoadLanguageSkipsRowsWithoutNumberAndGivesEmptyForDashesAndUnknownIds()
        {
            var form = App.Form;
            // The workbook's section rows have no number as Id; the rows after them still load.
            Assert.Equal("温度{0}", LanguagePack.GetLanguageText(901));
            Assert.Equal("监控", LanguagePack.GetTextByCtrlName("btnMbtn1"));
            // "--" reads as empty text.
            Assert.Equal("", LanguagePack.GetTextByCtrlName("label22_djkg"));
            Assert.Equal("", LanguagePack.GetLanguageEntityById(1).Description);
            // An unknown id gives "" whatever the Chinese default, and empties the control.
            Assert.Equal("", LanguagePack.GetLanguageText(123456, "默认"));
            var label = new Label { Text = "x" };
            LanguagePack.GetLanguageText(123456, "默认", label);
            Assert.Equal("", label.Text);

            // A control row with an id tags its control; the next pass (a language switch) finds it by that id.
            var page = new Form { Name = "FrmPage" };
            page.Controls.Add(label);
            label.Name = "lblTagged";
            var row = new TextLanguageEntity { Id = 9001, TextType = "text", ControlName = "lblTagged", Text = "已标记" };
            LanguagePack.ControlLanguagePack.Add(row);
            try
            {
                LanguagePack.LanguageShowToUi(page, page.Controls);
                LanguagePack.LanguageShowToUi(page, page.Controls);
                Assert.Equal("已标记", label.Text);
            }
            finally
            {
                // Removing the added row leaves the shared control pack as the other tests expect
                // it.
                LanguagePack.ControlLanguagePack.Remove(row);
            }
        }
    }
}
