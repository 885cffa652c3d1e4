/*
 * Chat command response: a common response carrying chat messages.
 */
namespace Talvoro.Shared.Protocol
{
    using System.Collections.Generic;

    public interface IProtocolCmdChatMsgResponse : IProtocolCommonResponse
    {
        List<ChatMsgObject> ChatMsgObjectList { get; set; }
    }
}
