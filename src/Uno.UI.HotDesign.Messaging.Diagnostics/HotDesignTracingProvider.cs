/*
 * Defines an event source named Uno-HotDesign with six events. Three cover discovery: a start, a
 * stop with a count and the elapsed milliseconds, and a cache hit with a count. The other three
 * cover a file update: a start, a stop and an error, each for a file path.
 */
using System.Diagnostics.Tracing;

namespace Uno.UI.HotDesign.Messaging.Diagnostics;

/// <summary>Trace events of the toolbox discovery and of the XAML file updates.</summary>
[EventSource(Name = "Uno-HotDesign")]
internal sealed class HotDesignTracingProvider : EventSource
{
	/// <summary>
	/// One shared instance, so the source is created only once. Each Event attribute id must equal
	/// the id passed to WriteEvent.
	/// </summary>
	public static HotDesignTracingProvider Instance { get; } = new();

	[Event(1)]
	public void DiscoveryStart(string name) => WriteEvent(1, name);

	[Event(2)]
	public void DiscoveryStop(string name, int count, double elapsedMilliseconds) => WriteEvent(2, name, count, elapsedMilliseconds);

	[Event(3)]
	public void DiscoveryCacheHit(string name, int count) => WriteEvent(3, name, count);

	[Event(4)]
	public void UpdateFileStart(string filePath) => WriteEvent(4, filePath);

	[Event(5)]
	public void UpdateFileStop(string filePath) => WriteEvent(5, filePath);

	[Event(6)]
	public void UpdateFileError(string filePath, string error) => WriteEvent(6, filePath, error);
}
