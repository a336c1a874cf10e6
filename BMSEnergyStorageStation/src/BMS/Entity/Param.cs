/*
 * Holds one parameter's input range: each bound is kept both as text and as a double, along with
 * an integer point value and a display text.
 */
namespace BMS.Entity
{
    /// <summary>
    /// 参数输入范围（ParamRange.xml）
    /// </summary>
    public class Param
    {
        public string TxtName { get; set; }
        public string minStr { get; set; }
        public double min { get; set; }
        public string maxStr { get; set; }
        public double max { get; set; }
        public int point { get; set; }
        public string Text { get; set; }
    }
}
