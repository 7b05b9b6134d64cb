using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Uno.Toolkit.UI;
using Uno.UI.HotDesign.Client.Controls;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Xunit;
using static Uno.UI.HotDesign.Client.Tests.DesignerSession;

namespace Uno.UI.HotDesign.Client.Tests;

/// <summary>The stories (the app's component catalogue) through the designer's messages, in a designer launched as after the licence check.</summary>
public sealed class StoriesTests
{
	[Fact]
	public async Task The_app_story_groups_are_listed_and_a_story_opens_in_the_Stories_mode_where_its_component_is_edited_in_place_until_closed()
	{
		await using var session = await Launch();
		var tool = new TestTool(nameof(StoriesResponseMessage));

		// The app's stories: its StoryGroup classes (SampleStories, whose stories are in Pages/SampleStories.xaml), not the base classes.
		await OnUi(() => tool.Send(new StoriesRequestMessage(RequestIsFromTool: true)));
		await session.WaitFor(() => tool.Received.Count > 0);
		var stories = tool.Received.OfType<StoriesResponseMessage>().Single().Stories;
		var group = stories.Single(s => s.FullyQualifiedStoryTypeName == typeof(SampleStories).AssemblyQualifiedName && !s.IsToolBoxItem);
		Assert.Equal(nameof(SampleStories), group.DisplayName);
		Assert.DoesNotContain(stories, s => s.FullyQualifiedStoryTypeName == typeof(StoryGroup).AssemblyQualifiedName);

		// The app declares the stories (AssemblyInfo.cs): the App / Stories switch is offered; it goes to the Stories mode.
		Assert.Equal("StoriesEnabledState", await OnUi(() => Task.FromResult(session.State("StoriesFeatureStates"))));
		await OnUi(() => AppModeSwitch(session).SelectedIndex = 1);
		await session.WaitFor(() => session.ViewModel.IsStoryIntroVisible);

		// While the intro shows, the story editor's content area, which has no story to show, is collapsed.
		Assert.Equal(Visibility.Collapsed, await OnUi(() => Task.FromResult(StoryArea(session).Visibility)));

		// A story whose class the app no longer has does not open: the stories intro stays.
		await OnUi(() => tool.Send(new OpenStoryMessage(group with { FullyQualifiedStoryTypeName = "HotDesign.Client.Tests.RemovedStories, HotDesign.Client.Tests" })));
		Ui.WaitForIdle(DesignerSession.Timeout);
		Assert.Null(session.ViewModel.AppModeManager.StoryEditor.CurrentStory);
		Assert.True(session.ViewModel.IsStoryIntroVisible);

		// The group's first story shows on the design surface, in the story editor.
		await OnUi(() => tool.Send(new OpenStoryMessage(group)));
		await session.WaitFor(() => session.ViewModel.AppModeManager.StoryEditor.CurrentStory is Story { Content: GreetingCard });
		var story = (Story)session.ViewModel.AppModeManager.StoryEditor.CurrentStory!;
		var card = (GreetingCard)story.Content!;
		await OnUi(() =>
		{
			var editor = Descendants(session.Host).OfType<StoryEditor>().Single();
			Assert.Equal(Visibility.Visible, editor.Visibility);
			Assert.Same(story, editor.Content);
			Assert.False(session.ViewModel.IsStoryIntroVisible);
			Assert.Equal(Visibility.Visible, StoryArea(session).Visibility);
			Assert.Equal(200, card.ActualWidth);
		});

		// The story overlay's Edit Component: the UserControl the story shows is edited in place.
		var overlay = session.ViewModel.StoryInteractionOverlayViewModel;
		Assert.Equal(StoryInteractionMode.DisplayEditComponent, overlay.InteractionMode);
		await OnUi(() => overlay.EditStoryComponentCommand.Execute(null));
		await session.WaitFor(() => session.ViewModel.OverlayMode == OverlayMode.PropertyInplace);
		Assert.Equal(card.ToElementIdentifier(), session.ViewModel.AppModeManager.CurrentEditorsManager.CurrentItem.ElementIdentifier);
		Assert.Equal(StoryInteractionMode.DisplayBackToStory, overlay.InteractionMode);

		// Closing (the overlay's Back to story) leaves the component's editor for the story.
		await OnUi(() => tool.Send(new CloseStoryMessage()));
		await session.WaitFor(() => session.ViewModel.OverlayMode == OverlayMode.Story);
		Assert.Equal(1, session.ViewModel.AppModeManager.CurrentEditorsManager.EditorsCount);
		Assert.Same(story, session.ViewModel.AppModeManager.StoryEditor.CurrentStory);
	}

