using System.Collections.Concurrent;
using System.Reflection;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using Uno.UI.HotDesign.Client.AssemblyProviders;
using Uno.UI.HotDesign.Client.Logic.AppFeatures;
using Uno.UI.HotDesign.Client.Logic.DevServer;
using Uno.UI.HotDesign.Client.Logic.Hosting;
using Uno.UI.HotDesign.Client.Logic.Settings;
using Uno.UI.HotDesign.Client.ToolboxItemProviders;
using Uno.UI.RemoteControl;
using Windows.Storage;
using Xunit;

namespace Uno.UI.HotDesign.Client.Tests;

/// <summary>
/// An app with Hot Design as UseStudio sets it up (a fresh dev-server connection and settings), in which the designer is launched
/// the way the entry button launches it once the licence check has passed: <see cref="HostingService.LaunchHotDesign"/>.
/// The dev server here has no licence to give: the session starts after that check.
/// </summary>
internal sealed class DesignerSession : IAsyncDisposable
{
	public static readonly TimeSpan Timeout = TimeSpan.FromSeconds(10);

	private DesignerSession(Window window, FrameworkElement appContent, HostingService hosting, HotDesignSettingsManager settings, AppFeaturesManager features)
		=> (Window, AppContent, Hosting, Settings, Features) = (window, appContent, hosting, settings, features);

	public static DispatcherQueue Ui => DispatcherQueue.Main;

	public Window Window { get; }

	public FrameworkElement AppContent { get; }

	public HostingService Hosting { get; }

	public HotDesignSettingsManager Settings { get; }

	public AppFeaturesManager Features { get; }

	public HotDesignClientHost Host => (HotDesignClientHost)Window.Content!;

	public HotDesignClientViewModel ViewModel => Host.ViewModel;

	public DevServer Server => RemoteControlClient.Instance!.Server;

	/// <summary>Starts the app (a window showing <paramref name="appContent"/>) and launches the designer in it; the settings of an earlier launch are kept if <paramref name="keepSettings"/>;
	/// <paramref name="setFeatures"/> may change the features the app declares before the designer gets them.</summary>
	public static async Task<DesignerSession> Launch(FrameworkElement? appContent = null, bool keepSettings = false, Action<AppFeaturesManager>? setFeatures = null)
	{
		Restart();
		if (!keepSettings)
		{
			ApplicationData.Current.LocalSettings.Values.Clear();
		}

		var session = await OnUi(async () =>
		{
			var content = appContent ?? new Grid();
			var window = new Window { Content = content };
			window.Activate();

			// What UseStudio builds once the window is activated (WindowExtensions.CompleteActivation).
			var features = new AppFeaturesManager(ExternalAssembliesProvider.Default, LocalAssembliesProvider.Default);
			setFeatures?.Invoke(features);
			var remoteControl = new RemoteControlService(features.Current, new RemoteControlClientProxy());
			await ApplicationDataSettings.Initialize();
			var settings = new HotDesignSettingsManager(features.Current);
			var hosting = new HostingService(window, remoteControl, features, settings, launchHotDesignOnStart: false);
			await hosting.AttachHotDesignLaunchButton();

			// What the entry button does when the licence lets Hot Design run.
			hosting.LaunchHotDesign();
			return new DesignerSession(window, content, hosting, settings, features);
		});
		await session.WaitFor(() => session.Window.Content is HotDesignClientHost { ViewModelIsLoaded: true } && session.Hosting.HotDesignIsActive);
		return session;
	}

	/// <summary>The XAML of the example's MainPage.</summary>
	public static string ExampleMainPage { get; } = new StreamReader(typeof(DesignerSession).Assembly.GetManifestResourceStream("SampleApp/MainPage.xaml")!).ReadToEnd();

	/// <summary>
	/// Launches the designer on the example's MainPage, loaded as the app loads it (Application.LoadComponent: its elements get their shadow ids)
	/// from a copy of its XAML at <paramref name="path"/>, which the designer reads as an app source and the dev server writes.
	/// </summary>
	public static async Task<DesignerSession> LaunchOnExampleMainPage(string path)
	{
		MainPage.Path = path;
		var session = await Launch(await OnUi(() => Task.FromResult(new MainPage())));
		await OnUi(() => ((AppUpdater)session.Host.AppUpdater).TrackXamlFileContents(path, ExampleMainPage.Split('\n')));
		return session;
	}

