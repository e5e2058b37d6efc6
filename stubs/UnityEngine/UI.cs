// A stand-in for the Unity engine: the UI parts, and the scene management namespace.
namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text;
        public Color32 color;
    }

    public class Image : Component
    {
        public Color32 color;
    }

    public class Slider : Component
    {
        public float value;
    }
}

namespace UnityEngine.SceneManagement
{
    /// <summary>
    /// Empty: the scripts only name this namespace, which needs a type to exist.
    /// </summary>
    public static class SceneManager
    {
    }
}
