/*
 * Turns restart input into a request to start level 0, provided a player and a current level
 * exist.
 */
using System.Collections.Generic;
using Entitas;

public sealed class RestartSystem : ReactiveSystem<InputEntity>
{
    private readonly Contexts _contexts;

    public RestartSystem(Contexts contexts) : base(contexts.input)
    {
        _contexts = contexts;
    }

    protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context)
    {
        return context.CreateCollector(InputMatcher.Restart);
    }

    protected override bool Filter(InputEntity entity)
    {
        return entity.isRestart && _contexts.game.isPlayer && _contexts.game.hasCurrentLevel;
    }

    protected override void Execute(List<InputEntity> entities)
    {
        // Only one start request is made, however many restart inputs were collected this frame.
        _contexts.input.CreateEntity().AddStartLevel(0);
    }
}
