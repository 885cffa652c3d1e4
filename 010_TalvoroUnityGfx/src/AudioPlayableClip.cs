using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;
	

namespace Talvoro.Unity.Gfx
{
    /// <summary>
    /// 各クリップ情報
    /// </summary>
    public class AudioPlayableClip : PlayableAsset, ITimelineClipAsset
    {
        /// <summary>
        /// サウンドタイプ
        /// </summary>
        [SerializeField]
        
        private int _audioType = 0;
        /// <summary>
        /// サウンドタイプ プロパティ
        /// </summary>
        public int AudioType { get => _audioType; set => _audioType = value; }

        /// <summary>
        /// 音名
        /// </summary>
        [SerializeField]
        
        private string _audioName = null;
        /// <summary>
        /// 音名 プロパティ
        /// </summary>
        public string AudioName { get => _audioName; set => _audioName = value; }



        /// <summary>
        /// 音量
        /// </summary>
        [SerializeField]
        private float _audioVolume = 1f;

        /// <summary>
        /// 音量  プロパティ
        /// </summary>
        public float AudioVolume { get => _audioVolume; set => _audioVolume = value; }

        /// <summary>
        /// テンプレートビヘイビア
        /// </summary>
        private readonly AudioPlayableBehaviour _template = new AudioPlayableBehaviour();

        /// <summary>
        /// クリプ設定
        /// </summary>
        public ClipCaps clipCaps => ClipCaps.None;

        /// <summary>
        /// プレイアブル生成
        /// </summary>
        /// <param name="graph"></param>
        /// <param name="owner"></param>
        /// <returns></returns>
        public override Playable CreatePlayable( PlayableGraph graph, GameObject owner )
        {
            // The template is cloned per playable, and Clip links the playable back to this asset
            // so the mixer can match inputs to timeline clips.
            var playable = ScriptPlayable<AudioPlayableBehaviour>.Create( graph, _template );
            playable.GetBehaviour().Clip = this;
            return playable;
        }
    }
}
