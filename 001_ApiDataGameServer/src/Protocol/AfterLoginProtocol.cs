/*
 * Request and response types for the after-login call; the response returns reward,
 * added-equipment and printable-card lists.
 */
using System.Collections.Generic;

namespace ApiData.GameServer.Protocol
{
    public class AfterLoginRequest : ProtocolCmdRequest, IProtocolValidator
    {
        public override bool IsValid()
        {
            return base.IsValid() && this.UserId > 0;
        }
    }

    /// <summary>
    /// There is no IsValid override, so only RequestedId and ResCode are checked, and any of the
    /// three lists may be null.
    /// </summary>
    public class AfterLoginResponse : ProtocolCmdResponse, IProtocolValidator
    {
        public List<RewardInfo> RewardList { get; set; }
        public List<EquipAddResult> AddEquipList { get; set; }
        public List<PrintableCardInfo> AddPrintableCardList { get; set; }
    }
}
