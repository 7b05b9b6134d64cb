using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Markup;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Xaml.Values;

namespace Uno.UI.HotDesign.Xaml;

/// <summary>
/// A parsed XAML element: its exact text, its namespaces in scope, its content children, its property elements
/// and templates, and its design-time (d:) properties. Built from XAML text, it is also a template of that XAML.
/// </summary>
internal sealed class XamlTree : FrameworkTemplate
{
	private readonly XamlNode _node;

	/// <summary>Parses <paramref name="xaml"/>; as a template (e.g. a DataTemplate), its content is created by the XAML reader.</summary>
	public XamlTree(string xaml, IReadOnlyDictionary<string, string>? namespaces)
		: this(XamlNode.Parse(xaml, namespaces))
	{
	}

	internal XamlTree(XamlNode node)
		: base(null, (_, _) => node.ContentElements.FirstOrDefault() is { } content ? XamlReader.Load(XamlParser.EnrichWithNamespaces(content.Text, content.Namespaces)) as UIElement : null)
	{
		_node = node;
		var propertyElements = new Dictionary<XamlPropertyName, XamlTree?>();
		var templates = new Dictionary<PropertyName, XamlTree?>();
		foreach (var element in node.Elements.Where(e => e.IsPropertyElement))
		{
			var name = XamlPropertyName.Parse(element.Name, node.Namespaces.GetValueOrDefault(element.Prefix));
			if (IsTemplate(element))
			{
				templates[new PropertyName(name.PropertyName)] = element.Elements.FirstOrDefault() is { } template ? new XamlTree(template) : null;
			}
			else
			{
				propertyElements[name] = new XamlTree(element);
			}
		}
		PropertyElements = propertyElements;
		Templates = templates;
		Children = (node.IsPropertyElement ? node.Elements : node.ContentElements).Select(e => new XamlTree(e)).ToArray();
		DesignTimeProperties = node.Attributes
			.Where(a => !a.IsNamespaceDeclaration && XamlCleaner.IsDesignTime(node, a.Prefix))
			.ToDictionary(a => XamlPropertyName.Parse(a.Name, NamespaceHelper.DesignNamespace), a => (XamlValue?)new XamlValue(a.Value, node.Namespaces));
	}

	public IReadOnlyDictionary<string, string> Namespaces => _node.Namespaces;

	/// <summary>The text of the element, as written.</summary>
	public string ElementXaml => _node.Text;

	/// <summary>The text of the element without its template property elements (e.g. &lt;ListView.ItemTemplate&gt;).</summary>
	public string ElementXamlWithoutTemplates
		=> XamlNode.Patch(ElementXaml, _node.Elements.Where(IsTemplate).Select(e => (e.Start - _node.Start, e.End - _node.Start, string.Empty)));

	public string? ShadowIdentifier => (_node.Attribute(HotDesignConstants.SxidAttribute) ?? _node.Attribute(HotDesignConstants.SxidAttachedProperty))?.Value;

	/// <summary>The content elements (for a property element: its values).</summary>
	public IReadOnlyList<XamlTree> Children { get; }

	public IReadOnlyDictionary<XamlPropertyName, XamlTree?> PropertyElements { get; }

	/// <summary>The templates set through property elements, by property, as their template element.</summary>
	public IReadOnlyDictionary<PropertyName, XamlTree?> Templates { get; }

	public IReadOnlyDictionary<XamlPropertyName, XamlValue?> DesignTimeProperties { get; }

	/// <summary>The text of the element with its namespaces declared, so that it can be loaded alone.</summary>
	public string GetCompleteXaml() => XamlParser.EnrichWithNamespaces(ElementXaml, Namespaces);

	private static bool IsTemplate(XamlNode propertyElement)
		=> propertyElement.IsPropertyElement
			&& (propertyElement.Elements.FirstOrDefault() is { } value ? value.LocalName.EndsWith("Template", StringComparison.Ordinal) : propertyElement.LocalName.EndsWith("Template", StringComparison.Ordinal));
}
