// Replacement for Entitas (entity indices): look up entities by a key taken from a component, kept in step with a group.
using System;
using System.Collections.Generic;

namespace Entitas;

public interface IEntityIndex {
    string name { get; }
}

/// <summary>
/// Follows its group's Added/Removed events; a replace arrives as removed (old component, old key)
/// then added (new component, new key). Entities held by the index are retained by it.
/// </summary>
public abstract class AbstractEntityIndex<TEntity, TKey> : IEntityIndex where TEntity : class, IEntity {
    protected readonly IGroup<TEntity> _group;
    protected readonly Func<TEntity, IComponent, TKey> _getKey;
    readonly GroupChanged<TEntity> _onAdded;
    readonly GroupChanged<TEntity> _onRemoved;

    protected AbstractEntityIndex(string name, IGroup<TEntity> group, Func<TEntity, IComponent, TKey> getKey) {
        this.name = name;
        _group = group;
        _getKey = getKey;
        _onAdded = (g, entity, index, component) => AddEntity(_getKey(entity, component), entity);
        _onRemoved = (g, entity, index, component) => RemoveEntity(_getKey(entity, component), entity);
    }

    public string name { get; }

    public virtual void Activate() {
        _group.OnEntityAdded += _onAdded;
        _group.OnEntityRemoved += _onRemoved;
        // Entities already in the group are indexed with their component when the group is for one component.
        var indices = _group.matcher.indices;
        foreach (var entity in _group.GetEntities()) {
            AddEntity(_getKey(entity, indices.Length == 1 ? entity.GetComponent(indices[0]) : null), entity);
        }
    }

    protected abstract void AddEntity(TKey key, TEntity entity);
    protected abstract void RemoveEntity(TKey key, TEntity entity);

    public override string ToString() => name;
}

public class EntityIndex<TEntity, TKey> : AbstractEntityIndex<TEntity, TKey> where TEntity : class, IEntity {
    readonly Dictionary<TKey, HashSet<TEntity>> _index = new Dictionary<TKey, HashSet<TEntity>>();

    public EntityIndex(string name, IGroup<TEntity> group, Func<TEntity, IComponent, TKey> getKey)
        : base(name, group, getKey) {
        Activate();
    }

    /// <summary>The index's own live set for the key (an empty one is kept for an unknown key).</summary>
    public HashSet<TEntity> GetEntities(TKey key) {
        if (!_index.TryGetValue(key, out var entities)) {
            entities = new HashSet<TEntity>();
            _index.Add(key, entities);
        }
        return entities;
    }

    protected override void AddEntity(TKey key, TEntity entity) {
        if (GetEntities(key).Add(entity)) {
            entity.Retain(this);
        }
    }

    protected override void RemoveEntity(TKey key, TEntity entity) {
        if (GetEntities(key).Remove(entity)) {
            entity.Release(this);
        }
    }
}

/// <summary>One entity per key: GetEntity answers null when none, adding a second entity for a key throws.</summary>
public class PrimaryEntityIndex<TEntity, TKey> : AbstractEntityIndex<TEntity, TKey> where TEntity : class, IEntity {
    readonly Dictionary<TKey, TEntity> _index = new Dictionary<TKey, TEntity>();

    public PrimaryEntityIndex(string name, IGroup<TEntity> group, Func<TEntity, IComponent, TKey> getKey)
        : base(name, group, getKey) {
        Activate();
    }

    public TEntity GetEntity(TKey key) {
        return _index.TryGetValue(key, out var entity) ? entity : null;
    }

    protected override void AddEntity(TKey key, TEntity entity) {
        if (_index.ContainsKey(key)) {
            throw new EntitasException("Entity for key '" + key + "' already exists in " + name + "!",
                "Only one entity for a primary key is allowed.");
        }
        _index.Add(key, entity);
        entity.Retain(this);
    }

    protected override void RemoveEntity(TKey key, TEntity entity) {
        if (_index.TryGetValue(key, out var held) && held == entity) {
            _index.Remove(key);
            entity.Release(this);
        }
    }
}
