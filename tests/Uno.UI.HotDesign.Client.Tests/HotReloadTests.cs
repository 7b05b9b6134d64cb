using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Markup;
using Uno.UI.HotDesign.Client.Abstractions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using static Uno.UI.HotDesign.Client.Tests.DesignerSession;

namespace Uno.UI.HotDesign.Client.Tests;

/// <summary>The app's XAML file changed outside the designer, on disk, and hot reloaded by the dev server, while the designer runs.</summary>
public sealed class HotReloadTests
{
	[Fact]
	public async Task A_page_file_edited_on_disk_reloads_the_running_page_the_tree_and_the_shadow_dom_and_keeps_the_selection()
	{
		// The example's MainPage, its XAML file a copy of its own (x:Class naming this test's page type).
		using var stream = typeof(HotReloadTests).Assembly.GetManifestResourceStream("SampleApp/MainPage.xaml")!;
		// Source is static, so every MainPage built after this line reads this file, including the
		// page the reload creates. It must be set before the first page is built.
		MainPage.Source = Path.Combine(Directory.CreateTempSubdirectory("HotReloadTests").FullName, "MainPage.xaml");
		// The copy's x:Class names this test's nested MainPage instead of the sample's type, so
		// the reload rebuilds this type.
		File.WriteAllText(MainPage.Source, new StreamReader(stream).ReadToEnd().Replace("SampleApp.MainPage", typeof(MainPage).FullName));
		var page = await OnUi(() => Task.FromResult(new MainPage()));
		await using var session = await Launch(page);
		// The designer's XAML sources hold the page's file (as they hold the XAML files the app embeds).
		await OnUi(() => ((AppUpdater)session.Host.AppUpdater).TrackXamlFileContents(MainPage.Source, File.ReadAllLines(MainPage.Source)));
		var tool = new TestTool(nameof(HierarchyResponseMessage));
		var textBlock = await OnUi(() => Task.FromResult(page.Find<TextBlock>()!));

		// The tree panel shows the elements and selects the TextBlock.
		await OnUi(() => tool.Send(new HierarchyRequestMessage(RequestIsFromTool: true, FlushCache: false)));
		await OnUi(() => tool.Send(new SelectElementsMessage(true, textBlock.ToElementIdentifier())));
		await session.WaitFor(() => session.Host.CurrentSelection.SingleOrDefault()?.Element == textBlock);

		// Its text is changed in the file, on disk; the dev server hot reloads it.
		File.WriteAllText(MainPage.Source, File.ReadAllText(MainPage.Source).Replace("Hello from the sample app", "Hello from the disk"));
		// The reload starts from this notice sent through the session's server, not from the write
		// alone.
		session.Server.FileChanged(MainPage.Source);

		// The running page is a new one, built from the new XAML; its TextBlock is the one selected.
		await session.WaitFor(() => session.Host.CurrentSelection.SingleOrDefault()?.Element is TextBlock { Text: "Hello from the disk" } selected
			&& tool.Received.OfType<HierarchyResponseMessage>().Any(m => TreeItem(m, selected) is not null));
		await OnUi(() =>
		{
			var reloaded = session.Host.Find<MainPage>()!;
			// The reload builds a new page instead of updating the old one in place.
			Assert.NotSame(page, reloaded);
			var newTextBlock = reloaded.Find<TextBlock>()!;
			Assert.Equal("Hello from the disk", newTextBlock.Text);
			Assert.Same(newTextBlock, session.Host.CurrentSelection.Single().Element);

			// The tree shows the new TextBlock; the shadow XAML DOM gives its new XAML.
			Assert.NotNull(TreeItem(tool.Received.OfType<HierarchyResponseMessage>().Last(), newTextBlock));
			// The shadow id the new TextBlock carries is what finds its XAML in the shadow DOM.
			var (xaml, _) = session.Host.AppUpdater.GetOriginalXamlFromShadowDom(newTextBlock.ToElementIdentifier());
			Assert.Contains("Text=\"Hello from the disk\"", xaml);
		});
	}

	/// <summary>The element's item in the tree.</summary>
	private static HierarchyItem? TreeItem(HierarchyResponseMessage tree, TextBlock element)
		=> tree.Root?.VisibleDescendants(i => i is ElementHierarchyItem { ItemType: HierarchyItemType.Element } item && item.Element == element).SingleOrDefault();

	/// <summary>The example's page as a Hot Design build of the app creates it: from its XAML file as it is now, its elements carrying their shadow ids.</summary>
	internal sealed class MainPage : Page
	{
		public static string Source { get; set; } = "";

		/// <summary>
		/// AddShadowIds ties each element to a place in the file at Source. Without it, neither the
		/// tree nor the shadow DOM could map a live element back to its XAML.
		/// </summary>
		public MainPage() => XamlReader.LoadInto(this, XamlReader.AddShadowIds(File.ReadAllText(Source), Source));
	}
}
