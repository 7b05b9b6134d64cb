namespace Uno.UI.HotDesign.Client.Controls;

/// <summary>The canvas sizes offered by the designer and the one matching a size.</summary>
internal static class FormFactorOptionHelper
{
	public static FormFactorOption[] DefaultFormFactors { get; } = [new(FormFactor.Custom, 0, 0, false)];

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
