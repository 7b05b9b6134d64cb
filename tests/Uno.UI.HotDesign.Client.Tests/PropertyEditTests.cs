using Microsoft.Extensions.Logging.Abstractions;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using Uno.Extensions;
using Uno.UI.HotDesign.Client.ApplicationMode;
using Uno.UI.HotDesign.Client.AssemblyProviders;
using Uno.UI.HotDesign.Client.Logic;
using Uno.UI.HotDesign.Client.Logic.AppFeatures;
using Uno.UI.HotDesign.Client.Logic.DesignTimeData;
using Uno.UI.HotDesign.Client.Logic.ElementNames;
using Uno.UI.HotDesign.Client.Logic.PropertyProviders;
using Uno.UI.HotDesign.Client.Logic.Types;
using Uno.UI.HotDesign.Client.Services;
using Uno.UI.HotDesign.Client.ToolboxItemProviders;
using Uno.UI.HotDesign.Client.XamlUpdates;
using Uno.UI.HotDesign.Logic.Analytics;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Xaml;
using Uno.UI.HotDesign.Xaml.Values;
using Uno.UI.RemoteControl;
using Xunit;

namespace Uno.UI.HotDesign.Client.Tests;

/// <summary>
/// The property grid's edits (ChangeMultiplePropertiesMessage) applied as ApplicationChangeWrapper applies them, through AppUpdater.ChangeApplication,
/// to the example's MainPage: the live elements change, and so does the page's XAML file on disk, as the dev server writes it.
/// </summary>
public sealed class PropertyEditTests : IDisposable
{
	private static readonly TimeSpan _timeout = TimeSpan.FromSeconds(10);
	private readonly DispatcherQueue _ui = DispatcherQueue.GetForCurrentThread();
	private readonly string _original = ReadExampleMainPage();
	private readonly Tools _tools = new();
	private readonly IMessageBrokerRegistration _toolsRegistration;

	public PropertyEditTests() => _toolsRegistration = MessageBroker.Register(_tools);

	public void Dispose() => _toolsRegistration.Dispose();

	[Fact]
	public async Task Setting_a_TextBlock_Text_and_a_Grid_Background_changes_the_live_elements_and_only_those_attributes_in_the_file()
	{
		var path = Path.Combine(Directory.CreateTempSubdirectory("PropertyEditTests").FullName, "MainPage.xaml");
		File.WriteAllText(path, _original);
		var (updater, page) = await StartDesigner(path);
		var grid = (Grid)page.Content;
		var textBlock = grid.Children.OfType<StackPanel>().Single().Children.OfType<TextBlock>().Single();

		await Change(updater, (textBlock, "Text", new SinglePropertyValue("Hi there")), (grid, "Background", new SinglePropertyValue("Red")));

		Assert.Equal("Hi there", textBlock.Text);
		Assert.Equal(Microsoft.UI.Colors.Red, Assert.IsType<SolidColorBrush>(grid.Background).Color);
		var expected =
			_original.Replace("<Grid Background=\"White\">", "<Grid Background=\"Red\">").Replace("Text=\"Hello from the sample app\"", "Text=\"Hi there\"");
		Assert.Equal(expected, await FileText(path, expected));
	}

