/*
 * Request and response for buying an item, limited to two item types.
 */
namespace ApiData.GameServer.Protocol
{
    public class BuyItemRequest : ProtocolCmdRequest, IProtocolValidator
    {
        public ItemType ItemType { get; set; }
        public int ItemId { get; set; }
        public int Credits { get; set; }
        public bool IsFreePlay { get; set; }
        public bool IsNewProduct { get; set; }

        public override bool IsValid()
        {
            // Only BattleBgm and SystemVoice purchases with a positive ItemId pass; Credits,
            // IsFreePlay and IsNewProduct are not checked.
            return base.IsValid() && this.UserId > 0 && (this.ItemType == ItemType.BattleBgm || this.ItemType == ItemType.SystemVoice) && this.ItemId > 0;
        }
    }

    public class BuyItemResponse : ProtocolCmdResponse, IProtocolValidator
    {
    }
}
