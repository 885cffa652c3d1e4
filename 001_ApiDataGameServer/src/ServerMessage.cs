/*
 * Pairs a ServerMessageType level with the message text it classifies.
 */
namespace ApiData.GameServer
{
    public class ServerMessage
    {
        public ServerMessageType Level { get; set; }            // システムメッセージレベル
        public string Message { get; set; }                     // システムメッセージ
    }
}
