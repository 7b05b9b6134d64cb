using System.Collections;

namespace Uno.UI.HotDesign.Models;

/// <summary>A read-only collection of distinct items, in the order they were first given.</summary>
internal sealed class ReadOnlySet<T>(IEnumerable<T> items) : IReadOnlyCollection<T>
{
	private readonly T[] _items = [.. items.Distinct()];

	public int Count => _items.Length;

	public IEnumerator<T> GetEnumerator() => ((IEnumerable<T>)_items).GetEnumerator();

	IEnumerator IEnumerable.GetEnumerator() => _items.GetEnumerator();
}
