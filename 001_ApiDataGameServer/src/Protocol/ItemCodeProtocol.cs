/*
 * Request and response for redeeming an item code, returning any error, rewards and printable
 * cards.
 */
using System.Collections.Generic;

namespace ApiData.GameServer.Protocol
{
    public class ItemCodeRequest : ProtocolCmdRequest, IProtocolValidator
    {
        public string ItemCode { get; set; }

        public override bool IsValid()
        {
            // The code must be exactly 24 chars long; null or any other length fails.
            return base.IsValid() && this.UserId > 0 && this.ItemCode != null && this.ItemCode.Length == 24;
        }
    }

    public class ItemCodeResponse : ProtocolCmdResponse, IProtocolValidator
    {
        public ItemCodeError ItemCodeError { get; set; }
        public List<RewardInfo> RewardList { get; set; }
        public List<PrintableCardInfo> AddPrintableCardList { get; set; }

        public override bool IsValid()
        {
            // ItemCodeError is not checked, so the two lists must be non-null even when an error
            // is reported.
            return base.IsValid() && this.RewardList != null && this.AddPrintableCardList != null;
        }
    }
}
