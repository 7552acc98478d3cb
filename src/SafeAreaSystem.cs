/*
 * Reads Screen.safeArea once at startup and stores it as integer pixel insets from the top,
 * bottom, left and right edges. For example, yMax 1840 on a 1920 screen gives top 80.
 */
using Entitas;
using UnityEngine;

public sealed class SafeAreaSystem : IInitializeSystem
{
    private readonly Contexts _contexts;

    public SafeAreaSystem(Contexts contexts)
    {
        _contexts = contexts;
    }

    public void Initialize()
    {
        var safeArea = Screen.safeArea;
        _contexts.app.SetSafeArea(Screen.height - (int) safeArea.yMax, (int) safeArea.yMin, (int) safeArea.xMin,
            Screen.width - (int) safeArea.xMax);
    }
}
