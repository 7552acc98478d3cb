/*
 * Turns the app's stored safe-area insets into a screen-space Rect and passes it to the subclass's
 * UpdateLayout. Start registers this object as a listener on its own app entity and applies the
 * current insets at once. Later safe-area events go through the same OnAnySafeArea path. OnDestroy
 * destroys that listener entity.
 */
using UnityEngine;

public abstract class AbstractSafeArea : MonoBehaviour, IAnySafeAreaListener
{
    protected Contexts _contexts;
    private AppEntity _listener;

    protected virtual void Start()
    {
        _contexts = Contexts.sharedInstance;
        // The listener gets its own entity so OnDestroy can remove it without touching the entity
        // that holds the safe area.
        _listener = _contexts.app.CreateEntity();
        _listener.AddAnySafeAreaListener(this);

        var safeArea = _contexts.app.safeArea;
        // Applies the stored safe area now instead of waiting for a change event.
        OnAnySafeArea(_contexts.app.safeAreaEntity, safeArea.Top, safeArea.Bottom, safeArea.Left, safeArea.Right);
    }

    private void OnDestroy()
    {
        _listener?.Destroy();
    }

    public void OnAnySafeArea(AppEntity entity, int top, int bottom, int left, int right)
    {
        // Insets count pixels from each screen edge. With a screen height of 1920, top 80 and
        // bottom 40, the Rect spans yMin 40 to yMax 1840.
        var safeArea = new Rect
        {
            yMax = Screen.height - top,
            yMin = bottom
        };

        left = right = 0;
        safeArea.xMin = left;
        safeArea.xMax = Screen.width - right;

        UpdateLayout(safeArea);
    }

    protected abstract void UpdateLayout(Rect area);
}
