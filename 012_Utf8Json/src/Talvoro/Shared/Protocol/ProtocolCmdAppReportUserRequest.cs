using MessagePack;

namespace Talvoro.Shared.Protocol
{
    /// <summary>
    /// TypeId is a long but holds the small four-digit codes listed in its doc.
    /// </summary>
    [MessagePackObject(true)]
    public class ProtocolCmdAppReportUserRequest : ProtocolCmdRequest
    {
        /// <summary>
        /// 違反報告したユーザID
        /// </summary>
        public long ReportUserId { get; set; }
        /// <summary>
        /// 違反報告種別TypeID
        ///   コンテンツ名  Typeコード
        ///   インフルエンサー  1001
        ///   ユーザーネーム  1002
        ///   ニックネーム  1003
        ///   プロフィール  1004
        ///   期間指定  1101
        ///   期間指定  1102
        ///   期間指定  1103
        /// </summary>
        public long TypeId { get; set; }
    }
}
