using System.Reflection;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Uno.Diagnostics.UI;
using Uno.UI.HotDesign.Client.Controls;
using Uno.UI.HotDesign.Messages;
using Uno.UI.RemoteControl;
using Xunit;

namespace Uno.UI.HotDesign.Client.Tests;

/// <summary>Hot Design started as an app starts it, up to the entry button's licence check against the dev server, which has no licence to give.</summary>
public class StartTests
{
	/// <summary>
	/// Bounds both the polling in WaitFor and each WaitForIdle.
	/// </summary>
	private static readonly TimeSpan _timeout = TimeSpan.FromSeconds(10);
	/// <summary>
	/// The queue of the thread that constructs the test. OnUi runs actions on it.
	/// </summary>
	private readonly DispatcherQueue _ui = DispatcherQueue.GetForCurrentThread();

	[Fact]
	public async Task Without_a_licence_the_entry_keeps_the_designer_closed_shows_the_unlicensed_tip_and_asks_for_the_licence_again()
	{
		// The app is this assembly (it declares its target framework as an app's build does); its settings go to a folder of their own.
		Assembly.SetEntryAssembly(typeof(StartTests).Assembly);
		// A fresh temporary folder means no settings from earlier runs, such as a dismissed
		// prompt, affect the start.
		Environment.SetEnvironmentVariable("UNO_LOCAL_FOLDER", Directory.CreateTempSubdirectory("StartTests").FullName);
		var licenceAnswers = new LicenceAnswers();
		using var registration = MessageBroker.Register(licenceAnswers);
		// The client may already exist from earlier tests in the process, so licence requests are
		// counted from this baseline.
		var requestsBefore = RemoteControlClient.Instance is { } client ? LicenceRequests(client.Server) : 0;

		// The example's start: a window holding a page, UseStudio, Activate.
		Window window = null!;
		Grid page = null!;
		await OnUi(() =>
		{
			page = new Grid();
			window = new Window { Content = page };
			window.UseStudio();
			window.Activate();
		});
		var server = RemoteControlClient.Instance!.Server;

		// The entry is in the overlay and the dev server has refused the licence asked for at start.
		var entry = await WaitFor(() => DiagnosticsOverlay.Get(page.XamlRoot!).Find("HotDesignId") as EntryButton);
		// Exactly one answer before the click: the one for the request made at start.
		await WaitFor(() => licenceAnswers.Statuses.Count == 1);
		// Lets UI work queued by the answer finish before the requests are counted.
		_ui.WaitForIdle(_timeout);
		Assert.Equal(requestsBefore + 1, LicenceRequests(server));

		// Click the entry.
		TeachingTip tip = null!;
		await OnUi(() =>
		{
			Descendants(entry).OfType<Button>().Single(b => b.Name == "PART_LaunchHotDesignButton").PerformClick();
			tip = Descendants(entry).OfType<TeachingTip>().Single();
		});
		_ui.WaitForIdle(_timeout);

		// The designer is not launched (it would wrap the page), the tip tells why and the refused start is reported.
		await OnUi(() =>
		{
			Assert.Same(page, window.Content);
			Assert.Equal(ClientConstants.StatusMessages.MessageUnlicensedUsers, entry.ViewModel.StatusMessage);
			Assert.True(tip.IsOpen);
			Assert.Equal(ClientConstants.StatusMessages.MessageUnlicensedUsers.TipTitle, tip.Title);
		});
		Assert.Contains(server.Forwarded, f => f.Name == "AnalyticsEvent" && f.Content.Contains("HotDesignNoLicenseStartHotDesign", StringComparison.Ordinal));

		// The tip's action asks the dev server for the licence again, which refuses it again.
		await OnUi(() => tip.TipPanel!.Children.OfType<Button>().Single(b => b.Name == "ActionButton").PerformClick());
		await WaitFor(() => licenceAnswers.Statuses.Count == 2);
		_ui.WaitForIdle(_timeout);

		Assert.Equal(requestsBefore + 2, LicenceRequests(server));
		Assert.Equal(new[] { HotDesignStatus.Unlicensed, HotDesignStatus.Unlicensed }, licenceAnswers.Statuses);
		await OnUi(() =>
		{
			Assert.Same(page, window.Content);
			Assert.False(tip.IsOpen);
		});
	}

	private static int LicenceRequests(DevServer server) => server.Received.Count(f => f.Name == nameof(LicenseRequestMessage));

	private Task OnUi(Action action) => _ui.RunAsync(() =>
	{
		action();
		return Task.CompletedTask;
	});

	/// <summary>
	/// Polls every 20 ms until value gives non-null, and fails once the timeout passes. value runs
	/// on the calling thread, not the UI thread.
	/// </summary>
	private static async Task<T> WaitFor<T>(Func<T?> value) where T : class
	{
		var end = DateTime.UtcNow + _timeout;
		T? result;
		while ((result = value()) is null)
		{
			Assert.True(DateTime.UtcNow < end, "Timed out.");
			await Task.Delay(20);
		}
		return result;
	}

	/// <summary>
	/// "" only marks true as non-null.
	/// </summary>
	private static Task WaitFor(Func<bool> condition) => WaitFor(() => condition() ? "" : null);

	private static IEnumerable<DependencyObject> Descendants(DependencyObject root)
		=> Enumerable.Range(0, VisualTreeHelper.GetChildrenCount(root)).Select(i => VisualTreeHelper.GetChild(root, i)).SelectMany(c => Descendants(c).Prepend(c));

	/// <summary>The dev server's licence answers, as they reach the designer's message broker.</summary>
	private sealed class LicenceAnswers : IHotDesignMessageHandler
	{
		/// <summary>
		/// The broker may add answers on another thread than the one reading them, so every access
		/// takes the lock.
		/// </summary>
		private readonly List<HotDesignStatus> _statuses = [];

		public IReadOnlyList<HotDesignStatus> Statuses
		{
			get
			{
				lock (_statuses)
				{
					// Returns a copy, so callers can enumerate it without the lock.
					return _statuses.ToArray();
				}
			}
		}

		public string HotDesignHandlerName => nameof(LicenceAnswers);

		public string[] SupportedMessageNames => [nameof(LicenseResponseMessage)];

		public Task ProcessMessage(IHotDesignMessage message)
		{
			lock (_statuses)
			{
				// The cast relies on SupportedMessageNames listing only LicenseResponseMessage.
				_statuses.Add(((LicenseResponseMessage)message).Status);
			}
			return Task.CompletedTask;
		}
	}
}
