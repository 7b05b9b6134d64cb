using System.Collections.Immutable;

namespace Uno.UI.HotDesign.Extensions;

internal static class ImmutableQueueExtensions
{
	/// <summary>
	/// Atomically enqueues <paramref name="item"/>, removing the queued items equivalent to it (same key): the new one supersedes them.
	/// <paramref name="onRemoved"/> is called for each removed item.
	/// </summary>
	public static void EnqueueWhileRemovingPreviousEquivalent<T, TKey>(ref ImmutableQueue<T> queue, T item, Func<T, TKey> key, Action<T> onRemoved)
	{
		var itemKey = key(item);
		var removed = new List<T>();
		ImmutableInterlocked.Update(ref queue, current =>
		{
			removed.Clear();
			var kept = ImmutableQueue<T>.Empty;
			foreach (var queued in current ?? ImmutableQueue<T>.Empty) // a queue field starts out null
			{
				if (EqualityComparer<TKey>.Default.Equals(key(queued), itemKey))
				{
					removed.Add(queued);
				}
				else
				{
					kept = kept.Enqueue(queued);
				}
			}
			return kept.Enqueue(item);
		});

		foreach (var item2 in removed)
		{
			onRemoved(item2);
		}
	}

	/// <summary>Atomically empties the queue; <paramref name="onRemoved"/> is called for each removed item.</summary>
	public static void Empty<T>(ref ImmutableQueue<T> queue, Action<T> onRemoved)
	{
		foreach (var item in Interlocked.Exchange(ref queue, ImmutableQueue<T>.Empty) ?? ImmutableQueue<T>.Empty)
		{
			onRemoved(item);
		}
	}
}
