namespace Uno.UI.HotDesign.Client;

/// <summary>A modal that shows a notation about an element (its content).</summary>
internal sealed class NotationModal : ContentControl
{
	public FrameworkElement? Element => Content as FrameworkElement;

	/// <summary>Shows the notation about <paramref name="element"/> instead.</summary>
	public Task ReplaceWith(FrameworkElement? element)
	{
		Content = element;
		return Task.CompletedTask;
	}
}
