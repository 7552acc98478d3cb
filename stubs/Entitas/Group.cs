// Replacement for Entitas (groups): the entities of a context that match one matcher, with change events.
using System.Collections;
using System.Collections.Generic;

namespace Entitas;

public delegate void GroupChanged<TEntity>(IGroup<TEntity> group, TEntity entity, int index, IComponent component)
    where TEntity : class, IEntity;

public interface IGroup<TEntity> : IEnumerable<TEntity> where TEntity : class, IEntity {
    event GroupChanged<TEntity> OnEntityAdded;
    event GroupChanged<TEntity> OnEntityRemoved;

    IMatcher<TEntity> matcher { get; }
    int count { get; }
    TEntity[] GetEntities();
    List<TEntity> GetEntities(List<TEntity> buffer);
    TEntity GetSingleEntity();
}

public class Group<TEntity> : IGroup<TEntity> where TEntity : class, IEntity {
    public event GroupChanged<TEntity> OnEntityAdded;
    public event GroupChanged<TEntity> OnEntityRemoved;

    readonly HashSet<TEntity> _entities = new HashSet<TEntity>();
    TEntity[] _entitiesCache;

    public Group(IMatcher<TEntity> matcher) {
        this.matcher = matcher;
    }

    public IMatcher<TEntity> matcher { get; }
    public int count => _entities.Count;

    /// <summary>Cached snapshot; safe to iterate while entities change.</summary>
    public TEntity[] GetEntities() {
        if (_entitiesCache == null) {
            _entitiesCache = new TEntity[_entities.Count];
            _entities.CopyTo(_entitiesCache);
        }
        return _entitiesCache;
    }

    public List<TEntity> GetEntities(List<TEntity> buffer) {
        buffer.Clear();
        buffer.AddRange(_entities);
        return buffer;
    }

    /// <summary>Null when empty; throws when more than one entity matches.</summary>
    public TEntity GetSingleEntity() {
        switch (_entities.Count) {
            case 0: return null;
            case 1: return GetEntities()[0];
            default:
                throw new EntitasException("Cannot get the single entity from " + this + "!\nGroup contains " + count + " entities.",
                    "Make sure at most one entity matches " + matcher + ".");
        }
    }

    /// <summary>Updates membership and returns the event the caller must raise, or null if nothing changed.</summary>
    public GroupChanged<TEntity> HandleEntity(TEntity entity) {
        if (matcher.Matches(entity)) {
            if (!_entities.Add(entity)) {
                return null;
            }
            _entitiesCache = null;
            return OnEntityAdded;
        }
        if (!_entities.Remove(entity)) {
            return null;
        }
        _entitiesCache = null;
        return OnEntityRemoved;
    }

    /// <summary>A replace is seen as removed (old component), then added (new component).</summary>
    public void UpdateEntity(TEntity entity, int index, IComponent previousComponent, IComponent newComponent) {
        // Entitas also raises OnEntityUpdated here. This stub has no such event.
        if (_entities.Contains(entity)) {
            OnEntityRemoved?.Invoke(this, entity, index, previousComponent);
            OnEntityAdded?.Invoke(this, entity, index, newComponent);
        }
    }

    public IEnumerator<TEntity> GetEnumerator() {
        // This stub enumerates a snapshot, so changing the group mid-loop does not throw. Entitas
        // enumerates its live set, which does throw.
        return ((IEnumerable<TEntity>)GetEntities()).GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator() {
        return GetEnumerator();
    }

    public override string ToString() {
        return "Group(" + matcher + ")";
    }
}

public static class CollectionExtension {
    /// <summary>The only element; throws unless there is exactly one.</summary>
    public static TEntity SingleEntity<TEntity>(this ICollection<TEntity> collection) where TEntity : class, IEntity {
        if (collection.Count != 1) {
            throw new EntitasException("Expected exactly one entity in collection but found " + collection.Count + "!",
                "Use collection.SingleEntity() only when you are sure there is exactly one entity.");
        }
        foreach (var entity in collection) {
            return entity;
        }
        return null;
    }
}
