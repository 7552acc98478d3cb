/*
 * Starts the requested level. It clears game over and resets the picked-level set when index 0
 * starts a run. It destroys the running level's entities. It reuses the same layout and flips when
 * the same index restarts, or else fetches a new level with random flips. The new level is placed
 * so its start lines up with the old finish. It then sets the new current level, builds its
 * fields, and sets the view center and field show duration.
 */
using System;
using DG.Tweening;
using Entitas;
using UnityEngine;

public sealed class StartLevelSystem : ReactiveSystem<InputEntity>
    {
        private readonly Contexts _contexts;
        private static IViewConfig _viewConfig => Contexts.sharedInstance.config.viewConfig.value;

        private static LevelService _levelService => LevelService.Instance;

        public StartLevelSystem(Contexts contexts) : base(contexts.input)
        {
            _contexts = contexts;
        }

        protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context)
        {
            return context.CreateCollector(InputMatcher.StartLevel);
        }

        protected override bool Filter(InputEntity entity)
        {
            return entity.hasStartLevel;
        }

        protected override void Execute(System.Collections.Generic.List<InputEntity> entities)
        {
            // Clearing the flag fires the GameOver removed event.
            _contexts.game.isGameOver = false;

            // SingleEntity expects exactly one StartLevel entity in the batch and throws
            // otherwise.
            var entity = entities.SingleEntity();
            var index = entity.startLevel.Value;


            // Index 0 begins a fresh run; the Add at the end relies on this set existing, so a run
            // must first start at index 0.
            if (index == 0)
            {
                _contexts.game.ReplaceAlreadyPickedLevels(new System.Collections.Generic.HashSet<Level>());
            }
            
            Level level;
            bool flippedX;
            bool flippedY;

            if (_contexts.game.hasCurrentLevel)
            {
                var currentLevelID = _contexts.game.currentLevelEntity.id.Value;

                // Every entity tagged with the old level's id is flagged destroyed before the new
                // level is built.
                foreach (var levelEntity in _contexts.game.GetEntitiesWithPartOfLevel(currentLevelID))
                {
                    levelEntity.isDestroyed = true;
                }
            }


            // Restarting the same index keeps the identical layout; any other index gets a level
            // from LevelService and a random flip per axis.
            if (_contexts.game.hasCurrentLevel && _contexts.game.currentLevel.Index == index)
            {
                level = _contexts.game.currentLevel.Level;
                flippedX = _contexts.game.currentLevel.FlippedX;
                flippedY = _contexts.game.currentLevel.FlippedY;
            }
            else
            {
                level = LevelService.GetLevelForIndex(_contexts, index);
                flippedX = RandomService.App.Bool(0.5f);
                flippedY = RandomService.App.Bool(0.5f);
            }

            var offset = Vector2.zero;
            if (_contexts.game.hasCurrentLevel)
            {
                var (view, game) = _levelService.GetStartPosition(_viewConfig, level, Vector2.zero);
                // The offset moves the new start onto the old finish. For example, a finish at
                // (10,4) and an unshifted start at (2,1) give an offset of (8,3). The finish is
                // read from the current level, so it must be measured before that level is
                // removed.
                offset = _levelService.GetCurrentFinishPosition(_contexts.game).view - view;
                
                _contexts.game.RemoveCurrentLevel();
            }
            
            // The new current level's id tags the fields CreateFields builds, using the same
            // offset and flips.
            var id = _contexts.game.SetCurrentLevel(index, offset, level, flippedX, flippedY).id.Value;
            _levelService.CreateFields(_contexts.game, _viewConfig, level, id, offset, flippedX, flippedY);
            // The second value is the level's grid diagonal; a 3x4 grid gives 5.
            _contexts.game.currentLevelEntity.ReplaceViewCenter(_levelService.CalculateCenterOfCurrentLevel(_contexts.game), Mathf.Sqrt(
                (level.Fields.Width) * (level.Fields.Width) + (level.Fields.Height) *
                (level.Fields.Height)));


            var levelDiameter = Mathf.Sqrt((level.Fields.Width) * (level.Fields.Width) + (level.Fields.Height) *
                (level.Fields.Height));

            // The diagonal is fed into the configured LevelDiameterShowDuration curve to get the
            // field show duration.
            _contexts.game.ReplaceFieldShowDuration(_contexts.config.level.LevelDiameterShowDuration
                .Evaluate(levelDiameter));

            // The set ignores duplicates, so restarting a level does not add it twice.
            _contexts.game.alreadyPickedLevels.Value.Add(level);


            // Destroying the request keeps it from being handled again.
            entity.Destroy();
        }
    }
