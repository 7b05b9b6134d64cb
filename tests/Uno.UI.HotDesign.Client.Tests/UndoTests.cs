using Microsoft.UI.Xaml.Controls;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Xunit;
using static Uno.UI.HotDesign.Client.Tests.DesignerSession;

namespace Uno.UI.HotDesign.Client.Tests;

/// <summary>The history of the designer's edits on the example's MainPage: undone and redone as the IDE and the tools ask (ApplyChangesFromHistoryMessage), and from the keyboard.</summary>
public class UndoTests
{
	[Fact]
	public async Task Two_property_edits_are_undone_last_first_then_redone_in_the_file_and_the_live_app()
	{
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

		// Redo: the first edit again, then the second.
		await Step(new ApplyChangesFromHistoryMessage(history.RestoreStack[1].Identifier, IsRevert: false), afterText);
		Assert.Equal((240d, "Hi there"), await Live());
		history = await History(revert: 1, restore: 1);
		await Step(new ApplyChangesFromHistoryMessage(history.RestoreStack[0].Identifier, IsRevert: false), afterBoth);
		Assert.Equal((300d, "Hi there"), await Live());
		await History(revert: 2, restore: 0);

		async Task Step(IHotDesignMessage message, string expected)
		{
			await OnUi(() => tool.Send(message));
			Assert.Equal(expected, await FileText(path, expected));
		}

		async Task<ChangeHistoryChangedMessage> History(int revert, int restore)
		{
			await session.WaitFor(() => tool.Received.OfType<ChangeHistoryChangedMessage>().LastOrDefault() is { } last && last.RevertStack.Length == revert && last.RestoreStack.Length == restore);
			return tool.Received.OfType<ChangeHistoryChangedMessage>().Last();
		}

		Task<(double, string)> Live() => OnUi(() => Task.FromResult((textBox.Width, textBlock.Text)));
	}
}
