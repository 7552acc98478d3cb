// Replacement for Entitas (collectors): gathers entities when groups report Added / Removed events.
using System.Collections.Generic;
using System.Linq;

namespace Entitas;

public enum GroupEvent : byte {
    Added,
    Removed,
    AddedOrRemoved
}

public struct TriggerOnEvent<TEntity> where TEntity : class, IEntity {
    public readonly IMatcher<TEntity> matcher;
    public readonly GroupEvent groupEvent;

    public TriggerOnEvent(IMatcher<TEntity> matcher, GroupEvent groupEvent) {
        this.matcher = matcher;
        this.groupEvent = groupEvent;
    }
}

public static class TriggerOnEventMatcherExtension {
    public static TriggerOnEvent<TEntity> Added<TEntity>(this IMatcher<TEntity> matcher) where TEntity : class, IEntity {
        return new TriggerOnEvent<TEntity>(matcher, GroupEvent.Added);
    }

    public static TriggerOnEvent<TEntity> Removed<TEntity>(this IMatcher<TEntity> matcher) where TEntity : class, IEntity {
        return new TriggerOnEvent<TEntity>(matcher, GroupEvent.Removed);
    }

    public static TriggerOnEvent<TEntity> AddedOrRemoved<TEntity>(this IMatcher<TEntity> matcher) where TEntity : class, IEntity {
        return new TriggerOnEvent<TEntity>(matcher, GroupEvent.AddedOrRemoved);
    }
}

public static class CollectorContextExtension {
    public static ICollector<TEntity> CreateCollector<TEntity>(this IContext<TEntity> context, IMatcher<TEntity> matcher)
        where TEntity : class, IEntity {
        return context.CreateCollector(matcher.Added());
    }

    public static ICollector<TEntity> CreateCollector<TEntity>(this IContext<TEntity> context, params TriggerOnEvent<TEntity>[] triggers)
        where TEntity : class, IEntity {
        var groups = triggers.Select(t => context.GetGroup(t.matcher)).ToArray();
        return new Collector<TEntity>(groups, triggers.Select(t => t.groupEvent).ToArray());
    }
}

public interface ICollector {
    int count { get; }
    void ClearCollectedEntities();
    IEnumerable<TCast> GetCollectedEntities<TCast>() where TCast : class, IEntity;
}

public interface ICollector<TEntity> : ICollector where TEntity : class, IEntity {
    HashSet<TEntity> collectedEntities { get; }
}

/// <summary>
/// Active from creation. A replace counts as removed and added, so it is collected by both kinds.
/// Collected entities are retained until cleared, so destroyed ones can still be read.
/// </summary>
public class Collector<TEntity> : ICollector<TEntity> where TEntity : class, IEntity {
    readonly IGroup<TEntity>[] _groups;
    readonly GroupEvent[] _groupEvents;
    readonly GroupChanged<TEntity> _addEntity;

    /// <summary>
    /// Entitas throws when the groups and events arrays differ in length, but this stub takes them
    /// unchecked. A shorter events array fails in Activate with an index error.
    /// </summary>
    public Collector(IGroup<TEntity>[] groups, GroupEvent[] groupEvents) {
        _groups = groups;
        _groupEvents = groupEvents;
        _addEntity = AddEntity;
        Activate();
    }

    public HashSet<TEntity> collectedEntities { get; } = new HashSet<TEntity>();
    public int count => collectedEntities.Count;

    public IEnumerable<TCast> GetCollectedEntities<TCast>() where TCast : class, IEntity {
        return collectedEntities.Cast<TCast>();
    }

    /// <summary>
    /// Entitas removes each handler before adding it, but this stub does not, so a second Activate
    /// subscribes twice. The HashSet still stores each entity once.
    /// </summary>
    public void Activate() {
        for (var i = 0; i < _groups.Length; i++) {
            var group = _groups[i];
            var groupEvent = _groupEvents[i];
            if (groupEvent != GroupEvent.Removed) {
                group.OnEntityAdded += _addEntity;
            }
            if (groupEvent != GroupEvent.Added) {
                group.OnEntityRemoved += _addEntity;
            }
        }
    }

    public void ClearCollectedEntities() {
        foreach (var entity in collectedEntities) {
            entity.Release(this);
        }
        collectedEntities.Clear();
    }

    void AddEntity(IGroup<TEntity> group, TEntity entity, int index, IComponent component) {
        if (collectedEntities.Add(entity)) {
            entity.Retain(this);
        }
    }

    public override string ToString() {
        return "Collector(" + string.Join(", ", _groups.Select(g => g.ToString())) + ")";
    }
}
