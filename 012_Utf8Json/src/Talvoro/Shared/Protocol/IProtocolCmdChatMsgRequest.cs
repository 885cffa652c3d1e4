/*
 * Chat message request: the common request fields plus a message index and the message text.
 */
namespace Talvoro.Shared.Protocol
{
    public interface IProtocolCmdChatMsgRequest : IProtocolCommonRequest
    {
        long LastMsgIdx { get; set; }

        string Msg { get; set; }
    }
}
