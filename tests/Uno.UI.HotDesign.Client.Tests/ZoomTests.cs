using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using Uno.Toolkit.UI;
using Uno.UI.HotDesign.Client.Controls;
using Uno.UI.HotDesign.Messages;
using Xunit;
using static Uno.UI.HotDesign.Client.Tests.DesignerSession;

namespace Uno.UI.HotDesign.Client.Tests;

/// <summary>The canvas of the designer, set from the form factor and zoom flyout: zoom, size, theme and the responsive breakpoints, kept per editor.</summary>
public class ZoomTests
{
	[Fact]
	public async Task A_form_factor_and_a_zoom_size_and_scale_the_app_drive_its_breakpoints_and_are_kept_for_the_next_launch()
	{
		var text = new TextBlock();
		await using (var session = await Launch(new Grid { Children = { text } }))
		{
			var tool = new TestTool(nameof(DesignerResponseMessage));
			var flyout = await OnUi(() => Task.FromResult(Flyout(session)));
			await OnUi(() => ResponsiveExtension.Install(text, text, null, nameof(TextBlock.Text), new ResponsiveExtension { Narrowest = "narrow", Wide = "wide" }));
			Assert.Equal("wide", text.Text);

			// What the flyout sends for the phone form factor at 200%.
			await OnUi(() => tool.Send(new DesignerRequestMessage(string.Empty, Width: 360, Height: 640, AutoFit: false, Zoom: 200)));
			await session.WaitFor(() => tool.Received.OfType<DesignerResponseMessage>().Any(m => m is { Width: 360, Height: 640, Zoom: 200, AutoFit: false }));

			await OnUi(() =>
			{
				Assert.Equal((360, 640), (session.AppContent.ActualWidth, session.AppContent.ActualHeight));
				Assert.Equal(2.0, Zoom(session).ZoomLevel);
				Assert.Equal("narrow", text.Text);
				Assert.Equal((FormFactor.Phone, 200), (flyout.SelectedFormFactorOption.FormFactor, flyout.ZoomPercentage));
			});
		}

		await using var next = await Launch(keepSettings: true);
		await next.WaitFor(() => next.AppContent.ActualWidth == 360);
		await OnUi(() =>
		{
			Assert.Equal(640, next.AppContent.ActualHeight);
			Assert.Equal(2.0, Zoom(next).ZoomLevel);
		});

		// Zoom to fit: the 640 high canvas in the 752 high viewport.
		await OnUi(() => Flyout(next).ZoomToFitCommand.Execute(null));
		await next.WaitFor(() => Zoom(next).ZoomLevel == 752d / 640);
	}

	[Fact]
	public async Task Dark_and_light_switch_the_app_theme()
	{
		var app = await OnUi(() => Task.FromResult((Border)XamlReader.Load("""
			<Border xmlns="http://schemas.microsoft.com/winfx/2006/xaml/presentation" Background="{ThemeResource AppBrush}">
				<Border.Resources>
					<ResourceDictionary>
						<ResourceDictionary.ThemeDictionaries>
							<ResourceDictionary x:Key="Light" xmlns:x="http://schemas.microsoft.com/winfx/2006/xaml"><SolidColorBrush x:Key="AppBrush" Color="White" /></ResourceDictionary>
							<ResourceDictionary x:Key="Dark" xmlns:x="http://schemas.microsoft.com/winfx/2006/xaml"><SolidColorBrush x:Key="AppBrush" Color="Black" /></ResourceDictionary>
						</ResourceDictionary.ThemeDictionaries>
					</ResourceDictionary>
				</Border.Resources>
			</Border>
			""")));
		await using var session = await Launch(app);
		var flyout = await OnUi(() => Task.FromResult(Flyout(session)));

		await OnUi(() => flyout.IsDark = true);
		await session.WaitFor(() => app.ActualTheme == ElementTheme.Dark);
		Assert.Equal(Colors.Black, ((SolidColorBrush)app.Background).Color);

		await OnUi(() => flyout.IsDark = false);
		await session.WaitFor(() => app.ActualTheme == ElementTheme.Light);
		Assert.Equal(Colors.White, ((SolidColorBrush)app.Background).Color);
	}

	private static ZoomFlyoutViewModel Flyout(DesignerSession session)
		=> Descendants(session.Host).OfType<ShellControlPanel>().Single().ViewModel!.ZoomFlyoutViewModel;

	private static Uno.Toolkit.UI.ZoomContentControl Zoom(DesignerSession session)
		=> Descendants(session.Host).OfType<Uno.Toolkit.UI.ZoomContentControl>().Single();

	private static IEnumerable<DependencyObject> Descendants(DependencyObject element)
		=> Enumerable.Range(0, VisualTreeHelper.GetChildrenCount(element)).Select(i => VisualTreeHelper.GetChild(element, i)).SelectMany(c => Descendants(c).Prepend(c));
}
