/*
 * Holds the web client settings. MaxConnection sets the number of clients, and the sender gets
 * twice as many slots; Headers starts as an empty list rather than null.
 */
using System.Collections.Generic;

namespace ZALBETRO.Http
{
    public sealed class SetupData
    {
        public int          RedirectNum;
        public int          MaxConnection;
        public int          TimeoutSec;
        public int          ConnectionTimeoutSec;
        public int          MaxRecvSpeedBps;
        public int          MaxSendSpeedBps;
        public List<string> Headers;

        public SetupData()
        {
            Headers = new List<string>();
        }
    }
}
