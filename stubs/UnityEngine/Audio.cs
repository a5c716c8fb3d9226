// Stand-in for the Unity engine: audio. Nothing is heard; what would be heard is printed.
using System;

namespace UnityEngine
{
    /// <summary>
    /// A blank clip known by its name.
    /// </summary>
    public class AudioClip : Object
    {
        public AudioClip(string name)
        {
            this.name = name;
        }
    }

    public class AudioSource : Behaviour
    {
        float level = 1f;

        /// <summary>
        /// Kept within 0 to 1.
        /// </summary>
        public float volume
        {
            get { return level; }
            set { level = Math.Clamp(value, 0f, 1f); }
        }

        public void Play()
        {
            Console.WriteLine("music started: " + gameObject.name);
        }

        public void Stop()
        {
            Console.WriteLine("music stopped: " + gameObject.name);
        }

        public void PlayOneShot(AudioClip clip)
        {
            Console.WriteLine("sound: " + clip.name);
        }
    }
}
