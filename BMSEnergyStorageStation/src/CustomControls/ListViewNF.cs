/*
 * Subclasses ListView to reduce flicker: the constructor turns on double buffering and notify
 * messages, and OnNotifyMessage then drops erase-background messages before the base handler sees
 * them.
 */
using System.Windows.Forms;


namespace BMSEnergyStorageStation.CustomControls
{
    /// <summary>
    /// 对ListView进行一定的扩展 可防止闪屏的
    /// </summary>
    public class ListViewNf : ListView
    {
        #region 构造函数
        public ListViewNf()
        {
            //列表的双缓冲
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            //列表框的双缓冲是由.NET机制管理的
            SetStyle(ControlStyles.EnableNotifyMessage, true);
            //非常关键
        }
        #endregion

        /// <summary>
        /// This override is reached only because the constructor enables EnableNotifyMessage.
        /// </summary>
        protected override void OnNotifyMessage(Message m)
        {
            //      屏蔽 WM_ERASEBKGND message。
            if (m.Msg != 0x0014)//WM_ERASEBKGND
                base.OnNotifyMessage(m);
        }
    }
}
