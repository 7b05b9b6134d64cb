/*
 * Drives the designer the way the toolbox, element tree, canvas and property grid do, by sending
 * messages through a TestTool or raising pointer and drag events on the overlay, then checks both
 * the live tree of the example MainPage and the page's XAML file. Each test writes the example
 * page into a fresh temp folder, launches a DesignerSession on that copy, and runs every send or
 * event raise on the UI thread via OnUi. Live changes are awaited with session.WaitFor. Each
 * expected file text is the example page with one edit: a line inserted, swapped or removed, or a
 * tag expanded.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Windows.Foundation;
using Xunit;
using static Uno.UI.HotDesign.Client.Tests.DesignerSession;

namespace Uno.UI.HotDesign.Client.Tests;

/// <summary>
/// Adding, moving and deleting elements as the toolbox, the tree and the Delete command ask it (AddElementMessage, MoveElementsMessage,
/// DeleteElementMessage through the designer's message handler), on the example's MainPage: the live tree and the page's file.
/// </summary>
public sealed class AddMoveDeleteTests
{
	[Fact]
	public async Task A_Button_added_to_the_root_Grid_moved_before_its_first_child_then_deleted_changes_the_live_tree_and_the_file_each_time()
	{
		// Each test copies the example into a temp folder of its own, so the file edits of one
		// test do not meet another's.
		var path = Path.Combine(Directory.CreateTempSubdirectory("AddMoveDeleteTests").FullName, "MainPage.xaml");
		File.WriteAllText(path, ExampleMainPage);
		await using var session = await LaunchOnExampleMainPage(path);
		var grid = (Grid)((Page)session.AppContent).Content!;
		// This tool is built with no type names, and this test reads nothing from its received
		// messages.
		var tool = new TestTool();
		// The Grid starts with one child, the StackPanel, which the move and delete steps below
		// compare against.
		var panel = grid.Children.Single();

		// Dropped from the toolbox at the end of the Grid: the new Button is in the app, in the file, and selected.
		await OnUi(() => tool.Send(new AddElementMessage(grid.ToElementIdentifier(), null, "<Button Content=\"New\" />", new Dictionary<string, string>(), -1)));
		// Index -1 appends, so the new Button is the Grid's second child, after the StackPanel.
		await session.WaitFor(() => grid.Children.Count == 2 && session.Host.CurrentSelection.Count == 1);
		var button = Assert.IsType<Button>(grid.Children[1]);
		Assert.Equal("New", button.Content);
		Assert.Same(button, session.Host.CurrentSelection.Single().Element);
		// The Button line goes right after the StackPanel's closing tag, at the two-tab indent of
		// the Grid's children.
		var added = ExampleMainPage.Replace("\t\t</StackPanel>\n", "\t\t</StackPanel>\n\t\t<Button Content=\"New\" />\n");
		Assert.Equal(added, await FileText(path, added));

		// Dragged in the tree before the Grid's first child.
		var gridId = new ElementIdentifierWithPath(grid.ToElementIdentifier());
		// Both paths are relative to the Grid: index 1 names the Button as the source, and index 0
		// is the drop slot before the StackPanel.
		await OnUi(() => tool.Send(new MoveElementsMessage([gridId + new ElementSelectionPath(index: 1)], gridId + new ElementSelectionPath(index: 0))));
		await session.WaitFor(() => grid.Children[0] == button);
		Assert.Equal([button, panel], grid.Children);
		// In the file, the Button line now sits just above the StackPanel's opening tag.
		var moved = ExampleMainPage.Replace("\t\t<StackPanel", "\t\t<Button Content=\"New\" />\n\t\t<StackPanel");
		Assert.Equal(moved, await FileText(path, moved));

		// Deleted: gone from the app and the file, and its parent is selected.
		await OnUi(() => tool.Send(new DeleteElementMessage(button.ToElementIdentifier())));
		await session.WaitFor(() => grid.Children.Count == 1);
		Assert.Same(panel, grid.Children.Single());
		// After the add and the move, the delete brings the file back to the example text exactly.
		Assert.Equal(ExampleMainPage, await FileText(path, ExampleMainPage));
		// SingleOrDefault keeps the wait from throwing while the selection holds zero or several
		// items.
		await session.WaitFor(() => session.Host.CurrentSelection.SingleOrDefault()?.Element == grid);
	}

	[Fact]
	public async Task The_toolboxs_CheckBox_dropped_on_a_panel_is_added_with_its_design_time_content_and_written_without_it()
	{
		var path = Path.Combine(Directory.CreateTempSubdirectory("AddMoveDeleteTests").FullName, "MainPage.xaml");
		File.WriteAllText(path, ExampleMainPage);
		await using var session = await LaunchOnExampleMainPage(path);
		var panel = (StackPanel)((Grid)((Page)session.AppContent).Content!).Children.Single();
		// Built with the response type's name; the wait below treats the first received message as
		// the toolbox answer.
		var tool = new TestTool(nameof(ToolboxItemsResponseMessage));
		await OnUi(() => tool.Send(new ToolboxItemsRequestMessage(RequestIsFromTool: true)));
		await session.WaitFor(() => tool.Received.Count > 0);
		var item = tool.Received.OfType<ToolboxItemsResponseMessage>().Single().Items.Single(i => i.TypeName == nameof(CheckBox));

		// As the canvas drop sends it: the item's XAML (<CheckBox d:Content="CheckBox" />) and namespaces.
		await OnUi(() => tool.Send(new AddElementMessage(panel.ToElementIdentifier(), null, item.Xaml!, item.XamlNamespaces!, -1)));

		// The StackPanel held a TextBlock, a TextBox and a Button, so the appended CheckBox is the
		// fourth child, at index 3.
		await session.WaitFor(() => panel.Children.Count == 4);
		Assert.Equal("CheckBox", Assert.IsType<CheckBox>(panel.Children[3]).Content);
		// The live CheckBox shows the design-time Content, but the written line is a bare
		// <CheckBox /> at the panel's three-tab indent.
		var added = ExampleMainPage.Replace("\t\t\t<Button x:Name=\"GreetButton\" Content=\"Greet\" />\n", "\t\t\t<Button x:Name=\"GreetButton\" Content=\"Greet\" />\n\t\t\t<CheckBox />\n");
		Assert.Equal(added, await FileText(path, added));
	}

	[Fact]
	public async Task An_element_dragged_on_the_canvas_below_its_next_sibling_lands_right_after_it_live_and_in_the_file()
	{
		var path = Path.Combine(Directory.CreateTempSubdirectory("AddMoveDeleteTests").FullName, "MainPage.xaml");
		File.WriteAllText(path, ExampleMainPage);
		await using var session = await LaunchOnExampleMainPage(path);
		var panel = (StackPanel)((Grid)((Page)session.AppContent).Content!).Children.Single();
		var (textBlock, nameBox, button) = (panel.Children[0], panel.Children[1], panel.Children[2]);
		// The drag runs on the designer's overlay canvas, found by name among the host's
		// descendants, not on the app's elements.
		var overlay = await OnUi(() => Task.FromResult(Descendants(session.Host).OfType<Canvas>().Single(c => c.Name == "PART_OverlayBackground")));

		// Pressed on the TextBlock, dragged, and dropped on the lower half of the TextBox: it goes between the TextBox and the Button.
		var start = await OnUi(() => Task.FromResult(textBlock.TransformToVisual(null).TransformPoint(new Point(10, 10))));
		// Both points are in root coordinates: the press lands 10,10 inside the TextBlock, and the
		// drop lands 2 px above the TextBox's bottom edge, in its lower half.
		var drop = await OnUi(() => Task.FromResult(nameBox.TransformToVisual(null).TransformPoint(new Point(10, ((FrameworkElement)nameBox).ActualHeight - 2))));
		await OnUi(() =>
		{
			// The pointer then moves 20 px right and 20 px down from the press point.
			overlay.RaiseEvent(UIElement.PointerPressedEvent, new PointerRoutedEventArgs(start));
			overlay.RaiseEvent(UIElement.PointerMovedEvent, new PointerRoutedEventArgs(new Point(start.X + 20, start.Y + 20)));
		});
		await OnUi(() => overlay.RaiseEvent(UIElement.DragOverEvent, new DragEventArgs(drop)));
		// DragOver alone already moves the TextBlock to index 1 in the live panel, before Drop is
		// raised.
		await session.WaitFor(() => panel.Children[1] == textBlock);
		await OnUi(() => overlay.RaiseEvent(UIElement.DropEvent, new DragEventArgs(drop)));

		Assert.Equal([nameBox, textBlock, button], panel.Children);
		var lines = ExampleMainPage.Split('\n');
		// Indices 5 and 6 of the split page are the TextBlock and TextBox lines. The expected file
		// keeps indices 0 to 4 and 7 onward and swaps those two.
		var moved = string.Join('\n', lines[..5].Concat([lines[6], lines[5]]).Concat(lines[7..]));
		Assert.Equal(moved, await FileText(path, moved));
	}

	[Fact]
	public async Task A_MenuFlyout_added_to_a_Buttons_Flyout_sets_it_live_and_in_the_file()
	{
		var path = Path.Combine(Directory.CreateTempSubdirectory("AddMoveDeleteTests").FullName, "MainPage.xaml");
		File.WriteAllText(path, ExampleMainPage);
		await using var session = await LaunchOnExampleMainPage(path);
		var button = ((StackPanel)((Grid)((Page)session.AppContent).Content!).Children.Single()).Children.OfType<Button>().Single();

		// As the property grid adds a new value of its type to the Flyout property.
		var flyout = new ElementIdentifierWithPath(button.ToElementIdentifier()) + new ElementSelectionPath(propertyName: new PropertyName("Flyout"));
		var tool = new TestTool(nameof(UserInformationMessage), nameof(ChangeHistoryChangedMessage));
		// TypeOnlyPropertyValue gives only the type, so a new empty MenuFlyout becomes the
		// property's value.
		await OnUi(() => tool.Send(new AddPropertyElementMessage(flyout, TypeOnlyPropertyValue.Create(typeof(MenuFlyout)))));

		await session.WaitFor(() => button.Flyout is MenuFlyout);
		// The self-closing Button tag opens into a Button.Flyout property element holding
		// <MenuFlyout/>, with no space before the slash.
		var added = ExampleMainPage.Replace("\t\t\t<Button x:Name=\"GreetButton\" Content=\"Greet\" />\n",
			"\t\t\t<Button x:Name=\"GreetButton\" Content=\"Greet\">\n\t\t\t\t<Button.Flyout>\n\t\t\t\t\t<MenuFlyout/>\n\t\t\t\t</Button.Flyout>\n\t\t\t</Button>\n");
		Assert.Equal(added, await FileText(path, added));
		// The revert stack must hold exactly one entry, the record of this add, before the next
		// step.
		await session.WaitFor(() => tool.Received.OfType<UserInformationMessage>().Any() && tool.Received.OfType<ChangeHistoryChangedMessage>().LastOrDefault()?.RevertStack.Length == 1);
		Assert.Equal("MenuFlyout added to Button.Flyout.", tool.Received.OfType<UserInformationMessage>().Single().Message);

		// An item into the menu's Items (declared IList<MenuFlyoutItemBase>), with the path the element tree gives the flyout.
		var menu = (MenuFlyout)button.Flyout!;
		// The path has three segments: the Button, then the MenuFlyout reached through Flyout,
		// then that menu's Items property.
		var items = new ElementIdentifierWithPath(button.ToElementIdentifier()) + new ElementSelectionPath(menu.ToElementIdentifier(), new PropertyName("Flyout")) + new ElementSelectionPath(propertyName: new PropertyName("Items"));
		await OnUi(() => tool.Send(new AddPropertyElementMessage(items, TypeOnlyPropertyValue.Create(typeof(MenuFlyoutItem)))));
		await session.WaitFor(() => menu.Items.Count == 1 && menu.Items[0] is MenuFlyoutItem);
		var withItem = added.Replace("<MenuFlyout/>", "<MenuFlyout>\n\t\t\t\t\t\t<MenuFlyoutItem />\n\t\t\t\t\t</MenuFlyout>");
		Assert.Equal(withItem, await FileText(path, withItem));
		await session.WaitFor(() => tool.Received.OfType<ChangeHistoryChangedMessage>().LastOrDefault()?.RevertStack.Length == 2);
		// With two entries, index 1 is the item add: reverting it empties Items, while index 0
		// stays the flyout add.
		await OnUi(() => tool.Send(new ApplyChangesFromHistoryMessage(tool.Received.OfType<ChangeHistoryChangedMessage>().Last().RevertStack[1].Identifier, IsRevert: true)));
		await session.WaitFor(() => menu.Items.Count == 0);
		// After the revert, the empty menu is written as <MenuFlyout /> with a space, not as the
		// earlier <MenuFlyout/>.
		var closed = added.Replace("<MenuFlyout/>", "<MenuFlyout />");
		Assert.Equal(closed, await FileText(path, closed));
		await session.WaitFor(() => tool.Received.OfType<ChangeHistoryChangedMessage>().LastOrDefault()?.RevertStack.Length == 1);

		// Undone as the designer's Undo asks it: the flyout is gone, live and from the file.
		await OnUi(() => tool.Send(new ApplyChangesFromHistoryMessage(tool.Received.OfType<ChangeHistoryChangedMessage>().Last().RevertStack[0].Identifier, IsRevert: true)));
		Assert.Equal(ExampleMainPage, await FileText(path, ExampleMainPage));
		await session.WaitFor(() => button.Flyout is null);
	}

	[Fact]
	public async Task Deleting_an_element_that_is_no_longer_there_reports_the_dev_server_failure_and_changes_nothing()
	{
		var path = Path.Combine(Directory.CreateTempSubdirectory("AddMoveDeleteTests").FullName, "MainPage.xaml");
		File.WriteAllText(path, ExampleMainPage);
		await using var session = await LaunchOnExampleMainPage(path);
		var tool = new TestTool(nameof(UserInformationMessage));
		var panel = (StackPanel)((Grid)((Page)session.AppContent).Content!).Children.Single();
		// The identifier is taken once and reused, so the second delete targets an element that is
		// already removed.
		var id = panel.Children.OfType<Button>().Single().ToElementIdentifier();
		await OnUi(() => tool.Send(new DeleteElementMessage(id)));
		var deleted = ExampleMainPage.Replace("\t\t\t<Button x:Name=\"GreetButton\" Content=\"Greet\" />\n", "");
		Assert.Equal(deleted, await FileText(path, deleted));

		await OnUi(() => tool.Send(new DeleteElementMessage(id)));

		await session.WaitFor(() => tool.Received.OfType<UserInformationMessage>().Any(m => m.Message.StartsWith("The dev server failed: ")));
		// The failure text names the element by its ShadowIdentifier.
		Assert.Contains($"Could not find the element '{id.ShadowIdentifier}'", tool.Received.OfType<UserInformationMessage>().Last().Message);
		// Only the first delete produced a message ending in " deleted."; the failed one added
		// none.
		Assert.Equal(["Button deleted."], tool.Received.OfType<UserInformationMessage>().Select(m => m.Message).Where(m => m.EndsWith(" deleted.")));
		Assert.Equal([typeof(TextBlock), typeof(TextBox)], panel.Children.Select(c => c.GetType()));
		// Read directly with no wait: the file already matched after the first delete and must
		// still match.
		Assert.Equal(deleted, File.ReadAllText(path));
	}
}
