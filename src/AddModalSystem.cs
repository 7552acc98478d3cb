/*
 * Keeps an app-wide list of modal game entities in creation order and marks the last one as top
 * modal. Initialize must run first to store the empty list. Each time Modal is added, Execute
 * takes the top flag off the previous last entry, appends the new modals and flags the final one.
 */
using System.Collections.Generic;
using System.Linq;
using Entitas;

public sealed class AddModalSystem : ReactiveSystem<GameEntity>, IInitializeSystem
{
    private readonly Contexts _contexts;

    public AddModalSystem(Contexts contexts) : base(contexts.game)
    {
        _contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Modal);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.isModal;
    }

    public void Initialize()
    {
        _contexts.app.SetModalStack(new List<GameEntity>());
    }

    protected override void Execute(List<GameEntity> entities)
    {
        var modalStack = _contexts.app.modalStack.Value;

        // TopModal is declared unique, so the old holder loses the flag before a new one gets it.
        if (modalStack.Count > 0)
        {
            modalStack[modalStack.Count - 1].isTopModal = false;
        }

        // Sorting by creationIndex keeps stack order stable whatever order the collector returns.
        // Execute only runs with a non-empty list, so the last-element index below is valid.
        var newModals = entities.OrderBy(e => e.creationIndex).ToArray();
        modalStack.AddRange(newModals);
        newModals[newModals.Length - 1].isTopModal = true;
    }
}
