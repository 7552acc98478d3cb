/*
 * Tracks app sessions: StartInitialSessionSystem records the first session start once all services
 * are initialized, and SessionSystem then ends a session when the app pauses and starts a new one
 * when it resumes. Both share the App context's SessionStart timestamp, which SessionSystem reads
 * to get the session length.
 */
using Entitas;
    public sealed class SessionSystem : Entitas.ReactiveSystem<AppEntity>
    {
        readonly Contexts _contexts;

        static TrackingService TrackingService => global::TrackingService.Instance;
        static TimeService TimeService => global::TimeService.Instance;

        public SessionSystem(Contexts contexts)
            : base(contexts.app)
        {
            _contexts = contexts;
        }

        protected override Entitas.ICollector<AppEntity> GetTrigger(Entitas.IContext<AppEntity> context)
        {
            return context.CreateCollector(AppMatcher.AppPaused.AddedOrRemoved());
        }

        protected override bool Filter(AppEntity entity)
        {
            // Pause changes are ignored before the first session start, and while an ad is showing
            // or a purchase is running, so those interruptions neither end nor restart a session.
            return _contexts.app.hasSessionStart &&
                   !_contexts.app.isShowingAd &&
                   !_contexts.app.isPurchasing;
        }

        protected override void Execute(System.Collections.Generic.List<AppEntity> entities)
        {
            // SingleEntity expects exactly one collected entity; its current AppPaused flag
            // decides whether this change ends or resumes a session.
            if (entities.SingleEntity().isAppPaused)
            {
                // Whole seconds, truncated: a start at 10:00:00 and a pause at 10:02:30.9 give
                // 150.
                var sessionLength = (int) (TimeService.UtcNow - _contexts.app.sessionStart.Value).TotalSeconds;
                TrackingService.TrackSessionEnd(sessionLength);
            }
            else
            {
                _contexts.app.ReplaceSessionStart(TimeService.UtcNow);
                TrackingService.TrackSessionStart();
            }
        }
    }

    public sealed class StartInitialSessionSystem : Entitas.ReactiveSystem<AppEntity>
    {
        readonly Contexts _contexts;

        static TrackingService TrackingService => global::TrackingService.Instance;
        static TimeService TimeService => global::TimeService.Instance;

        public StartInitialSessionSystem(Contexts contexts)
            : base(contexts.app)
        {
            _contexts = contexts;
        }

        protected override Entitas.ICollector<AppEntity> GetTrigger(Entitas.IContext<AppEntity> context)
        {
            return context.CreateCollector(AppMatcher.AllServicesInitialized);
        }

        protected override bool Filter(AppEntity entity)
        {
            return entity.areAllServicesInitialized;
        }

        protected override void Execute(System.Collections.Generic.List<AppEntity> entities)
        {
            _contexts.app.ReplaceSessionStart(TimeService.UtcNow);
            TrackingService.TrackSessionStart();
        }
    }
