// Stand-in for Uno Platform's read-only list wrapper (Uno.Extensions.Specialized.ReadOnlyList), written from the calls in src/.
using System.Collections;

namespace Uno.Extensions.Specialized;

public sealed class ReadOnlyList<T>(IList<T> items) : IReadOnlyList<T>
{
	public T this[int index] => items[index];
	public int Count => items.Count;
	public IEnumerator<T> GetEnumerator() => items.GetEnumerator();
	IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
}
