/*
 * Declares the message bodies exchanged between client and server, each serialized by MessagePack
 * with property names as map keys. Most commands come as a Request/Response pair deriving from
 * ProtocolCmdRequest and ProtocolCmdResponse. PresentData is a plain nested element, and the two
 * login responses derive from ProtocolCmdLoginResponse. Because keys are member names, renaming a
 * property changes the wire format, so both ends must be updated together.
 */
using System;

namespace Talvoro.Shared.Protocol
{
    [MessagePack.MessagePackObject(true)]
    public class ProtocolCmdMasterDataResponse : ProtocolCmdResponse
    {
        public Talvoro.Shared.Master.MasterTable[] MasterTableCollection { get; set; }
    }

    /// <summary>
    /// Receipt is carried as an opaque string; this request has no signature field, unlike the
    /// Android variant.
    /// </summary>
    [MessagePack.MessagePackObject(true)]
    public class ProtocolCmdPurchaseIosRequest : ProtocolCmdRequest
    {
        public string Receipt { get; set; }
    }

    /// <summary>
    /// Empty response types add no fields of their own, so only members inherited from
    /// ProtocolCmdResponse are serialized; the distinct type keeps each command's response
    /// separately typed.
    /// </summary>
    [MessagePack.MessagePackObject(true)]
    public class ProtocolCmdPurchaseIosResponse : ProtocolCmdResponse
    {
    }

    /// <summary>
    /// Receipt and Sig travel together as strings, with no encoding applied by this type.
    /// </summary>
    [MessagePack.MessagePackObject(true)]
    public class ProtocolCmdPurchaseAndroidRequest : ProtocolCmdRequest
    {
        public string Receipt { get; set; }
        public string Sig { get; set; }
    }

    [MessagePack.MessagePackObject(true)]
    public class ProtocolCmdPurchaseAndroidResponse : ProtocolCmdResponse
    {
    }

    [MessagePack.MessagePackObject(true)]
    public class ProtocolCmdRegisterTransferPasswordRequest : ProtocolCmdRequest
    {
        /// <summary> 引継ぎID </summary>
        public string TransferId { get; set; }

        /// <summary> セキュアID </summary>
        public string SecureId { get; set; }

        /// <summary> UUID </summary>
        public string Uuid { get; set; }

        /// <summary> 引継ぎパスワード </summary>
        public string Password { get; set; }
    }

    /// <summary>
    /// LimitDate is nullable, so a response can carry no expiry; readers must handle null rather
    /// than assume a value.
    /// </summary>
    [MessagePack.MessagePackObject(true)]
    public class ProtocolCmdRegisterTransferPasswordResponse : ProtocolCmdResponse
    {
        /// <summary> 有効期限 </summary>
        public DateTimeOffset? LimitDate { get; set; }
    }

    /// <summary>
    /// IsAgree and Platform are plain ints with no enumeration given here, so both ends must agree
    /// on their numeric values.
    /// </summary>
    [MessagePack.MessagePackObject(true)]
    public class ProtocolCmdTransferRequest : ProtocolCmdRequest
    {
        public string TransferId { get; set; }
        public string Password { get; set; }
        public int IsAgree { get; set; }
        public int Platform { get; set; }
    }

    [MessagePack.MessagePackObject(true)]
    public class ProtocolCmdTransferResponse : ProtocolCmdResponse
    {
        /// <summary> アカウントID </summary>
        public string AccountId { get; set; }

        /// <summary> UUID </summary>
        public string Uuid { get; set; }
    }

    /// <summary>
    /// Cid is documented, while NoahId carries no description; both are strings that may arrive
    /// null.
    /// </summary>
    [MessagePack.MessagePackObject(true)]
    public class ProtocolCmdAtomInviteUrlRequest : ProtocolCmdRequest
    {
        /// <summary> ユーザーID </summary>
        public string Cid { get; set; }

        public string NoahId { get; set; }
    }

    [MessagePack.MessagePackObject(true)]
    public class ProtocolCmdAtomInviteUrlResponse : ProtocolCmdResponse
    {
        /// <summary> 招待報酬受け取りWEBURL </summary>
        public string Url { get; set; }
    }

    /// <summary>
    /// Platform is an int here as in the transfer and registration requests, and its meaning is
    /// defined outside this type.
    /// </summary>
    [MessagePack.MessagePackObject(true)]
    public class ProtocolCmdAtomRewardRequest : ProtocolCmdRequest
    {
        /// <summary> アトムの支払管理クライアント識別ID </summary>
        public string UrlScheme { get; set; }

        public int Platform { get; set; }

        public string NoahId { get; set; }
    }

    /// <summary>
    /// PrizePackId is a 32-bit int, and InfoMsg is text meant for display as received.
    /// </summary>
    [MessagePack.MessagePackObject(true)]
    public class ProtocolCmdAtomRewardResponse : ProtocolCmdResponse
    {
        /// <summary> プレゼントパック配布ID </summary>
        public int PrizePackId { get; set; }

