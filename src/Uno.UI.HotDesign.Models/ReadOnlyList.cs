/*
 * Wraps a List<T> without copying it, so the view shows later changes made to that list. It offers
 * no way to change the list.
 */
using System.Collections;

namespace Uno.UI.HotDesign.Models;

/// <summary>A read-only view of a list.</summary>
internal sealed class ReadOnlyList<T>(List<T> items) : IReadOnlyList<T>
{
	public T this[int index] => items[index];

	public int Count => items.Count;

	public IEnumerator<T> GetEnumerator() => items.GetEnumerator();

	IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
}
