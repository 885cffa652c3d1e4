/*
 * Holds process-wide network settings and identity: the server URI with its web API group, the
 * hash and crypt tools, and the account, user and session ids. Account ids are persisted under
 * keys prefixed with SaveEnvName in both Prefs and PlayerPrefs. Reads prefer Prefs and fall back
 * to PlayerPrefs, then copy the value found into whichever store was empty.
 */
using System;
using Talvoro.Shared.Common.CryptTool;
using Talvoro.Shared.Common.HashTool;
using static Talvoro.Unity.Config;
using UnityEngine;

namespace Talvoro.Unity.Network
{
    /// <summary>
    /// ネットワーク管理クラス
    /// </summary>
    public static class NetworkManager
    {
        #region Properties
        private static Uri _serverUri;

        /// <summary> サーバの URI </summary>
        public static Uri ServerUri
        {
            get => _serverUri;
            set
            {
                if(_serverUri != value)
                {
                    _serverUri = value;
                    // Each new URI adds a group for its authority. Http2Client posts every web API
                    // call into this group, so ServerUri must be set before the first request.
                    UniHttp2WebApiGroup = Http2Manager.Instance.AddGroup(_serverUri.Authority, UniHttp2.HttpVersion.V202);
                }
            }
        }

        /// <summary> ハッシュ算出ツール </summary>
        public static IHashTool HashTool { get; set; } = new HashToolSha256();

        /// <summary> 登録情報のセーブキーに付ける環境名です </summary>
        public static string SaveEnvName { get; set; } = "Default";

        /// <summary> WebApiを利用する <see cref="Http2Group"/>です </summary>
        public static Http2Group UniHttp2WebApiGroup { get; private set; }

        /// <summary> アカウントIDです </summary>
        public static string AccountId { get; set; }

        /// <summary> UUIDです </summary>
        public static string Uuid { get; set; }

        /// <summary> TransferIdです。 </summary>
        public static string TransferId { get; set; }

        /// <summary> FriendCodeです。</summary>
        public static long FriendCode { get; set; }

        /// <summary> サーバから振り出されたユーザー情報です </summary>
        public static long UserId { get; set; }

        /// <summary> サーバから振り出されたセッション情報です </summary>
        public static string SessionId { get; set; }

        /// <summary> 通信データに使う暗号化ツールです </summary>
        public static ICryptTool CryptTool { get; set; }
        #endregion

        #region Public Methods
        /// <summary> 登録情報を削除する </summary>
        public static void ClearIds()
        {
            // Writes empty strings and a friend code of "0" to both stores.
            SaveIds(String.Empty, String.Empty, String.Empty, 0);
        }

        /// <summary> 登録情報をロードする </summary>
        public static void LoadIds()
        {
            // With the default SaveEnvName the keys look like "Default.AccountId", so each
            // environment keeps its own ids.
            AccountId = GetDoubleCheckString(SaveEnvName + ".AccountId");
            Uuid = GetDoubleCheckString(SaveEnvName + ".Uuid");
            TransferId = GetDoubleCheckString(SaveEnvName + ".TransferId");
            var friendCode = GetDoubleCheckString(SaveEnvName + ".FriendCode");
            // FriendCode changes only when the stored text parses; otherwise it keeps its current
            // value.
            if(Int64.TryParse(friendCode, out var val))
            {
                FriendCode = val;
            }
        }

        /// <summary> 登録情報をセーブする </summary>
        public static void SaveIds(string accountId, string uuid, string transferId, long friendCode)
        {
            AccountId = accountId;
            Uuid = uuid;
            TransferId = transferId;
            FriendCode = friendCode;
            SetDoubleCheckString(SaveEnvName + ".AccountId", accountId);
            SetDoubleCheckString(SaveEnvName + ".Uuid", uuid);
            SetDoubleCheckString(SaveEnvName + ".TransferId", transferId);
            SetDoubleCheckString(SaveEnvName + ".FriendCode", friendCode.ToString());
        }
        #endregion

        #region Private Methods
        private static string GetDoubleCheckString(string name)
        {
            string ret = null;
            string isolated = Prefs.GetString(name, "");
            string legacy = PlayerPrefs.GetString(name, String.Empty);
            // Prefs wins when both stores hold a value, and PlayerPrefs is used only when Prefs is
            // empty. When both are empty the result is null.
            if(!isolated.IsNullOrEmpty())
            {
                ret = isolated;
            }

            if(ret == null && !legacy.IsNullOrEmpty())
            {
                ret = legacy;
            }

            // Each empty store is backfilled with the chosen value so that both agree on later
            // reads.
            if(isolated.IsNullOrEmpty())
            {
                Prefs.SetString(name, ret);
                Prefs.Save();
            }

            if(legacy.IsNullOrEmpty())
            {
                PlayerPrefs.SetString(name, ret);
                PlayerPrefs.Save();
            }

            return ret;
        }

        private static void SetDoubleCheckString(string name, string id)
        {
            // Both stores are written and saved so that either one can answer a later read.
            Prefs.SetString(name, id);
            Prefs.Save();
            PlayerPrefs.SetString(name, id);
            PlayerPrefs.Save();
        }
        #endregion
    }
}
