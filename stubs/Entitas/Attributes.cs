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
    DestroyEntity
}

/// <summary>Base of the per-context attributes ([App], [Game], ...).</summary>
public class ContextAttribute : Attribute {
    public ContextAttribute(string contextName) { }
}

public class UniqueAttribute : Attribute { }

[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
public class EventAttribute : Attribute {
    public EventAttribute(EventTarget eventTarget, EventType eventType = EventType.Added, int priority = 0) { }
}

public class CleanupAttribute : Attribute {
    public CleanupAttribute(CleanupMode cleanupMode) { }
}

public class DontGenerateAttribute : Attribute {
    public DontGenerateAttribute(bool generateIndex = true) { }
}

public class FlagPrefixAttribute : Attribute {
    public FlagPrefixAttribute(string prefix) { }
}

/// <summary>Marks Contexts methods that its constructor invokes by reflection.</summary>
[AttributeUsage(AttributeTargets.Method)]
public class PostConstructorAttribute : Attribute { }

public class PrimaryEntityIndexAttribute : Attribute { }

public class EntityIndexAttribute : Attribute { }
