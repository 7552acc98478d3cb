/*
 * Persists the highscore in PlayerPrefs. Initialization loads the saved value into the game
 * context, using 0 when nothing is saved, and each later highscore change writes the value back
 * under the same key.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public class HighscoreUserDataSystem : ReactiveSystem<GameEntity>, IInitializeSystem
{
    private readonly Contexts _contexts;
    
    private const string Key = "HighestLevel";

    public HighscoreUserDataSystem(Contexts contexts) : base(contexts.game)
    {
        _contexts = contexts;
    }

    public void Initialize()
    {
        _contexts.game.ReplaceHighscore(PlayerPrefs.GetInt(Key, 0));
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Highscore);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasHighscore;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        var gameEntity = entities.SingleEntity();

        // Loading and saving share Key, so renaming it loses any previously saved value.
        PlayerPrefs.SetInt(Key, gameEntity.highscore.Value);
    }
}
