namespace Uno.UI.HotDesign.Client.Controls;

internal enum FormFactor
{
	Custom,
}

/// <summary>A canvas size offered in the zoom flyout.</summary>
internal sealed record FormFactorOption(FormFactor FormFactor, double Width, double Height, bool IsPortrait);
