/*
 * Game component holding the view center and the level diagonal, with an Any event.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;


[Game]
    [Event(EventTarget.Any)]
    public sealed class ViewCenterComponent : IComponent
    {
        public Vector2 Value;
        public float LevelDiameter;
    }
