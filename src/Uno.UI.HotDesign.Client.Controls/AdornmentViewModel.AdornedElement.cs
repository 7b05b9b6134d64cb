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

	/// <summary>The adornment leaves its element (no longer adorned): it stops following it.</summary>
	partial void OnAdornedElementChanged(FrameworkElement? oldValue, FrameworkElement? newValue)
	{
		// The handlers detached here must match those SubscribeToAdornedElementEvents attaches.
		// Otherwise the old element keeps holding this view model and keeps triggering redraws.
		if (oldValue is not null)
		{
			oldValue.LayoutUpdated -= OnAdornedElementLayoutUpdated;
			oldValue.Loaded -= OnLoaded;
			oldValue.Unloaded -= OnUnloaded;
		}
	}
}
