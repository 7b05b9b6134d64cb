// Generated-code support: the XAML part of ZoomSizeFlyout (ZoomSizeFlyout.xaml, embedded), loaded the way WinUI's generated
// InitializeComponent does; its named elements are set into these fields.
namespace Uno.UI.HotDesign.Client.Controls;

internal sealed partial class ZoomSizeFlyout
{
	private Grid? RootGrid;
	private VisualStateGroup? FormFactorVisibility;
	private VisualState? IsVisibleState;
	private VisualState? IsNotVisibleState;
	private TextBlock? HeaderTitle;
	private Uno.Toolkit.UI.TabBar? FormFactorTabBar;
	private TextBox? PART_zoomNumberBox;
	private Slider? ZoomSlider;

	/// <summary>
	/// The fields above stay null until LoadComponent runs here; the URI has to match the path
	/// under which ZoomSizeFlyout.xaml is embedded.
	/// </summary>
	private void InitializeComponent()
		=> Application.LoadComponent(this, new Uri("ms-appx:///Uno.UI.HotDesign.Client/Uno.UI.HotDesign.Client.Controls/ZoomSizeFlyout.xaml"));
}