	/// <summary>The example's page type: its InitializeComponent loads the page's XAML, as LoadComponent loads an app source embedded under its full path (here the copy's).</summary>
	private sealed class MainPage : Page
	{
		public static string Path = "";

		public MainPage() => XamlReader.LoadInto(this, XamlReader.AddShadowIds(ExampleMainPage, Path));
	}

	/// <summary>Closes the app: its handlers leave the message broker and the next app gets a dev-server connection of its own.</summary>
	public async ValueTask DisposeAsync()
	{
		await OnUi(Hosting.Dispose);
		Restart();
	}

	/// <summary>A fresh app: the message broker forgets every handler (they all belong to an app) and the dev-server connection starts anew.</summary>
	private static void Restart()
	{
		var registrations = typeof(MessageBroker).GetField("_registrations", BindingFlags.NonPublic | BindingFlags.Static)!;
		registrations.SetValue(null, registrations.FieldType.GetField("Empty")!.GetValue(null));
		RemoteControlClient.Initialize(typeof(DesignerSession));
	}

	public static async Task<T> OnUi<T>(Func<Task<T>> work)
	{
		T result = default!;
		await Ui.RunAsync(async () => result = await work());
		return result;
	}

	public static Task OnUi(Action work) => Ui.RunAsync(() =>
	{
		work();
		return Task.CompletedTask;
	});

	/// <summary>Waits until <paramref name="condition"/> (checked on the UI thread) holds, the UI thread being idle.</summary>
	public async Task WaitFor(Func<bool> condition)
	{
		var end = DateTime.UtcNow + Timeout;
		while (!await OnUi(() => Task.FromResult(condition())))
		{
			Assert.True(DateTime.UtcNow < end, "Timed out.");
			await Task.Delay(20);
		}
		Ui.WaitForIdle(Timeout);
	}

	/// <summary>The text of the file at <paramref name="path"/> once the dev server has written <paramref name="expected"/> to it (or what it holds at the timeout).</summary>
	public static async Task<string> FileText(string path, string expected)
	{
		var end = DateTime.UtcNow + Timeout;
		string text;
		while ((text = File.ReadAllText(path)) != expected && DateTime.UtcNow < end)
		{
			await Task.Delay(20);
		}
		return text;
	}

	/// <summary>Answers yes to the confirmation the designer shows (its dialog's secondary button).</summary>
	public async Task Confirm()
	{
		await WaitFor(() => Dialog() is not null);
		await OnUi(() => Descendants(Dialog()!).OfType<Button>().Single(b => b.Name == "SecondaryButton").PerformClick());

		ContentDialog? Dialog() => Descendants(Host.XamlRoot!.PopupRoot).OfType<ContentDialog>().FirstOrDefault();
	}

	public static IEnumerable<DependencyObject> Descendants(DependencyObject root)
		=> Enumerable.Range(0, VisualTreeHelper.GetChildrenCount(root)).Select(i => VisualTreeHelper.GetChild(root, i)).SelectMany(c => Descendants(c).Prepend(c));

	/// <summary>The contents of the frames of message type <paramref name="name"/> the dev server received.</summary>
	public IReadOnlyList<string> Received(string name) => [.. Server.Received.Where(f => f.Name == name).Select(f => f.Content)];

	/// <summary>The current state of the host's visual state group <paramref name="group"/>.</summary>
	public string? State(string group)
		=> VisualStateManager.GetVisualStateGroups((FrameworkElement)VisualTreeHelper.GetChild(Host, 0)).Single(g => g.Name == group).CurrentState?.Name;
}

/// <summary>A tool panel as the designer sees one (in the app or, through the dev server, in the IDE): it sends through the message broker and keeps what it receives.</summary>
internal sealed class TestTool(params string[] messageNames) : IHotDesignMessageHandler
{
	private readonly ConcurrentQueue<IHotDesignMessage> _received = new();
	private IMessageBrokerRegistration? _registration;

	public string HotDesignHandlerName => "Test tool";

	public string[] SupportedMessageNames => messageNames;

	public IReadOnlyList<IHotDesignMessage> Received => [.. _received];

	public void Send(IMessage message) => (_registration ??= MessageBroker.Register(this)).SendMessage(message);

	public Task ProcessMessage(IHotDesignMessage message)
	{
		_received.Enqueue(message);
		return Task.CompletedTask;
	}
}
