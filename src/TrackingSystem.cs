/*
 * Once all services are initialized, passes the App context's ContinueWithGdprConsent value to the
 * tracking service as its consent setting.
 */
using Entitas;
    public sealed class TrackingSystem : Entitas.ReactiveSystem<AppEntity>
    {
        readonly Contexts _contexts;

        static TrackingService TrackingService => global::TrackingService.Instance;

        public TrackingSystem(Contexts contexts)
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
            // ContinueWithGdprConsent must already be set on the App context when
            // AllServicesInitialized is added, or this read fails.
            TrackingService.SetGdprConsent(_contexts.app.continueWithGdprConsent.Value);
        }
    }
