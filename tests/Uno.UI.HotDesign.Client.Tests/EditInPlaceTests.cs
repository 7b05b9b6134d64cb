/*
 * Drives in-place editing through the designer's messages, sent by a TestTool as a tool panel
 * sends them. Each test writes its XAML to a fresh temp file, loads the page with shadow ids tied
 * to that file's path, launches a DesignerSession on it and hands the file's text to the
 * AppUpdater through TrackXamlFileContents so edits can be written back. An edit message then
 * targets an element of the open editor, and the file is polled until it holds the expected text.
 * Navigating the breadcrumb to its first item leaves a single editor again.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using Uno.UI.HotDesign.Client.Controls;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Xaml.Values;
using Xunit;
using static Uno.UI.HotDesign.Client.Tests.DesignerSession;

namespace Uno.UI.HotDesign.Client.Tests;

/// <summary>Editing in place through the designer's messages: a ListView's item template on its own surface, paged through its items, and a user control.</summary>
public class EditInPlaceTests
{
	/// <summary>
	/// Both the file's first contents and the tracked text; the expected file is derived from it by
	/// string replacement, so its exact whitespace matters.
	/// </summary>
	private const string Xaml = """
		<Page
			xmlns="http://schemas.microsoft.com/winfx/2006/xaml/presentation"
			xmlns:x="http://schemas.microsoft.com/winfx/2006/xaml">
			<Grid>
				<ListView x:Name="People">
					<ListView.ItemTemplate>
						<DataTemplate>
							<TextBlock Text="{Binding Name}" />
						</DataTemplate>
					</ListView.ItemTemplate>
				</ListView>
			</Grid>
		</Page>
		""";

	public sealed record Person(string Name);

	[Fact]
	public async Task A_ListView_item_template_opens_on_its_own_surface_pages_through_the_items_and_its_edits_go_to_the_file()
	{
		var path = Path.Combine(Directory.CreateTempSubdirectory("EditInPlaceTests").FullName, "PeoplePage.xaml");
		File.WriteAllText(path, Xaml);
		ListView list = null!;
		var page = await OnUi(() =>
		{
			var page = new Page();
			XamlReader.LoadInto(page, XamlReader.AddShadowIds(Xaml, path));
			list = (ListView)page.FindName("People")!;
			// Two items give the template's data navigation indexes 0 and 1, so MaxDataIndex
			// becomes 1.
			list.ItemsSource = new[] { new Person("Ada"), new Person("Bob") };
			return Task.FromResult(page);
		});
		await using var session = await Launch(page);
		await OnUi(() => ((AppUpdater)session.Host.AppUpdater).TrackXamlFileContents(path, Xaml.Split('\n')));
		var tool = new TestTool();
		var editors = session.ViewModel.AppModeManager;

		// Edit template: the template opens on its own surface, showing the first item.
		await OnUi(() => tool.Send(new EditTemplateMessage((ElementIdentifierWithPath)list.ToElementIdentifier() + new ElementSelectionPath(propertyName: "ItemTemplate"))));
		await session.WaitFor(() => editors.ActiveTemplateEditor?.UIHost is { } host && Text(host) == "Ada");
		var navigation = session.ViewModel.DataContextNavigationViewModel;
		await session.WaitFor(() => navigation.MaxDataIndex == 1);
		Assert.Equal(0, navigation.DataIndex);
		// The breadcrumb gains one entry for the template after the page's "Default".
		Assert.Equal(["Default", "ListView.ItemTemplate"], session.ViewModel.BreadcrumbViewModel.BreadcrumbItems.Select(i => i.DisplayName));

		// Paging shows the second item.
		await OnUi(() => navigation.DataIndex = 1);
		await session.WaitFor(() => Text(editors.ActiveTemplateEditor.UIHost) == "Bob");

		// An edit of the template's TextBlock goes into the template's XAML in the file.
		var textBlock = await OnUi(() => Task.FromResult(Descendants(editors.ActiveTemplateEditor.UIHost).OfType<TextBlock>().Single()));
		await OnUi(() => tool.Send(new ChangeMultiplePropertiesMessage([new ElementPropertyChange(textBlock.ToElementIdentifier(), "FontSize", new SinglePropertyValue("20"))])));
		// Only the FontSize attribute is added; every other character of the file must stay the
		// same.
		var expected = Xaml.Replace("<TextBlock Text=\"{Binding Name}\" />", "<TextBlock Text=\"{Binding Name}\" FontSize=\"20\" />");
		Assert.Equal(expected, await FileText(path, expected));

		// The breadcrumb goes back to the page.
		await OnUi(() => session.ViewModel.BreadcrumbViewModel.NavigateCommand.Execute(session.ViewModel.BreadcrumbViewModel.BreadcrumbItems[0]));
		// One editor left means the template editor has closed.
		await session.WaitFor(() => editors.CurrentEditorsManager.EditorsCount == 1);
		Assert.Null(editors.ActiveTemplateEditor);
	}

	[Fact]
	public async Task A_user_control_opens_in_place_and_its_edits_go_to_its_own_file()
	{
		var folder = Directory.CreateTempSubdirectory("EditInPlaceTests").FullName;
		// Must be set before the page builds its Card, because the Card constructor passes Source
		// to AddShadowIds.
		Card.Source = Path.Combine(folder, "Card.xaml");
		File.WriteAllText(Card.Source, Card.Xaml);
		var pagePath = Path.Combine(folder, "CardPage.xaml");
		// The local namespace maps to this test namespace, so the XAML reader builds a Card here;
		// no file is written at pagePath.
		const string pageXaml = """
			<Page
				xmlns="http://schemas.microsoft.com/winfx/2006/xaml/presentation"
				xmlns:local="using:Uno.UI.HotDesign.Client.Tests">
				<Grid>
					<local:Card Width="200" Height="100" />
				</Grid>
			</Page>
			""";
		var page = await OnUi(() =>
		{
			var page = new Page();
			XamlReader.LoadInto(page, XamlReader.AddShadowIds(pageXaml, pagePath));
			return Task.FromResult(page);
		});
		await using var session = await Launch(page);
		// Only the Card's file is tracked, since the edit below targets an element from Card.Xaml.
		await OnUi(() => ((AppUpdater)session.Host.AppUpdater).TrackXamlFileContents(Card.Source, Card.Xaml.Split('\n')));
		var tool = new TestTool();
		var editors = session.ViewModel.AppModeManager;
		var card = await OnUi(() => Task.FromResult(Descendants(page).OfType<Card>().Single()));

		await OnUi(() => tool.Send(new EditUserControlMessage(card.ToElementIdentifier())));
		await session.WaitFor(() => editors.CurrentEditorsManager.CurrentItem.OverlayMode == OverlayMode.InPlaceUserControl);
		// In this mode the designer's root element is the Card instance itself.
		Assert.Same(card, editors.GetRootElement());
		Assert.Equal(["Default", "PropertyInplace.Card"], session.ViewModel.BreadcrumbViewModel.BreadcrumbItems.Select(i => i.DisplayName));

		// The Card's Content is the TextBlock from Card.Xaml, whose shadow id ties it to
		// Card.Source.
		var title = (TextBlock)card.Content;
		await OnUi(() => tool.Send(new ChangeMultiplePropertiesMessage([new ElementPropertyChange(title.ToElementIdentifier(), "Text", new SinglePropertyValue("Edited"))])));
		var expected = Card.Xaml.Replace("Text=\"Title\"", "Text=\"Edited\"");
		Assert.Equal(expected, await FileText(Card.Source, expected));

		await OnUi(() => session.ViewModel.BreadcrumbViewModel.NavigateCommand.Execute(session.ViewModel.BreadcrumbViewModel.BreadcrumbItems[0]));
		await session.WaitFor(() => editors.CurrentEditorsManager.EditorsCount == 1);
	}

	/// <summary>
	/// Text of the first TextBlock in depth-first order, or null when the tree has none.
	/// </summary>
	private static string? Text(FrameworkElement root) => Descendants(root).OfType<TextBlock>().FirstOrDefault()?.Text;

	/// <summary>
	/// Yields every descendant in pre-order: each child comes before its own descendants.
	/// </summary>
	private static IEnumerable<DependencyObject> Descendants(DependencyObject parent)
	{
		for (var i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++)
		{
			var child = VisualTreeHelper.GetChild(parent, i);
			yield return child;
			foreach (var descendant in Descendants(child))
			{
				yield return descendant;
			}
		}
	}

	/// <summary>The text of the file once the dev server has written <paramref name="expected"/> to it (or what it holds at the timeout).</summary>
	private static async Task<string> FileText(string path, string expected)
	{
		var end = DateTime.UtcNow + DesignerSession.Timeout;
		string text;
		// The file is read before the check, so a file that already matches returns at once; at
		// the deadline the last read text is returned for the assertion to show.
		while ((text = File.ReadAllText(path)) != expected && DateTime.UtcNow < end)
		{
			await Task.Delay(20);
		}
		return text;
	}
}

/// <summary>An app's user control, built from its own XAML file (a copy the test writes) as a Hot Design build of the app builds it.</summary>
public sealed class Card : UserControl
{
	internal const string Xaml = """
		<UserControl
			xmlns="http://schemas.microsoft.com/winfx/2006/xaml/presentation">
			<TextBlock Text="Title" />
		</UserControl>
		""";

	public static string Source { get; set; } = "";

	/// <summary>
	/// Loads Card.Xaml into this control with shadow ids tied to the current Source.
	/// </summary>
	public Card() => XamlReader.LoadInto(this, XamlReader.AddShadowIds(Xaml, Source));
}
