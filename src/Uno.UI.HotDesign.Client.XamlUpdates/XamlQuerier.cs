using System.Diagnostics.CodeAnalysis;
using System.Xml;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Xaml;

namespace Uno.UI.HotDesign.Client.XamlUpdates;

/// <summary>Finds elements of the shadow XAML DOM by their shadow id (their Sxid attribute) and reads them.</summary>
internal sealed class XamlQuerier
{
	/// <summary>The location of the root element of a document that is not a file of the app (see ShadowXamlModifier).</summary>
	public const string InMemoryPathRootLocation = "@@inmemory.xaml#root";

	private static readonly IReadOnlyDictionary<string, string> _noNamespaces = new Dictionary<string, string>();

	private readonly IXamlFileActions _fileActions;

	public XamlQuerier(IXamlFileActions fileActions) => _fileActions = fileActions;

	/// <summary>The namespaces in scope at the element at <paramref name="location"/>.</summary>
	public IReadOnlyDictionary<string, string> FindRequiredNamespaces(string location)
		=> TryFindElement(_fileActions, location, out _, out var element, out _) ? element.Namespaces : _noNamespaces;

	/// <summary>The text of the element (with the shadow ids of its subtree) and the namespaces in scope at it.</summary>
	public OriginalXaml TryGetOriginalXamlString(ElementIdentifier identifier)
		=> TryFindElement(_fileActions, identifier.GetShadowSourceLocationIdentifier(), out _, out var element, out var error)
			? new(true, element.Text, element.Namespaces, null)
			: new(false, string.Empty, _noNamespaces, error);

	internal static bool TryFindElement(
		IXamlFileActions fileActions,
		string location,
		[NotNullWhen(true)] out CodeDocument? document,
		[NotNullWhen(true)] out XamlNode? element,
		[NotNullWhen(false)] out string? error)
	{
		element = null;
		document = fileActions.GetDocument(XamlFileLocationHelper.GetFileName(location));
		if (document is null)
		{
			error = $"Could not find the file of the element '{location}'.";
			return false;
		}
		try
		{
			var root = XamlNode.Parse(document.ToString());
			element = location == InMemoryPathRootLocation
				? root
				: root.DescendantsAndSelf().FirstOrDefault(e => e.Attribute(HotDesignConstants.SxidAttribute)?.Value == location);
			error = element is null ? $"Could not find the element '{location}' in {document.Path}." : null;
		}
		catch (XmlException e)
		{
			error = $"{document.Path} is not valid XAML: {e.Message}";
		}
		return element is not null;
	}

	internal sealed record OriginalXaml(bool Success, string Xaml, IReadOnlyDictionary<string, string> XamlNamespaces, string? ErrorMessage);
}
