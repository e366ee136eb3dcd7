using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Runtime.InteropServices;

namespace USBSerial
{
    /// <summary>
    /// ID of the servo that requests are addressed to: channel, 8-bit type and 16-bit serial.
    /// </summary>
    public class EquidNumber
    {
        public byte ch;
        public byte type;
        public ushort serial;

        /// <summary>
        /// Parses the three-digit type text box. Text that is not a number from 0 to 255 gives 0
        /// and false.
        /// </summary>
        public bool servotype(string text)
        {
            return byte.TryParse((text ?? "").Trim(), out type);
        }

        /// <summary>
        /// Parses the five-digit serial text box. Text that is not a number from 0 to 65535 gives
        /// 0 and false.
        /// </summary>
        public bool serialnumber(string text)
        {
            return ushort.TryParse((text ?? "").Trim(), out serial);
        }

        /// <summary>
        /// type in bits 23-16 and serial in bits 15-0, the value the records' gequid takes.
        /// </summary>
        public uint equid { get { return ((uint)type << 16) | serial; } }
    }

    /// <summary>
    /// Serial link to one servo over the half-duplex wire (9600 baud, 8E2). Every byte sent comes
    /// back first as an echo, then the servo's reply if the request has one. A Send call clears
    /// the input and writes one frame; WaitEchoBackRecord and waitrecord read the echo and the
    /// reply from the port. The head byte of each frame is its command.
    /// </summary>
    public class ComPorts
    {
        // 要求ヘッダ: 17-byte SydazoWriteRecord layout, checksum at offset 16
        public const byte HEAD_DUMMY = 0xF8;      // link check, the servo ignores it
        public const byte HEAD_CHANNEL = 0xF9;    // _ch = new channel, stored at once
        public const byte HEAD_PARAMETER = 0xFA;  // parameters, live only
        public const byte HEAD_WRITE = 0xFB;      // parameters, live and stored in memory
        public const byte HEAD_READ_ID = 0xFC;    // read parameters, only the servo with this ID answers
        public const byte HEAD_READ_ANY = 0xFD;   // read parameters, any servo answers
        public const byte HEAD_DEFAULT = 0xFE;    // factory parameters back, live and stored
        // 17-byte TalvatoReadRegisterW: _allset 1 = any servo, 0 = by ID; _addr = register
        public const byte HEAD_REGISTER = 0xF7;
        public const byte REG_VERSION = 0x00;
        // 応答ヘッダ
        public const byte REPLY_PARAMETER = 0xF5; // 20-byte SydazoReadRecord, checksum at 16
        public const byte REPLY_REGISTER = 0xF6;  // 17-byte TalvatoReadRecord, _w1 = value, _d3 = address
        // 25-byte S.BUS frame: head, 16 x 11-bit channels LSB first, flags (bit0 DG1, bit1 DG2), end
        public const byte HEAD_SBUS = 0x0F;
        public const byte SBUS_END = 0x00;
        public const int SBUS_NEUTRAL = 1024;
        public const int CH_DG1 = 0x10;
        // _cmd bits of a parameter record: 0x20 = _set and alarm are valid, 0x80 = alarm on
        public const byte CMD_USERBIT = 0x20;
        public const byte CMD_ALARM = 0x80;
        public const int RECORD_SIZE = 17;
        public const int READ_SIZE = 20;
        public const int SBUS_SIZE = 25;
        // Timeouts in ms: an echo or reply of 25 bytes takes about 31 ms at 9600 baud 8E2.
        public const int ECHO_TIMEOUT = 200;
        public const int REPLY_TIMEOUT = 300;

        public SerialPort SelectedPort = new SerialPort();
        public static bool comPortExists;
        public bool VerifyId;
        public bool _IsSend;
        public bool _IsSbus2;
        public SydazoReadBuffer _SydazoReadBufferTank = new SydazoReadBuffer();
        public SydazoWriteBuffer _SydazoWriteBufferTank = new SydazoWriteBuffer();
        public TalvatoReadRegisterBuffer _TalvatoWorkBuffer = new TalvatoReadRegisterBuffer();
        public EquidNumber equid_number = new EquidNumber();

        private readonly TalvatoReadRegisterWBuffer _RegisterTank = new TalvatoReadRegisterWBuffer();
        private readonly SydazoSerialServoBuffer _ServoTank = new SydazoSerialServoBuffer();
        private byte[] _sent;                  // last request as written, null when the write failed
        private bool _echoDone;
        private byte _replyHead;
        private int _replySize;                // 0 when the last request has no reply
        private readonly byte[] _rxRead = new byte[READ_SIZE];
        private readonly byte[] _rxReg = new byte[RECORD_SIZE];
        private bool _rxReadValid, _rxRegValid;

