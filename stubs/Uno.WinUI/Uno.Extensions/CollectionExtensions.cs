// Stand-in for Uno Platform's collection extension methods (Uno.Extensions), written from the calls in src/.
namespace Uno.Extensions;

public static class CollectionExtensions
{
	public static int Count(this System.Collections.IEnumerable source)
	{
		var count = 0;
		for (var enumerator = source.GetEnumerator(); enumerator.MoveNext();)
		{
			count++;
		}
		return count;
	}

	/// <summary>Removes the items that match <paramref name="predicate"/>; returns how many were removed.</summary>
	public static int Remove<T>(this ICollection<T> collection, Func<T, bool> predicate)
	{
		var removed = collection.Where(predicate).ToArray();
		foreach (var item in removed)
		{
			collection.Remove(item);
		}
		return removed.Length;
	}

	public static void AddRange<T>(this ICollection<T> collection, IEnumerable<T> items)
	{
		foreach (var item in items)
		{
			collection.Add(item);
		}
	}
}
