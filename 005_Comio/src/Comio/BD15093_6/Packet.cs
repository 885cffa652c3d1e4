using System.Collections.Generic;

namespace Comio.BD15093_6
{
    /// <summary>
    /// A request packet as sent, before escaping: sync (0xE0), destination, source, length (the
    /// bytes from the command to the SUM, the SUM excepted), command, parameters, SUM. The SUM is the low byte
    /// of the sum of every byte from the destination to the last parameter.
    /// </summary>
    public class PacketReqHeader
    {
        public const byte Sync = 0xE0;
        /// <summary> 後続1バイトを(値-1)で送るエスケープバイト </summary>
        public const byte Escape = 0xD0;

        public const int SyncPos = 0;
        public const int DstPos = 1;
        public const int SrcPos = 2;
        public const int LengthPos = 3;
        public const int CommandPos = 4;
        /// <summary> ヘッダサイズ(同期バイトからコマンドまで) </summary>
        public const int size = 5;
        /// <summary> 長さに数えないバイト数(同期、宛先、送信元、長さ、SUM) </summary>
        public const int FrameBytes = 5;

        private byte[] _buffer;

        public PacketReqHeader(byte size)
        {
            _buffer = new byte[size];
        }

        public byte this[int index]
        {
            get { return _buffer[index]; }
            set { _buffer[index] = value; }
        }

        public int Count
        {
            get { return _buffer.Length; }
        }

        /// <summary> 最終バイトにSUMを書き込む </summary>
        internal void setSum()
        {
            _buffer[_buffer.Length - 1] = calcSum(_buffer, _buffer.Length - 1);
        }

        /// <summary> 同期バイトを除いた先頭からcountバイトまでの合計 </summary>
        internal static byte calcSum(IReadOnlyList<byte> data, int count)
        {
            byte sum = 0;
            for (int i = 1; i < count; i++)
            {
                sum += data[i];
            }
            return sum;
        }
    }

    /// <summary>
    /// A reply packet as received, after unescaping: sync (0xE0), destination, source, length
    /// (the bytes from the status to the SUM, the SUM excepted), status (AckStatus), command, report (AckReport),
    /// data, SUM.
    /// </summary>
    public class PacketAckHeader
    {
        public const int SyncPos = 0;
        public const int DstPos = 1;
        public const int SrcPos = 2;
        public const int LengthPos = 3;
        public const int StatusPos = 4;
        public const int CommandPos = 5;
        public const int ReportPos = 6;
        /// <summary> ヘッダサイズ(同期バイトからレポートまで) </summary>
        public const int size = 7;

        private List<byte> _buffer = new List<byte>();

        public PacketAckHeader()
        {
        }

        public int Count
        {
            get { return _buffer.Count; }
        }

        public byte this[int index]
        {
            get { return _buffer[index]; }
            set { _buffer[index] = value; }
        }

        internal void copyFrom(List<byte> packet)
        {
            _buffer.Clear();
            _buffer.AddRange(packet);
        }
    }
}
