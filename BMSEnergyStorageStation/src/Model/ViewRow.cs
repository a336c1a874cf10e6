/*
 * Holds one row as a map from numeric column key to text, the same shape SaveData takes; the
 * constructor replaces the initial dictionary with an empty one.
 */
namespace BMSEnergyStorageStation.Model
{
    /// <summary>
    ///信息。行
    /// </summary>
    public class ViewRow
    {
        /// <summary>
        /// 默认构造
        /// </summary>
        public ViewRow()
        {
            Cells = new System.Collections.Generic.Dictionary<double, string>();
        }
        public System.Collections.Generic.Dictionary<double, string> Cells = new System.Collections.Generic.Dictionary<double, string>();
    }
}
