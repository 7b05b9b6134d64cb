using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Uno.UI.HotDesign.Client.Controls;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Windows.System;
using Xunit;
using static Uno.UI.HotDesign.Client.Tests.DesignerSession;

namespace Uno.UI.HotDesign.Client.Tests;

/// <summary>
/// The history of the designer's edits on the example's MainPage, undone and redone as the IDE and the tools ask (ApplyChangesFromHistoryMessage),
/// and the designer's keyboard shortcuts (undo and redo among them).
/// </summary>
public class UndoTests
{
	[Fact]
	public async Task Two_property_edits_are_undone_last_first_then_redone_in_the_file_and_the_live_app()
	{
		// Each test rewrites a copy in its own temporary directory, so edits never touch the
		// example's text and tests do not interfere.
		var path = Path.Combine(Directory.CreateTempSubdirectory("UndoTests").FullName, "MainPage.xaml");
		File.WriteAllText(path, ExampleMainPage);
		await using var session = await LaunchOnExampleMainPage(path);
		var tool = new TestTool(nameof(ChangeHistoryChangedMessage));
		var panel = (StackPanel)((Grid)((Page)session.AppContent).Content!).Children.Single();
		var (textBlock, textBox) = (panel.Children.OfType<TextBlock>().Single(), panel.Children.OfType<TextBox>().Single());
		var afterText = ExampleMainPage.Replace("Text=\"Hello from the sample app\"", "Text=\"Hi there\"");
		var afterBoth = afterText.Replace("Width=\"240\"", "Width=\"300\"");

		await Step(new ChangeMultiplePropertiesMessage([new(textBlock.ToElementIdentifier(), "Text", new SinglePropertyValue("Hi there"))]), afterText);
		await Step(new ChangeMultiplePropertiesMessage([new(textBox.ToElementIdentifier(), "Width", new SinglePropertyValue("300"))]), afterBoth);
		var history = await History(revert: 2, restore: 0);
		Assert.Equal(["ChangeMultipleProperties", "ChangeMultipleProperties"], history.RevertStack.Select(e => e.Description));
		Assert.Equal((300d, "Hi there"), await Live());

		// Undo: the last edit first, then the first; the file is each time as it was before the edit.
		await Step(new ApplyChangesFromHistoryMessage(history.RevertStack[1].Identifier, IsRevert: true), afterText);
		Assert.Equal((240d, "Hi there"), await Live());
		await Step(new ApplyChangesFromHistoryMessage(history.RevertStack[0].Identifier, IsRevert: true), ExampleMainPage);
		Assert.Equal((240d, "Hello from the sample app"), await Live());
		history = await History(revert: 0, restore: 2);

		// Redo: the first edit again, then the second with the Redo command of the designer's toolbar (its control panel follows the history).
		await Step(new ApplyChangesFromHistoryMessage(history.RestoreStack[1].Identifier, IsRevert: false), afterText);
		Assert.Equal((240d, "Hi there"), await Live());
		await History(revert: 1, restore: 1);
		var toolbar = await OnUi(() => Task.FromResult(Descendants(session.Host).OfType<ShellControlPanel>().Single().ViewModel!));
		// The command runs only once the toolbar's view model has seen the history; executing it
		// while CanRestore is still false would not redo.
		await session.WaitFor(() => toolbar is { CanRevert: true, CanRestore: true });
		await OnUi(() => toolbar.RestoreLastChangeCommand.Execute(null));
		Assert.Equal(afterBoth, await FileText(path, afterBoth));
		Assert.Equal((300d, "Hi there"), await Live());
		await History(revert: 2, restore: 0);
		// With nothing left to redo, the toolbar turns CanRestore off.
		await session.WaitFor(() => toolbar is { CanRevert: true, CanRestore: false });

		async Task Step(IHotDesignMessage message, string expected)
		{
			await OnUi(() => tool.Send(message));
			Assert.Equal(expected, await FileText(path, expected));
		}

		async Task<ChangeHistoryChangedMessage> History(int revert, int restore)
		{
			// Earlier history messages from intermediate steps may still be the latest, so this
			// waits until the last one has both expected stack sizes.
			await session.WaitFor(() => tool.Received.OfType<ChangeHistoryChangedMessage>().LastOrDefault() is { } last && last.RevertStack.Length == revert && last.RestoreStack.Length == restore);
			return tool.Received.OfType<ChangeHistoryChangedMessage>().Last();
		}

		Task<(double, string)> Live() => OnUi(() => Task.FromResult((textBox.Width, textBlock.Text)));
	}