	[Fact]
	public async Task Clearing_a_property_removes_its_attribute_and_resource_binding_and_responsive_values_are_written_as_markup_extensions()
	{
		var path = Path.Combine(Directory.CreateTempSubdirectory("PropertyEditTests").FullName, "MainPage.xaml");
		File.WriteAllText(path, _original);
		var (updater, page) = await StartDesigner(path);
		var grid = (Grid)page.Content;
		var panel = grid.Children.OfType<StackPanel>().Single();
		var textBlock = panel.Children.OfType<TextBlock>().Single();
		var textBox = panel.Children.OfType<TextBox>().Single();
		var accent = new SolidColorBrush(Microsoft.UI.Colors.Orange);
		page.Resources["AccentBrush"] = accent;
		page.DataContext = new { Title = "Bound title" };

		await Change(updater,
			(textBlock, "FontSize", UnsetPropertyValue.Instance),
			(grid, "Background", new ResourcePropertyValue("AccentBrush")),
			(textBlock, "Text", new BindingExpressionValue("{Binding Title}")),
			(textBox, "Width", new ResponsivePropertyValues(null, new SinglePropertyValue("200"), null, new SinglePropertyValue("400"), null)));

		Assert.Equal(14, textBlock.FontSize);
		Assert.Same(accent, grid.Background);
		Assert.Equal("Bound title", textBlock.Text);
		Assert.Equal(page.XamlRoot!.Size.Width >= 800 ? 400 : 200, textBox.Width);
		var expected =
			_original
			.Replace("<Grid Background=\"White\">", "<Grid Background=\"{StaticResource AccentBrush}\">")
			.Replace("<TextBlock Text=\"Hello from the sample app\" FontSize=\"24\" />", "<TextBlock Text=\"{Binding Title}\" />")
			.Replace("Width=\"240\"", "Width=\"{utu:Responsive Narrow=200, Wide=400}\"")
			.Replace("xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\"", "xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\"\n\t  xmlns:utu=\"using:Uno.Toolkit.UI\"");
		Assert.Equal(expected, await FileText(path, expected));
	}

	[Fact]
	public async Task A_file_update_the_dev_server_rejects_undoes_the_live_change_and_tells_the_tools()
	{
		// The dev server cannot write a file in a folder that does not exist.
		var path = Path.Combine(Directory.CreateTempSubdirectory("PropertyEditTests").FullName, "missing", "MainPage.xaml");
		var (updater, page) = await StartDesigner(path);
		var textBlock = ((Grid)page.Content).Children.OfType<StackPanel>().Single().Children.OfType<TextBlock>().Single();

		await Change(updater, (textBlock, "Text", new SinglePropertyValue("Hi there")));
		Assert.Equal("Hi there", textBlock.Text);

		// The updater asks the tools to undo the change (its history entry); the client message handler, once the user confirms, reverts it.
		var undo = await WaitFor(() => _tools.Received.OfType<UndoChangeRequestMessage>().FirstOrDefault());
		Assert.Equal(undo.Identifier, updater.RevertStack.Single().RevertIdentifier);
		await OnUi(() => updater.RevertToEntry(undo.Identifier));

		Assert.Equal("Hello from the sample app", textBlock.Text);
		Assert.False(File.Exists(path));
	}

	[Fact]
	public async Task A_design_time_value_shows_in_the_live_app_is_never_written_as_a_real_value_and_is_cleared_on_exit()
	{
		var path = Path.Combine(Directory.CreateTempSubdirectory("PropertyEditTests").FullName, "MainPage.xaml");
		File.WriteAllText(path, _original);
		var (updater, page) = await StartDesigner(path);
		var panel = ((Grid)page.Content).Children.OfType<StackPanel>().Single();

		// A TextBlock dropped from the toolbox, whose XAML gives it a design-time text.
		var namespaces = new Dictionary<string, string> { ["d"] = NamespaceHelper.DesignNamespace };
		await OnUi(() => updater.ChangeApplication(new AddElementMessage(panel.ToElementIdentifier(), null, "<TextBlock d:Text=\"Sample text\" />", namespaces, -1)));

		// The new TextBlock shows its design-time text; the file gets the TextBlock, without that text.
		var added = panel.Children.OfType<TextBlock>().Last();
		Assert.Equal("Sample text", added.Text);
		var expected =
			_original.Replace("<Button x:Name=\"GreetButton\" Content=\"Greet\" />\n", "<Button x:Name=\"GreetButton\" Content=\"Greet\" />\n\t\t\t<TextBlock />\n");
		Assert.Equal(expected, await FileText(path, expected));

		// Leaving the designer clears the design-time values.
		await OnUi(updater.ClearDesignTimeValues);
		Assert.Equal("", added.Text);
	}

