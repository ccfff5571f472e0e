// Stand-in for the Unity engine: an audio clip and mixer group, and the keyboard, whose keys down
// for this frame the host (the example) sets and clears.
using System.Collections.Generic;

namespace UnityEngine
{
    public class AudioClip
    {
        public string name;
    }

    public enum KeyCode { F2, UpArrow, DownArrow, LeftArrow, RightArrow }

    public static class Input
    {
        public static readonly HashSet<KeyCode> KeysDown = new HashSet<KeyCode>();
        public static bool GetKeyDown(KeyCode key) => KeysDown.Contains(key);
    }
}

namespace UnityEngine.Audio
{
    public class AudioMixerGroup { }
}
