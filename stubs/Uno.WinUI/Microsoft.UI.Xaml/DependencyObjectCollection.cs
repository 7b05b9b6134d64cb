// Stand-in for Uno Platform's Microsoft.UI.Xaml.DependencyObjectCollection, written from the calls in src/.
using System.Collections;

namespace Microsoft.UI.Xaml;

public class DependencyObjectCollection<T> : DependencyObject, IList<T>, IList where T : DependencyObject
{
	/// <summary>
	/// The stub declares no VectorChanged event, so adding, inserting, removing and clearing notify
	/// nothing. Uno's DependencyObjectCollection raises VectorChanged for each such change.
	/// </summary>
	private readonly List<T> _items = new();

	public T this[int index] { get => _items[index]; set => _items[index] = value; }
	public int Count => _items.Count;
	public bool IsReadOnly => false;
	public virtual void Add(T item) => Insert(_items.Count, item);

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

	// What a XAML reader adds the items of a property element through.
	object? IList.this[int index] { get => this[index]; set => this[index] = (T)value!; }
	bool IList.IsFixedSize => false;
	bool ICollection.IsSynchronized => false;
	object ICollection.SyncRoot => _items;
	int IList.Add(object? value)
	{
		Add((T)value!);
		return Count - 1;
	}
	bool IList.Contains(object? value) => value is T item && Contains(item);
	int IList.IndexOf(object? value) => value is T item ? IndexOf(item) : -1;
	void IList.Insert(int index, object? value) => Insert(index, (T)value!);
	void IList.Remove(object? value)
	{
		if (value is T item)
		{
			Remove(item);
		}
	}
	void ICollection.CopyTo(Array array, int index) => ((ICollection)_items).CopyTo(array, index);
}

public class DependencyObjectCollection : DependencyObjectCollection<DependencyObject>
{
}
