using System;
using UnityEngine;

namespace Talvoro.Unity.Gfx
{
    /// <summary>
    /// A clip under the state name TalvoroAnimation plays it by.
    /// </summary>
    [Serializable]
    public class StringAndAnimationClip
    {
        public string Key;
        public AnimationClip Value;

        public StringAndAnimationClip(string key, AnimationClip value)
        {
            Key = key;
            Value = value;
        }
    }
}
