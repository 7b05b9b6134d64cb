namespace Uno.UI.HotDesign.Xaml;

/// <summary>
/// Shadow ids have the form "file#id": the id is "line:column" of the element in the original file,
/// or a generated id for elements the designer added (see ShadowDomHelper).
/// </summary>
internal static class XamlFileLocationHelper
{
	public static string FormatFileLocation(string path, int line, int column) => $"{path}#{line}:{column}";

	/// <summary>The file part of a shadow id (or the whole text when it has no id).</summary>
	public static string GetFileName(string location)
		=> location.IndexOf('#') is var i and >= 0 ? location[..i] : location;

	public static bool TryGetLineAndColumn(string location, out int line, out int column)
	{
		line = column = -1;
		var id = location[(location.IndexOf('#') + 1)..].Split(':');
		return location.Contains('#') && id.Length == 2 && int.TryParse(id[0], out line) && int.TryParse(id[1], out column);
	}
}
