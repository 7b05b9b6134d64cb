// Stand-in for the dependency properties of Uno Platform's UIElement and FrameworkElement that src only names in its property catalogue
// (Registrations: categories and priorities of the property grid), with no behaviour.
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;

namespace Microsoft.UI.Xaml;

public partial class FrameworkElement
{
	public static DependencyProperty ActualThemeProperty { get; } = DependencyProperty.Reg<FrameworkElement, ElementTheme>("ActualTheme");
	/// <summary>
	/// The default is false here, unlike WinUI, where AllowFocusOnInteraction defaults to true.
	/// </summary>
	public static DependencyProperty AllowFocusOnInteractionProperty { get; } = DependencyProperty.Reg<FrameworkElement, bool>("AllowFocusOnInteraction");
	public static DependencyProperty AllowFocusWhenDisabledProperty { get; } = DependencyProperty.Reg<FrameworkElement, bool>("AllowFocusWhenDisabled");
	public static DependencyProperty FocusVisualPrimaryBrushProperty { get; } = DependencyProperty.Reg<FrameworkElement, Brush?>("FocusVisualPrimaryBrush");
	public static DependencyProperty FocusVisualPrimaryThicknessProperty { get; } = DependencyProperty.Reg<FrameworkElement, Thickness>("FocusVisualPrimaryThickness");
	public static DependencyProperty FocusVisualSecondaryBrushProperty { get; } = DependencyProperty.Reg<FrameworkElement, Brush?>("FocusVisualSecondaryBrush");
	public static DependencyProperty FocusVisualSecondaryThicknessProperty { get; } = DependencyProperty.Reg<FrameworkElement, Thickness>("FocusVisualSecondaryThickness");
}

