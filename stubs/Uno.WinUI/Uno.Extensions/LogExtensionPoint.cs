// Stand-in for Uno Platform's logging entry point (Uno.Extensions.LogExtensionPoint), written from the calls in src/.
// `x.Log()` gives a Microsoft.Extensions.Logging logger named after x's type (or after x itself when it is a Type).
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;

namespace Uno.Extensions;

public static class LogExtensionPoint
{
	/// <summary>The factory every logger comes from; the host sets it (no logging by default).</summary>
	public static ILoggerFactory AmbientLoggerFactory { get; set; } = NullLoggerFactory.Instance;

	public static ILogger Log(this object instance)
		=> AmbientLoggerFactory.CreateLogger(instance as Type ?? instance.GetType());
}
