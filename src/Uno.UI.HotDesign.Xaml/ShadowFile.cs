namespace Uno.UI.HotDesign.Xaml;

/// <summary>The XML namespace through which XAML sets an element's shadow id as the attached property ShadowDomHelper.ShadowDetails.</summary>
internal static class ShadowFile
{
	public const string ShadowDomNamespace = "using:Uno.UI.HotDesign";
	public const string ShadowDomPrefix = "hdsx";
}
