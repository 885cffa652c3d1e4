/*
 * Pairs an EnbuStatus with an integer upload limit buffer setting, with no logic.
 */
namespace ApiData.GameServer
{
    /// <summary>
    /// エンブのコンフィグ
    /// </summary>
    public class EnbuConfig
    {
        public EnbuStatus Status { get; set; }
        public int UploadLimitBufferSec { get; set; }
    }
}
