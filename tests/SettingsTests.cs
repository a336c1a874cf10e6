/*
 * Drives the manual reads and writes on the parameters and system settings pages against the BMS
 * on the port UseBms selects. Each test clicks buttons, then waits for the result message or for
 * boxes to fill. Parameter tests read first, so every box holds the device's values before any is
 * edited. Writes are checked in three ways: by reading back, by the red or white colour validation
 * gives each box, and by decoding the sent frame from the command grid. Other tests cover range
 * checks, capacity and cell-count writes, single-value reads, the anti-theft toggle and an
 * exception reply.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The manual reads and writes of the parameters and system settings pages, against the BMS stand-in.
    /// </summary>
    [Collection("App")]
    public class SettingsTests
    {
        /// <summary>
        /// Runs before each test, since xUnit builds a new instance per test.
        /// </summary>
        public SettingsTests()
        {
            App.UseBms();
        }

        /// <summary>
        /// Reads the parameters and waits for the last box: the reply is decoded after the message shows.
        /// </summary>
        private static void ReadParams()
        {
            // Emptying the last box first means the wait below can only end once this read has
            // filled it.
            App.SetText("txtParam1090", "");
            App.Click("btnReadParams");
            App.WaitForMessage("读取完成。");
            App.WaitFor(() => App.Get<Control>("txtParam1090").Text != "", "the last parameter");
        }

        [Fact]
        public void ParameterReadFillsTheBoxesWithTheirScaling()
        {
            ReadParams();
            // Each box keeps its register's scale: two decimals for 1024 and 1028, none for 1027,
            // and one for 1063, which can be negative.
            Assert.Equal("3.55", App.TextOf("txtParam1024"));
            Assert.Equal("2.80", App.TextOf("txtParam1028"));
            Assert.Equal("1000", App.TextOf("txtParam1027"));
            Assert.Equal("-15.0", App.TextOf("txtParam1063"));
            Assert.Equal("56.00", App.TextOf("txtParam1082"));
        }

        /// <summary>
        /// The wait panel starts hidden; under Mono it must still be a window on the form, where its
        /// parent places it, and not on Mono's hidden parking window.
        /// </summary>
        [Fact]
        public void ReadWithThePortClosedShowsItsMessageOnTheForm()
        {
            // Toggles the port closed, so the read gets the open-port prompt.
            App.Click("btnOpenOrClose");
            App.Click("btnReadParams");
            App.WaitForMessage("请先打开串口");
            App.Ui(() =>
            {
                var panel = App.Get<Control>("pnlWaitMsg");
                Assert.Equal(panel.Parent.PointToScreen(panel.Location), panel.PointToScreen(System.Drawing.Point.Empty));
            });
        }

        [Fact]
        public void ParameterWriteThenFactoryReset()
        {
            ReadParams();
            App.SetText("txtParam1025", "3.66");
            App.Click("btnWriteParams");
            App.WaitForMessage("设置成功。");
            ReadParams();
            Assert.Equal("3.66", App.TextOf("txtParam1025"));

            // The factory reset brings 1025 back to 3.65, and the wait on that box confirms it.
            App.Click("btnResetParams");
            App.WaitForText("txtParam1025", "3.65");
        }

        [Fact]
        public void ParameterWriteRefusesABadBoxAndSendsNothing()
        {
            ReadParams();
            App.SetText("txtParam1024", "3.555");
            App.SetText("txtParam1054", "9999");
            App.SetText("txtParam1025", "3.70");
            // Validation marks each bad box red and leaves valid ones white. The whole write is
            // refused: rereading shows that 3.70 was not stored.
            App.Click("btnWriteParams");
            App.WaitForMessage("操作失败：存在输入错误项");
            Assert.Equal(System.Drawing.Color.Red, App.Ui(() => App.Get<TextBox>("txtParam1024").BackColor));
            Assert.Equal(System.Drawing.Color.Red, App.Ui(() => App.Get<TextBox>("txtParam1054").BackColor));
            Assert.Equal(System.Drawing.Color.White, App.Ui(() => App.Get<TextBox>("txtParam1025").BackColor));
            ReadParams();
            Assert.NotEqual("3.70", App.TextOf("txtParam1025"));
        }

        [Fact]
        public void ParameterWriteEncodesEachRegisterAtItsScale()
        {
            ReadParams();
            App.SetText("txtParam1024", "3.55");
            App.SetText("txtParam1063", "-15.5");
            App.SetText("txtParam1027", "1200");
            App.Ui(() => App.Get<CheckBox>("chkIsShowCmd").Checked = true);
            try
            {
                App.Click("btnWriteParams");
                App.WaitForMessage("设置成功。");
            }
            finally
            {
                App.Ui(() => App.Get<CheckBox>("chkIsShowCmd").Checked = false);
            }
            var sent = App.Ui(() => App.Get<DataGridView>("gridVwSendAndRec").Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells[2].Value + "").Last(d => d.StartsWith("00 10 04 00 00 43 86")));
            var bytes = sent.Split(new[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries).Select(b => System.Convert.ToByte(b, 16)).ToArray();
            // Data words start after seven header bytes (address, function, two start, two count,
            // byte count), two per register, high byte first. Register 1025 is therefore bytes 9
            // and 10.
            int Word(int reg) => bytes[7 + 2 * (reg - 1024)] << 8 | bytes[8 + 2 * (reg - 1024)];
            // 3.55 goes out as 355 at a scale of 100, and 1200 in 1027 goes out as 12.
            Assert.Equal(355, Word(1024));
            Assert.Equal(12, Word(1027));
            Assert.Equal(2800, Word(1028));
            Assert.Equal(0xFFFF, Word(1040));
            Assert.Equal(0xFFFF, Word(1041));
            // -15.5 at a scale of 10 is -155, sent as the 16-bit two's complement 0x10000 - 155 =
            // 65381.
            Assert.Equal(0x10000 - 155, Word(1063));
            Assert.Equal(0xFFFF, Word(1075));
            Assert.Equal(0xFFFF, Word(1079));
            Assert.Equal(5600, Word(1082));
        }

        [Fact]
        public void CalibrationRefusesAnEntryOutOfRange()
        {
            // 6000 is above the 0 to 5000 range the message names, so the write is refused; 3300
            // then goes through.
            App.SetText("txtBaseVoltCali", "6000");
            App.Click("btnBaseVoltCali");
            App.WaitForMessage("输入有误，范围 0 ~ 5000");
            App.SetText("txtBaseVoltCali", "3300");
            App.Click("btnBaseVoltCali");
            App.WaitForMessage("设置成功。");
        }

        [Fact]
        public void CapacityWriteThenRead()
        {
            App.SetText("txtDesignCapi", "100000");
            App.SetText("txtRemainCapi", "72000");
            App.SetText("txtFullCapi", "98000");
            App.Click("btnCapiWrite");
            App.WaitForMessage("设置成功。");
            // Emptying the three boxes means only the read below can show the written values
            // again.
            foreach (var box in new[] { "txtRemainCapi", "txtFullCapi", "txtDesignCapi" }) App.SetText(box, "");
            App.Click("button4");
            // The read fills all three boxes; the test waits on the design capacity, then checks
            // the other two directly.
            App.WaitForText("txtDesignCapi", "100000");
            Assert.Equal("72000", App.TextOf("txtRemainCapi"));
            Assert.Equal("98000", App.TextOf("txtFullCapi"));
        }

        [Fact]
        public void CellCountAndCycleCountAreWritten()
        {
            App.Ui(() => App.Get<ComboBox>("cmbxChipCount").SelectedIndex = 1);
            App.Ui(() => App.Get<ComboBox>("cmbxShi").SelectedItem = "8");
            App.Ui(() => App.Get<ComboBox>("cmbxSlw").SelectedItem = "8");
            // The cell-count and cycle writes are judged only by their success message.
            App.Click("btnCellCountSet");
            App.WaitForMessage("设置成功。");
            App.SetText("txtCycleTimes", "200");
            App.Click("btnCycle");
            App.WaitForMessage("设置成功。");
        }

        [Fact]
        public void ReadsFillTheirControls()
        {
            App.Click("btnBmsSnRead");
            App.WaitForText("txtSN", "BMS0000000001");
            App.Click("btnPkSnRead");
            App.WaitForText("txtPkSn", "PACK-A-0001");
            App.Click("btnLimitCurrR");
            App.WaitForText("cmbxLimitCurrStart", "5");
            App.Click("btnReadBmsTime");
            App.WaitForText("lblBmsTime", "2026-12-13 12:30:00");
            App.Click("btnProtocolRead");
            App.WaitForText("cmbxRs485Prl", "RS485 0x01");
            App.WaitForText("cmbxCanPrl", "CAN 0x02");
            // Emptied so that the wait proves the address read wrote 0, rather than finding a
            // leftover 0.
            App.SetText("cmbxBmsAddrSet", "");
            App.Click("btnBmsAddrRead");
            App.WaitForText("cmbxBmsAddrSet", "0");
            App.Click("btnProtectGet");
            // The protection read must set bits 1 and 14 and leave bit 15 clear.
            App.WaitFor(() => App.Get<CheckBox>("chkBit1").Checked && App.Get<CheckBox>("chkBit14").Checked, "protect bits");
            Assert.False(App.Ui(() => App.Get<CheckBox>("chkBit15").Checked));
            App.Click("btnBluetoothGet");
            App.WaitForText("txtBluetoothName", "BMS-BT-A");
        }

        [Fact]
        public void AntiTheftToggles()
        {
            // Waiting for 已关 first fixes the starting state; each click then flips the caption.
            App.WaitForText("btnFangDao", "已关");
            App.Click("btnFangDao");
            App.WaitForText("btnFangDao", "已开");
            App.Click("btnFangDao");
            App.WaitForText("btnFangDao", "已关");
        }

        [Fact]
        public void AnExceptionReplyIsShownAsItsMessage()
        {
            // With two addresses monitored and address 1 shown, the Bluetooth read meets a Modbus
            // exception reply, whose text appears as the message.
            App.Ui(() => App.Get<ComboBox>("cmbxMonitorCount").SelectedItem = "2");
            App.Ui(() => App.Get<ComboBox>("cmbxAddrShow").SelectedItem = "1");
            App.Click("btnBluetoothGet");
            App.WaitForMessage("寄存器地址错误");
        }
    }
}