	/// <summary>The example's page as the designer runs it, and the app updater as HotDesignClientHost creates it with its collaborators.</summary>
	private async Task<(AppUpdater updater, Page page)> StartDesigner(string path)
	{
		AppUpdater updater = null!;
		Page page = null!;
		await OnUi(() =>
		{
			if (RemoteControlClient.Instance is null)
			{
				RemoteControlClient.Initialize(typeof(PropertyEditTests));
			}

			// The page built from its XAML, each element carrying its shadow id ("file#line:column").
			var document = ShadowXamlDom.AddShadowIdsFromLineAndPosition(new CodeDocument(_original.AsMemory(), path, "MainPage"));
			page = (Page)XamlReader.Load(XamlParser.AddNamespaces(document.ToString().ReplaceSxidWithAttachedProperty(), new Dictionary<string, string>().AddShadowIdentifierNamespace()));
			var actualContent = new Grid { Children = { new ContentPresenter { Content = page } } };
			new Window { Content = actualContent }.Activate();

			var appFeatures = new AppFeaturesManager(ExternalAssembliesProvider.Default, LocalAssembliesProvider.Default);
			var objectDescriptor = DefaultObjectDescriptor.Default;
			var designTimeService = DesignTimeValueService.Default;
			var namedElements = new NamedElementsProvider();
			var appModeManager = new AppModeManager(namedElements, EditorItem.CreateDefault(actualContent.GetContentPresenterRootChild().ToElementIdentifier(), actualContent), null, null, null);
			appModeManager.ChangeAppMode(AppMode.Application);
			var broker = MessageBroker.Register("HotDesignClientHost-AppUpdater");
			updater = new AppUpdater(
				appFeatures,
				TypesDiscoveryService.Default,
				new AnalyticsService(broker),
				new XamlUpdateService(),
				broker,
				objectDescriptor,
				new HierarchyLogic(objectDescriptor, TypesDiscoveryService.Default, designTimeService),
				new StoriesLogic(appFeatures, ToolboxItemsLogic.CreateCachedLogic(appFeatures), LocalAssembliesProvider.Default, ExternalAssembliesProvider.Default),
				appModeManager,
				namedElements,
				designTimeService,
				new DesignTimePropertiesService(objectDescriptor, designTimeService, NullLogger<DesignTimePropertiesService>.Instance),
				LogExtensionPoint.AmbientLoggerFactory);

			// The shadow XAML DOM reads the page's file.
			updater.TrackXamlFileContents(path, _original.Split('\n'));
		});
		return (updater, page);
	}

	private Task Change(AppUpdater updater, params (DependencyObject element, string property, PropertyValueBase value)[] changes)
		=> OnUi(async () =>
		{
			var message = new ChangeMultiplePropertiesMessage([.. changes.Select(c => new ElementPropertyChange(c.element.ToElementIdentifier(), c.property, c.value))]);
			var (change, _) = await updater.ChangeApplication(message);
			Assert.NotEqual(ChangeInfo.None, change);
		});

	private static string ReadExampleMainPage()
	{
		using var stream = typeof(PropertyEditTests).Assembly.GetManifestResourceStream("SampleApp/MainPage.xaml")!;
		return new StreamReader(stream).ReadToEnd();
	}

	private Task OnUi(Func<Task> action) => _ui.RunAsync(action);

	private Task OnUi(Action action) => _ui.RunAsync(() =>
	{
		action();
		return Task.CompletedTask;
	});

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

	private static Task WaitFor(Func<bool> condition) => WaitFor(() => condition() ? "" : null);

	/// <summary>The text of the file once the dev server has written <paramref name="expected"/> to it (or what it holds at the timeout).</summary>
	private static async Task<string> FileText(string path, string expected)
	{
		var end = DateTime.UtcNow + _timeout;
		string text;
		while ((text = File.ReadAllText(path)) != expected && DateTime.UtcNow < end)
		{
			await Task.Delay(20);
		}
		return text;
	}

	/// <summary>What the updater tells the tools and the client message handler through the broker.</summary>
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

		public string[] SupportedMessageNames => [nameof(UndoChangeRequestMessage), nameof(UserInformationMessage)];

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
