/*
 * Request and response for looking up card data by paper id.
 */
using System.Collections.Generic;

namespace ApiData.GameServer.Protocol
{
    public class GetCardRequest : ProtocolCmdRequest, IProtocolValidator
    {
        public List<ulong> PaperIdList { get; set; }
        public override bool IsValid()
        {
            // Needs at least one paper id; base.IsValid() is not called, so Auth is not checked
            // here.
            return this.PaperIdList != null && this.PaperIdList.Count > 0;
        }
    }

    public class GetCardResponse : ProtocolCmdResponse, IProtocolValidator
    {
        public List<CardData> CardDataList { get; set; }

        public override bool IsValid()
        {
            // Base checks are not called; a non-null list, empty or not, makes the response valid.
            return this.CardDataList != null && this.CardDataList.Count >= 0;
        }
    }
}
