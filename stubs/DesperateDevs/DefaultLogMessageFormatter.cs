// Replacement for DesperateDevs.Logging.Formatters: the default plain message format.
namespace DesperateDevs.Logging.Formatters;

public class DefaultLogMessageFormatter {
    /// <summary>For example "[DEBUG] IapService: message".</summary>
    public string FormatMessage(Logger logger, LogLevel logLevel, string message) {
        return "[" + logLevel.ToString().ToUpperInvariant() + "] " + logger.name + ": " + message;
    }
}
