using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Uno.UI.HotDesign.Client.Controls;

/// <summary>
/// Fly-out with UI to control HotDesign content and its behavior.
/// </summary>
internal class ShellControlPanel : ContentControl
{
	internal ShellControlPanelViewModel? ViewModel => DataContext as ShellControlPanelViewModel;

	public ShellControlPanel()
	{
		DefaultStyleKey = typeof(ShellControlPanel);
		// PopupManager leaves untracked any popup host whose DataContext is this view model type.
		DataContext = new ShellControlPanelViewModel();
	}
}
