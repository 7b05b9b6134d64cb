using System.Globalization;
using Microsoft.UI.Xaml.Controls;

namespace Uno.UI.HotDesign;

/// <summary>Values of the collection properties as the property grid exchanges them.</summary>
internal static class SerializationHelper
{
	/// <summary>Makes <paramref name="collection"/> hold <paramref name="items"/>; false when it held them already.</summary>
	public static bool UpdateCollections<T>(this IList<T> collection, T[] items)
	{
		if (collection.SequenceEqual(items))
		{
			return false;
		}
		collection.Clear();
		foreach (var item in items)
		{
			collection.Add(item);
		}
		return true;
	}

	/// <summary>The row heights as written in XAML (e.g. "Auto,*,100").</summary>
	public static string ToGridDefinitions(this RowDefinitionCollection rows) => string.Join(",", rows.Select(r => ToXaml(r.Height)));

	/// <summary>The column widths as written in XAML (e.g. "Auto,*,100").</summary>
	public static string ToGridDefinitions(this ColumnDefinitionCollection columns) => string.Join(",", columns.Select(c => ToXaml(c.Width)));

	private static string ToXaml(Microsoft.UI.Xaml.GridLength length) => length.ToString() ?? string.Empty;
}
