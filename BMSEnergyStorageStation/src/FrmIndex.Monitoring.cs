/*
 * Runs the monitoring side of the main form. One-shot System.Threading timers restart themselves
 * in their finally blocks, which gives separate loops for sending polling commands, parsing
 * received entities, refreshing on-screen statistics, moving queued rows into the grids and frame
 * log, and flushing rows to SQLite. PollingSend walks controller addresses from MonitorAddr_from
 * to MonitorAddr_max and makes two register reads per address through SerialPortSend, which writes
 * the bytes and then blocks in a wait routine chosen by command type. RealDataFormat turns a
 * CollectedInfo into a row keyed by numeric column codes and queues it for the real-time grid and
 * for auto-save; the timer loops drain those queues while holding a lock on each queue object.
 * Manual reads call MonitorPause before sending and MonitorContinue afterwards, so they don't
 * overlap polling on the shared port and the shared _serialPortSendInfo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Xml;
using System.IO;
using System.Configuration;
using System.IO.Ports;
using DevComponents.DotNetBar.Controls;
using BMSEnergyStorageStation;
using BMSEnergyStorageStation.Model;
using static BMSEnergyStorageStation.EnumObj;
using BMS.Entity;
using BMS_CANBUS.Agreements;
using System.Threading;
using System.Data.SQLite;

namespace BMSEnergyStorageStation {
    /// <summary>
    /// 界面程序主菜单模块
    /// </summary>
    public partial class FrmIndex : Form {
        /// <summary>
        /// 监控指令的初始化
        /// </summary>
        private void MonitorSenderInfoInit() {
            _monitorCount = 0;
            _isFirstStartMonitor = true;
            // TryParse leaves the out value at 0 when a setting is missing or not a number, so an
            // absent "start" or "cNum" key yields a first-part read from register 0 with a count
            // of 0.
            ushort.TryParse(System.Configuration.ConfigurationManager.AppSettings["start"] ?? "", out _startAddrConfig);
            byte.TryParse(System.Configuration.ConfigurationManager.AppSettings["cNum"] ?? "", out _registerCountConfig);
            MonitorSenderInfo.CmdType = CmdType.Monitor;
            // Command code 3 is also the code the stored-record read uses for its register reads;
            // PollingSend later rewrites the start address and count for every part, but the
            // command type and code set here stay fixed.
            MonitorSenderInfo.Cmd = 0x03;
            MonitorSenderInfo.RegisterStartAddress = _startAddrConfig;
            MonitorSenderInfo.RegisterNum = _registerCountConfig;
        }
        /// <summary>
        /// 打开和关闭通信串口
        /// </summary>
        private void btnOpenCloseSerialPort_Click(object sender, EventArgs e) {
            OpenOrClosePort();
        }
        delegate void OpenOrClosePortCallBack();
        /// <summary>
        /// 打开或关闭串口
        /// </summary>
        private void OpenOrClosePort() {
            // Calls from a non-UI thread are re-dispatched to the button's thread through the
            // delegate, so the else branch always touches the controls on the UI thread.
            if (btnOpenOrClose.InvokeRequired) {
                OpenOrClosePortCallBack callBack = OpenOrClosePort;
                btnOpenOrClose.Invoke(callBack);
            } else {
                // The button caption is the only open/closed state used here: if it matches the
                // localized close text (key 2), the port is treated as open and gets closed;
                // otherwise an open is attempted.
                if (btnOpenOrClose.Text == LanguagePack.GetLanguageText(2, "关闭串口")) {
                    SerialPortClose();
                    LanguagePack.GetLanguageText(1, "打开串口", btnOpenOrClose);
                    btnOpenOrClose.BackColor = Color.FromArgb(23, 163, 173);
                    cmbPort.Enabled = true;
                    cmbBaudRate.Enabled = true;
                    CommonMethod.SetBarForeColor(pgbarDoing, Color.FromArgb(46, 197, 102));
                    LanguagePack.GetLanguageText(666.16, "已关闭", pgbarDoing);
                    SetProgressBarValue(0);
                } else {
                    // The UI changes only when SerialPortOpen returns true, so a failed open
                    // leaves the button, combos and progress bar in the closed state.
                    if (SerialPortOpen()) {
                        LanguagePack.GetLanguageText(2, "关闭串口", btnOpenOrClose);
                        btnOpenOrClose.BackColor = Color.ForestGreen;
                        cmbPort.Enabled = false;
                        cmbBaudRate.Enabled = false;
                        CommonMethod.SetBarForeColor(pgbarDoing, Color.FromArgb(46, 197, 102));
                        LanguagePack.GetLanguageText(666.17, "已打开", pgbarDoing);
                        SetProgressBarValue(0);

                        // Setting Checked in code raises the checkbox's CheckedChanged event, so
                        // any handler attached to it runs here on the UI thread right after the
                        // port opens.
                        chkMonitorStart.Checked = true;
                    }
                }
            }
        }
        #region 定时器操作
        /// <summary>
        /// 启动定时刷新数据表格
        /// 按设定的间隔刷新一次
        /// </summary>
        private void RealToGridViewTimerStart() {
            TimerCallback tcb = RealToGridViewTimerCall;
            // The timer is created with no due time and started by Change with an infinite period,
            // so it fires once; the callback re-arms it, which means a new run never starts while
            // the previous one is still working.
            _realToGridViewTimer = new System.Threading.Timer(tcb);
            _realToGridViewTimer.Change(1, Timeout.Infinite);
        }
        /// <summary>
        /// 定时器回调函数，刷新数据表格
        /// </summary>
        private void RealToGridViewTimerCall(object obj) {
            try {
                ToListView();
                FramesToListMsg();
            } catch {
            } finally {
                // Re-arming in finally keeps the loop alive even when ToListView or
                // FramesToListMsg throws; the next run starts ToListViewInterval milliseconds
                // after this one ends.
                _realToGridViewTimer.Change(ToListViewInterval, Timeout.Infinite);
            }
        }
        /// <summary>
        /// 数据保存到数据库的定时器启动
        /// </summary>
        private void SaveToDataBaseTimerStart() {
            TimerCallback tcb = SaveToDataBaseTimerCall;
            _saveToDataBaseTimer = new System.Threading.Timer(tcb);
            _saveToDataBaseTimer.Change(3000, Timeout.Infinite);
        }
        /// <summary>
        /// 数据保存到数据库的定时器回调函数
        /// 每1秒保存一次
        /// </summary>
        /// <param name="obj"></param>
        private void SaveToDataBaseTimerCall(object obj) {
            try {
                // Below 100 saved rows every tick flushes; after that, a flush waits until more
                // than 5 rows are queued. For example, with 150 rows saved and 3 queued nothing is
                // written; with 6 queued all six go in one batch.
                if (_totalRecordRowCount < 100
                    || (_totalRecordRowCount >= 100 && _realRowsToSaveQue.Count > 5)) {
                    List<Dictionary<double, string>> list = new List<Dictionary<double, string>>();
                    // The lock covers only the dequeue, so RealDataFormat can keep queueing while
                    // the database write below runs outside the lock.
                    lock (_realRowsToSaveQue) {
                        while (_realRowsToSaveQue.Count > 0) {
                            list.Add(_realRowsToSaveQue.Dequeue());
                        }
                    }
                    AutoSaveToDatabase(list);
                }
            } catch {

            } finally {
                // The first save runs 3000 ms after start and later ones 1000 ms after the
                // previous run ends, whether it flushed or not.
                _saveToDataBaseTimer.Change(1000, Timeout.Infinite);
            }
        }
        /// <summary>
        /// 数据解析定时器启动
        /// </summary>
        private void RecStart() {
            TimerCallback tb = new TimerCallback(RecTimer_Tick);
            _recTimer = new System.Threading.Timer(tb);
            _recTimer.Change(100, Timeout.Infinite);
        }
        /// <summary>
        /// 数据解析定时器回调函数
        /// </summary>
        /// <param name="mObject"></param>
        private void RecTimer_Tick(object mObject) {
            try {
                // The count is checked without the lock as a fast exit; returning still passes
                // through finally, so the timer is re-armed.
                if (_recEntityQue.Count < 1) return;
                List<ReEntity> entityList = new List<ReEntity>();
                lock (_recEntityQue) {
                    while(_recEntityQue.Count > 0) {
                        entityList.Add(_recEntityQue.Dequeue());
                    }
                }
                foreach (var entity in entityList) {
                    // Entities are parsed outside the lock, so receive code that adds to
                    // _recEntityQue isn't held up by slow parsing.
                    EntityAnalysis(entity);
                }
            } catch { }
            finally {
                // The 1 ms re-arm makes this close to a continuous poll of the receive queue.
                _recTimer.Change(1, Timeout.Infinite);
            }
        }
        private void cmbBaudRate_SelectedValueChanged(object sender, EventArgs e) {
            // SelectedItem + "" turns a null selection into an empty string, which fails to parse
            // and sets Baudrate to 0.
            int.TryParse(cmbBaudRate.SelectedItem + "", out Baudrate);
        }
        /// <summary>
        /// 启动界面统计数据更新定时器
        /// </summary>
        private void UiShowTimerStart() {
            TimerCallback tcb = UiShowTimerCall;
            _uiShowTimer = new System.Threading.Timer(tcb);
            _uiShowTimer.Change(10, Timeout.Infinite);
        }
        /// <summary>
        /// 界面统计数据更新定时器回调函数
        /// </summary>
        /// <param name="obj"></param>
        private void UiShowTimerCall(object obj) {
            try {
                // The screen is refreshed only while the port button is open and monitoring is
                // started; the timer keeps ticking otherwise.
                if (IsBtnOpened && IsMonitorStarted) {
                    if (IsPollingShow) {
                        UiShowIntervalTimes++;
                        // At 200 ms per tick plus run time, every sixth tick (counter 6, 12, 18,
                        // …) calls SetComboBoxSelectedAdd on the address combo, roughly every 1.2
                        // s or more.
                        if (UiShowIntervalTimes % 6 == 0) {// 轮询展示定时次数
                            CommonMethod.SetComboBoxSelectedAdd(cmbxAddrShow);
                        }
                    }
                    ShowMonitorDataToUi(ShowAddr);
                }
            } catch {
            } finally {
                // Re-armed 200 ms after each run ends, including runs that threw into the empty
                // catch.
                _uiShowTimer.Change(200, Timeout.Infinite);
            }
        }
        /// <summary>
        /// 采集指令发送定时器开启
        /// </summary>
        private void MonitorSendTimerStart() {
            TimerCallback tcb = MonitorSendTimerCall;
            _monitorSendTimer = new System.Threading.Timer(tcb);
            _monitorSendTimer.Change(100, Timeout.Infinite);
        }
        /// <summary>
        /// 采集指令定时器循环回调函数
        /// </summary>
        /// <param name="obj"></param>
        private void MonitorSendTimerCall(object obj) {
            try {
                // While IsUpdating is set the callback returns at once, but finally still re-arms
                // it every 1 ms, so polling resumes as soon as the flag clears.
                if (IsUpdating) return;
                // MonitorPause resets this event, so the timer thread blocks here until
                // MonitorContinue sets it again.
                MonitorPauseEvent.WaitOne();
                PollingSend();
            } finally {
                _monitorSendTimer.Change(1, Timeout.Infinite);
            }
        }
        /// <summary>
        /// 监控指令轮询模式指令发送
        /// </summary>
        private void PollingSend() {
            // Checked again inside PollingSend, together with a second wait on the pause event,
            // because a pause may begin between the callback's wait and this call.
            if (!IsBtnOpened || !IsMonitorStarted) return;
            MonitorPauseEvent.WaitOne();
            // 响应信息的初始化
            ResponseInfo result = new ResponseInfo();
            try {
                // Every address is read in two parts: part 1 uses the configured start and count,
                // and part 2 (set after part 1 succeeds) reads 120 registers from 256.
                MonitorSenderInfo.PartIndex = 1;
                MonitorSenderInfo.RegisterStartAddress = _startAddrConfig;
                MonitorSenderInfo.RegisterNum = _registerCountConfig;
                // MonitorChangeToAddr is advanced in finally after each address, so this moves the
                // request to the next device in the cycle.
                if (MonitorSenderInfo.ControllerAddress != MonitorSenderInfo.MonitorChangeToAddr)
                    MonitorSenderInfo.ControllerAddress = MonitorSenderInfo.MonitorChangeToAddr;
                while (true) {
                    // Flags are checked before and after the blocking send, so closing or pausing
                    // mid-exchange abandons this address; the return still runs finally, which
                    // sleeps 150 ms and moves on to the next address.
                    if (!IsBtnOpened || !IsMonitorStarted || IsMonitorPause) return;
                    result = SerialPortSend(MonitorSenderInfo, 0);
                    if (!IsBtnOpened || !IsMonitorStarted || IsMonitorPause) return;
                    if (result.Result == RequestResult.Success) {
                        if (MonitorSenderInfo.PartIndex == 1) {
                            // Leaves a 105 ms gap before the part-2 read and loops back with the
                            // changed start and count.
                            Thread.Sleep(105);
                            MonitorSenderInfo.PartIndex = 2;
                            MonitorSenderInfo.RegisterStartAddress = 256;
                            MonitorSenderInfo.RegisterNum = 120;
                            continue;
                        } else {
                            // The status becomes Normal only after both parts succeed in the same
                            // visit.
                            RefreshCommStatus(MonitorSenderInfo.ControllerAddress,
                                CommunicationStatus.Normal);
                            break;
                        }
                    } else {
                        // A failed part is retried until FailTimes reaches 2. For example, the
                        // first failure sets FailTimes to 1, sleeps 100 ms and resends the same
                        // part; a second failure makes it 2 and breaks to the next address. A
                        // device already at 2 or more gets only one try per cycle, because the
                        // next failure makes it 3.
                        RefreshCommStatus(MonitorSenderInfo.ControllerAddress,
                            CommunicationStatus.Abnormal);
                        if (_collectedInfoDic[MonitorSenderInfo.ControllerAddress].FailTimes >= 2)
                            break;// 连续超时认为通信异常，则跳出到下个地址采集

                        Thread.Sleep(100);
                        if (!IsMonitorStarted || IsMonitorPause) return;
                    }
                }
                // Counts address visits that end by break, whether successful or given up after
                // failures; returns on pause or close skip it.
                _monitorCount++;
                // The first-start flag is cleared once more than one visit has completed.
                if (_isFirstStartMonitor && _monitorCount > 1) {
                    _isFirstStartMonitor = false;
                }
                // Wrapping to 100 rather than 0 keeps the counter above 1, so the first-start
                // condition can't come back after the wrap.
                if (_monitorCount > 99999) _monitorCount = 100;
            } catch {
            } finally {
                // 采集间隔休眠
                Thread.Sleep(150);
                // Round robin through the range. For example, from 3 with a count of 3 (max 5),
                // the order is 3, 4, 5, 3, …
                if (MonitorSenderInfo.MonitorChangeToAddr < MonitorAddr_max) {
                    MonitorSenderInfo.MonitorChangeToAddr++;
                } else {
                    MonitorSenderInfo.MonitorChangeToAddr = MonitorAddr_from;
                }
            }
        }
        /// <summary>
        /// 停止采集指令发送
        /// </summary>
        public void MonitorPause() {
            if (!IsMonitorPause) {
                // Resetting first stops the sender before its next send; the wait below then lets
                // an in-flight monitor exchange finish before a manual command takes the port.
                MonitorPauseEvent.Reset();
                IsMonitorPause = true;

                // This spins until the current request's monitor status leaves Reqesting, then
                // waits a further 100 ms before returning to the caller.
                while (_serialPortSendInfo.IsMonitorRecFinished == RequestResult.Reqesting) {
                    Thread.Sleep(1);
                }
                Thread.Sleep(100);
            }
        }
        /// <summary>
        /// 持续采集指令发送
        /// </summary>
        public void MonitorContinue() {
            // Setting the event releases the timer thread blocked in MonitorSendTimerCall or
            // PollingSend.
            if (IsMonitorPause) {
                MonitorPauseEvent.Set();
                IsMonitorPause = false;
            }
        }
        #endregion
        #region 通信发送；串口接收数据解析
        /// <summary>
        /// 通信指令发送；等待数据接收；分片包处理
        /// </summary>
        /// <param name="sendInfo">要发送的指令</param>
        /// <param name="waitTime">等待时间 0-说明是采集指令 非0-对应的超时时间</param>
        /// <returns>响应指令</returns>
        public ResponseInfo SerialPortSend(SenderInfo sendInfo, int waitTime) {
            // The request becomes the shared current request; MonitorPause reads its
            // IsMonitorRecFinished, so the status set below must be Reqesting before the bytes go
            // out.
            _serialPortSendInfo = sendInfo;
            _serialPortSendInfo.HasRecFirstByte = false;
            _serialPortSendInfo.CmdTime = DateTime.Now;
            _serialPortSendInfo.CmdTimeStr = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            _surplusBytes = new byte[0];
            ResponseInfo result = new ResponseInfo();
            // Only the status field that matches the command type is marked Reqesting; the other
            // keeps whatever value it had.
            if (sendInfo.CmdType == CmdType.Monitor) {// 监控指令
                _serialPortSendInfo.IsMonitorRecFinished = RequestResult.Reqesting;
            } else {// 手动请求指令
                _serialPortSendInfo.IsManuallyAnalysisFinished = RequestResult.Reqesting;
            }
            try {
                // 数据发送
                string mStr = "";// 字符串格式的字节缓存
                // When UpdateBytes is non-empty it takes priority over SendDatas for both the log
                // text and the write. For example, bytes 0x01 0x03 give the text "01 03 ".
                if (sendInfo.UpdateBytes.Length != 0) {
                    for (int mIndex = 0; mIndex < sendInfo.UpdateBytes.Length; mIndex++) {
                        mStr += sendInfo.UpdateBytes[mIndex].ToString("X2") + " ";
                    }
                } else {
                    for (int mIndex = 0; mIndex < sendInfo.SendDatas.Length; mIndex++) {
                        mStr += sendInfo.SendDatas[mIndex].ToString("X2") + " ";
                    }
                }
                //字符串方式显示具体数据
                RecAndSendData mSendData = new RecAndSendData {
                    TimeStr = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss.fff"),
                    Direction = "↘",
                    DataStr = mStr
                };
                //列表里面显示
                if (IsShowCmd) {
                    CommonMethod.RecAndSendViewRowAdd(gridVwSendAndRec, mSendData);
                }
                if (sendInfo.UpdateBytes.Length != 0) {
                    bms_SerialPort.Write(sendInfo.UpdateBytes, 0, sendInfo.UpdateBytes.Length);
                } else {
                    bms_SerialPort.Write(sendInfo.SendDatas, 0, sendInfo.SendDatas.Length);
                }
                // A command type other than Monitor or Manually returns the default ResponseInfo
                // without waiting for a reply.
                switch (sendInfo.CmdType) {
                    case CmdType.Monitor:
                        result = WaitForFinish_Monitor();
                        break;
                    case CmdType.Manually:
                        result = WaitForFinish_Manually(waitTime);
                        break;
                }
                return result;
            } catch {
                // Any exception from logging, writing or waiting is reported as TimeOut after a
                // reopen attempt, so PollingSend counts it as an ordinary failure.
                OpenWhenError();
                result.Result = RequestResult.TimeOut;
                return result;
            }
        }
        private void OpenWhenError() {
            // Reopening is attempted only while monitoring runs unpaused; the port is closed first
            // because SerialPort.Open throws if the port is already open.
            if (IsMonitorStarted && !IsMonitorPause) {
                try {
                    if (bms_SerialPort.IsOpen) {
                        bms_SerialPort.Close();
                    }
                    bms_SerialPort.Open();
                } catch {
                }
            }
        }
        /// <summary>
        /// 收集器的通信状态设置
        /// </summary>
        /// <param name="addr">收集器通信地址</param>
        /// <param name="status">通信结果</param>
        private void RefreshCommStatus(byte addr, CommunicationStatus status) {
            // Normal clears the failure count at once. Abnormal increments it, and the status
            // turns Abnormal only from the second consecutive failure: one failure gives FailTimes
            // 1 with the status unchanged; two give 2 and Abnormal.
            if (status == CommunicationStatus.Normal) {//收到数据成功
                _collectedInfoDic[addr].FailTimes = 0;
                _collectedInfoDic[addr].CommStatus = CommunicationStatus.Normal;
            } else if (status == CommunicationStatus.Abnormal) {
                _collectedInfoDic[addr].FailTimes++;
                if (_collectedInfoDic[addr].FailTimes > 1) {
                    _collectedInfoDic[addr].CommStatus = CommunicationStatus.Abnormal;
                }
            }
        }
        #endregion
        private byte MonitorAddr_max {
            get {
                // Last address of the cycle. For example, from 3 with a count of 5 gives 7; the
                // cast to byte keeps only the low 8 bits of the sum.
                return (byte)(MonitorAddr_from + MonitorAddrCount - 1);
            }
        }
        private void cmbxAddFrom_SelectedIndexChanged(object sender, EventArgs e) {
            // An unparsable selection gives a start of 0.
            byte.TryParse(cmbxAddFrom.SelectedItem + "", out byte addrStart);
            MonitorAddr_from = addrStart;

            cmbxMonitorCount.Items.Clear();
            // Count choices are limited so the last address can't pass AddrMax_list. For example,
            // start 5 with AddrMax_list 16 offers 1 to 12.
            for (int i = 1; i <= AddrMax_list - addrStart + 1; i++) {
                cmbxMonitorCount.Items.Add(i + "");
            }
            // Going through -1 makes selecting index 0 raise SelectedIndexChanged even when the
            // combo was already at 0.
            cmbxMonitorCount.SelectedIndex = -1;
            cmbxMonitorCount.SelectedIndex = 0;
            // Polling jumps to the new start address on its next visit.
            MonitorSenderInfo.MonitorChangeToAddr = addrStart;
            // A null e marks a call from code, which skips the immediate screen refresh.
            if (e != null)
                ShowMonitorDataToUi(addrStart);
        }
        private string XmlAutoSavePath {
            get {
                // The result is used as a format string in AutoSaveToXml and filled with "address"
                // plus the row's address, so a placeholder must come from the prefix or _runTime;
                // the suffix follows the language name.
                string xmlPath = _realTimeDataSavePathPrefix + _runTime +
                    (LanguagePack.LanguageName.Contains("中文") ? "_CN.xml" : "_EN.xml");
                return xmlPath;
            }
        }

        /// <summary>
        /// 将显示的实时数据格式化
        /// </summary>
        /// <param name="ci"></param>
        /// <returns></returns>
        public void RealDataFormat(CollectedInfo ci) {
            // DataToListView builds columns from the first row's key order and fills cells by
            // value order, not by key, so every row needs the same keys added in the same
            // sequence.
            Dictionary<double, string> row = new Dictionary<double, string> {
                {601,ci.RecTimeStr},
                {602,ci.Address + ""},
                {601.3, ci.Ver ?? ""},
                {601.1, ci.Sn ?? ""},
                {601.2, ci.PackSn ?? ""},
                {603, ci.Current.ToString("f2")},
                {604, ci.Voltage.ToString("f3")},
                {605, ci.RemainingCapacity.ToString("f3")},
                {606, ci.FullChargedCapacity.ToString("f3")},
                {606.1, ci.CycleCount+""},
                {649, ci.Soc + ""},
                {650, ci.Soh + ""},
                {607, ci.MaxCellVal + ""},
                {608, ci.MinCellVal + ""},
                {609, ci.WarningFlag},
                {610, ci.ProtectionFlag},
                {611, ci.FaultFlag},
            };
            // Cell voltages use keys 700 + index, so cell 3 becomes column 703; cells with no
            // entry or a null value add no key.
            for (int i = 1; i <= ci.CellCount; i++) {
                double colIndex = 700 + i;
                if (!ci.CellsVoltDic.ContainsKey(i) || ci.CellsVoltDic[i] == null)
                    continue;
                else
                    row.Add(colIndex, ci.CellsVoltDic[i] + "");
            }
            // Keys 647, 646, 0.4 and 0.5 are added after the voltage keys and before the
            // temperature keys; a null environment or MOS temperature is written as an empty
            // string.
            if (!row.ContainsKey(647))
                row.Add(647, "");
            row[647] = (ci.EnvironmentTemperature == null) ? "" : ((double)ci.EnvironmentTemperature).ToString("f1");
            if (!row.ContainsKey(646))
                row.Add(646, "");
            row[646] = (ci.MosTemperature == null) ? "" : ((double)ci.MosTemperature).ToString("f1");
            if (!row.ContainsKey(0.4))
                row.Add(0.4, "");
            row[0.4] = ci.MinTempVal.ToString("f1");
            if (!row.ContainsKey(0.5))
                row.Add(0.5, "");
            row[0.5] = ci.MaxTempVal.ToString("f1");

            // Temperatures use keys 900 + index, so probe 2 becomes 902, each formatted with one
            // decimal.
            for (int i = 1; i <= ci.TempCount; i++) {
                double colIndex = 900 + i;
                // Missing temperatures are skipped, as in the voltage loop.
                if (!ci.CellsTemperatureDic.ContainsKey(i) || ci.CellsTemperatureDic[i] == null) {
                    continue;
                } else {
                    string val = ((double)ci.CellsTemperatureDic[i]).ToString("f1");
                    row.Add(colIndex, val);
                }
            }
            // The display grid and the save queue get the same dictionary object, each added under
            // its own queue's lock.
            if (_isDisplayRealData) {
                lock (_listViewData[EnumObj.ListViewDataType.RealTime]._rowsQue) {
                    ViewRow viewRow = new ViewRow {
                        Cells = row
                    };

                    _listViewData[EnumObj.ListViewDataType.RealTime]._rowsQue.Enqueue(viewRow);
                }
            }
            if (_isAutoSave) {
                lock (_realRowsToSaveQue) {
                    _realRowsToSaveQue.Enqueue(row);
                }
            }
        }
        /// <summary>
        /// 自动保存实时数据到XML文件中
        /// </summary>
        /// <param name="rows"></param>
        private void AutoSaveToXml(List<Dictionary<double, string>> rows) {
            // The file name uses only the first row's address (key 602), and every row in the
            // batch is written to that file.
            if (!_isAutoSave || rows.Count < 1) return;
            var row = rows[0];
            string realSaveFile = string.Format(XmlAutoSavePath, "address" + row[602]);
            XmlDocument xmldoc = new XmlDocument();// 创建XML系统对象
            XmlElement root;
            // An existing file is loaded so new data elements are appended under its root; the
            // whole document is then saved back.
            if (File.Exists(realSaveFile)) {// 文件已存在
                xmldoc.Load(realSaveFile);// 读入已经创建的XML文档
                root = xmldoc.DocumentElement;//读入根节 
            } else {
                XmlDeclaration xmlDeclaration = xmldoc.CreateXmlDeclaration("1.0", null, null);//文件声明
                xmldoc.AppendChild(xmlDeclaration);//增加到文档中 
                root = xmldoc.CreateElement("", "dataList", "");//定义根节 
                xmldoc.AppendChild(root);//将根节加到XML文档中 
            }
            foreach (var rowDic in rows) {
                XmlNode node = xmldoc.CreateNode(XmlNodeType.Element, "data", "");//创建XML节 
                root.AppendChild(node);//添加到根节中 
                foreach (KeyValuePair<double, string> cell in rowDic) {// 行赋值
                    string unit = "";
                    // Attribute names come from the localized column text with spaces removed;
                    // text inside the outer parentheses becomes a unit appended to the value. For
                    // example, "Voltage (V)" gives the attribute Voltage and the value "52.1V".
                    var attrName = LanguagePack.GetLanguageText(cell.Key).Replace(" ", "");
                    int left = attrName.IndexOf('(');
                    int right = attrName.LastIndexOf(')');
                    // A parenthesis at index 0 is not split, because left must be greater than 0.
                    if (left > 0) {
                        unit = right > left ? attrName.Substring(left + 1, right - left - 1) : "";
                        attrName = attrName.Substring(0, left);
                    }
                    XmlAttribute xmlAttr = xmldoc.CreateAttribute(attrName);
                    xmlAttr.Value = cell.Value + unit;
                    node.Attributes.Append(xmlAttr);//插入到根节中 
                }
            }
            xmldoc.Save(realSaveFile);
        }
        /// <summary>
        /// 自动保存实时数据到数据库
        /// </summary>
        /// <param name="rows"></param>
        public void AutoSaveToDatabase(List<Dictionary<double, string>> rows) {
            try {
                if (!_isAutoSave || rows.Count == 0) return;
                // A name without today's yyyy-MM-dd prefix means a new day, so a fresh table name
                // is taken from the current time.
                if (!_autoSaveTableName.StartsWith(DateTime.Now.ToString("yyyy-MM-dd"))) {
                    _autoSaveTableName = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                }
                SQLiteHelper sqliteHelper = new SQLiteHelper(_autoSaveTableName);
                int rst = sqliteHelper.SaveData(rows);
                // A negative result switches to a new table name and restarts the row count;
                // otherwise the count grows by rst. Either way the label shows name(count), and
                // SaveDataBaseTimerCall reads this count to choose its flush rule.
                if (rst < 0) {
                    _autoSaveTableName = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    _totalRecordRowCount = 0;
                    CommonMethod.SetControlText(lblRealSaveTbName, _autoSaveTableName + $"({_totalRecordRowCount})");
                } else {
                    _totalRecordRowCount += rst;
                    CommonMethod.SetControlText(lblRealSaveTbName, _autoSaveTableName + $"({_totalRecordRowCount})");
                }
            } catch (Exception ex) {
                _log.WriteErrorLog(ex.Message, ex);
            }
        }
        /// <summary>
        /// 将数据刷新到ListView表格中
        /// 只刷新循环监控过程中的
        /// </summary>
        /// <returns></returns>
        private void ToListView() {
            try {
                //[1] 更新实时数据测量选项卡
                if (_listViewData[EnumObj.ListViewDataType.RealTime]._rowsQue.Count > 0) {
                    List<Dictionary<double, string>> realList = new List<Dictionary<double, string>>();
                    lock (_listViewData[EnumObj.ListViewDataType.RealTime]._rowsQue) {
                        while (_listViewData[EnumObj.ListViewDataType.RealTime]._rowsQue.Count > 0) {
                            realList.Add(_listViewData[EnumObj.ListViewDataType.RealTime]._rowsQue.Dequeue().Cells);
                        }
                    }
                    if (realList.Count > 0) {
                        DataToListView(gridvwRealData, realList);
                    }
                }
                //[2] 更新存储信息选项卡
                if (_listViewData[EnumObj.ListViewDataType.Store]._rowsQue.Count > 0) {
                    List<Dictionary<double, string>> storeList = new List<Dictionary<double, string>>();
                    lock (_listViewData[EnumObj.ListViewDataType.Store]._rowsQue) {
                        while (_listViewData[EnumObj.ListViewDataType.Store]._rowsQue.Count > 0) {
                            var row = _listViewData[EnumObj.ListViewDataType.Store]._rowsQue.Dequeue();
                            storeList.Add(row.Cells);
                        }
                    }
                    if (storeList.Count > 0) {
                        DataToListView(gridViewStorage, storeList);
                    }
                }
            } catch (Exception ex) {
                _log.WriteErrorLog(ex.Message, ex);
            }
        }
        /// <summary>
        /// 将实时数据更新到很多数据表格视图
        /// </summary>
        private void DataToListView(DataGridView gridview, List<Dictionary<double, string>> rows) {
            if (rows.Count < 1) return;
            // Invoke runs the whole call on the UI thread and blocks the timer thread until it
            // finishes.
            if (gridview.InvokeRequired) {
                DataToListViewCallBack callBack = DataToListView;
                gridview.Invoke(callBack, new object[] { gridview, rows });
            } else {
                try {
                    List<double> cols = new List<double>();
                    //遍历列头
                    foreach (var row in rows) {
                        if (cols.Count < 1) {
                            cols.AddRange(row.Keys);
                        }
                        break;
                    }
                    // 未生成列头 
                    if (gridview.Columns.Count <= 0) {
                        int i = 0;
                        foreach (var col in cols) {
                            string header = LanguagePack.GetLanguageText(col);
                            // Cell and temperature columns share one localized template each and
                            // get their index filled in. For example, 703 uses text 701 with 3,
                            // and 902 uses text 901 with 2.
                            if (col > 700 && col < 900) {
                                header = string.Format(LanguagePack.GetLanguageText(701), col - 700);
                            } else if (col > 900 && col < 1000) {
                                header = string.Format(LanguagePack.GetLanguageText(901), col - 900);
                            }
                            gridview.ColumnHeadersDefaultCellStyle = new DataGridViewCellStyle() {
                                Font = new Font("微软雅黑", 11, FontStyle.Bold),
                            };
                            // The first column is frozen so it stays visible while scrolling
                            // sideways; Tag and Name hold the key.
                            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn() {
                                Frozen = i == 0,
                                DisplayIndex = i++,
                                Tag = col,
                                HeaderText = header,
                                Name = col + "",
                                ReadOnly = true,
                                SortMode = DataGridViewColumnSortMode.NotSortable,
                                DefaultCellStyle = new DataGridViewCellStyle() {
                                    Font = new Font("微软雅黑", 11),
                                    ForeColor = Color.Black,
                                    WrapMode = DataGridViewTriState.False
                                }
                            };
                            if (col == 601 || col == 121) {
                                column.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                                column.Width = 192;
                            } else if (col == 601.1 || col == 601.2 || col == 601.3 || col == 609 || col == 610 || col == 611 || col == 128 || col == 130 || col == 81) {
                                column.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                                column.Width = 200;
                            } else {
                                column.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
                            }
                            gridview.Columns.Add(column);
                        }
                        gridview.RowsDefaultCellStyle = _realDataGvwContentCellStyle;
                        // If fewer columns exist than keys, the columns are cleared and this
                        // batch's rows are dropped; headers are built again on the next call.
                        if (gridview.ColumnCount < cols.Count) {
                            gridview.Columns.Clear();
                            return;
                        }
                    }
                    //控制行数 数据表格最大显示2000行的监控数据
                    if (gridview.Name == gridvwRealData.Name) {
                        if (gridview.RowCount > 2000) {
                            gridview.Rows.Clear();
                        }
                    }

                    //循环行赋值
                    foreach (Dictionary<double, string> row in rows) {
                        // Values are placed by position in the dictionary's enumeration order, so
                        // a row with a missing key shifts every later cell left.
                        var cellValues = new string[row.Values.Count];
                        row.Values.CopyTo(cellValues, 0);
                        gridview.Rows.Add(cellValues);
                    }
                    //[3] 自动跳转到最新的数据表格行
                    if (gridview.RowCount > 0) {
                        // Unless the free-check box for this grid is ticked, the view jumps to and
                        // selects the newest row.
                        bool isFreeCheck = gridview.Name == gridvwRealData.Name ? IsRealData_FreeCheck : IsStorage_FreeCheck;
                        if (!isFreeCheck) {
                            gridview.FirstDisplayedScrollingRowIndex = gridview.RowCount - 1;
                            gridview.Rows[gridview.RowCount - 1].Selected = true;
                        }
                    }
                } catch {
                }
            }
        }
        /// <summary>
        /// 是否显示数据监控的实时数据
        /// </summary>
        private void chk_DisPlayRealTimeData_CheckedChanged(object sender, EventArgs e) {
            _isDisplayRealData = chk_DisPlayRealTimeData.Checked;
            // Changing the display choice also empties _realTimeCollectedInfoQue.
            _realTimeCollectedInfoQue.Clear();
        }
        /// <summary>
        /// 是否自动保存实时数据
        /// </summary>
        private void chk_AutoSave_CheckedChanged(object sender, EventArgs e) {
            lblRealSaveTbName.Text = "";
            if (chk_AutoSave.Checked) {
                // 实时数据导出但未点击导出按钮
                _autoSaveTableName = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                _totalRecordRowCount = 0;
                // 移除队列里面未提交的数据
                lock (_realRowsToSaveQue) {
                    _realRowsToSaveQue.Clear();
                }
                lblRealSaveTbName.Visible = true;
            } else {
                lblRealSaveTbName.Visible = false;
            }
            _isAutoSave = chk_AutoSave.Checked;
        }
        /// <summary>
        /// 打开保存表格【实时数据】
        /// </summary>
        private void btn_SaveRealTimeData_Click(object sender, EventArgs e) {
            SaveTableToExcel(_autoSaveTableName);
        }
        private void btnExportHistory_Click(object sender, EventArgs e) {
            SaveTableToExcel(lstTableNames.SelectedItem + "");
        }
        private void SaveTableToExcel(string tableName) {
            // The dialog runs modally on the UI thread; if it returns OK, the read and Excel write
            // happen on a pool thread using the dialog's SelectedTabName rather than the name
            // passed in.
            FrmSaveData fsd = new FrmSaveData(tableName, this) {
                StartPosition = FormStartPosition.CenterScreen
            };
            var dlgRst = fsd.ShowDialog();
            if (dlgRst == DialogResult.OK) {
                ThreadPool.QueueUserWorkItem(_ => {
                    try {
                        string msg = LanguagePack.GetLanguageText(592, "正在执行中，请稍候...");
                        winBase.WaitingShow(EnumObj.ImgType.Loading, msg);
                        System.Threading.Thread.Sleep(1000);
                        SQLiteHelper sqliteHelper = new SQLiteHelper(fsd.SelectedTabName);
                        var dt = sqliteHelper.GetDatas();
                        bool rst = fsd.SaveExcel(dt);
                        if (rst) {
                            winBase.WaitingShowThenClose(EnumObj.ImgType.Ok, LanguagePack.GetLanguageText(39.1, "保存EXCEL成功"), 2000);
                            CommonMethod.FormActivate(this);
                        } else {
                            winBase.WaitingShowThenClose(EnumObj.ImgType.Warning, LanguagePack.GetLanguageText(40, "保存实时数据失败"), 500);
                            CommonMethod.FormActivate(this);
                        }
                        DialogResult = DialogResult.OK;
                    } catch (Exception) {
                        winBase.WaitingShowThenClose(EnumObj.ImgType.Warning, LanguagePack.GetLanguageText(40, "保存实时数据失败") + "!", 500);
                        CommonMethod.FormActivate(this);
                    }
                    finally {
                        // The waiting window is closed in finally, after the success or failure
                        // message.
                        winBase.WaitingClose(1);
                    }
                });
            }
        }
        private void cmbxSaveInterval_SelectedIndexChanged(object sender, EventArgs e) {
            int.TryParse(cmbxSaveInterval.SelectedItem + "", out SaveInterval);
        }
        private void chkRealDataFreeCheck_CheckedChanged(object sender, EventArgs e) {
            IsRealData_FreeCheck = chkRealDataFreeCheck.Checked;
        }
        private void btn_ClearRealTimeData_Click(object sender, EventArgs e) {
            gridvwRealData.Rows.Clear();
        }
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e) {
            if (tabControl1.SelectedTab == tbPageExportHistory) {
                lstTableNames.Items.Clear();
                // An empty table name is passed only to list the existing tables when the export
                // tab opens.
                lstTableNames.Items.AddRange(new SQLiteHelper("").GetTableNameList().ToArray());
            }
        }
        #region 存储记录
        private void btnReadStore_Click(object sender, EventArgs e) {
            // IsStoreReading guards against a second read starting, and the pause button clears it
            // to end the loop after the current record.
            if (IsStoreReading) return;
            if (!bms_SerialPort.IsOpen) {
                winBase.WaitingShowThenClose(ImgType.Warning, LanguagePack.GetLanguageText(30.0, "请先打开串口"), 500);
                return;
            }
            IsStoreReading = true;
            // The address is captured once, so changing the displayed address mid-read doesn't
            // switch devices.
            byte addr = ShowAddr;
            ThreadPool.QueueUserWorkItem(_ => {
                winBase.WaitingShow(ImgType.Loading, LanguagePack.GetLanguageText(592.1, "正在读取，请稍候..."));
                // 记录从1开始，第n条是2000+n起的61个寄存器；BMS没有的记录回应0x06，读到第一条失败为止
                for (ushort n = 1; IsStoreReading; n++) {
                    var sendInfo = new SenderInfo {
                        Cmd = 3,
                        RegisterStartAddress = (ushort)(2000 + n),
                        RegisterNum = 61,
                        CmdType = CmdType.Manually,
                        ControllerAddress = addr
                    };
                    ResponseInfo response;
                    // Each record gets its own pause, send and continue, so polling can run
                    // between records; finally sleeps DefaultWaitTime and resumes polling even if
                    // the send throws.
                    MonitorPause();
                    try {
                        response = SerialPortSend(sendInfo, 2000);
                    } finally {
                        Thread.Sleep(DefaultWaitTime);
                        MonitorContinue();
                    }
                    // Any non-success result ends the read, including a timeout, not just the
                    // BMS's no-record reply.
                    if (response.Result != RequestResult.Success) break;
                }
                IsStoreReading = false;
                winBase.WaitingShowThenClose(ImgType.Ok, LanguagePack.GetLanguageText(541, "读取完成。"), 1000);
            });
        }
        private void btnReadStorePause_Click(object sender, EventArgs e) {
            IsStoreReading = false;
        }
        private void chkIsStorage_FreeCheck_CheckedChanged(object sender, EventArgs e) {
            IsStorage_FreeCheck = chkIsStorage_FreeCheck.Checked;
        }
        private void btnStoreRemove_Click(object sender, EventArgs e) {
            gridViewStorage.Rows.Clear();
        }
        private void btnSaveStore_Click(object sender, EventArgs e) {
            var dt = new System.Data.DataTable();
            // The DataTable uses the grid's header text for column names and copies cell values by
            // position.
            foreach (DataGridViewColumn col in gridViewStorage.Columns) {
                dt.Columns.Add(col.HeaderText);
            }
            foreach (DataGridViewRow row in gridViewStorage.Rows) {
                dt.Rows.Add(row.Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray());
            }
            using (var dlg = new SaveFileDialog { Filter = "Excel (*.xls)|*.xls" }) {
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                bool rst = FrmSaveData.WriteExcel(dt, dlg.FileName);
                winBase.WaitingShowThenClose(rst ? ImgType.Ok : ImgType.Warning,
                    rst ? LanguagePack.GetLanguageText(39.1, "保存EXCEL成功") : LanguagePack.GetLanguageText(40, "保存实时数据失败"), 1000);
            }
        }
        #endregion
        #region 报文列表
        private void chkIsShowFrame_CheckedChanged(object sender, EventArgs e) {
            IsShowFrame = chkIsShowFrame.Checked;
        }
        private void btnClearFrame_Click(object sender, EventArgs e) {
            listMsg.Clear();
        }
        /// <summary>
        /// 把接收到的报文（最后一个字节是CRC标记：1正确，0错误）写到 listMsg，每帧一行
        /// </summary>
        private void FramesToListMsg() {
            // Frames are drained under the lock; for a frame 01 03 0A 01 the flag byte is dropped
            // from the hex text and the line reads "01 03 0A" with no CRC mark.
            if (_recFrame.Count < 1) return;
            var text = new System.Text.StringBuilder();
            lock (_recFrame) {
                while (_recFrame.Count > 0) {
                    var frame = _recFrame.Dequeue();
                    text.Append(BitConverter.ToString(frame, 0, frame.Length - 1).Replace("-", " "));
                    text.Append(frame[frame.Length - 1] == 0x01 ? "" : "  CRC ×").Append("\r\n");
                }
            }
            // BeginInvoke posts the append to the UI thread without waiting, so the timer thread
            // continues while the text is added.
            listMsg.BeginInvoke((Action)(() => listMsg.AppendText(text.ToString())));
        }
        #endregion
    }
}
