/*
 * Chooses a color config whenever a CurrentLevel component is added and stores it as the unique
 * LevelColor.
 */
using System.Collections.Generic;
using Entitas;

public class LevelColorsSystem : ReactiveSystem<GameEntity>
{
	private readonly Contexts _contexts;

	public LevelColorsSystem(Contexts contexts) : base(contexts.game)
	{
		_contexts = contexts;
	}

	protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
	{
		return context.CreateCollector(GameMatcher.CurrentLevel.Added());
	}

	protected override bool Filter(GameEntity entity)
	{
		return entity.hasCurrentLevel;
	}

	protected override void Execute(List<GameEntity> entities)
	{
		var index = entities.SingleEntity().currentLevel.Index;
		// Themes cycle through the configured colors: with 3 configs, level index 4 uses config 1.
		// An empty LevelColors array would make the modulo throw.
		var config = _contexts.config.theme.LevelColors[index % _contexts.config.theme.LevelColors.Length];
		_contexts.game.ReplaceLevelColor(config);
	}
}
