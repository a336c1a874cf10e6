// Stand-in for DevComponents DotNetBar's ProgressBarX, a commercial control that no package registry
// serves. It holds only what BMSEnergyStorageStation uses: Value, Maximum, Step, PerformStep,
// ChunkColor, and a Text drawn over the bar.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class ProgressBarX : Control
    {
        private int _value;
        private int _maximum = 100;
        private Color _chunkColor = Color.FromArgb(46, 197, 102);

        public ProgressBarX()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public int Step { get; set; } = 10;

        public int Maximum
        {
            get { return _maximum; }
            set { _maximum = Math.Max(1, value); Value = _value; }
        }

        public int Value
        {
            get { return _value; }
            set { _value = Math.Max(0, Math.Min(_maximum, value)); Invalidate(); }
        }

        public Color ChunkColor
        {
            get { return _chunkColor; }
            set { _chunkColor = value; Invalidate(); }
        }

        public void PerformStep()
        {
            Value = _value + Step;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            g.Clear(BackColor);
            using (var brush = new SolidBrush(_chunkColor))
                g.FillRectangle(brush, 0, 0, ClientSize.Width * _value / _maximum, ClientSize.Height);
            g.DrawRectangle(SystemPens.ControlDark, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
            TextRenderer.DrawText(g, Text, Font, ClientRectangle, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
