using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Uno.UI.HotDesign.Client.ApplicationMode;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Xaml.Values;
using Xunit;
using static Uno.UI.HotDesign.Client.Tests.DesignerSession;

namespace Uno.UI.HotDesign.Client.Tests;

/// <summary>The property grid reads, through the designer's messages, the selected element's properties (value, and whether its XAML sets them) and the names of the page.</summary>
public class PropertyGridTests
{
	[Fact]
	public async Task The_properties_of_a_selected_TextBlock_give_their_values_and_whether_the_XAML_sets_them()
	{
		var page = await OnUi(() => Task.FromResult(new PropertyGridPage()));
		await using var session = await Launch(page);
		var tool = new TestTool(nameof(SelectedElementPropertiesResponseMessage));

		// The designer selects the TextBlock (as a press on it does), the property grid asks for its properties.
		await OnUi(() => session.Host.SelectElement((TextBlock)page.FindName("Title")!));
		await OnUi(() => tool.Send(new SelectedElementPropertiesRequestMessage()));
		// The request answers with a single response, so waiting for any response is enough.
		await session.WaitFor(() => tool.Received.Any());

		var response = tool.Received.OfType<SelectedElementPropertiesResponseMessage>().Single();
		// Properties are grouped by section. Single() requires a name to appear once across all
		// sections.
		PropertyDetails Property(string name) => response.Properties.Values.SelectMany(p => p).Single(p => p.Name == (PropertyName)name);
		// The XAML sets Text, so its runtime value and its markup value agree.
		Assert.Equal((new SinglePropertyValue("Hello"), new SinglePropertyValue("Hello")), (Property("Text").RuntimeValue, Property("Text").MarkupValue));
		Assert.Equal((new SinglePropertyValue("10,5,10,5"), new SinglePropertyValue("10,5,10,5")), (Property("Margin").RuntimeValue, Property("Margin").MarkupValue));
		Assert.True(Property("Text").Flags.HasFlag(PropertyDetailFlags.SetLocally));

		// The attached property is named after its owner (Grid), in the category its registration gives.
		var row = Property("Grid.Row");
		// The runtime value is the int 1; the markup value is the string "1" as written in the
		// XAML.
		Assert.Equal((new SinglePropertyValue(1), new SinglePropertyValue("1")), (row.RuntimeValue, row.MarkupValue));
		Assert.Contains(row, response.Properties[StandardSection.Layout]);

		// A property that is not set gives its default value.
		Assert.Equal((new SinglePropertyValue(14.0), null, PropertyDetailFlags.None), (Property("FontSize").RuntimeValue, Property("FontSize").MarkupValue, Property("FontSize").Flags));
	}

	[Fact]
	public async Task The_names_of_the_page_are_listed_a_binding_to_one_reads_its_own_values_and_the_Stories_mode_drops_them()
	{
		await using var session = await Launch(await OnUi(() => Task.FromResult(new PropertyGridPage())));
		var tool = new TestTool(nameof(ElementNamesResponseMessage));

		// Asked again (each request of the tools), the answer is the same.
		await OnUi(() => tool.Send(new ElementNamesRequestMessage()));
		await OnUi(() => tool.Send(new ElementNamesRequestMessage()));
		// Each request gets its own response. Waiting for two makes sure the second one was
		// answered and not merged with the first.
		await session.WaitFor(() => tool.Received.Count == 2);

		// Root holds the other two elements, yet it comes second, so the names are listed in
		// sorted order and not in document order.
		Assert.All(tool.Received, m => Assert.Equal(["Go", "Root", "Title"], ((ElementNamesResponseMessage)m).Names));

		// A binding to one of them (ElementName) offers its properties with its own values, whatever element is selected.
		var page = (PropertyGridPage)session.AppContent;
		var nested = new TestTool(nameof(NestedPropertiesResponseMessage));
		await OnUi(() => session.Host.SelectElement((TextBlock)page.FindName("Title")!));
		// Title stays selected, but the properties returned are those of the element named "Go".
		await OnUi(() => nested.Send(new NestedPropertiesRequestMessage(string.Empty, "Go", null)));
		await session.WaitFor(() => nested.Received.Any());
		var go = Assert.Single(((NestedPropertiesResponseMessage)nested.Received.Single()).Properties);
		Assert.Equal(("Go (Button)", "Go"), (go.Name, go.Children.Single(p => p.Path == "Name").Value));

		// In the Stories mode, the names are those of the design surface, no longer the page's.
		await OnUi(() => Descendants(session.Host).OfType<Uno.Toolkit.UI.TabBar>().Single().SelectedIndex = 1);
		await session.WaitFor(() => session.ViewModel.AppModeManager.CurrentAppMode == AppMode.Design);
		await OnUi(() => tool.Send(new ElementNamesRequestMessage()));
		await session.WaitFor(() => tool.Received.Count == 3);
		// Index 2 is the third response, the one sent after the mode changed.
		Assert.Empty(((ElementNamesResponseMessage)tool.Received[2]).Names);
	}

	/// <summary>A page of the app (Pages/PropertyGridPage.xaml: a Grid "Root" holding a Button "Go" and, in row 1, a TextBlock "Title" with Text and Margin).</summary>
	private sealed class PropertyGridPage : Page
	{
		public PropertyGridPage() => Application.LoadComponent(this, new Uri("ms-appx:///Pages/PropertyGridPage.xaml"));
	}
}
