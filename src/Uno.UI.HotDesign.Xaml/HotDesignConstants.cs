using System.Text.RegularExpressions;

namespace Uno.UI.HotDesign.Xaml;

/// <summary>
/// The shadow XAML keeps each element's id in a plain "Sxid" attribute; XAML given to the XAML reader carries it
/// as the attached property "hdsx:ShadowDomHelper.ShadowDetails" instead, so that the created objects get their id.
/// </summary>
internal static partial class HotDesignConstants
{
	public const string SxidAttribute = "Sxid";
	public const string SxidAttachedProperty = ShadowFile.ShadowDomPrefix + ":ShadowDomHelper.ShadowDetails";

	public static string ReplaceSxidWithAttachedProperty(this string xaml) => SxidRegex().Replace(xaml, SxidAttachedProperty + "=");

	public static string ReplaceAttachedPropertyWithSxid(this string xaml) => AttachedRegex().Replace(xaml, SxidAttribute + "=");

	[GeneratedRegex(@"(?<=\s)Sxid\s*=")]
	private static partial Regex SxidRegex();

	[GeneratedRegex(@"(?<=\s)hdsx:ShadowDomHelper\.ShadowDetails\s*=")]
	private static partial Regex AttachedRegex();
}
