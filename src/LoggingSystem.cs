/*
 * Routes fabl log output to the Unity console and holds a mapping from Unity log types to fabl
 * levels.
 */
using DesperateDevs.Logging;
using DesperateDevs.Logging.Formatters;
using Entitas;
using UnityEngine;

public sealed class LoggingSystem : IInitializeSystem {
    readonly Contexts _contexts;

    public LoggingSystem(Contexts contexts) {
        _contexts = contexts;
    }

    public void Initialize() {
        var formatter = new DefaultLogMessageFormatter();
        // Each message goes through the shared formatter before Debug.Log.
        fabl.AddAppender((logger, level, message) => Debug.Log(formatter.FormatMessage(logger, level, message)));
    }

    // ReSharper disable once UnusedMember.Local
    void OnLog(string condition, string stacktrace, LogType type) {
        // Assert maps to Info rather than Error; Error, Warning and Exception carry the stack
        // trace, and other types are dropped.
        switch (type) {
            case LogType.Error:
                fabl.Error(condition + "\n" + stacktrace);
                break;
            case LogType.Assert:
                fabl.Info(condition);
                break;
            case LogType.Warning:
                fabl.Warn(condition + "\n" + stacktrace);
                break;
            case LogType.Log:
                fabl.Debug(condition);
                break;
            case LogType.Exception:
                fabl.Fatal(condition + "\n" + stacktrace);
                break;
        }
    }
}
