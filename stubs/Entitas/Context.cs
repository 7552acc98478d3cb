// Replacement for Entitas (contexts): creates entities, caches groups by matcher and keeps them up to date.
using System;
using System.Collections.Generic;

namespace Entitas;

public delegate void ContextEntityChanged(IContext context, IEntity entity);

public interface IContexts { }

public interface IContext {
    void Reset();
}

public interface IContext<TEntity> : IContext where TEntity : class, IEntity {
    IGroup<TEntity> GetGroup(IMatcher<TEntity> matcher);
}

public class Context<TEntity> : IContext<TEntity> where TEntity : class, IEntity {
    public event ContextEntityChanged OnEntityCreated;

    readonly int _startCreationIndex;
    readonly Func<IEntity, IAERC> _aercFactory;
    readonly Func<TEntity> _entityFactory;
    readonly HashSet<TEntity> _entities = new HashSet<TEntity>();
    readonly Stack<IComponent>[] _componentPools;
    readonly Dictionary<IMatcher<TEntity>, Group<TEntity>> _groups = new Dictionary<IMatcher<TEntity>, Group<TEntity>>();
    readonly List<Group<TEntity>>[] _groupsForIndex;
    readonly Dictionary<string, IEntityIndex> _entityIndices = new Dictionary<string, IEntityIndex>();
    readonly EntityComponentChanged _addedOrRemoved;
    readonly EntityComponentReplaced _replaced;
    readonly EntityEvent _destroy;
    int _creationIndex;
    TEntity[] _entitiesCache;

    public Context(int totalComponents, int startCreationIndex, ContextInfo contextInfo,
        Func<IEntity, IAERC> aercFactory, Func<TEntity> entityFactory) {
        this.totalComponents = totalComponents;
        this.contextInfo = contextInfo;
        _startCreationIndex = _creationIndex = startCreationIndex;
        _aercFactory = aercFactory;
        _entityFactory = entityFactory;
        _componentPools = new Stack<IComponent>[totalComponents];
        _groupsForIndex = new List<Group<TEntity>>[totalComponents];
        _addedOrRemoved = UpdateGroupsComponentAddedOrRemoved;
        _replaced = UpdateGroupsComponentReplaced;
        _destroy = DestroyEntity;
    }

    public int totalComponents { get; }
    public ContextInfo contextInfo { get; }

    public TEntity CreateEntity() {
        var entity = _entityFactory();
        entity.Initialize(_creationIndex++, totalComponents, _componentPools, contextInfo, _aercFactory(entity));
        _entities.Add(entity);
        entity.Retain(this);
        _entitiesCache = null;
        entity.OnComponentAdded += _addedOrRemoved;
        entity.OnComponentRemoved += _addedOrRemoved;
        entity.OnComponentReplaced += _replaced;
        entity.OnDestroyEntity += _destroy;
        OnEntityCreated?.Invoke(this, entity);
        return entity;
    }

    public TEntity[] GetEntities() {
        if (_entitiesCache == null) {
            _entitiesCache = new TEntity[_entities.Count];
            _entities.CopyTo(_entitiesCache);
        }
        return _entitiesCache;
    }

    /// <summary>
    /// Entitas throws after this loop if any destroyed entity is still retained by another owner,
    /// but this stub does no such check.
    /// </summary>
    public void DestroyAllEntities() {
        foreach (var entity in GetEntities()) {
            entity.Destroy();
        }
    }

    /// <summary>Destroys every entity (which empties groups and entity indices) and restarts the creation index.</summary>
    public void Reset() {
        DestroyAllEntities();
        _creationIndex = _startCreationIndex;
    }

    public IGroup<TEntity> GetGroup(IMatcher<TEntity> matcher) {
        if (_groups.TryGetValue(matcher, out var group)) {
            return group;
        }
        group = new Group<TEntity>(matcher);
        foreach (var entity in GetEntities()) {
            group.HandleEntity(entity); // no events while the group is built
        }
        _groups.Add(matcher, group);
        foreach (var index in matcher.indices) {
            (_groupsForIndex[index] ?? (_groupsForIndex[index] = new List<Group<TEntity>>())).Add(group);
        }
        return group;
    }

    public void AddEntityIndex(IEntityIndex entityIndex) {
        if (_entityIndices.ContainsKey(entityIndex.name)) {
            throw new EntitasException("Cannot add EntityIndex '" + entityIndex.name + "' to context '" + this + "'!",
                "An EntityIndex with this name has already been added.");
        }
        _entityIndices.Add(entityIndex.name, entityIndex);
    }

    public IEntityIndex GetEntityIndex(string name) {
        if (!_entityIndices.TryGetValue(name, out var entityIndex)) {
            throw new EntitasException("Cannot get EntityIndex '" + name + "' from context '" + this + "'!",
                "No EntityIndex with this name has been added.");
        }
        return entityIndex;
    }

    // All groups for the index are updated first, then their events are raised, so every handler
    // sees consistent groups. Loops by index because handlers may create new groups.
    void UpdateGroupsComponentAddedOrRemoved(IEntity entity, int index, IComponent component) {
        var groups = _groupsForIndex[index];
        if (groups == null) {
            return;
        }
        var tEntity = (TEntity)entity;
        var count = groups.Count;
        var events = new GroupChanged<TEntity>[count];
        for (var i = 0; i < count; i++) {
            events[i] = groups[i].HandleEntity(tEntity);
        }
        for (var i = 0; i < count; i++) {
            events[i]?.Invoke(groups[i], tEntity, index, component);
        }
    }

    void UpdateGroupsComponentReplaced(IEntity entity, int index, IComponent previousComponent, IComponent newComponent) {
        var groups = _groupsForIndex[index];
        if (groups == null) {
            return;
        }
        var tEntity = (TEntity)entity;
        var count = groups.Count;
        for (var i = 0; i < count; i++) {
            groups[i].UpdateEntity(tEntity, index, previousComponent, newComponent);
        }
    }

    void DestroyEntity(IEntity entity) {
        var tEntity = (TEntity)entity;
        // The result of Remove is ignored here, whereas Entitas throws when the entity does not
        // belong to the context.
        _entities.Remove(tEntity);
        _entitiesCache = null;
        entity.InternalDestroy();
        // No reuse pool: the entity lives on only while other owners (collectors, links) retain it.
        entity.Release(this);
    }

    public override string ToString() {
        return contextInfo != null ? contextInfo.name : GetType().Name;
    }
}
