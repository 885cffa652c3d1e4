/*
 * Service result codes grouped by range. Negative values cover session, version, access and
 * account-transfer problems. Positive hundreds cover feature areas: 200s for CP, 300s for in-app
 * purchase, 400s for ATOM rewards, 500 for PlayBit and 600 for friend codes. None of these numbers
 * coincides with a SystemResCode value.
 */
namespace Talvoro.Shared.Constants.ResCode
{
    public enum ServiceResCode
    {
        MaintenanceNow = -100, // サーバメンテナンス中
        /// <summary>
        /// "=- 101" parses as "= -101", so the value is -101 and continues the sequence of its
        /// neighbours.
        /// </summary>
        ConnectionError =- 101, // 通信入力エラー
        DoubleLogin = -102, // 二重ログイン
        DataVersionUpdate = -103, // データバージョンアップデートが行われていた。
        ClientVersionUpdate = -104, // クライアントバージョンの更新
        AccessPrestriction = -105, // アクセス制限中
        UuidEmpty = -106, // UUIDの取得エラー
        SecureIdCheckFailure = -107, // SecureIDチェック失敗
        UuidCheckFailure = -108, // Uuidチェック失敗
        BanUser = -109, // BAN中のユーザ

        /// <summary>
        /// Transfer-password codes continue the negative run from -110 to -116 without gaps.
        /// </summary>
        TransferPasswordLengthShort = -110, // 引き継ぎパスワード長さ不正（短い）
        TransferPasswordLengthLong = -111, // 引き継ぎパスワード長さ不正（長い）
        TransferPasswordCoolTime = -112, // 引き継ぎパスワード乱数クールタイム中
        TransferPasswordNoExist = -113, // 引き継ぎパスワード未発行
        TransferPasswordDiffer = -114, // 引き継ぎパスワード未一致
        TransferPasswordOtherPlatform = -115, // 引き継ぎパスワード他プラットフォーム
        TransferPasswordTermAfter = -116, // 引き継ぎパスワード効果期間経過後

        /// <summary>
        /// Each feature's positive codes start at a new hundred, leaving room for more codes in
        /// each range.
        /// </summary>
        CpError = 200, // CP使用時の不正エラー

        CpLess = 201, // CP残量不足による召喚処理エラー

        CpAddNeedAge = 202, // ガチャショップのCP追加に失敗

        CpAddOverLimit = 203, // ガチャショップのCP追加に失敗

        IapPlatformMismatch = 300, // IAPプラットフォーム不一致

        IapVerifyFailure = 301, // IAP検証失敗

        /// <summary>
        /// ATOM codes run from 400 to 413 without gaps, and from 404 onward each one covers a
        /// separate reward input case.
        /// </summary>
        AtomServerConnectionError = 400, // ATOMサーバ通信失敗

        AtomServerParameterNg = 401, // ATOM報酬条件パラメータ不一致

        AtomRewardInternalError = 402, // ATOM報酬付与内部エラー

        AtomRewardGiftBoxFull = 403, // ATOM報酬ギフト上限エラー

        AtomRewardPreInstDouble =404, // ATOM報酬入力エラー（アカウント作成後の初回インストール以後の二重受け取り）

        AtomRewardPreInstNoReward = 405, // ATOM報酬入力エラー（アカウント作成後の初回インストールの報酬対象外）

        AtomRewardCampDouble = 406, // ATOM報酬入力エラー（キャンペーン上限受け取り）

        AtomRewardCampNoReward = 407, // ATOM報酬入力エラー（キャンペーン報酬対象外）

        AtomRewardCampMaxReached = 408, // ATOM報酬入力エラー（キャンペーン上限到達）

        AtomRewardInviteMyself = 409, // ATOM報酬入力エラー（招待者が自分のフレンドコード）

        AtomRewardInviteAlreadyInvited = 410, // ATOM報酬入力エラー（フレンドコード入力済）

        AtomRewardInviteEachOther = 411, // ATOM報酬入力エラー（フレンドコードの重複受け取り）

        AtomRewardInviteInviterNotExist = 412, // ATOM報酬入力エラー（他アカウントのフレンドコードが存在しない）

        AtomRewardInviteMax = 413, // ATOM報酬入力エラー（招待可能人数が上限に到達）
        
        PlaybitRewardInternalErorr = 500, // PlayBitアイテム付与処理でエラー

        FriendCodeAlready = 600, // フレンドコードがすでに存在している
    }
}
