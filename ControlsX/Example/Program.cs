using System;
using System.Windows.Forms;

namespace ControlsX.Example
{
    /// <summary>
    /// A window with three CellBoxes: an empty cell, one below 3% of its total (no fill) and one at 80%.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            var cells = new FlowLayoutPanel { Dock = DockStyle.Fill };
            var empty = new CellBox();
            var low = new CellBox();
            var full = new CellBox();
            cells.Controls.AddRange(new Control[] { empty, low, full });
            empty.SetVal(0, 3650);
            low.SetVal(80, 3650);
            low.SetColor("red");
            full.SetVal(2920, 3650);
            full.SetColor("green");
            full.SetBalance("BL");
            low.SetBalance("");
            empty.SetBalance("");
            var form = new Form { Text = "CellBox", ClientSize = new System.Drawing.Size(300, 260) };
            form.Controls.Add(cells);
            Application.Run(form);
        }
    }
}
