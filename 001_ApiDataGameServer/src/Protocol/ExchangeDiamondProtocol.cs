/*
 * Request and response for spending diamonds on a general or customize item.
 */
namespace ApiData.GameServer.Protocol
{
    public class ExchangeDiamondRequest : ProtocolCmdRequest, IProtocolValidator
    {
        public ItemType ItemType { get; set; }
        public int ItemId { get; set; }
        public uint UseDiamond { get; set; }
        public bool IsNewProduct { get; set; }

        public override bool IsValid()
        {
            // Needs a positive diamond spend and ItemId, and an ItemType that is either General or
            // one for which IsCustomizeItem returns true; other types are rejected.
            return base.IsValid() 
                && this.UserId > 0 
                && UseDiamond > 0
                && (this.ItemType == ItemType.General || this.ItemType.IsCustomizeItem())
                && this.ItemId > 0;
        }
    }

    public class ExchangeDiamondResponse : ProtocolCmdResponse, IProtocolValidator
    {
        public uint Diamond { get; set; }
        public PrintableCardInfo PrintableCardInfo { get; set; }
    }
}
