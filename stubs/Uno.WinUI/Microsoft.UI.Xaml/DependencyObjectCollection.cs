// Stand-in for Uno Platform's Microsoft.UI.Xaml.DependencyObjectCollection, written from the calls in src/.
using System.Collections;

namespace Microsoft.UI.Xaml;

public class DependencyObjectCollection<T> : DependencyObject, IList<T> where T : DependencyObject
{
	private readonly List<T> _items = new();

	public T this[int index] { get => _items[index]; set => _items[index] = value; }
	public int Count => _items.Count;
	public bool IsReadOnly => false;
	public void Add(T item) => Insert(_items.Count, item);

	public void Insert(int index, T item)
	{
		_items.Insert(index, item);
		if (ContextElement is { } context && item is not UIElement)
		{
			context.AddBindingDependent(item);
		}
	}
	public bool Remove(T item) => _items.Remove(item);
	public void RemoveAt(int index) => _items.RemoveAt(index);
	public void Clear() => _items.Clear();
	public bool Contains(T item) => _items.Contains(item);
	public int IndexOf(T item) => _items.IndexOf(item);
	public void CopyTo(T[] array, int arrayIndex) => _items.CopyTo(array, arrayIndex);
	public IEnumerator<T> GetEnumerator() => _items.GetEnumerator();
	IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
}

public class DependencyObjectCollection : DependencyObjectCollection<DependencyObject>
{
}
