// Stand-in for the BMS device (and, with socat and ptyshim.so, the USB-RS485 adapter): a Modbus RTU
// slave on standard input and output. It answers function 0x03 and 0x10 from a register memory loaded
// from a plain text file, only for the slave addresses that the file names. Only for a machine with no
// real BMS; see README.md.
//
// File format, one item a line, '#' starts a comment:
//   [N]                  the registers and records below belong to slave address N
//   REG=V1 V2 ...        register REG holds V1, REG+1 holds V2, ... (decimal or 0x hex)
//   REG="TEXT"           ASCII text from REG on, two characters a register, high byte first
//   record=W1 ... W61    the next stored record (records count from 1; read as 61 registers at 2000+n)
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace BmsDevice
{
    public class Slave
    {
        public readonly Dictionary<int, ushort> Registers = new Dictionary<int, ushort>();
        public readonly Dictionary<int, ushort> FileRegisters = new Dictionary<int, ushort>();
        public readonly List<ushort[]> Records = new List<ushort[]>();
    }

    public static class Program
    {
        public const int RecordWords = 61;
        public static readonly Dictionary<byte, Slave> Slaves = new Dictionary<byte, Slave>();

        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: BmsDevice.exe REGISTER_FILE");
                return 2;
            }
            Load(File.ReadAllLines(args[0]));
            var input = Console.OpenStandardInput();
            var output = Console.OpenStandardOutput();
            var buffer = new List<byte>();
            var chunk = new byte[512];
            int n;
            while ((n = input.Read(chunk, 0, chunk.Length)) > 0)
            {
                buffer.AddRange(chunk.Take(n));
                byte[] reply;
                while (TakeFrame(buffer, out reply))
                {
                    if (reply == null) continue;
                    output.Write(reply, 0, reply.Length);
                    output.Flush();
                }
            }
            return 0;
        }

        public static void Load(IEnumerable<string> lines)
        {
            Slave slave = null;
            foreach (var raw in lines)
            {
                var line = raw.Split('#')[0].Trim();
                if (line.Length == 0) continue;
                if (line.StartsWith("["))
                {
                    var addr = (byte)Number(line.Trim('[', ']'));
                    slave = new Slave();
                    Slaves[addr] = slave;
                    continue;
                }
                var eq = line.IndexOf('=');
                var key = line.Substring(0, eq).Trim();
                var value = line.Substring(eq + 1).Trim();
                if (key == "record")
                {
                    slave.Records.Add(Words(value));
                    continue;
                }
                int reg = Number(key);
                foreach (var word in value.StartsWith("\"") ? Text(value.Trim('"')) : Words(value))
                {
                    slave.Registers[reg] = word;
                    slave.FileRegisters[reg] = word;
                    reg++;
                }
            }
        }

        /// <summary>
        /// Takes one request off the front of the buffer when it is complete. Returns false while more
        /// bytes are needed; the reply is null when the request gets no answer (another address, a bad CRC).
        /// </summary>
        public static bool TakeFrame(List<byte> buffer, out byte[] reply)
        {
            reply = null;
            if (buffer.Count < 8) return false;
            int length = 8;
            if (buffer[1] == 0x10) length = 9 + buffer[6];
            if (buffer.Count < length) return false;
            var frame = buffer.GetRange(0, length).ToArray();
            if (Crc(frame, length - 2) != (frame[length - 2] | frame[length - 1] << 8))
            {
                buffer.RemoveAt(0);
                return true;
            }
            buffer.RemoveRange(0, length);
            Slave slave;
            if (Slaves.TryGetValue(frame[0], out slave))
                reply = Answer(slave, frame);
            return true;
        }

        public static byte[] Answer(Slave slave, byte[] frame)
        {
            byte fn = frame[1];
            int start = frame[2] << 8 | frame[3];
            int count = frame[4] << 8 | frame[5];
            var body = new List<byte> { frame[0], fn };
            if (fn == 0x03)
            {
                ushort[] words;
                if (start > 2000 && count == RecordWords)
                {
                    int index = start - 2000 - 1;
                    if (index >= slave.Records.Count) return Exception(frame, 0x06);
                    words = slave.Records[index];
                }
                else
                {
                    if (!Enumerable.Range(start, count).All(slave.Registers.ContainsKey)) return Exception(frame, 0x02);
                    words = Enumerable.Range(start, count).Select(r => slave.Registers[r]).ToArray();
                }
                body.Add((byte)(words.Length * 2));
                foreach (var w in words)
                {
                    body.Add((byte)(w >> 8));
                    body.Add((byte)w);
                }
            }
            else if (fn == 0x10)
            {
                if (frame[6] != count * 2 || !Enumerable.Range(start, count).All(slave.Registers.ContainsKey)) return Exception(frame, 0x02);
                for (int i = 0; i < count; i++)
                {
                    Write(slave, start + i, (ushort)(frame[7 + 2 * i] << 8 | frame[8 + 2 * i]));
                }
                body.AddRange(frame.Skip(2).Take(4));
            }
            else
            {
                return Exception(frame, 0x01);
            }
            return WithCrc(body);
        }

        private static void Write(Slave slave, int reg, ushort value)
        {
            slave.Registers[reg] = value;
            if (reg == 6 && value == 0xAAAA)
            {
                // factory reset: the parameters go back to the file's values
                for (int r = 1024; r <= 1090; r++)
                {
                    if (slave.FileRegisters.ContainsKey(r)) slave.Registers[r] = slave.FileRegisters[r];
                }
            }
            else if (reg == 10 && (value == 0xAAAA || value == 0x5555))
            {
                // anti-theft on / off: bit 1 of the control status low byte
                ushort control;
                slave.Registers.TryGetValue(0x8D, out control);
                slave.Registers[0x8D] = (ushort)(value == 0xAAAA ? control | 0x02 : control & ~0x02);
            }
        }

        private static byte[] Exception(byte[] frame, byte code)
        {
            return WithCrc(new List<byte> { frame[0], (byte)(frame[1] | 0x80), code });
        }

        private static byte[] WithCrc(List<byte> body)
        {
            var crc = Crc(body.ToArray(), body.Count);
            body.Add((byte)crc);
            body.Add((byte)(crc >> 8));
            return body.ToArray();
        }

        public static int Crc(byte[] data, int count)
        {
            int crc = 0xFFFF;
            for (int i = 0; i < count; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1;
                }
            }
            return crc;
        }

        private static int Number(string s)
        {
            s = s.Trim();
            return s.StartsWith("0x", StringComparison.OrdinalIgnoreCase)
                ? int.Parse(s.Substring(2), NumberStyles.HexNumber)
                : int.Parse(s, NumberStyles.Integer, CultureInfo.InvariantCulture);
        }

        private static ushort[] Words(string s)
        {
            return s.Split((char[])null, StringSplitOptions.RemoveEmptyEntries).Select(w => (ushort)Number(w)).ToArray();
        }

        private static ushort[] Text(string s)
        {
            if (s.Length % 2 == 1) s += "\0";
            return Enumerable.Range(0, s.Length / 2).Select(i => (ushort)(s[2 * i] << 8 | s[2 * i + 1])).ToArray();
        }
    }
}