        /// <summary> 表示文言 </summary>
        public string InfoMsg { get; set; }
    }

    /// <summary>
    /// The client sends a CheckCode string, and the response returns a CheckCode of its own,
    /// documented as a URL.
    /// </summary>
    [MessagePack.MessagePackObject(true)]
    public class ProtocolCmdGetUrlRequest : ProtocolCmdRequest
    {
        public string CheckCode { get; set; }
        public int Platform { get; set; }
    }

    /// <summary>
    /// IsNeedVersionUp is an int rather than a bool, so values other than the two documented ones
    /// deserialize without error.
    /// </summary>
    [MessagePack.MessagePackObject(true)]
    public class ProtocolCmdGetUrlResponse : ProtocolCmdResponse
    {
        /// <summary> キャッシュクリア時にも使う http(s):// からはじまる疎通確認専用URL </summary>
        public string CheckCode { get; set; }

        /// <summary> バージョン </summary>
        public string AssetBundleVersion { get; set; }

        /// <summary> マスターデータのベースURL </summary>
        public string BaseDataUrl { get; set; }

        /// <summary> ストアURL。強制バージョンアップ時にログイン画面から飛ぶ。(ログイン時に一緒に返す) </summary>
        public string NoticeUrl { get; set; }

        /// <summary> 強制バージョンアップ対象かどうか 0: OK、1: 要バージョンアップ (ログイン時に一緒に返す) </summary>
        public int IsNeedVersionUp { get; set; }

        /// <summary> マスターメンテ用に一応定義しています </summary>
        public string ServerId { get; set; }
    }

    [MessagePack.MessagePackObject(true)]
    public class ProtocolCmdRegisterNoahIdRequest : ProtocolCmdRequest
    {
        public string NoahId { get; set; }
    }

    [MessagePack.MessagePackObject(true)]
    public class ProtocolCmdRegisterNoahIdResponse : ProtocolCmdResponse
    {
    }

    /// <summary>
    /// Points is a 32-bit int; the other six fields are strings that this type passes through
    /// without validation.
    /// </summary>
    [MessagePack.MessagePackObject(true)]
    public class ProtocolCmdRewardNoahRequest : ProtocolCmdRequest
    {
        /// <summary> リレーション用ID </summary>
        public string ActionId { get; set; }

        /// <summary> Noah上ではユーザーID </summary>
        public string Guid { get; set; }

        /// <summary> 介して付与したポイント数 </summary>
        public int Points { get; set; }

        /// <summary> ユーザーネーム </summary>
        public string UserActionId { get; set; }

        /// <summary> キャンペーンのタイトル </summary>
        public string OfferName { get; set; }

        /// <summary> パッケージ名 </summary>
        public string AppName { get; set; }

        /// <summary> 一意のユーザーID </summary>
        public string VcId { get; set; }
    }

    [MessagePack.MessagePackObject(true)]
    public class ProtocolCmdRewardNoahResponse : ProtocolCmdResponse
    {
    }

    /// <summary>
    /// One entry of PresentListResponse: PresentId is 64-bit, while Id, Num and Type are 32-bit
    /// ints whose meaning is not defined here.
    /// </summary>
    [MessagePack.MessagePackObject(true)]
    public class PresentData
    {
        public long PresentId { get; set; }
        public string Message { get; set; }
        public int Id { get; set; }
        public int Num { get; set; }
        public int Type { get; set; }
        public string Name { get; set; }
    }

    [MessagePack.MessagePackObject(true)]
    public class ProtocolCmdPresentListRequest : ProtocolCmdRequest
    {
    }

    [MessagePack.MessagePackObject(true)]
    public class ProtocolCmdPresentListResponse : ProtocolCmdResponse
    {
        public PresentData[] PresentDatas { get; set; }
    }

    [MessagePack.MessagePackObject(true)]
    public class ProtocolCmdPresentRecvRequest : ProtocolCmdRequest
    {
        /// <summary>
        /// UniqIdList is a long array; the type allows it to be null, empty or hold duplicates.
        /// </summary>
        public long[] UniqIdList { get; set; }
    }

    [MessagePack.MessagePackObject(true)]
    public class ProtocolCmdPresentRecvResponse : ProtocolCmdResponse
    {
    }

    [MessagePack.MessagePackObject(true)]
    public class ProtocolCmdApiDocumentListRequest : ProtocolCmdRequest
    {
    }

    [MessagePack.MessagePackObject(true)]
    public class ProtocolCmdApiDocumentListResponse : ProtocolCmdResponse
    {
        public string[] ApiPathArray { get; set; }
    }

    [MessagePack.MessagePackObject(true)]
    public class ProtocolCmdApiDocumentRequest : ProtocolCmdRequest
    {
        public string ApiPath { get; set; }
    }

