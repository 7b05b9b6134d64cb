namespace Uno.UI.HotDesign.Client.Controls;

internal enum FormFactor
{
	Phone,
	Tablet,
	Desktop,
	Custom,
}

/// <summary>A canvas size offered in the zoom flyout: <see cref="Width"/> x <see cref="Height"/> in portrait, shown turned when not <see cref="IsPortrait"/>.</summary>
internal sealed record FormFactorOption(FormFactor FormFactor, double Width, double Height, bool IsPortrait, string IconPath)
{
	public string DisplayText => FormFactor.ToString();

	public string DisplaySize => FormFactor == FormFactor.Custom ? string.Empty : IsPortrait ? $"{Width} x {Height}" : $"{Height} x {Width}";
}
