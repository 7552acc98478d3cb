/*
 * Gives each game entity that gains an Asset and has no View a Unity view, either taken from a
 * per-asset object pool when the entity is flagged Pooled or instantiated fresh, placed under the
 * entity's Parent view if it has one. The view is named after the asset, linked to the entity and
 * stored as its View component.
 */
using Entitas;
    public sealed class AddViewFromResourcesSystem : Entitas.ReactiveSystem<GameEntity>
    {
        readonly Contexts _contexts;

        public AddViewFromResourcesSystem(Contexts contexts) : base(contexts.game)
        {
            _contexts = contexts;
        }

        protected override Entitas.ICollector<GameEntity> GetTrigger(Entitas.IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.Asset);
        }

        protected override bool Filter(GameEntity entity)
        {
            // Entities that already have a view are skipped, so replacing Asset on a shown entity
            // does not build a second view.
            return entity.hasAsset && !entity.hasView;
        }

        protected override void Execute(System.Collections.Generic.List<GameEntity> entities)
        {
            foreach (var entity in entities)
            {
                var assetName = entity.asset.Value;
                var parent = entity.hasParent ? entity.parent.Value : null;
                var view = entity.isPooled
                    ? GetViewFromObjectPool(assetName, parent)
                    : InstantiateView(assetName, parent);
                // The name must equal the asset name, because the view finds its pool by name when
                // the entity is destroyed.
                view.name = assetName;
                view.Link(_contexts, entity);
                entity.AddView(view);
            }
        }

        private IView GetViewFromObjectPool(string assetName, IView parent = null)
        {
            var poolEntity = _contexts.game.GetEntityWithObjectPool(assetName);
            if (poolEntity == null)
            {
                poolEntity = _contexts.game.CreateEntity();
                poolEntity.AddObjectPool(assetName,
                    new DesperateDevs.Utils.ObjectPool<IView>(() => { return InstantiateView(assetName, parent); },
                        null));
            }

            var view = poolEntity.objectPool.Value.Get();
            view.gameObject.transform.SetParent(parent?.gameObject.transform);
            // Last sibling draws above the other children of the same UI parent.
            view.gameObject.transform.SetAsLastSibling();
            return view;
        }


        private IView InstantiateView(string assetName, IView parent = null)
        {
            var view = Assets.Instantiate<UnityEngine.GameObject>(assetName, parent?.gameObject.transform);
            return view.GetComponent<IView>();
        }
    }
