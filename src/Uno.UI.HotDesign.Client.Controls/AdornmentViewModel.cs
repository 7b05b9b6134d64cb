namespace Uno.UI.HotDesign.Client.Controls;

internal partial class AdornmentViewModel
{
	/// <summary>What the adornment shows of its element: its name, if any, and its type.</summary>
	public string AdornedElementDescription
		=> AdornedElement is not { } element ? string.Empty
			: string.IsNullOrEmpty(element.Name) ? element.GetType().Name
			: $"{element.Name} [{element.GetType().Name}]";

	/// <summary>The adorned element moved or changed size: the adornment is drawn again.</summary>
	private void OnAdornedElementLayoutUpdated(object? sender, object e) => RequireRedraw();
}
