/*
 * Plays CRI Atom cues through a CriAtomSource, loading cue sheets on demand as coroutines and
 * keeping at most MaxCueCount of them in a list ordered by last request. Initialize must run
 * before any other call, because playback, volume, fades and loading all go through the source it
 * creates. Overloads that take a cue sheet name return an empty status at once when the sheet is
 * not loaded, and fill that status in from the load callback. Cross-fades swap two sources, so the
 * new cue plays on one while the other fades out. One fade coroutine at a time is tracked in
 * _fadeCoroutine.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CriWare;
using UnityEngine;

namespace Talvoro.Unity.Audio
{
    public class CriPlayer : IAudioPlayer
    {
        /// <summary>
        /// One entry per requested cue sheet. CueSheet is assigned as soon as the load manager
        /// returns its resource, while IsLoadFinished turns true only after that load succeeds.
        /// </summary>
        public class CueSheetLoadInfo
        {
            public string CueSheetName { get; set; }

            public CriAtomCueSheet CueSheet { get; set; }

            public bool IsLoadFinished { get; set; }
        }

        /// <summary>
        /// Extensions appended to the asset path of a cue sheet or AWB name when files are
        /// requested.
        /// </summary>
        public const string Acb = ".acb";
        public const string Awb = ".awb";
        public const string Acf = ".acf";
        public const string Usm = ".usm";
        /// <summary>
        /// Cue sheet entries ordered from least to most recently requested; the first entry is
        /// evicted when the count passes MaxCueCount.
        /// </summary>
        private readonly LinkedList<CueSheetLoadInfo> _cueSheetInfos = new LinkedList<CueSheetLoadInfo>();

        /// <summary>
        /// The two volumes multiply, so the source plays at SystemVolume * Volume; for example 0.5
        /// * 0.8 = 0.4.
        /// </summary>
        private float _volume = 1;

        private float _systemVolume = 1;

        private CriAtomSource _source;

        /// <summary>
        /// Second source, created on the first cross-fade; after each cross-fade it holds the
        /// outgoing track while that track fades out.
        /// </summary>
        private CriAtomSource _crossFadeSource;

        /// <summary>
        /// Handle of the running fade or cross-fade, kept so StopFadeCoroutine can stop it on the
        /// source that started it.
        /// </summary>
        private UnityEngine.Coroutine _fadeCoroutine = null;

        public string AssetPath { get; set; }

        public bool IsInitialized { get; set; }

        public int MaxCueCount { get; set; } = 10;

        /// <summary>
        /// When true, LoadCueSheet also loads the AWB data before registering the sheet; when
        /// false, only the ACB is requested.
        /// </summary>
        public bool IsStreaming { get; set; } = true;

        /// <summary>
        /// When true, Play and CrossFade check that the cue exists in the current sheet's ACB, and
        /// return an empty status if it does not.
        /// </summary>
        public bool CheckCueExist { get; set; }

        /// <summary>
        /// Given a cue sheet name, returns the names of extra AWB files to load with it, or null
        /// for a single AWB named after the sheet.
        /// </summary>
        public Func<string, List<string>> AttachAwbs { get; set; }

        public CriAtomSource Source => _source;

        public CriPlayer() { }

        public CriPlayer(int maxCueCount, bool isStreaming, bool checkCueExist = false)
        {
            MaxCueCount = maxCueCount;
            IsStreaming = isStreaming;
            CheckCueExist = checkCueExist;
        }

        /// <summary>
        /// Setting either volume writes the product to the source at once, so Initialize must have
        /// created the source first.
        /// </summary>
        public float Volume
        {
            get => _volume;
            set
            {
                _volume = value;
                _source.volume = _systemVolume * _volume;
            }
        }

        public float SystemVolume
        {
            get { return _systemVolume; }
            set
            {
                _systemVolume = value;
                _source.volume = _systemVolume * _volume;
            }
        }

        /// <summary>
        /// Stops any previous source, creates a new one and empties the cue sheet list; a
        /// CriLoadManager GameObject is created only if none exists yet.
        /// </summary>
        public void Initialize(string name, string path, Transform parent)
        {
            AssetPath = path;

            if (_source != null)
                _source.Stop();

            _source = CreateAtomSource(name, parent);
            // Reset so the next cross-fade creates its second source under the new source.
            _crossFadeSource = null;

            _cueSheetInfos.Clear();

            if (!CriLoadManager.Exists)
            {
                var gameObject = new GameObject("CriLoadManager");
                gameObject.AddComponent<CriLoadManager>();
            }
            
            IsInitialized = true;
        }

        /// <summary>
        /// Selects the cue sheet on the source before loading, so a following Play(cueName) uses
        /// it; a sheet that is already loaded is not requested again.
        /// </summary>
        public void Load(string cueSheetName)
        {
            _source.cueSheet = cueSheetName;
            
            if (IsLoadFinished(cueSheetName))
                return;
            
            // The coroutine runs on the source, so StopAllCoroutines in Stop cancels it.
            _source.StartCoroutine(LoadCueSheet(cueSheetName));
        }

        /// <summary>
        /// Plays from whatever cue sheet the source currently has selected; when CheckCue fails,
        /// the returned status is empty.
        /// </summary>
        public IAudioStatus Play(string cueName)
        {
            if (!CheckCue(cueName))
                return new CriAudioStatus();
            
            var playback = PlayImpl(cueName);
            return new CriAudioStatus(_source, CriAtom.GetCueSheet(_source.cueSheet)?.acb, playback, cueName, 0);
        }

        /// <summary>
        /// If the sheet is not loaded yet, the returned status starts empty and SetCri fills it
        /// from the load callback, which selects the sheet and plays. It stays empty if loading
        /// fails or the cue is missing. Otherwise the sheet is selected and the one-argument
        /// overload plays at once.
        /// </summary>
        public IAudioStatus Play(string cueSheetName, string cueName)
        {
            if (!IsLoadFinished(cueSheetName))
            {
                var ret = new CriAudioStatus();
                _source.StartCoroutine(LoadCueSheet(
                    cueSheetName,
                    (cueSheet) =>
                    {
                        _source.cueSheet = cueSheetName;
                        
                        if (!CheckCue(cueName))
                            return;
                        
                        var playback = PlayImpl(cueName);
                        ret.SetCri(_source, cueSheet?.acb, playback, cueName, 0);
                    }));
                return ret;
            }
            
            _source.cueSheet = cueSheetName;

            return Play(cueName);
        }

        /// <summary>
        /// Same as Play(cueName) but by cue ID; the status records a null name together with the
        /// ID.
        /// </summary>
        public IAudioStatus Play(int cueId)
        {
            if (!CheckCue(cueId))
                return new CriAudioStatus();
            
            var playback = PlayImpl(cueId);
            return new CriAudioStatus(_source, CriAtom.GetCueSheet(_source.cueSheet)?.acb, playback, null, cueId);
        }

        /// <summary>
        /// The deferred-load path matches Play(cueSheetName, cueName), using the cue ID instead.
        /// </summary>
        public IAudioStatus Play(string cueSheetName, int cueId)
        {
            if (!IsLoadFinished(cueSheetName))
            {
                var ret = new CriAudioStatus();
                _source.StartCoroutine(LoadCueSheet(
                    cueSheetName,
                    (cueSheet) =>
                    {
                        _source.cueSheet = cueSheetName;
                        
                        if (!CheckCue(cueId))
                            return;
                        
                        var playback = PlayImpl(cueId);
                        ret.SetCri(_source, cueSheet?.acb, playback, null, cueId);
                    }));
                return ret;
            }
            
            _source.cueSheet = cueSheetName;
            return Play(cueId);
        }

        public void Stop(bool fade, float duration)
        {
            if (_source == null)
                return;
            
            // This also ends pending LoadCueSheet and fade coroutines started on this source, so
            // unfinished load entries could never complete; they are unloaded and dropped below.
            _source.StopAllCoroutines();
            _fadeCoroutine = null;

            if (_crossFadeSource != null)
                _crossFadeSource.Stop();


            // Entries are collected first and removed after the loop, because a LinkedList cannot
            // be changed while it is being enumerated.
            List<CueSheetLoadInfo> removeInfos = null;
            foreach (var info in _cueSheetInfos)
            {
                if (info.IsLoadFinished)
                    continue;

                removeInfos ??= new List<CueSheetLoadInfo>();
                removeInfos.Add(info);
                
                RemoveCueSheet(info);
            }

            if (removeInfos != null)
            {
                foreach (var removeInfo in removeInfos)
                {
                    _cueSheetInfos.Remove(removeInfo);
                }
            }
            
            // A fade from full scale toward 0 stops the source at the end. The final volume is then
            // 0, so the next play call must set the volume again, as PlayImpl does.
            if (fade)
                _fadeCoroutine = _source.StartCoroutine(ProcFade(1, 0, duration, true));
            else
             _source.Stop();
        }

        /// <summary>
        /// Cross-fades from the current track to cueName within the currently selected sheet.
        /// </summary>
        public IAudioStatus CrossFade(string cueName, float duration)
        {
            if (!CheckCue(cueName))
                return new CriAudioStatus();
            
            var playback = CrossFadeImpl(cueName, duration);
            return new CriAudioStatus(_source, CriAtom.GetCueSheet(_source.cueSheet)?.acb, playback, cueName, 0);
        }
        
        /// <summary>
        /// The deferred-load path matches Play(cueSheetName, cueName), with the cross-fade started
        /// from the load callback.
        /// </summary>
        public IAudioStatus CrossFade(string cueSheetName, string cueName, float duration)
        {
            if (!IsLoadFinished(cueSheetName))
            {
                var ret = new CriAudioStatus();
                _source.StartCoroutine(LoadCueSheet(
                    cueSheetName,
                    (cueSheet) =>
                    {
                        _source.cueSheet = cueSheetName;
                        
                        if (!CheckCue(cueName))
                            return;
                        
                        var playback = CrossFadeImpl(cueName, duration);
                        ret.SetCri(_source, cueSheet?.acb, playback, cueName, 0);
                    }));
                return ret;
            }
            
            _source.cueSheet = cueSheetName;
            
            return CrossFade(cueName, duration);
        }

        public IAudioStatus CrossFade(int cueId, float duration)
        {
            if (!CheckCue(cueId))
                return new CriAudioStatus();

            var playback = CrossFadeImpl(cueId, duration);
            return new CriAudioStatus(_source, CriAtom.GetCueSheet(_source.cueSheet)?.acb, playback, null, cueId);
        }

        public IAudioStatus CrossFade(string cueSheetName, int cueId, float duration)
        {
            if (!IsLoadFinished(cueSheetName))
            {
                var ret = new CriAudioStatus();
                _source.StartCoroutine(LoadCueSheet(
                    cueSheetName,
                    (cueSheet) =>
                    {
                        _source.cueSheet = cueSheetName;
                        
                        if (!CheckCue(cueId))
                            return;

                        var playback = CrossFadeImpl(cueId, duration);
                        ret.SetCri(_source, cueSheet?.acb, playback, null, cueId);
                    }));
                return ret;
            }
            
            _source.cueSheet = cueSheetName;
            return CrossFade(cueId, duration);
        }

        /// <summary>
        /// Replaces any running fade with one from 'from' to 'to' over duration, scaled by Volume
        /// and SystemVolume, and the source keeps playing at the end. StopFadeCoroutine also stops
        /// an outgoing cross-fade track.
        /// </summary>
        public void Fade(float from, float to, float duration)
        {
            StopFadeCoroutine();
            _fadeCoroutine = _source.StartCoroutine(ProcFade(from, to, duration));
        }

        public void Pause()
        {
            _source.Pause(true);
        }

        public void Resume()
        {
            _source.Pause(false);
        }

        /// <summary>
        /// Stops immediately, then unloads every remaining cue sheet entry, loaded or not, and
        /// empties the list.
        /// </summary>
        public void Clear()
        {
            Stop(false, 0);
            foreach (var info in _cueSheetInfos)
            {
                // remove load info
                RemoveCueSheet(info);
            }
            _cueSheetInfos.Clear();
        }

        /// <summary>
        /// Volume is set after Play. Stopping the fade afterwards keeps a running fade-out from
        /// lowering or stopping the new cue, and it also stops any outgoing cross-fade track.
        /// </summary>
        private CriAtomExPlayback PlayImpl(string cueName)
        {
            var ret = _source.Play(cueName);
            _source.volume = Volume * SystemVolume;
            StopFadeCoroutine();
            return ret;
        }

        private CriAtomExPlayback PlayImpl(int cueId)
        {
            var ret = _source.Play(cueId);
            _source.volume = Volume * SystemVolume;
            StopFadeCoroutine();
            return ret;
        }

        /// <summary>
        /// The current track is held at full Volume * SystemVolume and the other source is muted.
        /// The references are then exchanged, so the new cue plays on the muted source and the old
        /// track becomes _crossFadeSource. StopFadeCoroutine runs before the swap, so a track still
        /// fading from an earlier cross-fade is stopped and at most two tracks sound.
        /// </summary>
        private CriAtomExPlayback CrossFadeImpl(string cueName, float duration)
        {
            if (_crossFadeSource == null)
            {
                _crossFadeSource = CreateAtomSource("CrossFade", _source.transform);
            }

            // The incoming source needs the same cue sheet selected, because the new cue is played
            // on it after the swap.
            _crossFadeSource.cueSheet = _source.cueSheet;
            StopFadeCoroutine();
            
            _source.volume = Volume * SystemVolume;
            _crossFadeSource.volume = 0;
            
            var tmp = _crossFadeSource;
            _crossFadeSource = _source;
            _source = tmp;
            
            var ret = _source.Play(cueName);
            // The fade-out starts at full scale, which ProcCrossFade scales by Volume and
            // SystemVolume to the old track's volume set above.
            _fadeCoroutine = _source.StartCoroutine(ProcCrossFade(0, 1, 1, duration));
            return ret;
        }

        /// <summary>
        /// Same swap as the cue-name overload, playing by cue ID.
        /// </summary>
        private CriAtomExPlayback CrossFadeImpl(int cueId, float duration)
        {
            if (_crossFadeSource == null)
            {
                _crossFadeSource = CreateAtomSource("CrossFade", _source.transform);
            }

            _crossFadeSource.cueSheet = _source.cueSheet;
            StopFadeCoroutine();
            
            _source.volume = Volume * SystemVolume;
            _crossFadeSource.volume = 0;
            
            var tmp = _crossFadeSource;
            _crossFadeSource = _source;
            _source = tmp;
            
            var ret = _source.Play(cueId);
            _fadeCoroutine = _source.StartCoroutine(ProcCrossFade(0, 1, 1, duration));
            return ret;
        }

        /// <summary>
        /// Registers the sheet through CriLoadManager and polls once per frame until that load
        /// ends. Success marks the entry finished, which LoadCueSheet and IsLoadFinished wait on.
        /// </summary>
        private IEnumerator AddCueSheet(CueSheetLoadInfo newInfo, string cueSheetName, string acbPath, string awbPath, List<string> awbs)
        {
            var resource = CriLoadManager.Instance.Load(cueSheetName, acbPath, awbPath, awbs);
            newInfo.CueSheet = resource.CueSheet;

            while (!resource.IsLoadFinished)
            {
                yield return null;
            }

            if (resource.CueSheet != null)
            {
                newInfo.IsLoadFinished = true;
            }
            else
            {
                Log.Warning("Talvoro", $"can not add cueSheet : {cueSheetName}");
                // The failed entry is dropped and released, so a later request loads the sheet
                // again instead of waiting on this entry.
                if (_cueSheetInfos.Remove(newInfo))
                    RemoveCueSheet(newInfo);
            }
        }

        /// <summary>
        /// Unloads by the entry's sheet name; callers remove the entry from the list themselves.
        /// </summary>
        private void RemoveCueSheet(CueSheetLoadInfo info)
        {
            var cueSheetName = info.CueSheetName;
            CriLoadManager.Instance.Unload(cueSheetName);
        }

        /// <summary>
        /// A null parent falls back to the GameObject named CRIWARE; the new GameObject takes the
        /// given name.
        /// </summary>
        private static CriAtomSource CreateAtomSource(string name, Transform parent)
        {
            var obj = new GameObject(name);
            if (parent == null)
            {
                var soundRoot = GameObject.Find("CRIWARE");
                parent = soundRoot.transform;
            }

            if (parent != null)
            {
                obj.transform.SetParent(parent);
            }

            return obj.AddComponent<CriAtomSource>();
        }
        
        /// <summary>
        /// Stops the tracked fade on _source, and stops the outgoing cross-fade source if there is
        /// one, whether or not a fade was running.
        /// </summary>
        private void StopFadeCoroutine()
        {
            if (_source != null)
            {
                // StopCoroutine must be called by source on ios + il2cpp
                if (_fadeCoroutine != null)
                {
                    _source.StopCoroutine(_fadeCoroutine);
                    _fadeCoroutine = null;
                }
            }
            
            if (_crossFadeSource != null)
                _crossFadeSource.Stop();
        }

        /// <summary>
        /// Moves the incoming track on _source from from0 to to0 and the outgoing track from from1
        /// to 0, linearly in elapsed time. Volume and SystemVolume are read every frame, so changes
        /// during the fade take effect. Example: duration 2, Volume 0.8 and SystemVolume 0.5 put
        /// both tracks at 0.5 * 0.4 = 0.2 at time 1.
        /// </summary>
        private IEnumerator ProcCrossFade(float from0, float to0, float from1, float duration)
        {
            Assert.AreNotEqual(duration, 0);

            _source.volume = from0 * Volume * SystemVolume;
            _crossFadeSource.volume = from1 * Volume * SystemVolume;
            
            var time = 0f;
            var inv = 1f / duration;
            // t stays below 1 inside the loop, so the end value is set after it. With duration 1
            // and deltaTime 0.3, t runs 0, 0.3, 0.6, 0.9, then time 1.2 ends the loop.
            while (time < duration)
            {
                var t = time * inv;
                _source.volume = Mathf.Lerp(from0, to0, t) * Volume * SystemVolume;
                _crossFadeSource.volume = Mathf.Lerp(from1, 0, t) * Volume * SystemVolume;
                time += Time.deltaTime;
                yield return null;
            }

            _source.volume = to0 * Volume * SystemVolume;
            // The outgoing track is stopped once it is silent.
            _crossFadeSource.Stop();
        }

        /// <summary>
        /// Same timing as ProcCrossFade on one source; with isStop, the source is stopped at the
        /// end, which Stop(true, ...) relies on.
        /// </summary>
        private IEnumerator ProcFade(float from, float to, float duration, bool isStop = false)
        {
            Assert.AreNotEqual(duration, 0);

            _source.volume = from * Volume * SystemVolume;

            var time = 0f;
            var inv = 1f / duration;
            while (time < duration)
            {
                var t = time * inv;
                _source.volume = Mathf.Lerp(from, to, t) * Volume * SystemVolume;
                time += Time.deltaTime;
                yield return null;
            }

            _source.volume = to * Volume * SystemVolume;
            if (isStop)
            {
                _source.Stop();
            }
        }
        
        /// <summary>
        /// Requests the ACB and, when streaming, the AWB files, waits for them, and passes their
        /// full paths to AddCueSheet. The ACB request starts first, so it loads while the AWB is
        /// awaited. A failed request releases the requests made so far and ends without calling
        /// back. A sheet already in the list is waited on instead of loaded twice.
        /// </summary>
        private IEnumerator LoadCueSheet(string cueSheetName, Action<CriAtomCueSheet> callback = null)
        {
            var nameBase = Path.Combine(AssetPath, cueSheetName).GetPathSlash();
            
            var acbRequestPath = nameBase + Acb;
            var acbState = SingletonMonoBehaviour<AssetManager>.Instance.Load<UnityEngine.Object>(acbRequestPath);

            // A null result from AttachAwbs, or no delegate at all, means a single AWB named after
            // the sheet.
            var awbs = AttachAwbs?.Invoke(cueSheetName);
            
            string awbPath = null;
            if (IsStreaming)
            {
                // awb単体で遅延する
                
                // awb分割なし
                if (awbs == null)
                {
                    var awbRequestPath = nameBase + Awb;
                    var awbState = SingletonMonoBehaviour<AssetManager>.Instance.Load<UnityEngine.Object>(awbRequestPath);

                    while (!awbState.IsDone)
                    {
                        yield return null;
                    }

                    if (awbState.IsError)
                    {
                        acbState.Unload();
                        awbState.Unload();
                        yield break;
                    }

                    // Only the resolved full path is kept; the request handle is released right
                    // away.
                    awbPath = awbState.FullPath.GetPathSlash();
                    awbState.Unload();
                }

                // awbs分割あり
                else
                {
                    // awbsすべてをロードした後で awbs を Manager に登録するため、先にロードは相乗りしておく
                    var batchLoader = new BatchLoader();
                    foreach (var awb in awbs)
                    {
                        var awbRequestPath = Path.Combine(AssetPath, awb).GetPathSlash() + Awb;
                        batchLoader.Load<UnityEngine.Object>(awbRequestPath);
                    }

                    while (!batchLoader.IsDone)
                    {
                        yield return null;
                    }

                    foreach (var batchLoaderState in batchLoader.States)
                    {
                        if (batchLoaderState.IsError)
                        {
                            acbState.Unload();
                            batchLoader.Unload();
                            yield break;
                        }
                    }

                    awbs = batchLoader.States.Select(it => it.FullPath.GetPathSlash()).ToList();
                    batchLoader.Unload();
                }
            }

            while (!acbState.IsDone)
            {
                yield return null;
            }

            if (acbState.IsError)
            {
                acbState.Unload();
                yield break;
            }

            var acbPath = acbState.FullPath.GetPathSlash();
            acbState.Unload();

            // 同じ名前のCueSheetが設定済みなら
            // その要素を最後に移して
            // キャッシュを有効にしたままにする
            foreach (var info in _cueSheetInfos)
            {
                if (info.CueSheetName != cueSheetName)
                    continue;

                _cueSheetInfos.Remove(info);
                _cueSheetInfos.AddLast(info);

                // A duplicate request waits here until the first load finishes.
                while (!info.IsLoadFinished)
                {
                    yield return null;
                }

                callback?.Invoke(info.CueSheet);
                
                yield break;
            }

            // The new entry goes last, as the most recent request. It is added before loading, so
            // a later request for the same name finds it and waits.
            var newInfo = new CueSheetLoadInfo
                {
                    CueSheetName = cueSheetName,
                };

            _cueSheetInfos.AddLast(newInfo);

            // Example with MaxCueCount 10: adding the 11th entry unloads and removes the first,
            // least recently requested one.
            if (_cueSheetInfos.Count > MaxCueCount)
            {
                RemoveCueSheet(_cueSheetInfos.First.Value);
                _cueSheetInfos.RemoveFirst();
            }

            // Yielding the nested iterator runs AddCueSheet inside this coroutine and resumes here
            // when it ends.
            yield return AddCueSheet(newInfo, cueSheetName, acbPath, awbPath, awbs);

            // The callback runs only when loading succeeded; on failure AddCueSheet has already
            // dropped the entry.
            if (newInfo.IsLoadFinished)
            {
                callback?.Invoke(newInfo.CueSheet);
            }
        }

        /// <summary>
        /// Matches on the loaded cue sheet's name, so an entry whose CueSheet is not yet assigned
        /// never matches; returns false when no entry matches.
        /// </summary>
        public bool IsLoadFinished(string cueSheetName)
        {
            foreach (var info in _cueSheetInfos)
            {
                if (info.CueSheet?.name != cueSheetName)
                    continue;

                return info.IsLoadFinished;
            }

            return false;
        }

        /// <summary>
        /// Skipped unless CheckCueExist is set; a selected sheet that is not registered or has no
        /// ACB counts as missing.
        /// </summary>
        private bool CheckCue(string cueName)
        {
            if (!CheckCueExist)
                return true;

            var cueSheet = CriAtom.GetCueSheet(_source.cueSheet);
            
            if (cueSheet?.acb == null)
                return false;

            return cueSheet.acb.Exists(cueName);
        }

        private bool CheckCue(int cueId)
        {
            if (!CheckCueExist)
                return true;

            var cueSheet = CriAtom.GetCueSheet(_source.cueSheet);
            
            if (cueSheet?.acb == null)
                return false;

            return cueSheet.acb.Exists(cueId);
        }
        
        /// <summary>
        /// Reads and writes the source's 3D positioning flag directly.
        /// </summary>
        public bool Use3dPositioning { get => _source.use3dPositioning; set => _source.use3dPositioning = value; }

        public void Set3dPosition(Vector3 pos)
        {
            _source.transform.position = pos;
        }

        public void SetPan2d(float pan2d)
        {
            // Maps 0..1 to -1..1 after clamping, then to an angle of -30..30 degrees; for example
            // 0.75 becomes 0.5 and then 15 degrees.
            pan2d = Mathf.Clamp01(pan2d);
            pan2d = pan2d * 2 - 1;
            _source.player.SetPan3dInteriorDistance(1);
            _source.player.SetPan3dAngle(pan2d * 30); // -30 ~ 30 の角度を設定して擬似的な定位を表現する
        }


        /// <summary>
        /// Passes the selector and label to the source's player unchanged.
        /// </summary>
        public void SetSelectorLabel(string selector, string label)
        {
            _source.player.SetSelectorLabel(selector, label);
        }
    }
}
