/*
 * Request and response that close printing for an order, carrying the paper, serial, card type and
 * general printed. The response echoes the order id and returns its type; neither type overrides
 * IsValid.
 */
namespace ApiData.GameServer.Protocol
{
    public class PrintEndRequest : ProtocolCmdRequest, IProtocolValidator
    {
        public ulong OrderId { get; set; }
        public ulong PaperId { get; set; }
        public string Serial { get; set; }
        public CardType CardType { get; set; }
        public int GeneralId { get; set; }
    }

    public class PrintEndResponse : ProtocolCmdResponse, IProtocolValidator
    {
        public ulong OrderId { get; set; }
        public OrderType OrderType { get; set; }
    }
}
