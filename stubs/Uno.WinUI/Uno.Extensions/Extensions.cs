// Stand-in for Uno Platform's small extension methods (Uno.Extensions), written from the calls in src/.
namespace Uno.Extensions;

public static class EnumerableExtensions
{
	/// <summary>The sequence, or an empty one for null.</summary>
	public static IEnumerable<T> Safe<T>(this IEnumerable<T>? source) => source ?? [];

	public static bool Any(this System.Collections.IEnumerable source) => source.GetEnumerator().MoveNext();

	public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
	{
		foreach (var item in source)
		{
			action(item);
		}
	}
}

public static class DoubleExtensions
{
	/// <summary>True when the two values differ by less than a rounding error (NaN is close to NaN).</summary>
	public static bool IsCloseTo(this double value, double other)
		=> value == other || (double.IsNaN(value) && double.IsNaN(other)) || Math.Abs(value - other) < 1e-9;
}

public static class TypeExtensions
{
	/// <summary>True when the type can hold null (a reference type or a Nullable&lt;T&gt;).</summary>
	public static bool IsNullable(this Type type) => !type.IsValueType || Nullable.GetUnderlyingType(type) is not null;
}
