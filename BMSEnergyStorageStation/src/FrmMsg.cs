/*
 * Shows a fixed-size modal message box: callers set Title and Msg, then display it with
 * ShowDialog, where the OK button or Enter closes it with DialogResult.OK.
 */
using System.Windows.Forms;

namespace BMSEnergyStorageStation
{
    /// <summary>
    /// 提示信息对话框（确定）
    /// </summary>
    public class FrmMsg : Form
    {
        private readonly Label lblMsg = new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter };

        public FrmMsg()
        {
            var btnOk = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            // The fill label is added before the bottom-docked button so the button keeps its
            // strip and the label takes only the remaining area.
            Controls.Add(lblMsg);
            Controls.Add(btnOk);
            AcceptButton = btnOk;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new System.Drawing.Size(360, 160);
        }

        public string Title { get { return Text; } set { Text = value; } }

        public string Msg { get { return lblMsg.Text; } set { lblMsg.Text = value; } }
    }
}
