// Stand-in for the Unity engine: Camera, Renderer, Sprite and Screen hold their values and draw nothing.
namespace UnityEngine
{
    public class Camera : Behaviour
    {
        public float orthographicSize { get; set; } = 5f;
        public bool orthographic { get; set; }
        public float fieldOfView { get; set; } = 60f;
        public Color backgroundColor { get; set; }
    }

    public class Sprite : Object { }

    public class Renderer : Component { }

    public class MaterialPropertyBlock { }

    /// <summary>The size and safe area are settable by the host (stand-in only); the safe area defaults to the full screen.</summary>
    public static class Screen
    {
        static Rect? _safeArea;

        public static int width { get; set; } = 1080;
        public static int height { get; set; } = 1920;
        public static Rect safeArea { get => _safeArea ?? new Rect(0, 0, width, height); set => _safeArea = value; }
    }
}
