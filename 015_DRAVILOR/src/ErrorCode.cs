/*
 * Lists the error numbers to compare with the result of API_GetLastError or to pass to
 * API_GetErrorMessage. Each one is 0x10000 plus a small offset, so the set is the 19 contiguous
 * values from 65536 to 65554; for example, ERRORCODE_TIMEOUT = 0x10004 = 65540.
 */
namespace DRAVILOR
{
    public static class ErrorCode
    {
        /// <summary>
        /// This is the base value 0x10000 itself. The extern notes for API_Reset say
        /// API_GetLastError reports it after a hard reset.
        /// </summary>
        public const uint ERRORCODE_INVALID_HANDLE = (0x01 << 16);				// ハンドル値が不正
        public const uint ERRORCODE_INPUT_ERROR = (0x01 << 16) + 0x01;         	// ハードウェアの入力エラー
        public const uint ERRORCODE_INVALID_COMMAND = (0x01 << 16) + 0x02;     // 不正なコマンドが発行された
        public const uint ERRORCODE_INVALID_ARGUMENT = (0x01 << 16) + 0x03;    // 不正な引数が渡された
        public const uint ERRORCODE_TIMEOUT = (0x01 << 16) + 0x04;             // 処理タイムアウト
        public const uint ERRORCODE_IGNORE_COMMAND = (0x01 << 16) + 0x05;      // バッファ空き無し
        public const uint ERRORCODE_COMMAND_CHECKSUM = (0x01 << 16) + 0x06;    // コマンドチェックサムエラー
        public const uint ERRORCODE_RECEIVE_TIMEOUT = (0x01 << 16) + 0x07;     // コマンド受信タイムアウト
        public const uint ERRORCODE_INVALID_MODE = (0x01 << 16) + 0x08;        // 不正なオープンモード
        public const uint ERRORCODE_IDLE_COMMAND = (0x01 << 16) + 0x09;        // 不正なコマンド
        public const uint ERRORCODE_PROCESS_ERROR = (0x01 << 16) + 0x0A;       // 解析処理中の発生した不正エラー
        public const uint ERRORCODE_INIT_ERROR = (0x01 << 16) + 0x0B;          // 初期化エラー
        public const uint ERRORCODE_MUTEX_TIMEOUT = (0x01 << 16) + 0x0C;       // ロック獲得エラー
        public const uint ERRORCODE_ACK_TIMEOUT = (0x01 << 16) + 0x0D;         // 画像出力ACK待ちタイムアウト
        public const uint ERRORCODE_MAXIMUM_COMMAND = (0x01 << 16) + 0x0E;     // 最大コマンド数越え
        public const uint ERRORCODE_PROCESS_TIMEOUT = (0x01 << 16) + 0x0F;     // 処理中のタイムアウト
        public const uint ERRORCODE_DATA_TIMEOUT = (0x01 << 16) + 0x10;        // コマンドによるデータ完了時のタイムアウト
        public const uint ERRORCODE_FAN_ERROR = (0x01 << 16) + 0x11;        // ファン故障検知
        /// <summary>
        /// At 0x10012 = 65554, this is the highest value defined here.
        /// </summary>
        public const uint ERRORCODE_CDSIZE_ERROR = (0x01 << 16) + 0x12;     // カード枚数
    }
}
