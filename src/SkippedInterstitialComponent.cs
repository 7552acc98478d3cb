using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// How many interstitials were skipped since the last one shown.
/// </summary>
[App, Unique]
public sealed class SkippedInterstitialComponent : IComponent {
    public int Value;
}
