// Stand-in for the Unity engine: AudioSource plays nothing but records what it would play.
using System.Collections.Generic;

namespace UnityEngine
{
    public class AudioClip : Object { }

    public class AudioSource : Behaviour
    {
        /// <summary>Stand-in only: "play NAME", "oneshot NAME" (plays only while not muted) and "stop".</summary>
        public readonly List<string> played = new List<string>();

        public AudioClip clip { get; set; }
        public bool mute { get; set; }

        public void Play()
        {
            if (clip != null && !mute) played.Add("play " + clip.name);
        }

        public void PlayOneShot(AudioClip clip, float volumeScale)
        {
            if (clip != null && !mute) played.Add("oneshot " + clip.name);
        }

        public void Stop()
        {
            played.Add("stop");
        }
    }
}
