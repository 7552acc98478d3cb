    /// <summary>
    /// Unique flag marking the one game entity whose view is the app canvas.
    /// </summary>
    [Entitas.CodeGeneration.Attributes.UniqueAttribute]
    public sealed class AppCanvasComponent : Entitas.IComponent
    {
    }
