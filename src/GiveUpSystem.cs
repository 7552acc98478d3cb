/*
 * Handles a give-up request by tearing down the running level. The player entity is flagged
 * destroyed if one exists. Every Field entity is flagged destroyed, and the CurrentLevel component
 * is removed. With no current level left, IapInitializeSystem's retry can initialize the shop
 * immediately.
 */
using System.Collections.Generic;
using Entitas;

public class GiveUpSystem : ReactiveSystem<InputEntity>
    {
        private readonly Contexts _contexts;
        private IGroup<GameEntity> _fields;

        public GiveUpSystem(Contexts contexts) : base(contexts.input)
        {
            _contexts = contexts;

            // The Field group is cached once and reused on every execution.
            _fields = _contexts.game.GetGroup(GameMatcher.Field);
        }

        protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context)
        {
            return context.CreateCollector(InputMatcher.GiveUp);
        }

        protected override bool Filter(InputEntity entity)
        {
            return entity.isGiveUp;
        }

        protected override void Execute(List<InputEntity> entities)
        {

            if (_contexts.game.isPlayer)
            {
                _contexts.game.playerEntity.isDestroyed = true;
            }

            // Setting the Destroyed flag does not remove an entity from the Field group, so the
            // group is not changed while it is being iterated.
            foreach (var field in _fields)
            {
                field.isDestroyed = true;
            }

            // Requires a current level to exist when the request is handled.
            _contexts.game.RemoveCurrentLevel();
        }
    }
