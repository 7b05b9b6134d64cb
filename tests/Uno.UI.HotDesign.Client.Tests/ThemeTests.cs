using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using Uno.UI.HotDesign.Client.Adorners;
using Uno.UI.HotDesign.Client.Controls;
using Uno.UI.HotDesign.Controls;
using Windows.UI;
using static Uno.UI.HotDesign.Client.Tests.DesignerSession;

namespace Uno.UI.HotDesign.Client.Tests;

public sealed class ThemeTests
{
	[Fact]
	public void The_XAML_reader_gives_the_tree_with_its_values()
	{
		// The hd prefix maps through "using:" to the CLR namespace of ShadowControl.
		var root = (Grid)XamlReader.Load("""
			<Grid xmlns="http://schemas.microsoft.com/winfx/2006/xaml/presentation"
				  xmlns:x="http://schemas.microsoft.com/winfx/2006/xaml"
				  xmlns:hd="using:Uno.UI.HotDesign.Controls">
				<Grid.RowDefinitions>
					<RowDefinition Height="Auto" />
					<RowDefinition />
				</Grid.RowDefinitions>
				<hd:ShadowControl x:Name="Shadow" Grid.Row="1" BlurRadius="16" Padding="8">
					<TextBlock Text="Hello" Margin="4,2" />
				</hd:ShadowControl>
			</Grid>
			""");

		// Only the first row is Auto. The second keeps its default height.
		Assert.Equal(GridLength.Auto, root.RowDefinitions[0].Height);
		var shadow = Assert.IsType<ShadowControl>(root.FindName("Shadow"));
		Assert.Same(shadow, Assert.Single(root.Children));
		Assert.Equal(1, Grid.GetRow(shadow));
		Assert.Equal(16, shadow.BlurRadius);
		Assert.Equal(new Thickness(8), shadow.Padding);
		var text = Assert.IsType<TextBlock>(shadow.Content);
		Assert.Equal("Hello", text.Text);
		// "4,2" gives 4 left and right and 2 top and bottom, so it equals Thickness(4, 2, 4, 2).
		Assert.Equal(new Thickness(4, 2, 4, 2), text.Margin);
	}

	[Fact]
	public void InitializeComponent_loads_the_embedded_XAML()
	{
		// The constructor runs InitializeComponent, which loads the control's XAML.
		var intro = new StoryIntro();

		var shadow = Assert.IsType<ShadowControl>(intro.Content);
		Assert.Equal(new CornerRadius(12), shadow.CornerRadius);
		var panel = Assert.IsType<StackPanel>(shadow.Content);
		Assert.Equal(436, panel.Width);
		var texts = Assert.IsType<StackPanel>(panel.Children[1]).Children.OfType<TextBlock>();
		Assert.Equal("Introducing Stories", texts.First().Text);
	}

	[Fact]
	public async Task A_control_styled_by_the_generated_theme_applies_its_template_and_finds_its_parts()
	{
		var (template, adorners, designer, editor) = await OnUi(() =>
		{
			var overlays = new ApplicationOverlays();
			var window = new Window { Content = overlays };
			window.Activate();
			// The parts are read after the window is activated, once the template is applied.
			return Task.FromResult((overlays.Template, overlays.AdornersLayer, overlays.DesignerOverlay, overlays.InPlaceEditor));
		});

		Assert.NotNull(template);
		Assert.IsType<AdornersLayer>(adorners);
		Assert.IsType<DesignerOverlay>(designer);
		Assert.IsType<InPlaceEditor>(editor);
	}

	[Fact]
	public async Task An_app_page_gets_its_theme_resources_and_named_colours_at_load()
	{
		// Pages/GardenPage.xaml: a Grid whose background is a theme resource of the page's own theme dictionaries, holding a navy TextBlock.
		var page = await OnUi(() =>
		{
			var page = new GardenPage();
			Application.LoadComponent(page, new Uri("ms-appx:///Pages/GardenPage.xaml"));
			return Task.FromResult(page);
		});
		// The values must still hold once the designer wraps the page.
		await using var session = await Launch(page);

		await OnUi(() =>
		{
			var grid = Assert.IsType<Grid>(page.Content);
			// The background comes from the page's own theme dictionaries and must be resolved at
			// load.
			Assert.Equal(Color.FromArgb(255, 0x22, 0x8B, 0x22), Assert.IsType<SolidColorBrush>(grid.Background).Color);
			Assert.Equal(Color.FromArgb(255, 0, 0, 0x80), Assert.IsType<SolidColorBrush>(Assert.IsType<TextBlock>(grid.Children[0]).Foreground).Color);
		});
	}

	/// <summary>A page of the app (its XAML comes with the app's assembly).</summary>
	private sealed class GardenPage : Page;
}
