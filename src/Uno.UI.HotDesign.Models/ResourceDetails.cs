namespace Uno.UI.HotDesign.Models;

/// <summary>A resource of the application (style, template, brush...).</summary>
internal sealed record ResourceDetails(string? Key, Type Type, Type? TargetType, object? ResourceValue);

internal sealed record FontFamilyDisplay(string FontPath);
