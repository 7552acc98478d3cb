/*
 * A unique app flag recording that the app was rated, persisted by AppRatingUserDataSystem.
 */
using Entitas.CodeGeneration.Attributes;

[App, Unique]
public sealed class AppRatedComponent : Entitas.IComponent
{
}