public partial class UIElement
{
	public static DependencyProperty AccessKeyProperty { get; } = DependencyProperty.Reg<UIElement, string>("AccessKey");
	public static DependencyProperty AccessKeyScopeOwnerProperty { get; } = DependencyProperty.Reg<UIElement, DependencyObject?>("AccessKeyScopeOwner");
	/// <summary>
	/// Each property typed object? here has its own enum or class type in WinUI, so reading it
	/// unset gives null here where WinUI can give an enum default.
	/// </summary>
	public static DependencyProperty CacheModeProperty { get; } = DependencyProperty.Reg<UIElement, object?>("CacheMode");
	public static DependencyProperty CanBeScrollAnchorProperty { get; } = DependencyProperty.Reg<UIElement, bool>("CanBeScrollAnchor");
	public static DependencyProperty CompositeModeProperty { get; } = DependencyProperty.Reg<UIElement, object?>("CompositeMode");
	public static DependencyProperty ExitDisplayModeOnAccessKeyInvokedProperty { get; } = DependencyProperty.Reg<UIElement, bool>("ExitDisplayModeOnAccessKeyInvoked");
	public static DependencyProperty FocusStateProperty { get; } = DependencyProperty.Reg<UIElement, FocusState>("FocusState");
	public static DependencyProperty HighContrastAdjustmentProperty { get; } = DependencyProperty.Reg<UIElement, object?>("HighContrastAdjustment");
	public static DependencyProperty IsAccessKeyScopeProperty { get; } = DependencyProperty.Reg<UIElement, bool>("IsAccessKeyScope");
	/// <summary>
	/// These four tap and holding switches default to false here, unlike WinUI, where each of them
	/// defaults to true.
	/// </summary>
	public static DependencyProperty IsDoubleTapEnabledProperty { get; } = DependencyProperty.Reg<UIElement, bool>("IsDoubleTapEnabled");
	public static DependencyProperty IsHoldingEnabledProperty { get; } = DependencyProperty.Reg<UIElement, bool>("IsHoldingEnabled");
	public static DependencyProperty IsRightTapEnabledProperty { get; } = DependencyProperty.Reg<UIElement, bool>("IsRightTapEnabled");
	public static DependencyProperty IsTapEnabledProperty { get; } = DependencyProperty.Reg<UIElement, bool>("IsTapEnabled");
	public static DependencyProperty KeyTipHorizontalOffsetProperty { get; } = DependencyProperty.Reg<UIElement, double>("KeyTipHorizontalOffset");
	public static DependencyProperty KeyTipPlacementModeProperty { get; } = DependencyProperty.Reg<UIElement, object?>("KeyTipPlacementMode");
	public static DependencyProperty KeyTipTargetProperty { get; } = DependencyProperty.Reg<UIElement, DependencyObject?>("KeyTipTarget");
	public static DependencyProperty KeyTipVerticalOffsetProperty { get; } = DependencyProperty.Reg<UIElement, double>("KeyTipVerticalOffset");
	public static DependencyProperty KeyboardAcceleratorPlacementModeProperty { get; } = DependencyProperty.Reg<UIElement, object?>("KeyboardAcceleratorPlacementMode");
	public static DependencyProperty KeyboardAcceleratorPlacementTargetProperty { get; } = DependencyProperty.Reg<UIElement, DependencyObject?>("KeyboardAcceleratorPlacementTarget");
	public static DependencyProperty LightsProperty { get; } = DependencyProperty.Reg<UIElement, object?>("Lights");
	public static DependencyProperty PointerCapturesProperty { get; } = DependencyProperty.Reg<UIElement, object?>("PointerCaptures");
	public static DependencyProperty ProjectionProperty { get; } = DependencyProperty.Reg<UIElement, object?>("Projection");
	public static DependencyProperty ShadowProperty { get; } = DependencyProperty.Reg<UIElement, object?>("Shadow");
	public static DependencyProperty TabFocusNavigationProperty { get; } = DependencyProperty.Reg<UIElement, object?>("TabFocusNavigation");
	/// <summary>
	/// The default is 0 here, unlike WinUI, where TabIndex defaults to Int32.MaxValue.
	/// </summary>
	public static DependencyProperty TabIndexProperty { get; } = DependencyProperty.Reg<UIElement, int>("TabIndex");
	public static DependencyProperty Transform3DProperty { get; } = DependencyProperty.Reg<UIElement, object?>("Transform3D");
	/// <summary>
	/// The default is false here, unlike WinUI, where UseLayoutRounding defaults to true.
	/// </summary>
	public static DependencyProperty UseLayoutRoundingProperty { get; } = DependencyProperty.Reg<UIElement, bool>("UseLayoutRounding");
	public static DependencyProperty XYFocusDownProperty { get; } = DependencyProperty.Reg<UIElement, DependencyObject?>("XYFocusDown");
	public static DependencyProperty XYFocusDownNavigationStrategyProperty { get; } = DependencyProperty.Reg<UIElement, object?>("XYFocusDownNavigationStrategy");
	public static DependencyProperty XYFocusKeyboardNavigationProperty { get; } = DependencyProperty.Reg<UIElement, object?>("XYFocusKeyboardNavigation");
	public static DependencyProperty XYFocusLeftProperty { get; } = DependencyProperty.Reg<UIElement, DependencyObject?>("XYFocusLeft");
	public static DependencyProperty XYFocusLeftNavigationStrategyProperty { get; } = DependencyProperty.Reg<UIElement, object?>("XYFocusLeftNavigationStrategy");
	public static DependencyProperty XYFocusRightProperty { get; } = DependencyProperty.Reg<UIElement, DependencyObject?>("XYFocusRight");
	public static DependencyProperty XYFocusRightNavigationStrategyProperty { get; } = DependencyProperty.Reg<UIElement, object?>("XYFocusRightNavigationStrategy");
	public static DependencyProperty XYFocusUpProperty { get; } = DependencyProperty.Reg<UIElement, DependencyObject?>("XYFocusUp");
	public static DependencyProperty XYFocusUpNavigationStrategyProperty { get; } = DependencyProperty.Reg<UIElement, object?>("XYFocusUpNavigationStrategy");
}
