/*
 * Describes one register command: its part index, start address, command byte, data bytes and
 * time. It defaults to a monitor read.
 */
using System;

namespace BMSEnergyStorageStation
{
    public class ReEntity
    {
        public int PartIndex { get; set; }

        public ushort RegisterStartAddress { get; set; }

        public byte Cmd { get; set; }

        public byte[] Datas { get; set; }

        public string CmdTimeStr { get; set; }

        public DateTime CmdTime { get; set; }

        public EnumObj.CmdType CmdType = EnumObj.CmdType.Monitor;

        public EnumObj.Mode CmdModeWriteOrRead = EnumObj.Mode.Read;
    }
}
