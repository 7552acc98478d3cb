// Stand-in for the Unity engine: AnimationCurve evaluated linearly between its keys
// (clamped to the first and last value, 0 without keys); serialized as Unity does, by its keys.
using System;

namespace UnityEngine
{
    [Serializable]
    public struct Keyframe
    {
        public float time, value;
    }

    [Serializable]
    public class AnimationCurve
    {
        [SerializeField] Keyframe[] keys = new Keyframe[0];

        public float Evaluate(float time)
        {
            if (keys == null || keys.Length == 0) return 0f;
            if (time <= keys[0].time) return keys[0].value;
            for (var i = 1; i < keys.Length; i++)
            {
                if (time < keys[i].time)
                {
                    var a = keys[i - 1];
                    var b = keys[i];
                    return Mathf.LerpUnclamped(a.value, b.value, (time - a.time) / (b.time - a.time));
                }
            }
            return keys[keys.Length - 1].value;
        }
    }
}
