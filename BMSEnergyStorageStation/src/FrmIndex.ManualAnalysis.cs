/*
 * Decodes Modbus replies to manually issued commands and shows their values on the form.
 * Analysis_Manual walks a read reply one register at a time and routes each address to one of
 * three places: a text buffer (serial numbers, name), a byte run kept for after the loop (time,
 * log), or a switch that scales the word and writes it to a control through CommonMethod helpers.
 * After the loop, time bytes become a label text, and log bytes become a Store that StoreFormat
 * turns into a keyed row queued for the Store list view. Each handled reply kind then settles the
 * shared _serialPortSendInfo result when a manual command is pending. GetWarningStr_137 turns a
 * two-byte bit field into comma-joined text.
 */
using BMSEnergyStorageStation.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using static BMSEnergyStorageStation.EnumObj;

namespace BMSEnergyStorageStation
{
    public partial class FrmIndex
    {
        /// <summary>
        /// Reads entity.Datas as a Modbus reply: byte 0 is the slave address, byte 1 the function
        /// code, and the rest depends on the function. A read reply carries no register addresses,
        /// so every field is located through entity.RegisterStartAddress. The caller must set that
        /// to the start address of the request this reply answers; a wrong start shifts every value
        /// onto the wrong control. Reply kinds other than the four tested below are ignored.
        /// </summary>
        private void Analysis_Manual(ReEntity entity)
        {
            // Running read position in Datas; each header byte read advances it, so for a read
            // reply it points at the first data byte (3) when the loop starts.
            int index = 0;
            // Read only to move index past the address byte; the value is not used afterwards.
            byte SlaveAddr = entity.Datas[index++];
            byte fun = entity.Datas[index++];
            // A function 03 reply is a byte count followed by two bytes per register, high byte
            // first.
            if (fun == (byte)FuncEnum.ReadRegister_03)
            {
                byte ByteCount = entity.Datas[index++];
                // The byte count holds two bytes per register, e.g. 20 bytes give 10 registers; a
                // byte count of 255 yields at most 127 registers.
                byte realByteSize = (byte)(ByteCount / 2);//解析字节个数
                // Positions of the current register's high and low bytes, recomputed from index on
                // each pass.
                int indexHi = 0;
                int indexLw = 0;
                // dicManual keeps byte runs that can only be decoded once the whole frame is read
                // (time, log), keyed by name; liManual buffers one text field at a time and is
                // flushed inside the loop.
                Dictionary<string, List<byte>> dicManual = new Dictionary<string, List<byte>>();
                List<byte> liManual = new List<byte>();
                // Stays -1 until the first log register is seen, then holds that register's offset
                // from 2000.
                int liFirstAddr = -1;
                // Visits the addresses start through start+count-1 in order, e.g. start 1024 with
                // 3 registers gives 1024, 1025, 1026, so the data bytes are consumed in the same
                // order they arrive.
                for (ushort regaddr = entity.RegisterStartAddress; regaddr < entity.RegisterStartAddress + realByteSize; regaddr++)
                {
                    indexHi = index;
                    indexLw = index + 1;
                    // Registers 60–62 hold six time bytes; they are only collected here and
                    // decoded after the loop.
                    if (regaddr >= 60 && regaddr <= 62)
                    {
                        if (!dicManual.ContainsKey("BmsTime"))
                        {
                            dicManual.Add("BmsTime", new List<byte>());
                        }
                        dicManual["BmsTime"].Add(entity.Datas[indexHi]);
                        dicManual["BmsTime"].Add(entity.Datas[indexLw]);
                    }
                    else if (regaddr >= 220 && regaddr <= 229)
                    {
                        // Registers 220–229 are ten registers (20 bytes) of ASCII text. The buffer
                        // is cleared at the first register of the range and turned into text at
                        // the last one, so the control is only updated when the frame reaches
                        // register 229; bytes from a frame that ends earlier are never shown.
                        if (regaddr == 220)
                        {
                            liManual.Clear();
                        }
                        liManual.Add(entity.Datas[indexHi]);
                        liManual.Add(entity.Datas[indexLw]);
                        if (regaddr == 229)
                        {
                            // Null padding and every space are removed, so bytes spelling "AB 12"
                            // followed by zeros become "AB12".
                            string snStr = Encoding.ASCII.GetString(liManual.ToArray()).Replace("\0", "").Replace(" ", "");
                            CommonMethod.SetControlText(txtSN, snStr);
                            liManual.Clear();
                        }
                    }
                    else if (regaddr >= 230 && regaddr <= 244)
                    {
                        // Registers 230–244 (15 registers, 30 bytes) follow the same clear,
                        // collect and flush pattern and go to txtPkSn.
                        if (regaddr == 230)
                        {
                            liManual.Clear();
                        }
                        liManual.Add(entity.Datas[indexHi]);
                        liManual.Add(entity.Datas[indexLw]);
                        if (regaddr == 244)
                        {
                            string snStr = Encoding.ASCII.GetString(liManual.ToArray()).Replace("\0", "").Replace(" ", "");
                            CommonMethod.SetControlText(txtPkSn, snStr);
                            liManual.Clear();
                        }
                    }
                    else if (regaddr >= 376 && regaddr <= 395)
                    {
                        // Registers 376–395 (20 registers, 40 bytes) follow the same pattern and
                        // go to txtBluetoothName.
                        if (regaddr == 376)
                        {
                            liManual.Clear();
                        }
                        liManual.Add(entity.Datas[indexHi]);
                        liManual.Add(entity.Datas[indexLw]);
                        if (regaddr == 395)
                        {
                            string snStr = Encoding.ASCII.GetString(liManual.ToArray()).Replace("\0", "").Replace(" ", "");
                            // Spaces are already gone at this point, so Trim only removes other
                            // whitespace such as tabs or line breaks.
                            CommonMethod.SetControlText(txtBluetoothName, snStr.Trim());
                            liManual.Clear();
                        }
                    }
                    else if (regaddr >= 2001 && regaddr <= 52064)
                    {
                        // The bytes of every register from 2001 to 52064 in this frame are
                        // appended in arrival order and form one log record after the loop.
                        if (liFirstAddr < 0)
                        {
                            // Set only once, from the first log register in the frame: starting at
                            // 2001 gives 1 and starting at 2062 gives 62. The value becomes
                            // Store.Index.
                            liFirstAddr = regaddr - 2000;
                        }
                        if (!dicManual.ContainsKey("LOG"))
                        {
                            dicManual.Add("LOG", new List<byte>());
                        }
                        dicManual["LOG"].Add(entity.Datas[indexHi]);
                        dicManual["LOG"].Add(entity.Datas[indexLw]);
                    }
                    else
                    {
                        // Each remaining address is decoded on its own; addresses without a case
                        // are skipped, but index still advances past their bytes.
                        switch (regaddr)
                        {
                            case 12:
                                // Register 12 packs two one-byte settings: the high byte selects
                                // the RS485 combo entry and the low byte the CAN entry.
                                byte rs485Prl = entity.Datas[indexHi];
                                bool rs485exist = false;
                                // The position of the first list_hi entry whose Value_P matches is
                                // used as the combo index, so cmbxRs485Prl's items must be in the
                                // same order as list_hi.
                                for (int i = 0; i < list_hi.Count; i++)
                                {
                                    if (list_hi[i].Value_P == rs485Prl)
                                    {
                                        rs485exist = true;
                                        CommonMethod.SetComboBoxSelectedIndex(cmbxRs485Prl, i);
                                        break;
                                    }
                                }
                                if (!rs485exist)
                                {
                                    // When no entry matches, -1, the no-selection index, is
                                    // passed.
                                    CommonMethod.SetComboBoxSelectedIndex(cmbxRs485Prl, -1);
                                }
                                bool canExist = false;
                                byte canPrl = entity.Datas[indexLw];
                                // Same lookup for the low byte against list_lw and cmbxCanPrl,
                                // with the same ordering requirement.
                                for (int i = 0; i < list_lw.Count; i++)
                                {
                                    if (list_lw[i].Value_P == canPrl)
                                    {
                                        canExist = true;
                                        CommonMethod.SetComboBoxSelectedIndex(cmbxCanPrl, i);
                                        break;
                                    }
                                }
                                if (!canExist)
                                {
                                    CommonMethod.SetComboBoxSelectedIndex(cmbxCanPrl, -1);
                                }
                                break;
                            case 14:
                                // Words are big-endian: the high byte is shifted left by 8 and the
                                // low byte is added, e.g. 0x00, 0x0F gives 15. The item is chosen
                                // by its text "15", so the combo needs an item with exactly that
                                // text.
                                ushort val14 = (ushort)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                CommonMethod.SetComboBoxSelectedItem(cmbxBmsAddrSet, val14 + "");
                                break;
                            case 132:
                                ushort val132 = (ushort)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                // The raw value is multiplied by 10 in integer arithmetic, e.g.
                                // 0x01, 0xF4 = 500 shows "5000".
                                CommonMethod.SetControlText(txtRemainCapi, (val132 * 10) + "");
                                break;
                            case 133:
                                ushort val133 = (ushort)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                CommonMethod.SetControlText(txtFullCapi, (val133 * 10) + "");
                                break;
                            case 134:
                                ushort val134 = (ushort)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                CommonMethod.SetControlText(txtDesignCapi, (val134 * 10) + "");
                                break;

                            case 1024:
                                ushort val1024 = (ushort)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                // Scaled by 0.01 and shown with two decimals, e.g. 0x0E, 0x10 =
                                // 3600 shows "36.00".
                                CommonMethod.SetControlText(txtParam1024, (val1024 * 0.01).ToString("f2"));
                                break;
                            case 1025:
                                ushort val1025 = (ushort)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                CommonMethod.SetControlText(txtParam1025, (val1025 * 0.01).ToString("f2"));
                                break;
                            case 1026:
                                ushort val1026 = (ushort)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                CommonMethod.SetControlText(txtParam1026, (val1026 * 0.01).ToString("f2"));
                                break;
                            case 1027:
                                ushort val1027 = (ushort)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                // Multiplied by 100 and shown as an integer, e.g. 12 shows "1200".
                                CommonMethod.SetControlText(txtParam1027, (val1027 * 100) + "");
                                break;
                            case 1028:
                                ushort val1028 = (ushort)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                // Scaled by 0.001 but formatted with only two decimals, so the
                                // third decimal is rounded, e.g. 3456 shows "3.46".
                                CommonMethod.SetControlText(txtParam1028, (val1028 * 0.001).ToString("f2"));
                                break;
                            case 1029:
                                ushort val1029 = (ushort)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                CommonMethod.SetControlText(txtParam1029, (val1029 * 0.001).ToString("f2"));
                                break;
                            case 1030:
                                ushort val1030 = (ushort)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                CommonMethod.SetControlText(txtParam1030, (val1030 * 0.001).ToString("f2"));
                                break;
                            case 1031:
                                ushort val1031 = (ushort)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                CommonMethod.SetControlText(txtParam1031, (val1031 * 100) + "");
                                break;
                            case 1032:
                                ushort val1032 = (ushort)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                CommonMethod.SetControlText(txtParam1032, (val1032 * 0.01).ToString("f2"));
                                break;
                            case 1033:
                                ushort val1033 = (ushort)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                CommonMethod.SetControlText(txtParam1033, (val1033 * 0.01).ToString("f2"));
                                break;
                            case 1034:
                                ushort val1034 = (ushort)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                CommonMethod.SetControlText(txtParam1034, (val1034 * 0.01).ToString("f2"));
                                break;
                            case 1035:
                                ushort val1035 = (ushort)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                CommonMethod.SetControlText(txtParam1035, (val1035 * 100) + "");
                                break;
                            case 1036:
                                ushort val1036 = (ushort)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                CommonMethod.SetControlText(txtParam1036, (val1036 * 0.001).ToString("f2"));
                                break;
                            case 1037:
                                ushort val1037 = (ushort)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                CommonMethod.SetControlText(txtParam1037, (val1037 * 0.001).ToString("f2"));
                                break;
                            case 1038:
                                ushort val1038 = (ushort)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                CommonMethod.SetControlText(txtParam1038, (val1038 * 0.001).ToString("f2"));
                                break;

                            case 1039:
                                ushort val1039 = (ushort)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                CommonMethod.SetControlText(txtParam1039, (val1039 * 100).ToString());
                                break;
                            case 1042:
                                ushort val1042 = (ushort)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                // Shown as the raw unsigned word without scaling.
                                CommonMethod.SetControlText(txtParam1042, val1042 + "");
                                break;
                            case 1043:
                                ushort val1043 = (ushort)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                CommonMethod.SetControlText(txtParam1043, val1043 + "");
                                break;
                            case 1044:
                                ushort val1044 = (ushort)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                CommonMethod.SetControlText(txtParam1044, (val1044 * 100) + "");
                                break;
                            case 1045:
                                ushort val1045 = (ushort)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                CommonMethod.SetControlText(txtParam1045, val1045.ToString());
                                break;
                            case 1046:
                                ushort val1046 = (ushort)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                CommonMethod.SetControlText(txtParam1046, (val1046 * 10).ToString());
                                break;
                            case 1047:
                                ushort val1047 = (ushort)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                CommonMethod.SetControlText(txtParam1047, val1047.ToString());
                                break;
                            case 1048:
                                ushort val1048 = (ushort)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                CommonMethod.SetControlText(txtParam1048, val1048.ToString());
                                break;
                            case 1049:
                                ushort val1049 = (ushort)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                CommonMethod.SetControlText(txtParam1049, (val1049 * 100) + "");
                                break;
                            case 1050:
                                ushort val1050 = (ushort)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                CommonMethod.SetControlText(txtParam1050, val1050 + "");
                                break;
                            case 1051:
                                ushort val1051 = (ushort)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                CommonMethod.SetControlText(txtParam1051, (val1051 * 10) + "");
                                break;
                            case 1052:
                                ushort val1052 = (ushort)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                CommonMethod.SetControlText(txtParam1052, val1052 + "");
                                break;
                            case 1053:
                                ushort val1053 = (ushort)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                CommonMethod.SetControlText(txtParam1053, (val1053 * 10) + "");
                                break;

                            case 1054:
                                // Casting to short reads the word as two's complement, so 0xFF,
                                // 0xF6 gives -10 and shows "-1.0", while 0x01, 0x2C gives 300 and
                                // shows "30.0". The same signed 0.1 scaling applies to 1054
                                // through 1074.
                                short val1054 = (short)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                CommonMethod.SetControlText(txtParam1054, (val1054 * 0.1).ToString("f1"));
                                break;
                            case 1055:
                                short val1055 = (short)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                CommonMethod.SetControlText(txtParam1055, (val1055 * 0.1).ToString("f1"));
                                break;
                            case 1056:
                                short val1056 = (short)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                CommonMethod.SetControlText(txtParam1056, (val1056 * 0.1).ToString("f1"));
                                break;
                            case 1057:
                                short val1057 = (short)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                CommonMethod.SetControlText(txtParam1057, (val1057 * 0.1).ToString("f1"));
                                break;
                            case 1058:
                                short val1058 = (short)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                CommonMethod.SetControlText(txtParam1058, (val1058 * 0.1).ToString("f1"));
                                break;
                            case 1059:
                                short val1059 = (short)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                CommonMethod.SetControlText(txtParam1059, (val1059 * 0.1).ToString("f1"));
                                break;
                            case 1060:
                                short val1060 = (short)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                CommonMethod.SetControlText(txtParam1060, (val1060 * 0.1).ToString("f1"));
                                break;
                            case 1061:
                                short val1061 = (short)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                CommonMethod.SetControlText(txtParam1061, (val1061 * 0.1).ToString("f1"));
                                break;
                            case 1062:
                                short val1062 = (short)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                CommonMethod.SetControlText(txtParam1062, (val1062 * 0.1).ToString("f1"));
                                break;
                            case 1063:
                                short val1063 = (short)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                CommonMethod.SetControlText(txtParam1063, (val1063 * 0.1).ToString("f1"));
                                break;
                            case 1064:
                                short val1064 = (short)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                CommonMethod.SetControlText(txtParam1064, (val1064 * 0.1).ToString("f1"));
                                break;

                            case 1065:
                                short val1065 = (short)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                CommonMethod.SetControlText(txtParam1065, (val1065 * 0.1).ToString("f1"));
                                break;
                            case 1066:
                                short val1066 = (short)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                CommonMethod.SetControlText(txtParam1066, (val1066 * 0.1).ToString("f1"));
                                break;
                            case 1067:
                                short val1067 = (short)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                CommonMethod.SetControlText(txtParam1067, (val1067 * 0.1).ToString("f1"));
                                break;
                            case 1068:
                                short val1068 = (short)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                CommonMethod.SetControlText(txtParam1068, (val1068 * 0.1).ToString("f1"));
                                break;
                            case 1069:
                                short val1069 = (short)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                CommonMethod.SetControlText(txtParam1069, (val1069 * 0.1).ToString("f1"));
                                break;
                            case 1070:
                                short val1070 = (short)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                CommonMethod.SetControlText(txtParam1070, (val1070 * 0.1).ToString("f1"));
                                break;
                            case 1071:
                                short val1071 = (short)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                CommonMethod.SetControlText(txtParam1071, (val1071 * 0.1).ToString("f1"));
                                break;
                            case 1072:
                                short val1072 = (short)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                CommonMethod.SetControlText(txtParam1072, (val1072 * 0.1).ToString("f1"));
                                break;
                            case 1073:
                                short val1073 = (short)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                CommonMethod.SetControlText(txtParam1073, (val1073 * 0.1).ToString("f1"));
                                break;
                            case 1074:
                                short val1074 = (short)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                CommonMethod.SetControlText(txtParam1074, (val1074 * 0.1).ToString("f1"));
                                break;
                            case 1080:
                                // Registers 1080, 1081 and 1083–1085 are shown raw; 1082 is scaled
                                // by 0.01 like the 1024 group.
                                ushort val1080 = (ushort)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                CommonMethod.SetControlText(txtParam1080, val1080 + "");
                                break;
                            case 1081:
                                ushort val1081 = (ushort)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                CommonMethod.SetControlText(txtParam1081, val1081 + "");
                                break;
                            case 1082:
                                ushort val1082 = (ushort)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                CommonMethod.SetControlText(txtParam1082, (val1082 * 0.01).ToString("f2"));
                                break;
                            case 1083:
                                ushort val1083 = (ushort)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                CommonMethod.SetControlText(txtParam1083, val1083 + "");
                                break;
                            case 1084:
                                ushort val1084 = (ushort)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                CommonMethod.SetControlText(txtParam1084, val1084 + "");
                                break;

                            case 1085:
                                ushort val1085 = (ushort)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                CommonMethod.SetControlText(txtParam1085, val1085 + "");
                                break;
                            case 31:
                                // The word is scaled by 0.1 and then truncated by the int cast,
                                // e.g. 155 becomes 15.5 and then "15". That text selects the combo
                                // item, so the item must exist as a whole number.
                                int limitCurr = (int)(((ushort)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]) * 0.1));
                                CommonMethod.SetComboBoxSelectedItem(cmbxLimitCurrStart, limitCurr + "");
                                break;
                            case 37:
                                // The local named byteHi holds the second data byte and byteLw the
                                // first. chkBit1–7 follow masks BitDic[1]–[7] of the second byte,
                                // and chkBit8–15 follow masks BitDic[0]–[7] of the first byte.
                                // Mask BitDic[0] of the second byte drives no checkbox.
                                byte byteHi = entity.Datas[indexLw];
                                byte byteLw = entity.Datas[indexHi];
                                CommonMethod.SetChkChecked(chkBit1, (byteHi & CommonMethod.BitDic[1]) == CommonMethod.BitDic[1]);
                                CommonMethod.SetChkChecked(chkBit2, (byteHi & CommonMethod.BitDic[2]) == CommonMethod.BitDic[2]);
                                CommonMethod.SetChkChecked(chkBit3, (byteHi & CommonMethod.BitDic[3]) == CommonMethod.BitDic[3]);
                                CommonMethod.SetChkChecked(chkBit4, (byteHi & CommonMethod.BitDic[4]) == CommonMethod.BitDic[4]);
                                CommonMethod.SetChkChecked(chkBit5, (byteHi & CommonMethod.BitDic[5]) == CommonMethod.BitDic[5]);
                                CommonMethod.SetChkChecked(chkBit6, (byteHi & CommonMethod.BitDic[6]) == CommonMethod.BitDic[6]);
                                CommonMethod.SetChkChecked(chkBit7, (byteHi & CommonMethod.BitDic[7]) == CommonMethod.BitDic[7]);
                                CommonMethod.SetChkChecked(chkBit8, (byteLw & CommonMethod.BitDic[0]) == CommonMethod.BitDic[0]);
                                CommonMethod.SetChkChecked(chkBit9, (byteLw & CommonMethod.BitDic[1]) == CommonMethod.BitDic[1]);
                                CommonMethod.SetChkChecked(chkBit10, (byteLw & CommonMethod.BitDic[2]) == CommonMethod.BitDic[2]);
                                CommonMethod.SetChkChecked(chkBit11, (byteLw & CommonMethod.BitDic[3]) == CommonMethod.BitDic[3]);
                                CommonMethod.SetChkChecked(chkBit12, (byteLw & CommonMethod.BitDic[4]) == CommonMethod.BitDic[4]);
                                CommonMethod.SetChkChecked(chkBit13, (byteLw & CommonMethod.BitDic[5]) == CommonMethod.BitDic[5]);
                                CommonMethod.SetChkChecked(chkBit14, (byteLw & CommonMethod.BitDic[6]) == CommonMethod.BitDic[6]);
                                CommonMethod.SetChkChecked(chkBit15, (byteLw & CommonMethod.BitDic[7]) == CommonMethod.BitDic[7]);
                                break;

                            case 1086:
                                ushort val1086 = (ushort)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                // Unsigned word scaled by 0.1 with one decimal, e.g. 250 shows
                                // "25.0"; 1087 and 1088 below are raw.
                                CommonMethod.SetControlText(txtParam1086, (val1086 * 0.1).ToString("f1"));
                                break;
                            case 1087:
                                ushort val1087 = (ushort)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                CommonMethod.SetControlText(txtParam1087, val1087 + "");
                                break;
                            case 1088:
                                ushort val1088 = (ushort)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                CommonMethod.SetControlText(txtParam1088, val1088 + "");
                                break;
                            case 1089:
                                // 1089 and 1090 are signed like the 1054 group, so negative values
                                // keep their sign.
                                short val1089 = (short)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                CommonMethod.SetControlText(txtParam1089, (val1089 * 0.1).ToString("f1"));
                                break;
                            case 1090:
                                short val1090 = (short)((entity.Datas[indexHi] << 8) + entity.Datas[indexLw]);
                                CommonMethod.SetControlText(txtParam1090, (val1090 * 0.1).ToString("f1"));
                                break;
                            default:
                                break;
                        }
                    }
                    // Advancing by two for every register, including ones the switch skips, keeps
                    // indexHi on the word that belongs to the current regaddr. Leaving this out
                    // for any branch would shift every later field.
                    index = index + 2;//增加2个位置
                }
                // The branch chain decodes only one keyed run, time first. A reply holds at most
                // 127 registers, so one frame cannot reach both 60–62 and the log range starting
                // at 2001.
                if (dicManual.Count > 0)
                {
                    if (dicManual.ContainsKey("BmsTime"))
                    {
                        // The six time bytes are year offset from 2000, month, day, hour, minute
                        // and second. The frame must cover all of 60–62; otherwise li_bms has
                        // fewer than six bytes and the indexer throws.
                        int bmsi = 0;
                        List<byte> li_bms = dicManual["BmsTime"];
                        int year = li_bms[bmsi++] + 2000;
                        byte month = li_bms[bmsi++];
                        byte day = li_bms[bmsi++];
                        byte hour = li_bms[bmsi++];
                        byte minute = li_bms[bmsi++];
                        byte second = li_bms[bmsi++];
                        // Fields below 10 get a leading zero, e.g. month 7 becomes "07" while
                        // minute 30 stays "30"; the year is not padded.
                        string time = string.Format("{0}-{1}-{2} {3}:{4}:{5}",
                            year, month > 9 ? month + "" : "0" + month, day > 9 ? day + "" : "0" + day,
                            hour > 9 ? hour + "" : "0" + hour, minute > 9 ? minute + "" : "0" + minute, second > 9 ? second + "" : "0" + second);
                        CommonMethod.SetControlText(lblBmsTime, time);
                    }
                    else if (dicManual.ContainsKey("SN"))
                    {
                        string snStr = Encoding.ASCII.GetString(dicManual["SN"].ToArray());
                        CommonMethod.SetControlText(txtSN, snStr);
                    }
                    else if (dicManual.ContainsKey("PKSN"))
                    {
                        string pksnStr = Encoding.ASCII.GetString(dicManual["PKSN"].ToArray());
                        CommonMethod.SetControlText(txtPkSn, pksnStr);
                    }
                    else if (dicManual.ContainsKey("LOG"))
                    {
                        // One log record is read from the start of the collected bytes. The layout
                        // uses 122 bytes (61 registers): 6 time bytes, 16 two-byte fields, two
                        // two-byte temperatures, 32 cell voltage words and 8 temperature words. A
                        // shorter run makes the list indexer throw.
                        List<byte> li = dicManual["LOG"];
                        int i = 0;
                        // C# evaluates initializers and operands left to right, so each (li[i++]
                        // << 8) + li[i++] reads the high byte and then the low byte, and i walks
                        // the record in field order. Reordering these lines would change which
                        // bytes each field gets. PackCurrent is signed, so 0xFF, 0x9C gives -100
                        // and then -1.00, and Tmax/Tmin are signed and scaled by 0.1.
                        Store store = new Store()
                        {
                            Index = liFirstAddr,
                            Year = li[i++] + 2000,
                            Month = li[i++],
                            Day = li[i++],
                            Hour = li[i++],
                            Minute = li[i++],
                            Second = li[i++],
                            PackCurrent = (short)((li[i++] << 8) + li[i++]) * 0.01,
                            PackVoltage = ((ushort)((li[i++] << 8) + li[i++])) * 0.01,
                            RemainCapacity = ((ushort)((li[i++] << 8) + li[i++])) * 0.01,
                            FullCapacity = ((ushort)((li[i++] << 8) + li[i++])) * 0.01,
                            Cycle = (ushort)((li[i++] << 8) + li[i++]),
                            Warning = GetWarningStr_137(li[i++], li[i++]),
                            Protect = GetProtectStr_138(li[i++], li[i++]),
                            Fault = GetFaultStr_139(li[i++], li[i++]),
                            SystemStatus_Hi = li[i++],
                            SystemStatus_Lw = li[i++],
                            Function_Hi = li[i++],
                            Function_Lw = li[i++],
                            CellCount = (ushort)((li[i++] << 8) + li[i++]),
                            Vmax = (ushort)((li[i++] << 8) + li[i++]),
                            Vmin = (ushort)((li[i++] << 8) + li[i++]),
                            TempCount = (ushort)((li[i++] << 8) + li[i++]),
                            Tmax = (short)((li[i++] << 8) + li[i++]) * 0.1,
                            Tmin = (short)((li[i++] << 8) + li[i++]) * 0.1,

                        };
                        byte hi = li[i++];
                        byte lw = li[i++];
                        // The word 0x80 0x00 (-32768 as a short) is treated as no reading and
                        // stored as null; StoreFormat later shows "--" for it. Any other value is
                        // signed and scaled by 0.1.
                        if (hi == 0x80 && lw == 0x00)
                        {
                            store.Mos = null;
                        }
                        else
                        {
                            store.Mos = (short)((hi << 8) + lw) * 0.1;
                        }
                        byte hi1 = li[i++];
                        byte lw1 = li[i++];
                        // Same no-reading check and scaling for the environment temperature.
                        if (hi1 == 0x80 && lw1 == 0x00)
                        {
                            store.EnvTemp = null;
                        }
                        else
                        {
                            store.EnvTemp = (short)((hi1 << 8) + lw1) * 0.1;
                        }
                        // All 32 voltage slots are read even when CellCount is smaller, because
                        // the record has a fixed layout. With CellCount 16, slots 17–32 are read
                        // to advance i and then discarded.
                        for (int ii = 1; ii <= 32; ii++)
                        {
                            ushort val = (ushort)((li[i++] << 8) + li[i++]);
                            if (ii > store.CellCount)
                            {
                                continue;
                            }
                            else
                            {
                                if (!store.CellVoltDic.ContainsKey(ii))
                                {
                                    // Voltages are stored as raw word values with no unit scaling;
                                    // multiplying by 1.0 only converts to double.
                                    store.CellVoltDic.Add(ii, val * 1.0);
                                }
                                else
                                {
                                    store.CellVoltDic[ii] = val * 1.0;
                                }
                            }
                        }
                        // All 8 temperature slots are always consumed; only the first TempCount
                        // are kept.
                        for (int ii = 1; ii <= 8; ii++)
                        {
                            short val = (short)((li[i++] << 8) + li[i++]);
                            if (ii > store.TempCount)
                            {
                                continue;
                            }
                            else
                            {
                                if (!store.CellTempDic.ContainsKey(ii))
                                {
                                    // Temperature words are signed and scaled by 0.1, e.g. 0x00,
                                    // 0xFA = 250 gives 25.0.
                                    store.CellTempDic.Add(ii, val * 0.1);
                                }
                                else
                                {
                                    store.CellTempDic[ii] = val * 0.1;
                                }
                            }
                        }
                        // Hands the decoded record to StoreFormat, which queues it as a list view
                        // row.
                        StoreFormat(store);
                    }
                }
                // The shared request state is settled only while a manual command is still
                // Reqesting. A late or repeated reply therefore leaves an already settled result
                // unchanged, and a reply that arrives during a non-manual command changes nothing.
                if (_serialPortSendInfo.CmdType == CmdType.Manually && _serialPortSendInfo.IsManuallyAnalysisFinished == RequestResult.Reqesting)
                {
                    _serialPortSendInfo.RecCode = 0x00;
                    _serialPortSendInfo.IsManuallyAnalysisFinished = RequestResult.Success;
                }
            }
            else if (fun == (byte)FuncEnum.AnswerException)//异常响应
            {
                // In an exception reply the error code is the byte right after the address and
                // function bytes.
                byte errorCode = entity.Datas[2];
                if (_serialPortSendInfo.CmdType == CmdType.Manually && _serialPortSendInfo.IsManuallyAnalysisFinished == RequestResult.Reqesting)
                {
                    _serialPortSendInfo.RecCode = errorCode;
                    _serialPortSendInfo.IsManuallyAnalysisFinished = RequestResult.Fail;
                }
            }
            else if (fun == (byte)FuncEnum.WriteRegister_16)
            {
                // A write acknowledgement carries no values, so its arrival alone marks the
                // pending manual write as successful.
                if (_serialPortSendInfo.CmdType == CmdType.Manually && _serialPortSendInfo.IsManuallyAnalysisFinished == RequestResult.Reqesting)
                {
                    _serialPortSendInfo.RecCode = 0x00;
                    _serialPortSendInfo.IsManuallyAnalysisFinished = RequestResult.Success;
                }
            }
            else if (fun == (byte)FuncEnum.ShiedingWriteRespond_90)
            {
                // This reply kind is handled like an exception reply: the byte at offset 2 becomes
                // RecCode and the request fails.
                byte errorCode = entity.Datas[2];
                if (_serialPortSendInfo.CmdType == CmdType.Manually && _serialPortSendInfo.IsManuallyAnalysisFinished == RequestResult.Reqesting)
                {
                    _serialPortSendInfo.RecCode = errorCode;
                    _serialPortSendInfo.IsManuallyAnalysisFinished = RequestResult.Fail;
                }
            }
        }

        /// <summary>
        /// Turns a Store into one list view row keyed by column id. Keys are doubles so that 129.1
        /// and 129.2 can sit between integer ids; integer keys such as 81 + i convert implicitly.
        /// </summary>
        private void StoreFormat(Store st)
        {
            // Any exception while formatting is swallowed by the empty catch, so that record
            // produces no row and no message.
            try
            {
                // Order inside the initializer does not matter because cells are looked up by key.
                // 129.1 and 129.2 start empty and are filled with Vmax and Vmin below.
                Dictionary<double, string> dicValues = new Dictionary<double, string>()
                {
                    {120,st.Index+""},
                    {121,st.Date},
                    {125,st.PackCurrent.ToString("f2")},
                    {124,st.PackVoltage.ToString("f2")},
                    {126,st.RemainCapacity.ToString("f2")},
                    {127,st.FullCapacity.ToString("f2")},
                    {129,st.Cycle+""},
                    {129.1,""},
                    {129.2,""},
                    {81,st.Warning},
                    {128,st.Protect},
                    {130,st.Fault},
                };
                // Cell voltages use keys 82–113 for cells 1–32, which are clear of the Warning key
                // 81. With CellCount 16, keys 98–113 show "--".
                for (int i = 1; i <= 32; i++)
                {
                    int key = 81 + i;
                    if (!dicValues.ContainsKey(key))
                    {
                        dicValues.Add(key, "");
                    }
                    if (!st.CellVoltDic.ContainsKey(i) || i > st.CellCount)
                    {
                        dicValues[key] = "--";
                    }
                    else
                    {
                        // The raw voltage double is turned into text with default formatting, e.g.
                        // 3300.0 shows "3300".
                        dicValues[key] = "" + st.CellVoltDic[i];
                    }
                }
                // Vmax and Vmin are shown as raw word values with no scaling.
                dicValues[129.1] = "" + st.Vmax;
                dicValues[129.2] = "" + st.Vmin;
                // Temperatures use keys 11–18 for sensors 1–8; sensors past TempCount or not
                // stored show "--".
                for (int i = 1; i <= 8; i++)
                {
                    int key = 10 + i;
                    if (!dicValues.ContainsKey(key))
                    {
                        dicValues.Add(key, "");
                    }
                    if (!st.CellTempDic.ContainsKey(i) || i > st.TempCount)
                    {
                        dicValues[key] = "--";
                    }
                    else
                    {
                        dicValues[key] = st.CellTempDic[i].ToString("f1");
                    }
                }
                if (!dicValues.ContainsKey(19))
                {
                    dicValues.Add(19, "");
                }
                // A null Mos, which came from the 0x8000 word, shows "--"; otherwise it is shown
                // with one decimal under key 19.
                if (!st.Mos.HasValue)
                {
                    dicValues[19] = "--";
                }
                else
                {
                    dicValues[19] = st.Mos.Value.ToString("f1");
                }
                if (!dicValues.ContainsKey(20))
                {
                    dicValues.Add(20, "");
                }
                // Same rule for the environment temperature under key 20.
                if (!st.EnvTemp.HasValue)
                {
                    dicValues[20] = "--";
                }
                else
                {
                    dicValues[20] = st.EnvTemp.Value.ToString("f1");
                }
                // The row is queued while holding a lock on the queue object itself, so any other
                // code that reads or changes _rowsQue needs to lock the same object for the queue
                // to stay consistent.
                lock (_listViewData[ListViewDataType.Store]._rowsQue)
                {
                    ViewRow row = new ViewRow()
                    {
                        Cells = dicValues,
                    };
                    _listViewData[ListViewDataType.Store]._rowsQue.Enqueue(row);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Maps each set bit of a two-byte warning word to localized text and joins the texts with
        /// commas, low byte first. For example, byteLw 0x05 with byteHi 0 gives the texts for ids
        /// 159 and 161 separated by a comma.
        /// </summary>
        private static string GetWarningStr_137(byte byteHi, byte byteLw)
        {
            string warnStr = "";
            // Low-byte bits 0–5 map to ids 159 through 164.1, each with a built-in fallback text;
            // bits 6 and 7 of the low byte add nothing.
            if ((byteLw & 0x01) == 0x01)
            {
                warnStr = warnStr + LanguagePack.GetLanguageText(159, "单体高压", null) + ",";
            }
            if ((byteLw & 0x02) == 0x02)
            {
                warnStr = warnStr + LanguagePack.GetLanguageText(160, "单体低压", null) + ",";
            }
            if ((byteLw & 0x04) == 0x04)
            {
                warnStr = warnStr + LanguagePack.GetLanguageText(161, "总压高压", null) + ",";
            }
            if ((byteLw & 0x08) == 0x08)
            {
                warnStr = warnStr + LanguagePack.GetLanguageText(162, "总压低压", null) + ",";
            }
            if ((byteLw & 0x10) == 0x10)
            {
                warnStr = warnStr + LanguagePack.GetLanguageText(164, "充电过流", null) + ",";
            }
            if ((byteLw & 0x20) == 0x20)
            {
                warnStr = warnStr + LanguagePack.GetLanguageText(164.1, "放电过流", null) + ",";
            }
            // All eight high-byte bits map to ids 164.5 through 164.13 and pass null as the
            // fallback.
            if ((byteHi & 0x01) == 0x01)
            {
                warnStr = warnStr + LanguagePack.GetLanguageText(164.5, null, null) + ",";
            }
            if ((byteHi & 0x02) == 0x02)
            {
                warnStr = warnStr + LanguagePack.GetLanguageText(164.6, null, null) + ",";
            }
            if ((byteHi & 0x04) == 0x04)
            {
                warnStr = warnStr + LanguagePack.GetLanguageText(164.7, null, null) + ",";
            }
            if ((byteHi & 0x08) == 0x08)
            {
                warnStr = warnStr + LanguagePack.GetLanguageText(164.8, null, null) + ",";
            }
            if ((byteHi & 0x10) == 0x10)
            {
                warnStr = warnStr + LanguagePack.GetLanguageText(164.9, null, null) + ",";
            }
            if ((byteHi & 0x20) == 0x20)
            {
                warnStr = warnStr + LanguagePack.GetLanguageText(164.11, null, null) + ",";
            }
            if ((byteHi & 0x40) == 0x40)
            {
                warnStr = warnStr + LanguagePack.GetLanguageText(164.12, null, null) + ",";
            }
            if ((byteHi & 0x80) == 0x80)
            {
                warnStr = warnStr + LanguagePack.GetLanguageText(164.13, null, null) + ",";
            }
            // A lookup that returns null or an empty string still appends its comma, which is how
            // doubled or leading commas arise.
            if (!string.IsNullOrEmpty(warnStr))
            {
                // Folds doubled separators into one and then trims any leading or trailing comma.
                warnStr = warnStr.Replace(",,", ",");
                warnStr = warnStr.TrimEnd(',').TrimStart(',');
            }
            // With no bit set, or no text left after trimming, the text for id 659 is returned
            // instead of an empty string.
            warnStr = string.IsNullOrEmpty(warnStr) ? LanguagePack.GetLanguageText(659, "无", null) : warnStr;
            // The final TrimEnd also strips trailing commas from the fallback text of id 659.
            return warnStr.TrimEnd(',');
        }
    }
}
