// Stand-in for the USB serial adapter and one servo on its half-duplex wire. It opens one end
// of a pseudo-terminal pair (socat links the other end as "COMn" where S_Link runs), echoes
// every byte it receives as the wire does, and answers the requests of USBSerial.ComPorts the
// way a servo would. It prints one line per request, so a run shows what the program sent.
//
//   mono ServoSim.exe [pty] [--type N] [--serial N] [--version N] [--ch N]
//
// pty defaults to servo.pty. A version above 15 means S.BUS2.
using System;
using System.Collections.Generic;
using System.IO;
using USBSerial;

namespace ServoSim
{
    static class Program
    {
        // Factory parameters in read-record order, offsets 5..14: dead band, stretcher/boost,
        // max duty 1/2, damping, travel L, travel R, neutral offset, speed, dfq/soft start, user bits.
        static readonly byte[] Factory = { 16, 0x72, 0xFF, 144, 128, 128, 0, 0, 0x00, 0x00 };
        const int ParamOffset = 5, ParamCount = 10;

        static byte type = 21, version = 0x12, ch = 0;
        static ushort serial = 12345;
        static byte[] live = (byte[])Factory.Clone(), stored = (byte[])Factory.Clone();
        static bool liveAlarm, storedAlarm;
        static Stream port;
        static readonly DateTime start = DateTime.Now;

        static int Main(string[] args)
        {
            string path = "servo.pty";
            try
            {
                for (int i = 0; i < args.Length; i++)
                {
                    switch (args[i])
                    {
                        case "--type": type = byte.Parse(args[++i]); break;
                        case "--serial": serial = ushort.Parse(args[++i]); break;
                        case "--version": version = byte.Parse(args[++i]); break;
                        case "--ch": ch = byte.Parse(args[++i]); break;
                        default: path = args[i]; break;
                    }
                }
            }
            catch (Exception e) when (e is FormatException || e is OverflowException || e is IndexOutOfRangeException)
            {
                Console.Error.WriteLine("usage: ServoSim.exe [pty] [--type 0-255] [--serial 0-65535] [--version 0-255] [--ch N]");
                return 2;
            }
            port = new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            Log("servo type {0:000} serial {1:00000} version 0x{2:x2}{3} {4} on {5}", type, serial, version,
                version > 15 ? " (S.BUS2)" : "", ChName(ch), path);

            List<byte> buf = new List<byte>();
            byte[] rx = new byte[256];
            DateTime last = DateTime.MinValue;
            while (true)
            {
                int n;
                try { n = port.Read(rx, 0, rx.Length); }
                catch (IOException) { n = 0; }           // the other end (socat) has gone
                if (n <= 0)
                    break;
                port.Write(rx, 0, n);                     // the wire echoes every byte
                port.Flush();
                // A pause on the wire starts a new frame: leftovers of a broken one are dropped.
                if ((DateTime.Now - last).TotalMilliseconds > 50)
                    buf.Clear();
                last = DateTime.Now;
                for (int i = 0; i < n; i++)
                    buf.Add(rx[i]);
                while (buf.Count > 0)
                {
                    byte head = buf[0];
                    int size = head == ComPorts.HEAD_SBUS ? ComPorts.SBUS_SIZE
                        : (head >= ComPorts.HEAD_REGISTER && head <= ComPorts.HEAD_DEFAULT) ? ComPorts.RECORD_SIZE : 0;
                    if (size == 0) { buf.RemoveAt(0); continue; }
                    if (buf.Count < size)
                        break;
                    byte[] f = buf.GetRange(0, size).ToArray();
                    // S.BUS ends in 0x00 (S.BUS2: 0x04, 0x14, 0x24, 0x34); a record has its checksum
                    bool valid = head == ComPorts.HEAD_SBUS ? f[24] == ComPorts.SBUS_END || (f[24] & 0xCF) == 0x04
                                                            : CSum(f, size) == f[size - 1];
                    if (!valid)
                    {
                        buf.RemoveAt(0);                  // not a frame here: look for the next head
                        continue;
                    }
                    buf.RemoveRange(0, size);
                    Handle(f);
                }
            }
            Log("port closed");
            return 0;
        }

