/*
 * Request and response messages for the replay movie pipeline. A client fetches a make order with
 * GetVideoMakeOrderRequest and receives an order id, ROM version, download URL, ReplayMovieConfig
 * and maintenance flag. It then reports the outcome through SetVideoMakeOrderRequest, which
 * carries an OrderId and a VideoMakeOrderStatus. Each response derives from ProtocolCmdResponse
 * and is marked IProtocolValidator; the empty ones add no fields of their own.
 */
namespace ApiData.Live.Protocol
{
    using GameServer.Protocol;

    // ライブの動画要求
    public class LivePackageRequest : ProtocolCmdRequest
    {
        public string LiveId { get; set; }
        public string VideoRootPath { get; set; }
    }

    // ライブの動画要求レスポンス
    public class LivePackageResponse : ProtocolCmdResponse, IProtocolValidator
    {
    }

    // 動画オーダー取得リクエスト
    public class GetVideoMakeOrderRequest : ProtocolCmdRequest
    {
    }

    // 動画オーダー取得レスポンス
    public class GetVideoMakeOrderResponse : ProtocolCmdResponse, IProtocolValidator
    {
        public ulong OrderId { get; set; }              // オーダーID
        public uint RomVersion { get; set; }            // ROMバージョン
        public string DownloadServerUrl { get; set; }   // ダウンロード先のサーバーURL
        public ReplayMovieConfig MovieConfig { get; set; }  // 動画制作の設定
        public bool IsMaintenance { get; set; }         // メンテナンス中？
    }

    // 動画オーダーの完了通知リクエスト
    public class SetVideoMakeOrderRequest : ProtocolCmdRequest
    {
        /// <summary>
        /// Identifies which fetched order the status, key name and message apply to.
        /// </summary>
        public ulong OrderId { get; set; }                  // 完了させたいオーダーID
        public VideoMakeOrderStatus VideoMakeOrderStatus { get; set; }  // 動画オーダーの状態
        public string KeyName { get; set; }                 // 動画プロセスに指定するキーの名前
        public string Message { get; set; }                 // エラーメッセージ
    }

    // 動画オーダーの完了通知レスポンス
    public class SetVideoMakeOrderResponse : ProtocolCmdResponse, IProtocolValidator
    {
    }

    // 動画情報取得リクエスト
    public class GetVideoInfoRequest : ProtocolCmdRequest
    {
    }

    // 動画情報取得レスポンス
    public class GetVideoInfoResponse : ProtocolCmdResponse, IProtocolValidator
    {
        public bool IsMaintenance { get; set; } // メンテナンス中ですか？
        public bool IsAppUpdate { get; set; } // アップデート必要ですか？
    }

    public class VideoUploadResponse
    {
        public string Md5 { get; set; } // MD5
        /// <summary>
        /// Accepts every instance whatever Md5 holds, including null.
        /// </summary>
        public bool IsValid()
        {
            return true;
        }
    }
}
