using System.Globalization;
using Uno.UI.HotDesign.Xaml;
using Uno.UI.HotDesign.Xaml.Values;

namespace Uno.UI.HotDesign.Models;

// The values of a property as exchanged with the property grid.

internal abstract record PropertyValueBase;

/// <summary>A value given as is (most often the text typed in the property grid).</summary>
internal record SinglePropertyValue(object? UntypedValue) : PropertyValueBase
{
	public virtual Type? ValueType => UntypedValue?.GetType();

	public XamlValue ToXamlValue() => Convert.ToString(UntypedValue, CultureInfo.InvariantCulture) is { } text ? new(text) : XamlValue.NullValue;
}

internal sealed record SinglePropertyValue<T>(T Value) : SinglePropertyValue(Value)
{
	public override Type? ValueType => typeof(T);
}

/// <summary>Only the type of the value: an instance of it is created.</summary>
internal sealed record TypeOnlyPropertyValue(Type ValueType, string DisplayName) : PropertyValueBase
{
	public static TypeOnlyPropertyValue Create(Type type, string? displayName = null) => new(type, displayName ?? type.Name);
}

/// <summary>Clears the value.</summary>
internal sealed record UnsetPropertyValue : PropertyValueBase
{
	public static UnsetPropertyValue Instance { get; } = new();
}

internal sealed record NullPropertyValue : PropertyValueBase;

/// <summary>A reference to a resource, as {StaticResource Key} or {ThemeResource Key}.</summary>
internal sealed record ResourcePropertyValue(string ResourceName, bool IsThemeResource = false) : PropertyValueBase
{
	public XamlValue ToXamlValue() => new($"{{{(IsThemeResource ? "ThemeResource" : "StaticResource")} {ResourceName}}}");
}

/// <summary>One value per window width, set through the Uno Toolkit Responsive markup extension.</summary>
internal sealed record ResponsivePropertyValues(
	PropertyValueBase? Narrowest,
	PropertyValueBase? Narrow,
	PropertyValueBase? Normal,
	PropertyValueBase? Wide,
	PropertyValueBase? Widest) : PropertyValueBase
{
	private PropertyValueBase?[] Values => [Narrowest, Narrow, Normal, Wide, Widest];

	public PropertyValueBase? FirstNonNullResponsiveValue => Values.FirstOrDefault(v => v is not null);

	public bool IsAllNullValueSet => Values.All(v => v is null);

	public bool IsUniqueValueSet => Values.Distinct().Count() == 1;

	/// <summary>{utu:Responsive Narrowest=..., ...} with the values that are set.</summary>
	public XamlValue ToXamlValue()
	{
		var names = new[] { nameof(Narrowest), nameof(Narrow), nameof(Normal), nameof(Wide), nameof(Widest) };
		var values = names
			.Zip(Values, (name, value) => (name, text: value switch
			{
				SinglePropertyValue single => Convert.ToString(single.UntypedValue, CultureInfo.InvariantCulture),
				ResourcePropertyValue resource => resource.ToXamlValue().Value,
				_ => null,
			}))
			.Where(v => v.text is not null)
			.Select(v => $"{v.name}={v.text}");
		var (prefix, uri) = NamespaceHelper.UnoToolkitNamespace;

		return new($"{{{prefix}:Responsive {string.Join(", ", values)}}}", new Dictionary<string, string> { [prefix] = uri });
	}
}
