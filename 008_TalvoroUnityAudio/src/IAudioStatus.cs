/*
 * Declares the per-playback handle returned by players; PlayStatus tells whether the playback is
 * not yet set up, playing, or ended. Implementations expose time, length and looping, and control
 * stopping, pausing and AISAC values.
 */
namespace Talvoro.Unity.Audio
{
    public enum PlayStatus
    {
        Prep,
        Playing,
        Removed,
    }

    public interface IAudioStatus
    {
        // キューが正しく設定されているか
        public bool IsValid { get; }

        // 再生ステータス
        public PlayStatus Status { get; }

        /// <summary>
        /// 一時停止中か
        /// </summary>
        public bool IsPaused { get; }

        // 再生時間
        public float Time { get; }

        // Cueの全長
        public float Length { get; }

        // ループ 
        public bool Loop { get; set; }

        // キューの再生を停止する
        public void Stop();

        public void Pause();
        public void Resume();

        public void SetAisac(uint controlId, float value);
    }
}
