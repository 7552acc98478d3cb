// Replacement for DesperateDevs.Logging: named loggers (fabl) whose messages go to every added appender.
using System.Collections.Generic;

namespace DesperateDevs.Logging;

public enum LogLevel {
    Debug,
    Info,
    Warn,
    Error,
    Fatal
}

public delegate void LogDelegate(Logger logger, LogLevel logLevel, string message);

public class Logger {
    public event LogDelegate OnLog;

    public Logger(string name) {
        this.name = name;
    }

    public string name { get; }

    public void Debug(string message) => Log(LogLevel.Debug, message);
    public void Info(string message) => Log(LogLevel.Info, message);
    public void Warn(string message) => Log(LogLevel.Warn, message);
    public void Error(string message) => Log(LogLevel.Error, message);
    public void Fatal(string message) => Log(LogLevel.Fatal, message);

    /// <summary>
    /// This stub passes every level to the listeners. The library's Logger first compares the
    /// message level with its own log level and drops lower ones.
    /// </summary>
    public void Log(LogLevel level, string message) {
        OnLog?.Invoke(this, level, message);
    }
}

/// <summary>
/// Loggers are cached by name; an appender added here reaches every logger, existing and new.
/// The static log methods use the logger named "fabl".
/// </summary>
#pragma warning disable CS8981 // the library's own lower-case name
public static class fabl {
    static readonly object _lock = new object();
    static readonly Dictionary<string, Logger> _loggers = new Dictionary<string, Logger>();
    static LogDelegate _appenders;

    public static Logger GetLogger(string name) {
        lock (_lock) {
            if (!_loggers.TryGetValue(name, out var logger)) {
                logger = new Logger(name);
                logger.OnLog += _appenders;
                _loggers.Add(name, logger);
            }
            return logger;
        }
    }

    public static void AddAppender(LogDelegate appender) {
        lock (_lock) {
            _appenders += appender;
            foreach (var logger in _loggers.Values) {
                logger.OnLog += appender;
            }
        }
    }

    public static void Debug(string message) => GetLogger("fabl").Debug(message);
    public static void Info(string message) => GetLogger("fabl").Info(message);
    public static void Warn(string message) => GetLogger("fabl").Warn(message);
    public static void Error(string message) => GetLogger("fabl").Error(message);
    public static void Fatal(string message) => GetLogger("fabl").Fatal(message);
}
