// Stand-in for the Unity engine's UI (UnityEngine.UI, Canvas, CanvasGroup): components that hold
// their values; nothing is drawn and raycasts find nothing (the host clicks UI directly).
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine
{
    public class Canvas : Behaviour { }

    public class CanvasGroup : Behaviour
    {
        public float alpha { get; set; } = 1f;
    }
}

namespace UnityEngine.UI
{
    public class Graphic : MonoBehaviour
    {
        public Color color { get; set; } = Color.white;
    }

    public class Image : Graphic
    {
        public Sprite sprite { get; set; }
    }

    public class CanvasScaler : MonoBehaviour
    {
        public Vector2 referenceResolution { get; set; } = new Vector2(800, 600);
    }

    public class LayoutElement : MonoBehaviour
    {
        public float preferredWidth { get; set; } = -1f;
        public float preferredHeight { get; set; } = -1f;
    }

    public class GraphicRaycaster : MonoBehaviour
    {
        /// <summary>Finds no hit: the host sends pointer events to the UI directly.</summary>
        public void Raycast(PointerEventData eventData, List<RaycastResult> resultAppendList) { }
    }
}
