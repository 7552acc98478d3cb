// Stand-in for TextMesh Pro (TMPro): a label that holds its text, font and colour; no layout,
// so no link is ever hit.
using UnityEngine;
using UnityEngine.UI;

namespace TMPro
{
    public class TMP_FontAsset : UnityEngine.Object { }

    public class TMP_Text : Graphic
    {
        [SerializeField] protected string m_text = "";

        public string text { get => m_text; set => m_text = value; }
        public TMP_FontAsset font { get; set; }
        public float fontSizeMax { get; set; } = 72f;
        public TMP_TextInfo textInfo { get; } = new TMP_TextInfo();
    }

    public class TextMeshProUGUI : TMP_Text { }

    public class TMP_TextInfo
    {
        public TMP_LinkInfo[] linkInfo = new TMP_LinkInfo[0];
    }

    public struct TMP_LinkInfo
    {
        public string GetLinkID() => "";
        public string GetLinkText() => "";
    }

    public static class TMP_TextUtilities
    {
        /// <summary>-1: no link under the position (the stand-in lays out no text).</summary>
        public static int FindIntersectingLink(TMP_Text text, Vector3 position, Camera camera) => -1;
    }
}
