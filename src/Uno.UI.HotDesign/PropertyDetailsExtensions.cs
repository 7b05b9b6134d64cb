using System.Collections.Immutable;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign;

/// <summary>Shapes the property list of the selection for the property grid.</summary>
internal static class PropertyDetailsExtensions
{
	private const string DefaultCategory = "Miscellaneous";

	/// <summary>The properties by category; the categories, and the properties in each, in the order of their display priority, then of their name.</summary>
	public static IReadOnlyDictionary<string, PropertyDetails[]> GroupByCategory(this ImmutableList<PropertyDetails>.Builder properties)
	{
		var grouped = new Dictionary<string, PropertyDetails[]>();
		foreach (var group in properties
			.GroupBy(p => p.Category ?? DefaultCategory)
			.OrderBy(g => g.Min(p => p.Priority))
			.ThenBy(g => g.Key, StringComparer.Ordinal))
		{
			grouped[group.Key] = [.. group.OrderBy(p => p.Priority).ThenBy(p => p.Name.ToString(), StringComparer.Ordinal)];
		}
		return grouped;
	}

	/// <summary>
	/// Keeps the properties that <paramref name="properties"/> (those of another selected element) has too; where the two elements
	/// hold different values, the value is left out.
	/// </summary>
	public static void SummarizeProperties(this ImmutableList<PropertyDetails>.Builder builder, PropertyDetails[] properties)
	{
		for (var i = builder.Count - 1; i >= 0; i--)
		{
			var property = builder[i];
			if (Array.Find(properties, p => p.Name == property.Name) is not { } other)
			{
				builder.RemoveAt(i);
			}
			else if (other.RuntimeValue != property.RuntimeValue || other.MarkupValue != property.MarkupValue)
			{
				builder[i] = property with { RuntimeValue = null, MarkupValue = null };
			}
		}
	}
}
