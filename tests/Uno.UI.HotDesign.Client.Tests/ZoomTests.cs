/*
 * Drives the designer's canvas through the zoom flyout's view model and DesignerRequestMessage,
 * then checks the app content's laid-out size, the ZoomContentControl's level, the app theme and
 * the text chosen by ResponsiveExtension breakpoints. Each test launches a DesignerSession and
 * finds the flyout's view model through the ShellControlPanel in the host's visual tree. UI work
 * goes through OnUi, and changes that land later are polled with WaitFor. Settings left by one
 * session come back in a later launch made with keepSettings: true.
 */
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
	public async Task A_form_factor_and_a_zoom_size_and_scale_the_app_drive_its_breakpoints_until_the_designer_exits_and_are_kept_for_the_next_launch()
	{
		var text = new TextBlock();
		await using (var session = await Launch(new Grid { Children = { text } }))
		{
			var tool = new TestTool(nameof(DesignerResponseMessage));
			var flyout = await OnUi(() => Task.FromResult(Flyout(session)));
			await OnUi(() => ResponsiveExtension.Install(text, text, null, nameof(TextBlock.Text), new ResponsiveExtension { Narrowest = "narrow", Wide = "wide" }));
			// Before any form factor is picked, the content fills the wide launch window, so the
			// Wide value applies.
			Assert.Equal("wide", text.Text);

			// What the flyout sends for the phone form factor at 200%.
			await OnUi(() => tool.Send(new DesignerRequestMessage(string.Empty, Width: 360, Height: 640, AutoFit: false, Zoom: 200)));
			// Waits for a response that echoes every requested value, so the checks below run only
			// after the designer has applied the size and zoom.
			await session.WaitFor(() => tool.Received.OfType<DesignerResponseMessage>().Any(m => m is { Width: 360, Height: 640, Zoom: 200, AutoFit: false }));

			await OnUi(() =>
			{
				Assert.Equal((360, 640), (session.AppContent.ActualWidth, session.AppContent.ActualHeight));
				// A zoom of 200 percent becomes a ZoomLevel of 2.0, while the app itself is still
				// laid out at 360 x 640, which selects the Narrowest breakpoint.
				Assert.Equal(2.0, Zoom(session).ZoomLevel);
				Assert.Equal("narrow", text.Text);
				Assert.Equal((FormFactor.Phone, 200), (flyout.SelectedFormFactorOption.FormFactor, flyout.ZoomPercentage));
			});

			// Out of the designer, the app's breakpoints follow its window again, no longer the designer's content area: also for
			// content the app then puts in its window, once the window narrows.
			await OnUi(session.Hosting.ExitHotDesign);
			// Both conditions are polled together because leaving the designer and restoring the
			// breakpoint do not finish in the same step.
			await session.WaitFor(() => text.Text == "wide" && !session.Hosting.HotDesignIsActive);
			var other = new TextBlock();
			await OnUi(() =>
			{
				session.Window.Content = new Grid { Children = { other } };
				// At 500 wide, this content gets the Narrowest value from the resized window,
				// though no designer canvas surrounds it.
				session.Window.AppWindow.Resize(new(500, 800));
				ResponsiveExtension.Install(other, other, null, nameof(TextBlock.Text), new ResponsiveExtension { Narrowest = "narrow", Wide = "wide" });
			});
			Assert.Equal("narrow", other.Text);
		}

		await using var next = await Launch(keepSettings: true);
		// The stored 360 x 640 at 200 percent is restored during launch, so the width is polled
		// before the other values are checked.
		await next.WaitFor(() => next.AppContent.ActualWidth == 360);
		await OnUi(() =>
		{
			Assert.Equal(640, next.AppContent.ActualHeight);
			Assert.Equal(2.0, Zoom(next).ZoomLevel);
		});

		// Zoom to fit: the 640 high canvas in the 752 high viewport.
		await OnUi(() => Flyout(next).ZoomToFitCommand.Execute(null));
		// Worked example: 752 / 640 = 1.175, so the 640 high canvas fills the viewport height
		// exactly.
		await next.WaitFor(() => Zoom(next).ZoomLevel == 752d / 640);
	}

	[Fact]
	public async Task A_custom_size_typed_in_the_flyout_comes_back_when_Custom_is_picked_again_after_another_form_factor()
	{
		await using var session = await Launch();
		var flyout = await OnUi(() => Task.FromResult(Flyout(session)));
		// The position of Custom in FormFactors serves as the SelectedFormFactorOptionIndex that
		// the test compares and sets.
		var custom = Array.FindIndex(ZoomFlyoutViewModel.FormFactors, f => f.FormFactor == FormFactor.Custom);

		// Typed in the size fields: the Custom form factor, the app 500 x 700.
		await OnUi(() => (flyout.ContentWidthText, flyout.ContentHeightText) = ("500", "700"));
		// Typing the sizes switches the selection to Custom without picking it; Shows checks the
		// layout and the text fields together.
		await session.WaitFor(() => flyout.SelectedFormFactorOptionIndex == custom && Shows(session, flyout, 500, 700));

		// Leaving the width field of the opened flyout reports the size to the dev server.
		await OnUi(() =>
		{
			var button = Descendants(session.Host).OfType<Button>().Single(b => b.Flyout is ZoomSizeFlyout);
			button.PerformClick();
			// The flyout is opened first so that its TextBoxes are in the visual tree, and the
			// first one is taken as the width field. Raising LostFocus directly sends the report
			// without moving focus.
			Descendants((DependencyObject)((ZoomSizeFlyout)button.Flyout!).Content!).OfType<TextBox>().First().RaiseEvent(UIElement.LostFocusEvent, new RoutedEventArgs());
		});
		// The forwarded analytics event must carry both the event name and the typed width.
		await session.WaitFor(() => session.Server.Forwarded.Any(f => f.Name == "AnalyticsEvent" && f.Content.Contains("HotDesignContentSizeChanged", StringComparison.Ordinal) && f.Content.Contains("500", StringComparison.Ordinal)));

		// Phone, then Custom again.
		await OnUi(() => flyout.SelectedFormFactorOptionIndex = 0);
		// Index 0 is the phone form factor, at the same 360 x 640 as in the first test.
		await session.WaitFor(() => Shows(session, flyout, 360, 640));
		await OnUi(() => flyout.SelectedFormFactorOptionIndex = custom);

		// The custom size typed earlier returns, not a default size.
		await session.WaitFor(() => Shows(session, flyout, 500, 700));
	}

	[Fact]
	public async Task Dark_and_light_switch_the_app_theme()
	{
		// AppBrush is a ThemeResource with a value in each theme dictionary, so the Border's
		// Background shows which theme is in effect.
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
		// Setting IsDark changes the app's ActualTheme, and the ThemeResource resolves again to
		// the Dark dictionary's brush.
		await session.WaitFor(() => app.ActualTheme == ElementTheme.Dark);
		Assert.Equal(Colors.Black, ((SolidColorBrush)app.Background).Color);

		await OnUi(() => flyout.IsDark = false);
		await session.WaitFor(() => app.ActualTheme == ElementTheme.Light);
		Assert.Equal(Colors.White, ((SolidColorBrush)app.Background).Color);
	}

	/// <summary>Whether the app has this size and the flyout's size fields show it.</summary>
	private static bool Shows(DesignerSession session, ZoomFlyoutViewModel flyout, double width, double height)
		=> (session.AppContent.ActualWidth, session.AppContent.ActualHeight) == (width, height) && (flyout.ContentWidthText, flyout.ContentHeightText) == ($"{width}", $"{height}");

	/// <summary>
	/// Single throws unless exactly one ShellControlPanel is in the host's tree.
	/// </summary>
	private static ZoomFlyoutViewModel Flyout(DesignerSession session)
		=> Descendants(session.Host).OfType<ShellControlPanel>().Single().ViewModel!.ZoomFlyoutViewModel;

	private static Uno.Toolkit.UI.ZoomContentControl Zoom(DesignerSession session)
		=> Descendants(session.Host).OfType<Uno.Toolkit.UI.ZoomContentControl>().Single();

	/// <summary>
	/// Walks the tree depth first, yielding each child before its own descendants, so the whole
	/// subtree is searched lazily.
	/// </summary>
	private static IEnumerable<DependencyObject> Descendants(DependencyObject element)
		=> Enumerable.Range(0, VisualTreeHelper.GetChildrenCount(element)).Select(i => VisualTreeHelper.GetChild(element, i)).SelectMany(c => Descendants(c).Prepend(c));
}
