// Stand-in for the 15093-06 LED board (66 LEDs) at the other end of 005's serial line (e.g. one
// end of a socat pty pair). It answers the board status command (0xF1) with its board, UART and
// command flags and its DIP switches, and keeps the LED colours of the LED direct command (0x82).
// Packets: sync 0xE0, destination, source, length (the bytes from the command or status to the
// SUM, the SUM excepted), then the request's command and parameters, or the reply's status,
// command, report and data, then the SUM (low byte of the sum from the destination on). After
// the sync byte, 0xE0 and 0xD0 travel as 0xD0 and the value less one.
// It prints "ready" once the port is open, "STATUS" for each status report, and "LED" with the
// 66 colours (three bytes each, as received, in hex) for each LED command.
//
//   LedBoard PORT [--dipsw N] [--flags BOARD,UART,CMD] [--boot]
//   --boot answers as the boot program does: the status report without the DIP switch byte.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO.Ports;
using System.Linq;

namespace LedBoard
{
    public static class Program
    {
        const byte Sync = 0xE0, Escape = 0xD0, Address = 0x01;
        const byte StatusOk = 1, StatusSumError = 2;
        const byte ReportOk = 1, ReportUnknown = 3, ReportParamError = 4;
        const byte UartSum = 0x01, CmdUnknown = 0x02, CmdParam = 0x04;
        const int LedCount = 66;

        static SerialPort s_Port;
        static byte s_BoardFlags, s_UartFlags, s_CmdFlags, s_Dipsw;
        static bool s_Boot;
        static readonly byte[] s_Colors = new byte[LedCount * 3];

        public static int Main(string[] args)
        {
            for (int i = 1; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--dipsw": s_Dipsw = Number(args[++i]); break;
                    case "--flags":
                        var f = args[++i].Split(',').Select(Number).ToArray();
                        s_BoardFlags = f[0]; s_UartFlags = f[1]; s_CmdFlags = f[2];
                        break;
                    case "--boot": s_Boot = true; break;
                }
            }

            s_Port = new SerialPort(args[0], 115200, Parity.None, 8, StopBits.One);
            s_Port.Open();
            Console.WriteLine("ready");

            var packet = new List<byte>();
            bool escape = false;
            var buffer = new byte[512];
            while (true)
            {
                int n = s_Port.Read(buffer, 0, buffer.Length);
                for (int i = 0; i < n; i++)
                {
                    byte b = buffer[i];
                    if (b == Sync) { packet.Clear(); packet.Add(b); escape = false; continue; }
                    if (packet.Count == 0) continue;
                    if (b == Escape) { escape = true; continue; }
                    if (escape) { b++; escape = false; }
                    packet.Add(b);
                    if (packet.Count > 3 && packet.Count == packet[3] + 5)
                    {
                        Handle(packet);
                        packet.Clear();
                    }
                }
            }
        }

        static byte Number(string s)
            => s.StartsWith("0x", StringComparison.OrdinalIgnoreCase)
                ? byte.Parse(s.Substring(2), NumberStyles.HexNumber) : byte.Parse(s);

        static byte Sum(IList<byte> data, int count)
        {
            byte sum = 0;
            for (int i = 1; i < count; i++) sum += data[i];
            return sum;
        }

        static void Handle(List<byte> req)
        {
            byte src = req[2], cmd = req.Count > 4 ? req[4] : (byte)0;
            if (req.Count < 6 || Sum(req, req.Count - 1) != req[req.Count - 1])
            {
                s_UartFlags |= UartSum;
                Reply(src, StatusSumError, cmd, ReportOk);
                return;
            }
            int paramLen = req.Count - 6;
            switch (cmd)
            {
                case 0xF1:
                    if (paramLen != 1) { s_CmdFlags |= CmdParam; Reply(src, StatusOk, cmd, ReportParamError); return; }
                    var report = new List<byte> { s_BoardFlags, s_UartFlags, s_CmdFlags };
                    if (!s_Boot) report.Add(s_Dipsw);
                    if (req[5] == 0x01) s_BoardFlags = s_UartFlags = s_CmdFlags = 0;
                    Console.WriteLine("STATUS");
                    Reply(src, StatusOk, cmd, ReportOk, report.ToArray());
                    break;
                case 0x82:
                    if (paramLen != s_Colors.Length) { s_CmdFlags |= CmdParam; Reply(src, StatusOk, cmd, ReportParamError); return; }
                    req.CopyTo(5, s_Colors, 0, s_Colors.Length);
                    Console.WriteLine("LED " + Convert.ToHexString(s_Colors));
                    Reply(src, StatusOk, cmd, ReportOk);
                    break;
                default:
                    s_CmdFlags |= CmdUnknown;
                    Reply(src, StatusOk, cmd, ReportUnknown);
                    break;
            }
        }

        static void Reply(byte dst, byte status, byte cmd, byte report, params byte[] data)
        {
            var packet = new List<byte> { Sync, dst, Address, (byte)(3 + data.Length), status, cmd, report };
            packet.AddRange(data);
            packet.Add(Sum(packet, packet.Count));
            var wire = new List<byte> { Sync };
            foreach (byte b in packet.Skip(1))
            {
                if (b == Sync || b == Escape) { wire.Add(Escape); wire.Add((byte)(b - 1)); }
                else wire.Add(b);
            }
            s_Port.Write(wire.ToArray(), 0, wire.Count);
        }
    }
}
