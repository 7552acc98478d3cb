/*
 * When Modal is removed from game entities, clears their top flag, drops them from the shared
 * stack and gives the top flag to the new last entry, if there is one.
 */
using System.Collections.Generic;
using Entitas;

public sealed class RemoveModalSystem : ReactiveSystem<GameEntity>
{
    private readonly Contexts _contexts;

    public RemoveModalSystem(Contexts contexts) : base(contexts.game)
    {
        _contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Modal.Removed());
    }

    protected override bool Filter(GameEntity entity)
    {
        // Skips entities that regained Modal before Execute ran.
        return !entity.isModal;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        var modalStack = _contexts.app.modalStack.Value;

        foreach (var entity in entities)
        {
            entity.isTopModal = false;
            modalStack.Remove(entity);
        }

        // An empty stack leaves no entity holding the top flag.
        if (modalStack.Count > 0)
        {
            modalStack[modalStack.Count - 1].isTopModal = true;
        }
    }
}
