/*
 * Part of the main form that turns decoded battery data into UI state and runs manual register
 * commands over the serial port. The display methods take a CollectedInfo or raw status bytes and
 * update grids, labels, buttons and flag strings, passing the work to the UI thread when called
 * from a worker. Manual reads and writes are queued to the thread pool. There, ManualSendCmd
 * pauses monitoring, sends the request, waits on flags in the shared _serialPortSendInfo through
 * the WaitForFinish methods, reports the outcome and resumes monitoring. A one-shot timer that
 * reschedules itself animates the progress bar according to the monitor's communication status.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using static BMSEnergyStorageStation.EnumObj;
using BMSEnergyStorageStation.Model;

namespace BMSEnergyStorageStation
{
    /// <summary>
    /// 窗体上各控件信息的获取与显示
    /// </summary>
    public partial class FrmIndex : Form
    {
        #region 窗体上数据的显示

        /// <summary>
        /// Show开始确认时的对应阀控状态UI信息
        /// </summary>
        /// <param name="ci"></param>
        /// <param name="isCmmOk"></param>
        delegate void SetVoltViewCallback(CollectedInfo ci,bool isCmmOk);
        /// <summary>
        /// Rebuilds both grids from one snapshot. When isCmmOk is false, every value reads "--" but
        /// the rows stay the same, so the grid shape does not change when communication drops. Off
        /// the UI thread it calls itself again through Invoke, which blocks the caller until the UI
        /// thread has finished the rebuild.
        /// </summary>
        private void SetVoltView(CollectedInfo ci, bool isCmmOk)
        {
            if (this.InvokeRequired)
            {
                SetVoltViewCallback d = new SetVoltViewCallback(SetVoltView);
                this.Invoke(d, new object[] { ci, isCmmOk });
            }
            else
            {
                // Any exception while building or binding is swallowed. The volt grid is bound
                // before the temperature list is built, so a failure in the temperature part
                // leaves new volt rows next to old temperature rows.
                try
                {

                    // The first three rows are summaries. The difference row is the absolute gap:
                    // max 3350 and min 3310 give "40", and swapped values would give the same
                    // text.
                    var voltList = new List<VoltModel>()
                    {
                        new VoltModel(){ Index_str = LanguagePack.GetLanguageText(0.2, "最低"), Volt_str = (isCmmOk?ci.MinCellVal+"":"--") },
                        new VoltModel(){ Index_str = LanguagePack.GetLanguageText(0.1, "最高"), Volt_str = (isCmmOk?ci.MaxCellVal+"":"--") },
                        new VoltModel()
                        {
                            Index_str = LanguagePack.GetLanguageText(0.3, "压差"),
                            Volt_str = (isCmmOk?Math.Abs(ci.MaxCellVal - ci.MinCellVal)+"":"--")
                        }
                    };
                    // Cell numbers are 1-based dictionary keys, so CellsVoltDic must hold every
                    // key from 1 to CellCount. The loop still runs and reads each entry when
                    // isCmmOk is false; only the displayed text becomes "--".
                    for (int i = 1; i <= ci.CellCount; i++)
                    {
                        var cell = ci.CellsVoltDic[i];
                        var model = new VoltModel()
                        {
                            Index_str = i + "",
                            Volt_str = (isCmmOk?cell.Value+"":"--")
                        };
                        if (isCmmOk)
                        {
                            // A true BalanceDic entry shows the translated balancing label (key
                            // 599). A false entry leaves the column blank, which is different from
                            // the "--" shown when communication fails.
                            model.Balance_str = ci.BalanceDic[i] ? LanguagePack.GetLanguageText(599, "均衡") : "";
                        }
                        else
                        {
                            model.Balance_str = "--";
                        }
                        voltList.Add(model);
                    }

                    // Each bind replaces the previous list completely, and the forecolor of column
                    // index 2 is set again after every bind.
                    GridViewVolts.DataSource = voltList;
                    GridViewVolts.Columns[2].DefaultCellStyle.ForeColor = Color.Blue;

                    List<VoltModel> tempList = new List<VoltModel>();
                    // The "(℃)" suffix is stripped from the translated labels because the grid
                    // shows bare numbers. The cast to double makes "f1" give one decimal, so 25
                    // becomes "25.0".
                    tempList.Add(new VoltModel() { Index_str = LanguagePack.GetLanguageText(20.0, "环境").Replace("(℃)", ""), Volt_str = (isCmmOk? ((double)ci.EnvironmentTemperature).ToString("f1") : "--") });
                    tempList.Add(new VoltModel() { Index_str = LanguagePack.GetLanguageText(19.0, "MOS温度").Replace("(℃)", ""), Volt_str = (isCmmOk ? ((double)ci.MosTemperature).ToString("f1") : "--") });
                    // An empty spacer row separates the two fixed sensor readings from the minimum
                    // and maximum rows.
                    tempList.Add(new VoltModel() { Index_str = "", Volt_str = "" });
                    tempList.Add(new VoltModel() { Index_str = LanguagePack.GetLanguageText(0.4, "最低温度"), Volt_str = (isCmmOk ? ci.MinTempVal.ToString("f1") : "--") });
                    tempList.Add(new VoltModel() { Index_str = LanguagePack.GetLanguageText(0.5, "最高温度"), Volt_str = (isCmmOk ? ci.MaxTempVal.ToString("f1") : "--") });
                    // Sensor rows follow the same 1-based rule, so CellsTemperatureDic needs every
                    // key from 1 to TempCount, even when isCmmOk is false.
                    for (int i = 1; i <= ci.TempCount; i++)
                    {
                        var cellTemp = ci.CellsTemperatureDic[i];
                        var model = new VoltModel()
                        {
                            Index_str = i + "",
                            Volt_str = (isCmmOk ? ((double)cellTemp).ToString("f1") : "--")
                        };
                        tempList.Add(model);
                    }

                    GridViewTemps.DataSource = tempList;
                }
                catch { }
            }
        }


        /// <summary>
        /// 设备当前显示的告警标志
        /// </summary>
        private string ShowWarningFlag(byte byteHi, byte byteLw)
        {
            // Each set bit of byteLw, then of byteHi, is tested from 0x01 upward and appends its
            // translated text plus a comma, so the output order follows bit order. For example,
            // byteLw 0x05 with byteHi 0 yields the text for key 159.0, then the text for key
            // 161.0, joined by one comma.
            String warningFlag = "";
            if ((byteLw & 0x01) == 0x01)
            {
                warningFlag += (LanguagePack.GetLanguageText(159.0)) + ",";
            }
            if ((byteLw & 0x02) == 0x02)
            {
                warningFlag += (LanguagePack.GetLanguageText(160.0)) + ",";
            }
            if ((byteLw & 0x04) == 0x04)
            {
                warningFlag += (LanguagePack.GetLanguageText(161.0)) + ",";
            }
            if ((byteLw & 0x08) == 0x08)
            {
                warningFlag += (LanguagePack.GetLanguageText(162.0)) + ",";
            }
            if ((byteLw & 0x10) == 0x10)
            {
                warningFlag += (LanguagePack.GetLanguageText(164.0)) + ",";
            }
            if ((byteLw & 0x20) == 0x20)
            {
                warningFlag += (LanguagePack.GetLanguageText(164.1)) + ",";
            }
            if ((byteLw & 0x40) == 0x40)
            {
                warningFlag += (LanguagePack.GetLanguageText(164.2)) + ",";
            }
            if ((byteLw & 0x80) == 0x80)
            {
                warningFlag += (LanguagePack.GetLanguageText(164.3)) + ",";
            }
            if ((byteHi & 0x01) == 0x01)
            {
                // Bits 0x01 and 0x02 of byteHi append fixed text instead of a language lookup, so
                // they read the same in every language.
                warningFlag += "充电高温" + ",";
            }
            if ((byteHi & 0x02) == 0x02)
            {
                warningFlag += "放电高温" + ",";
            }
            if ((byteHi & 0x04) == 0x04)
            {
                warningFlag += (LanguagePack.GetLanguageText(164.7)) + ",";
            }
            if ((byteHi & 0x08) == 0x08)
            {
                warningFlag += (LanguagePack.GetLanguageText(164.8)) + ",";
            }
            if ((byteHi & 0x10) == 0x10)
            {
                warningFlag += (LanguagePack.GetLanguageText(164.9)) + ",";
            }
            if ((byteHi & 0x20) == 0x20)
            {
                warningFlag += (LanguagePack.GetLanguageText(164.11)) + ",";
            }
            if ((byteHi & 0x40) == 0x40)
            {
                warningFlag += (LanguagePack.GetLanguageText(164.12)) + ",";
            }
            if ((byteHi & 0x80) == 0x80)
            {
                warningFlag += (LanguagePack.GetLanguageText(164.13)) + ",";
            }
            if (!string.IsNullOrEmpty(warningFlag))
            {
                // An empty translated text leaves ",," in the list, which becomes one comma here.
                // Leading and trailing commas are then trimmed.
                warningFlag = warningFlag.Replace(",,", ",");
                warningFlag = warningFlag.TrimEnd(',').TrimStart(',');
            }
            // When both bytes are 0, the result is the translated text for key 659.0 instead of an
            // empty string, so callers can display the return value directly.
            warningFlag = string.IsNullOrEmpty(warningFlag) ? (LanguagePack.GetLanguageText(659.0, "无")) : warningFlag;
            return warningFlag.TrimEnd(',');
        }

        /// <summary>
        /// 设备当前保护标志
        /// </summary>
        /// <param name="bt1H"></param>
        /// <param name="bt0low"></param>
        /// <returns></returns>
        private static string ShowProtectionFlag(byte bt1H, byte bt0low)
        {
            // Uses the same scheme as the warning flags, but the high byte comes first in the
            // parameter list. Only bits 0x01 to 0x40 of each byte are tested, so bit 0x80 of
            // either byte adds nothing to the result.
            String protectionFlag = "";
            if ((bt0low & 0x01) == 0x01)
            {
                protectionFlag += (LanguagePack.GetLanguageText(152.0)) + ",";
            }
            if ((bt0low & 0x02) == 0x02)
            {
                protectionFlag += (LanguagePack.GetLanguageText(153.0)) + ",";
            }
            if ((bt0low & 0x04) == 0x04)
            {
                protectionFlag += (LanguagePack.GetLanguageText(154.0)) + ",";
            }
            if ((bt0low & 0x08) == 0x08)
            {
                protectionFlag += (LanguagePack.GetLanguageText(155.0)) + ",";
            }
            if ((bt0low & 0x10) == 0x10)
            {
                protectionFlag += (LanguagePack.GetLanguageText(156.0)) + ",";
            }
            if ((bt0low & 0x20) == 0x20)
            {
                protectionFlag += (LanguagePack.GetLanguageText(157.0)) + ",";
            }
            if ((bt0low & 0x40) == 0x40)
            {
                protectionFlag += (LanguagePack.GetLanguageText(158.0)) + ",";
            }


            // The high-byte keys are not in ascending order: 0x01 maps to 171.5, 0x08 to 171.2 and
            // 0x40 to 171.1. Output order still follows bit order, not key order.
            if ((bt1H & 0x01) == 0x01)
            {
                protectionFlag += (LanguagePack.GetLanguageText(171.5)) + ",";
            }
            if ((bt1H & 0x02) == 0x02)
            {
                protectionFlag += (LanguagePack.GetLanguageText(171.4)) + ",";
            }
            if ((bt1H & 0x04) == 0x04)
            {
                protectionFlag += (LanguagePack.GetLanguageText(171.3)) + ",";
            }
            if ((bt1H & 0x08) == 0x08)
            {
                protectionFlag += (LanguagePack.GetLanguageText(171.2)) + ",";
            }
            if ((bt1H & 0x10) == 0x10)
            {
                protectionFlag += (LanguagePack.GetLanguageText(172.0)) + ",";
            }
            if ((bt1H & 0x20) == 0x20)
            {
                protectionFlag += (LanguagePack.GetLanguageText(173.0)) + ",";
            }
            if ((bt1H & 0x40) == 0x40)
            {
                protectionFlag += (LanguagePack.GetLanguageText(171.1)) + ",";
            }


            if (!string.IsNullOrEmpty(protectionFlag))
            {
                protectionFlag = protectionFlag.Replace(",,", ",");
                protectionFlag = protectionFlag.TrimEnd(',').TrimStart(',');
            }
            protectionFlag = string.IsNullOrEmpty(protectionFlag) ? (LanguagePack.GetLanguageText(659.0, "无")) : protectionFlag;
            return protectionFlag.TrimEnd(',');
        }

        /// <summary>
        /// Show开始确认时对应的系统状态(充电、充满、放电)
        /// </summary>
        /// <param name="byteLw"></param>
        /// <param name="byteHi"></param>
        private void ShowSystemStatus(byte byteLw, byte byteHi)
        {
            // Each status bit colours a label and, in most cases, its legend twin: a set bit gives
            // Blue and a clear bit gives Gray, so repeating a call with the same bytes changes
            // nothing. Bits are tested against the masks that CommonMethod.BitDic holds for each
            // index. Index 4 of byteLw and indexes above 2 of byteHi are not shown here.
            SetLabelColor(lblLimit, (byteLw & CommonMethod.BitDic[0x00]) == CommonMethod.BitDic[0x00] ? Color.Blue : Color.Gray);
            SetLabelColor(lblLimitLg, (byteLw & CommonMethod.BitDic[0x00]) == CommonMethod.BitDic[0x00] ? Color.Blue : Color.Gray);
            
            SetLabelColor(lblChargeMos, (byteLw & CommonMethod.BitDic[0x01]) == CommonMethod.BitDic[0x01] ? Color.Blue : Color.Gray);
            SetLabelColor(lblChargeMosLg, (byteLw & CommonMethod.BitDic[0x01]) == CommonMethod.BitDic[0x01] ? Color.Blue : Color.Gray);
            // The charge MOS bit also sets its switch button. When the bit is on, the button gets
            // the key 118.1 text and a green background; when off, it gets the key 29.1 text and a
            // dark background. The discharge MOS bit below does the same for its own button.
            if ((byteLw & CommonMethod.BitDic[0x01]) == CommonMethod.BitDic[0x01])
            {
                LanguagePack.GetLanguageText(118.1, "已开", btnChargeMos);
                CommonMethod.SetControlBackColor(btnChargeMos, Color.FromArgb(46, 197, 102));
                CommonMethod.SetControlForeColor(lblCharMosTi, Color.Blue);
            }
            else
            {
                LanguagePack.GetLanguageText(29.1, "已关", btnChargeMos);
                CommonMethod.SetControlBackColor(btnChargeMos, Color.FromArgb(28, 71, 90));
                CommonMethod.SetControlForeColor(lblCharMosTi, Color.Gray);
            }
            
            SetLabelColor(lblDisChargeMos, (byteLw & CommonMethod.BitDic[0x02]) == CommonMethod.BitDic[0x02] ? Color.Blue : Color.Gray);
            SetLabelColor(lblDisChargeMosLg, (byteLw & CommonMethod.BitDic[0x02]) == CommonMethod.BitDic[0x02] ? Color.Blue : Color.Gray);
            if ((byteLw & CommonMethod.BitDic[0x02]) == CommonMethod.BitDic[0x02])
            {
                LanguagePack.GetLanguageText(118.1, "已开", btnDischargeMos);
                CommonMethod.SetControlBackColor(btnDischargeMos, Color.FromArgb(46, 197, 102));
                CommonMethod.SetControlForeColor(lblDisCharMosTi, Color.Blue);
            }
            else
            {
                LanguagePack.GetLanguageText(29.1, "已关", btnDischargeMos);
                CommonMethod.SetControlBackColor(btnDischargeMos, Color.FromArgb(28, 71, 90));
                CommonMethod.SetControlForeColor(lblDisCharMosTi, Color.Gray);
            }
            
            SetLabelColor(lblFangDao, (byteLw & CommonMethod.BitDic[0x03]) == CommonMethod.BitDic[0x03] ? Color.Blue : Color.Gray);
            SetLabelColor(lblFangDaoLg, (byteLw & CommonMethod.BitDic[0x03]) == CommonMethod.BitDic[0x03] ? Color.Blue : Color.Gray);
            
            // lblACin is the only status label here without a legend twin, so only one control
            // changes for this bit.
            SetLabelColor(lblACin, (byteLw & CommonMethod.BitDic[0x05]) == CommonMethod.BitDic[0x05] ? Color.Blue : Color.Gray);
            
            SetLabelColor(lblFire, (byteLw & CommonMethod.BitDic[0x06]) == CommonMethod.BitDic[0x06] ? Color.Blue : Color.Gray);
            SetLabelColor(lblFireLg, (byteLw & CommonMethod.BitDic[0x06]) == CommonMethod.BitDic[0x06] ? Color.Blue : Color.Gray);
            
            SetLabelColor(lblHeater, (byteLw & CommonMethod.BitDic[0x07]) == CommonMethod.BitDic[0x07] ? Color.Blue : Color.Gray);
            SetLabelColor(lblHeaterLg, (byteLw & CommonMethod.BitDic[0x07]) == CommonMethod.BitDic[0x07] ? Color.Blue : Color.Gray);

            SetLabelColor(lblCharge, (byteHi & CommonMethod.BitDic[0x00]) == CommonMethod.BitDic[0x00] ? Color.Blue : Color.Gray);
            SetLabelColor(lblChargeLg, (byteHi & CommonMethod.BitDic[0x00]) == CommonMethod.BitDic[0x00] ? Color.Blue : Color.Gray);
            
            SetLabelColor(lblDisCharge, (byteHi & CommonMethod.BitDic[0x01]) == CommonMethod.BitDic[0x01] ? Color.Blue : Color.Gray);
            SetLabelColor(lblDisChargeLg, (byteHi & CommonMethod.BitDic[0x01]) == CommonMethod.BitDic[0x01] ? Color.Blue : Color.Gray);

            SetLabelColor(lblFully, (byteHi & CommonMethod.BitDic[0x02]) == CommonMethod.BitDic[0x02] ? Color.Blue : Color.Gray);
            SetLabelColor(lblFullyLg, (byteHi & CommonMethod.BitDic[0x02]) == CommonMethod.BitDic[0x02] ? Color.Blue : Color.Gray);
        }

        /// <summary>
        /// 阀控页面按键状态
        /// </summary>
        /// <param name="byteLw"></param>
        /// <param name="byteHi"></param>
        private void ControlStatus(byte byteLw, byte byteHi)
        {
            // Bits 0 to 5 of byteLw, looked up by BitDic index, each drive one control button and
            // its title label. A set bit gives the "on" text, a green background and a blue title.
            // A clear bit gives the "off" text, a dark background and a gray title.
            if ((byteLw & CommonMethod.BitDic[0x00]) == CommonMethod.BitDic[0x00])
            {
                LanguagePack.GetLanguageText(118.1, "已开", btnLimit);
                CommonMethod.SetControlBackColor(btnLimit, Color.FromArgb(46, 197, 102));
                CommonMethod.SetControlForeColor(lblLimitTi, Color.Blue);
            }
            else
            {
                LanguagePack.GetLanguageText(29.1, "已关", btnLimit);
                CommonMethod.SetControlBackColor(btnLimit, Color.FromArgb(28, 71, 90));
                CommonMethod.SetControlForeColor(lblLimitTi, Color.Gray);
            }
            
            if ((byteLw & CommonMethod.BitDic[0x01]) == CommonMethod.BitDic[0x01])
            {
                LanguagePack.GetLanguageText(118.1, "已开", btnFangDao);
                CommonMethod.SetControlBackColor(btnFangDao, Color.FromArgb(46, 197, 102));
                CommonMethod.SetControlForeColor(lblfangdao_ti, Color.Blue);
            }
            else
            {
                LanguagePack.GetLanguageText(29.1, "已关", btnFangDao);
                CommonMethod.SetControlBackColor(btnFangDao, Color.FromArgb(28, 71, 90));
                CommonMethod.SetControlForeColor(lblfangdao_ti, Color.Gray);
            }
            
            if ((byteLw & CommonMethod.BitDic[0x02]) == CommonMethod.BitDic[0x02])
            {
                LanguagePack.GetLanguageText(118.1, "已开", btnBuzzer);
                CommonMethod.SetControlBackColor(btnBuzzer, Color.FromArgb(46, 197, 102));
                CommonMethod.SetControlForeColor(lblBuzzerTi, Color.Blue);
            }
            else
            {
                LanguagePack.GetLanguageText(29.1, "已关", btnBuzzer);
                CommonMethod.SetControlBackColor(btnBuzzer, Color.FromArgb(28, 71, 90));
                CommonMethod.SetControlForeColor(lblBuzzerTi, Color.Gray);
            }
            
            if ((byteLw & CommonMethod.BitDic[0x03]) == CommonMethod.BitDic[0x03])
            {
                LanguagePack.GetLanguageText(118.1, "已开", btnLamp);
                CommonMethod.SetControlBackColor(btnLamp, Color.FromArgb(46, 197, 102));
                CommonMethod.SetControlForeColor(lblLedTi, Color.Blue);
            }
            else
            {
                LanguagePack.GetLanguageText(29.1, "已关", btnLamp);
                CommonMethod.SetControlBackColor(btnLamp, Color.FromArgb(28, 71, 90));
                CommonMethod.SetControlForeColor(lblLedTi, Color.Gray);
            }
            
            if ((byteLw & CommonMethod.BitDic[0x04]) == CommonMethod.BitDic[0x04])
            {
                LanguagePack.GetLanguageText(118.1, "已开", btnHeater);
                CommonMethod.SetControlBackColor(btnHeater, Color.FromArgb(46, 197, 102));
                CommonMethod.SetControlForeColor(lblHeaterTi, Color.Blue);
            }
            else
            {
                LanguagePack.GetLanguageText(29.1, "已关", btnHeater);
                CommonMethod.SetControlBackColor(btnHeater, Color.FromArgb(28, 71, 90));
                CommonMethod.SetControlForeColor(lblHeaterTi, Color.Gray);
            }
            
            if ((byteLw & CommonMethod.BitDic[0x05]) == CommonMethod.BitDic[0x05])
            {
                LanguagePack.GetLanguageText(118.1, "已开", btnFire);
                CommonMethod.SetControlBackColor(btnFire, Color.FromArgb(46, 197, 102));
                CommonMethod.SetControlForeColor(label20, Color.Blue);
            }
            else
            {
                LanguagePack.GetLanguageText(29.1, "已关", btnFire);
                CommonMethod.SetControlBackColor(btnFire, Color.FromArgb(28, 71, 90));
                CommonMethod.SetControlForeColor(label20, Color.Gray);
            }
        }

        /// <summary>
        /// 设备当前故障标记
        /// </summary>
        /// <param name="byteLw"></param>
        /// <param name="byteHi"></param>
        /// <returns></returns>
        private static string ShowFaultFlag(byte byteLw, byte byteHi)
        {
            // The parameter order is the reverse of ShowWarningFlag and ShowProtectionFlag: the
            // low byte comes first, so callers must pass (low, high). Bit 0x40 of byteLw is not
            // tested, and 0x80 is the only bit of byteHi that is.
            String faultFlag = "";

            if ((byteLw & 0x01) == 0x01)
            {
                faultFlag += (LanguagePack.GetLanguageText(165.0)) + ",";
            }
            if ((byteLw & 0x02) == 0x02)
            {
                faultFlag += (LanguagePack.GetLanguageText(166.0)) + ",";
            }
            if ((byteLw & 0x04) == 0x04)
            {
                faultFlag += (LanguagePack.GetLanguageText(167.0)) + ",";
            }
            if ((byteLw & 0x08) == 0x08)
            {
                faultFlag += (LanguagePack.GetLanguageText(167.1)) + ",";
            }
            if ((byteLw & 0x10) == 0x10)
            {
                faultFlag += (LanguagePack.GetLanguageText(168.0)) + ",";
            }
            if ((byteLw & 0x20) == 0x20)
            {
                faultFlag += (LanguagePack.GetLanguageText(169.0)) + ",";
            }
            if ((byteLw & 0x80) == 0x80)
            {
                faultFlag += (LanguagePack.GetLanguageText(171.0)) + ",";
            }
            if ((byteHi & 0x80) == 0x80)
            {
                faultFlag += (LanguagePack.GetLanguageText(658.0)) + ",";
            }

            if (!string.IsNullOrEmpty(faultFlag))
            {
                faultFlag = faultFlag.Replace(",,", ",");
                faultFlag = faultFlag.TrimEnd(',').TrimStart(',');
            }
            faultFlag = string.IsNullOrEmpty(faultFlag) ? (LanguagePack.GetLanguageText(659.0, "无")) : faultFlag;
            return faultFlag.TrimEnd(',');
        }

        #endregion

        #region 获取监控模块应答后的信息，仅在监控中循环使用
        /// <summary>
        /// 等待监控模块的应答，返回监控信息，监控中循环使用
        /// </summary>
        /// <returns></returns>
        private ResponseInfo WaitForFinish_Monitor()
        {
            // Waits in two phases on flags that the receive path sets in _serialPortSendInfo. It
            // first waits up to 1000 ms for the first reply byte, then up to 2500 ms more for the
            // frame to finish. Both loops also end as soon as the port button is closed or
            // monitoring stops. The loops poll with 1 ms sleeps, so this must run on a worker
            // thread rather than the UI thread.
            var response = new ResponseInfo();
            DateTime timeWait = DateTime.Now.AddMilliseconds(1000);
            while (this.IsBtnOpened && this.IsMonitorStarted && DateTime.Now < timeWait && !_serialPortSendInfo.HasRecFirstByte)
            {
                Thread.Sleep(1);
            }
            if (_serialPortSendInfo.HasRecFirstByte)
            {
                DateTime timeWaitRecFinished = DateTime.Now.AddMilliseconds(2500);
                while (this.IsBtnOpened && this.IsMonitorStarted && _serialPortSendInfo.IsMonitorRecFinished == RequestResult.Reqesting && DateTime.Now < timeWaitRecFinished)
                {
                    Thread.Sleep(1);
                }
                // A state still at Reqesting means that either the 2500 ms ran out or the port or
                // monitor was stopped during the wait. Both cases are reported as TimeOut.
                if (_serialPortSendInfo.IsMonitorRecFinished == RequestResult.Reqesting)
                {
                    response.Result = RequestResult.TimeOut;
                }
                else
                {
                    // On completion, recKey, RecPwdBytes and RecCode are copied from the shared
                    // sender state. The result is whatever completion state the receive path set.
                    response.K2 = _serialPortSendInfo.recKey;
                    response.s4_Bytes = _serialPortSendInfo.RecPwdBytes;
                    response.RecCode = _serialPortSendInfo.RecCode;
                    response.Result = _serialPortSendInfo.IsMonitorRecFinished;
                }
            }
            else
            {
                // Without a first byte, RecCode is still copied, so the caller sees whatever code
                // the shared state holds alongside the TimeOut.
                response.RecCode = _serialPortSendInfo.RecCode;
                response.Result = RequestResult.TimeOut;
            }
            _serialPortSendInfo.IsMonitorRecFinished = RequestResult.None;//针对当前的监控项需要手动处理为初始状态，因为不能由对应的监控项来处理，会有重叠
            return response;
        }

        /// <summary>
        /// 监控中手动向监电模块发设置命令后等待返回响应，waitTime=int最高上限时间
        /// </summary>
        /// <returns></returns>
        private ResponseInfo WaitForFinish_Manually(int waitTime)
        {
            // Works like the monitor wait but without the open and started checks. The first-byte
            // wait is 2000 ms and the completion wait uses waitTime. With waitTime 1100, the wait
            // can last up to 2000 + 1100 ms in total.
            var response = new ResponseInfo();
            DateTime waitTime2 = DateTime.Now.AddMilliseconds(2000);
            // Only the first frame of an "update" command at register 32780 replaces the 2000 ms
            // first-byte wait with waitTime.
            if (_serialPortSendInfo.CmdName == "update" && _serialPortSendInfo.RegisterStartAddress == 32780 && _serialPortSendInfo.FrameIndex == 0)//升级中要发送枚举帧
            {
                waitTime2 = DateTime.Now.AddMilliseconds(waitTime);
            }
            while (!_serialPortSendInfo.HasRecFirstByte && DateTime.Now < waitTime2)
            {
                Thread.Sleep(1);
            }
            if (_serialPortSendInfo.HasRecFirstByte)
            {
                DateTime timeWaitRecFinished = DateTime.Now.AddMilliseconds(waitTime);
                while (_serialPortSendInfo.IsManuallyAnalysisFinished == RequestResult.Reqesting && DateTime.Now < timeWaitRecFinished)
                {
                    Thread.Sleep(1);
                }
                if (_serialPortSendInfo.IsManuallyAnalysisFinished == RequestResult.Reqesting)
                {
                    response.Msg = LanguagePack.GetLanguageText(79, "通讯超时");
                    response.Result = RequestResult.TimeOut;
                }
                else
                {
                    response.K2 = _serialPortSendInfo.recKey;
                    response.s4_Bytes = _serialPortSendInfo.RecPwdBytes;
                    response.RecCode = _serialPortSendInfo.RecCode;
                    // The message is taken from RecCode through GetMsgByErrorCode. RecCode must
                    // therefore hold a value whenever the analysis state leaves Reqesting, or
                    // .Value throws here.
                    response.Msg = GetMsgByErrorCode(_serialPortSendInfo.RecCode.Value);
                    response.Result = _serialPortSendInfo.IsManuallyAnalysisFinished;
                }
            }
            else
            {
                response.Msg = LanguagePack.GetLanguageText(79, "通讯超时");
                response.Result = RequestResult.TimeOut;
            }
            _serialPortSendInfo.IsManuallyAnalysisFinished = RequestResult.None;//为等待下次 手动发送命令前需要设置为初始值
            return response;
        }
        #endregion

        #region 绑定UI操作事件（读取参数与更改参数）

        /// <summary>
        /// 监控中手动查询与修改操作
        /// </summary>
        /// <param name="sendInfo"></param>
        /// <param name="waitTime"></param>
        private void ManualSendCmd(SenderInfo sendInfo, int waitTime)
        {
            // needMonitorContinue decides whether the finally block resumes monitoring. Only the
            // ResetParams path clears it.
            bool needMonitorContinue = true;
            try
            {
                _manuallyResponseErrorMsg = "";
                // Cmd 3 selects the waiting text for key 592.1; every other command uses key 592.
                var lang = LanguagePack.GetLanguageText(sendInfo.Cmd == 3 ? 592.1 : 592, "正在执行中，请稍候...");
                winBase.WaitingShow(ImgType.Loading, lang);

                // Monitoring is paused before the send and resumed in finally. Every exit path,
                // including an exception from SerialPortSend, therefore restores it, unless
                // needMonitorContinue was cleared.
                MonitorPause();
                //监控暂停后，如果有正在处理的监控命令则要等待一下，让监控上位机应答先处理完
                if (this.IsMonitorStarted)
                {
                    Thread.Sleep(800);
                }
                // waitTime comes from the caller: 2000 ms for reads and 1100 ms for writes queued
                // by the helpers below.
                var response = SerialPortSend(sendInfo, waitTime);
                if (response.Result == RequestResult.Success)
                {
                    // A Success result can still come with a non-empty _manuallyResponseErrorMsg,
                    // which was cleared at the start of this method. In that case a warning with
                    // that text is shown instead of the success text.
                    if (string.IsNullOrEmpty(_manuallyResponseErrorMsg))
                    {
                        lang = "";
                        switch (sendInfo.CmdModeWriteOrRead)
                        {
                            case Mode.Read:
                                lang = LanguagePack.GetLanguageText(541, "读取完成。");
                                break;
                            case Mode.Write:
                                if (sendInfo.CmdName == "shutDown")
                                {
                                    lang = LanguagePack.GetLanguageText(59, "操作成功。");
                                    // After a successful shutDown command, the port is toggled
                                    // through OpenOrClosePort.
                                    OpenOrClosePort();
                                }
                                else if (sendInfo.CmdName == "ResetParams")//恢复出厂设置后再读取
                                {
                                    // After a factory reset, the success message stays for one
                                    // second and parameters are read again through
                                    // btnReadParams_Click. The return still runs finally, but
                                    // because needMonitorContinue is false, it neither resumes
                                    // monitoring nor closes the waiting window.
                                    lang = LanguagePack.GetLanguageText(543, "设置成功。");
                                    winBase.WaitingShow(ImgType.Ok, lang);
                                    Thread.Sleep(1000);
                                    needMonitorContinue = false;
                                    btnReadParams_Click(btnReadParams, null);
                                    return;
                                }
                                else
                                {
                                    lang = LanguagePack.GetLanguageText(543, "设置成功。");
                                }
                                break;
                        }
                        winBase.WaitingShow(ImgType.Ok, lang);
                    }
                    else
                    {
                        winBase.WaitingShow(ImgType.Warning, _manuallyResponseErrorMsg);
                    }
                }
                else
                {
                    winBase.WaitingShow(ImgType.Warning, response.Msg);
                }
            }
            finally
            {
                #region 20190526 为解决主板采集不响应问题，一次手动命令后延时一会重新开启监控
                // The DefaultWaitTime delay runs on every path, including failures, before
                // monitoring restarts.
                Thread.Sleep(DefaultWaitTime);
                if (needMonitorContinue)
                {
                    MonitorContinue();
                    winBase.WaitingClose(500);
                }
                #endregion
            }
        }

        /// <summary>
        /// 监控中模拟手动读取指定寄存器的值
        /// </summary>
        /// <param name="startAddress"></param>
        /// <param name="registerNum"></param>
        /// <param name="controllerAddress"></param>
        private void ManualRegisters_Read(ushort startAddress, byte registerNum, byte controllerAddress)
        {
            // Shows a 500 ms warning and stops if the port is closed. Otherwise it builds a Cmd 3
            // request and queues ManualSendCmd with a 2000 ms wait. The method returns at once, so
            // the UI thread never blocks on the polling waits, and results appear only in the
            // waiting window.
            if (!bms_SerialPort.IsOpen)
            {
                winBase.WaitingShowThenClose(ImgType.Warning, LanguagePack.GetLanguageText(30.0, "请先打开串口"), 500);
                return;
            }
            var sendInfo = new SenderInfo()
            {
                Cmd = 3,
                RegisterStartAddress = startAddress,
                RegisterNum = registerNum,
                CmdType = CmdType.Manually,
                ControllerAddress = controllerAddress,
            };
            ThreadPool.QueueUserWorkItem(_ => ManualSendCmd(sendInfo, 2000));
            Thread.Sleep(1);
        }

        /// <summary>
        /// 监控中模拟手动写操作指定寄存器的值
        /// </summary>
        /// <param name="startAddress"></param>
        /// <param name="registerNum"></param>
        /// <param name="controllerAddress"></param>
        /// <param name="registerByteList"></param>
        /// <param name="cmdName"></param>
        private void ManualRegisters_Write(ushort startAddress, byte registerNum, byte controllerAddress, byte[] registerByteList, string cmdName = "")
        {
            // Works like the read but sends Cmd 16 with Mode.Write and the bytes to write. cmdName
            // lets ManualSendCmd recognise "shutDown" and "ResetParams" for their extra steps.
            // registerNum and the length of registerByteList are passed through as given, without
            // any check that they match.
            if (!bms_SerialPort.IsOpen)
            {
                winBase.WaitingShowThenClose(ImgType.Warning, LanguagePack.GetLanguageText(30.0, "请先打开串口"), 500);
                return;
            }
            var sendInfo = new SenderInfo()
            {
                Cmd = 16,
                RegisterStartAddress = startAddress,
                RegisterNum = registerNum,
                CmdType = CmdType.Manually,
                CmdModeWriteOrRead = Mode.Write,
                ControllerAddress = controllerAddress,
                WriteRegisterBytes = registerByteList,
                CmdName = cmdName
            };
            ThreadPool.QueueUserWorkItem(_ => ManualSendCmd(sendInfo, 1100));
            Thread.Sleep(1);
        }

        #endregion

        #region 显示可用端口并自动尝试连接设备

        delegate int ShowPortsCallBack();
        private int ShowPorts()
        {
            // May be called from any thread. Invoke returns the count as object, which is cast
            // back to int.
            if (cmbPort.InvokeRequired)
            {
                ShowPortsCallBack cb = new ShowPortsCallBack(ShowPorts);
                return (int)cmbPort.Invoke(cb);
            }
            else
            {
                // Ports are only ever added to the list, never removed. The return value is the
                // number of ports present now, not the item count. For example, with items COM1
                // and COM3 and only COM3 present, two items remain and 1 is returned.
                string[] ports = SerialPort.GetPortNames();
                foreach (string str in ports)
                {
                    if (true != cmbPort.Items.Contains(str))
                    {
                        cmbPort.Items.Add(str);
                    }
                }
                // The first item is selected only when nothing is selected yet, so the user's
                // choice survives later refreshes.
                if (cmbPort.Items.Count > 0 && cmbPort.SelectedIndex < 0)
                {
                    cmbPort.SelectedIndex = 0;
                }
                return ports.Length;
            }
        }

        private void TryConnected(string connectMsg = null)
        {
            // The optional message is shown for 1500 ms. With zero ports, a message box appears
            // and the form is activated again; otherwise this only refreshes the port list.
            if (!string.IsNullOrEmpty(connectMsg))
            {
                winBase.WaitingShowThenClose(ImgType.Loading, connectMsg, 1500);
            }
            var portLen = ShowPorts();
            if (portLen < 1)
            {
                CommonMethod.MessageBox(this, LanguagePack.GetLanguageText(7, "没有串口...").ToString());
                CommonMethod.FormActivate(this);
                return;
            }
        }
        #endregion

        #region 窗体显示控制
        #region 进度条显示
        /// <summary>
        /// 开启进度条定时器
        /// </summary>
        private void StartProgressBarTimer()
        {
            // The timer fires once, 100 ms after start (period -1). Each callback schedules the
            // next run 300 ms later in its finally block, so callbacks never overlap and the chain
            // continues even when a run returns early or throws.
            TimerCallback timeCallBack = new TimerCallback(ProgressBarTimerCall);
            _progressBarTimer = new System.Threading.Timer(timeCallBack);
            _progressBarTimer.Change(100, -1);
        }
        private void ProgressBarTimerCall(object obj)
        {
            try
            {
                // While the port is closed or monitoring is stopped, the bar is left unchanged,
                // but finally still reschedules, so checks continue every 300 ms.
                if (!this.IsBtnOpened || !this.IsMonitorStarted)
                    return;
                // WaitOne blocks this timer thread while monitoring is paused. The bar freezes
                // during manual commands, and the next run is scheduled only after the pause ends.
                this.MonitorPauseEvent.WaitOne();
                // Normal advances the bar in green and Both advances it in orange. Abnormal holds
                // the value at 2 in red. Other leaves the bar as it is.
                switch (this.MonitorCommStatus)
                {
                    case CommunicationStatus.Other:
                        break;
                    case CommunicationStatus.Normal:
                        SetProgressBarValue();
                        CommonMethod.SetBarForeColor(pgbarDoing, Color.FromArgb(46, 197, 102));
                        LanguagePack.GetLanguageText(666, "正常", pgbarDoing);
                        break;
                    case CommunicationStatus.Both:
                        SetProgressBarValue();
                        CommonMethod.SetBarForeColor(pgbarDoing, Color.Orange);
                        LanguagePack.GetLanguageText(667, "异常", pgbarDoing);
                        break;
                    case CommunicationStatus.Abnormal:
                        SetProgressBarValue(2);
                        CommonMethod.SetBarForeColor(pgbarDoing, Color.Red);
                        LanguagePack.GetLanguageText(667, "异常", pgbarDoing);
                        break;
                    default:
                        break;
                }
            }
            finally { 
                _progressBarTimer.Change(300, -1);
            }    
        }

        delegate void ToolStripProgressBarCallback(int? val = null);
        /// <summary>
        /// 定时设置进度条
        /// </summary>
        private void SetProgressBarValue(int? val = null)
        {
            if (pgbarDoing.InvokeRequired)
            {
                ToolStripProgressBarCallback cb = new ToolStripProgressBarCallback(SetProgressBarValue);
                pgbarDoing.Invoke(cb, new object[] { val });
            }
            else
            {
                // An explicit value is assigned directly and does not touch _isFirstMaxValOfCycle.
                if (val.HasValue)
                {
                    pgbarDoing.Value = val.Value;
                }
                else
                {
                    // Without a value, the bar steps until it reaches Maximum. At Maximum,
                    // _isFirstMaxValOfCycle alternates between holding one extra tick and wrapping
                    // to 1. With Maximum 10 and step 1, the sequence is 9, 10, 10 (flag true, now
                    // set false), then 1 (flag set true).
                    if (pgbarDoing.Value < pgbarDoing.Maximum)
                    {
                        pgbarDoing.PerformStep();
                    }
                    else
                    {
                        if (_isFirstMaxValOfCycle)
                        {
                            pgbarDoing.Value = pgbarDoing.Maximum;
                            _isFirstMaxValOfCycle = false;
                        }
                        else
                        {
                            pgbarDoing.Value = 1;
                            _isFirstMaxValOfCycle = true;
                        }
                    }
                }
            }
        }
        #endregion
        #region 表格独特的颜色并控制"开"与"关"
        delegate void LabelColorCallback(Control ctrl, Color color);
        private void SetLabelColor(Control ctrl, Color color)
        {
            // May be called from any thread; the control and colour are passed to Invoke as
            // separate arguments.
            if (ctrl.InvokeRequired)
            {
                LabelColorCallback cb = new LabelColorCallback(SetLabelColor);
                ctrl.Invoke(cb, ctrl, color);
            }
            else
            {
                ctrl.ForeColor = color;
                try
                {
                    // The text is swapped only when the colour is exactly ControlDarkDark ("on"
                    // text to "off") or Highlight ("off" to "on"). Other colours, such as the Blue
                    // and Gray passed in this file, change only ForeColor.
                    if (color == SystemColors.ControlDarkDark)
                    {
                        ctrl.Text = ctrl.Text.Replace(LanguagePack.GetLanguageText(118, "开"), LanguagePack.GetLanguageText(29, "关"));
                    }
                    else if (color == SystemColors.Highlight)
                    {
                        ctrl.Text = ctrl.Text.Replace(LanguagePack.GetLanguageText(29, "关"), LanguagePack.GetLanguageText(118, "开"));
                    }
                }
                finally { }
            }
        }
        #endregion
        #endregion
    }

}
