/*
 * Provides the parameter and calibration side of the main form. It loads parameter ranges and
 * protocol choices from XML files under Config\XML, checks the operator's input, and sends values
 * to the device at ShowAddr through ManualRegisters_Write and ManualRegisters_Read. Each value is
 * sent as 16-bit registers, high byte first. LoadParamsRange fills ParamRangeDic, which the bulk
 * parameter write uses for validation and the range tooltips use for their text, so it has to run
 * before either is used. The tooltip handlers share _toolTip1 and _x between mouse-move and
 * mouse-leave events. Most calibration writes send two registers: a fixed 0xAA 0xAA word followed
 * by the value word.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace BMSEnergyStorageStation
{
    /// <summary>
    /// 主框架
    /// </summary>
    public partial class FrmIndex : Form
    {
        

        /// <summary>
        /// While IsUpdating is set, the close is cancelled and a warning shows for 3000 ms.
        /// Otherwise the UI thread's message loop is ended and Environment.Exit then ends the whole
        /// process, so no remaining thread keeps it alive.
        /// </summary>
        private void FrmIndex_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (IsUpdating)
            {
                winBase.WaitingShowThenClose(EnumObj.ImgType.Warning, "操作失败：程序正在升级中，不允许退出", 3000);
                e.Cancel = true;
            }
            else
            {
                Application.ExitThread();

                Environment.Exit(Environment.ExitCode);
            }
        }

        /// <summary>
        /// Copies the checkbox state into IsShowCmd, so other code reading that flag sees the
        /// change at once.
        /// </summary>
        private void chkIsShowCmd_CheckedChanged(object sender, EventArgs e)
        {
            IsShowCmd = chkIsShowCmd.Checked;
        }

        private void chk_DisPlayRealTimeData_CheckedChanged_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Writes one register, 6, with the word 0xAA 0xAA; one register is always two data bytes.
        /// </summary>
        private void btnResetParams_Click(object sender, EventArgs e)
        {
            ManualRegisters_Write(6, 1, ShowAddr, new byte[2] { 0xAA, 0xAA }, "ResetParams");
        }

        private void btnFangDao_Click(object sender, EventArgs e)
        {

            // The button's current caption alone picks the value. If it contains the localized
            // text for id 29.1, register 10 gets 0xAA 0xAA; any other caption sends 0x55 0x55.
            if (btnFangDao.Text.Contains(LanguagePack.GetLanguageText(29.1, "已关", null)))
            {
                //关闭
                ManualRegisters_Write(10, 1, ShowAddr, new byte[2] { 0xAA, 0xAA }, "fangdao");
            }
            else
            {
                ManualRegisters_Write(10, 1, ShowAddr, new byte[2] { 0x55, 0x55 }, "fangdao");
            }
        }

        private void btnReadParams_Click(object sender, EventArgs e)
        {
            // Reads 67 registers from 1024, which is 1024 through 1090, the same block
            // btnWriteParams_Click writes in one packet.
            ManualRegisters_Read(1024, 67, ShowAddr);
        }

        /// <summary>
        /// Fills ParamRangeDic from ParamRange.xml in the application base directory, keyed by each
        /// element's Name attribute. If the file is missing or has no root element, the method
        /// returns quietly and the dictionary keeps its current content. Those keys have to match
        /// the text box names ("txtParam1024" and so on), because the write validation and the
        /// tooltips look boxes up by control name.
        /// </summary>
        private void LoadParamsRange()
        {
            string file = AppDomain.CurrentDomain.BaseDirectory + "Config\\XML\\ParamRange.xml";
            if (!File.Exists(file))
            {
                return;
            }
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            XmlElement root = doc.DocumentElement;
            if (root == null)
                return;
            // The XPath "//Param" matches Param elements at any depth, not only direct children of
            // the root.
            XmlNodeList nodes = root.SelectNodes("//Param");
            if (nodes == null)
                return;
            foreach (XmlNode node in nodes)
            {
                if (node.Attributes == null)
                {
                    continue;
                }
                double min, max;
                // When TryParse fails, the out value is 0, so unreadable min, max or point text
                // becomes 0 rather than being skipped. minStr and maxStr keep the raw text, which
                // the tooltip shows as written.
                double.TryParse(node.Attributes["min"].Value ?? "", out min);
                double.TryParse(node.Attributes["max"].Value ?? "", out max);
                int point;
                int.TryParse(node.Attributes["point"].Value ?? "", out point);
                string name = node.Attributes["Name"].Value;
                BMS.Entity.Param param = new BMS.Entity.Param()
                {
                    TxtName = name,
                    minStr = node.Attributes["min"].Value ?? "", min = min,
                    maxStr = node.Attributes["max"].Value ?? "", max = max,
                    point = point,
                    Text = node.Attributes["Text"].Value,
                };
                // The dictionary is never cleared. For a duplicate name the first entry wins, and
                // a second call only adds names not yet present.
                if (!ParamRangeDic.ContainsKey(name))
                {
                    ParamRangeDic.Add(name, param);
                }
            }
        }

        /// <summary>
        /// Rebuilds both protocol drop-downs from Prt.xml. Entries whose isHi attribute is a number
        /// above 0 go to list_hi, which is bound to the RS485 box; every other entry goes to
        /// list_lw, which is bound to the CAN box. If the file or root is missing, both boxes are
        /// left empty and unbound.
        /// </summary>
        private void LoadProtocolList()
        {
            // DataSource is cleared before Items.Clear because WinForms does not allow changing
            // Items while a combo box is data-bound.
            cmbxCanPrl.DataSource = null;
            cmbxCanPrl.Items.Clear();

            cmbxRs485Prl.DataSource = null;
            cmbxRs485Prl.Items.Clear();
            string file = AppDomain.CurrentDomain.BaseDirectory + "Config\\XML\\Prt.xml";
            if (!File.Exists(file))
            {
                return;
            }
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            XmlElement root = doc.DocumentElement;
            if (root == null)
                return;
            XmlNodeList nodes = root.SelectNodes("//protocol");
            if (nodes == null)
                return;
            // Fresh lists on each load mean a reload replaces the previous choices instead of
            // appending to them.
            list_hi = new List<Model.ProtocolParam>();
            list_lw = new List<Model.ProtocolParam>();
            foreach (XmlNode node in nodes)
            {
                if (node.Attributes == null)
                {
                    continue;
                }
                Model.ProtocolParam pp = new Model.ProtocolParam();
                pp.Name_P = node.Attributes["name"].Value ?? "";
                int isHi;
                // isHi "1" gives true; "0", an empty value or non-numeric text all give false.
                if (int.TryParse(node.Attributes["isHi"].Value ?? "", out isHi) && isHi > 0)
                {
                    pp.IsHi = true;
                }
                else
                {
                    pp.IsHi = false;
                }
                // The value attribute is read as hexadecimal after the "0x" is stripped, so "0x1A"
                // becomes 26. The result must fit in one byte.
                byte val = byte.Parse((node.Attributes["value"].Value ?? "").Replace("0x", ""), System.Globalization.NumberStyles.HexNumber);
                pp.Value_P = val;
                if (pp.IsHi)
                {
                    list_hi.Add(pp);
                }
                else
                {
                    list_lw.Add(pp);
                }
            }
            // With DisplayMember and ValueMember set, the box shows Name_P and SelectedValue
            // returns the byte Value_P. SelectedIndex -1 clears the automatic selection of the
            // first item that binding makes.
            cmbxCanPrl.DataSource = list_lw;
            cmbxCanPrl.DisplayMember = "Name_P";
            cmbxCanPrl.ValueMember = "Value_P";
            cmbxCanPrl.SelectedIndex = -1;

            cmbxRs485Prl.DataSource = list_hi;
            cmbxRs485Prl.DisplayMember = "Name_P";
            cmbxRs485Prl.ValueMember = "Value_P";
            cmbxRs485Prl.SelectedIndex = -1;
        }

        /// <summary>
        /// Runs in three stages: a port-open check, validation of every txtParam box from 1024 to
        /// 1090, then one 134-byte write covering all 67 registers. Nothing is sent unless every
        /// box found passes.
        /// </summary>
        private void btnWriteParams_Click(object sender, EventArgs e)
        {
            if (!bms_SerialPort.IsOpen)
            {
                winBase.WaitingShowThenClose(EnumObj.ImgType.Warning, LanguagePack.GetLanguageText(30, "请先打开串口", null), 500);
                return;
            }

            bool ckRange = true;
            // Checks 67 control names, 1024 through 1090 inclusive. A name with no matching
            // control anywhere in tbpnlParamsAll is skipped.
            for (int i = 1024; i <= 1090; i++)
            {
                string tbName = "txtParam" + i;
                Control[] ctrl = tbpnlParamsAll.Controls.Find(tbName, true);
                if (ctrl.Length < 1)
                {
                    continue;
                }
                double pVal = 0.0;
                string text = ctrl[0].Text ?? "";
                // A box fails if it is empty, if it does not parse, or if it lies outside [min,
                // max], both ends inclusive. Validation goes on after a failure so that every bad
                // box turns red in the same pass.
                if (string.IsNullOrEmpty(text) || !double.TryParse(text, out pVal) || pVal < ParamRangeDic[tbName].min || pVal > ParamRangeDic[tbName].max)
                {
                    ctrl[0].BackColor = Color.Red;
                    ckRange = false;
                    continue;
                }
                //校验小数点后位数
                bool isPointValid = true;
                // Decimal places count only when the fraction is non-zero. With point = 1, "3.25"
                // fails because "25" has 2 digits and 0.25 > 0. "3.00" passes because 0.00 is not
                // above 0. "3" has no dot and is never checked.
                if (text.Contains("."))
                {
                    int idx = text.LastIndexOf(".");
                    string _str = text.Substring(idx + 1, text.Length - idx - 1);
                    double _num;
                    double.TryParse("0." + _str, out _num);
                    if (_num > 0 && _str.Length > ParamRangeDic[tbName].point)
                    {
                        isPointValid = false;
                    }
                }
                if (!isPointValid)
                {
                    ctrl[0].BackColor = Color.Red;
                    ckRange = false;
                    continue;
                }
                // A box that passes is set back to white, which clears any red mark left from an
                // earlier attempt.
                ctrl[0].BackColor = Color.White;
            }
            if (!ckRange)
            {
                winBase.WaitingShowThenClose(EnumObj.ImgType.Warning, "操作失败：存在输入错误项", 500);
                return;
            }

            // Payload bytes are appended in register order from 1024 upward, two per register,
            // high byte first. Adding or dropping a pair shifts every later register, so the block
            // would no longer match the count of 67 passed to ManualRegisters_Write.
            List<byte> list = new List<byte>();
            //写一包
            double _txtParam1024;
            double.TryParse(txtParam1024.Text, out _txtParam1024);
            // Scale ×100, rounded to the nearest unit (3.55 * 100 is 354.99... in a double). For example, 3.25 becomes 325,
            // sent as 0x01 0x45.
            list.Add((byte)(((ushort)Math.Round(_txtParam1024 * 100)) >> 8));
            list.Add((byte)(((ushort)Math.Round(_txtParam1024 * 100)) & 0xFF));
            double _txtParam1025;
            double.TryParse(txtParam1025.Text, out _txtParam1025);
            list.Add((byte)(((ushort)Math.Round(_txtParam1025 * 100)) >> 8));
            list.Add((byte)(((ushort)Math.Round(_txtParam1025 * 100)) & 0xFF));
            double _txtParam1026;
            double.TryParse(txtParam1026.Text, out _txtParam1026);
            list.Add((byte)(((ushort)Math.Round(_txtParam1026 * 100)) >> 8));
            list.Add((byte)(((ushort)Math.Round(_txtParam1026 * 100)) & 0xFF));
            double _txtParam1027;
            double.TryParse(txtParam1027.Text, out _txtParam1027);
            // Registers 1027, 1031, 1035, 1039 and 1044 are scaled by 0.01, so 12345 becomes
            // 123.45 and is sent as 123.
            list.Add((byte)(((ushort)Math.Round(_txtParam1027 * 0.01)) >> 8));
            list.Add((byte)(((ushort)Math.Round(_txtParam1027 * 0.01)) & 0xFF));
            double _txtParam1028;
            double.TryParse(txtParam1028.Text, out _txtParam1028);
            // Registers 1028–1030 and 1036–1038 are scaled by 1000: 3.456 becomes 3456, sent as
            // 0x0D 0x80.
            list.Add((byte)(((ushort)Math.Round(_txtParam1028 * 1000)) >> 8));
            list.Add((byte)(((ushort)Math.Round(_txtParam1028 * 1000)) & 0xFF));
            double _txtParam1029;
            double.TryParse(txtParam1029.Text, out _txtParam1029);
            list.Add((byte)(((ushort)Math.Round(_txtParam1029 * 1000)) >> 8));
            list.Add((byte)(((ushort)Math.Round(_txtParam1029 * 1000)) & 0xFF));
            double _txtParam1030;
            double.TryParse(txtParam1030.Text, out _txtParam1030);
            list.Add((byte)(((ushort)Math.Round(_txtParam1030 * 1000)) >> 8));
            list.Add((byte)(((ushort)Math.Round(_txtParam1030 * 1000)) & 0xFF));
            double _txtParam1031;
            double.TryParse(txtParam1031.Text, out _txtParam1031);
            list.Add((byte)(((ushort)Math.Round(_txtParam1031 * 0.01)) >> 8));
            list.Add((byte)(((ushort)Math.Round(_txtParam1031 * 0.01)) & 0xFF));
            double _txtParam1032;
            double.TryParse(txtParam1032.Text, out _txtParam1032);
            list.Add((byte)(((ushort)Math.Round(_txtParam1032 * 100)) >> 8));
            list.Add((byte)(((ushort)Math.Round(_txtParam1032 * 100)) & 0xFF));
            double _txtParam1033;
            double.TryParse(txtParam1033.Text, out _txtParam1033);
            list.Add((byte)(((ushort)Math.Round(_txtParam1033 * 100)) >> 8));
            list.Add((byte)(((ushort)Math.Round(_txtParam1033 * 100)) & 0xFF));
            double _txtParam1034;
            double.TryParse(txtParam1034.Text, out _txtParam1034);
            list.Add((byte)(((ushort)Math.Round(_txtParam1034 * 100)) >> 8));
            list.Add((byte)(((ushort)Math.Round(_txtParam1034 * 100)) & 0xFF));
            double _txtParam1035;
            double.TryParse(txtParam1035.Text, out _txtParam1035);
            list.Add((byte)(((ushort)Math.Round(_txtParam1035 * 0.01)) >> 8));
            list.Add((byte)(((ushort)Math.Round(_txtParam1035 * 0.01)) & 0xFF));
            double _txtParam1036;
            double.TryParse(txtParam1036.Text, out _txtParam1036);
            list.Add((byte)(((ushort)Math.Round(_txtParam1036 * 1000)) >> 8));
            list.Add((byte)(((ushort)Math.Round(_txtParam1036 * 1000)) & 0xFF));
            double _txtParam1037;
            double.TryParse(txtParam1037.Text, out _txtParam1037);
            list.Add((byte)(((ushort)Math.Round(_txtParam1037 * 1000)) >> 8));
            list.Add((byte)(((ushort)Math.Round(_txtParam1037 * 1000)) & 0xFF));
            double _txtParam1038;
            double.TryParse(txtParam1038.Text, out _txtParam1038);
            list.Add((byte)(((ushort)Math.Round(_txtParam1038 * 1000)) >> 8));
            list.Add((byte)(((ushort)Math.Round(_txtParam1038 * 1000)) & 0xFF));
            double _txtParam1039;
            double.TryParse(txtParam1039.Text, out _txtParam1039);
            list.Add((byte)(((ushort)Math.Round(_txtParam1039 * 0.01)) >> 8));
            list.Add((byte)(((ushort)Math.Round(_txtParam1039 * 0.01)) & 0xFF));
            //1040
            list.Add(0xFF);
            list.Add(0xFF);
            list.Add(0xFF);
            list.Add(0xFF);
            //1042
            double _txtParam1042;
            double.TryParse(txtParam1042.Text, out _txtParam1042);
            // Registers sent without scaling are cast straight to ushort, which drops the
            // fraction: 12.7 is sent as 12. The same holds for 1043, 1045, 1047, 1048, 1050, 1052,
            // 1080, 1081, 1083–1085, 1087 and 1088.
            list.Add((byte)(((ushort)_txtParam1042) >> 8));
            list.Add((byte)(((ushort)_txtParam1042) & 0xFF));
            double _txtParam1043;
            double.TryParse(txtParam1043.Text, out _txtParam1043);
            list.Add((byte)(((ushort)_txtParam1043) >> 8));
            list.Add((byte)(((ushort)_txtParam1043) & 0xFF));
            double _txtParam1044;
            double.TryParse(txtParam1044.Text, out _txtParam1044);
            list.Add((byte)(((ushort)Math.Round(_txtParam1044 * 0.01)) >> 8));
            list.Add((byte)(((ushort)Math.Round(_txtParam1044 * 0.01)) & 0xFF));
            double _txtParam1045;
            double.TryParse(txtParam1045.Text, out _txtParam1045);
            list.Add((byte)(((ushort)_txtParam1045) >> 8));
            list.Add((byte)(((ushort)_txtParam1045) & 0xFF));
            double _txtParam1046;
            double.TryParse(txtParam1046.Text, out _txtParam1046);
            // Registers 1046, 1051 and 1053 are scaled by 0.1. Math.Round rounds halves to even by
            // default, so 255 gives 25.5 and is sent as 26, while 245 gives 24.5 and is sent as
            // 24.
            list.Add((byte)(((ushort)Math.Round(_txtParam1046 * 0.1)) >> 8));
            list.Add((byte)(((ushort)Math.Round(_txtParam1046 * 0.1)) & 0xFF));
            double _txtParam1047;
            double.TryParse(txtParam1047.Text, out _txtParam1047);
            list.Add((byte)(((ushort)_txtParam1047) >> 8));
            list.Add((byte)(((ushort)_txtParam1047) & 0xFF));
            double _txtParam1048;
            double.TryParse(txtParam1048.Text, out _txtParam1048);
            list.Add((byte)(((ushort)_txtParam1048) >> 8));
            list.Add((byte)(((ushort)_txtParam1048) & 0xFF));
            double _txtParam1049;
            double.TryParse(txtParam1049.Text, out _txtParam1049);
            list.Add((byte)(((ushort)Math.Round(_txtParam1049 * 0.01)) >> 8));
            list.Add((byte)(((ushort)Math.Round(_txtParam1049 * 0.01)) & 0xFF));
            double _txtParam1050;
            double.TryParse(txtParam1050.Text, out _txtParam1050);
            list.Add((byte)(((ushort)_txtParam1050) >> 8));
            list.Add((byte)(((ushort)_txtParam1050) & 0xFF));
            double _txtParam1051;
            double.TryParse(txtParam1051.Text, out _txtParam1051);
            list.Add((byte)(((ushort)Math.Round(_txtParam1051 * 0.1)) >> 8));
            list.Add((byte)(((ushort)Math.Round(_txtParam1051 * 0.1)) & 0xFF));
            double _txtParam1052;
            double.TryParse(txtParam1052.Text, out _txtParam1052);
            list.Add((byte)(((ushort)_txtParam1052) >> 8));
            list.Add((byte)(((ushort)_txtParam1052) & 0xFF));
            double _txtParam1053;
            double.TryParse(txtParam1053.Text, out _txtParam1053);
            list.Add((byte)(((ushort)Math.Round(_txtParam1053 * 0.1)) >> 8));
            list.Add((byte)(((ushort)Math.Round(_txtParam1053 * 0.1)) & 0xFF));
            double _txtParam1054;
            double.TryParse(txtParam1054.Text, out _txtParam1054);
            // Registers 1054 to 1074 go through short instead of ushort, so negative inputs become
            // two's-complement words. For example, -5.5 ×10 gives -55, sent as 0xFF 0xC9.
            list.Add((byte)(((short)Math.Round(_txtParam1054 * 10)) >> 8));
            list.Add((byte)(((short)Math.Round(_txtParam1054 * 10)) & 0xFF));
            double _txtParam1055;
            double.TryParse(txtParam1055.Text, out _txtParam1055);
            list.Add((byte)(((short)Math.Round(_txtParam1055 * 10)) >> 8));
            list.Add((byte)(((short)Math.Round(_txtParam1055 * 10)) & 0xFF));
            double _txtParam1056;
            double.TryParse(txtParam1056.Text, out _txtParam1056);
            list.Add((byte)(((short)Math.Round(_txtParam1056 * 10)) >> 8));
            list.Add((byte)(((short)Math.Round(_txtParam1056 * 10)) & 0xFF));
            double _txtParam1057;
            double.TryParse(txtParam1057.Text, out _txtParam1057);
            list.Add((byte)(((short)Math.Round(_txtParam1057 * 10)) >> 8));
            list.Add((byte)(((short)Math.Round(_txtParam1057 * 10)) & 0xFF));
            double _txtParam1058;
            double.TryParse(txtParam1058.Text, out _txtParam1058);
            list.Add((byte)(((short)Math.Round(_txtParam1058 * 10)) >> 8));
            list.Add((byte)(((short)Math.Round(_txtParam1058 * 10)) & 0xFF));
            double _txtParam1059;
            double.TryParse(txtParam1059.Text, out _txtParam1059);
            list.Add((byte)(((short)Math.Round(_txtParam1059 * 10)) >> 8));
            list.Add((byte)(((short)Math.Round(_txtParam1059 * 10)) & 0xFF));
            double _txtParam1060;
            double.TryParse(txtParam1060.Text, out _txtParam1060);
            list.Add((byte)(((short)Math.Round(_txtParam1060 * 10)) >> 8));
            list.Add((byte)(((short)Math.Round(_txtParam1060 * 10)) & 0xFF));
            double _txtParam1061;
            double.TryParse(txtParam1061.Text, out _txtParam1061);
            list.Add((byte)(((short)Math.Round(_txtParam1061 * 10)) >> 8));
            list.Add((byte)(((short)Math.Round(_txtParam1061 * 10)) & 0xFF));
            double _txtParam1062;
            double.TryParse(txtParam1062.Text, out _txtParam1062);
            list.Add((byte)(((short)Math.Round(_txtParam1062 * 10)) >> 8));
            list.Add((byte)(((short)Math.Round(_txtParam1062 * 10)) & 0xFF));
            double _txtParam1063;
            double.TryParse(txtParam1063.Text, out _txtParam1063);
            list.Add((byte)(((short)Math.Round(_txtParam1063 * 10)) >> 8));
            list.Add((byte)(((short)Math.Round(_txtParam1063 * 10)) & 0xFF));
            double _txtParam1064;
            double.TryParse(txtParam1064.Text, out _txtParam1064);
            list.Add((byte)(((short)Math.Round(_txtParam1064 * 10)) >> 8));
            list.Add((byte)(((short)Math.Round(_txtParam1064 * 10)) & 0xFF));
            double _txtParam1065;
            double.TryParse(txtParam1065.Text, out _txtParam1065);
            list.Add((byte)(((short)Math.Round(_txtParam1065 * 10)) >> 8));
            list.Add((byte)(((short)Math.Round(_txtParam1065 * 10)) & 0xFF));
            double _txtParam1066;
            double.TryParse(txtParam1066.Text, out _txtParam1066);
            list.Add((byte)(((short)Math.Round(_txtParam1066 * 10)) >> 8));
            list.Add((byte)(((short)Math.Round(_txtParam1066 * 10)) & 0xFF));
            double _txtParam1067;
            double.TryParse(txtParam1067.Text, out _txtParam1067);
            list.Add((byte)(((short)Math.Round(_txtParam1067 * 10)) >> 8));
            list.Add((byte)(((short)Math.Round(_txtParam1067 * 10)) & 0xFF));
            double _txtParam1068;
            double.TryParse(txtParam1068.Text, out _txtParam1068);
            list.Add((byte)(((short)Math.Round(_txtParam1068 * 10)) >> 8));
            list.Add((byte)(((short)Math.Round(_txtParam1068 * 10)) & 0xFF));
            double _txtParam1069;
            double.TryParse(txtParam1069.Text, out _txtParam1069);
            list.Add((byte)(((short)Math.Round(_txtParam1069 * 10)) >> 8));
            list.Add((byte)(((short)Math.Round(_txtParam1069 * 10)) & 0xFF));
            double _txtParam1070;
            double.TryParse(txtParam1070.Text, out _txtParam1070);
            list.Add((byte)(((short)Math.Round(_txtParam1070 * 10)) >> 8));
            list.Add((byte)(((short)Math.Round(_txtParam1070 * 10)) & 0xFF));
            double _txtParam1071;
            double.TryParse(txtParam1071.Text, out _txtParam1071);
            list.Add((byte)(((short)Math.Round(_txtParam1071 * 10)) >> 8));
            list.Add((byte)(((short)Math.Round(_txtParam1071 * 10)) & 0xFF));
            double _txtParam1072;
            double.TryParse(txtParam1072.Text, out _txtParam1072);
            list.Add((byte)(((short)Math.Round(_txtParam1072 * 10)) >> 8));
            list.Add((byte)(((short)Math.Round(_txtParam1072 * 10)) & 0xFF));
            double _txtParam1073;
            double.TryParse(txtParam1073.Text, out _txtParam1073);
            list.Add((byte)(((short)Math.Round(_txtParam1073 * 10)) >> 8));
            list.Add((byte)(((short)Math.Round(_txtParam1073 * 10)) & 0xFF));
            double _txtParam1074;
            double.TryParse(txtParam1074.Text, out _txtParam1074);
            list.Add((byte)(((short)Math.Round(_txtParam1074 * 10)) >> 8));
            list.Add((byte)(((short)Math.Round(_txtParam1074 * 10)) & 0xFF));

            // Ten 0xFF bytes fill the five registers 1075–1079.
            list.Add(0xFF);
            list.Add(0xFF);
            list.Add(0xFF);
            list.Add(0xFF);
            list.Add(0xFF);
            list.Add(0xFF);
            list.Add(0xFF);
            list.Add(0xFF);
            list.Add(0xFF);
            list.Add(0xFF);

            double _txtParam1080;
            double.TryParse(txtParam1080.Text, out _txtParam1080);
            list.Add((byte)(((ushort)(_txtParam1080)) >> 8));
            list.Add((byte)(((ushort)(_txtParam1080)) & 0xFF));
            double _txtParam1081;
            double.TryParse(txtParam1081.Text, out _txtParam1081);
            list.Add((byte)(((ushort)(_txtParam1081)) >> 8));
            list.Add((byte)(((ushort)(_txtParam1081)) & 0xFF));
            double _txtParam1082;
            double.TryParse(txtParam1082.Text, out _txtParam1082);
            // Register 1082 is scaled ×100, like 1024–1026 and 1032–1034.
            list.Add((byte)(((ushort)Math.Round(_txtParam1082 * 100)) >> 8));
            list.Add((byte)(((ushort)Math.Round(_txtParam1082 * 100)) & 0xFF));
            double _txtParam1083;
            double.TryParse(txtParam1083.Text, out _txtParam1083);
            list.Add((byte)(((ushort)(_txtParam1083)) >> 8));
            list.Add((byte)(((ushort)(_txtParam1083)) & 0xFF));
            double _txtParam1084;
            double.TryParse(txtParam1084.Text, out _txtParam1084);
            list.Add((byte)(((ushort)(_txtParam1084)) >> 8));
            list.Add((byte)(((ushort)(_txtParam1084)) & 0xFF));
            double _txtParam1085;
            double.TryParse(txtParam1085.Text, out _txtParam1085);
            list.Add((byte)(((ushort)(_txtParam1085)) >> 8));
            list.Add((byte)(((ushort)(_txtParam1085)) & 0xFF));
            double _txtParam1086;
            double.TryParse(txtParam1086.Text, out _txtParam1086);
            // Registers 1086, 1089 and 1090 are scaled ×10: 12.34 gives 123.4 and is sent as 123.
            list.Add((byte)(((ushort)Math.Round(_txtParam1086 * 10)) >> 8));
            list.Add((byte)(((ushort)Math.Round(_txtParam1086 * 10)) & 0xFF));
            double _txtParam1087;
            double.TryParse(txtParam1087.Text, out _txtParam1087);
            list.Add((byte)(((ushort)(_txtParam1087)) >> 8));
            list.Add((byte)(((ushort)(_txtParam1087)) & 0xFF));
            double _txtParam1088;
            double.TryParse(txtParam1088.Text, out _txtParam1088);
            list.Add((byte)(((ushort)(_txtParam1088)) >> 8));
            list.Add((byte)(((ushort)(_txtParam1088)) & 0xFF));
            double _txtParam1089;
            double.TryParse(txtParam1089.Text, out _txtParam1089);
            list.Add((byte)(((ushort)Math.Round(_txtParam1089 * 10)) >> 8));
            list.Add((byte)(((ushort)Math.Round(_txtParam1089 * 10)) & 0xFF));
            double _txtParam1090;
            double.TryParse(txtParam1090.Text, out _txtParam1090);
            list.Add((byte)(((ushort)Math.Round(_txtParam1090 * 10)) >> 8));
            list.Add((byte)(((ushort)Math.Round(_txtParam1090 * 10)) & 0xFF));

            // The block adds up to 16 + 2 + 33 + 5 + 11 = 67 registers, which is 134 bytes, all
            // sent in one write from 1024.
            ManualRegisters_Write(1024, 67, ShowAddr, list.ToArray(), "");

        }

        /// <summary>
        /// 清空发送记录
        /// </summary>
        private void btnCmdListClear_Click(object sender, EventArgs e)
        {
            gridVwSendAndRec.Rows.Clear();
        }

        /// <summary>
        /// Hides and disposes the shared tooltip and resets _x to 0. Because of that reset, the
        /// next mouse move over any range box creates a new tooltip and shows it, even at the same
        /// X position.
        /// </summary>
        public void RangeTextBox_MouseLeave(object sender, EventArgs e)
        {
            if (_toolTip1 == null) return;
            _toolTip1.Hide(sender as Control);
            _toolTip1.Dispose();
            _toolTip1 = null;
            _x = 0;
        }

        /// <summary>
        /// Shows the allowed range for any control whose Name is a key in ParamRangeDic. The text
        /// comes from language entry 255.3 and is filled with minStr, maxStr and point, in that
        /// order.
        /// </summary>
        public void RangeTextBox_MouseMove(object sender, MouseEventArgs e)
        {
            Control box = sender as Control;
            if (box == null) return;
            string ctrlName = box.Name;
            if (!ParamRangeDic.ContainsKey(ctrlName)) return;
            string tip =
                string.Format(LanguagePack.GetLanguageText(255.3, "输入范围提示", null),
                ParamRangeDic[ctrlName].minStr, ParamRangeDic[ctrlName].maxStr, ParamRangeDic[ctrlName].point);
            int new_x = e.X + 5;
            // The tooltip is redrawn only when the X position changes. Moving straight up or down
            // leaves it where it is, and a mouse-move with an unchanged X does nothing.
            if (_x == new_x)
            {
                return;
            }
            _x = new_x;
            // One tooltip is created on demand and then reused while the pointer stays on a box.
            // It lasts until MouseLeave disposes it.
            if (_toolTip1 == null)
            {
                _toolTip1 = new ToolTip();
                _toolTip1.IsBalloon = false;//提示框是否是气球框
                _toolTip1.UseFading = true;//是否淡入淡出;
            }
            _toolTip1.Show(tip, box, new Point(_x, e.Y + 5));
        }

        /// <summary>
        /// Accepts 0 to 5000 as typed, per the mV range in the message, and sends the value
        /// unscaled in the second of registers 20–21. For example, 3300 goes out as 0xAA 0xAA 0x0C
        /// 0xE4.
        /// </summary>
        private void btnBaseVoltCali_Click(object sender, EventArgs e)
        {
            ushort tempVal;
            int min = 0;
            int max = 5000;
            if (!ushort.TryParse(txtBaseVoltCali.Text, out tempVal)
                || tempVal < min || tempVal > max)
            {
                winBase.WaitingShowThenClose(EnumObj.ImgType.Warning,
                    string.Format(LanguagePack.GetLanguageText(666.8, "输入有误,范围a~bmV"), min, max),
                    500);
                return;
            }
            ManualRegisters_Write(20, 2, ShowAddr, new byte[] { 0xAA, 0xAA, (byte)(tempVal >> 8), (byte)(tempVal & 0xFF) }, "基准电压校准");
        }

        /// <summary>
        /// Accepts 10000 to 655350, then scales by 0.1 and truncates: 52345 becomes 5234.5 and is
        /// sent as 5234. The result goes to registers 22–23 after the 0xAA 0xAA word.
        /// </summary>
        private void btnTotalVoltCali_Click(object sender, EventArgs e)
        {
            //10000
            int tempVal;
            int min = 10000;
            int max = 655350;
            if (!int.TryParse(txtTotalVoltCali.Text, out tempVal)
                || tempVal < min || tempVal > max)
            {
                winBase.WaitingShowThenClose(EnumObj.ImgType.Warning,
                    string.Format(LanguagePack.GetLanguageText(666.8, "输入有误,范围A~BmV"), min, max),
                    500);
                return;
            }
            double _tempVal = tempVal * 0.1;
            // The extra check stops a scaled value above 65535 from reaching the ushort cast
            // below.
            if (_tempVal > 65535.0)
            {
                winBase.WaitingShowThenClose(EnumObj.ImgType.Warning,
                    LanguagePack.GetLanguageText(666.7, "输入有误"),
                    500);
                return;
            }
            ushort _tempVal_write = (ushort)_tempVal;

            ManualRegisters_Write(22, 2, ShowAddr, new byte[] { 0xAA, 0xAA, (byte)(_tempVal_write >> 8), (byte)(_tempVal_write & 0xFF) }, "总压校准");
        }

        /// <summary>
        /// Charge-current calibration. It accepts 500 to 655350, scales by 0.1 and truncates: 10005
        /// becomes 1000.5 and is sent as 1000. The value is written to registers 24–25, the same
        /// pair button3 resets.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            int tempVal;
            int min = 500;
            int max = 655350;
            if (!int.TryParse(txtCharCurrCali.Text, out tempVal)
                || tempVal < min || tempVal > max)
            {
                winBase.WaitingShowThenClose(EnumObj.ImgType.Warning,
                    string.Format(LanguagePack.GetLanguageText(666.8, "输入有误,范围A~BmA"), min, max),
                    500);
                return;
            }
            double _tempVal = tempVal * 0.1;
            ushort _tempVal_write = (ushort)_tempVal;

            ManualRegisters_Write(24, 2, ShowAddr, new byte[] { 0xAA, 0xAA, (byte)(_tempVal_write >> 8), (byte)(_tempVal_write & 0xFF) }, "充电校准");
        }

        /// <summary>
        /// Discharge-current calibration, using the same input range and ×0.1 truncation as the
        /// charge path. It writes registers 26–27, and its second check also rejects a scaled
        /// result of 0 or below.
        /// </summary>
        private void btnDischarCurrCali_Click(object sender, EventArgs e)
        {
            int tempVal;
            int min = 500;
            int max = 655350;
            if (!int.TryParse(txtDischarCurrCali.Text, out tempVal)
                || tempVal < min || tempVal > max)
            {
                winBase.WaitingShowThenClose(EnumObj.ImgType.Warning,
                    string.Format(LanguagePack.GetLanguageText(666.8, "输入有误,范围A~BmA"), min, max),
                    500);
                return;
            }
            double _tempVal = tempVal * 0.1;
            if (_tempVal <= 0.0 || _tempVal > 65535.0)
            {
                winBase.WaitingShowThenClose(EnumObj.ImgType.Warning,
                    LanguagePack.GetLanguageText(666.7, "输入有误"),
                    500);
                return;
            }
            ushort _tempVal_write = (ushort)_tempVal;

            ManualRegisters_Write(26, 2, ShowAddr, new byte[] { 0xAA, 0xAA, (byte)(_tempVal_write >> 8), (byte)(_tempVal_write & 0xFF) }, "放电校准");
        }

        private void button4_Click(object sender, EventArgs e)
        {
            // Reads back the three capacity registers from 132 that btnCapiWrite_Click writes.
            ManualRegisters_Read(132, 3, ShowAddr);
        }

        /// <summary>
        /// Checks design, remaining and full capacity in that order, and stops at the first bad
        /// field with that field's label in the message. Design and full accept 1000 to 655350, and
        /// remaining accepts 0 to 655350. Each value is then scaled by 0.1 and truncated, so 100000
        /// becomes 10000 and is sent as 0x27 0x10. These writes carry no 0xAA 0xAA word.
        /// </summary>
        private void btnCapiWrite_Click(object sender, EventArgs e)
        {
            //设满容量必须大于等于 100.0                操作失败：充满电容量输入有误

            //设计容量
            int val;
            int min = 1000;
            int max = 655350;
            if (!int.TryParse(txtDesignCapi.Text ?? "", out val)
                || val < min || val > max)
            {
                winBase.WaitingShowThenClose(EnumObj.ImgType.Warning,
                    label38.Text + " " +
                    string.Format(LanguagePack.GetLanguageText(666.8, "输入有误,范围A~BmAH"), min, max),
                    500);
                return;
            }
            double _design = val * 0.1;

            //剩余容量
            min = 0;
            max = 655350;
            int valRem;
            if (!int.TryParse(txtRemainCapi.Text ?? "", out valRem)
                || valRem < min || valRem > max)
            {
                winBase.WaitingShowThenClose(EnumObj.ImgType.Warning,
                    label40.Text + " " +
                    string.Format(LanguagePack.GetLanguageText(666.8, "输入有误,范围A~BmAH"), min, max),
                    500);
                return;
            }
            double _remain = valRem * 0.1;

            //设满容量
            min = 1000;
            max = 655350;
            int valFull_write;
            if (!int.TryParse(txtFullCapi.Text ?? "", out valFull_write)
            || valFull_write < min || valFull_write > max)
            {
                winBase.WaitingShowThenClose(EnumObj.ImgType.Warning,
                    lblFullCapi.Text + " " +
                    string.Format(LanguagePack.GetLanguageText(666.8, "输入有误,范围A~BmAH"), min, max),
                    500);
                return;
            }
            double _full_write = valFull_write * 0.1;
            ushort ushort_remain = (ushort)(_remain);
            ushort ushort_full = (ushort)(_full_write);
            ushort ushort_design = (ushort)(_design);

            // Remaining, full and design capacity go to registers 132-134, where button4 reads
            // them: 3 registers, which are 6 bytes.
            ManualRegisters_Write(132, 3, ShowAddr,
                new byte[] { 
                (byte)(ushort_remain >>8),(byte)(ushort_remain &0xFF),
                (byte)(ushort_full  >>8),(byte)(ushort_full &0xFF),
                (byte)(ushort_design  >>8),(byte)(ushort_design &0xFF)},
                "容量设置");
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Sends the 0xAA 0xAA word followed by a zero value to registers 24–25, the pair
            // button2_Click writes a value to.
            ManualRegisters_Write(24, 2, ShowAddr, new byte[] { 0xAA, 0xAA, 0x0, 0x0 }, "充电校准复位");

        }

        private void btnDischarCurrReset_Click(object sender, EventArgs e)
        {
            // Resets the discharge pair 26–27 by sending the 0xAA 0xAA word and a zero value.
            ManualRegisters_Write(26, 2, ShowAddr, new byte[] { 0xAA, 0xAA, 0x0, 0x0 }, "放电校准复位");
        }

        private void btnZeroCurrReset_Click(object sender, EventArgs e)
        {
            // Resets the pair 28–29 used by btnZeroCurrCali_Click, writing the 0xAA 0xAA word and
            // a zero value.
            ManualRegisters_Write(28, 2, ShowAddr, new byte[] { 0xAA, 0xAA, 0x0, 0x0 }, "零点电流复位");
        }

        /// <summary>
        /// Any whole number from 0 to 65535 is sent unscaled to registers 28–29. Input that does
        /// not parse just returns, with no warning shown.
        /// </summary>
        private void btnZeroCurrCali_Click(object sender, EventArgs e)
        {
            ushort tempVal;
            if (!ushort.TryParse(txtZeroCurr.Text, out tempVal))
            {
                return;
            }
            ManualRegisters_Write(28, 2, ShowAddr, new byte[] { 0xAA, 0xAA, (byte)(tempVal >> 8), (byte)(tempVal & 0xFF) }, "零点电流校准");

        }

        /// <summary>
        /// Both count boxes need a selection before anything is sent. Register 34 gets 0xAA 0xAA,
        /// and register 35 carries the cmbxShi count as its high byte and the cmbxSlw count as its
        /// low byte.
        /// </summary>
        private void btnCellCountSet_Click(object sender, EventArgs e)
        {
            if (cmbxShi.SelectedItem == null)
            {
                winBase.WaitingShowThenClose(EnumObj.ImgType.Warning,
                    label45.Text + "  " +
                    LanguagePack.GetLanguageText(140, "高串数 请选择一个值"), 500);
                return;
            }
            if (cmbxSlw.SelectedItem == null)
            {
                winBase.WaitingShowThenClose(EnumObj.ImgType.Warning,
                    label27.Text + "  " +
                    LanguagePack.GetLanguageText(140, "低串数 请选择一个值"), 500);
                return;
            }
            byte val = byte.Parse(cmbxShi.SelectedItem + "");
            byte val2 = byte.Parse(cmbxSlw.SelectedItem + "");
            ManualRegisters_Write(34, 2, ShowAddr,
                new byte[] { 0xAA, 0xAA, val, val2 },
                "串数设置");
        }

        private void btnCycle_Click(object sender, EventArgs e)
        {

            ushort tempVal;
            // The cycle count must parse as 0–65535 and is sent unscaled to registers 32–33 after
            // the 0xAA 0xAA word.
            if (!ushort.TryParse(txtCycleTimes.Text ?? "", out tempVal))
            {
                winBase.WaitingShowThenClose(EnumObj.ImgType.Warning,
                    LanguagePack.GetLanguageText(666.7, "输入有误"),
                    500);
                return;
            }
            ManualRegisters_Write(32, 2, ShowAddr, new byte[] { 0xAA, 0xAA, (byte)(tempVal >> 8), (byte)(tempVal & 0xFF) }, "循环次数");
        }

        /// <summary>
        /// The first chip-count entry (index 0) locks cmbxShi to a single "0" entry that is already
        /// selected. Any other entry, and also no selection (index -1, so _index is 0), fills it
        /// with 5 to 16 and leaves it unselected. btnCellCountSet_Click then refuses to write until
        /// the user picks a value.
        /// </summary>
        private void cmbxChipCount_SelectedIndexChanged(object sender, EventArgs e)
        {
            int _index = cmbxChipCount.SelectedIndex + 1;
            if (_index == 1)
            {
                cmbxShi.Items.Clear();
                cmbxShi.Items.Add("0");
                cmbxShi.SelectedIndex = 0;
                cmbxShi.Enabled = false;
            }
            else
            {
                cmbxShi.Items.Clear();
                for (int i = 5; i <= 16; i++)
                {
                    cmbxShi.Items.Add(i + "");
                }
                cmbxShi.SelectedIndex = -1;
                cmbxShi.Enabled = true;
            }
        }

        private void btnLimitCurrR_Click(object sender, EventArgs e)
        {
            // Each read button asks for a fixed register range: 31 alone here, then 60–62, 12, 14,
            // 37, 376–395, 220–229 and 230–244.
            ManualRegisters_Read(31, 1, ShowAddr);
        }

        private void btnReadBmsTime_Click(object sender, EventArgs e)
        {
            ManualRegisters_Read(60, 3, ShowAddr);
        }

        private void btnProtocolRead_Click(object sender, EventArgs e)
        {
            ManualRegisters_Read(12, 1, ShowAddr);
        }

        private void btnBmsAddrRead_Click(object sender, EventArgs e)
        {
            ManualRegisters_Read(14, 1, ShowAddr);
        }

        private void btnProtectGet_Click(object sender, EventArgs e)
        {
            ManualRegisters_Read(37, 1, ShowAddr);
        }

        private void btnBluetoothGet_Click(object sender, EventArgs e)
        {
            ManualRegisters_Read(376, 20, ShowAddr);
        }

        private void btnLoadPrl_Click(object sender, EventArgs e)
        {
            // Reloads Prt.xml on demand, which replaces both drop-down lists and clears their
            // selections.
            LoadProtocolList();
        }

        private void btnBmsSnRead_Click(object sender, EventArgs e)
        {
            ManualRegisters_Read(220, 10, ShowAddr);
        }

        private void button12_Click(object sender, EventArgs e)
        {
            ManualRegisters_Read(230, 15, ShowAddr);

        }
    }
}
