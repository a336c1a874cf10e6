/*
 * Handles serial traffic for the main form. The receive handler collects incoming chunks into a
 * pending buffer (_surplusBytes), checks each frame's address, function code, length and CRC, and
 * queues good replies into _recEntityQue. It reports each outcome through
 * _serialPortSendInfo.IsMonitorRecFinished, so the expected address, command and register count
 * must be set there before a request goes out. The rest opens and closes the port, runs a
 * self-rescheduling clock label, fills the language and address combo boxes, and rearranges tab
 * pages. Under Mono, a polling thread feeds the same handler.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace BMSEnergyStorageStation
{
    public partial class FrmIndex : Form
    {
        /// <summary>
        /// The handler only consumes what is already in the port buffer and reassembles frames
        /// across calls. The Mono reader passes null for e, and the handler does not read it.
        /// </summary>
        private void bms_SerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // Reads at most _readData.Length bytes. The copy below trims the reused buffer to
                // the bytes actually read.
                int numBytes = bms_SerialPort.Read(_readData, 0, _readData.Length);
                if (numBytes < 1) return;
                byte[] data = new byte[numBytes];
                Array.Copy(_readData, 0, data, 0, numBytes);

                List<byte> bytelist = new List<byte>();
                bytelist.AddRange(data);

                // When no partial frame is pending, bytes before the controller address are
                // dropped so the frame starts on the address. Continuation chunks are kept whole,
                // because their first byte can be anything.
                while (_surplusBytes.Length < 1 && 0 < bytelist.Count && bytelist[0] != _serialPortSendInfo.ControllerAddress)
                {
                    bytelist.RemoveAt(0);
                }

                if (bytelist.Count < 1) return;

                // At the start of a new frame, a second byte that is neither the expected function
                // code nor the error code means the whole chunk is discarded. A one-byte chunk
                // passes through, since its function code has not arrived yet.
                if (_surplusBytes.Length < 1)
                {
                    if (bytelist.Count > 1)
                    {
                        if (bytelist[1] != _serialPortSendInfo.Cmd && bytelist[1] != _serialPortSendInfo.ResponseErrorCmd) return;
                    }
                }

                data = bytelist.ToArray();

                if (_surplusBytes.Length < 1 && data[0] != _serialPortSendInfo.ControllerAddress)
                {
                    return;
                }

                _serialPortSendInfo.HasRecFirstByte = true;

                // Appends the new chunk to the pending bytes. For example, 3 pending bytes plus 4
                // new ones give a 7-byte buffer.
                var temp = new byte[_surplusBytes.Length];
                Array.Copy(_surplusBytes, 0, temp, 0, _surplusBytes.Length);
                _surplusBytes = new byte[data.Length + _surplusBytes.Length];
                Array.Copy(temp, 0, _surplusBytes, 0, temp.Length);
                Array.Copy(data, 0, _surplusBytes, temp.Length, data.Length);

                // Five bytes is the shortest frame handled here: address, function code, one byte,
                // and the two CRC bytes. Shorter buffers wait for the next chunk.
                if (_surplusBytes.Length < 5)
                {
                    return;
                }

                var cmd = _surplusBytes[1];
                byte requestCmd = 0;
                // An error reply treats the whole pending buffer as one frame, with the CRC in its
                // last two bytes.
                if (cmd == _serialPortSendInfo.ResponseErrorCmd)
                {
                    // The original request code is the error code minus 0x80, so 0x83 gives 0x03.
                    requestCmd = (byte)(cmd - 0x80);

                    // The CRC is stored low byte first. Trailing bytes 0x34 0x12 read as 0x1234,
                    // and this is compared with the CRC computed over every byte before them.
                    var crcRec = (ushort)(_surplusBytes[_surplusBytes.Length - 2] + (_surplusBytes[_surplusBytes.Length - 1] << 8));
                    var crcFlg = crcRec == CommonMethod.GetCRC16_Calc(_surplusBytes, (ushort)(_surplusBytes.Length - 2));

                    if (!crcFlg)
                    {
                        _serialPortSendInfo.IsMonitorRecFinished = EnumObj.RequestResult.Fail;
                        return;
                    }

                    // Queues a separate copy so the entity does not share the array that
                    // _surplusBytes refers to.
                    var datarec = new byte[_surplusBytes.Length];
                    Array.Copy(_surplusBytes, 0, datarec, 0, _surplusBytes.Length);
                    ReEntity re = new ReEntity
                    {
                        Cmd = cmd,
                        Datas = datarec,
                        CmdType = _serialPortSendInfo.CmdType,
                        RegisterStartAddress = _serialPortSendInfo.RegisterStartAddress
                    };

                    // _recEntityQue is always enqueued under a lock on itself.
                    lock (_recEntityQue)
                    {
                        _recEntityQue.Enqueue(re);
                    }
                    _serialPortSendInfo.IsMonitorRecFinished = EnumObj.RequestResult.Success;
                }
                else if (cmd == _serialPortSendInfo.Cmd)
                {
                    requestCmd = cmd;
                    switch (requestCmd)
                    {
                        case 03:
                            // The third byte of a read reply is its data byte count.
                            var registerLength = _surplusBytes[2];
                            // The byte count must equal two bytes per requested register; with 10
                            // registers it must be 20, otherwise the request fails: the count byte
                            // is already in the buffer and no later chunk changes it.
                            if (registerLength != _serialPortSendInfo.RegisterNum * 2)
                            {
                                _serialPortSendInfo.IsMonitorRecFinished = EnumObj.RequestResult.Fail;
                                return;
                            }
                            // The whole reply is the data plus five framing bytes (address,
                            // function code, count, two CRC). A count of 20 needs 25 bytes.
                            var frameLength = registerLength + 5;
                            // The frame is not complete yet. The buffer is kept, and the next
                            // chunk is appended before this check runs again.
                            if (_surplusBytes.Length < frameLength)
                            {
                                return;
                            }
                            var newlist = new List<byte>();
                            newlist.AddRange(_surplusBytes);
                            // Only the first frameLength bytes are checked and queued; any trailing
                            // bytes are ignored for this reply.
                            var rangelist = newlist.GetRange(0, frameLength);
                            var bytes = rangelist.ToArray();
                            var crcRec = (ushort)(rangelist[rangelist.Count - 2] + (rangelist[rangelist.Count - 1] << 8));
                            var crcFlg = crcRec == CommonMethod.GetCRC16_Calc(bytes, (ushort)(rangelist.Count - 2));

                            // For display, the frame is queued with one extra byte: 0x01 if the
                            // CRC matched, 0x00 if not. This happens before the CRC failure
                            // return, so bad frames are shown too.
                            if (IsShowFrame)
                            {
                                var frame = new List<byte>();
                                frame.AddRange(rangelist);
                                frame.Add(crcFlg ? (byte)0x01 : (byte)0x00);
                                lock (_recFrame)
                                {
                                    _recFrame.Enqueue(frame.ToArray());
                                }
                            }
                            if (!crcFlg)
                            {
                                _serialPortSendInfo.IsMonitorRecFinished = EnumObj.RequestResult.Fail;
                                return;
                            }

                            // A read reply carries the request's time, start register and
                            // PartIndex, so whoever dequeues it can match it to the request that
                            // produced it.
                            ReEntity re = new ReEntity
                            {
                                Cmd = cmd,
                                CmdTime = _serialPortSendInfo.CmdTime,
                                CmdTimeStr = _serialPortSendInfo.CmdTimeStr,
                                Datas = rangelist.ToArray(),
                                CmdType = _serialPortSendInfo.CmdType,
                                RegisterStartAddress = _serialPortSendInfo.RegisterStartAddress,
                                PartIndex = _serialPortSendInfo.PartIndex
                            };

                            lock (_recEntityQue)
                            {
                                _recEntityQue.Enqueue(re);
                            }
                            _serialPortSendInfo.IsMonitorRecFinished = EnumObj.RequestResult.Success;
                            break;
                        case 16://命令反应
                            // A write reply is an 8-byte echo: address, function code, start
                            // register (2 bytes), register count (2 bytes), CRC.
                            if (_surplusBytes.Length < 8) return;

                            // Register fields are big-endian, so bytes 0x00 0x10 give start
                            // register 16.
                            var wstartreg = (ushort)((_surplusBytes[2] << 8) + _surplusBytes[3]);
                            if (wstartreg != _serialPortSendInfo.RegisterStartAddress)
                            {
                                _serialPortSendInfo.IsMonitorRecFinished = EnumObj.RequestResult.Fail;
                                return;
                            }
                            var wregnum = (ushort)((_surplusBytes[4] << 8) + _surplusBytes[5]);
                            if (wregnum != _serialPortSendInfo.RegisterNum)
                            {
                                _serialPortSendInfo.IsMonitorRecFinished = EnumObj.RequestResult.Fail;
                                return;
                            }
                            // Unlike the read case, the CRC is taken from the last two bytes of
                            // the whole pending buffer.
                            var wcrcRec = (ushort)(_surplusBytes[_surplusBytes.Length - 2] + (_surplusBytes[_surplusBytes.Length - 1] << 8));
                            var wcrcFlg = wcrcRec == CommonMethod.GetCRC16_Calc(_surplusBytes, (ushort)(_surplusBytes.Length - 2));
                            if (!wcrcFlg)
                            {
                                _serialPortSendInfo.IsMonitorRecFinished = EnumObj.RequestResult.Fail;
                                return;
                            }

                            var wdatarec = new byte[_surplusBytes.Length];
                            Array.Copy(_surplusBytes, 0, wdatarec, 0, _surplusBytes.Length);
                            // Write confirmations are always queued as manual commands, whatever
                            // CmdType the request had.
                            ReEntity wre = new ReEntity
                            {
                                Cmd = cmd,
                                Datas = wdatarec,
                                CmdType = EnumObj.CmdType.Manually,
                                RegisterStartAddress = _serialPortSendInfo.RegisterStartAddress
                            };

                            lock (_recEntityQue)
                            {
                                _recEntityQue.Enqueue(wre);
                            }
                            break;
                    }
                }
                else
                {
                    // Any other function code ends the request as failed.
                    _serialPortSendInfo.IsMonitorRecFinished = EnumObj.RequestResult.Fail;
                }

            }
            catch (Exception ex)
            {
                // Exceptions are logged and not rethrown, so one bad chunk does not stop later
                // DataReceived calls.
                _log.WriteErrorLog(ex.Message, ex);
            }
        }
        /// <summary>
        /// The one-shot timer makes its first call after 100 ms. Each callback then schedules the
        /// next one.
        /// </summary>
        private void StartClock()
        {
            TimerCallback cb = new TimerCallback(ClockTimerCall);
            _clockTimer = new System.Threading.Timer(cb);
            //启动定时器，100毫秒后执行回调函数，仅一次
            _clockTimer.Change(100, Timeout.Infinite);
        }
        /// <summary>
        /// Runs on a thread-pool thread, so the label is updated through
        /// CommonMethod.SetControlText.
        /// </summary>
        private void ClockTimerCall(object obj)
        {
            try
            {
                // The format puts the time on one line and the date on a second line.
                CommonMethod.SetControlText(timeLabel, DateTime.Now.ToString("HH:mm:ss\r\nyyyy/MM/dd "));
            }
            catch
            {
            }
            finally
            {
                // Rescheduling in finally keeps the clock ticking once a second even if the label
                // update throws.
                _clockTimer.Change(1000, Timeout.Infinite);
            }
        }
        /// <summary>
        /// Can be called from any thread. Off the UI thread it re-invokes itself on the tab
        /// control's thread.
        /// </summary>
        private void LoadParamsSettingPage()
        {
            if (tabControl1.InvokeRequired)
            {
                SelectTabPageCallBack callBack = new SelectTabPageCallBack(LoadParamsSettingPage);
                tabControl1.Invoke(callBack);
            }
            else
            {
                // Moves the parameter page to index 2 and hides the debug page. Insert needs at
                // least two other pages present, or it throws.
                var temp = tabpgParamsSetting;
                tabControl1.TabPages.Remove(temp);
                tabControl1.TabPages.Insert(2, temp);
                tabControl1.TabPages.Remove(tbpgDebug);
            }
        }
        /// <summary>
        /// The language name comes from the langName app setting and is loaded before the combo box
        /// is filled.
        /// </summary>
        private void UiLoadLanguage()
        {
            string language = ConfigurationManager.AppSettings["langName"];
            LanguagePack.LoadLanguage(language);
            // The handler is detached only while items are added. The SelectedItem assignment
            // after it is reattached does raise it, as long as that language is in the list.
            cmbxLanguage.SelectedIndexChanged -= cmbxLanguage_SelectedIndexChanged;
            cmbxLanguage.Items.AddRange(LanguagePack.LanguageNameList.ToArray());
            cmbxLanguage.SelectedIndexChanged += cmbxLanguage_SelectedIndexChanged;
            cmbxLanguage.SelectedItem = language;
        }
        /// <summary>
        /// SelectedIndex 3 requires at least four baud-rate items to be present.
        /// </summary>
        private void UiControlInit()
        {
            //波特率下拉框
            cmbBaudRate.SelectedIndex = 3;

            //地址选择下拉框加载
            for (int i = 0; i <= AddrMax_list; i++)
            {
                // The loop is inclusive, so both lists get AddrMax_list + 1 entries. Start
                // addresses run from 0, and monitor counts run from 1.
                cmbxAddFrom.Items.Add(i);
                cmbxMonitorCount.Items.Add((i + 1));
            }
            cmbxAddFrom.SelectedIndex = 0; //从0开始
            cmbxMonitorCount.SelectedIndex = 0; //参监数量
            LoadParamsSettingTextboxEvent();
        }
        /// <summary>
        /// Clearing IsBtnOpened before Close stops the Mono polling loop from reading the port
        /// while it closes. Any exception is reported as false.
        /// </summary>
        private bool SerialPortClose()
        {
            try
            {
                IsBtnOpened = false;
                bms_SerialPort.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }
        private bool SerialPortOpen()
        {
            try
            {
                // Appending "" turns a null selection into an empty string, so a missing selection
                // is caught by the check below.
                string port = cmbPort.SelectedItem + "";
                if (string.IsNullOrEmpty(port))
                {
                    CommonMethod.MessageBox(this, LanguagePack.GetLanguageText(LanguagePack.LangConfig.Msg_SerialPortEnum_None, "没有串口...", null), null);
                    CommonMethod.FormActivate(this);
                    return false;
                }
                // The port is closed before PortName and BaudRate are changed, because SerialPort
                // rejects a new PortName while it is open.
                if (bms_SerialPort.IsOpen)
                    bms_SerialPort.Close();
                bms_SerialPort.PortName = port;
                bms_SerialPort.BaudRate = Baudrate;
                bms_SerialPort.Open();
                IsBtnOpened = true;
                // The _monoReader null check means only one polling thread is ever started,
                // however many times the port is reopened.
                if (Type.GetType("Mono.Runtime") != null && _monoReader == null)
                {
                    // Mono never raises DataReceived on Linux: one reader hands what arrives on the
                    // open port to the same handler, through every close and reopen.
                    _monoReader = new Thread(() =>
                    {
                        while (true)
                        {
                            try
                            {
                                // Polls every 5 ms and calls the handler only while the port is
                                // open and has unread bytes. Errors are swallowed so the loop
                                // keeps running.
                                if (IsBtnOpened && bms_SerialPort.IsOpen && bms_SerialPort.BytesToRead > 0)
                                    bms_SerialPort_DataReceived(bms_SerialPort, null);
                            }
                            catch
                            {
                            }
                            Thread.Sleep(5);
                        }
                    }) { IsBackground = true };
                    _monoReader.Start();
                }
                return true;
            }
            catch (IOException ioex)
            {
                // I/O errors, such as a missing or busy port, are shown to the user and reported
                // as false, leaving IsBtnOpened unchanged.
                CommonMethod.MessageBox(this, ioex.Message, null);
                CommonMethod.FormActivate(this);
                return false;

            }
            catch (Exception ex)
            {
                CommonMethod.MessageBox(this, ex.Message, null);
                CommonMethod.FormActivate(this);
                return false;
            }
        }
    }
}
