/*
 * Holds the latest monitoring values for one slave address, together with communication
 * bookkeeping: the failure count, the status, the receive time and two completion flags. The
 * constructor creates the three per-cell dictionaries, so a new object never has them null.
 */
using System;
using System.Collections.Generic;

namespace BMSEnergyStorageStation.Model
{
    /// <summary>
    /// 一个地址的监控数据
    /// </summary>
    public class CollectedInfo
    {
        public CollectedInfo()
        {
            // The dictionaries are keyed by an int index. Their public setters still allow them to
            // be replaced, including with null.
            CellsVoltDic = new Dictionary<int, double?>();
            CellsTemperatureDic = new Dictionary<int, double?>();
            BalanceDic = new Dictionary<int, bool>();
        }

        public byte Address { get; set; }
        public int FailTimes { get; set; }
        public EnumObj.CommunicationStatus CommStatus { get; set; }
        public DateTime RecTime { get; set; }
        public string RecTimeStr { get; set; }
        public bool Isfinished_one { get; set; }
        public bool Isfinished_two { get; set; }

        public double Current { get; set; }
        public double Voltage { get; set; }
        public ushort Soc { get; set; }
        public ushort Soh { get; set; }
        public double RemainingCapacity { get; set; }
        public double FullChargedCapacity { get; set; }
        public double DesignCapacity { get; set; }
        public ushort CycleCount { get; set; }
        public string WarningFlag { get; set; }
        /// <summary>
        /// Protection and system status are kept both as raw high and low bytes and as strings.
        /// </summary>
        public byte ProtectionByte_Hig { get; set; }
        public byte ProtectionByte_Low { get; set; }
        public string ProtectionFlag { get; set; }
        public string FaultFlag { get; set; }
        public byte SystemStatusByte_hi { get; set; }
        public byte SystemStatusByte_Lw { get; set; }
        public byte Control_Hi { get; set; }
        public byte Control_Low { get; set; }
        public ushort ChargeSum { get; set; }
        public ushort DischargeSum { get; set; }
        public ushort CellCount { get; set; }
        public ushort MaxCellVal { get; set; }
        public ushort MinCellVal { get; set; }
        public ushort TempCount { get; set; }
        public double MaxTempVal { get; set; }
        public double MinTempVal { get; set; }
        /// <summary>
        /// These temperatures are nullable, so a missing reading differs from 0; cell voltages and
        /// temperatures use double? for the same reason.
        /// </summary>
        public double? MosTemperature { get; set; }
        public double? EnvironmentTemperature { get; set; }
        public string Ver { get; set; }
        public string Sn { get; set; }
        public string PackSn { get; set; }

        public Dictionary<int, double?> CellsVoltDic { get; set; }
        public Dictionary<int, double?> CellsTemperatureDic { get; set; }
        public Dictionary<int, bool> BalanceDic { get; set; }
    }
}
