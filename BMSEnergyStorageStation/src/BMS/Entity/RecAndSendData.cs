/*
 * Holds one row of the frame list as four strings: time, direction, data and note.
 */
namespace BMS.Entity
{
    /// <summary>
    /// 收发帧列表中的一行
    /// </summary>
    public class RecAndSendData
    {
        public string TimeStr { get; set; }
        public string Direction { get; set; }
        public string DataStr { get; set; }
        public string Note { get; set; }
    }
}
