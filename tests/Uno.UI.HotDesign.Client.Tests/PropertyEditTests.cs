using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Xaml;
using Uno.UI.HotDesign.Xaml.Values;
using Xunit;
using static Uno.UI.HotDesign.Client.Tests.DesignerSession;

namespace Uno.UI.HotDesign.Client.Tests;

/// <summary>
/// The property grid's edits (ChangeMultiplePropertiesMessage), sent to the designer as the property grid sends them, on the example's MainPage:
/// the live elements change, and so does the page's XAML file on disk, as the dev server writes it.
/// </summary>
public sealed class PropertyEditTests
{
	/// <summary>
	/// xUnit creates a new instance of the class for each test, so every test starts with an empty
	/// Received list on this tool.
	/// </summary>
	private readonly TestTool _tools = new(nameof(UndoChangeRequestMessage), nameof(UserInformationMessage));

	[Fact]
	public async Task Setting_a_TextBlock_Text_and_a_Grid_Background_changes_the_live_elements_and_only_those_attributes_in_the_file()
	{
		var path = CopyOfMainPage();
		await using var session = await LaunchOnExampleMainPage(path);
		var grid = (Grid)((Page)session.AppContent).Content!;
		var textBlock = grid.Children.OfType<StackPanel>().Single().Children.OfType<TextBlock>().Single();

		// Both edits go in one ChangeMultiplePropertiesMessage, as the property grid sends them.
		await Change((textBlock, "Text", new SinglePropertyValue("Hi there")), (grid, "Background", new SinglePropertyValue("Red")));

		var expected =
			ExampleMainPage.Replace("<Grid Background=\"White\">", "<Grid Background=\"Red\">").Replace("Text=\"Hello from the sample app\"", "Text=\"Hi there\"");
		// The whole file is compared, so an attribute changed beyond the two edited ones fails the
		// test.
		Assert.Equal(expected, await FileText(path, expected));
		await OnUi(() =>
		{
			Assert.Equal("Hi there", textBlock.Text);
			Assert.Equal(Microsoft.UI.Colors.Red, Assert.IsType<SolidColorBrush>(grid.Background).Color);
		});
	}

	[Fact]
	public async Task Clearing_a_property_removes_its_attribute_and_resource_binding_and_responsive_values_are_written_as_markup_extensions()
	{
		var path = CopyOfMainPage();
		await using var session = await LaunchOnExampleMainPage(path);
		var page = (Page)session.AppContent;
		var grid = (Grid)page.Content!;
		var panel = grid.Children.OfType<StackPanel>().Single();
		var textBlock = panel.Children.OfType<TextBlock>().Single();
		var textBox = panel.Children.OfType<TextBox>().Single();
		var accent = new SolidColorBrush(Microsoft.UI.Colors.Orange);
		await OnUi(() =>
		{
			page.Resources["AccentBrush"] = accent;
			page.DataContext = new { Title = "Bound title" };
		});

		// UnsetPropertyValue removes the attribute. The live FontSize falls back to its default,
		// 14, instead of keeping 24.
		await Change(
			(textBlock, "FontSize", UnsetPropertyValue.Instance),
			(grid, "Background", new ResourcePropertyValue("AccentBrush")),
			(textBlock, "Text", new BindingExpressionValue("{Binding Title}")),
			(textBox, "Width", new ResponsivePropertyValues(null, new SinglePropertyValue("200"), null, new SinglePropertyValue("400"), null)));

		// The Width values sit in the second and fourth slots and come out as Narrow=200 and
		// Wide=400; the null slots are left out of the markup. The utu prefix gets a new namespace
		// declaration right after xmlns:x.
		var expected =
			ExampleMainPage
			.Replace("<Grid Background=\"White\">", "<Grid Background=\"{StaticResource AccentBrush}\">")
			.Replace("<TextBlock Text=\"Hello from the sample app\" FontSize=\"24\" />", "<TextBlock Text=\"{Binding Title}\" />")
			.Replace("Width=\"240\"", "Width=\"{utu:Responsive Narrow=200, Wide=400}\"")
			.Replace("xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\"", "xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\"\n\t  xmlns:utu=\"using:Uno.Toolkit.UI\"");
		Assert.Equal(expected, await FileText(path, expected));
		await OnUi(() =>
		{
			Assert.Equal(14, textBlock.FontSize);
			Assert.Same(accent, grid.Background);
			Assert.Equal("Bound title", textBlock.Text);
			// The live width follows the window: 800 wide or more takes Wide (400), anything
			// narrower takes Narrow (200).
			Assert.Equal(page.XamlRoot!.Size.Width >= 800 ? 400 : 200, textBox.Width);
		});
	}

