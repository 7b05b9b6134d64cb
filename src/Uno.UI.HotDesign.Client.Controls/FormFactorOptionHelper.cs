namespace Uno.UI.HotDesign.Client.Controls;

/// <summary>The canvas sizes offered by the designer and the one matching a size.</summary>
internal static class FormFactorOptionHelper
{
	public static FormFactorOption[] DefaultFormFactors { get; } =
	[
		new(FormFactor.Phone, 360, 640, IsPortrait: true, "M7,2H17V22H7Z M11,19H13"),
		new(FormFactor.Tablet, 768, 1024, IsPortrait: false, "M2,5H22V19H2Z M19,11V13"),
		new(FormFactor.Desktop, 1080, 1920, IsPortrait: false, "M2,3H22V17H2Z M12,17V21 M8,21H16"),
		new(FormFactor.Custom, 0, 0, IsPortrait: false, "M3,9V3H9 M15,3H21V9 M21,15V21H15 M9,21H3V15"),
	];

	public static FormFactor FormFactorFromDimensions(double? width, double? height)
		=> DefaultFormFactors[FormFactorIndexFromDimensions(DefaultFormFactors, width ?? 0, height ?? 0)].FormFactor;

	/// <summary>The index of the option of this size (either orientation), else of the custom option.</summary>
	public static int FormFactorIndexFromDimensions(FormFactorOption[] options, double width, double height)
	{
		var index = Array.FindIndex(options, o => o.FormFactor != FormFactor.Custom
			&& ((o.Width == width && o.Height == height) || (o.Width == height && o.Height == width)));
		return index >= 0 ? index : Array.FindIndex(options, o => o.FormFactor == FormFactor.Custom);
	}
}
