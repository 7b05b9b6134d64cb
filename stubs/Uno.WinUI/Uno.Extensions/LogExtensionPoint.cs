// Stand-in for Uno Platform's logging entry point (Uno.Extensions.LogExtensionPoint), written from the calls in src/.
// `x.Log()` gives a Microsoft.Extensions.Logging logger named after x's type (or after x itself when it is a Type); `logger.LogLevel()` its level.
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;

namespace Uno.Extensions;

public static class LogExtensionPoint
{
	/// <summary>The factory every logger comes from; the host sets it (no logging by default).</summary>
	public static ILoggerFactory AmbientLoggerFactory { get; set; } = NullLoggerFactory.Instance;

	public static ILogger Log(this object instance)
		=> AmbientLoggerFactory.CreateLogger(instance as Type ?? instance.GetType());

	/// <summary>The lowest level <paramref name="logger"/> writes (None when it writes nothing).</summary>
	public static LogLevel LogLevel(this ILogger logger)
		=> Enum.GetValues<LogLevel>().FirstOrDefault(level => level != Microsoft.Extensions.Logging.LogLevel.None && logger.IsEnabled(level), Microsoft.Extensions.Logging.LogLevel.None);
}
