// Replacement for Entitas code-generation attributes: the attributes only (nothing reads them to generate code).
using System;

namespace Entitas.CodeGeneration.Attributes;

public enum EventTarget {
    Any,
    Self
}

public enum EventType {
    Added,
    Removed
}

public enum CleanupMode {
    RemoveComponent,
    DestroyEntity
}

/// <summary>Base of the per-context attributes ([App], [Game], ...).</summary>
public class ContextAttribute : Attribute {
    public readonly string contextName;

    public ContextAttribute(string contextName) {
        this.contextName = contextName;
    }
}

public class UniqueAttribute : Attribute { }

[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
public class EventAttribute : Attribute {
    public readonly EventTarget eventTarget;
    public readonly EventType eventType;
    public readonly int priority;

    public EventAttribute(EventTarget eventTarget, EventType eventType = EventType.Added, int priority = 0) {
        this.eventTarget = eventTarget;
        this.eventType = eventType;
        this.priority = priority;
    }
}

public class CleanupAttribute : Attribute {
    public readonly CleanupMode cleanupMode;

    public CleanupAttribute(CleanupMode cleanupMode) {
        this.cleanupMode = cleanupMode;
    }
}

public class DontGenerateAttribute : Attribute {
    public readonly bool generateIndex;

    public DontGenerateAttribute(bool generateIndex = true) {
        this.generateIndex = generateIndex;
    }
}

public class FlagPrefixAttribute : Attribute {
    public readonly string prefix;

    public FlagPrefixAttribute(string prefix) {
        this.prefix = prefix;
    }
}

/// <summary>Marks Contexts methods that its constructor invokes by reflection.</summary>
[AttributeUsage(AttributeTargets.Method)]
public class PostConstructorAttribute : Attribute { }

public class PrimaryEntityIndexAttribute : Attribute { }

public class EntityIndexAttribute : Attribute { }
