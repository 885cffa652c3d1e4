/*
 * Registration request that adds an account id and an integer platform code to the inherited
 * request fields (timestamp, user id, session id and token). Because properties are keyed by name,
 * renaming one changes its key on the wire.
 */
using MessagePack;
using Talvoro.Shared.Common.Protocol;

namespace Talvoro.Shared.Protocol
{
    [MessagePackObject(true)]
    public class ProtocolCmdRegisterUserRequest : ProtocolCmdRequest
    {
        /// <summary>
        /// アカウントId
        /// </summary>
        public string AccountId { get; set; }
        /// <summary>
        /// 登録プラットフォーム
        ///   PlatformConst.NONE,
        ///   PlatformConst.ANDROID,
        ///   PlatformConst.IOS,
        ///   PlatformConst.STEAM
        /// </summary>
        public int Platform { get; set; }
    }
}
