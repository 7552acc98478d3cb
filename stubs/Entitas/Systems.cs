// Replacement for Entitas (systems): system interfaces, reactive systems and ordered system groups.
using System.Collections.Generic;

namespace Entitas;

public interface ISystem { }

public interface IInitializeSystem : ISystem {
    void Initialize();
}

public interface IExecuteSystem : ISystem {
    void Execute();
}

public interface ICleanupSystem : ISystem {
    void Cleanup();
}

public interface ITearDownSystem : ISystem {
    void TearDown();
}

/// <summary>
/// Execute passes the collected entities that pass Filter to Execute(List), then forgets them.
/// Destroyed entities are passed too (a removed unique flag destroys its entity, and the
/// Removed events must still be heard); Filter decides.
/// </summary>
public abstract class ReactiveSystem<TEntity> : IExecuteSystem where TEntity : class, IEntity {
    readonly ICollector<TEntity> _collector;
    readonly List<TEntity> _buffer = new List<TEntity>();

    protected ReactiveSystem(IContext<TEntity> context) {
        _collector = GetTrigger(context);
    }

    protected abstract ICollector<TEntity> GetTrigger(IContext<TEntity> context);
    protected abstract bool Filter(TEntity entity);
    protected abstract void Execute(List<TEntity> entities);

    public void Execute() {
        if (_collector.count == 0) {
            return;
        }
        foreach (var entity in _collector.collectedEntities) {
            if (Filter(entity)) {
                entity.Retain(this);
                _buffer.Add(entity);
            }
        }
        _collector.ClearCollectedEntities();
        ExecuteBuffer(this, _buffer, Execute);
    }

    internal static void ExecuteBuffer(object owner, List<TEntity> buffer, System.Action<List<TEntity>> execute) {
        if (buffer.Count == 0) {
            return;
        }
        try {
            execute(buffer);
        } finally {
            foreach (var entity in buffer) {
                entity.Release(owner);
            }
            buffer.Clear();
        }
    }

    public override string ToString() => GetType().Name;
}

/// <summary>A reactive system fed by several collectors (of possibly different contexts).</summary>
public abstract class MultiReactiveSystem<TEntity, TContexts> : IExecuteSystem
    where TEntity : class, IEntity
    where TContexts : class, IContexts {
    readonly ICollector[] _collectors;
    readonly HashSet<TEntity> _collected = new HashSet<TEntity>();
    readonly List<TEntity> _buffer = new List<TEntity>();

    protected MultiReactiveSystem(TContexts contexts) {
        _collectors = GetTrigger(contexts);
    }

    protected abstract ICollector[] GetTrigger(TContexts contexts);
    protected abstract bool Filter(TEntity entity);
    protected abstract void Execute(List<TEntity> entities);

    public void Execute() {
        foreach (var collector in _collectors) {
            if (collector.count != 0) {
                _collected.UnionWith(collector.GetCollectedEntities<TEntity>());
                collector.ClearCollectedEntities();
            }
        }
        foreach (var entity in _collected) {
            if (Filter(entity)) {
                entity.Retain(this);
                _buffer.Add(entity);
            }
        }
        _collected.Clear();
        ReactiveSystem<TEntity>.ExecuteBuffer(this, _buffer, Execute);
    }

    public override string ToString() => GetType().Name;
}

/// <summary>
/// Runs its systems in insertion order, each phase only for the systems that have it. A child
/// Systems takes part in every phase. Loops by index, so systems may be added while running.
/// </summary>
public class Systems : IInitializeSystem, IExecuteSystem, ICleanupSystem, ITearDownSystem {
    protected readonly List<IInitializeSystem> _initializeSystems = new List<IInitializeSystem>();
    protected readonly List<IExecuteSystem> _executeSystems = new List<IExecuteSystem>();
    protected readonly List<ICleanupSystem> _cleanupSystems = new List<ICleanupSystem>();
    protected readonly List<ITearDownSystem> _tearDownSystems = new List<ITearDownSystem>();

    public virtual Systems Add(ISystem system) {
        if (system is IInitializeSystem initializeSystem) _initializeSystems.Add(initializeSystem);
        if (system is IExecuteSystem executeSystem) _executeSystems.Add(executeSystem);
        if (system is ICleanupSystem cleanupSystem) _cleanupSystems.Add(cleanupSystem);
        if (system is ITearDownSystem tearDownSystem) _tearDownSystems.Add(tearDownSystem);
        return this;
    }

    public virtual void Initialize() {
        for (var i = 0; i < _initializeSystems.Count; i++) _initializeSystems[i].Initialize();
    }

    public virtual void Execute() {
        for (var i = 0; i < _executeSystems.Count; i++) _executeSystems[i].Execute();
    }

    public virtual void Cleanup() {
        for (var i = 0; i < _cleanupSystems.Count; i++) _cleanupSystems[i].Cleanup();
    }

    public virtual void TearDown() {
        for (var i = 0; i < _tearDownSystems.Count; i++) _tearDownSystems[i].TearDown();
    }
}
