/*
 * Drives a serial-connected board: BoardCtrl15093_6 opens the port and keeps a table of registered
 * commands. It escapes and sends their request bytes, then rebuilds, checks and hands back the
 * replies. IoCtrl registers an LED command with it. On an execute call once the LED interval has
 * passed, IoCtrl copies its LedData colors into that command and either writes it without waiting
 * or runs it through execCommand, where one command at a time waits for its reply.
 * GetBoardStatusCommand decodes a status reply's flag bytes and optional switch byte into a
 * BoardStatus.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.IO.Ports;

namespace Comio.BD15093_6
{
    /// <summary>
    /// Command 0xF1, registered under the same number as its key. Its 7-byte request carries a
    /// flag-clear byte and the SUM, and doRecv turns the reply into the BoardStatus that
    /// getBoardStatus returns.
    /// </summary>
    public class GetBoardStatusCommand : CommandBase
    {
        //エラーステータス
        private BoardStatus _boardStatus;

        public override byte getCommandNo()
        {
            return 0xF1;
        }

        public override ushort getKeyNo()
        {
            // The key equals the command number, which matters because onPacket looks commands up
            // by the reply's command byte.
            return getCommandNo();
        }

        public override byte getLength()
        {
            return Req.size;
        }

        public override PacketReqHeader createReq()
        {
            return new Req();
        }

        public override PacketAckHeader createAck()
        {
            return new Ack();
        }

        public GetBoardStatusCommand() : base()
        {
            // Created here so getBoardStatus returns an object even before any reply has arrived.
            _boardStatus = new BoardStatus();
        }

        public override void doRecv()
        {
            int recvLen = _ack.Count;
            int reqLen = Req.size;

            const int dipswBytes = 1;   // スイッチ情報

            // The report is read from index Req.size onward, so a reply of 7 bytes or fewer
            // carries none and leaves the last status untouched.
            if (recvLen <= reqLen)
                return;

            // Worked example: a 12-byte reply gives restLen 5, and without the SUM byte 4, which
            // matches the 3 report bytes plus the switch byte. An 11-byte reply gives 3, a report
            // with no switch byte, and any other length is ignored.
            int restLen = recvLen - reqLen;
            if (restLen == 0)
                return;

            restLen--;   // sum分引いておく
            int offset = reqLen;

            // 「ボードアプリケーションからボード状態報告」or「ブートからボード状態報告」の確認
            if ((BootReportData.size + dipswBytes == restLen) ||
                (BootReportData.size == restLen))
            {
                // Cleared only once a length matched, so a reply of an unexpected size keeps the
                // previous status.
                _boardStatus.clear();

                // 「ボードアプリケーションからボード状態報告」or「ブートからボード状態報告」共通部分を格納
                AppReportData data = new AppReportData();
                // The three flag bytes are copied whole through .all; the bit getters decode them
                // later in makeBoardStatus.
                data.ackBoardFlag.all = _ack[offset++];
                data.ackUartFlag.all = _ack[offset++];
                data.ackCmdFlag.all = _ack[offset++];

                // A 3-byte report leaves dipsw at 0.
                data.dipsw = 0;
                if (BootReportData.size + dipswBytes == restLen)
                {
                    data.dipsw = _ack[offset++]; // dipsw取得
                }

                makeBoardStatus(_boardStatus, data);
            }
        }

        public static void makeBoardStatus(BoardStatus boardStatus, AppReportData ack)
        {
            // Each flag is copied through its bit getter, so source bits that no getter reads are
            // not carried over.
            boardStatus.clear();
            boardStatus.boardFlag.wdt = ack.ackBoardFlag.wdt;
            boardStatus.boardFlag.timeout = ack.ackBoardFlag.timeout;
            boardStatus.boardFlag.reset = ack.ackBoardFlag.reset;
            boardStatus.boardFlag.bor = ack.ackBoardFlag.bor;
            boardStatus.uartFlag.sum = ack.ackUartFlag.sum;
            boardStatus.uartFlag.parity = ack.ackUartFlag.parity;
            boardStatus.uartFlag.framing = ack.ackUartFlag.framing;
            boardStatus.uartFlag.overrun = ack.ackUartFlag.overrun;
            boardStatus.uartFlag.rxOverflow = ack.ackUartFlag.rxOverflow;
            boardStatus.uartFlag.txOverflow = ack.ackUartFlag.txOverflow;
            boardStatus.cmdFlag.busy = ack.ackCmdFlag.busy;
            boardStatus.cmdFlag.unknown = ack.ackCmdFlag.unknow;
            boardStatus.cmdFlag.param = ack.ackCmdFlag.param;
            boardStatus.cmdFlag.exe = ack.ackCmdFlag.exe;
            boardStatus.dipsw = ack.dipsw;
        }

        public BoardStatus getBoardStatus()
        {
            return _boardStatus;
        }

        public void setFlagClear(bool onOff)
        {
            // The cast relies on _req being a Req; any other request type makes it throw
            // InvalidCastException.
            Req req = (Req)_req;
            if (onOff)
            {
                // Only byte 5 of the request changes; sendtoCommand recomputes the SUM at byte 6
                // with setSum before sending.
                req.flagClear = 0x01;
            }
            else
            {
                req.flagClear = 0x00;
            }
        }

        public class Req : PacketReqHeader
        {
            /// <summary>
            /// Seven bytes: flagClear at index 5 and sum at index 6; lower indexes are handled by
            /// PacketReqHeader.
            /// </summary>
            public const byte size = 0x07;

            public Req() : base(GetBoardStatusCommand.Req.size)
            {
            }

            public byte flagClear
            {
                get
                {
                    return this[0x05];
                }

                set
                {
                    this[0x05] = value;
                }
            }

            public byte sum
            {
                get
                {
                    return this[0x06];
                }

                set
                {
                    this[0x06] = value;
                }
            }
        }

        public class Ack : PacketAckHeader
        {
            public Ack()
            {
            }
        }

        /// <summary>
        /// One status byte read through bit getters: bit 0 wdt, bit 1 timeout, bit 2 reset, bit 3
        /// bor; bits 4 to 7 are not exposed.
        /// </summary>
        public struct AckBoardFlag
        {
            public const int size = 1;
            public byte all;   // 全フラグ情報

            public bool wdt
            {
                get
                {
                    return ((this.all & 0x01) != 0);
                }

                set
                {
                    // The setter works against the getter: assigning true clears bit 0 and
                    // assigning false sets it, so wdt reads false after being set true. The other
                    // flag setters in these structs follow the same pattern.
                    if (value)
                    {
                        this.all &= unchecked((byte)~(1 << 0));
                    }
                    else
                    {
                        this.all |= unchecked((byte)(1 << 0));
                    }
                }
            }

            public bool timeout
            {
                get
                {
                    return ((this.all & 0x02) != 0);
                }

                set
                {
                    if (value)
                    {
                        this.all &= unchecked((byte)~(1 << 1));
                    }
                    else
                    {
                        this.all |= unchecked((byte)(1 << 1));
                    }
                }
            }

            public bool reset
            {
                get
                {
                    return ((this.all & 0x04) != 0);
                }

                set
                {
                    if (value)
                    {
                        this.all &= unchecked((byte)~(1 << 2));
                    }
                    else
                    {
                        this.all |= unchecked((byte)(1 << 2));
                    }
                }
            }

            public bool bor
            {
                get
                {
                    return ((this.all & 0x08) != 0);
                }

                set
                {
                    if (value)
                    {
                        this.all &= unchecked((byte)~(1 << 3));
                    }
                    else
                    {
                        this.all |= unchecked((byte)(1 << 3));
                    }
                }
            }
        }

        /// <summary>
        /// One UART status byte: bits 0 to 5 are sum, parity, framing, overrun, rxOverflow and
        /// txOverflow; bits 6 and 7 are not exposed.
        /// </summary>
        public struct AckUartFlag
        {
            public const int size = 1;
            public byte all;            // 全フラグ情報

            public bool sum
            {
                get
                {
                    return ((this.all & 0x01) != 0);
                }

                set
                {
                    if (value)
                    {
                        this.all &= unchecked((byte)~(1 << 0));    // フラグをクリアする場合はtrue
                    }
                    else
                    {
                        this.all |= unchecked((byte)(1 << 0));
                    }
                }
            }

            public bool parity
            {
                get
                {
                    return ((this.all & 0x02) != 0);
                }

                set
                {
                    if (value)
                    {
                        this.all &= unchecked((byte)~(1 << 1));
                    }
                    else
                    {
                        this.all |= unchecked((byte)(1 << 1));
                    }
                }
            }

            public bool framing
            {
                get
                {
                    return ((this.all & 0x04) != 0);
                }

                set
                {
                    if (value)
                    {
                        this.all &= unchecked((byte)~(1 << 2));
                    }
                    else
                    {
                        this.all |= unchecked((byte)(1 << 2));
                    }
                }
            }

            public bool overrun
            {
                get
                {
                    return ((this.all & 0x08) != 0);
                }

                set
                {
                    if (value)
                    {
                        this.all &= unchecked((byte)~(1 << 3));
                    }
                    else
                    {
                        this.all |= unchecked((byte)(1 << 3));
                    }
                }
            }

            public bool rxOverflow
            {
                get
                {
                    return ((this.all & 0x10) != 0);
                }

                set
                {
                    if (value)
                    {
                        this.all &= unchecked((byte)~(1 << 4));
                    }
                    else
                    {
                        this.all |= unchecked((byte)(1 << 4));
                    }
                }
            }

            public bool txOverflow
            {
                get
                {
                    return ((this.all & 0x20) != 0);
                }

                set
                {
                    if (value)
                    {
                        this.all &= unchecked((byte)~(1 << 5));
                    }
                    else
                    {
                        this.all |= unchecked((byte)(1 << 5));
                    }
                }
            }
        }

        /// <summary>
        /// One command status byte: bits 0 to 3 are busy, unknow, param and exe; bits 4 to 7 are
        /// not exposed.
        /// </summary>
        public struct AckCmdFlag
        {
            public const int size = 1;
            public byte all;            // 全フラグ情報

            public bool busy
            {
                get
                {
                    return ((this.all & 0x01) != 0);
                }

                set
                {
                    if (value)
                    {
                        this.all &= unchecked((byte)~(1 << 0));
                    }
                    else
                    {
                        this.all |= unchecked((byte)(1 << 0));
                    }
                }
            }

            public bool unknow
            {
                get
                {
                    return ((this.all & 0x02) != 0);
                }

                set
                {
                    if (value)
                    {
                        this.all &= unchecked((byte)~(1 << 1));
                    }
                    else
                    {
                        this.all |= unchecked((byte)(1 << 1));
                    }
                }
            }

            public bool param
            {
                get
                {
                    return ((this.all & 0x04) != 0);
                }

                set
                {
                    if (value)
                    {
                        this.all &= unchecked((byte)~(1 << 2));
                    }
                    else
                    {
                        this.all |= unchecked((byte)(1 << 2));
                    }
                }
            }

            public bool exe
            {
                get
                {
                    return ((this.all & 0x08) != 0);
                }

                set
                {
                    if (value)
                    {
                        this.all &= unchecked((byte)~(1 << 3));
                    }
                    else
                    {
                        this.all |= unchecked((byte)(1 << 3));
                    }
                }
            }
        }

        /// <summary>
        /// Four bytes in reply order: board, UART and command flags, then the switch byte, which
        /// doRecv fills only when the reply carries it.
        /// </summary>
        public struct AppReportData
        {
            public const int size = 4;

            public AckBoardFlag ackBoardFlag;
            public AckUartFlag ackUartFlag;
            public AckCmdFlag ackCmdFlag;
            public byte dipsw;
        };

        /// <summary>
        /// In doRecv only its size is read, to tell the two report lengths apart.
        /// </summary>
        public struct BootReportData
        {
            public const int size = 3;

            public AckBoardFlag ackBoardFlag;
            public AckUartFlag ackUartFlag;
            public AckCmdFlag ackCmdFlag;
        }
    };

    /// <summary>
    /// Keeps a private LedData copy and, driven by execute, pushes it to the board through one
    /// registered SetLedDirectCommand at most once per LED interval.
    /// </summary>
    public class IoCtrl
    {
        /// <summary>
        /// Shared board controller; _construct registers the LED command with it.
        /// </summary>
        private BoardCtrl15093_6 _boardCtrl;
        /// <summary>
        /// Colors last copied in by setLedData; the caller's object is not kept.
        /// </summary>
        private LedData _ledData;
        /// <summary> LED発光の各コマンド送信制御用タイマー、各コマンド送信制御時で利用する </summary>
        private Stopwatch _modeTimer;
        /// <summary> 個別LED制御用コマンド </summary>
        private SetLedDirectCommand _setLedDirectCommand;

        public IoCtrl(BoardCtrl15093_6 boardCtrl)
        {
            _construct(boardCtrl);
        }

        /// <summary> IO制御の初期化処理 </summary>
        public void initialize()
        {
            _initialize();
        }

        /// <summary> IO制御 </summary>
        public void execute()
        {
            _sendLed();
        }

        /// <summary> LED情報の設定 </summary>
        public void setLedData(LedData data)
        {
            _setLedData(data);
        }

        /// <summary> コンストラクタ処理 </summary>
        private void _construct(BoardCtrl15093_6 boardCtrl)
        {
            _boardCtrl = boardCtrl;
            _ledData = new LedData();
            _modeTimer = new Stopwatch();

            // LED発光制御用コマンドの初期化
            _setLedDirectCommand = new SetLedDirectCommand();
            // Must happen before the first send, since sendtoCommand reads the command's req.
            _boardCtrl.initAndRegisterCommand(_setLedDirectCommand);
        }

        /// <summary> 初期化処理 </summary>
        private void _initialize()
        {
            // The timer only runs from here, so execute sends nothing until initialize has been
            // called: a stopped Stopwatch stays at 0 ms, below the 20 ms interval.
            _modeTimer.Start();

            // All LEDs start at 0,0,0 until setLedData is called.
            _ledData.setOff();

        }

        /// <summary> LED制御 </summary>
        private void _sendLed()
        {
            // コマンド送信間隔監視
            if (_modeTimer.ElapsedMilliseconds >= _boardCtrl.getLedInterval())
            {
                // 9-6ボードコマンド用の情報に更新
                for (byte i = 0; i < SetLedDirectCommand.LedCount; i++)
                {
                    // All LedCount colors are copied every time, so the command carries the whole
                    // current LedData.
                    _setLedDirectCommand.setColor(i, _ledData.getColor(i));
                }

                if (_boardCtrl.isWithoutResponse())
                {
                    // 応答返さない設定時は直接コマンドを送信
                    _boardCtrl.sendtoCommand(_setLedDirectCommand);
                    // With no reply to wait for, the interval restarts right after the write.
                    _modeTimer.Reset();
                    _modeTimer.Start();
                }
                else
                {
                    // 応答が返る設定時は、シーケンスで送信
                    if (_boardCtrl.execCommand(_setLedDirectCommand))
                    {
                        // The interval restarts only once the reply has been read. While
                        // execCommand returns false, each execute call copies the colors again and
                        // polls, and after a timeout or an error reply the next call resends.
                        _modeTimer.Reset();
                        _modeTimer.Start();
                    }
                }
            }
        }

        /// <summary> LED情報設定 </summary>
        private void _setLedData(LedData data)
        {
            // Copies the LedColor values, so later changes to data do not reach the board until
            // setLedData is called again.
            _ledData.copyFrom(data);
        }
    };

    /// <summary>
    /// Three raw color bytes; which color each holds depends on whether setColorGRB or setColorRGB
    /// wrote it.
    /// </summary>
    public struct LedColor
    {
        public byte e0;   // LEDデータ[0]
        public byte e1;   // LEDデータ[1]
        public byte e2;   // LEDデータ[2]

        public void clear()
        {
            e2 = e1 = e0 = 0x00;
        }
    }

    /// <summary>
    /// Color bytes are written only as 0, as results of adjustColorElement, or copied from another
    /// LedData, so stored bytes never equal 0xE0 or 0xD0.
    /// </summary>
    public class LedData
    {
        /// <summary>
        /// The board always has exactly SetLedDirectCommand.LedCount (66) LEDs. The range checks
        /// and copyFrom use that count rather than color.Length.
        /// </summary>
        private LedColor[] color = new LedColor[SetLedDirectCommand.LedCount];

        public LedData()
        {
            setOff();
        }

        public void setOff()
        {
            for (int i = 0; i < color.Length; i++)
            {
                color[i].clear();
            }
        }

        public void setColorGRB(byte ledPos, byte green, byte red, byte blue)
        {
            // Positions at or beyond LedCount are ignored without error.
            if (SetLedDirectCommand.LedCount > ledPos)
            {
                // GRB order: green goes into e0 and red into e1.
                color[ledPos].e0 = adjustColorElement(green);
                color[ledPos].e1 = adjustColorElement(red);
                color[ledPos].e2 = adjustColorElement(blue);
            }
        }

        public void setColorRGB(byte ledPos, byte red, byte green, byte blue)
        {
            if (SetLedDirectCommand.LedCount > ledPos)
            {
                // RGB order: red into e0 and green into e1, the same layout as setColorGRB with
                // the first two colors swapped.
                color[ledPos].e0 = adjustColorElement(red);
                color[ledPos].e1 = adjustColorElement(green);
                color[ledPos].e2 = adjustColorElement(blue);
            }
        }

        public LedColor getColor(byte ledPos)
        {
            if (SetLedDirectCommand.LedCount > ledPos)
            {
                // Returns a copy of the struct; changing it does not change the stored color.
                return color[ledPos];
            }

            // An out-of-range position yields LED 0's color.
            return color[0]; // とりあえず値を返すための実装で意味はない
        }

        public void copyFrom(LedData src)
        {
            // Copies LedCount entries by value; src must be a non-null LedData.
            for (int i = 0; i < SetLedDirectCommand.LedCount; i++)
            {
                color[i] = src.color[i];
            }
        }

        /// <summary> 9-6ボードにLEDデータが特定の値かどうかで通信の特異状態かどうかを判断される問題に対応する </summary>
        static private byte adjustColorElement(byte element)
        {
            // Worked example: 0xE0 becomes 0xE1 and 0xD0 becomes 0xD1, while any other value, 0xDF
            // or 0xE1 included, comes back unchanged. Neither result can match the other test, so
            // a byte changes at most once.
            byte result = element;

            if (0xE0 == result)
            {
                result++;
            }

            if (0xD0 == result)
            {
                result++;
            }

            return result;
        }
    };

    /// <summary>
    /// The 15093-06 board's packet layer over its serial line. A request (PacketReqHeader) gets its
    /// SUM and is sent with every 0xE0 or 0xD0 after the sync byte escaped as 0xD0 and the value
    /// less one; replies are unescaped the same way, checked (length, SUM, status, report) and put
    /// into the _ack of the registered command with the reply's command number, whose doRecv then
    /// reads it.
    /// </summary>
    public class BoardCtrl15093_6
    {
        /// <summary> ボードのアドレス </summary>
        public const byte BoardAddr = 0x01;
        /// <summary> ホスト(本体)のアドレス </summary>
        public const byte HostAddr = 0x02;
        public const int BaudRate = 115200;
        /// <summary> LEDコマンドの送信間隔[ms] </summary>
        private const long LedInterval = 20;
        /// <summary> 応答待ちのタイムアウト[ms] </summary>
        private const long AckTimeout = 200;

        private SerialPort _port;
        /// <summary>
        /// When true, IoCtrl writes LED commands with sendtoCommand and never waits for a reply.
        /// </summary>
        private bool _withoutResponse;
        /// <summary>
        /// Registered commands by getKeyNo; onPacket looks them up by the reply's command byte, so
        /// a command is reached only when its key equals that byte.
        /// </summary>
        private Dictionary<ushort, CommandBase> _commands = new Dictionary<ushort, CommandBase>();
        /// <summary> 応答待ちのコマンド </summary>
        private CommandBase _execCommand;
        /// <summary>
        /// Set by onPacket when the waiting command's reply has been accepted; execCommand reads it
        /// and frees the slot.
        /// </summary>
        private bool _execDone;
        /// <summary>
        /// Restarted at each send in execCommand; reaching AckTimeout drops the waiting command.
        /// </summary>
        private Stopwatch _ackTimer = new Stopwatch();
        /// <summary>
        /// Unescaped bytes of the packet being rebuilt, starting with the sync byte; empty means no
        /// sync has been seen since the last packet ended.
        /// </summary>
        private List<byte> _recvPacket = new List<byte>();
        /// <summary>
        /// True after an escape byte, so the next byte is stored one higher.
        /// </summary>
        private bool _recvEscape;
        /// <summary>
        /// Last error, kept so that setError logs a repeated error only once.
        /// </summary>
        private ErrorNo _errorNo = ErrorNo.None;

        public BoardCtrl15093_6(string portName, bool withoutResponse = false)
        {
            _withoutResponse = withoutResponse;
            _port = new SerialPort(portName, BaudRate, Parity.None, 8, StopBits.One);
            // Opening in the constructor means construction throws if the port cannot be opened;
            // close releases it.
            _port.Open();
        }

        public void close()
        {
            _port.Close();
        }

        /// <summary> コマンドの送受信バッファを作り、応答の受け先として登録する </summary>
        public void initAndRegisterCommand(CommandBase command)
        {
            command.init(BoardAddr, HostAddr);
            // Registering a second command with the same key replaces the first.
            _commands[command.getKeyNo()] = command;
        }

        public long getLedInterval()
        {
            return LedInterval;
        }

        public bool isWithoutResponse()
        {
            return _withoutResponse;
        }

        /// <summary> 応答を待たずにコマンドを送信する </summary>
        public void sendtoCommand(CommandBase command)
        {
            PacketReqHeader req = command.req;
            // The SUM is computed before escaping, over the unescaped bytes.
            req.setSum();

            // The extra 8 is only initial capacity; the list grows if more bytes need escaping.
            List<byte> data = new List<byte>(req.Count + 8);
            // The leading sync byte goes out unescaped, so the receiver can find the packet start.
            data.Add(req[PacketReqHeader.SyncPos]);
            for (int i = 1; i < req.Count; i++)
            {
                byte b = req[i];
                // Worked example: a later byte equal to Sync is sent as Escape followed by Sync
                // minus one, and one equal to Escape as Escape followed by Escape minus one; recv
                // adds the one back.
                if ((PacketReqHeader.Sync == b) || (PacketReqHeader.Escape == b))
                {
                    data.Add(PacketReqHeader.Escape);
                    b--;
                }
                data.Add(b);
            }
            _port.Write(data.ToArray(), 0, data.Count);
        }

        /// <summary>
        /// Sends the command when none waits for its reply, then takes what has arrived. True once
        /// the command's reply has been received and read; false while it waits, after an error
        /// reply or a timeout (the next call sends it again), or while another command waits.
        /// </summary>
        public bool execCommand(CommandBase command)
        {
            if (null == _execCommand)
            {
                // Only one command waits at a time; a call with a different command while another
                // waits sends nothing.
                _execCommand = command;
                _execDone = false;
                sendtoCommand(command);
                _ackTimer.Reset();
                _ackTimer.Start();
            }

            // Receiving happens before the checks, so a reply already buffered can complete the
            // command in this same call.
            recv();

            // Compared by reference. A call for another command returns false here, yet its recv
            // may still complete the waiting command, which then gets true on its own next call.
            if (_execCommand != command)
            {
                return false;
            }
            if (_execDone)
            {
                // Clearing frees the slot for the next command.
                _execCommand = null;
                return true;
            }
            if (_ackTimer.ElapsedMilliseconds >= AckTimeout)
            {
                setError(ErrorNo.Timeout);
                // Dropping the waiting command makes the next call resend it and restart the
                // timer.
                _execCommand = null;
            }
            return false;
        }

        /// <summary> 受信済みのバイトからパケットを組み立てる </summary>
        private void recv()
        {
            // Only bytes already buffered are taken, so the call does not wait for more.
            int count = _port.BytesToRead;
            if (count <= 0)
            {
                return;
            }
            byte[] data = new byte[count];
            // Read may return fewer bytes than asked, so the loop uses its result.
            count = _port.Read(data, 0, count);

            for (int i = 0; i < count; i++)
            {
                byte b = data[i];
                if (PacketReqHeader.Sync == b)
                {
                    // A Sync byte always starts a new packet and discards any unfinished one,
                    // which holds because a sender escapes Sync values inside a packet.
                    _recvPacket.Clear();
                    _recvPacket.Add(b);
                    _recvEscape = false;
                    continue;
                }
                if (0 == _recvPacket.Count)
                {
                    // Bytes before the first Sync are dropped.
                    continue;
                }
                if (PacketReqHeader.Escape == b)
                {
                    _recvEscape = true;
                    continue;
                }
                if (_recvEscape)
                {
                    // Undoes the sender's decrement: the escape byte itself is not stored, and the
                    // byte after it is stored plus one.
                    b++;
                    _recvEscape = false;
                }
                _recvPacket.Add(b);

                // A packet is complete once its length byte is in and the buffered count reaches
                // that length plus FrameBytes. The test runs after every stored byte, so the
                // packet goes out as soon as its last byte arrives.
                if ((_recvPacket.Count > PacketAckHeader.LengthPos) &&
                    (_recvPacket.Count == _recvPacket[PacketAckHeader.LengthPos] + PacketReqHeader.FrameBytes))
                {
                    onPacket(_recvPacket);
                    // Cleared right after onPacket returns, so anything taken from packet must be
                    // copied there.
                    _recvPacket.Clear();
                }
            }
        }

        /// <summary> 受信パケットを確認し、登録済みのコマンドに渡す </summary>
        private void onPacket(List<byte> packet)
        {
            // Shorter than the ack header plus the SUM byte: logged as a receive error, and the
            // waiting command is not aborted.
            if (packet.Count < PacketAckHeader.size + 1)
            {
                setError(ErrorNo.RecvError);
                return;
            }
            // The SUM covers every byte but the last and is compared with the last.
            if (PacketReqHeader.calcSum(packet, packet.Count - 1) != packet[packet.Count - 1])
            {
                setError(ErrorNo.SumError);
                abortExec(packet);
                return;
            }
            if ((byte)AckStatus.AckStatus_Ok != packet[PacketAckHeader.StatusPos])
            {
                setError(ErrorNo.RecvError);
                abortExec(packet);
                return;
            }
            byte report = packet[PacketAckHeader.ReportPos];
            if ((byte)AckReport.AckReport_Ok != report)
            {
                // A busy report is not logged as an error but still aborts, so the next
                // execCommand call resends.
                if ((byte)AckReport.AckReport_Busy != report)
                {
                    setError(ErrorNo.ReportError);
                }
                abortExec(packet);
                return;
            }

            CommandBase command;
            if (!_commands.TryGetValue(packet[PacketAckHeader.CommandPos], out command))
            {
                // A reply for an unregistered command number is dropped without changing the error
                // state.
                return;
            }
            // The reply of any registered command is decoded here, not only that of the waiting
            // one.
            command.ack.copyFrom(packet);
            command.doRecv();
            // A good reply resets the error, so the same error is logged again if it comes back
            // later.
            setError(ErrorNo.None);
            if (command == _execCommand)
            {
                _execDone = true;
            }
        }

        /// <summary> 応答待ちのコマンドへの異常応答なら、次の呼び出しで再送させる </summary>
        private void abortExec(List<byte> packet)
        {
            // Matched by getCommandNo, not by key; a bad reply for another command leaves the
            // waiting one to its timeout.
            if ((null != _execCommand) && (_execCommand.getCommandNo() == packet[PacketAckHeader.CommandPos]))
            {
                _execCommand = null;
            }
        }

        private void setError(ErrorNo errorNo)
        {
            // Worked example: Timeout then Timeout logs once, Timeout, None, Timeout logs twice,
            // and None is never logged.
            if ((ErrorNo.None != errorNo) && (_errorNo != errorNo))
            {
                UnityEngine.Debug.LogError("BD15093_6 error : " + errorNo);
            }
            _errorNo = errorNo;
        }
    }
}
