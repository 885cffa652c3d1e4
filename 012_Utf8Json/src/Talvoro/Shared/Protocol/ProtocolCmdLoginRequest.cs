using MessagePack;
using Talvoro.Shared.Common.Protocol;

namespace Talvoro.Shared.Protocol
{
    /// <summary>
    /// AccountId and SecureId are sent together; Uuid names the device.
    /// </summary>
    [MessagePackObject(true)]
    public class ProtocolCmdLoginRequest : ProtocolCmdRequest
    {
        /// <summary>
        /// アカウントId
        /// </summary>
        public string AccountId { get; set; }
        /// <summary>
        /// アカウントセキュアId
        /// </summary>
        public string SecureId { get; set; }
        /// <summary>
        /// 端末ユニークID
        /// </summary>
        public string Uuid { get; set; }
        /// <summary>
        /// 登録プラットフォーム
        ///   PlatformConst.NONE,
        ///   PlatformConst.ANDROID,
        ///   PlatformConst.IOS,
        ///   PlatformConst.STEAM
        /// </summary>
        public int Platform { get; set; }
        /// <summary>
        /// 言語ID
        /// </summary>
        public int Language { get; set; }
    }
}
