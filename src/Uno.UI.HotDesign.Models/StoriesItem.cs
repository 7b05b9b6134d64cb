using Microsoft.UI.Xaml;

namespace Uno.UI.HotDesign.Models;

internal enum StoriesTab
{
	Assembly,
	Package,
}

/// <summary>A story offered in the stories panel: a control shown alone, in a given style or template.</summary>
internal sealed record StoriesItem(
	string DisplayName,
	string FullyQualifiedStoryTypeName,
	string FullyQualifiedControlTypeName,
	string? Xaml,
	IReadOnlyDictionary<string, string> Namespaces,
	string? StyleKey,
	bool IsToolBoxItem)
{
	public bool IsDataTemplate() => Type.GetType(FullyQualifiedControlTypeName) == typeof(DataTemplate);
}
