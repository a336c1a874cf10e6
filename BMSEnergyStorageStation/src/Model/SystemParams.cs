namespace BMSEnergyStorageStation.Model
{
    /// <summary>
    ///系统配置参数的对象
    /// </summary>
    public class SystemParams
    {
        /// <summary>
        /// 对应的Label
        /// </summary>
        public System.Windows.Forms.Label Label { get; set; }

        /// <summary>
        /// 对应的控件
        /// </summary>
        public System.Windows.Forms.ComboBox ComboBox { get; set; }
    }
}
