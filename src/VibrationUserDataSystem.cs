/*
 * Initialize loads the vibration setting from player prefs, and each later add or removal of the
 * flag saves it.
 */
using Entitas;
    public sealed class VibrationUserDataSystem : Entitas.ReactiveSystem<AppEntity>, Entitas.IInitializeSystem
    {
        readonly Contexts _contexts;
        const string Key = "GameKit.Vibration.Enabled";

        public VibrationUserDataSystem(Contexts contexts) : base(contexts.app)
        {
            _contexts = contexts;
        }

        protected override Entitas.ICollector<AppEntity> GetTrigger(Entitas.IContext<AppEntity> context)
        {
            return context.CreateCollector(AppMatcher.VibrationEnabled.AddedOrRemoved());
        }

        protected override bool Filter(AppEntity entity)
        {
            // Accepts all entities, since after a removal there is no flag left to test.
            return true;
        }

        public void Initialize()
        {
            // A missing key yields 1, so vibration is on by default; any stored value other than 1
            // turns it off.
            var enabled = UnityEngine.PlayerPrefs.GetInt(Key, 1) == 1;
            _contexts.app.isVibrationEnabled = enabled;
        }

        protected override void Execute(System.Collections.Generic.List<AppEntity> entities)
        {
            UnityEngine.PlayerPrefs.SetInt(Key, _contexts.app.isVibrationEnabled ? 1 : 0);
        }
    }