	[Fact]
	public async Task A_file_update_the_dev_server_rejects_undoes_the_live_change_once_the_user_confirms()
	{
		// The dev server cannot write a file in a folder that does not exist.
		var path = Path.Combine(Directory.CreateTempSubdirectory("PropertyEditTests").FullName, "missing", "MainPage.xaml");
		await using var session = await LaunchOnExampleMainPage(path);
		var updater = (AppUpdater)session.Host.AppUpdater;
		var textBlock = ((Grid)((Page)session.AppContent).Content!).Children.OfType<StackPanel>().Single().Children.OfType<TextBlock>().Single();

		await Change((textBlock, "Text", new SinglePropertyValue("Hi there")));

		// The updater asks to undo the change (its history entry); the client message handler asks the user, who confirms, and reverts it.
		await session.WaitFor(() => _tools.Received.OfType<UndoChangeRequestMessage>().Any());
		// Single() requires exactly one revert entry, and the undo request names that entry.
		Assert.Equal(_tools.Received.OfType<UndoChangeRequestMessage>().Single().Identifier, await OnUi(() => Task.FromResult(updater.RevertStack.Single().RevertIdentifier)));
		// The live change stays until the user confirms the undo.
		Assert.Equal("Hi there", textBlock.Text);
		await session.Confirm();

		await session.WaitFor(() => textBlock.Text == "Hello from the sample app");
		Assert.False(File.Exists(path));
	}

	[Fact]
	public async Task A_design_time_value_shows_in_the_live_app_is_never_written_as_a_real_value_and_is_cleared_on_exit()
	{
		var path = CopyOfMainPage();
		await using var session = await LaunchOnExampleMainPage(path);
		var panel = ((Grid)((Page)session.AppContent).Content!).Children.OfType<StackPanel>().Single();

		// A TextBlock dropped from the toolbox, whose XAML gives it a design-time text.
		var namespaces = new Dictionary<string, string> { ["d"] = NamespaceHelper.DesignNamespace };
		// The namespaces map the snippet's d prefix to the design namespace. An index of -1 places
		// the element last in the panel, after the Button, as the expected file shows.
		await OnUi(() => _tools.Send(new AddElementMessage(panel.ToElementIdentifier(), null, "<TextBlock d:Text=\"Sample text\" />", namespaces, -1)));

		// The file gets the TextBlock, without that text; the new TextBlock shows its design-time text.
		var expected =
			ExampleMainPage.Replace("<Button x:Name=\"GreetButton\" Content=\"Greet\" />\n", "<Button x:Name=\"GreetButton\" Content=\"Greet\" />\n\t\t\t<TextBlock />\n");
		Assert.Equal(expected, await FileText(path, expected));
		var added = panel.Children.OfType<TextBlock>().Last();
		Assert.Equal("Sample text", added.Text);

		// Leaving the designer clears the design-time values, once the user confirms.
		await OnUi(session.Hosting.ExitHotDesign);
		await session.Confirm();
		// The file never set Text, so clearing the design-time value leaves the TextBlock's
		// default, an empty string.
		await session.WaitFor(() => added.Text == "");
	}

	private static string CopyOfMainPage()
	{
		// Each copy gets its own temp folder, so no two tests write the same file.
		var path = Path.Combine(Directory.CreateTempSubdirectory("PropertyEditTests").FullName, "MainPage.xaml");
		File.WriteAllText(path, ExampleMainPage);
		return path;
	}

	/// <summary>Sends the property grid's edit of the properties to the designer.</summary>
	private Task Change(params (DependencyObject element, string property, PropertyValueBase value)[] changes)
		=> OnUi(() => _tools.Send(new ChangeMultiplePropertiesMessage([.. changes.Select(c => new ElementPropertyChange(c.element.ToElementIdentifier(), c.property, c.value))])));
}
