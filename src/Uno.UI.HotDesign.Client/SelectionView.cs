namespace Uno.UI.HotDesign.Client;

/// <summary>A view that frames the selected element (its content).</summary>
internal sealed class SelectionView : ContentControl
{
	/// <summary>Takes the view out of its parent panel or content.</summary>
	public Task RemoveFromParentAsync()
	{
		switch (Parent)
		{
			case Panel panel:
				panel.Children.Remove(this);
				break;
			case ContentControl control:
				control.Content = null;
				break;
		}
		return Task.CompletedTask;
	}
}
