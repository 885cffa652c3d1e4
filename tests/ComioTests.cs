/*
 * Tests the LED board link over a pseudo-terminal pair made by socat, with the LedBoard program on
 * the far end printing what it receives. It covers board status through BoardCtrl15093_6, colour
 * frames through IoCtrl, the player's boot, and the static error-point and firmware tables loaded
 * from files. LedLine owns both processes and gathers the board's output; Until polls a condition,
 * optionally driving the code under test each round.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Comio.BD15093_6;
using LedIo.DB;
using Xunit;

namespace Tests
{
    public class ComioTests
    {
        /// <summary>A pty pair made by socat with the stand-in LED board (stubs/LedBoard) on one end.</summary>
        sealed class LedLine : IDisposable
        {
            readonly string m_Dir = Path.Combine(Path.GetTempPath(), "ledline-" + Guid.NewGuid().ToString("N"));
            readonly Process m_Socat, m_Board;
            readonly List<string> m_Lines = new List<string>();
            public string HostPort => Path.Combine(m_Dir, "host");

            public LedLine(string boardArgs = "")
            {
                Directory.CreateDirectory(m_Dir);
                // Links two ptys at fixed paths in a temp folder; the host end goes to the code
                // under test and the board end to LedBoard.
                m_Socat = Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={HostPort} pty,raw,echo=0,link={m_Dir}/board")
                    { UseShellExecute = false, RedirectStandardError = true });
                // Waits up to 100 rounds of 20 ms, 2 s in all, for both links to appear.
                for (int i = 0; i < 100 && !(File.Exists(HostPort) && File.Exists(m_Dir + "/board")); i++) Thread.Sleep(20);
                var dll = Path.Combine(AppContext.BaseDirectory, "LedBoard.dll");
                m_Board = Process.Start(new ProcessStartInfo("dotnet", $"\"{dll}\" \"{m_Dir}/board\" {boardArgs}")
                    { UseShellExecute = false, RedirectStandardOutput = true });
                m_Board.OutputDataReceived += (_, e) => { if (e.Data != null) lock (m_Lines) m_Lines.Add(e.Data); };
                m_Board.BeginOutputReadLine();
                // The board prints ready once it is up; without that line the processes are
                // stopped and the test fails at once.
                if (!Until(() => Lines.Contains("ready"))) { Dispose(); Assert.Fail("the board did not start"); }
            }

            public string[] Lines { get { lock (m_Lines) return m_Lines.ToArray(); } }

            public void Dispose()
            {
                // The board is killed before socat; an InvalidOperationException from Kill or
                // WaitForExit is ignored, and each process is disposed anyway.
                foreach (var p in new[] { m_Board, m_Socat }) { try { p.Kill(); p.WaitForExit(5000); } catch (InvalidOperationException) { } p.Dispose(); }
                Directory.Delete(m_Dir, true);
            }
        }

        /// <summary>
        /// Polls every 2 ms until the condition holds, calling step before each sleep so the tested
        /// code advances. It returns false once more than timeoutMs, 10 s by default, has passed.
        /// </summary>
        static bool Until(Func<bool> condition, Action step = null, int timeoutMs = 10000)
        {
            var clock = Stopwatch.StartNew();
            while (!condition())
            {
                if (clock.ElapsedMilliseconds > timeoutMs) return false;
                step?.Invoke();
                Thread.Sleep(2);
            }
            return true;
        }

        // The board status command goes through the packet layer; the flags and DIP switches
        // the board reports come back in BoardStatus (0xE0 travels escaped), and a flag clear asked
        // for reaches the board with the next request.
        [Fact]
        public void BoardStatusComesBackWithFlagsAndDipSwitches()
        {
            // The board reports flags 0x05, 0x22 and 0x08. Bits 0 and 2 give wdt and reset, bits 1
            // and 5 give parity and txOverflow, and bit 3 gives exe, in the order the tuples below
            // list them. DIP switches 0xE0 must be escaped on the wire.
            using var line = new LedLine("--dipsw 0xE0 --flags 0x05,0x22,0x08");
            var ctrl = new BoardCtrl15093_6(line.HostPort);
            try
            {
                var command = new GetBoardStatusCommand();
                ctrl.initAndRegisterCommand(command);
                void Exec() => Assert.True(Until(() => ctrl.execCommand(command)), "no status reply");

                Exec();
                var status = command.getBoardStatus();
                Assert.Equal((true, false, true, false), (status.boardFlag.wdt, status.boardFlag.timeout, status.boardFlag.reset, status.boardFlag.bor));
                Assert.Equal((false, true, false, false, false, true), (status.uartFlag.sum, status.uartFlag.parity, status.uartFlag.framing,
                    status.uartFlag.overrun, status.uartFlag.rxOverflow, status.uartFlag.txOverflow));
                Assert.Equal((false, false, false, true), (status.cmdFlag.busy, status.cmdFlag.unknown, status.cmdFlag.param, status.cmdFlag.exe));
                Assert.Equal(0xE0, status.dipsw);

                command.setFlagClear(true);
                Exec();
                // The reply to the request that carries the clear still shows wdt; the clear shows
                // only in the next reply.
                Assert.True(command.getBoardStatus().boardFlag.wdt);
                command.setFlagClear(false);
                Exec();
                status = command.getBoardStatus();
                Assert.False(status.boardFlag.wdt || status.boardFlag.reset || status.uartFlag.parity || status.cmdFlag.exe);
                Assert.Equal(0xE0, status.dipsw);
            }
            finally { ctrl.close(); }
        }

        // IoCtrl sends the 66 colours of its LedData once the LED interval has passed, with or
        // without the board's reply; 0xE0 and 0xD0 are sent adjusted, and a SUM of 0xE0 escaped.
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void IoCtrlSendsTheColoursAfterTheInterval(bool withoutResponse)
        {
            using var line = new LedLine();
            var ctrl = new BoardCtrl15093_6(line.HostPort, withoutResponse);
            try
            {
                var io = new IoCtrl(ctrl);
                io.initialize();
                var data = new LedData();
                var sent = new List<byte>();
                for (byte i = 0; i < 66; i++)
                {
                    // Green alternates 0xE0 and 0xD0, so every LED carries a byte that must be
                    // sent adjusted; red and blue vary per LED.
                    byte red = (byte)(i * 7), green = (byte)(i % 2 == 0 ? 0xE0 : 0xD0), blue = (byte)(0xC0 + i);
                    if (i == 65)
                    {
                        // The sum covers four fixed bytes, each colour byte already sent in its
                        // adjusted form, this LED's red and its adjusted green 0xD1 (65 is odd).
                        // Blue is picked so the sum wraps to 0xE0, which must then be escaped.
                        byte sumSoFar = (byte)(0x01 + 0x02 + 199 + 0x82 + sent.Sum(b => b) + red + 0xD1);
                        blue = (byte)(0xE0 - sumSoFar);
                    }
                    data.setColorRGB(i, red, green, blue);
                    // 0xE0 and 0xD0 go out raised by one, so 0xE0 becomes 0xE1; every other value
                    // goes out unchanged.
                    sent.AddRange(new[] { red, green, blue }.Select(b => (byte)(b == 0xE0 || b == 0xD0 ? b + 1 : b)));
                }
                io.setLedData(data);
                // Turning the LEDs off after the data has been handed over must not change the
                // frame the board gets, as the checks below expect.
                data.setOff();

                // The board prints each colour frame it gets as LED followed by upper-case hex,
                // three bytes per LED.
                string expected = "LED " + Convert.ToHexString(sent.ToArray());
                // io.execute is the step, so each poll lets IoCtrl send once the interval has
                // passed.
                Assert.True(Until(() => line.Lines.Contains(expected), io.execute), "the board did not get the colours");
                Assert.DoesNotContain(line.Lines, l => l.StartsWith("LED ") && l != expected);
            }
            finally { ctrl.close(); }
        }

        // The boot: the player started with ledport sends the (off) colours to the board.
        [Fact]
        public void PlayerSendsColoursToTheBoardOnTheLedPort()
        {
            using var line = new LedLine();
            var (code, output) = Player.Run($"--frames 20 ledport={line.HostPort}");
            Assert.Equal(0, code);
            Assert.Contains("Boot: LED board on " + line.HostPort, output);
            // Off colours are 66 LEDs of three zero bytes, 396 hex zeros, waited for up to 2 s.
            Assert.True(Until(() => line.Lines.Contains("LED " + new string('0', 66 * 6)), null, 2000));
        }

        /// <summary>
        /// Writes the count as given, then each record's fields in order: an int as four bytes, a
        /// string as its UTF-8 length and then its bytes. The count is separate, so a test can let
        /// it disagree with the records.
        /// </summary>
        static void WriteTable(string path, int count, params object[][] records)
        {
            using var w = new BinaryWriter(File.Create(path));
            w.Write(count);
            foreach (var field in records.SelectMany(r => r))
            {
                if (field is int n) { w.Write(n); continue; }
                var bytes = Encoding.UTF8.GetBytes((string)field);
                w.Write(bytes.Length);
                w.Write(bytes);
            }
        }

        /// <summary>The tables in force, as rows in the table file's format (read before the test changes them).</summary>
        static object[][] ErrorPoints() => ErrorPointIDEnum.List
            .Select(id => new object[] { id.getEnumValue(), id.getEnumName(), id.getName() }).ToArray();
        /// <summary>
        /// Columns are value, name, display name, file name, chip number, revision and sum.
        /// </summary>
        static object[][] FirmFiles() => new[] { FirmFileID.Bd15093, FirmFileID.Bd15070 }
            .Select(id => new object[] { id.getEnumValue(), id.getEnumName(), id.getName(), id.getFileName(), id.getChipNo(), id.getRev(), id.getSum() }).ToArray();

        // The error-point and firmware-file tables: built-in lookups, a table file in the
        // DBLoader format replacing them, and files with the wrong count or cut short refused.
        [Fact]
        public void TablesLookUpBuiltInAndLoadFromFile()
        {
            Assert.Equal("LED制御ボード", ErrorPointID.Bd15093_6.getName());
            Assert.Equal(ErrorPointID.Jvs, ErrorPointIDEnum.findID("Jvs"));
            Assert.Equal(ErrorPointID.Invalid, ErrorPointIDEnum.findID("jvs"));
            // 9 lies past Network, the fifth and last of the five rows written below, and clamps
            // to it.
            Assert.Equal(ErrorPointID.Network, ((ErrorPointID)9).getClampValue());
            Assert.Equal("AA53", FirmFileID.Bd15093.getSum());
            Assert.Equal(1, FirmFileID.Bd15070.getEnumValue());
            Assert.Equal(FirmFileID.Bd15070, FirmFileIDEnum.findID("Bd15070"));

            // These are captured before any change so the finally block can restore the static
            // tables for other tests.
            var builtInPoints = ErrorPoints();
            var builtInFirm = FirmFiles();
            string path = Path.Combine(Path.GetTempPath(), "ledio-table-" + Guid.NewGuid().ToString("N"));
            try
            {
                var points = ErrorPoints();
                points[4][2] = "LAN";
                WriteTable(path, 5, points);
                Assert.True(ErrorPointIDEnum.loadFromFile(path));
                Assert.Equal("LAN", ErrorPointID.Network.getName());
                // A count short of the five entries is refused, and the earlier load stays in
                // force.
                WriteTable(path, 4, points.Take(4).ToArray());
                Assert.False(ErrorPointIDEnum.loadFromFile(path));
                Assert.Equal("LAN", ErrorPointID.Network.getName());

                var firm = FirmFiles();
                firm[1][4] = "6710B";
                WriteTable(path, 2, firm);
                Assert.True(FirmFileIDEnum.loadFromFile(path));
                Assert.Equal("6710B", FirmFileID.Bd15070.getChipNo());
                // A count of 2 with only one record is a file cut short: it is refused, and the
                // earlier load stays.
                WriteTable(path, 2, firm[0]);
                Assert.False(FirmFileIDEnum.loadFromFile(path));
                Assert.Equal("6710B", FirmFileID.Bd15070.getChipNo());
                Assert.False(FirmFileIDEnum.loadFromFile(path + ".missing"));
            }
            finally
            {
                WriteTable(path, 5, builtInPoints);
                ErrorPointIDEnum.loadFromFile(path);
                WriteTable(path, 2, builtInFirm);
                FirmFileIDEnum.loadFromFile(path);
                File.Delete(path);
            }
        }
    }
}
