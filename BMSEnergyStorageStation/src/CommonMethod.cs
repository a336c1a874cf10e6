/*
 * Static helpers for a Windows Forms front end. Most methods are UI-thread setters: each checks
 * InvokeRequired and, when called from another thread, passes itself through a matching private
 * delegate to Control.Invoke, so the same method runs again on the thread that owns the control
 * and takes the direct branch. Some setters swallow every exception and others let it reach the
 * caller. The rest are Paint handlers that draw solid borders, an app.config writer, log views
 * capped at a fixed row count, a text-width measure and a table-driven CRC-16. Shared state is a
 * log lock, a bit-mask table, an en-US culture and a hidden Form used only as a drawing surface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;
using System.Drawing;
using System.Configuration;
using System.Drawing.Drawing2D;
using NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;
using NPOI.SS.Util;
using DevComponents.DotNetBar.Controls;
using BMS.Entity;

namespace BMSEnergyStorageStation
{
    /// <summary>
    /// Holds no per-instance state; everything is static, so all callers share the lock, the lookup
    /// table, the culture and the hidden Form.
    /// </summary>
    public static class CommonMethod
    {


        #region  委托申明
        /// <summary>
        /// Each delegate below has the same signature as the public method of the matching name, so
        /// that method can hand itself to Control.Invoke and be re-entered on the control's own
        /// thread.
        /// </summary>
        private delegate void SetUpdateProgressBarValueCallback(ProgressBarX pbx, int val);
        private delegate void RecAndSendViewRowAddCallBack(DataGridView gv, RecAndSendData ras);
        private delegate void SetControlTextCallBack(Control ctrl, string txt);
        private delegate void SetControlForeColorCallback(Control ctrl, Color color);
        private delegate void SetControlBackColorCallback(Control ctrl, Color color);
        private delegate void SetBarForeColorCallback(ProgressBarX ctrl, Color color);
        private delegate void SetBarTextCallback(ProgressBarX ctrl, string txt);
        private delegate void FormActivateCallBack(Form frm);
        private delegate void ComboBoxSelectedIndexCallback(ComboBox comboBox, int index);
        private delegate void SetChkCheckedCallback(CheckBox chk, bool isChecked);
        private delegate void ComboBoxCallback(TextBox comboBox, string value);
        private delegate void ComboBoxSelectedItemCallback(ComboBox comboBox, string value);
        private delegate void SetControlBackImgCallBack(Label ctrl, Image img);//设置控件背景图片
        /// <summary>
        /// These three delegates are public while the others are private; their methods follow the
        /// same self-invoke pattern.
        /// </summary>
        public delegate void SetControlEnableCallBack(Control ctrl, bool enable);
        public delegate void SetControlVisibleCallBack(Control ctrl, bool enable);
        public delegate void SetTbControlEnableCallBack(TabControl ctrl, bool enable);
        private delegate void SetListBoxAddCallBack(ListBox ctrl, string txt);
        private delegate void SetPnlPercentCallBack(TableLayoutPanel pnl, int percent, ProgressBarX bar);
        private delegate void SetLedNumBack(PictureBox pic, string number);
        private delegate void SetComboBoxSelectedAddCallback(ComboBox comboBox);
        /// <summary>
        /// Returns a string, so the object that Control.Invoke hands back can be cast to string by
        /// GetControlText.
        /// </summary>
        private delegate string GetControlTextCallBack(Control ctrl);
        /// <summary>
        /// Both dialog delegates return DialogResult, so the dialog's result comes back through
        /// Invoke to a caller on any thread.
        /// </summary>
        private delegate DialogResult MessageBoxCallBack(Form parentFrm, string msg, string title);
        private delegate DialogResult AskBoxCallBack(Form parentFrm, string msg);
        #endregion

        #region 与窗口无关变量

        /// <summary>
        /// 日志记录专用，锁
        /// </summary>
        public static object WriteLogLock = new object();
        /// <summary>
        /// Maps a bit position 0–7 to a byte with only that bit set, e.g. key 3 gives 0x08, so
        /// ANDing a status byte with BitDic[3] isolates bit 3; a key outside 0–7 makes the indexer
        /// throw KeyNotFoundException.
        /// </summary>
        public static Dictionary<int, Byte> BitDic = new Dictionary<int, Byte>
        {
            {0,0x01},
            {1,0x02},
            {2,0x04},
            {3,0x08},
            {4,0x10},
            {5,0x20},
            {6,0x40},
            {7,0x80}
        };

        /// <summary>
        /// Fixed en-US culture that callers can pass to formatting and parsing, so numbers use a
        /// dot as decimal separator whatever the machine's regional settings are.
        /// </summary>
        public static System.Globalization.CultureInfo FormatAsUS = new System.Globalization.CultureInfo("en-US");
        #endregion
        /// <summary>
        /// Never shown; GetWordWidth uses it only to obtain a Graphics object for measuring text.
        /// </summary>
        static readonly Form fm = new Form();

        #region  方法
        /// <summary>
        /// 对dll层运行状态底色修改函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void Panel_orangeRed(object sender, PaintEventArgs e)
        {
            // Paint handler meant to be attached to a control's Paint event; a sender that is not
            // a Control is ignored.
            Control c = sender as Control;
            if (c != null)
            {
                int size = 0;//背景色边框宽度
                // A Tag whose ToString is "2", whether the string "2" or the integer 2, gives a
                // 2-pixel border; any other Tag, including null, gives 1 pixel.
                if (c.Tag != null && c.Tag.ToString() == "2")
                {
                    size = 2;
                }
                else
                {
                    size = 1;
                }
                // Draws all four edges in the same red at the chosen width, inside the client
                // rectangle over whatever the control painted.
                ControlPaint.DrawBorder(e.Graphics, c.ClientRectangle,
                   Color.FromArgb(234, 68, 68), size,
                    ButtonBorderStyle.Solid, Color.FromArgb(234, 68, 68), size,
                    ButtonBorderStyle.Solid, Color.FromArgb(234, 68, 68), size,
                    ButtonBorderStyle.Solid, Color.FromArgb(234, 68, 68), size,
                    ButtonBorderStyle.Solid);
            }
        }


        /// <summary>
        /// 对dll层运行状态底色修改函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void Panel_xiangjing(object sender, PaintEventArgs e)
        {
            // Same logic as Panel_orangeRed, differing only in border colour.
            Control c = sender as Control;
            if (c != null)
            {
                int size = 0;//背景色边框宽度
                if (c.Tag != null && c.Tag.ToString() == "2")
                {
                    size = 2;
                }
                else
                {
                    size = 1;
                }
                // All four edges in the RGB 23,163,173 colour at the Tag-selected width.
                ControlPaint.DrawBorder(e.Graphics, c.ClientRectangle,
                   Color.FromArgb(23, 163, 173), size,
                    ButtonBorderStyle.Solid, Color.FromArgb(23, 163, 173), size,
                    ButtonBorderStyle.Solid, Color.FromArgb(23, 163, 173), size,
                    ButtonBorderStyle.Solid, Color.FromArgb(23, 163, 173), size,
                    ButtonBorderStyle.Solid);
            }
        }

        /// <summary>
        /// Writes a new value for an existing appSettings key into the executable's config file; a
        /// key absent from the file is not added, because the indexer returns null and the
        /// resulting exception is swallowed, so nothing is saved and the caller is not told.
        /// </summary>
        public static void SaveAppSetting(string appSettingsKey, string val)
        {
            try
            {
                string FileName = Application.ExecutablePath;
                // Opens the config file belonging to the running executable, not the machine or
                // user config.
                Configuration config = ConfigurationManager.OpenExeConfiguration(FileName);
                config.AppSettings.Settings[appSettingsKey].Value = val;
                // Modified mode writes only the settings that changed.
                config.Save(ConfigurationSaveMode.Modified);
                // ConfigurationManager caches sections; without this refresh, later
                // ConfigurationManager.AppSettings reads in this process would still see the old
                // value.
                ConfigurationManager.RefreshSection("appSettings");
            }
            catch
            {
            }
        }

        /// <summary>
        /// 窗口激活
        /// </summary>
        /// <param name="frm"></param>
        public static void FormActivate(Form frm)
        {
            // Any failure, including Invoke on a disposed form, is swallowed, so a caller cannot
            // tell whether activation happened.
            try
            {
                if (frm.InvokeRequired)
                {
                    FormActivateCallBack d = FormActivate;
                    // Invoke blocks until the UI thread has run the call; there InvokeRequired is
                    // false and the else branch runs.
                    frm.Invoke(d, new object[] { frm });
                }
                else
                {
                    frm.Activate();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 设置状态控件的背景图片
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="img"></param>
        public static void SetControlBackImg(Label ctrl, Image img)
        {
            // Exceptions are swallowed, as in the other setters with an empty catch.
            try
            {
                if (ctrl.InvokeRequired)
                {
                    SetControlBackImgCallBack d = SetControlBackImg;
                    ctrl.Invoke(d, new object[] { ctrl, img });
                }
                else
                {
                    // Sets Label.Image, the image drawn on the label, not its BackgroundImage.
                    ctrl.Image = img;
                }
            }
            catch
            {
            }
        }

        public static void SetUpdateProgressBarValue(ProgressBarX pbx, int val)
        {
            // No try/catch here, so an exception from setting Value reaches the caller, through
            // Invoke when called off the UI thread.
            if (pbx.InvokeRequired)
            {
                SetUpdateProgressBarValueCallback d = SetUpdateProgressBarValue;
                pbx.Invoke(d, new object[] { pbx, val });
            }
            else
            {
                pbx.Value = val;
            }
        }
        /// <summary>
        /// 设置控件Text
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="txt"></param>
        public static void SetControlText(Control ctrl, string txt)
        {
            // Exceptions are swallowed; a failed set leaves the old text without any signal.
            try
            {
                if (ctrl.InvokeRequired)
                {
                    SetControlTextCallBack d = SetControlText;
                    ctrl.Invoke(d, new object[] { ctrl, txt });
                }
                else
                {
                    ctrl.Text = txt;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// 获取控件Text
        /// </summary>
        /// <param name="ctrl"></param>
        public static string GetControlText(Control ctrl)
        {
            // Invoke returns object, so the string is cast back from the marshalled call;
            // exceptions are not caught.
            if (ctrl.InvokeRequired)
            {
                GetControlTextCallBack d = GetControlText;
                return (string)ctrl.Invoke(d, new object[] { ctrl });
            }
            else
                return ctrl.Text;
        }
        public static void SetControlEnable(Control ctrl, bool enable)
        {
            // No try/catch, unlike SetControlText, so failures propagate to the caller.
            if (ctrl.InvokeRequired)
            {
                SetControlEnableCallBack d = SetControlEnable;
                ctrl.Invoke(d, new object[] { ctrl, enable });
            }
            else
            {
                ctrl.Enabled = enable;
            }
        }
        public static void SetTbControlEnable(TabControl ctrl, bool enable)
        {
            // Same pattern as SetControlEnable with its own TabControl-typed delegate.
            if (ctrl.InvokeRequired)
            {
                SetTbControlEnableCallBack d = SetTbControlEnable;
                ctrl.Invoke(d, new object[] { ctrl, enable });
            }
            else
            {
                ctrl.Enabled = enable;
            }
        }

        public static void SetControlVisible(Control ctrl, bool isVisible)
        {
            // No try/catch; exceptions propagate.
            if (ctrl.InvokeRequired)
            {
                SetControlVisibleCallBack d = SetControlVisible;
                ctrl.Invoke(d, new object[] { ctrl, isVisible });
            }
            else
            {
                ctrl.Visible = isVisible;
            }
        }

        /// <summary>
        /// ListBox 添加
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="txt"></param>
        public static void SetListBoxAdd(ListBox ctrl, string txt)
        {
            try
            {
                if (ctrl.InvokeRequired)
                {
                    SetListBoxAddCallBack d = SetListBoxAdd;
                    ctrl.Invoke(d, new object[] { ctrl, txt });
                }
                else
                {
                    // Entries that do not begin with "【" get six leading spaces, so only
                    // "【"-prefixed lines start at the left margin.
                    if (!(txt.StartsWith("【")))
                    {
                        txt = txt.Insert(0, "      ");
                    }
                    ctrl.Items.Add(txt);
                    // Keeps the list at no more than 2000 entries: adding the 2001st removes the
                    // oldest, index 0.
                    if (ctrl.Items.Count > 2000)
                    {
                        ctrl.Items.RemoveAt(0);
                    }
                    // Selecting the last item scrolls the ListBox to the newest entry.
                    ctrl.SelectedIndex = ctrl.Items.Count - 1;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// 变换升级界面
        /// </summary>
        /// <param name="pnl"></param>
        /// <param name="percent"></param>
        /// <param name="bar"></param>
        public static void SetPnlPercent(TableLayoutPanel pnl, int percent, ProgressBarX bar = null)
        {
            // Splits a two-row TableLayoutPanel so row 1 takes v percent of its height and row 0
            // the rest; exceptions, such as a panel with fewer than two row styles, are swallowed.
            try
            {
                if (pnl.InvokeRequired)
                {
                    SetPnlPercentCallBack d = SetPnlPercent;
                    pnl.Invoke(d, new object[] { pnl, percent, bar });
                }
                else
                {
                    int v = 10;
                    // Percentages 1 to 10 are raised to 10, so a small non-zero value is still
                    // visible; e.g. 5 gives rows 90/10. Any other value, including 0, negatives
                    // and values above 100, is used as given: 37 gives 63/37 and 0 gives 100/0.
                    if (percent > 0 && percent <= 10)
                    {
                        v = 10;
                    }
                    else
                    {
                        v = percent;
                    }
                    // Tag holds the last applied v; comparing as strings skips the re-layout and
                    // bar update when v is unchanged. An initial null Tag becomes "" and never
                    // matches.
                    if (Convert.ToString(pnl.Tag) != v.ToString())
                    {
                        pnl.RowStyles[0] = new RowStyle(SizeType.Percent, 100 - v);
                        pnl.RowStyles[1] = new RowStyle(SizeType.Percent, v);
                        pnl.Tag = v;
                        if (bar != null)
                        {
                            // The bar receives the adjusted v, not the raw percent, so an input of
                            // 5 shows 10 on the bar too.
                            bar.Value = v;
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 设置数码管数字图片
        /// </summary>
        /// <param name="pic"></param>
        /// <param name="number"></param>
        public static void SetLedNum(PictureBox pic, string number)
        {
            // No try/catch; exceptions propagate to the caller.
            if (pic.InvokeRequired)
            {
                SetLedNumBack d = SetLedNum;
                pic.Invoke(d, new object[] { pic, number });
            }
            else
            {
                // Only the single-character strings "0" to "9" and "-" change the image; any other
                // string, including null or multi-digit text, leaves the current image in place.
                switch (number)
                {
                    case "0":
                        {
                            pic.Image = BMSEnergyStorageStation.Properties.Resources._0;
                            break;
                        }
                    case "1":
                        {
                            pic.Image = BMSEnergyStorageStation.Properties.Resources._1;
                            break;
                        }
                    case "2":
                        {
                            pic.Image = BMSEnergyStorageStation.Properties.Resources._2;
                            break;
                        }
                    case "3":
                        {
                            pic.Image = BMSEnergyStorageStation.Properties.Resources._3;
                            break;
                        }
                    case "4":
                        {
                            pic.Image = BMSEnergyStorageStation.Properties.Resources._4;
                            break;
                        }
                    case "5":
                        {
                            pic.Image = BMSEnergyStorageStation.Properties.Resources._5;
                            break;
                        }
                    case "6":
                        {
                            pic.Image = BMSEnergyStorageStation.Properties.Resources._6;
                            break;
                        }
                    case "7":
                        {
                            pic.Image = BMSEnergyStorageStation.Properties.Resources._7;
                            break;
                        }
                    case "8":
                        {
                            pic.Image = BMSEnergyStorageStation.Properties.Resources._8;
                            break;
                        }
                    case "9":
                        {
                            pic.Image = BMSEnergyStorageStation.Properties.Resources._9;
                            break;
                        }
                    case "-":
                        {
                            pic.Image = BMSEnergyStorageStation.Properties.Resources.fuhao;
                            break;
                        }
                }
                // Runs for every input, matched or not, so an unrecognised value still shows
                // whatever image the PictureBox had before.
                pic.Visible = true;
            }
        }

        /// <summary>
        /// Moves the selection one step forward and wraps to the first item after the last.
        /// </summary>
        public static void SetComboBoxSelectedAdd(ComboBox comboBox)
        {
            if (comboBox.InvokeRequired)
            {
                SetComboBoxSelectedAddCallback d = SetComboBoxSelectedAdd;
                comboBox.Invoke(d, new object[] { comboBox });
            }
            else
            {
                int index = 0;
                index = comboBox.SelectedIndex;
                // With SelectedIndex -1 (nothing selected) the next index is 0; on the last item,
                // e.g. index 4 of 5, the else branch selects 0. An empty list also takes the else
                // branch.
                if (index < comboBox.Items.Count - 1)
                {
                    comboBox.SelectedIndex = index + 1;
                }
                else
                {
                    comboBox.SelectedIndex = 0;
                }
            }
        }
        #region 获取字符串的宽度...................
        /// <summary>
        /// 获取字符串的宽度
        /// </summary>
        public static int GetWordWidth(string str, Font ft)
        {
            // Measures the string on the hidden Form's Graphics, scales by 1.5 and truncates; e.g.
            // a measured 100.4 px gives 150.6 and returns 150.
            try
            {
                Graphics ch = fm.CreateGraphics();
                SizeF size = ch.MeasureString(str, ft);
                int Width = (int)(size.Width*1.5);
                ch.Dispose();
                return Width;
            }
            catch (Exception)
            {
                // Any measuring failure falls back to a width of 150.
                return 150;
            }
        }
        #endregion

        #region 对dll层Panel进行底色修改函数........................
        /// <summary>
        /// 对dll层Panel进行背景色底色修改函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void Panel_Paint(object sender, PaintEventArgs e)
        {
            // 1-pixel silver border on all four sides; a sender that is not a Control is ignored.
            Control c = sender as Control;
            if (c != null)
                ControlPaint.DrawBorder(e.Graphics, c.ClientRectangle,
                    Color.Silver, 1, ButtonBorderStyle.Solid,
                    Color.Silver, 1, ButtonBorderStyle.Solid,
                    Color.Silver, 1, ButtonBorderStyle.Solid,
                    Color.Silver, 1, ButtonBorderStyle.Solid);
        }
        /// <summary>
        /// 对dll层Panel进行背景色底色修改函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void Panel_tea_Paint(object sender, PaintEventArgs e)
        {
            // Same as Panel_Paint with a teal border.
            Control c = sender as Control;
            if (c != null)
                ControlPaint.DrawBorder(e.Graphics, c.ClientRectangle,
                    Color.Teal, 1, ButtonBorderStyle.Solid,
                    Color.Teal, 1, ButtonBorderStyle.Solid,
                    Color.Teal, 1, ButtonBorderStyle.Solid,
                    Color.Teal, 1, ButtonBorderStyle.Solid);
        }
        #endregion
        /// <summary>
        /// Appends one row to a send/receive log grid; cells go in the order TimeStr, Direction,
        /// DataStr, Note, so the grid's columns must follow that order.
        /// </summary>
        public static void RecAndSendViewRowAdd(DataGridView gv, RecAndSendData ras)
        {
            if (gv.InvokeRequired)
            {
                RecAndSendViewRowAddCallBack d = RecAndSendViewRowAdd;
                gv.Invoke(d, new object[] { gv, ras });
            }
            else
            {
                // A null Note is shown as an empty cell.
                gv.Rows.Add(new Object[] { ras.TimeStr, ras.Direction, ras.DataStr, ras.Note == null ? "" : ras.Note });
                // Keeps at most 200 rows: after the 201st is added, the oldest row is removed.
                if (gv.RowCount > 200)
                {
                    gv.Rows.RemoveAt(0);
                }
                // Scrolls so the newest row is the first one displayed, then selects it.
                gv.FirstDisplayedScrollingRowIndex = (gv.RowCount - 1);//显示的第一行索引号
                gv.Rows[gv.RowCount - 1].Selected = true;
                // Forces an immediate repaint.
                gv.Refresh();
            }
        }

        #region 对dll层Panel进行非底部背景色底色修改函数
        /// <summary>
        /// 对dll层Panel进行非底部背景色底色修改函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void Panel_Paint_Nobuttom(object sender, PaintEventArgs e)
        {
            // Like Panel_Paint, but the bottom edge uses ButtonBorderStyle.None, so only left, top
            // and right are drawn.
            Control c = sender as Control;
            if (c != null)
                ControlPaint.DrawBorder(e.Graphics, c.ClientRectangle,
                    Color.Silver, 1, ButtonBorderStyle.Solid,
                    Color.Silver, 1, ButtonBorderStyle.Solid,
                    Color.Silver, 1, ButtonBorderStyle.Solid,
                    Color.Silver, 1, ButtonBorderStyle.None);
        }
        #endregion

        /// <summary>
        /// 提示信息
        /// </summary>
        /// <param name="parentFrm"></param>
        /// <param name="msg"></param>
        /// <param name="title"></param>
        /// <returns></returns>
        public static DialogResult MessageBox(Form parentFrm, string msg, string title = null)
        {
            // Shows the FrmMsg modal dialog owned by parentFrm and returns its result; off the UI
            // thread, Invoke marshals the call and the boxed DialogResult is cast back. title
            // defaults to null.
            if (parentFrm.InvokeRequired)
            {
                MessageBoxCallBack d = MessageBox;
                return (DialogResult)parentFrm.Invoke(d, new object[] { parentFrm, msg, title });
            }
            else
            {
                // The using block disposes the dialog once ShowDialog has returned its result.
                using (FrmMsg mf = new FrmMsg())
                {
                    mf.Owner = parentFrm;
                    mf.Title = title;
                    mf.Msg = msg;
                    // Activates the owner before showing, so the modal dialog opens over it.
                    parentFrm.Activate();
                    return mf.ShowDialog();
                }
            }
        }

        /// <summary>
        /// 询问提示信息
        /// </summary>
        /// <param name="parentFrm"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public static DialogResult AskBox(Form parentFrm, string msg)
        {
            // Same marshalling as MessageBox for the FrmAsk dialog, without activating the owner
            // first.
            if (parentFrm.InvokeRequired)
            {
                AskBoxCallBack d = AskBox;
                return (DialogResult)parentFrm.Invoke(d, new object[] { parentFrm, msg });
            }
            else
            {
                using (FrmAsk mf = new FrmAsk())
                {
                    mf.Owner = parentFrm;
                    mf.Msg = msg;
                    return mf.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Computes a 16-bit CRC over the first count bytes of ptr, four bits at a time from a
        /// 16-entry table, starting from 0xFFFF; count 0 returns 0xFFFF, and count larger than
        /// ptr.Length throws IndexOutOfRangeException.
        /// </summary>
        public static uint GetCRC16_Calc(Byte[] ptr, UInt16 count)
        {
            byte _value = 0;
            UInt32 crc16 = 0xFFFF;
            // One table entry per 4-bit value, so each byte takes two lookups instead of eight bit
            // shifts.
            UInt16[] CRC16 = new UInt16[16] { 0x0, 0xCC01, 0xD801, 0x1400, 0xF001, 0x3C00, 0x2800, 0xE401, 0xA001, 0x6C00, 0x7800, 0xB401, 0x5000, 0x9C01, 0x8801, 0x4400 };
            for (int index = 0; index < count; index++)
            {
                _value = ptr[index];
                // The low nibble goes first, then the high nibble: the current CRC's low 4 bits
                // are XORed with the nibble to pick an entry, which is XORed with the CRC shifted
                // right by 4. This processes bits least-significant first.
                crc16 = CRC16[(_value ^ crc16) & 0xF] ^ (crc16 >> 4);
                crc16 = CRC16[((_value >> 4) ^ crc16) & 0xF] ^ (crc16 >> 4);
            }
            // Each table entry and each shifted value fit in 16 bits, so the upper 16 bits of the
            // returned uint are zero; splitting it into bytes is left to the caller.
            return crc16;
        }


        public static void SetControlForeColor(Control ctrl, Color color)
        {
            // No try/catch; exceptions propagate.
            if (ctrl.InvokeRequired)
            {
                SetControlForeColorCallback d = SetControlForeColor;
                ctrl.Invoke(d, new object[] { ctrl, color });
            }
            else
            {
                ctrl.ForeColor = color;
            }
        }

        public static void SetControlBackColor(Control ctrl, Color color)
        {
            // No try/catch; exceptions propagate.
            if (ctrl.InvokeRequired)
            {
                SetControlBackColorCallback d = SetControlBackColor;
                ctrl.Invoke(d, new object[] { ctrl, color });
            }
            else
            {
                ctrl.BackColor = color;
            }
        }

        public static void SetBarForeColor(ProgressBarX ctrl, Color color)
        {
            // Sets ChunkColor, the colour of the bar's filled part, not the control's ForeColor.
            if (ctrl.InvokeRequired)
            {
                SetBarForeColorCallback d = SetBarForeColor;
                ctrl.Invoke(d, new object[] { ctrl, color });
            }
            else
            {
                ctrl.ChunkColor = color;
            }
        }

        public static void SetBarText(ProgressBarX ctrl, string txt)
        {
            // Sets the text drawn on the progress bar.
            if (ctrl.InvokeRequired)
            {
                SetBarTextCallback d = SetBarText;
                ctrl.Invoke(d, new object[] { ctrl, txt });
            }
            else
            {
                ctrl.Text = txt;
            }
        }

        public static void SetComboBoxSelectedIndex(ComboBox comboBox,int index)
        {
            // No try/catch; exceptions propagate.
            if (comboBox.InvokeRequired)
            {
                ComboBoxSelectedIndexCallback d = SetComboBoxSelectedIndex;
                comboBox.Invoke(d, new object[] { comboBox,index });
            }
            else
            {
                // An index past the last item clears the selection instead of throwing; e.g. 5
                // items and index 5 give -1. Smaller indexes, including negative ones, are passed
                // through unchanged.
                int maxIndex = comboBox.Items.Count - 1;
                if (index >maxIndex)
                {
                    comboBox.SelectedIndex = -1;
                }
                else
                {
                    comboBox.SelectedIndex = index;
                }
            }
        }

        public static void SetChkChecked(CheckBox chk, bool isChecked)
        {
            // No try/catch; exceptions propagate.
            if (chk.InvokeRequired)
            {
                SetChkCheckedCallback d = SetChkChecked;
                chk.Invoke(d, new object[] { chk, isChecked });
            }
            else
            {
                chk.Checked=isChecked;
            }
        }

        /// <summary>
        /// 设置Combbox
        /// </summary>
        /// <param name="comboBox"></param>
        /// <param name="value"></param>
        public static void SetComboBox(TextBox comboBox,string value)
        {
            // Takes a TextBox and sets its Text to value.
            if (comboBox.InvokeRequired)
            {
                ComboBoxCallback d = SetComboBox;
                comboBox.Invoke(d, new object[] { comboBox, value });
            }
            else
            {
                comboBox.Text = value;
            }
        }

        /// <summary>
        /// 设置Combbox
        /// </summary>
        /// <param name="comboBox"></param>
        /// <param name="value"></param>
        public static void SetComboBoxSelectedItem(ComboBox comboBox, string value)
        {
            // Assigns value through Text rather than SelectedItem.
            if (comboBox.InvokeRequired)
            {
                ComboBoxSelectedItemCallback d = SetComboBoxSelectedItem;
                comboBox.Invoke(d, new object[] { comboBox, value });
            }
            else
            {
                comboBox.Text = value;
            }
        }
        #endregion



    }
}
