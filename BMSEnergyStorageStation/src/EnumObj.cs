namespace BMSEnergyStorageStation
{
    /// <summary>
    /// FuncEnum codes follow Modbus: 0x03 reads registers and 0x10 writes several.
    /// </summary>
    public class EnumObj
    {
        public enum RequestResult//请求结果
        {
            None,//无
            Reqesting,//请求中
            TimeOut,//请求超时
            Success,//请求成功
            Fail,//请求失败
        }
        public enum CommunicationStatus//通讯状态
        {            
            Other,
            Normal,
            Abnormal,
            Both
        }

        public enum FuncEnum
        {
            ReadRegister_03 = 0x03,
            WriteRegister_16 = 0x10,
            /// <summary>
            /// 0x83 is 0x03 with bit 0x80 set, the Modbus exception reply to a read. 0x90 is 0x10
            /// with the same bit set.
            /// </summary>
            AnswerException = 0x83,
            ShiedingWriteRespond_90 = 0x90
        }

        public enum CmdType { Monitor, Manually }
        public enum Mode { Write, Read }
        public enum CmdFrom { Monitor, ParamsSetting }
        /// <summary>
        /// Cmd_Monitor and Cmd_ReadParams both equal 3, so they compare equal and cannot both be
        /// case labels in one switch.
        /// </summary>
        public enum Cmd
        {
            /// <summary>
            /// 监视指令
            /// </summary>
            Cmd_Monitor = 3,
            /// <summary>
            /// 读取配置参数
            /// </summary>
            Cmd_ReadParams = 3,
            /// <summary>
            /// 10 写多个寄存器
            /// </summary>
            Cmd_0x10_WriteRegisters = 16



        }

        /// <summary>
        /// 历史数据自动保存文件类型
        /// </summary>
        public enum AutoSaveFileType
        {
            Excel, Xml
        }

        /// <summary>
        /// 显示的图片类型  用于显示该功能属性的提示信息
        /// </summary>
        public enum ImgType
        {
            None,//无图片
            Loading,//加载中显示的图片
            Warning,//警告图片
            Ok//确定，正常图片
        }

        /// <summary>
        /// listview数据的类型 用于正常显示实时数据，或者浏览历史查询的存储数据
        /// </summary>
        public enum ListViewDataType
        {
            RealTime, Store
        }
    }
}
