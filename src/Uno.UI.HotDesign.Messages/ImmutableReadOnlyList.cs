/*
 * Copies the list into a private array when built, so later changes to the source list never show
 * through.
 */
using System.Collections;

namespace Uno.UI.HotDesign.Messages;

/// <summary>A read-only copy of a list, for messages.</summary>
internal sealed class ImmutableReadOnlyList<T>(List<T> items) : IReadOnlyList<T>
{
	private readonly T[] _items = [.. items];

	public T this[int index] => _items[index];

	public int Count => _items.Length;

	/// <summary>
	/// Cast for the generic enumerator.
	/// </summary>
	public IEnumerator<T> GetEnumerator() => ((IEnumerable<T>)_items).GetEnumerator();

	IEnumerator IEnumerable.GetEnumerator() => _items.GetEnumerator();
}
