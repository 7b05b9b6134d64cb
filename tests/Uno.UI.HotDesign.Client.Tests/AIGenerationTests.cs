using System.Reflection;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using Uno.UI.HotDesign.Client.AssemblyProviders;
using Uno.UI.HotDesign.Client.Logic.AppFeatures;
using Uno.UI.HotDesign.Client.Logic.DevServer;
using Uno.UI.HotDesign.Client.Logic.PropertyProviders;
using Uno.UI.HotDesign.Client.Logic.Settings;
using Uno.UI.HotDesign.Client.ToolboxItemProviders;
using Uno.UI.HotDesign.Client.XamlUpdates;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Xaml;
using Uno.UI.RemoteControl;
using Xunit;

namespace Uno.UI.HotDesign.Client.Tests;

/// <summary>
/// The agent's XAML generation, asked through the designer's messages as its chat panel asks them, on the example's MainPage:
/// HotDesignClientMessageHandler, HotDesignClientHost, AppUpdater, AIService and the Uno AI generation (its stand-in).
/// </summary>
public sealed class AIGenerationTests : IDisposable
{
	private const string Prompt = "Add a title";
	private static readonly TimeSpan _timeout = TimeSpan.FromSeconds(10);
	private readonly DispatcherQueue _ui = DispatcherQueue.GetForCurrentThread();
	private readonly string _original = ReadExampleMainPage();
	private readonly string _path = Path.Combine(Directory.CreateTempSubdirectory("AIGenerationTests").FullName, "MainPage.xaml");
	private readonly Tools _tools = new();
	private readonly IMessageBrokerRegistration _toolsRegistration;
	private HotDesignClientHost? _host;
	private RemoteControlService? _remoteControl;

	public AIGenerationTests()
	{
		File.WriteAllText(_path, _original);
		_toolsRegistration = MessageBroker.Register(_tools);
	}

