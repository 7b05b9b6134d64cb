namespace Uno.UI.HotDesign.Models;

/// <summary>A resource of the application (style, template, brush...).</summary>
/// <param name="IsThemeResource">The resource is in a theme dictionary (a {ThemeResource} can reference it).</param>
internal sealed record ResourceDetails(string? Key, Type Type, Type? TargetType, object? ResourceValue, bool IsThemeResource = false);

internal sealed record FontFamilyDisplay(string FontPath);
