/*
 * Describes one Modbus RTU request and tracks the state of its reply. SendDatas rebuilds the frame
 * from the current property values on every read, so changing Cmd, ControllerAddress or
 * WriteRegisterBytes changes the next frame.
 */
using System;
using System.Collections.Generic;

namespace BMSEnergyStorageStation.Model
{
    /// <summary>
    /// 发送命令信息：一条Modbus RTU请求及其应答状态
    /// </summary>
    public class SenderInfo
    {
        public byte Cmd { get; set; }

        public ushort RegisterStartAddress { get; set; }

        public byte RegisterNum { get; set; }

        public EnumObj.CmdType CmdType { get; set; }

        /// <summary>
        /// A new request is a read unless set otherwise.
        /// </summary>
        public EnumObj.Mode CmdModeWriteOrRead { get; set; } = EnumObj.Mode.Read;

        public byte ControllerAddress { get; set; }

        public byte[] WriteRegisterBytes { get; set; }

        public string CmdName { get; set; }

        public int PartIndex { get; set; }

        public int FrameIndex { get; set; }

        public int contentStartAt_ofUpdate { get; set; }

        public byte[] UpdateBytes { get; set; } = new byte[0];

        public bool HasRecFirstByte { get; set; }

        public EnumObj.RequestResult IsMonitorRecFinished { get; set; }

        public EnumObj.RequestResult IsManuallyAnalysisFinished { get; set; }

        /// <summary>
        /// 异常应答的功能码：请求功能码加0x80
        /// </summary>
        public byte ResponseErrorCmd
        {
            // Example: Cmd 0x03 gives 0x83, and 0x10 gives 0x90.
            get { return (byte)(Cmd + 0x80); }
        }

        public DateTime CmdTime { get; set; }

        public string CmdTimeStr { get; set; }

        public byte? RecCode { get; set; }

        public byte[] recKey { get; set; }

        public byte[] RecPwdBytes { get; set; }

        /// <summary>
        /// 轮询时下一个要请求的地址
        /// </summary>
        public byte MonitorChangeToAddr { get; set; }

        /// <summary>
        /// 请求帧：地址、功能码、起始寄存器、寄存器数量（高字节在前），0x10时再加字节数和写入数据，最后CRC（低字节在前）
        /// </summary>
        public byte[] SendDatas
        {
            get
            {
                // The high byte of the register count is always 0, so one request covers at most
                // 255 registers.
                var frame = new List<byte>
                {
                    ControllerAddress, Cmd,
                    (byte)(RegisterStartAddress >> 8), (byte)(RegisterStartAddress & 0xFF),
                    0x00, RegisterNum
                };
                if (Cmd == 0x10)
                {
                    // Null write data gives a byte count of 0 and no data bytes.
                    var data = WriteRegisterBytes ?? new byte[0];
                    // The count is cast to a byte, so the data must stay under 256 bytes.
                    frame.Add((byte)data.Length);
                    frame.AddRange(data);
                }
                // The CRC covers every byte added so far.
                var crc = CommonMethod.GetCRC16_Calc(frame.ToArray(), (ushort)frame.Count);
                // Example: reading one register at 0 from address 1 sends 01 03 00 00 00 01, then
                // the CRC low byte and then its high byte.
                frame.Add((byte)(crc & 0xFF));
                frame.Add((byte)(crc >> 8));
                return frame.ToArray();
            }
        }
    }
}