        #region Port
        /// <summary>
        /// Counts the machine's ports: SerialPort.GetPortNames() plus "COM*" entries in the
        /// working directory, where Mono resolves a port name such as "COM5".
        /// </summary>
        public static int FindComPorts()
        {
            int n = 0;
            try { n += SerialPort.GetPortNames().Length; } catch (Exception e) when (IsPortError(e)) { }
            try { n += Directory.GetFileSystemEntries(Directory.GetCurrentDirectory(), "COM*").Length; }
            catch (Exception e) when (IsPortError(e)) { }
            comPortExists = n > 0;
            return n;
        }

        /// <summary>
        /// Opens SelectedPort as set up by the caller. A port that fails to open stays closed.
        /// </summary>
        public void OpenComPort()
        {
            _IsSend = false;
            if (SelectedPort.IsOpen)
                return;
            try
            {
                SelectedPort.ReadTimeout = REPLY_TIMEOUT;
                SelectedPort.WriteTimeout = 1000;
                SelectedPort.Open();
                SelectedPort.DiscardInBuffer();
            }
            catch (Exception e) when (IsPortError(e))
            {
                CloseComPort(SelectedPort);
            }
        }

        public void CloseComPort(SerialPort port)
        {
            _IsSend = false;
            try { if (port.IsOpen) port.Close(); } catch (Exception e) when (IsPortError(e)) { }
        }

        private static bool IsPortError(Exception e)
        {
            return e is IOException || e is UnauthorizedAccessException || e is InvalidOperationException
                || e is ArgumentException || e is TimeoutException;
        }
        #endregion

        #region Requests
        /// <summary>
        /// Sends an empty record to check that the wire echoes.
        /// </summary>
        public void SendDummyRecord()
        {
            SendRecord(new SydazoWriteRecord(), HEAD_DUMMY, 0, false);
        }

        /// <summary>
        /// Reads the servo's parameters: by ID when VerifyId is set, otherwise from any servo.
        /// </summary>
        public void SendVerifyParameter()
        {
            _rxReadValid = false;
            SendRecord(new SydazoWriteRecord(), VerifyId ? HEAD_READ_ID : HEAD_READ_ANY, equid_number.ch, VerifyId);
            _replyHead = REPLY_PARAMETER;
            _replySize = READ_SIZE;
        }

        /// <summary>
        /// Reads the version register (TalvatoReadRegisterW); the value arrives in _d1.
        /// </summary>
        public unsafe void SendLsiVersion()
        {
            _rxRegValid = false;
            _RegisterTank.clear();
            _RegisterTank._WriteBuffer._head = HEAD_REGISTER;
            _RegisterTank._WriteBuffer._allset = (byte)(VerifyId ? 0 : 1);
            _RegisterTank._WriteBuffer.gequid = equid_number.equid;
            _RegisterTank._WriteBuffer._addr = REG_VERSION;
            fixed (TalvatoReadRegisterW* p = &_RegisterTank._WriteBuffer)
            {
                p->_chksum = BufferProcess.CSum((byte*)p, RECORD_SIZE);
                Copy((byte*)p, _RegisterTank.sbuffer, RECORD_SIZE);
            }
            Send(_RegisterTank.sbuffer, REPLY_REGISTER, RECORD_SIZE);
        }

        public void SendDefault()
        {
            SendRecord(new SydazoWriteRecord(), HEAD_DEFAULT, equid_number.ch, true);
        }

        /// <summary>
        /// Sends the write buffer as RsSendParameter filled it; the servo applies it live.
        /// </summary>
        public void SendSydazoParameter()
        {
            SendWriteBuffer(HEAD_PARAMETER);
        }

        /// <summary>
        /// Sends the write buffer; the servo applies it and stores it in its memory.
        /// </summary>
        public void SendWriteSydazoParameter()
        {
            SendWriteBuffer(HEAD_WRITE);
        }

        /// <summary>
        /// Moves the servo to channel ch. The write buffer's channel becomes ch, so a later
        /// VerifyWriteFParameter checks the change.
        /// </summary>
        public void SendChannelData(int ch)
        {
            _SydazoWriteBufferTank._WriteBuffer._ch = (byte)ch;
            SendRecord(new SydazoWriteRecord(), HEAD_CHANNEL, ch, true);
        }