	[Fact]
	public async Task Undoing_a_brush_edit_reloads_the_page_from_the_rewritten_file_and_the_next_edit_applies_to_that_text()
	{
		var path = Path.Combine(Directory.CreateTempSubdirectory("UndoTests").FullName, "MainPage.xaml");
		File.WriteAllText(path, ExampleMainPage);
		await using var session = await LaunchOnExampleMainPage(path);
		var tool = new TestTool(nameof(ChangeHistoryChangedMessage));
		var grid = (Grid)((Page)session.AppContent).Content!;
		var textBlock = ((StackPanel)grid.Children.Single()).Children.OfType<TextBlock>().Single();
		var hiThere = ExampleMainPage.Replace("Text=\"Hello from the sample app\"", "Text=\"Hi there\"");
		var red = hiThere.Replace("<Grid Background=\"White\">", "<Grid Background=\"Red\">");

		await Edit(textBlock, "Text", "Hi there", hiThere);
		await Edit(grid, "Background", "Red", red);
		// Both edits must be in the history before the undo takes RevertStack[1], the brush edit.
		await session.WaitFor(() => tool.Received.OfType<ChangeHistoryChangedMessage>().LastOrDefault()?.RevertStack.Length == 2);
		Assert.Equal(Colors.Red, await OnUi(() => Task.FromResult(((SolidColorBrush)grid.Background!).Color)));

		// Undone from the file as it was: the dev server hot reloads it and the page is built anew from it, white again and still saying "Hi there".
		await OnUi(() => tool.Send(new ApplyChangesFromHistoryMessage(tool.Received.OfType<ChangeHistoryChangedMessage>().Last().RevertStack[1].Identifier, IsRevert: true)));
		Assert.Equal(hiThere, await FileText(path, hiThere));
		// The reload builds a new Grid; the old reference keeps its red state, so the live element
		// is looked up again and must differ from it.
		await session.WaitFor(() => Live<Grid>() is { Background: SolidColorBrush { Color: var color } } reloaded && reloaded != grid && color == Colors.White);
		Assert.Equal("Hi there", await OnUi(() => Task.FromResult(Live<TextBlock>()!.Text)));

		// The next edit, on the new page, applies to the file's text as it is now.
		await Edit(Live<TextBlock>()!, "FontSize", "30", hiThere.Replace("FontSize=\"24\"", "FontSize=\"30\""));

		// Looks up the current MainPage each time, since the hot reload replaces it.
		T? Live<T>() where T : DependencyObject => session.Host.Find<MainPage>()?.Find<T>();

		async Task Edit(DependencyObject element, string property, string value, string expected)
		{
			await OnUi(() => tool.Send(new ChangeMultiplePropertiesMessage([new(element.ToElementIdentifier(), property, new SinglePropertyValue(value))])));
			Assert.Equal(expected, await FileText(path, expected));
		}
	}

