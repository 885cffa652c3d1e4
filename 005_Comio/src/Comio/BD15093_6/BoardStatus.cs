namespace Comio.BD15093_6
{
    /// <summary>
    /// The board's state as GetBoardStatusCommand last read it: the board, UART and command
    /// error flags and the DIP switches.
    /// </summary>
    public class BoardStatus
    {
        public struct BoardFlag
        {
            public bool wdt;
            public bool timeout;
            public bool reset;
            public bool bor;
        }

        public struct UartFlag
        {
            public bool sum;
            public bool parity;
            public bool framing;
            public bool overrun;
            public bool rxOverflow;
            public bool txOverflow;
        }

        public struct CmdFlag
        {
            public bool busy;
            public bool unknown;
            public bool param;
            public bool exe;
        }

        public BoardFlag boardFlag;
        public UartFlag uartFlag;
        public CmdFlag cmdFlag;
        public byte dipsw;

        public void clear()
        {
            boardFlag = new BoardFlag();
            uartFlag = new UartFlag();
            cmdFlag = new CmdFlag();
            dipsw = 0;
        }
    }
}
