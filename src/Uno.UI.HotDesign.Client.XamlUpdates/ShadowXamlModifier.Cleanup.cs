using Uno.UI.HotDesign.Xaml;

namespace Uno.UI.HotDesign.Client.XamlUpdates;

internal sealed partial class ShadowXamlModifier
{
	/// <summary>
	/// Reads the original until a step writes _modifiedXaml, so chained calls build on one another.
	/// An empty result counts as no change.
	/// </summary>
	private string CurrentXaml => _modifiedXaml.Length > 0 ? _modifiedXaml : _originalXaml;

	/// <summary>Removes the design-time markup: d: elements and attributes, mc:Ignorable, and the d: and mc: declarations.</summary>
	public string RemoveXDMarkupNamespaces()
	{
		var xaml = XamlCleaner.RemoveDesignTimeElements(CurrentXaml);
		xaml = XamlParser.RemoveNamespaceDeclaration(xaml, NamespaceHelper.DesignNamespace);
		return _modifiedXaml = XamlParser.RemoveNamespaceDeclaration(xaml, NamespaceHelper.MarkupCompatibilityNamespace);
	}

	/// <summary>When the XAML is a property element around a template (e.g. &lt;ListView.ItemTemplate&gt;), keeps only the template.</summary>
	public string RemoveWrappingFrameworkTemplate()
	{
		var xaml = CurrentXaml;
		// Only a dotted root with exactly one child is unwrapped.
		// <ListView.ItemTemplate><DataTemplate>…</DataTemplate></ListView.ItemTemplate> becomes
		// just the DataTemplate.
		if (XamlParser.TryParseContainerElementName(xaml, out var name) && name.Contains('.')
			&& XamlParser.TryParseIntoTree(xaml, out var tree, out _) && tree.Children is [var template])
		{
			xaml = template.GetCompleteXaml();
		}
		return _modifiedXaml = xaml;
	}
}