	[Fact]
	public async Task The_story_of_the_toolboxs_CheckBox_opens_it_with_its_design_time_content()
	{
		await using var session = await Launch();
		var tool = new TestTool(nameof(StoriesResponseMessage));
		await OnUi(() => tool.Send(new StoriesRequestMessage(RequestIsFromTool: true)));
		await session.WaitFor(() => tool.Received.Count > 0);
		var checkBox = tool.Received.OfType<StoriesResponseMessage>().Single().Stories.Single(s => s.IsToolBoxItem && s.DisplayName == nameof(CheckBox));

		await OnUi(() => tool.Send(new OpenStoryMessage(checkBox)));

		await session.WaitFor(() => session.ViewModel.AppModeManager.StoryEditor.CurrentStory is Story { Content: CheckBox });
		Assert.Equal("CheckBox", ((CheckBox)((Story)session.ViewModel.AppModeManager.StoryEditor.CurrentStory!).Content!).Content);
	}

	[Fact]
	public async Task Adding_a_story_for_Button_without_a_story_group_has_the_dev_server_create_the_group_then_updates_the_app()
	{
		await using var session = await Launch();
		var folder = session.Features.Current.StoriesFolder;
		if (Directory.Exists(folder))
		{
			Directory.Delete(folder, recursive: true);
		}
		var tool = new TestTool(nameof(StoriesResponseMessage));

		await OnUi(() => tool.Send(new AddStoryMessage(typeof(Button).AssemblyQualifiedName!, StyleKey: null)));

		// The app has no DefaultStories group yet: the dev server creates its two files in the app's stories folder; the designer then
		// sends them again as file updates (the app is updated with them) and gives the tools the stories anew. The group's class comes
		// with the app's next build (nothing compiles C# here); then it is listed as SampleStories is above.
		await session.WaitFor(() => session.Received("UpdateFile").Count == 2 && tool.Received.Count > 0);
		Assert.Single(session.Received(nameof(ServerAddStoryRequestMessage)));
		Assert.Equal(
			"""
			<hd:StoryGroup x:Class="HotDesign.Client.Tests.DefaultStories"
							   xmlns="http://schemas.microsoft.com/winfx/2006/xaml/presentation"
							   xmlns:x="http://schemas.microsoft.com/winfx/2006/xaml"
							   xmlns:hd="using:Uno.UI.HotDesign"
							   xmlns:d="http://schemas.microsoft.com/expression/blend/2008"
							   xmlns:mc="http://schemas.openxmlformats.org/markup-compatibility/2006"
							   
							   mc:Ignorable="d">
				<hd:Story StoryName="ButtonStory">
				<Button />
				</hd:Story>
			</hd:StoryGroup>
			""",
			File.ReadAllText(Path.Combine(folder, "DefaultStories.xaml")));
		Assert.Equal(
			"""
			using Uno.UI.HotDesign;

			namespace HotDesign.Client.Tests;

			public sealed partial class DefaultStories : StoryGroup
			{
				public DefaultStories()
					=> this.InitializeComponent();
			}
			""",
			File.ReadAllText(Path.Combine(folder, "DefaultStories.xaml.cs")));
	}

	[Fact]
	public async Task Without_the_stories_preview_feature_the_Stories_mode_is_not_offered()
	{
		await using var session = await Launch(setFeatures: features => features.HotDesignStories = false);

		await OnUi(() =>
		{
			Assert.False(session.ViewModel.StoriesEnabled);
			Assert.Null(session.State("StoriesFeatureStates"));
			Assert.Equal(Visibility.Collapsed, ((FrameworkElement)AppModeSwitch(session).Parent!).Visibility);
		});
	}

	/// <summary>The App / Stories switch of the designer's toolbar.</summary>
	private static TabBar AppModeSwitch(DesignerSession session) => Descendants(session.Host).OfType<TabBar>().Single();

	/// <summary>The content area of the story editor's frame (its template's RootBackground).</summary>
	private static Grid StoryArea(DesignerSession session)
		=> Descendants(Descendants(session.Host).OfType<StoryEditor>().Single()).OfType<Grid>().Single(g => g.Name == "RootBackground");

	private static IEnumerable<DependencyObject> Descendants(DependencyObject root)
		=> Enumerable.Range(0, VisualTreeHelper.GetChildrenCount(root)).Select(i => VisualTreeHelper.GetChild(root, i)).SelectMany(c => Descendants(c).Prepend(c));
}

/// <summary>A story group of the app, as the app's build makes one of its XAML (Pages/SampleStories.xaml).</summary>
public sealed partial class SampleStories : StoryGroup
{
	public SampleStories() => Application.LoadComponent(this, new Uri("ms-appx:///Pages/SampleStories.xaml"));
}

/// <summary>A UserControl of the app, shown by its story.</summary>
public sealed partial class GreetingCard : UserControl
{
	public GreetingCard() => Content = new TextBlock { Text = "Hello" };
}
