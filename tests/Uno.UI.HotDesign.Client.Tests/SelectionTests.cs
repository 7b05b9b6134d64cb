/*
 * Drives a designer session over a live page and checks how hover, selection and context-menu
 * adornments, the element and scope trees, and visibility toggles respond to pointer input and to
 * tool messages. Each test builds its page on the UI thread, launches a session, makes a TestTool
 * with the names of the message types it waits on, and sends messages through it inside OnUi. The
 * test then awaits session.WaitFor on the tool's Received list, the host's CurrentSelection or an
 * element's state before asserting. Raise, Bounds and Adornments all work in window coordinates or
 * over the host's visual tree, which they walk with Descendants.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using Uno.UI.HotDesign.Client.Adorners;
using Uno.UI.HotDesign.Client.Controls;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Windows.Foundation;
using Xunit;
using static Uno.UI.HotDesign.Client.Tests.DesignerSession;

namespace Uno.UI.HotDesign.Client.Tests;

/// <summary>
/// The designer's selection of the app's elements and its elements tree, on the example's MainPage (a Grid holding a StackPanel, Padding 24,
/// of a TextBlock, the TextBox "NameBox" and the Button "GreetButton"), loaded from its XAML source as the app loads it.
/// </summary>
public class SelectionTests
{
	[Fact]
	public async Task A_press_over_an_element_selects_it_for_the_tools_and_the_adorners_and_a_right_press_opens_its_context_menu()
	{
		// Every step that builds or touches elements, or sends a tool message, runs inside OnUi,
		// as this construction does.
		var page = await OnUi(() => Task.FromResult(new MainPage()));
		await using var session = await Launch(page);
		var tool = new TestTool(nameof(SelectedElementsResponseMessage));
		await OnUi(() => tool.Send(new RegisterToolRequestMessage(Guid.NewGuid(), Tools.PropertyGrid)));
		// Children.Single fails unless the page's Grid holds exactly one child, which is the
		// StackPanel the later "Select parent" step must reach.
		var panel = (StackPanel)((Grid)page.Content).Children.Single();
		var nameBox = (TextBox)page.FindName("NameBox")!;

		// Hovering highlights the element under the pointer, a press selects it.
		await OnUi(() => Raise(session, UIElement.PointerMovedEvent, nameBox));
		// Adornments collects every Adornment in the host's tree, so this equality also fails if
		// any second adornment is present after the hover.
		Assert.Equal([(nameBox, AdornmentType.Hover)], await Adornments(session));
		await OnUi(() =>
		{
			// Press and release are raised one after the other in the same UI call, both over the
			// centre of NameBox.
			Raise(session, UIElement.PointerPressedEvent, nameBox);
			Raise(session, UIElement.PointerReleasedEvent, nameBox);
		});
		// The wait ends only on a response that lists at least one element; a response with an
		// empty selection does not satisfy it.
		await session.WaitFor(() => tool.Received.OfType<SelectedElementsResponseMessage>().Any(m => m.SelectedElements.Length > 0));
		Assert.Equal([nameBox], session.Host.CurrentSelection.Select(s => s.Element));
		// Assert.Single on the newest response requires NameBox to be the only selected element;
		// its identifier must match nameBox.ToElementIdentifier(), and its assigned name must
		// match the x:Name.
		var selected = Assert.Single(tool.Received.OfType<SelectedElementsResponseMessage>().Last().SelectedElements);
		Assert.Equal((nameBox.ToElementIdentifier(), "NameBox"), (selected.ElementIdentifier.Id, selected.AssignedName));
		// After the click, the hover adornment is gone and NameBox carries a Default adornment
		// instead.
		Assert.Equal([(nameBox, AdornmentType.Default)], await Adornments(session));

		// A right press opens the element's context menu; its "Select parent" selects the StackPanel, whose adornment shows its padding.
		await OnUi(() => Raise(session, UIElement.RightTappedEvent, nameBox));
		// The flyout is searched under the host's parent rather than under the host itself, and
		// exactly one MenuFlyoutPresenter must be found there.
		var menu = await OnUi(() => Task.FromResult(Descendants(VisualTreeHelper.GetParent(session.Host)!).OfType<MenuFlyoutPresenter>().Single()));
		await OnUi(() => menu.Items.OfType<MenuFlyoutItem>().Single(i => i.Text == "Select parent").RaiseEvent(UIElement.TappedEvent, new TappedRoutedEventArgs(default)));
		await session.WaitFor(() => session.Host.CurrentSelection.Any(s => s.Element == panel));
		await OnUi(() =>
		{
			// The panel's adornment is picked out by the AdornedElement of its view model.
			var adornment = Descendants(session.Host).OfType<Adornment>().Single(a => ((AdornmentViewModel)a.DataContext).AdornedElement == panel);
			var viewModel = (AdornmentViewModel)adornment.DataContext;
			// Both rectangles are in window coordinates, so the adornment must cover the panel
			// exactly. The expected padding of 24 on every side is the StackPanel's Padding, and
			// its margin is expected to be zero.
			Assert.Equal(Bounds(panel), Bounds(adornment));
			Assert.Equal((new Thickness(24), new Thickness(0)), (viewModel.PaddingAdornmentVM.Original.Thickness, viewModel.MarginAdornmentVM.Original.Thickness));
		});
	}

	[Fact]
	public async Task The_tree_lists_the_page_elements_in_order_and_a_tool_selects_and_hides_them_in_the_running_app()
	{
		var page = await OnUi(() => Task.FromResult(new MainPage()));
		await using var session = await Launch(page);
		var tool = new TestTool(nameof(HierarchyResponseMessage), nameof(SelectedElementsResponseMessage));
		await OnUi(() => tool.Send(new RegisterToolRequestMessage(Guid.NewGuid(), Tools.HierarchyEditor)));
		// No HierarchyRequestMessage is sent before this wait; the first tree response has to
		// follow the registration alone.
		await session.WaitFor(() => tool.Received.OfType<HierarchyResponseMessage>().Any());

		var tree = tool.Received.OfType<HierarchyResponseMessage>().First();
		// Only element items are kept, in tree order: the page, the Grid, the StackPanel, then its
		// three children.
		var elements = tree.Root!.VisibleDescendants(i => i.ItemType == HierarchyItemType.Element).ToArray();
		Assert.Equal(
			[("MainPage", "", "1:2"), ("Grid", "", "4:3"), ("StackPanel", "", "5:4"), ("TextBlock", "", "6:5"), ("TextBox", "NameBox", "7:5"), ("Button", "GreetButton", "8:5")],
			elements.Select(e => (e.DisplayName, e.ElementName, e.ElementIdentifier!.ShadowIdentifier!.Split('#')[1])));
		// The page holds no UserControl, so its scope, named "[MainPage]", has no child scopes.
		Assert.Equal((ScopeType.UserControl, "[MainPage]", 0), (tree.ScopeRoot!.ScopeType, tree.ScopeRoot.DisplayName, tree.ScopeRoot.Children.Count));

		// The tree selects an element by its path from the page.
		var nameBox = elements.Single(e => e.ElementName == "NameBox");
		// The selection request carries the item's identifier with its path, taken from the tree
		// response rather than from the live element.
		await OnUi(() => tool.Send(new SelectElementsMessage(true, nameBox.ElementIdentifierWithPath!)));
		await session.WaitFor(() => tool.Received.OfType<SelectedElementsResponseMessage>().Any(m => m.SelectedElements.Length > 0));
		// The last framework element of each selection entry must be the page's own NameBox
		// instance.
		Assert.Equal([page.FindName("NameBox")], session.Host.CurrentSelection.Select(s => s.LastFrameworkElement()));

		// The eye of the tree hides the button in the running app only: no file is written, the tree shows it collapsed.
		var button = (Button)page.FindName("GreetButton")!;
		await OnUi(() => tool.Send(new ToggleVisibilityMessage(button.ToElementIdentifier())));
		// Waiting on the live Button's Visibility shows that the toggle reached the running app.
		await session.WaitFor(() => button.Visibility == Visibility.Collapsed);
		// A second tree is requested with FlushCache set. The wait is for a second response, since
		// the first one arrived after registration.
		await OnUi(() => tool.Send(new HierarchyRequestMessage(RequestIsFromTool: true, FlushCache: true)));
		await session.WaitFor(() => tool.Received.OfType<HierarchyResponseMessage>().Count() > 1);
		// The newest tree is searched with no filter on item type, so the button must be absent
		// from every visible item.
		Assert.DoesNotContain(tool.Received.OfType<HierarchyResponseMessage>().Last().Root!.VisibleDescendants(_ => true), i => i.ElementName == "GreetButton");
		Assert.Empty(session.Received("UpdateFile"));
	}

	[Fact]
	public async Task Selecting_an_element_that_is_no_longer_in_the_app_keeps_the_selection_and_tells_the_user()
	{
		var page = await OnUi(() => Task.FromResult(new MainPage()));
		await using var session = await Launch(page);
		// This tool sends no registration; it only watches for UserInformationMessage.
		var tool = new TestTool(nameof(UserInformationMessage));
		var panel = (StackPanel)((Grid)page.Content).Children.Single();
		var (textBlock, nameBox) = (panel.Children[0], (TextBox)panel.Children[1]);
		// The TextBlock is selected directly through the host, so a selection exists before the
		// stale request arrives.
		await OnUi(() => session.Host.SelectElement((TextBlock)textBlock));

		// The tool still shows the text box the app no longer has.
		await OnUi(() => panel.Children.Remove(nameBox));
		await OnUi(() => tool.Send(new SelectElementsMessage(true, nameBox.ToElementIdentifier())));

		// The request must produce NothingFoundWithFilteringForXamlUpdate, while the earlier
		// TextBlock selection stays the only one.
		await session.WaitFor(() => tool.Received.OfType<UserInformationMessage>().Any(m => m.Message == PredefinedMessages.NothingFoundWithFilteringForXamlUpdate));
		Assert.Equal([textBlock], session.Host.CurrentSelection.Select(s => s.Element));
	}

	[Fact]
	public async Task The_scope_tree_leads_into_a_user_control_of_the_page_and_back_out()
	{
		var page = await OnUi(() => Task.FromResult(new ScopePage()));
		await using var session = await Launch(page);
		var tool = new TestTool(nameof(HierarchyResponseMessage));
		// The hierarchy is requested directly, with no tool registration before it.
		await OnUi(() => tool.Send(new HierarchyRequestMessage(RequestIsFromTool: true, FlushCache: true)));
		await session.WaitFor(() => tool.Received.Any());
		// The first message received is cast to a hierarchy response; any other type arriving
		// first fails the cast.
		var scopes = ((HierarchyResponseMessage)tool.Received[0]).ScopeRoot!;
		// ScopePage holds a single user control, so the scope root has exactly one child, shown as
		// its name and then its type in brackets.
		var badge = Assert.Single(scopes.Children);
		Assert.Equal((ScopeType.UserControl, "Badge - [Badge]"), (badge.ScopeType, badge.DisplayName));
		var editors = session.ViewModel.AppModeManager.CurrentEditorsManager;

		// Sending the scope root with the badge as its only child enters the badge. Sending it
		// again with no children leads back to the page.
		await OnUi(() => tool.Send(new ChangeScopeMessage(scopes with { Children = [badge] })));
		// Entering the badge shows as the current editor switching to InPlaceUserControl overlay
		// mode, after which the badge found on the page is the root element.
		await session.WaitFor(() => editors.CurrentItem.OverlayMode == OverlayMode.InPlaceUserControl);
		Assert.Same(page.FindName("Badge"), session.ViewModel.AppModeManager.GetRootElement());

		await OnUi(() => tool.Send(new ChangeScopeMessage(scopes with { Children = [] })));
		// Leaving the badge brings the count down to one editor and makes the page the root
		// element again.
		await session.WaitFor(() => editors.EditorsCount == 1);
		Assert.Same(page, session.ViewModel.AppModeManager.GetRootElement());
	}

	[Fact]
	public async Task The_scope_tree_of_a_window_content_that_is_no_scope_itself_holds_each_of_its_user_controls()
	{
		// Inline XAML gets shadow ids under the name ScopeGrid.xaml before parsing, so the window
		// content is a Grid rather than a user control.
		var grid = await OnUi(() => Task.FromResult((Grid)XamlReader.Load(XamlReader.AddShadowIds("""
			<Grid xmlns="http://schemas.microsoft.com/winfx/2006/xaml/presentation" xmlns:x="http://schemas.microsoft.com/winfx/2006/xaml" xmlns:local="using:Uno.UI.HotDesign.Client.Tests">
				<local:Badge x:Name="First" />
				<local:Badge x:Name="Second" />
			</Grid>
			""", "ScopeGrid.xaml"))));
		await using var session = await Launch(grid);
		var tool = new TestTool(nameof(HierarchyResponseMessage));
		await OnUi(() => tool.Send(new HierarchyRequestMessage(RequestIsFromTool: true, FlushCache: true)));
		await session.WaitFor(() => tool.Received.Any());

		var scopes = ((HierarchyResponseMessage)tool.Received[0]).ScopeRoot!;
		// Each Badge becomes its own child scope, in document order, named by its x:Name followed
		// by its type.
		Assert.Equal(["First - [Badge]", "Second - [Badge]"], scopes.Children.Select(c => c.DisplayName));
	}

	/// <summary>Raises a pointer event on the designer overlay, over the middle of <paramref name="element"/>, as the input arrives there (at a window position).</summary>
	private static void Raise(DesignerSession session, RoutedEvent routedEvent, FrameworkElement element)
	{
		// TransformToVisual(null) maps the element's centre to window coordinates. For example, a
		// 200 by 32 element placed at 40,60 gives the point 140,76.
		var point = element.TransformToVisual(null).TransformPoint(new Point(element.ActualWidth / 2, element.ActualHeight / 2));
		// The event goes to the single overlay canvas named PART_OverlayBackground, not to the
		// element, and Single fails if there is not exactly one.
		var overlay = Descendants(session.Host).OfType<Canvas>().Single(c => c.Name == "PART_OverlayBackground");
		// Only RightTappedEvent gets RightTappedRoutedEventArgs; moved, pressed and released
		// events all get PointerRoutedEventArgs at the same point.
		overlay.RaiseEvent(routedEvent, routedEvent == UIElement.RightTappedEvent ? new RightTappedRoutedEventArgs(point) : new PointerRoutedEventArgs(point));
	}

	/// <summary>The elements the adornments of the designer show, with their kind of adornment.</summary>
	private static Task<(FrameworkElement?, AdornmentType)[]> Adornments(DesignerSession session)
		=> OnUi(() => Task.FromResult(Descendants(session.Host).OfType<Adornment>().Select(a => (AdornmentViewModel)a.DataContext).Select(a => (a.AdornedElement, a.AdornmentType)).ToArray()));

	/// <summary>
	/// Bounds gives the element's rectangle in window coordinates, so two elements compare equal
	/// only when they cover the same window area.
	/// </summary>
	private static Rect Bounds(FrameworkElement element) => element.TransformToVisual(null).TransformBounds(new Rect(0, 0, element.ActualWidth, element.ActualHeight));

	private static IEnumerable<DependencyObject> Descendants(DependencyObject element)
		=> Enumerable.Range(0, VisualTreeHelper.GetChildrenCount(element)).Select(i => VisualTreeHelper.GetChild(element, i)).SelectMany(c => Descendants(c).Prepend(c));

	/// <summary>A page of the app holding a user control (Pages/ScopePage.xaml).</summary>
	private sealed class ScopePage : Page
	{
		/// <summary>
		/// LoadComponent fills this page from the XAML at that app URI; the constructor builds
		/// nothing else.
		/// </summary>
		public ScopePage() => Application.LoadComponent(this, new Uri("ms-appx:///Pages/ScopePage.xaml"));
	}

	/// <summary>The example's MainPage, loaded as the example loads it (its XAML source comes with the assembly, named by its full path).</summary>
	private sealed class MainPage : Page
	{
		public MainPage() => Application.LoadComponent(this, new Uri("ms-appx:///MainPage.xaml"));
	}
}

/// <summary>A user control of the app.</summary>
public sealed partial class Badge : UserControl
{
	/// <summary>
	/// The content is set in code with no XAML, so a Badge's whole visual is a single TextBlock.
	/// </summary>
	public Badge() => Content = new TextBlock { Text = "New" };
}
