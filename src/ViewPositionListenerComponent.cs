/*
 * Stores an entity's view-position listeners as a list, allowing several subscribers.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class ViewPositionListenerComponent : IComponent
{
    public List<IViewPositionListener> value;
}
