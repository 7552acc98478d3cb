/*
 * Opens a URL when a click lands on a TextMesh Pro link in the paired label. The click handler's
 * event triggers a hit test at the mouse position, and either the link's text or its ID becomes
 * the URL.
 */
using TMPro;
using UnityEngine;

public class UiLabelLink : MonoBehaviour
{
    public OnPointerClickHandler OnPointerClickHandler;
    public UiLabel UiLabel;
    public bool UseTextAsLink;

    void Awake()
    {
        OnPointerClickHandler.OnPointerClicked += OnLinkClick;
    }

    public void OnLinkClick()
    {
        // FindIntersectingLink returns -1 when no link lies under the point.
        var linkIndex = TMP_TextUtilities.FindIntersectingLink(UiLabel.Label, Input.mousePosition, null);
        if (linkIndex != -1)
        {
            var linkInfo = UiLabel.Label.textInfo.linkInfo[linkIndex];

            var url = UseTextAsLink ? linkInfo.GetLinkText() : linkInfo.GetLinkID();
            Application.OpenURL(url);
        }
    }
}
