/*
 * Sizes four optional padding LayoutElements so that, in canvas units, they cover the area outside
 * the safe Rect. The CanvasScaler reference resolution is enlarged by the unsafe share of the
 * screen. Each padding gets part of the scaled unsafe size in proportion to its own inset.
 */
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(Canvas))]
[RequireComponent(typeof(CanvasScaler))]
public class SafeAreaCanvas : AbstractSafeArea
{
    public LayoutElement Top;
    public LayoutElement Bottom;
    public LayoutElement Left;
    public LayoutElement Right;
    public Vector2 ReferenceResolution;
    private CanvasScaler _canvasScaler;

    protected override void Start()
    {
        _canvasScaler = GetComponent<CanvasScaler>();
        base.Start();
    }

    protected override void UpdateLayout(Rect safeArea)
    {
        // Invert the safe area, so we have the areas to be "unsafe"
        var unsafeMin = new Vector2(Screen.width - safeArea.width, Screen.height - safeArea.height);
        // unsafeMax is screen size plus unsafe size, so its normalized form is 1 plus the unsafe
        // fraction.
        var unsafeMax = new Vector2(Screen.width + unsafeMin.x, Screen.height + unsafeMin.y);

        // Calculate normalized positions
        var unsafeMinN = new Vector2(unsafeMin.x / Screen.width, unsafeMin.y / Screen.height);
        var unsafeMaxN = new Vector2(unsafeMax.x / Screen.width, unsafeMax.y / Screen.height);

        // Calculate inherited reference resolution based on the normalized unsafe area's size
        var inheritedResolution = Vector2.Scale(ReferenceResolution, unsafeMaxN);
        // Example with a 1080x1920 screen and reference, top 80 and bottom 40: unsafeMin is
        // (0,120) and unsafeMaxN is (1,1.0625). That gives an inherited resolution of (1080,2040)
        // and an inherited unsafe area of (0,127.5).
        var inheritedUnsafeArea = Vector2.Scale(inheritedResolution, unsafeMinN);

        // Set canvas scaler reference resolution to be inherited from the unsafe area's size
        _canvasScaler.referenceResolution = inheritedResolution;

        // Total inset pixels per axis. In the example above, y is 120, so Top gets 127.5*80/120 =
        // 85 and Bottom gets 127.5*40/120 = 42.5.
        var displaySafeAreaDelta = new Vector2(
            Screen.width - safeArea.xMax + safeArea.xMin,
            Screen.height - safeArea.yMax + safeArea.yMin);

        // Each padding element is optional, and a zero delta gives 0 instead of dividing by zero.
        if (Top != null)
        {
            Top.preferredHeight = displaySafeAreaDelta.y > 0 ? inheritedUnsafeArea.y * (Screen.height - safeArea.yMax) / displaySafeAreaDelta.y : 0;
        }

        if (Bottom != null)
        {
            Bottom.preferredHeight = displaySafeAreaDelta.y > 0 ? inheritedUnsafeArea.y * safeArea.yMin / displaySafeAreaDelta.y : 0;
        }

        if (Left != null)
        {
            Left.preferredWidth = displaySafeAreaDelta.x > 0 ? inheritedUnsafeArea.x * safeArea.xMin / displaySafeAreaDelta.x : 0;
        }

        if (Right != null)
        {
            Right.preferredWidth = displaySafeAreaDelta.x > 0 ? inheritedUnsafeArea.x * (Screen.width - safeArea.xMax) / displaySafeAreaDelta.x : 0;
        }
    }
}
