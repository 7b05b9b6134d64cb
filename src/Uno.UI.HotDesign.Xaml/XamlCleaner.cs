using System.Text.RegularExpressions;
using System.Xml;

namespace Uno.UI.HotDesign.Xaml;

/// <summary>Finds and removes the design-time markup (d: elements and attributes, mc:Ignorable) of XAML.</summary>
internal static partial class XamlCleaner
{
	[GeneratedRegex(@"(?<=[\s<{])d:\w")]
	public static partial Regex DesignTimeXAMLPrefixRegex();

	public static string RemoveDesignTimeElements(string xaml)
	{
		try
		{
			var edits = new List<(int, int, string)>();
			Collect(XamlNode.Parse(xaml), edits);
			return XamlNode.Patch(xaml, edits);
		}
		catch (XmlException)
		{
			return xaml;
		}
	}

	private static void Collect(XamlNode node, List<(int, int, string)> edits)
	{
		if (IsDesignTime(node, node.Prefix))
		{
			edits.Add((node.Start, node.End, string.Empty));
			return;
		}
		edits.AddRange(node.Attributes
			.Where(a => a.Name == "mc:Ignorable" || !a.IsNamespaceDeclaration && IsDesignTime(node, a.Prefix))
			.Select(a => (a.Start, a.End, string.Empty)));
		foreach (var child in node.Elements)
		{
			Collect(child, edits);
		}
	}

	/// <summary>Whether <paramref name="prefix"/> stands for the design-time namespace at <paramref name="node"/> ("d" when undeclared).</summary>
	internal static bool IsDesignTime(XamlNode node, string prefix)
		=> prefix.Length > 0 && (node.Namespaces.TryGetValue(prefix, out var uri) ? uri == NamespaceHelper.DesignNamespace : prefix == "d");
}
