using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// When the last interstitial was shown (UTC).
/// </summary>
[App, Unique]
public sealed class LastInterstitialComponent : IComponent {
    public System.DateTime Value;
}
