// Stand-in for the SDKs' own main-thread loop: the store and MAX stand-ins answer through it on a later frame,
// never inside the call that asks, via one hidden updater behaviour hooked into the engine's frame loop.
using System;
using System.Collections.Generic;
using UnityEngine;

internal static class LaterFrame
{
    static readonly List<(int frame, Action action)> Queue = new List<(int, Action)>();
    static Runner runner;

    /// <summary>Runs the action in the first frame after the current one.</summary>
    public static void Run(Action action)
    {
        if (runner == null) runner = new GameObject("[SdkStandIns]").AddComponent<Runner>();
        Queue.Add((Time.frameCount, action));
    }

    sealed class Runner : MonoBehaviour
    {
        void Update()
        {
            var now = Time.frameCount;
            var due = Queue.FindAll(q => q.frame < now);
            Queue.RemoveAll(q => q.frame < now);
            foreach (var q in due) q.action();
        }

        // Gone with a test reset: the answers of that run go with it.
        void OnDestroy()
        {
            if (runner == this) Queue.Clear();
        }
    }
}
