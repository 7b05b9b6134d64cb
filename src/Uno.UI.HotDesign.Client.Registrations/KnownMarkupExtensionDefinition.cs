namespace Uno.UI.HotDesign.Client.Registrations;

/// <summary>A markup extension the XAML editors know, with the prefix to write it with.</summary>
internal sealed record KnownMarkupExtensionDefinition(Type ExtensionType, string? Prefix);
