using System.Windows.Forms;

namespace BMSEnergyStorageStation
{
    /// <summary>
    /// 升级窗体（主窗体只保存它的引用）
    /// </summary>
    public class FrmUpdate : Form
    {
    }
}