        static void Handle(byte[] f)
        {
            bool idMatch = f[2] == type && f[3] == (byte)(serial >> 8) && f[4] == (byte)serial;
            string to = string.Format("ID {0:000}-{1:00000}", f[2], (f[3] << 8) | f[4]);
            switch (f[0])
            {
                case ComPorts.HEAD_SBUS:
                    int v;
                    if (ch < ComPorts.CH_DG1)
                    {
                        v = 0;
                        for (int b = 0; b < 11; b++)
                            v |= ((f[1 + (ch * 11 + b) / 8] >> ((ch * 11 + b) % 8)) & 1) << b;
                    }
                    else if (ch < 18)
                        v = ((f[23] >> (ch - ComPorts.CH_DG1)) & 1) != 0 ? 1984 : 64;
                    else
                        v = -1;
                    // A real servo turns its output to the commanded position; this one only
                    // prints the value it decoded for its own channel, and a channel of 18 or more
                    // prints -1.
                    Log("position {0} ({1})", v, ChName(ch));
                    return;
                case ComPorts.HEAD_DUMMY:
                    Log("dummy");
                    return;
                case ComPorts.HEAD_READ_ANY:
                case ComPorts.HEAD_READ_ID:
                    if (f[0] == ComPorts.HEAD_READ_ID && !idMatch)
                    {
                        Log("read {0}: not this servo, no reply", to);
                        return;
                    }
                    Log("read {0}: {1} {2}", f[0] == ComPorts.HEAD_READ_ID ? to : "any", ChName(ch), Describe(stored, 0, storedAlarm));
                    Reply(ReadRecord());
                    return;
                case ComPorts.HEAD_REGISTER:
                    if (f[1] == 0 && !idMatch)
                    {
                        Log("register 0x{0:x2} {1}: not this servo, no reply", f[6], to);
                        return;
                    }
                    int value = f[6] == ComPorts.REG_VERSION ? version : f[6] == 1 ? type : f[6] == 2 ? serial : 0;
                    Log("register 0x{0:x2}: 0x{1:x4}", f[6], value);
                    byte[] r = new byte[ComPorts.RECORD_SIZE];
                    r[0] = ComPorts.REPLY_REGISTER;
                    r[1] = (byte)value;
                    r[2] = (byte)(value >> 8);
                    r[3] = f[6];
                    Reply(r);
                    return;
            }
            if (!idMatch)
            {
                Log("0x{0:x2} to {1}: not this servo, ignored", f[0], to);
                return;
            }
            switch (f[0])
            {
                case ComPorts.HEAD_PARAMETER:
                case ComPorts.HEAD_WRITE:
                    Array.Copy(f, ParamOffset, live, 0, ParamCount - 1);
                    if ((f[15] & ComPorts.CMD_USERBIT) != 0)
                    {
                        live[ParamCount - 1] = f[ParamOffset + ParamCount - 1];
                        liveAlarm = (f[15] & ComPorts.CMD_ALARM) != 0;
                    }
                    if (f[0] == ComPorts.HEAD_WRITE)
                    {
                        Array.Copy(live, stored, ParamCount);
                        storedAlarm = liveAlarm;
                    }
                    Log("{0} {1}", f[0] == ComPorts.HEAD_WRITE ? "write memory" : "parameter",
                        Describe(live, 0, liveAlarm) + ((f[15] & ComPorts.CMD_USERBIT) != 0 ? "" : " (user bits kept)"));
                    return;
                case ComPorts.HEAD_DEFAULT:
                    live = (byte[])Factory.Clone();
                    stored = (byte[])Factory.Clone();
                    liveAlarm = storedAlarm = false;
                    Log("default: {0}", Describe(live, 0, liveAlarm));
                    return;
                case ComPorts.HEAD_CHANNEL:
                    ch = f[1];
                    Log("channel {0}", ChName(ch));
                    return;
            }
        }

        static byte[] ReadRecord()
        {
            byte[] r = new byte[ComPorts.READ_SIZE];
            r[0] = ComPorts.REPLY_PARAMETER;
            r[1] = ch;
            r[2] = type;
            r[3] = (byte)(serial >> 8);
            r[4] = (byte)serial;
            Array.Copy(stored, 0, r, ParamOffset, ParamCount);
            r[15] = (byte)(storedAlarm ? ComPorts.CMD_ALARM : 0);
            int minutes = (int)(DateTime.Now - start).TotalMinutes;
            r[17] = (byte)(minutes >> 8);                 // running time
            r[18] = (byte)minutes;
            // The temperature is a fixed 30 here, where a real servo reports what its sensor
            // measures; the running time above counts only the minutes since this process started.
            r[19] = 30;                                   // temperature
            return r;
        }

        /// <summary>
        /// Puts the checksum at offset 16 (BufferProcess.CSum over 17 bytes) and sends the reply.
        /// </summary>
        static void Reply(byte[] r)
        {
            r[ComPorts.RECORD_SIZE - 1] = CSum(r, ComPorts.RECORD_SIZE);
            port.Write(r, 0, r.Length);
            port.Flush();
        }

        /// <summary>
        /// Same as BufferProcess.CSum: bytes 1..count-2 summed and negated.
        /// </summary>
        static byte CSum(byte[] b, int count)
        {
            uint sum = 0;
            for (int i = 1; i < count - 1; i++)
                sum += b[i];
            return (byte)(~sum + 1);
        }

        static string Describe(byte[] p, int o, bool alarm)
        {
            return string.Format("db {0} st {1} bt {2} md 0x{3:x2} dp {4} tr {5}/{6} offset {7} speed {8} soft {9} dfq {10} set 0x{11:x2} alarm {12}",
                p[o], p[o + 1] >> 4, p[o + 1] & 15, p[o + 2], p[o + 3], p[o + 4], p[o + 5], (sbyte)p[o + 6], p[o + 7],
                p[o + 8] & 15, p[o + 8] >> 4, p[o + 9], alarm ? "on" : "off");
        }

        static string ChName(int c)
        {
            return c < ComPorts.CH_DG1 ? "CH" + (c + 1) : c < 18 ? "DG" + (c - 15) : "ch " + c;
        }

        static void Log(string format, params object[] args)
        {
            Console.WriteLine(format, args);
            Console.Out.Flush();
        }
    }
}
