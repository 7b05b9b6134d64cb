/*
 * Wraps an app in the designer through DesignerSession, then drives it the way tools, the dev
 * server and the user would: messages from a TestTool, frames injected with
 * session.Server.FromTooling, and clicks on the shell's own template parts and menu items, all run
 * on the UI thread through OnUi. Results arrive asynchronously, so each step waits with
 * session.WaitFor until the view model or the recorded messages reach the expected state. Checks
 * then read visual states, settings rebuilt with HotDesignSettingsManager, and the serialized
 * messages the session records by name. Ancestors and Descendants walk the visual tree to reach
 * the host, its popups and the named parts.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Uno.UI.HotDesign.Client.ApplicationMode;
using Uno.UI.HotDesign.Client.Controls;
using Uno.UI.HotDesign.Client.Logic.Settings;
using Uno.UI.HotDesign.Messages;
using Uno.UI.RemoteControl;
using Frame = Uno.UI.RemoteControl.HotReload.Messages.Frame;
using Xunit;
using static Uno.UI.HotDesign.Client.Tests.DesignerSession;

namespace Uno.UI.HotDesign.Client.Tests;

/// <summary>The designer shell behind the licence: entering and leaving it, where its tools run, its modes and panels, the tools' registration, the intro and notifications.</summary>
public class ShellTests
{
	[Fact]
	public async Task The_designer_wraps_the_app_and_exiting_it_or_losing_the_dev_server_gives_the_app_back()
	{
		// The app's page, loaded from its XAML source as the app loads it (Pages/ShadowPage.xaml: a Grid holding two TextBlocks).
		var page = await OnUi(() =>
		{
			// ShadowPage has no content of its own, so LoadComponent fills it from the XAML at the
			// ms-appx URI; its TextBlocks therefore come from the same text the shadow DOM returns
			// below.
			var page = new ShadowPage();
			Application.LoadComponent(page, new Uri("ms-appx:///Pages/ShadowPage.xaml"));
			return Task.FromResult(page);
		});
		// await using ties the session's teardown to the end of the test, even when an assertion
		// fails.
		await using var session = await Launch(page);

		await OnUi(() =>
		{
			// The host must be the window's root and the page must sit somewhere beneath it;
			// Ancestors starts at the page itself and climbs to the root.
			Assert.Same(session.Host, session.Window.Content);
			Assert.Contains(session.Host, Ancestors(page));
			Assert.Equal("HotDesignActive", session.State("HotDesignStates"));

			// The designer finds the XAML of the app's elements.
			var second = Descendants(page).OfType<TextBlock>().Last();
			// Only the XAML text of the returned pair is checked; the second value is discarded.
			var (xaml, _) = session.Host.AppUpdater.GetOriginalXamlFromShadowDom(second.ToElementIdentifier());
			Assert.Contains("Text=\"Second\"", xaml);
		});

		await OnUi(session.Hosting.ExitHotDesign);
		await session.WaitFor(() => !session.ViewModel.HotDesignActive);
		await OnUi(() =>
		{
			Assert.Equal("HotDesignInactive", session.State("HotDesignStates"));
			// Leaving the designer switches the visual state but keeps the host in the tree around
			// a visible page.
			Assert.Contains(session.Host, Ancestors(page));
			Assert.Equal(Visibility.Visible, page.Visibility);
		});

		await OnUi(session.Hosting.LaunchHotDesign);
		await session.WaitFor(() => session.ViewModel.HotDesignActive);
		// Dropping the remote control connection must make the designer leave on its own, with no
		// exit call.
		RemoteControlClient.Instance!.Disconnect();
		await session.WaitFor(() => !session.ViewModel.HotDesignActive);
	}

	[Fact]
	public async Task The_tools_move_between_the_app_and_the_external_window_and_the_choice_is_kept()
	{
		// Launch with no page still gives a running shell; the hierarchy answer below contains a
		// Grid.
		await using var session = await Launch();
		var tool = new TestTool(nameof(HotDesignToolingResponseMessage), nameof(HierarchyResponseMessage));
		// The launch's in-app answer closes the IDE's external window a moment later.
		await session.WaitFor(() => session.Received(nameof(CloseExternalToolingMessage)).Count > 0);

		await OnUi(() => tool.Send(HotDesignToolingRequestMessage.External));
		await session.WaitFor(() => !session.ViewModel.ShowsToolsInApp);
		Assert.NotEmpty(session.Received(nameof(ExternalToolingMessage)));
		Assert.Contains(tool.Received, m => m is HotDesignToolingResponseMessage { Option: ToolingOption.External });
		// With the tools in the external window, the shell uses its no-zoom active state.
		Assert.Equal("HotDesignActiveNoZoom", await OnUi(() => Task.FromResult(session.State("HotDesignStates"))));
		// A new settings manager reads the stored settings again, so this proves the choice was
		// persisted and not only held by the view model.
		Assert.False(new HotDesignSettingsManager(session.Features.Current).ShowToolingInApp);

		// The external window's tree asks through the dev server; the answer goes back through it.
		var treeRequest = Frame.Create(HotDesignMessage.HotDesignScope, nameof(HierarchyRequestMessage), new HierarchyRequestMessage(true, false));
		// The frame is built with the designer's scope and the request's type name, as the
		// external window would send it; the same frame is reused after returning in-app.
		session.Server.FromTooling(treeRequest);
		await session.WaitFor(() => session.Received(nameof(HierarchyResponseMessage)).Count > 0);
		// Received gives serialized text, so the tree is checked by searching its JSON.
		Assert.Contains("\"DisplayName\":\"Grid\"", session.Received(nameof(HierarchyResponseMessage))[0]);

		await OnUi(() => tool.Send(HotDesignToolingRequestMessage.InApp));
		await session.WaitFor(() => session.ViewModel.ShowsToolsInApp && tool.Received.Any(m => m is HotDesignToolingResponseMessage { Option: ToolingOption.InApp }));
		Assert.True(new HotDesignSettingsManager(session.Features.Current).ShowToolingInApp);
		// More than one close message is needed because the launch already sent the first.
		await session.WaitFor(() => session.Received(nameof(CloseExternalToolingMessage)).Count > 1);

		// Back in the app: the IDE's frames still reach the designer, whose answers stay in the app.
		var (inApp, sent) = (tool.Received.OfType<HierarchyResponseMessage>().Count(), session.Received(nameof(HierarchyResponseMessage)).Count);
		session.Server.FromTooling(treeRequest);
		await session.WaitFor(() => tool.Received.OfType<HierarchyResponseMessage>().Count() > inApp);
		Assert.True(session.ViewModel.ToolboxVisible);
		session.Server.FromTooling(Frame.Create(HotDesignMessage.HotDesignScope, nameof(ToolWindowMessage), new ToolWindowMessage(null, ToolboxVisible: false, null, null, null)));
		await session.WaitFor(() => !session.ViewModel.ToolboxVisible);
		// The count of hierarchy answers sent out is unchanged, so the second answer went only to
		// the in-app tool.
		Assert.Equal(sent, session.Received(nameof(HierarchyResponseMessage)).Count);
	}

	[Fact]
	public async Task Tool_window_messages_switch_modes_and_panels_and_in_app_changes_are_echoed()
	{
		await using var session = await Launch();
		var tool = new TestTool();

		// DesignMode on, only the elements tree visible; AgentMode is left null.
		await OnUi(() => tool.Send(new ToolWindowMessage(DesignMode: true, ToolboxVisible: false, ElementsVisible: true, PropertiesVisible: false, AgentMode: null)));
		await session.WaitFor(() => session.ViewModel.DesignMode);
		await OnUi(() =>
		{
			// With toolbox and properties turned off, Elements is the only flag left.
			Assert.Equal(VisiblePanel.Elements, session.ViewModel.VisiblePanels);
			Assert.Equal("DesignModeActive", session.State("DesignModeStates"));
			Assert.Equal("LeftSideToolsTreeVisible", session.State("LeftSideToolStates"));
			Assert.Equal("RightSideHiddenState", session.State("RightSideStates"));
		});

		// Agent mode only where AI XAML generation is enabled (Skia apps only: not this one).
		await OnUi(() => tool.Send(new ToolWindowMessage(null, ToolboxVisible: true, null, null, AgentMode: true)));
		await session.WaitFor(() => session.ViewModel.ToolboxVisible);
		Assert.False(session.Features.Current.AIXamlGeneration);
		// The agent mode request is ignored because AIXamlGeneration is off in this app's
		// features.
		Assert.False(session.ViewModel.IsAgentMode);

		// App / Stories.
		await OnUi(() => session.ViewModel.SelectedAppMode = 1);
		// No wait is needed: setting SelectedAppMode changes the app mode before OnUi returns,
		// index 1 selecting the Stories (Design) mode and 0 the app.
		Assert.Equal(AppMode.Design, session.ViewModel.AppModeManager.CurrentAppMode);
		Assert.True(session.ViewModel.IsStoryMode);
		await OnUi(() => session.ViewModel.SelectedAppMode = 0);
		Assert.Equal(AppMode.Application, session.ViewModel.AppModeManager.CurrentAppMode);
		Assert.False(session.ViewModel.IsStoryMode);

		// A change made in the app (the toolbar's Interactive button) is sent to the tools.
		await OnUi(() => session.ViewModel.ToggleDesignModeCommand.Execute(null));
		// The echo is found by the serialized property, so DesignMode must be false in the
		// outgoing JSON.
		await session.WaitFor(() => session.Received(nameof(ToolWindowMessage)).Any(m => m.Contains("\"DesignMode\":false")));
		Assert.Equal("DesignModeDisabled", await OnUi(() => Task.FromResult(session.State("DesignModeStates"))));
	}

	[Fact]
	public async Task A_tool_registers_and_then_follows_the_features_and_settings()
	{
		await using var session = await Launch();
		// The tool keeps the messages named here, which the test reads back from Received.
		var tool = new TestTool(nameof(RegisterToolResponseMessage), nameof(StoriesResponseMessage), nameof(AppFeaturesChangedMessage), nameof(HotDesignSettingsChangedMessage));
		var id = Guid.NewGuid();

		await OnUi(() => tool.Send(new RegisterToolRequestMessage(id, Tools.StoryEditor)));
		// The response carries the request's id, which tells this registration apart from any
		// other.
		await session.WaitFor(() => tool.Received.OfType<RegisterToolResponseMessage>().Any(m => m.MessageId == id));
		var registered = tool.Received.OfType<RegisterToolResponseMessage>().First(m => m.MessageId == id);
		// Registering the story editor also brings a stories answer.
		await session.WaitFor(() => tool.Received.OfType<StoriesResponseMessage>().Any());
		Assert.Equal(session.Features.Current.AppInstanceId, registered.Features.AppInstanceId);
		Assert.Equal(session.Settings.Current.ShowToolingInApp, registered.Settings.ShowToolingInApp);

		// Flipping the current value makes the change visible whatever the default is.
		var stories = !session.Features.HotDesignStories;
		await OnUi(() => session.Features.HotDesignStories = stories);
		await session.WaitFor(() => tool.Received.OfType<AppFeaturesChangedMessage>().Any(m => m.Features.HotDesignStories == stories));
		await OnUi(() => tool.Send(new ToolWindowMessage(null, ToolboxVisible: false, null, null, null)));
		// Hiding the toolbox changes the settings, so the new settings are broadcast without the
		// Toolbox flag.
		await session.WaitFor(() => tool.Received.OfType<HotDesignSettingsChangedMessage>().Any(m => !m.Settings.VisiblePanels.HasFlag(VisiblePanel.Toolbox)));
		// Both changes are also sent out through the session, not only to in-app tools.
		Assert.NotEmpty(session.Received(nameof(AppFeaturesChangedMessage)));
		Assert.NotEmpty(session.Received(nameof(HotDesignSettingsChangedMessage)));
	}

	[Fact]
	public async Task The_intro_shows_until_dismissed_errors_are_notified_and_the_menu_reaches_the_dev_server()
	{
		await using var session = await Launch();
		var tool = new TestTool();

		// On a first launch the intro is shown.
		Assert.Equal("HotDesignIntroVisibleState", await OnUi(() => Task.FromResult(session.State("HotDesignIntroStates"))));
		// Signed out (the dev server gives no licence): the intro's states show its sign-in button.
		var signIn = await OnUi(() => Task.FromResult((Button)Descendants(session.Host).OfType<HotDesignIntro>().Single().FindName("RequestLicenseButton")!));
		Assert.Equal((Visibility.Visible, "Sign in / Sign up"), await OnUi(() => Task.FromResult((signIn.Visibility, signIn.Content))));
		await OnUi(() => tool.Send(new DismissFirstLaunchPromptMessage()));
		await session.WaitFor(() => !session.ViewModel.HotDesignIntroViewModel.HotDesignIntroVisible);
		// Dismissing is persisted, read back through a fresh settings manager.
		Assert.True(new HotDesignSettingsManager(session.Features.Current).FirstLaunchPromptDismissed);

		await OnUi(() => tool.Send(new UserInformationMessage("Could not save.", MessageInformationLevel.Error)));
		// An error message from a tool becomes the shell's notification with the same text.
		await session.WaitFor(() => session.ViewModel.IsNotificationVisible);
		Assert.Equal("Could not save.", session.ViewModel.NotificationMessage);

		// The toolbar menu's items, reached as a user taps through its sub-menus.
		await OnUi(() =>
		{
			// Each call opens the menu anew and taps one item per level, sub-menu titles first.
			Choose("Help", "Documentation", "Overview");
			Choose("License and legal info", "Open Example Studio");
		});
		// The licence item leads to the authentication portal; the documentation item sends a
		// website launch with its link.
		await session.WaitFor(() => session.Received(nameof(LaunchAuthenticationPortalMessage)).Count > 0);
		Assert.Contains(session.Received(nameof(LaunchWebsiteMessage)), m => m.Contains("\"https://links.example/hot-design\""));

		void Choose(params string[] texts)
		{
			// The toolbar menu has a single Button, which opens its flyout.
			Descendants(Descendants(session.Host).OfType<ShellToolbarMenu>().Single()).OfType<Button>().Single().PerformClick();
			foreach (var text in texts)
			{
				// Items are looked up in the popup root by text, whether plain items or sub-menus;
				// Single fails when a text is missing or appears twice.
				Descendants(session.Host.XamlRoot!.PopupRoot).OfType<MenuFlyoutItemBase>().Single(i => text == ((i as MenuFlyoutItem)?.Text ?? (i as MenuFlyoutSubItem)?.Text))
					.RaiseEvent(UIElement.TappedEvent, new TappedRoutedEventArgs(default));
			}
		}
	}

	[Fact]
	public async Task The_control_panel_built_from_its_template_toggles_the_design_mode_both_ways_and_exits_and_a_confirmation_shows_its_text()
	{
		await using var session = await Launch();
		// The first visual child is the template root, so FindName reaches the template's named
		// parts.
		var panel = await OnUi(() => Task.FromResult((FrameworkElement)VisualTreeHelper.GetChild(Descendants(session.Host).OfType<ShellControlPanel>().Single(), 0)));
		ButtonBase Part(string name) => (ButtonBase)panel.FindName(name)!;

		await OnUi(() => Part("VisualButton").PerformClick());
		// Leaving design mode through the Visual button must also check the Interactive box;
		// clicking that box turns design mode back on.
		await session.WaitFor(() => !session.ViewModel.DesignMode && ((CheckBox)Part("InteractiveModeButton")).IsChecked == true);
		await OnUi(() => Part("InteractiveModeButton").PerformClick());
		await session.WaitFor(() => session.ViewModel.DesignMode);

		// The zoom flyout shows its form factors in one row; the phone's tab, tapped, sizes the designer's canvas.
		await OnUi(() => Part("ZoomFlyoutButton").PerformClick());
		var tabs = await OnUi(() => Task.FromResult(Descendants(session.Host.XamlRoot!.PopupRoot).OfType<Uno.Toolkit.UI.TabBar>().Single()));
		await OnUi(() =>
		{
			// Each cell's top-left corner relative to the tab bar, with its rendered size.
			var cells = tabs.ItemsPanelRoot!.Children.Select(c => (c.TransformToVisual(tabs).TransformPoint(default), c.RenderSize)).ToList();
			// Four distinct X positions and a single shared Y and size mean four equal cells in
			// one row.
			Assert.Equal(4, cells.Select(c => c.Item1.X).Distinct().Count());
			Assert.Single(cells.Select(c => (c.Item1.Y, c.RenderSize)).Distinct());
			((UIElement)tabs.ContainerFromIndex(0)!).RaiseEvent(UIElement.TappedEvent, new TappedRoutedEventArgs(default));
		});
		// The first tab, the phone, sizes the app's content to 360 by 640.
		await session.WaitFor(() => (session.AppContent.ActualWidth, session.AppContent.ActualHeight) == (360, 640));

		// A confirmation (undoing a change the dev server refused) shows its question; Cancel closes it.
		await OnUi(() => new TestTool().Send(new UndoChangeRequestMessage("none")));
		// A refused undo asks for confirmation; the dialog is found in the popup root by its
		// question text.
		await session.WaitFor(() => Descendants(session.Host.XamlRoot!.PopupRoot).OfType<TextBlock>().Any(t => t.Text == "Do you want to undo the last change?"));
		await OnUi(() => Descendants(session.Host.XamlRoot!.PopupRoot).OfType<Button>().Single(b => b.Name == "PrimaryButton").PerformClick());

		await OnUi(() => Part("PART_ExitHotDesignButton").PerformClick());
		await session.WaitFor(() => !session.ViewModel.HotDesignActive);
	}

	/// <summary>A page of the app (its XAML comes with the app's assembly).</summary>
	private sealed class ShadowPage : Page;

	/// <summary>
	/// Yields the element itself first, then each parent up to the root.
	/// </summary>
	private static IEnumerable<DependencyObject> Ancestors(DependencyObject element)
	{
		for (var current = element; current is not null; current = VisualTreeHelper.GetParent(current))
		{
			yield return current;
		}
	}

	/// <summary>
	/// Depth-first walk in pre-order: each child comes before its own descendants, in child index
	/// order.
	/// </summary>
	private static IEnumerable<DependencyObject> Descendants(DependencyObject element)
		=> Enumerable.Range(0, VisualTreeHelper.GetChildrenCount(element)).Select(i => VisualTreeHelper.GetChild(element, i)).SelectMany(c => Descendants(c).Prepend(c));
}
