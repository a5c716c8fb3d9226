// Stand-in for the Unity engine: UI elements and blank sprites. There is no renderer; the host's
// look command reads them.
using System;

namespace UnityEngine
{
    /// <summary>
    /// A blank placeholder picture.
    /// </summary>
    public class Sprite : Object
    {
    }
}

namespace UnityEngine.UI
{
    public class Image : Behaviour
    {
        public Sprite sprite { get; set; }

        public Color color { get; set; } = new Color(1f, 1f, 1f, 1f);
    }

    public class Text : Behaviour
    {
        public string text { get; set; }

        public int fontSize { get; set; }
    }

    public class Slider : Behaviour
    {
        float current;

        /// <summary>
        /// What its scene wired to the slider; it runs when the value changes.
        /// </summary>
        public Action<float> onValueChanged;

        public float value
        {
            get { return current; }
            set
            {
                if (value != current)
                {
                    current = value;
                    onValueChanged?.Invoke(value);
                }
            }
        }
    }
}

namespace UnityEngine.EventSystems
{
    // The scripts name this namespace and use nothing in it.
    internal static class Namespace
    {
    }
}
