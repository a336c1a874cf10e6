/*
 * A WinForms control that draws a vertical gauge. A value label sits on top, a body panel in the
 * middle has a fill picture that grows up from the bottom in proportion to value over total, and
 * an index label sits at the bottom. A floating balance label is kept centred over the panel.
 * SetBalance, SetColor and SetVal may be called from any thread, because each marshals onto the UI
 * thread with Invoke before touching controls. The fill height is set by swapping the percent
 * styles of body rows 1 and 2.
 */
namespace ControlsX
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using ControlsX.Properties;

    public class CellBox : UserControl
    {
        private Label lblBalance;
        private Label lblCellIndex;
        private Label lblCellVal;
        private PictureBox picFill;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tbpnlBody;
        /// <summary>
        /// The cached colour, value and total let the setters skip unchanged input. The colour
        /// starts as "blue", which matches the designer image, so a first SetColor("blue") does
        /// nothing.
        /// </summary>
        private string _colorName = "blue";
        private double _total = 0.0;
        private double _value = 0.0;
        private IContainer components = null;

        public CellBox()
        {
            this.InitializeComponent();
            this.picFill.Visible = false;
            // These replace the designer row styles so the fill row starts near empty. The fill
            // stays hidden until SetValue computes at least 3 percent.
            this.tbpnlBody.RowStyles[0] = new RowStyle(SizeType.Absolute, 7f);
            this.tbpnlBody.RowStyles[1] = new RowStyle(SizeType.Percent, 98f);
            this.tbpnlBody.RowStyles[2] = new RowStyle(SizeType.Percent, 2f);
            this.tbpnlBody.RowStyles[3] = new RowStyle(SizeType.Absolute, 2f);
        }

        /// <summary>
        /// These delegates exist only so each method can re-enter itself through Invoke on the UI
        /// thread.
        /// </summary>
        private delegate void SetBLCallback(string word);

        private delegate void SetColorCallback(PictureBox pic, string colorName);

        private delegate void SetValueCallback(Control ctrl, double value, double total);

        /// <summary>
        /// The setter only reassigns the field and does not place the control in any layout, so
        /// later calls act on whatever object was assigned.
        /// </summary>
        [Description("body"), Category("ControlsX")]
        public TableLayoutPanel Body
        {
            get
            {
                return this.tbpnlBody;
            }
            set
            {
                this.tbpnlBody = value;
            }
        }

        [Category("ControlsX"), Description("fill")]
        public PictureBox Fill
        {
            get
            {
                return this.picFill;
            }
            set
            {
                this.picFill = value;
            }
        }

        [Category("ControlsX"), Description("index")]
        public Label Index
        {
            get
            {
                return this.lblCellIndex;
            }
            set
            {
                this.lblCellIndex = value;
            }
        }

        [Category("ControlsX"), Description("value")]
        public Label Val
        {
            get
            {
                return this.lblCellVal;
            }
            set
            {
                this.lblCellVal = value;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.lblCellVal = new Label();
            this.tbpnlBody = new TableLayoutPanel();
            this.picFill = new PictureBox();
            this.lblCellIndex = new Label();
            this.lblBalance = new Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.tbpnlBody.SuspendLayout();
            ((ISupportInitialize) this.picFill).BeginInit();
            base.SuspendLayout();
            this.tableLayoutPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tableLayoutPanel1.BackColor = Color.SteelBlue;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel1.Controls.Add(this.lblCellVal, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tbpnlBody, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblCellIndex, 0, 2);
            this.tableLayoutPanel1.Location = new Point(-2, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            this.tableLayoutPanel1.Size = new Size(71, 238);
            this.tableLayoutPanel1.TabIndex = 0;
            this.tableLayoutPanel1.Resize += new EventHandler(this.tableLayoutPanel1_Resize);
            this.lblCellVal.Anchor = AnchorStyles.Bottom;
            this.lblCellVal.AutoSize = true;
            this.lblCellVal.BackColor = Color.Transparent;
            this.lblCellVal.Font = new Font("微软雅黑", 11f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.lblCellVal.ForeColor = Color.White;
            this.lblCellVal.Location = new Point(26, 0);
            this.lblCellVal.Margin = new Padding(0);
            this.lblCellVal.Name = "lblCellVal";
            this.lblCellVal.Size = new Size(18, 19);
            this.lblCellVal.TabIndex = 3;
            this.lblCellVal.Text = "0";
            this.lblCellVal.TextAlign = ContentAlignment.BottomCenter;
            this.tbpnlBody.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tbpnlBody.BackgroundImage = Resources.cell_null;
            this.tbpnlBody.BackgroundImageLayout = ImageLayout.Stretch;
            this.tbpnlBody.ColumnCount = 3;
            this.tbpnlBody.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 1f));
            this.tbpnlBody.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tbpnlBody.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 1f));
            this.tbpnlBody.Controls.Add(this.picFill, 1, 2);
            this.tbpnlBody.Location = new Point(3, 19);
            this.tbpnlBody.Margin = new Padding(3, 0, 3, 0);
            this.tbpnlBody.Name = "tbpnlBody";
            this.tbpnlBody.RowCount = 4;
            this.tbpnlBody.RowStyles.Add(new RowStyle(SizeType.Absolute, 17f));
            this.tbpnlBody.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tbpnlBody.RowStyles.Add(new RowStyle(SizeType.Percent));
            this.tbpnlBody.RowStyles.Add(new RowStyle(SizeType.Absolute, 6f));
            this.tbpnlBody.Size = new Size(65, 199);
            this.tbpnlBody.TabIndex = 0;
            this.picFill.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.picFill.Image = Resources.cell_blue;
            this.picFill.Location = new Point(1, 193);
            this.picFill.Margin = new Padding(0);
            this.picFill.Name = "picFill";
            this.picFill.Size = new Size(63, 1);
            this.picFill.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picFill.TabIndex = 1;
            this.picFill.TabStop = false;
            this.lblCellIndex.Anchor = AnchorStyles.Top;
            this.lblCellIndex.AutoSize = true;
            this.lblCellIndex.BackColor = Color.Transparent;
            this.lblCellIndex.Font = new Font("宋体", 11f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.lblCellIndex.ForeColor = Color.White;
            this.lblCellIndex.Location = new Point(18, 218);
            this.lblCellIndex.Margin = new Padding(1, 0, 1, 0);
            this.lblCellIndex.Name = "lblCellIndex";
            this.lblCellIndex.Size = new Size(34, 15);
            this.lblCellIndex.TabIndex = 4;
            this.lblCellIndex.Text = "888";
            this.lblCellIndex.TextAlign = ContentAlignment.MiddleCenter;
            this.lblBalance.Anchor = AnchorStyles.Top;
            this.lblBalance.AutoSize = true;
            this.lblBalance.BackColor = Color.DodgerBlue;
            this.lblBalance.Font = new Font("宋体", 12f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.lblBalance.ForeColor = Color.Aqua;
            this.lblBalance.Location = new Point(23, 103);
            this.lblBalance.Margin = new Padding(0);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Size = new Size(26, 16);
            this.lblBalance.TabIndex = 5;
            this.lblBalance.Text = "BL";
            this.lblBalance.TextAlign = ContentAlignment.MiddleCenter;
            this.lblBalance.Resize += new EventHandler(this.tableLayoutPanel1_Resize);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.SteelBlue;
            base.Controls.Add(this.lblBalance);
            base.Controls.Add(this.tableLayoutPanel1);
            base.Name = "CellBox";
            base.Size = new Size(72, 238);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tbpnlBody.ResumeLayout(false);
            ((ISupportInitialize) this.picFill).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public void SetBalance(string word)
        {
            if (this.lblBalance.InvokeRequired)
            {
                // Invoke blocks the calling thread until the UI thread has set the text.
                this.lblBalance.Invoke(new SetBLCallback(this.SetBalance), new object[] { word });
            }
            else
            {
                this.lblBalance.Text = word;
            }
        }

        public void SetColor(string colorName)
        {
            // The field is updated on the caller's thread before marshalling.
            if (this._colorName != colorName)
            {
                this._colorName = colorName;
                this.SetColor(this.picFill, colorName);
            }
        }

        private void SetColor(PictureBox pic, string colorName)
        {
            if (pic.InvokeRequired)
            {
                pic.Invoke(new SetColorCallback(this.SetColor), new object[] { pic, colorName });
            }
            else
            {
                // An unrecognised name leaves the image unchanged, although _colorName still
                // records that name.
                switch (colorName)
                {
                    case "red":
                        this.picFill.Image = Resources.cell_red;
                        break;
                    case "green":
                        this.picFill.Image = Resources.cell_green;
                        break;
                    case "yellow":
                        this.picFill.Image = Resources.cell_yellow;
                        break;
                    case "blue":
                        this.picFill.Image = Resources.cell_blue;
                        break;
                }
            }
        }

        public void SetVal(double v, double total)
        {
            // The change test uses exact double equality.
            if ((this._value != v) || (total != this._total))
            {
                this._value = v;
                this._total = total;
                this.SetValue(this.lblCellVal, v, total);
            }
        }

        private void SetValue(Control ctrl, double value, double total)
        {
            if (ctrl.InvokeRequired)
            {
                ctrl.Invoke(new SetValueCallback(this.SetValue), new object[] { ctrl, value, total });
            }
            else
            {
                // The label shows the raw value, before any clamping.
                ctrl.Text = value.ToString();
                // A zero total is replaced by 5000 so the division below is never by zero.
                if (total == 0.0)
                {
                    total = 5000.0;
                }
                if (value >= total)
                {
                    value = total;
                }
                // For example, value 1200 with total 5000 gives 24, so rows 1 and 2 become 76 and
                // 24. Value 100 gives 2, which is raised to 3 and hides the fill. A negative value
                // also ends at 3.
                int percent = (int) ((value / total) * 100.0);
                if (percent > 97)
                {
                    percent = 97;
                }
                if (percent < 3)
                {
                    percent = 3;
                    this.picFill.Visible = false;
                }
                else
                {
                    this.picFill.Visible = true;
                }
                // Row 1 is the empty space above, and row 2 holds picFill in column 1.
                this.tbpnlBody.RowStyles[1] = new RowStyle(SizeType.Percent, 100 - percent);
                this.tbpnlBody.RowStyles[2] = new RowStyle(SizeType.Percent, percent);
            }
        }

        private void tableLayoutPanel1_Resize(object sender, EventArgs e)
        {
            // This centres lblBalance over the panel, shifted 3 pixels left. For example, a panel
            // width of 71 and a label width of 26 give 45/2-3 = 19. It is wired to both the panel
            // and label Resize events, so a text change also recentres the label.
            this.lblBalance.Location = new Point(((this.tableLayoutPanel1.Width - this.lblBalance.Width) / 2) - 3, (this.tableLayoutPanel1.Height - this.lblBalance.Height) / 2);
        }
    }
}
