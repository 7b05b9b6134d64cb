// Stand-in for Uno Platform's short logging calls on a Microsoft.Extensions.Logging logger (Uno.Logging), written from the calls in src/.
using Microsoft.Extensions.Logging;

namespace Uno.Logging;

public static class LogExtensions
{
	public static void Error(this ILogger logger, string message, Exception? exception = null)
		=> logger.Log(LogLevel.Error, 0, exception, message);
}
