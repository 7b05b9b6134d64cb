// Stand-in for Uno Platform's UI reload after a hot reload (Window.ReloadUIAfterHotReload), written from the calls in src/.
// The elements of the updated types, from the window's content down, are replaced by new instances of their type.
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Uno.UI.RemoteControl.HotReload;

public static class WindowHotReloadExtensions
{
	public static Task ReloadUIAfterHotReload(this Window window, Type[] updatedTypes)
	{
		if (window.Content is { } content && updatedTypes.Contains(content.GetType()))
		{
			window.Content = (UIElement)Activator.CreateInstance(content.GetType())!;
		}
		else if (window.Content is { } root)
		{
			Reload(root, updatedTypes);
		}
		return Task.CompletedTask;
	}

	private static void Reload(UIElement element, Type[] updatedTypes)
	{
		switch (element)
		{
			case ContentControl { Content: UIElement child } control when updatedTypes.Contains(child.GetType()):
				control.Content = Activator.CreateInstance(child.GetType());
				return;
			case Border { Child: { } child } border when updatedTypes.Contains(child.GetType()):
				border.Child = (UIElement)Activator.CreateInstance(child.GetType())!;
				return;
			case Panel panel:
				for (var i = 0; i < panel.Children.Count; i++)
				{
					if (updatedTypes.Contains(panel.Children[i].GetType()))
					{
						panel.Children[i] = (UIElement)Activator.CreateInstance(panel.Children[i].GetType())!;
					}
				}
				break;
		}
		foreach (var child in element switch { ContentControl { Content: UIElement c } => [c], Border { Child: { } c } => [c], Panel p => p.Children.ToArray(), _ => Array.Empty<UIElement>() })
		{
			Reload(child, updatedTypes);
		}
	}
}
