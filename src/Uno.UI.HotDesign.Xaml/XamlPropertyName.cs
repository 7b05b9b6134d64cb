namespace Uno.UI.HotDesign.Xaml;

/// <summary>A property name as written in XAML: [prefix:][Owner.]Property, with the namespace URI of its prefix.</summary>
internal sealed record XamlPropertyName(string PropertyName, string? Prefix, string? Namespace, string? OwnerName)
{
	public bool IsQualified => OwnerName is not null;

	public static XamlPropertyName Parse(string name, string? @namespace)
	{
		var colon = name.IndexOf(':');
		var prefix = colon > 0 ? name[..colon] : null;
		var local = name[(colon + 1)..];
		var dot = local.LastIndexOf('.');
		return new(local[(dot + 1)..], prefix, @namespace, dot > 0 ? local[..dot] : null);
	}

	public override string ToString() => (Prefix is { Length: > 0 } ? Prefix + ":" : "") + (OwnerName is null ? PropertyName : OwnerName + "." + PropertyName);
}
