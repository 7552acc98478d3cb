    /// <summary>
    /// Creates a dispatcher bound to the given main thread, publishes it as the App context's
    /// unique MainThreadDispatcher on Initialize, and runs whatever work has been queued on it on
    /// each Execute.
    /// </summary>
    public sealed class QueueOnMainThreadSystem : Entitas.IInitializeSystem, Entitas.IExecuteSystem
    {
        readonly Contexts _contexts;
        readonly DesperateDevs.Threading.Dispatcher _dispatcher;

        public QueueOnMainThreadSystem(Contexts contexts, System.Threading.Thread mainThread)
        {
            _contexts = contexts;
            _dispatcher = new DesperateDevs.Threading.Dispatcher(mainThread);
        }

        public void Initialize() {
            _contexts.app.SetMainThreadDispatcher(_dispatcher);
        }

        public void Execute() {
            _dispatcher.Run();
        }
    }
