using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Xaml;
using Uno.UI.HotDesign.Xaml.Values;

namespace Uno.UI.HotDesign.Client.Logic.ObjectProperties;

internal static class ObjectDetailsLogicHelper
{
	/// <summary>The name under which <see cref="GetPropertiesFromXaml"/> gives the content of an element (its child elements or text).</summary>
	public const string ContentPropertyName = "XAML Child Element Content";

	/// <summary>The types of the members whose value the data-context trees show as text.</summary>
	public static Type[] AllowedTypesForDisplayValue { get; } =
		[typeof(string), typeof(bool), typeof(char), typeof(int), typeof(long), typeof(float), typeof(double), typeof(decimal), typeof(Enum), typeof(DateTime), typeof(DateTimeOffset), typeof(TimeSpan), typeof(Guid), typeof(Uri)];

	/// <summary>
	/// The properties set on the root element of <paramref name="xaml"/>: its attributes, its property elements, and its content
	/// (under <see cref="ContentPropertyName"/>). The shadow id and the namespace declarations are left out.
	/// </summary>
	public static IReadOnlyDictionary<PropertyName, XamlValue> GetPropertiesFromXaml(string xaml, IReadOnlyDictionary<string, string>? namespaces)
	{
		var properties = new Dictionary<PropertyName, XamlValue>();
		if (string.IsNullOrWhiteSpace(xaml))
		{
			return properties;
		}

		var node = XamlNode.Parse(xaml, namespaces);
		foreach (var attribute in node.Attributes.Where(a => !a.IsNamespaceDeclaration && a.Name is not (HotDesignConstants.SxidAttribute or HotDesignConstants.SxidAttachedProperty)))
		{
			properties[ToPropertyName(node, attribute.Name)] = new XamlValue(attribute.Value, node.Namespaces);
		}
		foreach (var element in node.Elements.Where(e => e.IsPropertyElement))
		{
			properties[ToPropertyName(node, element.Name)] = new XamlValue.RawXamlValue(Content(element), node.Namespaces);
		}
		if (node.ContentElements.Any())
		{
			properties[new PropertyName(ContentPropertyName)] = new XamlValue.RawXamlValue(string.Concat(node.ContentElements.Select(e => e.Text)), node.Namespaces);
		}
		else if (node.HasText)
		{
			properties[new PropertyName(ContentPropertyName)] = new XamlValue(Content(node), node.Namespaces);
		}

		return properties;

		static string Content(XamlNode element) => element.Source[element.StartTagEnd..element.ContentEnd].Trim();
	}

	private static PropertyName ToPropertyName(XamlNode node, string name)
	{
		var xamlName = XamlPropertyName.Parse(name, node.Namespaces.GetValueOrDefault(name.Contains(':') ? name[..name.IndexOf(':')] : ""));
		return new(xamlName.PropertyName, xamlName.Prefix, xamlName.IsQualified ? $"{xamlName.OwnerName}.{xamlName.PropertyName}" : null, xamlName.Namespace);
	}
}
