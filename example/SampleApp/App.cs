using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Uno.Diagnostics.UI;
using Uno.UI;

namespace SampleApp;

/// <summary>The app: a window holding the main page, with Hot Design enabled. It prints what the diagnostics overlay shows, then exits.</summary>
public sealed class App : Application
{
	private static readonly TimeSpan _timeout = TimeSpan.FromSeconds(10);

	protected override async void OnLaunched(LaunchActivatedEventArgs args)
	{
		var window = new Window { Content = new MainPage() };
		window.UseStudio();
		window.Activate();

		var overlay = DiagnosticsOverlay.Get(window.Content!.XamlRoot!);
		var entry = await WaitForEntry(overlay);
		if (entry is null)
		{
			Console.WriteLine("The diagnostics overlay shows no Hot Design entry.");
		}
		else
		{
			var status = await WaitForStatus(entry);
			var tooltip = Descendants(entry).OfType<Button>().Select(ToolTipService.GetToolTip).FirstOrDefault();
			Console.WriteLine($"Diagnostics overlay ({overlay.Visibility}):");
			Console.WriteLine($"  Hot Design entry: {tooltip ?? "(no tooltip)"}, status {status ?? "(not shown)"}, {entry.Visibility}");
		}
		Console.WriteLine($"Window content: {window.Content?.GetType().Name}");
		Exit();
	}

	/// <summary>The Hot Design entry, once Hot Design has put it into the overlay.</summary>
	private static async Task<UIElement?> WaitForEntry(DiagnosticsOverlay overlay)
	{
		var end = DateTime.UtcNow + _timeout;
		while (overlay.Find("HotDesignId") is null && DateTime.UtcNow < end)
		{
			await Task.Delay(50);
		}
		return overlay.Find("HotDesignId");
	}

	/// <summary>The entry's status (its visual state), once it has left Initializing, that is once the dev server has answered.</summary>
	private static async Task<string?> WaitForStatus(UIElement entry)
	{
		if (Descendants(entry).OfType<FrameworkElement>().SelectMany(VisualStateManager.GetVisualStateGroups).FirstOrDefault(g => g.Name == "HotDesignStatus") is not { } group)
		{
			return null;
		}
		if (group.CurrentState?.Name is null or "Initializing")
		{
			var changed = new TaskCompletionSource();
			group.CurrentStateChanged += (_, e) =>
			{
				if (e.NewState.Name != "Initializing")
				{
					changed.TrySetResult();
				}
			};
			await Task.WhenAny(changed.Task, Task.Delay(_timeout));
		}
		return group.CurrentState?.Name;
	}

	private static IEnumerable<DependencyObject> Descendants(DependencyObject root)
		=> Enumerable.Range(0, VisualTreeHelper.GetChildrenCount(root)).Select(i => VisualTreeHelper.GetChild(root, i)).SelectMany(c => Descendants(c).Prepend(c));
}
