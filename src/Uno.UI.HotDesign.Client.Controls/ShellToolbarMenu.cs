namespace Uno.UI.HotDesign.Client.Controls;

/// <summary>The menu of the shell's toolbar; its look comes from its default style.</summary>
public partial class ShellToolbarMenu : Control
{
	public ShellToolbarMenu()
	{
		DefaultStyleKey = typeof(ShellToolbarMenu);
		DataContext = new ShellToolbarMenuViewModel();
	}

	internal ShellToolbarMenuViewModel? ViewModel => DataContext as ShellToolbarMenuViewModel;
}
