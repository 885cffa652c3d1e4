/*
 * Wraps an audio player for background music so that a repeat request for the cue already playing
 * returns the existing status instead of restarting it. Each sheet-qualified Play or CrossFade
 * first asks the nested PlayInfo whether the same sheet and cue is still in Prep or Playing. If it
 * is not, the request goes to the base player, and the new sheet, cue and status are recorded.
 * Stop and Clear forget the record, so the next request always starts playback. Overloads that
 * take a cue without a sheet are rejected.
 */
using UnityEngine;


namespace Talvoro.Unity.Audio
{
    public class BgmPlayer : AudioPlayer
    {
        /// <summary>
        /// Holds the last started sheet, cue and status; it starts with no status, so the first
        /// request never matches.
        /// </summary>
        protected PlayInfo _playInfo = new PlayInfo();

        public BgmPlayer(IAudioPlayer player) : base(player)
        {
        }

        public override void Initialize(string name, string path, Transform parent = null)
        {
            // Clear runs before base initialization so a record from a previous setup cannot make
            // a new request look like a repeat.
            Clear();
            base.Initialize(name, path, parent);
        }

        public override IAudioStatus Play(string cueName)
        {
            // Calls Assert.Force with a "not supported" message and returns null; only the
            // overloads that also name a cue sheet are handled.
            Assert.Force("not supported");
            return null;
        }
        public override IAudioStatus Play(int cueId)
        {
            Assert.Force("not supported");
            return null;
        }
        public override IAudioStatus CrossFade(string cueName, float duration = DefaultDuration)
        {
            Assert.Force("not supported");
            return null;
        }
        public override IAudioStatus CrossFade(int cueId, float duration = DefaultDuration)
        {
            Assert.Force("not supported");
            return null;
        }

        public override IAudioStatus Play(string cueSheetName, string cueName)
        {
            // Example: playing sheet "bgm" cue "title" twice while the first is still Playing
            // returns the first status without calling the base player again; once that status
            // reports Removed, the second call plays anew.
            if (_playInfo.IsSamePlay(cueSheetName, cueName))
                return _playInfo.AudioStatus;

            var status = base.Play(cueSheetName, cueName);
            // A name-based play stores -1 as the cue id; the id-based overloads below store a null
            // name instead.
            _playInfo.Set(cueSheetName, cueName, -1, status);
            return status;
        }

        public override IAudioStatus Play(string cueSheetName, int cueId)
        {
            if (_playInfo.IsSamePlay(cueSheetName, cueId))
                return _playInfo.AudioStatus;

            var status = base.Play(cueSheetName, cueId);
            _playInfo.Set(cueSheetName, null, cueId, status);
            return status;
        }

        public override IAudioStatus CrossFade(string cueSheetName, string cueName, float duration = DefaultDuration)
        {
            if (_playInfo.IsSamePlay(cueSheetName, cueName))
                return _playInfo.AudioStatus;

            // A cross-fade to the cue already playing is skipped just like Play, so the track is
            // not faded into itself.
            var status = base.CrossFade(cueSheetName, cueName, duration);
            _playInfo.Set(cueSheetName, cueName, -1, status);
            return status;
        }

        public override IAudioStatus CrossFade(string cueSheetName, int cueId, float duration = DefaultDuration)
        {
            if (_playInfo.IsSamePlay(cueSheetName, cueId))
                return _playInfo.AudioStatus;

            var status = base.CrossFade(cueSheetName, cueId, duration);
            _playInfo.Set(cueSheetName, null, cueId, status);
            return status;
        }

        public override void Stop(bool fade = false, float duration = DefaultDuration)
        {
            // The record is cleared before stopping, so a Play of the same cue right after Stop is
            // never treated as a repeat, even while a fade-out keeps the old status Playing.
            _playInfo.Clear();
            base.Stop(fade, duration);
        }
        public override void Clear()
        {
            _playInfo.Clear();
            base.Clear();
        }

        /// <summary>
        /// Remembers one request; IsSamePlay decides whether a new request repeats it.
        /// </summary>
        protected class PlayInfo
        {
            /// <summary>
            /// シート名
            /// </summary>
            string _sheetName = null;

            /// <summary>
            /// キュー名
            /// </summary>
            string _cueName = null;

            /// <summary>
            /// _cueId キューID
            /// </summary>
            int _cueId;

            public IAudioStatus AudioStatus { get; private set; }

            /// <summary>
            /// クリアー
            /// </summary>
            public void Clear()
            {
                _sheetName = null;
                _cueName = null;
                // -1 marks no cue id.
                _cueId = -1;

                AudioStatus = null;
            }
            public void Set(string sheetName, string cueName, int cueId, IAudioStatus status)
            {
                _sheetName = sheetName;
                _cueName = cueName;
                _cueId = cueId;

                AudioStatus = status;
            }

            public bool IsSamePlay(string sheetName, string cueName)
            {
                // Any empty name on either side, or no stored status, means no match.
                if (sheetName.IsNullOrEmpty() ||
                    cueName.IsNullOrEmpty() ||
                    _sheetName.IsNullOrEmpty() ||
                    _cueName.IsNullOrEmpty() ||
                    AudioStatus == null)
                    return false;

                var sameSe = false;

                if (_sheetName == sheetName &&
                    _cueName == cueName)
                {
                    // Only Prep or Playing count as the same play; a Removed status lets the same
                    // cue start again.
                    switch (AudioStatus.Status)
                    {
                        // 再生中またはプレップ中のみスキップ
                        case PlayStatus.Playing:
                        case PlayStatus.Prep:
                            // 同一再生状態
                            sameSe = true;
                            break;
                    }
                }

                return sameSe;
            }

            public bool IsSamePlay(string sheetName, int cueId)
            {
                // The cue name is not checked here; matching uses the sheet and the id alone.
                if (sheetName.IsNullOrEmpty() ||
                    _sheetName.IsNullOrEmpty() ||
                    AudioStatus == null)
                    return false;

                var sameSe = false;

                if (_sheetName == sheetName &&
                    _cueId == cueId)
                {
                    switch (AudioStatus.Status)
                    {
                        // 再生中またはプレップ中のみスキップ
                        case PlayStatus.Playing:
                        case PlayStatus.Prep:
                            // 同一再生状態
                            sameSe = true;
                            break;
                    }
                }

                return sameSe;
            }
        }

    }
}