    /// <summary>
    /// ProtocolData travels as a MessagePack binary blob that nothing in this type decodes.
    /// </summary>
    [MessagePack.MessagePackObject(true)]
    public class ProtocolCmdApiDocumentResponse : ProtocolCmdResponse
    {
        public string Package { get; set; }
        public string ProtocolType { get; set; }
        public byte[] ProtocolData { get; set; }
        /// <summary>
        /// Unlike the nullable timestamps elsewhere, LastUpDateTime always has a value, and an
        /// unset one is default(DateTimeOffset).
        /// </summary>
        public DateTimeOffset LastUpDateTime { get; set; }
    }

    [MessagePack.MessagePackObject(true)]
    public class ProtocolCmdFriendCodeLoginRequest : ProtocolCmdRequest
    {
        public long FriendCode { get; set; }
    }

    /// <summary>
    /// Both login variants answer with ProtocolCmdLoginResponse subclasses, so callers can handle
    /// their results through the shared base type.
    /// </summary>
    [MessagePack.MessagePackObject(true)]
    public class ProtocolCmdFriendCodeLoginResponse : ProtocolCmdLoginResponse
    {
    }

    [MessagePack.MessagePackObject(true)]
    public class ProtocolCmdUserIdLoginRequest : ProtocolCmdRequest
    {
        /// <summary>
        /// DebugUserId is a 64-bit id, the same width as UserId in ProtocolCmdAmLoginResponse.
        /// </summary>
        public long DebugUserId { get; set; }
    }

    [MessagePack.MessagePackObject(true)]
    public class ProtocolCmdUserIdLoginResponse : ProtocolCmdLoginResponse
    {
    }

    [MessagePack.MessagePackObject(true)]
    public class ProtocolCmdRegisterBirthdayRequest : ProtocolCmdRequest
    {
        /// <summary>
        /// Birthday is a DateTimeOffset, so its offset is serialized along with the date and time.
        /// </summary>
        public DateTimeOffset Birthday { get; set; }
    }

    [MessagePack.MessagePackObject(true)]
    public class ProtocolCmdRegisterBirthdayResponse : ProtocolCmdResponse
    {
        /// <summary>
        /// Age comes back as a long computed on the responding side; nothing here derives it from
        /// Birthday.
        /// </summary>
        public long Age { get; set; }
    }

    [MessagePack.MessagePackObject(true)]
    public class ProtocolCmdAmRegisterUserRequest : ProtocolCmdRequest
    {
        /// <summary> アカウントID </summary>
        public string AccountId { get; set; }

        public int Platform { get; set; }
    }

    [MessagePack.MessagePackObject(true)]
    public class ProtocolCmdAmRegisterUserResponse : ProtocolCmdResponse
    {
        /// <summary> アカウントID </summary>
        public string AccountId { get; set; }

        /// <summary> アカウント作成日時 </summary>
        public DateTimeOffset? CreateTs { get; set; }
    }

    /// <summary>
    /// Ten flat fields mixing strings and ints; any int the sender leaves unset goes out as 0.
    /// </summary>
    [MessagePack.MessagePackObject(true)]
    public class ProtocolCmdAmLoginRequest : ProtocolCmdRequest
    {
        public string SecureId { get; set; }
        public int Language { get; set; }
        public string AccountId { get; set; }
        public int AllnetId { get; set; }
        public string AllnetPlaceId { get; set; }
        public string AllnetName { get; set; }
        public string AllnetNickname { get; set; }
        public string AllnetCountry { get; set; }
        public int AllnetRegion0 { get; set; }
        public string KeychipId { get; set; }
    }

    /// <summary>
    /// Messages is an array of LoginMessageInfo that may be null or empty, and Ban is carried as a
    /// long.
    /// </summary>
    [MessagePack.MessagePackObject(true)]
    public class ProtocolCmdAmLoginResponse : ProtocolCmdResponse
    {
        public string SessionId { get; set; }
        public long UserId { get; set; }
        public long Ban { get; set; }
        public LoginMessageInfo[] Messages { get; set; }
        public string Country { get; set; }
    }

    /// <summary>
    /// Logout and keep-alive messages carry no fields of their own, only what their base types
    /// serialize.
    /// </summary>
    [MessagePack.MessagePackObject(true)]
    public class ProtocolCmdAmLogoutRequest : ProtocolCmdRequest
    {
    }

    [MessagePack.MessagePackObject(true)]
    public class ProtocolCmdAmLogoutResponse : ProtocolCmdResponse
    {
    }

    [MessagePack.MessagePackObject(true)]
    public class ProtocolCmdAmKeepAliveRequest : ProtocolCmdRequest
    {
    }

    [MessagePack.MessagePackObject(true)]
    public class ProtocolCmdAmKeepAliveResponse : ProtocolCmdResponse
    {
    }
}
