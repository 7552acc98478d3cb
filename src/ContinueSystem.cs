/*
 * Handles a continue request by taking the points earned in the failed level back out of the total
 * score. It then queues a restart of the same level index, which StartLevelSystem picks up.
 */
using System.Collections.Generic;
using Entitas;

public class ContinueSystem : ReactiveSystem<InputEntity>
    {
        private readonly Contexts _contexts;

        public ContinueSystem(Contexts contexts) : base(contexts.input)
        {
            _contexts = contexts;
        }

        protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context)
        {
            return context.CreateCollector(InputMatcher.Continue);
        }

        protected override bool Filter(InputEntity entity)
        {
            return entity.isContinue;
        }

        protected override void Execute(List<InputEntity> entities)
        {
            // Requires score, levelScore and currentLevel to exist. With score 120 and levelScore
            // 20, the score becomes 100. Several continue entities in one batch still cause only
            // one restart.
            _contexts.game.ReplaceScore(_contexts.game.score.Value - _contexts.game.levelScore.Value);

            _contexts.input
                .CreateEntity()
                .AddStartLevel(_contexts.game.currentLevel.Index);
        }
    }
