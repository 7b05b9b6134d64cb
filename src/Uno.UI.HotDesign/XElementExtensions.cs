using System.Xml.Linq;

namespace Uno.UI.HotDesign;

internal static class XElementExtensions
{
	/// <summary>The child elements; with <paramref name="contentOnly"/>, without the property elements (e.g. &lt;Grid.RowDefinitions&gt;).</summary>
	public static IEnumerable<XElement> Elements(this XElement element, bool contentOnly)
		=> element.Elements().Where(e => !contentOnly || !e.Name.LocalName.Contains('.'));

	/// <summary>The name of the element as written in the XAML (with its prefix, if any).</summary>
	public static string GetNameInXaml(this XElement element)
		=> element.GetPrefixOfNamespace(element.Name.Namespace) is { Length: > 0 } prefix ? $"{prefix}:{element.Name.LocalName}" : element.Name.LocalName;
}
