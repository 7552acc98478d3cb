// Replacement for DesperateDevs.Threading.Dispatcher: any thread queues actions, the main thread runs them.
using System;
using System.Collections.Generic;
using System.Threading;

namespace DesperateDevs.Threading;

public class Dispatcher {
    readonly object _lock = new object();
    readonly Queue<Action> _actions = new Queue<Action>();

    public Dispatcher(Thread thread) { }

    public void Queue(Action action) {
        lock (_lock) {
            _actions.Enqueue(action);
        }
    }

    /// <summary>Runs, on the calling thread, the actions queued so far; actions queued meanwhile wait for the next Run.</summary>
    public void Run() {
        Action[] actions;
        lock (_lock) {
            actions = _actions.ToArray();
            _actions.Clear();
        }
        foreach (var action in actions) {
            action();
        }
    }
}