	[Fact]
	public async Task The_shortcuts_pressed_in_the_app_reach_their_actions_through_the_host()
	{
		var path = Path.Combine(Directory.CreateTempSubdirectory("UndoTests").FullName, "MainPage.xaml");
		File.WriteAllText(path, ExampleMainPage);
		await using var session = await LaunchOnExampleMainPage(path);
		var tool = new TestTool(nameof(DesignerResponseMessage));
		var page = (Page)session.AppContent;
		var panel = (StackPanel)((Grid)page.Content!).Children.Single();
		var (textBlock, textBox) = (panel.Children.OfType<TextBlock>().Single(), panel.Children.OfType<TextBox>().Single());
		var (ctrl, ctrlShift) = (VirtualKeyHelper.ShortcutKey, VirtualKeyHelper.ShortcutKey | VirtualKeyModifiers.Shift);

		// Ctrl+Z undoes the last change, Ctrl+Y and Ctrl+Shift+Z redo it.
		var edited = ExampleMainPage.Replace("Width=\"240\"", "Width=\"300\"");
		await OnUi(() => tool.Send(new ChangeMultiplePropertiesMessage([new(textBox.ToElementIdentifier(), "Width", new SinglePropertyValue("300"))])));
		Assert.Equal(edited, await FileText(path, edited));
		// Undo, redo with Ctrl+Y, undo again, then redo with Ctrl+Shift+Z; the expected text
		// alternates and ends on the edit.
		foreach (var (key, modifiers, expected) in new[] { (VirtualKey.Z, ctrl, ExampleMainPage), (VirtualKey.Y, ctrl, edited), (VirtualKey.Z, ctrl, ExampleMainPage), (VirtualKey.Z, ctrlShift, edited) })
		{
			await Press(key, modifiers);
			Assert.Equal(expected, await FileText(path, expected));
		}
		// The last redo also leaves the live TextBox at width 300.
		Assert.Equal(300, textBox.Width);

		// The zoom (the zoom menu's shortcuts) and the size of the app.
		foreach (var (key, modifiers, zoom, autoFit) in new (VirtualKey, VirtualKeyModifiers, double?, bool)[] {
			(VirtualKey.Number1, ctrl, 100, false), (VirtualKey.Add, ctrl, 120, false), ((VirtualKey)189, ctrl, 100, false), (VirtualKey.Number2, ctrl, 200, false),
			(VirtualKey.NumberPad3, ctrl, 300, false), (VirtualKey.Number9, ctrl, null, true), (VirtualKey.Number9, ctrl, null, false), (VirtualKey.Number0, ctrl, null, true) })
		{
			// Ctrl+1 sets 100%, Ctrl++ 120%, the next key back to 100%, Ctrl+2 200%, numpad 3
			// 300%; Ctrl+9 turns auto fit on then off and Ctrl+0 turns it on. A null zoom skips
			// the zoom check.
			await Press(key, modifiers);
			await session.WaitFor(() => tool.Received.OfType<DesignerResponseMessage>().LastOrDefault() is { } state && state.AutoFit == autoFit && (zoom is null || state.Zoom == zoom));
		}
		await Press(VirtualKey.Number0, ctrlShift);
		// Ctrl+Shift+0 gives the app the window's size, Ctrl+Shift+1 the canvas's.
		await session.WaitFor(() => tool.Received.OfType<DesignerResponseMessage>().LastOrDefault() is { } state && (state.Width, state.Height) == (state.WindowWidth, state.WindowHeight));
		await Press(VirtualKey.Number1, ctrlShift);
		await session.WaitFor(() => tool.Received.OfType<DesignerResponseMessage>().LastOrDefault() is { } state && (state.Width, state.Height) == (state.CanvasWidth, state.CanvasHeight));

		// The panels and the design mode.
		foreach (var (key, panels) in new[] { (VirtualKey.A, VisiblePanel.None), (VirtualKey.T, VisiblePanel.Toolbox), (VirtualKey.E, VisiblePanel.Toolbox | VisiblePanel.Elements), (VirtualKey.P, VisiblePanel.All), (VirtualKey.A, VisiblePanel.None) })
		{
			// Ctrl+Shift+A yields None both at the start and from All; T, E and P each add to the
			// previous set, P reaching All.
			await Press(key, ctrlShift);
			Assert.Equal(panels, session.ViewModel.VisiblePanels);
		}
		// Ctrl+Shift+D toggles design mode, which starts on.
		await Press(VirtualKey.D, ctrlShift);
		Assert.False(session.ViewModel.DesignMode);
		await Press(VirtualKey.D, ctrlShift);
		Assert.True(session.ViewModel.DesignMode);

		// Shift+Enter selects the parent of the selected element; Delete deletes the selected elements (from the page's file).
		await OnUi(() => tool.Send(new SelectElementsMessage(true, textBox.ToElementIdentifier())));
		await session.WaitFor(() => session.Host.CurrentSelection.SingleOrDefault()?.Element == textBox);
		// Shift+Enter moves the selection from the TextBox to its StackPanel.
		await Press(VirtualKey.Enter, VirtualKeyModifiers.Shift);
		await session.WaitFor(() => session.Host.CurrentSelection.SingleOrDefault()?.Element == panel);
		await OnUi(() => tool.Send(new SelectElementsMessage(true, textBox.ToElementIdentifier(), panel.Children.OfType<Button>().Single().ToElementIdentifier())));
		await session.WaitFor(() => session.Host.CurrentSelection.Count == 2);
		await Press(VirtualKey.Delete, VirtualKeyModifiers.None);
		// Starts from edited, since the last redo left width 300; each deleted line goes with its
		// tabs and newline.
		var deleted = edited.Replace("\t\t\t<TextBox x:Name=\"NameBox\" PlaceholderText=\"Your name\" Width=\"300\" HorizontalAlignment=\"Left\" />\n", "")
			.Replace("\t\t\t<Button x:Name=\"GreetButton\" Content=\"Greet\" />\n", "");
		Assert.Equal(deleted, await FileText(path, deleted));

		// A key pressed in the app bubbles up to the designer's host, whose keyboard accelerators apply the shortcut.
		Task Press(VirtualKey key, VirtualKeyModifiers modifiers) => OnUi(() => textBlock.RaiseEvent(UIElement.KeyDownEvent, new KeyRoutedEventArgs(key, modifiers)));
	}
}
