/*
 * A unique app flag that chooses the default consent and whether GdprPopup is shown.
 */
using Entitas.CodeGeneration.Attributes;

[App, Unique]
public sealed class UserAffectedByGdprComponent : Entitas.IComponent
{
}
