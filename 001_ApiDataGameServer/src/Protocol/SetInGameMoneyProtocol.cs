/*
 * Request and response for setting in-game money; only the base checks apply.
 */
namespace ApiData.GameServer.Protocol
{
    public class SetInGameMoneyRequest : ProtocolCmdRequest, IProtocolValidator
    {
        public uint PrintPoint { get; set; }
        public uint GoldCoin { get; set; }
        public uint Diamond { get; set; }
    }

    public class SetInGameMoneyResponse : ProtocolCmdResponse, IProtocolValidator
    {
    }
}
