/*
 * Builds a modal OK/Cancel dialog in code. A centred label fills the window and a bottom strip
 * holds the two buttons, whose DialogResult values close the dialog and report the choice. Msg
 * reads and sets the label text.
 */
using System.Windows.Forms;

namespace BMSEnergyStorageStation
{
    /// <summary>
    /// 询问对话框（确定/取消）
    /// </summary>
    public class FrmAsk : Form
    {
        private readonly Label lblMsg = new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter };

        public FrmAsk()
        {
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            var btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            var btnOk = new Button { Text = "OK", DialogResult = DialogResult.OK };
            // With right-to-left flow, the first button added (Cancel) sits at the far right and
            // OK sits to its left.
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnOk);
            // The last control added is docked first, so the bottom strip takes its space before
            // the Fill label takes the rest.
            Controls.Add(lblMsg);
            Controls.Add(buttons);
            // Enter presses OK and Esc presses Cancel.
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new System.Drawing.Size(360, 160);
        }

        public string Msg { get { return lblMsg.Text; } set { lblMsg.Text = value; } }
    }
}
