namespace Uno.UI.HotDesign.Models;

/// <summary>A resource of the application (style, template, brush...).</summary>
internal sealed record ResourceDetails(string? Key, Type Type, Type? TargetType, object? ResourceValue)
{
	/// <summary>Whether the resource comes from a theme dictionary (it is referenced as a ThemeResource).</summary>
	public bool IsThemeResource { get; init; }
}

internal sealed record FontFamilyDisplay(string FontPath);
