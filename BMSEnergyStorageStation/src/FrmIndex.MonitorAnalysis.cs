/*
 * Decodes frames received from battery units into display text and per-address CollectedInfo
 * records, drives the live monitor view, and runs an auto-completing combo box. EntityAnalysis
 * checks a frame's trailing CRC, sends monitor frames to Analysis_Monitor and some manual replies
 * to Analysis_Manual, and can log the raw bytes. Analysis_Monitor fills the shared field ci across
 * a multi-part read, starting a new record on part 1. Once both completion flags are set, it
 * stores a copy in _collectedInfoDic and, subject to SaveInterval, passes another copy to
 * RealDataFormat. ShowMonitorDataToUi later reads _collectedInfoDic for one address and writes its
 * values to the form, showing "--" whenever that address is not in Normal state. The combo-box
 * handlers detach their TextChanged handler while they change the text, then reattach it through
 * CmbxAddEvent after a pause.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BMS.Entity;
using DevComponents.DotNetBar.Controls;
using BMS_CANBUS.Agreements;
using BMSEnergyStorageStation.Model;

namespace BMSEnergyStorageStation
{
    public partial class FrmIndex : Form
    {
        /// <summary>
        /// Turns two protection bytes into a comma-joined list of language texts, one per set bit,
        /// reading the low byte before the high byte. Bit 7 of either byte adds nothing. For
        /// example, byteLw = 0x05 and byteHi = 0x00 add the texts for keys 152 and 154, joined by
        /// one comma. With no bits set, it returns text 659.
        /// </summary>
        static string GetProtectStr_138(byte byteHi, byte byteLw)
        {
            // Each matching bit appends its text plus a trailing comma; the commas are tidied once
            // all bits are read.
            string returnStr = "";
            if ((byteLw & 0x01) == 0x01) //单体过压
            {
                returnStr += LanguagePack.GetLanguageText(152, null) + ",";
            }

            if ((byteLw & 0x02) == 0x02) //单体低压
            {
                returnStr += LanguagePack.GetLanguageText(153, null) + ",";
            }

            if ((byteLw & 0x04) == 0x04) //整组过压
            {
                returnStr += LanguagePack.GetLanguageText(154, null) + ",";
            }

            if ((byteLw & 0x08) == 0x08) //整组电池低压
            {
                returnStr += LanguagePack.GetLanguageText(155, null) + ",";
            }

            if ((byteLw & 0x10) == 0x10) //一级充电过流
            {
                returnStr += LanguagePack.GetLanguageText(156, "充电过流") + ",";
            }
            if ((byteLw & 0x20) == 0x20) //一级放电过流
            {
                returnStr += LanguagePack.GetLanguageText(157, "放电过流") + ",";
            }

            if ((byteLw & 0x40) == 0x40) //充电高温
            {
                returnStr += LanguagePack.GetLanguageText(158, null) + ",";
            }
            if ((byteLw & 0x80) == 0x80) //预留
            {
            }

            if ((byteHi & 0x01) == 0x01) //充电低温
            {
                // GetLanguageText takes a double key, so fractional keys such as this one are
                // passed as they stand.
                returnStr += LanguagePack.GetLanguageText(171.5, null) + ",";
            }
            if ((byteHi & 0x02) == 0x02) //放电高温
            {
                returnStr += LanguagePack.GetLanguageText(171.4, null) + ",";
            }
            if ((byteHi & 0x04) == 0x04) //放电低温
            {
                returnStr += LanguagePack.GetLanguageText(171.3, null) + ",";
            }
            if ((byteHi & 0x08) == 0x08) //环境高温
            {
                returnStr += LanguagePack.GetLanguageText(171.2, null) + ",";
            }

            if ((byteHi & 0x10) == 0x10) //环境低温
            {
                returnStr += LanguagePack.GetLanguageText(172, null) + ",";
            }
            if ((byteHi & 0x20) == 0x20) //MOS高温
            {
                returnStr += LanguagePack.GetLanguageText(173, null) + ",";
            }
            // Bit 6 of the high byte has no inline label; it maps to text key 171.1.
            if ((byteHi & 0x40) == 0x40)
            {
                returnStr += LanguagePack.GetLanguageText(171.1, null) + ",";
            }
            if ((byteHi & 0x80) == 0x80) //预留
            {

            }

            // An empty text from GetLanguageText leaves a doubled comma. One Replace pass
            // collapses each pair of commas, and the trims strip commas from both ends.
            if (!string.IsNullOrEmpty(returnStr))
            {
                returnStr = returnStr.Replace(",,", ",");
                returnStr = returnStr.TrimEnd(',').TrimStart(',');
            }
            // When no bit produced text, the result is text 659 rather than an empty string.
            returnStr = string.IsNullOrEmpty(returnStr) ? LanguagePack.GetLanguageText(659, "无") : returnStr;
            return returnStr.TrimEnd(',');
        }
        /// <summary>
        /// Uses the same scheme for fault bytes. Low-byte bits 0, 1, 2, 4, 5 and 7 and high-byte
        /// bits 0 and 7 add texts; low-byte bits 3 and 6 and high-byte bits 1 to 6 add nothing. For
        /// example, byteLw = 0x81 and byteHi = 0x80 give the texts for keys 165, 171 and 658, in
        /// that order.
        /// </summary>
        static string GetFaultStr_139(byte byteHi, byte byteLw)
        {
            string returnStr = "";

            //低８位
            if ((byteLw & 0x01) == 0x01)
            {
                returnStr += LanguagePack.GetLanguageText(165, null) + ",";
            }

            if ((byteLw & 0x02) == 0x02)
            {
                returnStr += LanguagePack.GetLanguageText(166, null) + ",";
            }
            if ((byteLw & 0x04) == 0x04)
            {
                returnStr += LanguagePack.GetLanguageText(167, null) + ",";
            }
            if ((byteLw & 0x08) == 0x08)
            {

            }
            if ((byteLw & 0x10) == 0x10)
            {
                returnStr += LanguagePack.GetLanguageText(168, null) + ",";
            }
            if ((byteLw & 0x20) == 0x20)
            {
                returnStr += LanguagePack.GetLanguageText(169, null) + ",";
            }
            if ((byteLw & 0x40) == 0x40)
            {

            }
            if ((byteLw & 0x80) == 0x80) //限流故障
            {
                returnStr += LanguagePack.GetLanguageText(171, "限流故障") + ",";
            }

            //高8位
            if ((byteHi & 0x01) == 0x01)
            {
                returnStr += LanguagePack.GetLanguageText(651, "BMS 内部 DC 电源故障") + ",";
            }
            if ((byteHi & 0x80) == 0x80)
            {
                returnStr += LanguagePack.GetLanguageText(658, "加热膜故障") + ",";
            }

            if (!string.IsNullOrEmpty(returnStr))
            {
                returnStr = returnStr.Replace(",,", ",");
                returnStr = returnStr.TrimEnd(',').TrimStart(',');
            }
            returnStr = string.IsNullOrEmpty(returnStr) ? LanguagePack.GetLanguageText(659, "无") : returnStr;

            return returnStr.TrimEnd(',');
        }
        /// <summary>
        /// Only bit 4 of the low byte produces text, so the result is either that one text or an
        /// empty string. Unlike the two methods above, an empty result stays empty instead of
        /// becoming text 659. The high-byte bit 3 test has no effect.
        /// </summary>
        static string GetSystemStatusStr_140(byte byteHi, byte byteLw)
        {
            string returnStr = "";

            if ((byteLw & 0x10) == 0x10)//充电器反接
            {
                returnStr += LanguagePack.GetLanguageText(158.2, "充电器反接") + ",";
            }

            if ((byteHi & 0x08) == 0x08)
            {
            }

            if (!string.IsNullOrEmpty(returnStr))
            {
                returnStr = returnStr.Replace(",,", "");
                returnStr = returnStr.TrimEnd(',').TrimStart(',');
            }
            returnStr = string.IsNullOrEmpty(returnStr) ? "" : returnStr;

            return returnStr.TrimEnd(',');
        }


        /// <summary>
        /// 下拉框值是否被改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void parameterCmbx_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // While this flag is set, parameterCmbx_TextChanged returns at once for any
            // TextChanged raised during this handler; the flag is cleared before returning.
            _isChangeCommitted = true;
            ComboBox parameterCmbx = sender as ComboBox;
            if (parameterCmbx != null)
            {
                parameterCmbx.DroppedDown = false;
                // Detached so that text changes following the committed selection do not start the
                // auto-complete. CmbxAddEvent reattaches it from a pool thread after its pause.
                parameterCmbx.TextChanged -= parameterCmbx_TextChanged;
                ThreadPool.QueueUserWorkItem(_ => CmbxAddEvent(parameterCmbx));
                // The one-millisecond sleep gives the queued work item a moment to start before
                // the flag is cleared.
                Thread.Sleep(1);
            }
            _isChangeCommitted = false;
        }
        /// <summary>
        /// 下拉框值被修改后触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void parameterCmbx_TextChanged(object sender, EventArgs e)
        {
            if (_isChangeCommitted)
                return;
            ComboBox parameterCmbx = sender as ComboBox;
            if (parameterCmbx == null) return;
            string text = parameterCmbx.Text;
            // An emptied box only closes the list; the handler stays attached.
            if (string.IsNullOrEmpty(text))
            {
                parameterCmbx.DroppedDown = false;
                return;
            }
            else
            {
                // Detached first because setting Text and SelectionStart below raises TextChanged
                // again, which would re-enter this method.
                parameterCmbx.TextChanged -= parameterCmbx_TextChanged;
                parameterCmbx.DroppedDown = true;
                bool isMatch = false;
                int textMatchCount = 0;
                List<string> tempItems = new List<string>();
                // Each item is cast to string, so every item in the box must be a string or the
                // loop throws InvalidCastException.
                foreach (string item in parameterCmbx.Items)
                {
                    tempItems.Add(item);
                }
                if (tempItems.Contains(text))
                {
                    isMatch = true;
                }
                else
                {
                    // Counts the prefixes of the text, from one character up, that start at least
                    // one item. A longer prefix can only match if every shorter one does, so the
                    // count equals the length of the longest matching prefix. For example, with
                    // items "ABC" and "XYZ" and text "ABX", "A" and "AB" match but "ABX" does not,
                    // so the count is 2 and the text becomes "AB".
                    char[] textChars = text.ToCharArray();
                    string m = "";
                    for (int i = 0; i < textChars.Length; i++)
                    {
                        m += textChars[i];
                        foreach (string items in tempItems)
                        {
                            if (items.StartsWith(m))
                            {
                                textMatchCount++;
                                break;
                            }
                        }
                    }
                }
                // An exact item keeps its text, a partial match is cut to the matching prefix, and
                // text with no matching prefix is cleared.
                if (isMatch)
                {
                    parameterCmbx.SelectionLength = 0;
                }
                else if (textMatchCount > 0)
                {
                    text = text.Substring(0, textMatchCount);
                }
                else
                {
                    text = "";
                }
                parameterCmbx.Text = text;
                int selectLen = 0;
                if (!string.IsNullOrEmpty(text))
                {
                    selectLen = text.Length;
                }
                // Puts the caret after the kept text, so typing continues at the end.
                parameterCmbx.SelectionStart = selectLen;
                // Reattaching is queued to a pool thread; CmbxAddEvent marshals it back to the UI
                // thread.
                ThreadPool.QueueUserWorkItem(_ => CmbxAddEvent(parameterCmbx));
                Thread.Sleep(1);
                // Resets the form's cursor to the default after the edit.
                Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// 添加事件
        /// </summary>
        /// <param name="cmbx"></param>
        private void CmbxAddEvent(ComboBox cmbx, int type = 1)
        {
            // When called from a pool thread, it re-invokes itself on the combo box's UI thread
            // with the same arguments. Invoke blocks the pool thread until that call finishes.
            if (cmbx.InvokeRequired)
            {
                CmbxAddEventCallBack callBack = CmbxAddEvent;
                cmbx.Invoke(callBack, new object[] { cmbx, type });
            }
            else
            {
                // The 200 ms pause runs on the UI thread before the handler is attached, holding
                // the form for that time. Type 1 (the default, and the only value passed in this
                // code) reattaches the text handler. Any other value hooks
                // parameterCmbx_SelectionChangeCommitted to TextChanged instead.
                Thread.Sleep(200);
                if (type == 1)
                    cmbx.TextChanged += parameterCmbx_TextChanged;
                else
                    cmbx.TextChanged += parameterCmbx_SelectionChangeCommitted;
            }
        }

        /// <summary>
        /// 实体分析
        /// </summary>
        /// <param name="entity"></param>
        private void EntityAnalysis(ReEntity entity)
        {
            try
            {
                // The last two bytes hold the CRC, low byte first, and the CRC is computed over
                // every byte before them. For example, a frame ending 0x34 0x12 carries 0x1234. A
                // frame that fails the check is dropped without reaching the analysers or the
                // command log. A null Datas, or a frame shorter than two bytes, throws and reaches
                // only the error log below.
                ushort len = (ushort)entity.Datas.Length;
                ushort receiveCRC = (ushort)(entity.Datas[len - 2] + (entity.Datas[len - 1] << 8));
                bool isCheckSuccess = receiveCRC == CommonMethod.GetCRC16_Calc(entity.Datas, (ushort)(len - 2));
                if (!isCheckSuccess)
                {
                    return;
                }

                // Byte 0 is the address and byte 1 the function code; only the function code is
                // used here, to filter manual replies.
                int index = 0;
                byte addr1 = entity.Datas[index++];//地址
                byte funCode = entity.Datas[index++]; //功能码;

                // Monitor frames go to Analysis_Monitor whatever their function code. Manual
                // frames go on only with codes 0x03 or 0x10, or those codes with bit 7 set (0x83,
                // 0x90).
                if (entity.CmdType == EnumObj.CmdType.Monitor)
                {
                    Analysis_Monitor(entity);
                }
                else if (entity.CmdType == EnumObj.CmdType.Manually)
                {
                    if (funCode == 0x03 || funCode == 0x83 || funCode == 0x10 || funCode == 0x90)
                    {
                        Analysis_Manual(entity);
                    }
                }
                // When IsShowCmd is on, each accepted frame is added to gridVwSendAndRec as
                // upper-case hex pairs, each followed by a space, such as "01 03 04 ". The entry
                // is stamped with local time to the millisecond.
                if (IsShowCmd && entity.Datas != null)
                {
                    string recStr = "";
                    for (int i = 0; i < entity.Datas.Length; i++)
                    {
                        recStr += entity.Datas[i].ToString("X2") + " ";
                    }
                    RecAndSendData info = new RecAndSendData { TimeStr = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss.fff"), Direction = "↗", DataStr = recStr };
                    if (IsShowCmd)
                        CommonMethod.RecAndSendViewRowAdd(gridVwSendAndRec, info);
                }
            }
            catch (Exception ex)
            {
                // Any exception from parsing or from the analysers is logged with its message and
                // not rethrown, so the caller never sees it.
                _log.WriteErrorLog(ex.Message, ex);
            }
        }
        /// <summary>
        /// After the function code comes a byte count, then 16-bit registers with the high byte
        /// first, read in order from entity.RegisterStartAddress. Each register range is decoded
        /// into the shared field ci. A reading can span several frames: part 1 starts a new record
        /// and later parts add to it. The record is published only after both the 0xF9 register
        /// (Isfinished_one) and the 0x177 register (Isfinished_two) have been read.
        /// </summary>
        private void Analysis_Monitor(ReEntity entity)
        {
            int index = 0;
            byte addr1 = entity.Datas[index++];//地址
            byte funCode = entity.Datas[index++]; //功能码;
                                                  //BCU发送给PC监控数据
            if (funCode == 0x03)
            {
                byte registerByteCnt = entity.Datas[index++]; //寄存器数据字节数
                // An odd byte count drops its last byte; for example, 0x51 (81) gives 40
                // registers.
                byte registerCnt = (byte)(registerByteCnt / 2);//寄存器数量

                int indexHi = 0;
                int indexLw = 0;
                // Only part 1 replaces ci with a new record for this address; other parts write
                // into whatever ci already holds.
                if (entity.PartIndex == 1)
                {
                    ci = new CollectedInfo
                    {
                        Address = addr1,
                        FailTimes = 0,
                        RecTime = entity.CmdTime,
                        RecTimeStr = entity.CmdTimeStr,
                        BalanceDic = new Dictionary<int, bool>()
                    };
                }

                // This list lives for one call only, so a text range is stored only when its last
                // register arrives in this frame.
                List<byte> tempBytes = new List<byte>();
                #region 循环

                for (ushort rIndex = entity.RegisterStartAddress; rIndex < entity.RegisterStartAddress + registerCnt; rIndex++)
                {
                    // indexHi and indexLw point at the current register's two bytes. index
                    // advances by two at the end of every iteration, including registers no branch
                    // handles, which keeps later registers aligned.
                    indexHi = index;
                    indexLw = index + 1;

                    if (rIndex >= 0x9b && rIndex <= 0xba)//单体电压
                    {
                        // Registers 0x9B to 0xBA map to cells 1 to 32 (0x9B = 155, minus 154,
                        // gives 1). A raw 0xFFFF is stored as null; other values are kept
                        // unscaled.
                        int indexKey = rIndex - 154;
                        ushort temp = (ushort)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                        double? valFrom = temp >= 65535 ? null : (double?)temp;
                        if (!ci.CellsVoltDic.ContainsKey(indexKey))
                        {
                            ci.CellsVoltDic.Add(indexKey, valFrom);
                        }
                        else
                        {
                            ci.CellsVoltDic[indexKey] = valFrom;
                        }
                    }
                    else if (rIndex >= 0xbb && rIndex <= 0xc2)//单体温度
                    {
                        int indexKey = rIndex - 186;
                        // Registers 0xBB to 0xC2 map to sensors 1 to 8. The pair 0x80 0x00 marks
                        // no reading and is stored as null. Other values are signed tenths: 0xFF9C
                        // = -100 gives -10.0, and 0x00FA = 250 gives 25.0.
                        bool isNull = entity.Datas[indexHi] == 0x80 && entity.Datas[indexLw] == 0x0;
                        short sTemp = (short)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                        if (!ci.CellsTemperatureDic.ContainsKey(indexKey))
                        {
                            ci.CellsTemperatureDic.Add(indexKey, isNull ? null : (double?)(sTemp * 0.1));
                        }
                        else
                        {
                            ci.CellsTemperatureDic[indexKey] = isNull ? null : (double?)(sTemp * 0.1);
                        }
                    }
                    else if (rIndex >= 0xc8 && rIndex <= 0xcf)//电池均衡命令
                    {
                        // Each register yields 16 flags, keyed from 16 × (register − 0xC8) + 1.
                        // The low byte, tested against masks CommonMethod.BitDic[0] to [7], fills
                        // the first eight keys, and the high byte fills the next eight. For
                        // example, register 0xC9 gives keys 17 to 24 from its low byte and 25 to
                        // 32 from its high byte. Add throws if a key is already in BalanceDic.
                        int indexKey = rIndex - 200;
                        for (int i = 0; i <= 7; i++)
                        {
                            ci.BalanceDic.Add(16 * indexKey + i + 1, (entity.Datas[indexLw] & CommonMethod.BitDic[i]) == CommonMethod.BitDic[i]);
                        }
                        for (int i = 0; i <= 7; i++)
                        {
                            ci.BalanceDic.Add(16 * indexKey + i + 8 + 1, (entity.Datas[indexHi] & CommonMethod.BitDic[i]) == CommonMethod.BitDic[i]);
                        }
                    }
                    else if (rIndex >= 0xD2 && rIndex <= 0xDB)//电池序列号
                    {
                        // Registers 0xD2 to 0xDB give 20 bytes, high byte first. These are decoded
                        // as ASCII with NUL characters removed and stored in ci.Ver.
                        if (rIndex == 0xD2)
                        {
                            tempBytes.Clear();
                        }
                        tempBytes.Add(entity.Datas[indexHi]);
                        tempBytes.Add(entity.Datas[indexLw]);
                        if (rIndex == 0xDB)
                        {
                            string ver = System.Text.Encoding.ASCII.GetString(tempBytes.ToArray()).Replace("\0", "");

                            ci.Ver = ver;
                        }
                    }
                    else if (rIndex >= 0xdc && rIndex <= 0xe5)//软件版本号
                    {
                        // Registers 0xDC to 0xE5 likewise give 20 bytes for ci.Sn, with spaces
                        // removed as well as NULs.
                        if (rIndex == 0xdc)
                        {
                            tempBytes.Clear();
                        }
                        tempBytes.Add(entity.Datas[indexHi]);
                        tempBytes.Add(entity.Datas[indexLw]);
                        if (rIndex == 0xe5)
                        {
                            string sn = System.Text.Encoding.ASCII.GetString(tempBytes.ToArray()).Replace("\0", "").Replace(" ", "");

                            ci.Sn = sn;
                            tempBytes.Clear();
                        }
                    }
                    else if (rIndex >= 0xe6 && rIndex <= 0xF9)//PACK序列号
                    {
                        // Registers 0xE6 to 0xF9 give 40 bytes for ci.PackSn; reaching 0xF9 sets
                        // the first completion flag.
                        if (rIndex == 0xe6)
                        {
                            tempBytes.Clear();
                        }
                        tempBytes.Add(entity.Datas[indexHi]);
                        tempBytes.Add(entity.Datas[indexLw]);
                        if (rIndex == 0xF9)
                        {
                            string packsn = System.Text.Encoding.ASCII.GetString(tempBytes.ToArray()).Replace("\0", "").Replace(" ", "");

                            ci.PackSn = packsn;
                            ci.Isfinished_one = true;
                            tempBytes.Clear();
                        }
                    }
                    else if (rIndex >= 0x100 && rIndex <= 0x15f) //单体电压
                    {
                        // Registers 0x100 to 0x15F continue the cell voltages as cells 33 to 128
                        // (0x100 = 256, minus 223, gives 33), with the same 0xFFFF rule.
                        int indexKey = rIndex - 223;
                        ushort temp = (ushort)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);

                        double? valFrom = temp >= 65535 ? null : (double?)temp;

                        if (!ci.CellsVoltDic.ContainsKey(indexKey))
                        {
                            ci.CellsVoltDic.Add(indexKey, valFrom);
                        }
                        else
                        {
                            ci.CellsVoltDic[indexKey] = valFrom;
                        }
                    }
                    else if (rIndex >= 0x160 && rIndex <= 0x177) //单体温度
                    {
                        // Registers 0x160 to 0x177 continue the temperatures as sensors 9 to 32
                        // (0x160 = 352, minus 343, gives 9). Here a raw 0xFFFF, not 0x80 0x00,
                        // marks a missing reading; other values are signed tenths.
                        int indexKey = rIndex - 343;
                        ushort temp = (ushort)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                        short stemp = (short)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);

                        double? valFrom = temp >= 65535 ? null : (double?)(stemp * 0.1);

                        if (!ci.CellsTemperatureDic.ContainsKey(indexKey))
                        {
                            ci.CellsTemperatureDic.Add(indexKey, valFrom);
                        }
                        else
                        {
                            ci.CellsTemperatureDic[indexKey] = valFrom;
                        }
                        if (rIndex == 0x177)
                            ci.Isfinished_two = true;
                    }
                    else
                    {
                        // These are single registers. Signed values come from a cast to short, so
                        // 0xFF38 gives a current of −200 × 0.01 = −2.00. Unsigned 0x1388 gives a
                        // voltage of 5000 × 0.01 = 50.00. Registers 0x88 and 0x90 have no case and
                        // are skipped.
                        switch (rIndex)
                        {
                            case 0x0080:
                                short current = (short)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                ci.Current = current * 0.01;
                                break;
                            case 0x0081:
                                ushort volt = (ushort)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                ci.Voltage = volt * 0.01;
                                break;
                            case 0x0082:
                                ushort soc = (ushort)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                ci.Soc = soc;
                                break;
                            case 0x0083:
                                ushort soh = (ushort)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                ci.Soh = soh;
                                break;
                            case 0x0084:
                                ushort residualCapacity = (ushort)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                ci.RemainingCapacity = residualCapacity * 0.01;
                                break;
                            case 0x0085:
                                ushort totalCapacity = (ushort)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                ci.FullChargedCapacity = totalCapacity * 0.01;
                                break;
                            case 0x0086:
                                ushort desCap = (ushort)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                ci.DesignCapacity = desCap * 0.01;
                                break;
                            case 0x0087:
                                ushort cycleCount = (ushort)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                ci.CycleCount = cycleCount;
                                break;

                            case 0x0089://告警信息
                                ci.WarningFlag = ShowWarningFlag(entity.Datas[indexHi], entity.Datas[indexLw]);

                                break;

                            case 0x008a:
                                // The raw protection bytes are kept alongside the decoded text.
                                ci.ProtectionByte_Hig = entity.Datas[indexHi];
                                ci.ProtectionByte_Low = entity.Datas[indexLw];
                                ci.ProtectionFlag = ShowProtectionFlag(ci.ProtectionByte_Hig, ci.ProtectionByte_Low);
                                break;
                            case 0x008b://故障信息
                                // ShowFaultFlag receives the low byte as its first argument.
                                ci.FaultFlag = ShowFaultFlag(entity.Datas[indexLw], entity.Datas[indexHi]);
                                break;
                            case 0x008c://系统状态
                                // Status and control bytes are stored raw; ShowMonitorDataToUi
                                // passes them to ShowSystemStatus and ControlStatus.
                                ci.SystemStatusByte_hi = entity.Datas[indexHi];
                                ci.SystemStatusByte_Lw = entity.Datas[indexLw];
                                break;
                            case 0x008D://控制状态
                                ci.Control_Hi = entity.Datas[indexHi];
                                ci.Control_Low = entity.Datas[indexLw];
                                break;
                            case 0x008e:
                                ushort csum = (ushort)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                ci.ChargeSum = csum;
                                break;
                            case 0x008f:
                                ushort dsum = (ushort)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                ci.DischargeSum = dsum;
                                break;
                            case 0x0091:
                                ushort cellCnt = (ushort)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                ci.CellCount = cellCnt;
                                break;

                            case 0x0092:
                                ushort maxCellVal = (ushort)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                ci.MaxCellVal = maxCellVal;
                                break;
                            case 0x0093:
                                ushort minCellVal = (ushort)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                ci.MinCellVal = minCellVal;
                                break;
                            case 0x0094:
                                ushort tempCnt = (ushort)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                ci.TempCount = tempCnt;
                                break;
                            case 0x0095:
                                // Extreme, MOS and ambient temperatures are signed tenths, like
                                // the sensor values.
                                ci.MaxTempVal = (short)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]) * 0.1;
                                break;
                            case 0x0096:
                                ci.MinTempVal = (short)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]) * 0.1;
                                break;
                            case 0x0097:
                                short mosTemp = (short)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                ci.MosTemperature = (double?)mosTemp * 0.1;
                                break;
                            case 0x0098:
                                short envTemp = (short)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                ci.EnvironmentTemperature = (double?)envTemp * 0.1;
                                break;
                        }
                    }

                    index += 2;
                }
                #endregion
            }
            #region 如果是手动发送的数据
            else if (funCode == 0x83)
            {
                // In this reply, byte 2 holds the error code, which becomes the message kept in
                // _manuallyResponseErrorMsg.
                byte errorCode = entity.Datas[2];
                _manuallyResponseErrorMsg = GetMsgByErrorCode(errorCode);
            }
            #endregion
            // This check runs after every call, whatever the function code, using whatever ci
            // holds at that moment.
            if (ci.Isfinished_one && ci.Isfinished_two)
            {
                //数据采集完成 可以提交数据了
                CollectedInfo info = (CollectedInfo)ObjectCopy.Copy(ci);

                // One copy is marked Normal and stored under its address for ShowMonitorDataToUi.
                // The other copy, without that change, is the one that may be saved.
                CollectedInfo liveInfo = (CollectedInfo)ObjectCopy.Copy(ci);
                liveInfo.CommStatus = EnumObj.CommunicationStatus.Normal;
                _collectedInfoDic[ci.Address] = liveInfo;
                // The first sighting of an address seeds its last-save time at 60 seconds before
                // the current time.
                if (!SaveTimeDic.ContainsKey(ci.Address))
                    SaveTimeDic.Add(ci.Address, DateTime.Now.AddMinutes(-1));

                // The whole seconds since the last save of this address; the first record of an
                // address counts as a minute after its last save.
                int recTimeInterval = (int)(ci.RecTime - SaveTimeDic[ci.Address]).TotalSeconds;
                if (recTimeInterval < 0)
                {
                    // A clock set back gives a negative difference: only the seconds fields are
                    // compared then, so saving goes on.
                    recTimeInterval = 60 + ci.RecTime.Second - SaveTimeDic[ci.Address].Second;
                }
                // For example, with the last save at 10:00:00, a record at 10:00:45 and
                // SaveInterval 30: 45 ≥ 30, so the save time moves to 10:00:45 and the record goes
                // to RealDataFormat. A record at 10:00:20 would not be saved.
                if (recTimeInterval >= SaveInterval)
                {
                    SaveTimeDic[ci.Address] = ci.RecTime;
                    RealDataFormat(info);
                }
            }

            // Set at the end of every call that does not throw, whether or not the record is
            // complete. An exception above leaves it unchanged.
            _serialPortSendInfo.IsMonitorRecFinished = EnumObj.RequestResult.Success;
        }
        /// <summary>
        /// Codes 0x00 to 0x06 map to language texts with default strings, and any other code
        /// returns an empty string. Codes 0x03 and 0x04 share a default text but use different
        /// keys.
        /// </summary>
        private string GetMsgByErrorCode(byte errorCode)
        {
            string msg = "";
            switch (errorCode)
            {
                case 0x00:
                    //操作成功
                    msg = LanguagePack.GetLanguageText(567, "操作成功");
                    break;
                case 0x01:
                    msg = LanguagePack.GetLanguageText(661.1, "功能码错误");
                    break;
                case 0x02:
                    msg = LanguagePack.GetLanguageText(661.2, "寄存器地址错误");
                    break;
                case 0x03:
                    msg = LanguagePack.GetLanguageText(661.3, "无效数据");
                    break;
                case 0x04:
                    msg = LanguagePack.GetLanguageText(661.4, "无效数据");
                    break;
                case 0x05:
                    msg = LanguagePack.GetLanguageText(661.5, "写入命令无效");
                    break;
                case 0x06:
                    msg = LanguagePack.GetLanguageText(661.6, "无效记录序号");
                    break;
            }
            return msg;
        }

        /// <summary>
        /// 获取监控模式的总通讯状态
        /// </summary>
        private EnumObj.CommunicationStatus MonitorCommStatus
        {
            get
            {
                // Every address from MonitorAddr_from to MonitorAddr_max must be a key in
                // _collectedInfoDic, or the indexer throws KeyNotFoundException. Statuses other
                // than Normal and Abnormal count toward neither tally. For example, Normal,
                // Abnormal and Other across three addresses give Both; Normal and Other give
                // Normal; neither Normal nor Abnormal anywhere gives Other.
                int commSuccessCnt = 0;
                int commFailCnt = 0;

                for (byte i = MonitorAddr_from; i <= MonitorAddr_max; i++)
                {
                    if (_collectedInfoDic[i].CommStatus == EnumObj.CommunicationStatus.Abnormal)
                    {
                        commFailCnt++;
                    }
                    else if (_collectedInfoDic[i].CommStatus == EnumObj.CommunicationStatus.Normal)
                    {
                        commSuccessCnt++;
                    }
                }

                if (commSuccessCnt > 0)
                {
                    return commFailCnt > 0 ? EnumObj.CommunicationStatus.Both : EnumObj.CommunicationStatus.Normal;
                }
                if (commFailCnt > 0) return EnumObj.CommunicationStatus.Abnormal;
                return EnumObj.CommunicationStatus.Other;
            }
        }

        /// <summary>
        /// 将监控数据展示到界面
        /// </summary>
        /// <param name="address"></param>
        private void ShowMonitorDataToUi(byte address)
        {
            // The address must be a key in _collectedInfoDic; this lookup sits outside the try, so
            // a missing key reaches the caller. Only Normal state counts as valid.
            CollectedInfo cInfo = _collectedInfoDic[address];
            //无效地址
            bool isValid = cInfo.CommStatus == EnumObj.CommunicationStatus.Normal;
            try
            {
                CommonMethod.SetControlText(lblVersion, isValid ? cInfo.Ver : "--");
                CommonMethod.SetControlText(lblBarcode, isValid ? cInfo.Sn : "--");
                CommonMethod.SetControlText(lblPackSn, isValid ? cInfo.PackSn : "--");

                // Current is shown with two decimals. ShowTotalCurr receives null for an invalid
                // address, so its digits show dashes.
                CommonMethod.SetControlText(txtUperCurr, isValid ? cInfo.Current.ToString("f2") : "--");
                ShowTotalCurr(isValid ? (double?)cInfo.Current : null);
                //方向
                if (!isValid)
                {
                    CommonMethod.SetBarText(barSoc, "");
                }
                else
                {
                    // A positive current puts "ϟϟ" on the SOC bar, a negative one "↓ϟ", and zero
                    // puts nothing.
                    if (cInfo.Current > 0)
                    {
                        CommonMethod.SetBarText(barSoc, "ϟϟ");
                    }
                    else if (cInfo.Current < 0)
                    {
                        CommonMethod.SetBarText(barSoc, "↓ϟ");
                    }
                    else
                    {
                        CommonMethod.SetBarText(barSoc, "");
                    }
                }
                ShowTotalVolt(isValid ? (double?)cInfo.Voltage : null);

                CommonMethod.SetControlText(txtSOC, isValid ? "SOC:" + cInfo.Soc + "%" : "SOC:--");
                // An invalid address draws the SOC panel at 0 percent.
                CommonMethod.SetPnlPercent(pnlSoc, isValid ? cInfo.Soc : 0, barSoc); //SOC值显示
                //为了不让下面那句覆盖了文字
                if ((cInfo.WarningFlag ?? "").Contains(LanguagePack.GetLanguageText(164.13, null)))
                {
                    // The bar text is red when WarningFlag contains text 164.13, and otherwise
                    // green (46, 197, 102). A null flag counts as empty.
                    CommonMethod.SetBarForeColor(barSoc, Color.Red);
                }
                else
                {
                    CommonMethod.SetBarForeColor(barSoc, Color.FromArgb(46, 197, 102));
                }

                CommonMethod.SetControlText(txtSoh, isValid ? "SOH:" + cInfo.Soh + "%" : "SOH:--");
                CommonMethod.SetPnlPercent(pnlSoh, isValid ? cInfo.Soh : 0); //SOH值显示
                //电池容量
                CommonMethod.SetControlText(txtRemaining, isValid ? cInfo.RemainingCapacity * 1000 + "mAH" : "--mAH");
                // Capacities are stored in units scaled by 0.01 and shown multiplied by 1000 with
                // an "mAH" suffix. For example, a raw 5000 gives 50.00 and shows "50000mAH".
                CommonMethod.SetControlText(txtFull, isValid ? (cInfo.FullChargedCapacity) * 1000 + "mAH" : "--mAH");
                //充放电次数
                CommonMethod.SetControlText(lblCycle, isValid ? cInfo.CycleCount + "" : "--");
                // A raw 65535 in either counter shows "--", even for a valid address.
                string chargeVal = cInfo.ChargeSum == 65535 ? "--" : cInfo.ChargeSum + "";
                CommonMethod.SetControlText(lblChargeSum, isValid ? chargeVal : "--");
                string dischargeVal = cInfo.DischargeSum == 65535 ? "--" : cInfo.DischargeSum + "";
                CommonMethod.SetControlText(lblDischargeSum, isValid ? dischargeVal : "--");
                #region 电压信息

                SetVoltView(cInfo, isValid);

                #endregion

                #region 状态告警

                if (!isValid)
                {
                    CommonMethod.SetControlForeColor(txtWarnig, Color.Black);
                    CommonMethod.SetControlText(txtWarnig, "--");
                }
                else
                {
                    // Shows three sections (warning, protection, fault), each with a bracketed
                    // label and its flag text with the trailing comma trimmed, separated by blank
                    // lines.
                    CommonMethod.SetControlText(txtWarnig, string.Format("[{3}]{0}\r\n\r\n[{4}]{1}\r\n\r\n[{5}]{2}",
                 (cInfo.WarningFlag ?? "").TrimEnd(','),
                 (cInfo.ProtectionFlag ?? "").TrimEnd(','),
                 (cInfo.FaultFlag ?? "").TrimEnd(','),
                     LanguagePack.GetLanguageText(81, "告警"),
                     LanguagePack.GetLanguageText(128, "保护"),
                     LanguagePack.GetLanguageText(130, "故障")));
                    string noMessage = LanguagePack.GetLanguageText(659, "无");
                    // The text is black only when all three flags contain text 659; anything else
                    // turns it red.
                    if (cInfo.WarningFlag.Contains(noMessage) && cInfo.ProtectionFlag.Contains(noMessage) && cInfo.FaultFlag.Contains(noMessage))
                    {
                        CommonMethod.SetControlForeColor(txtWarnig, Color.Black);
                    }
                    else
                    {
                        CommonMethod.SetControlForeColor(txtWarnig, Color.Red);
                    }
                }
                #endregion

                //系统状态
                if (!isValid)
                {
                    // An invalid address clears both status displays with zero bytes. Otherwise
                    // the raw bytes are passed low byte first.
                    ShowSystemStatus(0, 0);
                    ControlStatus(0, 0);
                }
                else
                {
                    if (cInfo != null)
                    {
                        ShowSystemStatus(cInfo.SystemStatusByte_Lw, cInfo.SystemStatusByte_hi);
                        ControlStatus(cInfo.Control_Low, cInfo.Control_Hi);
                    }
                }
            }
            catch (Exception ex)
            {
                _log.WriteErrorLog(ex.Message, ex);
            }
        }

        /// <summary>
        /// Shows a current on digit controls CurrNumWordDic[0..Count-1], ordered from the rightmost
        /// character. The value is formatted with two decimals, the minus sign is removed and only
        /// toggles apFuhao, and the characters are reversed. Index 2 therefore always lands on the
        /// decimal point: its control is only shown, never given a digit. For example, -5.5 becomes
        /// "5.50", reversed "05.5": position 0 shows '0', 1 shows '5', 3 shows '5', and positions 4
        /// and up are hidden. Null shows '-' everywhere except position 2, which is hidden.
        /// </summary>
        void ShowTotalCurr(double? val)
        {
            if (val == null)
            {
                for (int i = 0; i < CurrNumWordDic.Count; i++)
                {
                    if(i==2)
                    {
                        CommonMethod.SetControlVisible(CurrNumWordDic[i], false);
                        continue;
                    }
                    CommonMethod.SetControlVisible(CurrNumWordDic[i], true);
                    CommonMethod.SetLedNum(CurrNumWordDic[i], "-");
                }
            }
            else
            {
                CommonMethod.SetControlVisible(CurrNumWordDic[2], true);
                string valStr = ((double)val).ToString("f2");
                CommonMethod.SetControlVisible(apFuhao,valStr.Contains("-"));
                char[] valChars = valStr.TrimStart('-').ToCharArray();
                Array.Reverse(valChars);
                int colAbleNum = valChars.Length - 1;
                for (int i = 0; i < CurrNumWordDic.Count; i++)
                {
                    if(i==2)
                        continue;
                    if (i > colAbleNum)
                    {
                        CommonMethod.SetControlVisible(CurrNumWordDic[i], false);
                        continue;
                    }
                    CommonMethod.SetControlVisible(CurrNumWordDic[i], true);
                    CommonMethod.SetLedNum(CurrNumWordDic[i], valChars[i] + "");
                }
            }

        }

        /// <summary>
        /// Shows a voltage the same way as ShowTotalCurr, but a minus sign is simply dropped
        /// because there is no sign control. On null, positions hidden by an earlier shorter value
        /// are not made visible again; only their digits are set to '-'.
        /// </summary>
        void ShowTotalVolt(double? val)
        {
            if (val == null)
            {
                for (int i = 0; i < VoltNumWordDic.Count; i++)
                {
                    if (i == 2)
                    {
                        CommonMethod.SetControlVisible(VoltNumWordDic[i], false);
                        continue;
                    }
                    CommonMethod.SetLedNum(VoltNumWordDic[i], "-");
                }
            }
            else
            {
                CommonMethod.SetControlVisible(VoltNumWordDic[2], true);
                string valStr = ((double)val).ToString("f2");
                char[] valChars = valStr.TrimStart('-').ToCharArray();
                Array.Reverse(valChars);
                int colAbleNum = valChars.Length - 1;
                for (int i = 0; i < VoltNumWordDic.Count; i++)
                {
                    if (i == 2)
                        continue;
                    if (i > colAbleNum)
                    {
                        CommonMethod.SetControlVisible(VoltNumWordDic[i], false);
                        continue;
                    }
                    CommonMethod.SetLedNum(VoltNumWordDic[i], valChars[i] + "");
                }
            }

        }
    }
}
