/*
 * Shows a message panel on the main form from any thread without blocking the caller. Each show
 * increments a shared version counter. UI work is marshalled through OnUi, and both the queued
 * show and the timed hide compare the version they captured with the current one. This means an
 * outdated show or hide never replaces a newer message.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace BMSEnergyStorageStation
{
    /// <summary>
    /// 等待提示：在主窗体的 pnlWaitMsg 上显示图标和消息，可从任意线程调用，不阻塞调用者
    /// </summary>
    public class FrmBase
    {
        private readonly FrmIndex _owner;
        /// <summary>
        /// Counts shows; a queued UI action runs only if no later show has happened since it was
        /// queued.
        /// </summary>
        private int _showVersion;

        public FrmBase(FrmIndex owner)
        {
            _owner = owner;
        }

        public void WaitingShow(EnumObj.ImgType imgType, string msg)
        {
            int version = Interlocked.Increment(ref _showVersion);
            OnUi(() =>
            {
                if (version != _showVersion) return;
                _owner.pcIcon.Image = GetIcon(imgType);
                _owner.lblMsgContent.Text = msg;
                _owner.pnlWaitMsg.Visible = true;
                _owner.pnlWaitMsg.BringToFront();
            });
        }

        public void WaitingShowThenClose(EnumObj.ImgType imgType, string msg, int milliseconds)
        {
            WaitingShow(imgType, msg);
            WaitingClose(milliseconds);
        }

        public void WaitingClose(int milliseconds)
        {
            // Captures the latest show's version: a hide queued after show 3 does nothing if show
            // 4 happens before the timer fires.
            int version = _showVersion;
            System.Threading.Timer timer = null;
            // One-shot timer: the Infinite period means it fires once, and the callback disposes
            // it.
            timer = new System.Threading.Timer(_ =>
            {
                timer.Dispose();
                OnUi(() =>
                {
                    if (version == _showVersion) _owner.pnlWaitMsg.Visible = false;
                });
            }, null, Math.Max(1, milliseconds), Timeout.Infinite);
        }

        private static Image GetIcon(EnumObj.ImgType imgType)
        {
            switch (imgType)
            {
                case EnumObj.ImgType.Loading: return SystemIcons.Information.ToBitmap();
                case EnumObj.ImgType.Warning: return SystemIcons.Warning.ToBitmap();
                case EnumObj.ImgType.Ok: return SystemIcons.Shield.ToBitmap();
                // Any other value returns null, which clears the icon.
                default: return null;
            }
        }

        private void OnUi(Action action)
        {
            // Actions are dropped once the form is disposed. Before the window handle exists,
            // BeginInvoke cannot be used, so the action runs on the calling thread.
            if (_owner.IsDisposed) return;
            if (_owner.IsHandleCreated)
                _owner.BeginInvoke(action);
            else
                action();
        }
    }
}
