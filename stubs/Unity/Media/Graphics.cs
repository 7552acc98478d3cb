// Stand-in for the Unity engine: Camera, Renderer, Sprite and Screen hold their values and draw nothing.
namespace UnityEngine
{
    public class Camera : Behaviour
    {
        public float orthographicSize { get; set; } = 5f;
    }

    public class Sprite : Object { }

    public class Renderer : Component { }

    public class MaterialPropertyBlock { }

    /// <summary>The safe area is settable (stand-in only); it defaults to the full screen.</summary>
    public static class Screen
    {
        static Rect? _safeArea;

        public static int width { get; } = 1080;
        public static int height { get; } = 1920;
        public static Rect safeArea { get => _safeArea ?? new Rect(0, 0, width, height); set => _safeArea = value; }
    }
}
