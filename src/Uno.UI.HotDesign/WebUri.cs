namespace Uno.UI.HotDesign;

/// <summary>A URI as edited in the property grid (kept as its original text).</summary>
internal sealed record WebUri(string OriginalString)
{
	public static explicit operator Uri(WebUri uri) => new(uri.OriginalString, UriKind.RelativeOrAbsolute);
}