        /// <summary>
        /// Sends one S.BUS frame with value (11 bits) on the servo's channel and neutral on the
        /// others, waits for its echo and clears _IsSend.
        /// </summary>
        public unsafe void SendSerialServoData(uint value)
        {
            int ch = equid_number.ch;
            _ServoTank.clear();
            fixed (SerialServoData* d = &_ServoTank._WriteBuffer)
            {
                byte* p = (byte*)d;
                p[0] = HEAD_SBUS;
                for (int i = 0; i < 16; i++)
                {
                    uint v = (i == ch) ? (value & 0x7ff) : SBUS_NEUTRAL;
                    for (int b = 0; b < 11; b++)
                        if (((v >> b) & 1) != 0)
                            p[1 + (i * 11 + b) / 8] |= (byte)(1 << ((i * 11 + b) % 8));
                }
                if (ch >= CH_DG1 && ch <= CH_DG1 + 1 && value >= SBUS_NEUTRAL)
                    p[23] |= (byte)(1 << (ch - CH_DG1));
                p[24] = SBUS_END;
                Copy(p, _ServoTank.sbuffer, SBUS_SIZE);
            }
            Send(_ServoTank.sbuffer, 0, 0);
            WaitEchoBackRecord();
            _IsSend = false;
        }

        private unsafe void SendWriteBuffer(byte head)
        {
            fixed (SydazoWriteRecord* r = &_SydazoWriteBufferTank._WriteBuffer)
            {
                Fill(r, head, equid_number.ch, true);
                Copy((byte*)r, _SydazoWriteBufferTank.sbuffer, RECORD_SIZE);
            }
            Send(_SydazoWriteBufferTank.sbuffer, 0, 0);
        }

        private unsafe void SendRecord(SydazoWriteRecord r, byte head, int ch, bool withId)
        {
            byte[] frame = new byte[RECORD_SIZE];
            Fill(&r, head, ch, withId);
            Copy((byte*)&r, frame, RECORD_SIZE);
            Send(frame, 0, 0);
        }

        /// <summary>
        /// Fills head, channel, ID and checksum of a 17-byte record.
        /// </summary>
        private unsafe void Fill(SydazoWriteRecord* r, byte head, int ch, bool withId)
        {
            r->_head = head;
            r->_ch = (byte)ch;
            r->gequid = withId ? equid_number.equid : 0;
            r->_chksum = BufferProcess.CSum((byte*)r, RECORD_SIZE);
        }

        private void Send(byte[] frame, byte replyHead, int replySize)
        {
            _sent = frame;
            _echoDone = false;
            _replyHead = replyHead;
            _replySize = replySize;
            try
            {
                SelectedPort.DiscardInBuffer();
                SelectedPort.Write(frame, 0, frame.Length);
            }
            catch (Exception e) when (IsPortError(e))
            {
                _sent = null;
            }
        }
        #endregion

        #region Replies
        /// <summary>
        /// 1 when an intact echo of the last request came back within ECHO_TIMEOUT, else 0.
        /// Stray bytes before the echo are skipped.
        /// </summary>
        public int WaitEchoBackRecord()
        {
            if (_sent == null)
                return 0;
            if (_echoDone)
                return 1;
            int n = _sent.Length, got = 0;
            byte[] win = new byte[n];
            Stopwatch sw = Stopwatch.StartNew();
            while (true)
            {
                int b = ReadByte(sw, ECHO_TIMEOUT);
                if (b < 0)
                    return 0;
                Buffer.BlockCopy(win, 1, win, 0, n - 1);
                win[n - 1] = (byte)b;
                if (++got >= n && Same(win, _sent, 0, n))
                {
                    _echoDone = true;
                    return 1;
                }
            }
        }

        /// <summary>
        /// 1 when the reply after the echo arrived whole within REPLY_TIMEOUT with a good
        /// checksum (and, for a read by ID, the ID asked for), else 0.
        /// </summary>
        public unsafe int waitrecord()
        {
            int size = _replySize;
            if (size == 0 || WaitEchoBackRecord() != 1)
                return 0;
            _replySize = 0;
            byte[] rec = new byte[size];
            Stopwatch sw = Stopwatch.StartNew();
            int b;
            do
            {
                if ((b = ReadByte(sw, REPLY_TIMEOUT)) < 0)
                    return 0;
            } while (b != _replyHead);
            rec[0] = (byte)b;
            for (int i = 1; i < size; i++)
            {
                if ((b = ReadByte(sw, REPLY_TIMEOUT)) < 0)
                    return 0;
                rec[i] = (byte)b;
            }
            fixed (byte* p = rec)
            {
                if (BufferProcess.CSum(p, RECORD_SIZE) != rec[RECORD_SIZE - 1])
                    return 0;
            }
            if (_sent[0] == HEAD_READ_ID && !Same(rec, _sent, 2, 3))
                return 0;
            if (_replyHead == REPLY_PARAMETER)
            {
                Buffer.BlockCopy(rec, 0, _rxRead, 0, size);
                _rxReadValid = true;
            }
            else
            {
                Buffer.BlockCopy(rec, 0, _rxReg, 0, size);
                _rxRegValid = true;
            }
            return 1;
        }

