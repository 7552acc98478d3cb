using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Listener list for AnyContinueWithGdprConsent events.
/// </summary>
[DontGenerate(false)]
public sealed class AnyContinueWithGdprConsentListenerComponent : IComponent {
    public List<IAnyContinueWithGdprConsentListener> value;
}
