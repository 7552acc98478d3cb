/*
 * App flag on scene entities whose preload started but has not yet received its Scene.
 */
using Entitas;

[App]
public sealed class PreloadingComponent : IComponent
{
}
