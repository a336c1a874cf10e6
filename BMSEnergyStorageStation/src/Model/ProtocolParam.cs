/*
 * One protocol list item: a name, a byte value and an IsHi flag.
 */
namespace BMSEnergyStorageStation.Model
{
    /// <summary>
    /// 协议列表项（Prt.xml）
    /// </summary>
    public class ProtocolParam
    {
        public string Name_P { get; set; }

        public byte Value_P { get; set; }

        public bool IsHi { get; set; }
    }
}
