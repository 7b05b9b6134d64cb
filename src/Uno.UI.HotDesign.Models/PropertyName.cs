using System.Diagnostics.CodeAnalysis;
using System.Xml.Linq;

namespace Uno.UI.HotDesign.Models;

/// <summary>
/// The name of a property: <see cref="Name"/> (e.g. "Row"), and as written in XAML <see cref="XamlName"/> ("Grid.Row" for an attached
/// property), <see cref="XamlPrefix"/> and <see cref="XamlNamespace"/>. Two names are equal when their XAML name (or name) is.
/// Pseudo properties name what is not a XAML property, e.g. an item of a collection: "Items[2]".
/// </summary>
internal sealed record PropertyName
{
	public PropertyName(string? Name = null, string? XamlPrefix = null, string? XamlName = null, string? XamlNamespace = null)
	{
		this.Name = Name ?? XamlName?[(XamlName.LastIndexOf('.') + 1)..] ?? string.Empty;
		this.XamlPrefix = XamlPrefix;
		this.XamlName = XamlName;
		this.XamlNamespace = XamlNamespace;
	}

	public string Name { get; init; }
	public string? XamlPrefix { get; init; }
	public string? XamlName { get; init; }
	public string? XamlNamespace { get; init; }

	/// <summary>"Owner" of an "Owner.Property" XAML name.</summary>
	public string? XamlClassName => XamlName?.LastIndexOf('.') is int dot and > 0 ? XamlName[..dot] : null;
	public bool HasClassName => XamlClassName is not null;
	/// <summary>"Property" of an "Owner.Property" XAML name.</summary>
	public string? XamlLocalName => HasClassName ? XamlName![(XamlName!.LastIndexOf('.') + 1)..] : XamlName;
	public bool IsPseudoProperty => !Name.All(c => char.IsLetterOrDigit(c) || c is '_' or '.');

	/// <summary>The attribute name of the property in XAML: [prefix:]XamlName.</summary>
	public string XamlQualifiedName => (XamlPrefix is { Length: > 0 } ? XamlPrefix + ":" : "") + (XamlName ?? Name);

	/// <summary>A name written in XAML, "[prefix:][Owner.]Property".</summary>
	public static implicit operator PropertyName(string name)
	{
		var colon = name.IndexOf(':');
		var local = name[(colon + 1)..];
		return new(local[(local.LastIndexOf('.') + 1)..], colon > 0 ? name[..colon] : null, local.Contains('.') ? local : null);
	}

	/// <summary>The name of the property element of this property on an element named <paramref name="owner"/>.</summary>
	public XName AsPropertyElementXName(XName owner)
		=> XName.Get(HasClassName ? XamlName! : $"{owner.LocalName}.{Name}", XamlNamespace ?? owner.NamespaceName);

	/// <summary>The pseudo property of the item at <paramref name="index"/> of this collection property.</summary>
	public PropertyName CreateCollectionWithIndexPseudoProperty(int index) => new($"{Name}[{index}]");

	public static bool TryGetCollectionPropertyNameWithIndexFromPseudoPropertyName(PropertyName propertyName, [NotNullWhen(true)] out PropertyName? collectionPropertyName, out int? index)
	{
		var name = propertyName.Name;
		var open = name.LastIndexOf('[');
		if (open > 0 && name.EndsWith(']') && int.TryParse(name.AsSpan(open + 1, name.Length - open - 2), out var i))
		{
			(collectionPropertyName, index) = (new PropertyName(name[..open]), i);
			return true;
		}
		(collectionPropertyName, index) = (null, null);
		return false;
	}

	public bool Equals(PropertyName? other) => other is not null && string.Equals(XamlName ?? Name, other.XamlName ?? other.Name, StringComparison.Ordinal);

	public override int GetHashCode() => (XamlName ?? Name).GetHashCode(StringComparison.Ordinal);

	public override string ToString() => XamlName ?? Name;
}
