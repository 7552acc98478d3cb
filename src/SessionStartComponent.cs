/*
 * Unique app component holding a session start time.
 */
using System;
using Entitas;
using Entitas.CodeGeneration.Attributes;

[App, Unique]
public sealed class SessionStartComponent : IComponent
{
    public DateTime Value;
}
