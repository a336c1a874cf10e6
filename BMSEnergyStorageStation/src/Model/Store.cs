/*
 * Holds one timestamped record of pack readings: date and time parts, cell voltage and temperature
 * maps, pack current and voltage, capacities, cycle count, status texts and status bytes. The
 * constructor creates both cell maps and fills them with zero entries, so indexes 1 to 32 and 1 to
 * 8 can be read before any value is set.
 */
using System;
using System.Collections.Generic;

namespace BMSEnergyStorageStation.Model
{
    /// <summary>
    ///日志对象
    /// </summary>
    public class Store
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public Store()
        {
            CellVoltDic = new Dictionary<int, double>();
            CellTempDic = new Dictionary<int, double>();
            SetCellsVoltAndTempDefaultVal();
        }

        public int Index { get; set; }
        public int Year { get; set; }//年
        public byte Month { get; set; }//月
        public byte Day { get; set; }//日
        public byte Hour { get; set; }//时
        public byte Minute { get; set; }//分
        public byte Second { get; set; }//秒
        /// <summary>
        /// Built on each read from the six parts; month, day, hour, minute and second below 10 get
        /// a leading zero, so Month 3 and Minute 5 show as 03 and 05, while Year is printed
        /// unpadded.
        /// </summary>
        public string Date 
        {
            get
            {
                return $"{Year}-{(Month>9?$"{Month}":$"0{Month}")}-{(Day>9?$"{Day}":$"0{Day}")} {(Hour>9?$"{Hour}":$"0{Hour}")}:{(Minute>9?$"{Minute}":$"0{Minute}")}:{(Second>9?$"{Second}":$"0{Second}")}";
            }
        }
        public ushort CellCount { get; set; } //电分组数量
        public ushort Vmax { get; set; } // 最大电压
        public ushort Vmin { get; set; } // 最小电压
        public ushort TempCount { get; set; } // 温度个数
        public double Tmax { get; set; } // 最大温度
        public double Tmin { get; set; } // 最小温度
        public double? Mos { get; set; } //MOS温度
        public double? EnvTemp { get; set; } //环境温度
        public Dictionary<int, double> CellVoltDic { get; set; }
        public Dictionary<int, double> CellTempDic { get; set; }
        public double PackCurrent { get; set; } // pack总电流
        public double PackVoltage { get; set; }// 总电压
        public double RemainCapacity { get; set; } // 剩余容量
        public double FullCapacity { get; set; } // 满容量
        public ushort Cycle { get; set; } // 循环次数
        public string Warning { get; set; }
        public string Protect { get; set; }
        public string Fault { get; set; }
        public byte SystemStatus_Hi { get; set; }
        public byte SystemStatus_Lw { get; set; }
        public byte Function_Hi { get; set; }
        public byte Function_Lw { get; set; }

        /// <summary>
        /// 设置单体电池默认值
        /// </summary>
        private void SetCellsVoltAndTempDefaultVal()
        {
            // Adds a zero value only where a key is missing, giving 32 voltage entries and, for i
            // up to 8, 8 temperature entries; existing values stay untouched.
            for (int i = 1; i <= 32; i++)
            { 
                if (!CellVoltDic.ContainsKey(i))
                {
                    CellVoltDic.Add(i, 0);
                }
                if (i <= 8)
                {
                    if (!CellTempDic.ContainsKey(i))
                    {
                        CellTempDic.Add(i, 0);
                    } 
                }
            }
        }
    }
}
