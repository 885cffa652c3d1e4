/*
 * Request and response for a gacha call that returns print orders.
 */
using System.Collections.Generic;

namespace ApiData.GameServer.Protocol
{
    public class GachaRequest : ProtocolCmdRequest, IProtocolValidator
    {
        public ushort GeneralNums { get; set; }
    }

    public class GachaResponse : ProtocolCmdResponse, IProtocolValidator
    {
        public List<PrintOrder> Orders { get; set; }

        public override bool IsValid()
        {
            // Orders must be non-null, though an empty list passes.
            return this.Orders != null && base.IsValid();
        }
    }
}
