/*
 * Exercises the receive side of the serial exchange, with the test itself playing the device.
 * Monitoring is stopped, and a thread on the loop end of the port waits for the manual read
 * request. It then writes the reply in the given pieces while SerialPortSend waits for it. Replies
 * are built with a local Modbus CRC-16, so they can be split into pieces or deliberately
 * corrupted. Further tests check the request frames SenderInfo builds, and how repeated failures
 * per address roll up into the overall monitor status.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BMSEnergyStorageStation;
using BMSEnergyStorageStation.Model;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The receive rules, with the test answering on the other end of the port and monitoring stopped.
    /// </summary>
    [Collection("App")]
    public class ReceiveRulesTests
    {
        /// <summary>
        /// Modbus CRC-16. It starts at 0xFFFF and XORs each byte in. Each byte is then shifted
        /// right eight times, with 0xA001 XORed in whenever a set low bit falls out.
        /// </summary>
        private static int Crc(IEnumerable<byte> data)
        {
            int crc = 0xFFFF;
            foreach (var b in data)
            {
                crc ^= b;
                for (int i = 0; i < 8; i++) crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1;
            }
            return crc;
        }

        /// <summary>
        /// Appends the CRC low byte first, as Modbus frames carry it, and returns a new array.
        /// </summary>
        private static byte[] WithCrc(params byte[] body)
        {
            int crc = Crc(body);
            return body.Concat(new[] { (byte)crc, (byte)(crc >> 8) }).ToArray();
        }

        /// <summary>
        /// Sends a manual read of 132-134 at address 0 and answers it with the given pieces.
        /// </summary>
        private static ResponseInfo Exchange(params byte[][] pieces)
        {
            // The port is reopened only when it is closed or set to another port, so repeated
            // exchanges reuse one connection.
            if (!App.Ui(() => App.Get<bool>("IsBtnOpened") && App.Get<ComboBox>("cmbPort").Text == Bms.LoopPort)) App.OpenPort(Bms.LoopPort);
            App.Ui(() => App.Get<CheckBox>("chkMonitorStart").Checked = false);
            var end = Bms.LoopEnd;
            Thread.Sleep(300);
            var request = new SenderInfo { Cmd = 3, RegisterStartAddress = 132, RegisterNum = 3, CmdType = EnumObj.CmdType.Manually, ControllerAddress = 0 };
            var device = new Thread(() =>
            {
                // Skips what monitoring sent before it stopped, up to this request.
                var seen = new List<byte>();
                var buffer = new byte[256];
                // The read request frame is eight bytes. The loop ends only when the newest eight
                // bytes seen match it exactly, however the port splits them across reads.
                while (seen.Count < 8 || !seen.Skip(seen.Count - 8).SequenceEqual(request.SendDatas))
                {
                    int n = end.Read(buffer, 0, buffer.Length);
                    seen.AddRange(buffer.Take(n));
                }
                foreach (var piece in pieces)
                {
                    end.Write(piece, 0, piece.Length);
                    end.Flush();
                    // The pause between pieces lets each piece arrive as its own read, which is
                    // what the split-reply test relies on.
                    Thread.Sleep(150);
                }
            });
            device.Start();
            var response = (ResponseInfo)App.Call("SerialPortSend", request, 1000);
            // The join is bounded, so a device thread that never saw its request cannot hang the
            // test.
            device.Join(5000);
            return response;
        }

        [Fact]
        public void AReplySplitAcrossTwoReadsIsJoined()
        {
            // Address 0, function 3, and a byte count of 6 for the three registers 132 to 134,
            // followed by the CRC.
            var reply = WithCrc(0x00, 0x03, 0x06, 0x1B, 0x58, 0x27, 0x10, 0x27, 0x10);
            // Split after four bytes, so the first read holds the header and one data byte, and
            // the second read holds the rest of the data and the CRC.
            var response = Exchange(reply.Take(4).ToArray(), reply.Skip(4).ToArray());
            Assert.Equal(EnumObj.RequestResult.Success, response.Result);
            App.WaitForText("txtRemainCapi", "70000");
        }

        [Fact]
        public void ABadCrcFailsTheRequest()
        {
            var reply = WithCrc(0x00, 0x03, 0x06, 0x11, 0x11, 0x27, 0x10, 0x27, 0x10);
            // Flipping the last byte, the CRC high byte, leaves the data intact, so only the CRC
            // check can reject the reply.
            reply[reply.Length - 1] ^= 0xFF;
            var response = Exchange(reply);
            Assert.NotEqual(EnumObj.RequestResult.Success, response.Result);
            // Besides the returned response, the stored send info also records the failure.
            Assert.Equal(EnumObj.RequestResult.Fail, App.Get<SenderInfo>("_serialPortSendInfo").IsMonitorRecFinished);
            // The box must not show what the corrupted reply's data would have produced.
            Assert.NotEqual("43690", App.TextOf("txtRemainCapi"));
        }

        [Fact]
        public void SendDatasIsTheModbusRequest()
        {
            var read = new SenderInfo { ControllerAddress = 1, Cmd = 3, RegisterStartAddress = 0, RegisterNum = 10 };
            // Address 1, function 3, start 0 and ten registers (0x000A), then the CRC bytes C5 CD,
            // low byte first.
            Assert.Equal(new byte[] { 0x01, 0x03, 0x00, 0x00, 0x00, 0x0A, 0xC5, 0xCD }, read.SendDatas);
            var write = new SenderInfo { ControllerAddress = 2, Cmd = 0x10, RegisterStartAddress = 1024, RegisterNum = 2, WriteRegisterBytes = new byte[] { 0x01, 0x63, 0xFF, 0x9C } };
            // A write-multiple frame follows the register count 2 with a byte count of 4 and then
            // the four data bytes. Register 1024 appears as 04 00.
            Assert.Equal(WithCrc(0x02, 0x10, 0x04, 0x00, 0x00, 0x02, 0x04, 0x01, 0x63, 0xFF, 0x9C), write.SendDatas);
        }

        [Fact]
        public void TwoFailuresMarkAnAddressAbnormalAndOneGoodOneBadIsBoth()
        {
            var dic = App.Get<Dictionary<byte, CollectedInfo>>("_collectedInfoDic");
            byte from = App.Get<byte>("MonitorAddr_from");
            int count = App.Get<int>("MonitorAddrCount");
            App.Ui(() => App.Get<CheckBox>("chkMonitorStart").Checked = false);
            try
            {
                // Narrowing the monitored range to addresses 14 and 15 makes the overall status
                // depend on these two entries alone.
                App.Set("MonitorAddr_from", (byte)14);
                App.Set("MonitorAddrCount", 2);
                dic[14] = new CollectedInfo { Address = 14 };
                dic[15] = new CollectedInfo { Address = 15 };
                App.Call("RefreshCommStatus", (byte)14, EnumObj.CommunicationStatus.Normal);
                App.Call("RefreshCommStatus", (byte)15, EnumObj.CommunicationStatus.Abnormal);
                // One abnormal report is not enough to mark address 15, so the overall status
                // stays Normal.
                Assert.Equal(EnumObj.CommunicationStatus.Normal, App.Get<EnumObj.CommunicationStatus>("MonitorCommStatus"));
                // The second failure marks address 15 abnormal; with 14 still normal, the overall
                // status becomes Both.
                App.Call("RefreshCommStatus", (byte)15, EnumObj.CommunicationStatus.Abnormal);
                Assert.Equal(EnumObj.CommunicationStatus.Abnormal, dic[15].CommStatus);
                Assert.Equal(EnumObj.CommunicationStatus.Both, App.Get<EnumObj.CommunicationStatus>("MonitorCommStatus"));
            }
            finally
            {
                // Restoring the range and restarting monitoring leaves the shared form as the
                // other tests expect it.
                App.Set("MonitorAddr_from", from);
                App.Set("MonitorAddrCount", count);
                App.Ui(() => App.Get<CheckBox>("chkMonitorStart").Checked = true);
            }
        }
    }
}
