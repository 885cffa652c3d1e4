/*
 * Plays named clips on an Animator through a PlayableGraph whose layer mixer has one input per
 * layer. Inputs 0 to MaxLayerCount-1 hold the clips that callers play. Inputs MaxLayerCount to
 * 2*MaxLayerCount-1 are fade layers: during a crossfade the outgoing clip is parked there while
 * the incoming clip ramps up on the original layer. Immediate plays connect at once. Queued plays
 * create a paused playable, which UpdateQueue connects once the layer's current clip ends.
 * Initialize must run first, and Update must be called every frame for queues and fades to
 * advance.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Animations;
using UnityEngine.Playables;

namespace Talvoro.Unity.Gfx
{
    public class TalvoroAnimationCore
    {
        /// <summary>
        /// Registered state-name/clip pairs in the order they were added. Several entries may share
        /// a name, and lookups take the first.
        /// </summary>
        public List<StringAndAnimationClip> Clips { get; } = new List<StringAndAnimationClip>();
        private int _maxLayerCount = 5;

        private Animator _animator;
        private PlayableGraph _graph;
        private AnimationLayerMixerPlayable _mixer;

        /// <summary>
        /// One FIFO queue per caller layer. Created lazily by SetupQueue and discarded when
        /// MaxLayerCount changes.
        /// </summary>
        private List<Queue<PlayQueue>> _queues;
        /// <summary>
        /// Crossfades in progress. Each pairs a layer with the fade layer that holds its outgoing
        /// clip.
        /// </summary>
        private List<PlayQueue> _crossFades;
        /// <summary>
        /// The last fade-layer index handed out. It starts at 0, so the first call yields
        /// MaxLayerCount.
        /// </summary>
        private int _currentFadeLayer;

        public int MaxLayerCount
        {
            get => _maxLayerCount;
            set
            {
                // The queues are sized by this count, so they are dropped along with any pending
                // entries and rebuilt on demand. Fade-layer indices are also derived from this
                // count.
                _maxLayerCount = value;
                _queues = null;
            }
        }

        public bool IsPlaying
        {
            get
            {
                if (!_mixer.IsValid())
                {
                    return false;
                }

                if (_mixer.GetPlayState() != PlayState.Playing)
                {
                    return false;
                }

                // Checks every input, fade layers included, and counts a looping clip as playing
                // at any time.
                for (int i = 0; i < _mixer.GetInputCount(); i++)
                {
                    if (IsLayerPlaying(i, true))
                    {
                        return true;
                    }
                }
                
                return false;
            }
        }
        
        public void Initialize(Animator animator, StringAndAnimationClip[] clips)
        {
            _animator = animator;
            // Creates the graph and a layer mixer with no inputs, wired to the Animator's output.
            // Connect and ChangeLayer add inputs as layers are used.
            _mixer = AnimationPlayableUtilities.PlayLayerMixer(_animator, 0, out _graph);
            _mixer.SetPropagateSetTime(true);

            if (clips != null)
            {
                foreach (var clip in clips)
                {
                    AddClip(clip);
                }
            }

            _graph.Play();
        }

        public void Terminate()
        {
            _graph.Destroy();
        }
        
        public TalvoroAnimationState Play()
        {
            if (Clips.Count > 0 && !Clips[0].Key.IsNullOrEmpty())
            {
                return Play(Clips[0].Key);
            }
            
            Assert.Force("animation clip is empty");
            return null;
        }

        public TalvoroAnimationState Play(string stateName)
        {
            return Play(stateName, 0, 1.0f);
        }

        public TalvoroAnimationState Play(string stateName, int layer, float weight = 1.0f)
        {
            Assert.ArrayOutOfRange(layer, MaxLayerCount);
            // Pending queued plays and crossfades on this layer are cancelled first, so an
            // immediate play replaces any scheduled sequence.
            ClearQueue(layer);
            return PlayImpl(stateName, weight, layer);
        }

        public TalvoroAnimationState PlayQueued(string stateName, int layer = 0)
        {
            Assert.ArrayOutOfRange(layer, MaxLayerCount);
            SetupQueue();
            // Queued entries get no fade time, and their fade layer stays -1 until UpdateQueue
            // promotes them.
            var playQueue = CreateQueue(0.0f, layer, -1);
            _queues[layer].Enqueue(playQueue);
            // Because connect is false, the new playable is created paused and kept on the queue
            // entry, while the layer keeps playing its current clip.
            return PlayImpl(stateName, 0.0f, playQueue.Layer, false, playQueue);
        }

        public TalvoroAnimationState CrossFade(string stateName, float duration, int layer = 0)
        {
            Assert.ArrayOutOfRange(layer, MaxLayerCount);
            
            if (duration <= 0.0f)
            {
                return Play(stateName, layer);
            }
            var fadeLayer = GetNextFadeLayer();
            // Moves the current clip to a new fade layer. If the layer has no clip there is
            // nothing to fade from, so the new clip simply plays at full weight.
            if (!ChangeLayer(layer, fadeLayer))
            {
                return Play(stateName, layer);
            }
            
            // Runs after ChangeLayer but before the new entry is added, so only older crossfades
            // on this layer have their fade layers silenced.
            ClearQueue(layer);
            var playQueue = CreateQueue(duration, layer, fadeLayer);
            _crossFades ??= new List<PlayQueue>();
            _crossFades.Add(playQueue);
            
            // Connected at weight 0. UpdateCrossFade raises it to 1 over the duration while
            // lowering the fade layer.
            return PlayImpl(stateName, 0.0f, layer, true, playQueue);
        }

        public TalvoroAnimationState CrossFadeQueued(string stateName, float duration, int layer = 0)
        {
            Assert.ArrayOutOfRange(layer, MaxLayerCount);

            if (duration <= 0.0f)
            {
                return PlayQueued(stateName, layer);
            }
            SetupQueue();
            var playQueue = CreateQueue(duration, layer, -1);
            _queues[layer].Enqueue(playQueue);
            // The entry keeps its duration, so when UpdateQueue promotes it the handover becomes a
            // crossfade from whatever clip is then on the layer.
            return PlayImpl(stateName, 0.0f, playQueue.Layer, false, playQueue);
        }

        /// <summary>
        /// On every call, creates a new AnimationClipPlayable from the first clip whose key equals
        /// stateName. When connect is false, the playable stays paused and unconnected until
        /// UpdateQueue attaches it.
        /// </summary>
        private TalvoroAnimationState PlayImpl(string stateName, float weight, int layer, bool connect = true, PlayQueue queue = null)
        {
            Assert.ArrayOutOfRange(layer, MaxLayerCount);
            _mixer.Play();

            foreach (var c in Clips)
            {
                if (c.Key != stateName)
                {
                    continue;
                }

                var newPlayable = AnimationClipPlayable.Create(_graph, c.Value);
                if (queue != null)
                {
                    queue.Playable = newPlayable;
                }

                if (connect)
                {
                    Connect(newPlayable, weight, layer);
                }
                else
                {
                    newPlayable.Pause();
                }

                return new TalvoroAnimationState(newPlayable);
            }

            // No registered key matched. Assert.Force is called and null is returned, which
            // IsNullOrInvalid treats as invalid.
            Assert.Force($"playable animation clip : {stateName} is not found");
            return null;
        }
        
        /// <summary>
        /// Example: if the mixer has 1 input, connecting at layer 3 grows it to 4 inputs and leaves
        /// 1 and 2 empty.
        /// </summary>
        private void Connect(AnimationClipPlayable playable, float weight, int layer)
        {
            if (_mixer.GetInputCount() <= layer)
            {
                _mixer.SetInputCount(layer + 1);
            }

            // The clip that was on the layer is destroyed, not kept. A crossfade keeps it by
            // moving it away with ChangeLayer first.
            var oldPlayable = GetPlayable(layer);
            _graph.Disconnect(_mixer, layer);

            if (oldPlayable.IsValid())
            {
                oldPlayable.Destroy();
            }

            if (!_graph.Connect(playable, 0, _mixer, layer))
            {
                Log.Warning($"Connect Failed layer : {layer}");
            }
                    
            _mixer.SetInputWeight(layer, weight);
            playable.Play();
        }

        public void Pause()
        {
            _mixer.Pause();
        }
        
        public void Resume()
        {
            _mixer.Play();
        }

        private void SetupQueue()
        {
            if (_queues != null)
            {
                return;
            }
            _queues = new List<Queue<PlayQueue>>(MaxLayerCount);
            for (int i = 0; i < MaxLayerCount; i++)
            {
                _queues.Add(new Queue<PlayQueue>());
            }
        }

        private PlayQueue CreateQueue(float duration, int layer, int fadeLayer)
        {
            // An OriginalWeight of -1 means the outgoing weight has not yet been read; it is read
            // on the first fade tick.
            return new PlayQueue
            {
                MaxFadeTime = duration,
                FadeTime = duration,
                OriginalWeight = -1.0f,
                Layer = layer, 
                FadeLayer = fadeLayer
            };
        }

        /// <summary>
        /// Moves the playable on input 'from' to input 'to', keeping its weight, and leaves 'from'
        /// empty. Whatever was on 'to' is disconnected and destroyed.
        /// </summary>
        private bool ChangeLayer(int from, int to)
        {
            var oldPlayable = GetPlayable(from);
                    
            if (!oldPlayable.IsValid())
            {
                return false;
            }
                
            if (_mixer.GetInputCount() <= to)
            {
                _mixer.SetInputCount(to + 1);
            }

            var oldWeight = _mixer.GetInputWeight(from);
            var replacedPlayable = GetPlayable(to);
            
            _graph.Disconnect(_mixer, from);
            _graph.Disconnect(_mixer, to);

            if (replacedPlayable.IsValid())
            {
                replacedPlayable.Destroy();
            }

            if (!_graph.Connect(oldPlayable, 0, _mixer, to))
            {
                Log.Warning($"Connect Failed layer : {to}");
            }
                    
            _mixer.SetInputWeight(to, oldWeight);

            return true;
        }
        
        /// <summary>
        /// Clears every layer's queue and silences the fade layer of every crossfade. Incoming
        /// clips stay at whatever weight they had reached.
        /// </summary>
        private void ClearQueue()
        {
            if (_queues != null)
            {
                foreach(var queue in _queues)
                {
                    queue.Clear();
                }
            }

            if (_crossFades != null)
            {
                foreach (var crossFade in _crossFades)
                {
                    StopLayer(crossFade.FadeLayer);
                }
            }
            _crossFades?.Clear();
        }

        private void ClearQueue(int layer)
        {
            _queues?[layer].Clear();

            if (_crossFades != null)
            {
                for (int i = _crossFades.Count - 1; i >= 0; i--)
                {
                    var crossFade = _crossFades[i];
                    if (crossFade.Layer != layer)
                    {
                        continue;
                    }
                    StopLayer(crossFade.FadeLayer);
                    _crossFades.RemoveAt(i);
                }
            }
        }
        
        public void Stop()
        {
            ClearQueue();

            // Destroys every connected clip, fade layers included, then removes all inputs.
            // Connect and ChangeLayer add inputs back on the next play.
            for (int i = 0; i < _mixer.GetInputCount(); i++)
            {
                var playable = GetPlayable(i);
                    
                if (playable.IsValid())
                {
                    playable.Destroy();
                }
            }
                
            _mixer.SetInputCount(0);
        }
        
        public void Sample()
        {
            _graph.Evaluate();
        }

        public TalvoroAnimationState GetState(string stateName)
        {
            for (int i = 0; i < _mixer.GetInputCount(); i++)
            {
                // Only inputs with positive weight are considered, so a crossfaded clip connected
                // at weight 0 is found only after the first Update raises its weight.
                if (_mixer.GetInputWeight(i) <= 0)
                {
                    continue;
                }

                var playable = GetPlayable(i);
                    
                foreach (var clip in Clips)
                {
                    // Matches by clip name, so two keys that share a clip both resolve to the same
                    // playing input.
                    if (clip.Key == stateName && playable.GetAnimationClip().name == clip.Value.name)
                    {
                        return new TalvoroAnimationState(playable);
                    }
                }
            }

            return null;
        }
        
        public void AddClip(StringAndAnimationClip clip)
        {
            if (clip == null)
            {
                return;
            }
            Clips.Add(clip);
        }

        public void RemoveClip(string stateName)
        {
            Clips.RemoveAll(a => a.Key == stateName);
        }

        public AnimationClip GetClip(string stateName)
        {
            return Clips.FirstOrDefault(a => a.Key == stateName)?.Value;
        }
        
        public void Update()
        {
            // Queues run before crossfades, so a fade started by a queued entry gets its first
            // weight step in the same frame.
            UpdateQueue();
            UpdateCrossFade();
        }

        private void UpdateQueue()
        {
            if (_queues == null)
            {
                return;
            }
            
            foreach (var queue in _queues)
            {
                if (queue.Count == 0)
                {
                    continue;
                }
                
                var top = queue.Peek();
                
                // Looping is ignored here. The layer counts as free once the playable's time
                // reaches the clip length, or when its playable is paused or missing.
                if (IsLayerPlaying(top.Layer, false))
                {
                    continue;
                }
                
                queue.Dequeue();

                var isFade = top.FadeTime > 0.0f;
                
                if (isFade)
                {
                    int nextIndex = GetNextFadeLayer();

                    // Nothing to fade from, so the queued clip takes the layer at full weight. The
                    // return leaves the remaining layers' queues for the next Update.
                    if (!ChangeLayer(top.Layer, nextIndex))
                    {
                        Connect(top.Playable, 1.0f, top.Layer);
                        _mixer.SetInputWeight(top.Layer, 1.0f);
                        return;
                    }
                    
                    _crossFades ??= new List<PlayQueue>();
                    _crossFades.Add(top);
                    // The fade layer is chosen only when the entry is dequeued. Until then
                    // FadeLayer is -1, which StopLayer ignores.
                    top.FadeLayer = nextIndex;

                    Connect(top.Playable, 1.0f, top.Layer);
                    // Starts at weight 0. UpdateCrossFade ramps it up over the entry's duration.
                    _mixer.SetInputWeight(top.Layer, 0.0f);
                }
                else
                {
                    Connect(top.Playable, 1.0f, top.Layer);
                    _mixer.SetInputWeight(top.Layer, 1.0f);
                }
            }
        }

        private void UpdateCrossFade()
        {
            if (_crossFades == null)
            {
                return;
            }
            
            for (int i = _crossFades.Count - 1; i >= 0; i--)
            {
                var crossFade = _crossFades[i];
                var newPlayable = crossFade.Playable;
                
                // A paused incoming clip freezes its fade and leaves both weights where they are.
                if (!newPlayable.IsValid() || newPlayable.GetPlayState() == PlayState.Paused)
                {
                    continue;
                }
                
                crossFade.FadeTime -= _animator.updateMode == AnimatorUpdateMode.UnscaledTime ? Time.unscaledDeltaTime : Time.deltaTime;
                crossFade.FadeTime = Mathf.Max(crossFade.FadeTime, 0.0f);

                // Example: with a 0.3 s duration, after 0.1 s FadeTime is 0.2, so fadeWeight is
                // (0.3-0.2)/0.3 ≈ 0.33, and an outgoing weight of 1 becomes about 0.67.
                float fadeWeight = Mathf.Clamp01((crossFade.MaxFadeTime - crossFade.FadeTime) / crossFade.MaxFadeTime);

                _mixer.SetInputWeight(crossFade.Layer, fadeWeight);
                var oldClip = GetPlayable(crossFade.FadeLayer);

                if (crossFade.OriginalWeight < 0.0f)
                {
                    // Captured once, on the first tick, so later ticks scale from the outgoing
                    // layer's weight at the start of the fade instead of compounding.
                    crossFade.OriginalWeight = _mixer.GetInputWeight(crossFade.FadeLayer);
                }
                
                _mixer.SetInputWeight(crossFade.FadeLayer, crossFade.OriginalWeight * (1.0f - fadeWeight));

                if (crossFade.FadeTime <= 0.0f)
                {
                    // The outgoing clip is paused, not destroyed. It stays on its fade layer until
                    // a later ChangeLayer or Stop destroys it.
                    oldClip.Pause();
                    _crossFades.RemoveAt(i);
                }
            }
        }

        private void StopLayer(int layer)
        {
            if (layer < 0)
            {
                return;
            }

            var oldClip = GetPlayable(layer);

            if (!oldClip.IsValid())
            {
                return;
            }

            _mixer.SetInputWeight(layer, 0.0f);
            oldClip.Pause();
        }

        private bool IsLayerPlaying(int layer, bool checkLoop)
        {
            var topClip = GetPlayable(layer);

            if (!topClip.IsValid() || topClip.GetPlayState() == PlayState.Paused)
            {
                return false;
            }

            AnimationClip clip = topClip.GetAnimationClip();
            
            // With checkLoop set, a looping clip counts as playing at any time. Otherwise, only a
            // time below one clip length counts.
            return topClip.GetTime() < clip.length || (checkLoop && clip.isLooping);
        }

        /// <summary>
        /// Cycles through MaxLayerCount to 2*MaxLayerCount-1. With MaxLayerCount 5, the calls yield
        /// 5, 6, 7, 8, 9 and then wrap to 5, so the sixth crossfade destroys whatever was parked on
        /// input 5.
        /// </summary>
        private int GetNextFadeLayer()
        {
            _currentFadeLayer++;

            if (_currentFadeLayer < MaxLayerCount)
            {
                _currentFadeLayer = MaxLayerCount;
            }

            if (_currentFadeLayer >= MaxLayerCount + MaxLayerCount)
            {
                _currentFadeLayer = MaxLayerCount;
            }

            return _currentFadeLayer;
        }
        
        private AnimationClipPlayable GetPlayable(int layer)
        {
            return (AnimationClipPlayable)_mixer.GetInput(layer);
        }

        /// <summary>
        /// Bookkeeping for one queued play or crossfade. FadeTime counts down from MaxFadeTime.
        /// Layer is where the new clip plays, FadeLayer is where the outgoing clip was parked (-1
        /// if none), and OriginalWeight is the outgoing weight captured when the fade starts.
        /// </summary>
        public class PlayQueue
        {
            public float FadeTime;
            public float MaxFadeTime;
            public float OriginalWeight;
            public int Layer;
            public int FadeLayer;
            public AnimationClipPlayable Playable;
        }
    }
}
