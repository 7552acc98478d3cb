// Replacement for Entitas (entities): component slots, shared component pools, retain/release.
using System;
using System.Collections.Generic;
using System.Text;

namespace Entitas;

public interface IComponent { }

public delegate void EntityComponentChanged(IEntity entity, int index, IComponent component);
public delegate void EntityComponentReplaced(IEntity entity, int index, IComponent previousComponent, IComponent newComponent);
public delegate void EntityEvent(IEntity entity);

public interface IAERC {
    void Retain(object owner);
    void Release(object owner);
}

/// <summary>Automatic entity reference counting that knows its owners: one retain per owner.</summary>
public sealed class SafeAERC : IAERC {
    readonly IEntity _entity;
    readonly HashSet<object> _owners = new HashSet<object>();

    public SafeAERC(IEntity entity) {
        _entity = entity;
    }

    public void Retain(object owner) {
        if (!_owners.Add(owner)) {
            throw new EntitasException("Cannot retain " + _entity + "!", owner + " already retains it.");
        }
    }

    public void Release(object owner) {
        if (!_owners.Remove(owner)) {
            throw new EntitasException("Cannot release " + _entity + "!", owner + " does not retain it.");
        }
    }
}

public class EntitasException : Exception {
    public EntitasException(string message, string hint) : base(hint != null ? message + "\n" + hint : message) { }
}

public class ContextInfo {
    public readonly string name;
    public readonly string[] componentNames;

    /// <summary>
    /// This stub ignores componentTypes, while Entitas keeps it in a field.
    /// </summary>
    public ContextInfo(string name, string[] componentNames, Type[] componentTypes) {
        this.name = name;
        this.componentNames = componentNames;
    }
}

public interface IEntity {
    event EntityComponentChanged OnComponentAdded;
    event EntityComponentChanged OnComponentRemoved;
    event EntityComponentReplaced OnComponentReplaced;
    event EntityEvent OnDestroyEntity;

    void Initialize(int creationIndex, int totalComponents, Stack<IComponent>[] componentPools, ContextInfo contextInfo, IAERC aerc);
    IComponent GetComponent(int index);
    bool HasComponent(int index);
    void Retain(object owner);
    void Release(object owner);
    void Destroy();
    void InternalDestroy();
}

public class Entity : IEntity {
    public event EntityComponentChanged OnComponentAdded;
    public event EntityComponentChanged OnComponentRemoved;
    public event EntityComponentReplaced OnComponentReplaced;
    public event EntityEvent OnDestroyEntity;

    IComponent[] _components;
    Stack<IComponent>[] _componentPools;
    IAERC _aerc;

    public int creationIndex { get; private set; }
    public bool isEnabled { get; private set; }
    public ContextInfo contextInfo { get; private set; }

    /// <summary>Called by the context right after the entity factory made the instance.</summary>
    public void Initialize(int creationIndex, int totalComponents, Stack<IComponent>[] componentPools, ContextInfo contextInfo, IAERC aerc) {
        this.creationIndex = creationIndex;
        this.contextInfo = contextInfo;
        _components = new IComponent[totalComponents];
        _componentPools = componentPools;
        _aerc = aerc;
        isEnabled = true;
    }

    public void AddComponent(int index, IComponent component) {
        Require(!HasComponent(index), "add", index, "It is already there; ReplaceComponent sets it either way.");
        _components[index] = component;
        OnComponentAdded?.Invoke(this, index, component);
    }

    public void RemoveComponent(int index) {
        Require(HasComponent(index), "remove", index, "It is not there.");
        Replace(index, null);
    }

    /// <summary>Adds when missing; otherwise swaps and raises replaced, even for the same instance.</summary>
    public void ReplaceComponent(int index, IComponent component) {
        Require(true, "replace", index, null);
        if (HasComponent(index)) {
            Replace(index, component);
        } else if (component != null) {
            AddComponent(index, component);
        }
    }

    void Replace(int index, IComponent replacement) {
        var previous = _components[index];
        if (replacement == previous) {
            OnComponentReplaced?.Invoke(this, index, previous, replacement);
            return;
        }
        _components[index] = replacement;
        if (replacement != null) {
            OnComponentReplaced?.Invoke(this, index, previous, replacement);
        } else {
            OnComponentRemoved?.Invoke(this, index, previous);
        }
        // Pooled only after the events, so listeners (entity indices) still read the old values.
        GetComponentPool(index).Push(previous);
    }

    public IComponent GetComponent(int index) {
        Require(HasComponent(index), "get", index, "It is not there; check with HasComponent first.");
        return _components[index];
    }

    public bool HasComponent(int index) {
        return _components[index] != null;
    }

    public Stack<IComponent> GetComponentPool(int index) {
        return _componentPools[index] ?? (_componentPools[index] = new Stack<IComponent>());
    }

    /// <summary>A pooled instance still holds its old values; the caller overwrites them.</summary>
    public IComponent CreateComponent(int index, Type type) {
        var pool = GetComponentPool(index);
        return pool.Count > 0 ? pool.Pop() : (IComponent)Activator.CreateInstance(type);
    }

    public void Retain(object owner) {
        _aerc.Retain(owner);
    }

    public void Release(object owner) {
        _aerc.Release(owner);
    }

    /// <summary>Asks the owning context to destroy this entity (see Context).</summary>
    public void Destroy() {
        if (!isEnabled) {
            throw new EntitasException("Cannot destroy " + this + "!", "The entity was already destroyed.");
        }
        OnDestroyEntity?.Invoke(this);
    }

    /// <summary>Disables the entity, removes every component (groups hear each removal), drops handlers.</summary>
    public void InternalDestroy() {
        isEnabled = false;
        for (var i = 0; i < _components.Length; i++) {
            if (_components[i] != null) {
                Replace(i, null);
            }
        }
        OnComponentAdded = null;
        OnComponentRemoved = null;
        OnComponentReplaced = null;
        OnDestroyEntity = null;
    }

    // Throws unless the entity is enabled and the condition holds.
    void Require(bool condition, string action, int index, string hint) {
        if (!isEnabled || !condition) {
            throw new EntitasException("Cannot " + action + " component '" + NameOf(index) + "' of " + this + "!",
                isEnabled ? hint : "The entity was already destroyed.");
        }
    }

    string NameOf(int index) {
        var names = contextInfo?.componentNames;
        return names != null && index < names.Length ? names[index] : index.ToString();
    }

    public override string ToString() {
        var sb = new StringBuilder("Entity_").Append(creationIndex).Append('(');
        var first = true;
        for (var i = 0; _components != null && i < _components.Length; i++) {
            if (_components[i] != null) {
                sb.Append(first ? "" : ", ").Append(NameOf(i));
                first = false;
            }
        }
        return sb.Append(')').ToString();
    }
}
