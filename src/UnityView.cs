/*
 * Links a Unity view to a game entity and, on that entity's Destroyed event, unlinks it and either
 * pools or destroys it.
 */
using Entitas.Unity;
    public class UnityView
        : UnityEngine.MonoBehaviour, IView, IGameDestroyedListener
    {
        string IView.name
        {
            get => name;
            set => name = value;
        }

        UnityEngine.GameObject IView.gameObject => gameObject;

        protected GameEntity _linkedEntity;
        protected Contexts _contexts;

        public virtual void Link(Contexts contexts, GameEntity entity)
        {
            _contexts = contexts;
            _linkedEntity = entity;
            // Reactivates a view that was deactivated when it went back to its pool.
            gameObject.SetActive(true);
            gameObject.Link(entity);
            _linkedEntity.AddGameDestroyedListener(this);
        }

        public virtual void OnDestroyed(GameEntity entity)
        {
            gameObject.Unlink();

            if (entity.isPooled)
            {
                gameObject.SetActive(false);
                // The pool is found by the view's name, which must match the asset name the pool
                // was created under.
                _contexts.game
                    .GetEntityWithObjectPool(name)
                    .objectPool.Value.Push(this);
            }
            else
            {
                Destroy(gameObject);
            }
        }
    }