        /// <summary>
        /// Copies the last parameter reply into _SydazoReadBufferTank.
        /// </summary>
        public unsafe void SetFReceiveRecToBuffer()
        {
            if (!_rxReadValid)
                return;
            Buffer.BlockCopy(_rxRead, 0, _SydazoReadBufferTank.sbuffer, 0, READ_SIZE);
            fixed (SydazoReadRecord* r = &_SydazoReadBufferTank._ReadBuffer)
                Copy(_rxRead, (byte*)r, READ_SIZE);
        }

        /// <summary>
        /// Copies the last register reply into _TalvatoWorkBuffer.
        /// </summary>
        public unsafe void SetSReceiveRecToBuffer()
        {
            if (!_rxRegValid)
                return;
            fixed (TalvatoReadRecord* r = &_TalvatoWorkBuffer._ReadBuffer)
                Copy(_rxReg, (byte*)r, RECORD_SIZE);
        }

        /// <summary>
        /// 1 when the last parameter reply has the write buffer's channel, parameters, user bits
        /// and alarm bit, else 0.
        /// </summary>
        public unsafe int VerifyWriteFParameter()
        {
            if (!_rxReadValid)
                return 0;
            byte[] w = new byte[RECORD_SIZE];
            fixed (SydazoWriteRecord* r = &_SydazoWriteBufferTank._WriteBuffer)
                Copy((byte*)r, w, RECORD_SIZE);
            if (w[1] != _rxRead[1] || !Same(w, _rxRead, 5, 10))
                return 0;
            return ((w[15] ^ _rxRead[15]) & CMD_ALARM) == 0 ? 1 : 0;
        }

        /// <summary>
        /// After a verified write the last reply becomes the read buffer.
        /// </summary>
        public void RefreshReadBuffer()
        {
            SetFReceiveRecToBuffer();
        }

        /// <summary>
        /// Loads the servo's last reported ID, parameters and command byte into the write buffer.
        /// The channel is kept, so after SendChannelData it is the channel asked for.
        /// </summary>
        public unsafe void RefreshWriteBuffer()
        {
            if (!_rxReadValid)
                return;
            fixed (SydazoWriteRecord* r = &_SydazoWriteBufferTank._WriteBuffer)
            {
                byte* p = (byte*)r;
                for (int i = 2; i < RECORD_SIZE - 1; i++)
                    p[i] = _rxRead[i];
            }
        }

        /// <summary>
        /// 1 when the last reply reports channel ch; the ID then addresses that channel.
        /// </summary>
        public int ChVerify(int ch)
        {
            if (!_rxReadValid || _rxRead[1] != (byte)ch)
                return 0;
            equid_number.ch = (byte)ch;
            _SydazoWriteBufferTank._WriteBuffer._ch = (byte)ch;
            _SydazoReadBufferTank._ReadBuffer._ch = (byte)ch;
            return 1;
        }
        #endregion

        #region Helpers
        /// <summary>
        /// One byte from the port, or -1 once timeout ms have passed since sw started.
        /// </summary>
        private int ReadByte(Stopwatch sw, int timeout)
        {
            int left = timeout - (int)sw.ElapsedMilliseconds;
            if (left <= 0)
                return -1;
            try
            {
                SelectedPort.ReadTimeout = left;
                return SelectedPort.ReadByte();
            }
            catch (Exception e) when (IsPortError(e))
            {
                return -1;
            }
        }

        private static bool Same(byte[] a, byte[] b, int offset, int count)
        {
            for (int i = offset; i < offset + count; i++)
                if (a[i] != b[i])
                    return false;
            return true;
        }

        private static unsafe void Copy(byte* src, byte[] dst, int count)
        {
            Marshal.Copy((IntPtr)src, dst, 0, count);
        }

        private static unsafe void Copy(byte[] src, byte* dst, int count)
        {
            Marshal.Copy(src, 0, (IntPtr)dst, count);
        }
        #endregion
    }
}
