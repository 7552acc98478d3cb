/*
 * Plays at most one taptic feedback per run out of the selection, impact and notification requests
 * raised on App entities, and only while vibration is enabled. A notification request wins over an
 * impact request, which wins over a selection request; within notifications or impacts the largest
 * enum value among the collected entities is the one sent.
 */
using Entitas;
    public sealed class TapticFeedbackSystem : Entitas.MultiReactiveSystem<AppEntity, Contexts>
    {
        readonly Contexts _contexts;

        static TapticFeedbackService TapticFeedbackService => global::TapticFeedbackService.Instance;

        public TapticFeedbackSystem(Contexts contexts) : base(contexts)
        {
            _contexts = contexts;
        }

        protected override Entitas.ICollector[] GetTrigger(Contexts contexts)
        {
            return new Entitas.ICollector[]
            {
                contexts.app.CreateCollector(AppMatcher.TapticSelectionFeedback),
                contexts.app.CreateCollector(AppMatcher.TapticImpactFeedback),
                contexts.app.CreateCollector(AppMatcher.TapticNotificationFeedback)
            };
        }

        protected override bool Filter(AppEntity entity)
        {
            // The vibration setting is checked when the system runs, so requests collected while
            // vibration is off are dropped rather than played later.
            return _contexts.app.isVibrationEnabled &&
                   (entity.hasTapticNotificationFeedback || entity.hasTapticImpactFeedback ||
                    entity.isTapticSelectionFeedback);
        }

        protected override void Execute(System.Collections.Generic.List<AppEntity> entities)
        {
            // Short-circuiting keeps the order: Impact runs only if no notification was sent, and
            // Selection only if neither sent anything.
            if (!Notification(entities) && !Impact(entities))
            {
                Selection(entities);
            }
        }

        /// <summary>
        /// Returns true only when a notification was actually passed to the service.
        /// </summary>
        private bool Notification(System.Collections.Generic.List<AppEntity> entities)
        {
            var feedback = NotificationFeedback.None;
            foreach (var entity in entities)
            {
                if (entity.hasTapticNotificationFeedback)
                {
                    var f = entity.tapticNotificationFeedback.Value;
                    // Starting from None, any larger value replaces the current one; with requests
                    // valued 1 and 3 the result is 3.
                    if (f > feedback)
                    {
                        feedback = f;
                    }
                }
            }

            if (feedback != NotificationFeedback.None)
            {
                TapticFeedbackService.Notification(feedback);
                return true;
            }

            return false;
        }

        private bool Impact(System.Collections.Generic.List<AppEntity> entities)
        {
            var feedback = ImpactFeedback.None;
            foreach (var entity in entities)
            {
                if (entity.hasTapticImpactFeedback)
                {
                    var f = entity.tapticImpactFeedback.Value;
                    if (f > feedback)
                    {
                        feedback = f;
                    }
                }
            }

            if (feedback != ImpactFeedback.None)
            {
                TapticFeedbackService.Impact(feedback);
                return true;
            }

            return false;
        }

        private void Selection(System.Collections.Generic.List<AppEntity> entities)
        {
            foreach (var entity in entities)
            {
                if (entity.isTapticSelectionFeedback)
                {
                    TapticFeedbackService.Selection();
                    // One selection call covers any number of selection requests.
                    break;
                }
            }
        }
    }