	/// <summary>
	/// The designer's message handler and its dev-server link live as long as the app: they are ended here, so that the messages
	/// of the next tests and the dev server's answers reach only their own.
	/// </summary>
	public void Dispose()
	{
		_toolsRegistration.Dispose();
		(Field(_host, "_clientMessageHandler") as IDisposable)?.Dispose();
		(Field(_remoteControl, "_broker") as IDisposable)?.Dispose();
		foreach (var serverEvent in new[] { nameof(RemoteControlClientProxy.FrameReceived), nameof(RemoteControlClientProxy.StatusChanged) })
		{
			typeof(RemoteControlClientProxy).GetField(serverEvent, BindingFlags.NonPublic | BindingFlags.Instance)!.SetValue(_remoteControl?.ClientProxy, null);
		}

		static object? Field(object? owner, string name) => owner?.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance)!.GetValue(owner);
	}

	[Fact]
	public async Task Without_a_licence_token_a_generation_request_gets_the_licence_error_and_nothing_is_generated()
	{
		await StartDesigner();

		var response = await Generate(Guid.NewGuid());

		Assert.Equal("Invalid or missing license token", response.Error);
		Assert.Null(response.GenerationThreadId);
		Assert.Null(response.ProposedXamlContent);
		Assert.Equal(0, (await WaitFor(() => _tools.Received.OfType<ContextOptionChangedMessage>().LastOrDefault())).XamlGeneratorCost);
		Assert.Equal(_original, File.ReadAllText(_path));
	}

	[Fact]
	public async Task Behind_the_licence_a_prompt_generates_XAML_with_progress_that_is_previewed_then_inserted_into_the_page_and_its_file()
	{
		var (features, page) = await StartDesigner();
		// The licence token, as the dev server of a licensed developer hands it to the app features.
		features.LicenseToken = $"licence-{Guid.NewGuid()}";

		// A generation cancelled before the service runs it gives nothing.
		var canceledId = Guid.NewGuid();
		await OnUi(() =>
		{
			_toolsRegistration.SendMessage(new GenerateXamlRequestMessage(Options, canceledId));
			_toolsRegistration.SendMessage(new CancelGenerateXamlMessage());
		});
		var canceled = await Response(canceledId);
		Assert.True(canceled.Canceled);
		Assert.Null(canceled.ProposedXamlContent);

		// The prompt gives XAML (the page with a TextBlock of the prompt), reports its progress and counts one credit.
		var requestId = Guid.NewGuid();
		var response = await Generate(requestId);
		Assert.Null(response.Error);
		Assert.Contains($"<TextBlock Text=\"{Prompt}\" />", response.ProposedXamlContent);
		Assert.Equal(1, response.CreditUsed);
		await WaitFor(() => Progress(requestId).Contains("Done..."));
		Assert.Equal(["Initializing...", "Planning...", "Design Done...", "Done..."], Progress(requestId));
		Assert.Equal(1, _tools.Received.OfType<ContextOptionChangedMessage>().Last().XamlGeneratorCost);

		// Previewed on the design surface.
		var threadId = response.GenerationThreadId!.Value;
		await OnUi(() => _toolsRegistration.SendMessage(new PreviewGeneratedXamlMessage(threadId, response.ProposedXamlContent, requestId)));
		var previewContent = await OnUi(() => Descendants(_host!).OfType<Border>().Single(b => b.Name == "PART_PreviewContent"));
		var preview = await WaitFor(() => previewContent.Child as Page);
		Assert.Equal(Prompt, ((Grid)preview.Content).Children.OfType<TextBlock>().Last().Text);

		// Inserted into the page once the user confirms: the live page and its file gain the TextBlock, the preview goes.
		await OnUi(() => _toolsRegistration.SendMessage(new InsertGeneratedXamlMessage(response.ProposedXamlContent!)));
		var dialog = await WaitFor(() => Descendants(_host!.XamlRoot!.PopupRoot).OfType<ContentDialog>().SingleOrDefault());
		await OnUi(() => Descendants(dialog).OfType<Button>().Single(b => b.Name == "SecondaryButton").PerformClick());

		var expected = _original.Replace("\t\t</StackPanel>\n", $"\t\t</StackPanel>\n\t\t<TextBlock Text=\"{Prompt}\" />\n");
		Assert.Equal(expected, await FileText(expected));
		await OnUi(() =>
		{
			var grid = (Grid)page.Content;
			Assert.Equal([typeof(StackPanel), typeof(TextBlock)], grid.Children.Select(c => c.GetType()));
			Assert.Equal(Prompt, ((TextBlock)grid.Children[1]).Text);
			Assert.Null(previewContent.Child);
		});
	}

	private static XamlGenerationOptions Options => XamlGenerationOptions.Empty with { UserPrompt = Prompt, ExistingXaml = true };

	private async Task<GenerateXamlResponseMessage> Generate(Guid requestId)
	{
		await OnUi(() => _toolsRegistration.SendMessage(new GenerateXamlRequestMessage(Options, requestId)));
		return await Response(requestId);
	}

	private Task<GenerateXamlResponseMessage> Response(Guid requestId)
		=> WaitFor(() => _tools.Received.OfType<GenerateXamlResponseMessage>().SingleOrDefault(r => r.GenerationRequestId == requestId));

	private string[] Progress(Guid requestId)
		=> [.. _tools.Received.OfType<GenerateXamlProgressMessage>().Where(p => p.GenerationRequestId == requestId).Select(p => p.Text)];

	/// <summary>
	/// The example's page in a window, and the designer launched on it as HostingService.LaunchHotDesign launches it once a licence is granted;
	/// its dev-server connection asks for the licence, which the dev server refuses (no token).
	/// </summary>
	private async Task<(AppFeaturesManager features, Page page)> StartDesigner()
	{
		Assembly.SetEntryAssembly(typeof(AIGenerationTests).Assembly);
		Environment.SetEnvironmentVariable("UNO_LOCAL_FOLDER", Directory.CreateTempSubdirectory("AIGenerationTests").FullName);
		AppFeaturesManager features = null!;
		Page page = null!;
		await OnUi(async () =>
		{
			if (RemoteControlClient.Instance is null)
			{
				RemoteControlClient.Initialize(typeof(AIGenerationTests));
			}
			var document = ShadowXamlDom.AddShadowIdsFromLineAndPosition(new CodeDocument(_original.AsMemory(), _path, "MainPage"));
			MainPage.Xaml = XamlParser.AddNamespaces(document.ToString().ReplaceSxidWithAttachedProperty(), new Dictionary<string, string>().AddShadowIdentifierNamespace());
			page = new MainPage();
			var window = new Window { Content = page };
			window.Activate();

			features = new AppFeaturesManager(ExternalAssembliesProvider.Default, LocalAssembliesProvider.Default);
			_remoteControl = new RemoteControlService(features.Current, new RemoteControlClientProxy());
			await ApplicationDataSettings.Initialize();
			_host = new HotDesignClientHost(DefaultObjectDescriptor.Default, new HotDesignService(features, _remoteControl), features, new HotDesignSettingsManager(features.Current))
			{
				Template = (ControlTemplate)XamlReader.Load(HostTemplate),
				Content = page,
			};
			window.Content = _host;
			((AppUpdater)_host.AppUpdater).TrackXamlFileContents(_path, _original.Split('\n'));
		});
		await WaitFor(() => features.Status == HotDesignStatus.Unlicensed);
		return (features, page);
	}

	/// <summary>
	/// The designer's parts, as its generated template names them (that template has no tree here yet).
	/// </summary>
	private const string HostTemplate = """
		<ControlTemplate xmlns="http://schemas.microsoft.com/winfx/2006/xaml/presentation" xmlns:x="http://schemas.microsoft.com/winfx/2006/xaml"
			xmlns:c="using:Uno.UI.HotDesign.Client.Controls" xmlns:a="using:Uno.UI.HotDesign.Client.Adorners" xmlns:utu="using:Uno.Toolkit.UI">
			<Grid>
				<Grid.ColumnDefinitions>
					<ColumnDefinition x:Name="PART_LeftSideColumnDefinition" Width="0" />
					<ColumnDefinition />
					<ColumnDefinition x:Name="PART_RightSideColumnDefinition" Width="0" />
				</Grid.ColumnDefinitions>
				<c:TopToolbar x:Name="PART_TopToolbar" />
				<Grid x:Name="PART_LeftSideGrid" Visibility="Collapsed" />
				<Grid x:Name="PART_ApplicationArea" Grid.Column="1">
					<utu:ZoomContentControl x:Name="PART_ZoomContainer" />
					<Grid x:Name="PART_ActualContent">
						<ContentPresenter />
					</Grid>
					<Grid x:Name="PART_AppEditorsGrid" />
					<c:StoryEditor x:Name="PART_StoryEditor" />
					<Grid x:Name="PART_DesignEditorsGrid" />
					<c:DesignerOverlay x:Name="PART_ContentOverlay" />
					<c:InPlaceEditor x:Name="PART_InPlaceEditor" />
					<Grid x:Name="PART_PreviewInsertGrid">
						<Border x:Name="PART_PreviewContent" />
					</Grid>
					<a:AdornersLayer x:Name="PART_AdornersLayer" />
				</Grid>
				<Grid x:Name="PART_RightSideGrid" Grid.Column="2" Visibility="Collapsed" />
			</Grid>
		</ControlTemplate>
		""";

	private static string ReadExampleMainPage()
	{
		using var stream = typeof(AIGenerationTests).Assembly.GetManifestResourceStream("SampleApp/MainPage.xaml")!;
		return new StreamReader(stream).ReadToEnd();
	}

	private Task OnUi(Func<Task> action) => _ui.RunAsync(action);

	private Task OnUi(Action action) => _ui.RunAsync(() =>
	{
		action();
		return Task.CompletedTask;
	});

	private async Task<T> OnUi<T>(Func<T> value)
	{
		T result = default!;
		await OnUi(() => { result = value(); });
		return result;
	}

	/// <summary><paramref name="value"/>, read on the UI thread, once it is there.</summary>
	private async Task<T> WaitFor<T>(Func<T?> value) where T : class
	{
		var end = DateTime.UtcNow + _timeout;
		T? result;
		while ((result = await OnUi(value)) is null)
		{
			Assert.True(DateTime.UtcNow < end, "Timed out.");
			await Task.Delay(20);
		}
		return result;
	}

	private Task WaitFor(Func<bool> condition) => WaitFor(() => condition() ? "" : null);

	/// <summary>The text of the file once the dev server has written <paramref name="expected"/> to it (or what it holds at the timeout).</summary>
	private async Task<string> FileText(string expected)
	{
		var end = DateTime.UtcNow + _timeout;
		string text;
		while ((text = File.ReadAllText(_path)) != expected && DateTime.UtcNow < end)
		{
			await Task.Delay(20);
		}
		return text;
	}

	private static IEnumerable<DependencyObject> Descendants(DependencyObject root)
		=> Enumerable.Range(0, VisualTreeHelper.GetChildrenCount(root)).Select(i => VisualTreeHelper.GetChild(root, i)).SelectMany(c => Descendants(c).Prepend(c));

	/// <summary>The example's MainPage as the app builds it in debug: its XAML, each element carrying its shadow id.</summary>
	private sealed class MainPage : Page
	{
		internal static string Xaml = "";

		public MainPage() => XamlReader.LoadInto(this, Xaml);
	}

	/// <summary>What the designer answers to the agent's chat panel.</summary>
	private sealed class Tools : IHotDesignMessageHandler
	{
		private readonly List<IHotDesignMessage> _received = [];

		public IReadOnlyList<IHotDesignMessage> Received
		{
			get
			{
				lock (_received)
				{
					return _received.ToArray();
				}
			}
		}

		public string HotDesignHandlerName => nameof(Tools);

		public string[] SupportedMessageNames => [nameof(GenerateXamlResponseMessage), nameof(GenerateXamlProgressMessage), nameof(ContextOptionChangedMessage)];

		public Task ProcessMessage(IHotDesignMessage message)
		{
			lock (_received)
			{
				_received.Add(message);
			}
			return Task.CompletedTask;
		}
	}
}
