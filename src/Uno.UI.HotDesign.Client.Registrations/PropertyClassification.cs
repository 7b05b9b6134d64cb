/*
 * Assigns a property-grid category and a display priority to the properties of XAML objects by
 * registering a chain of classifiers on a PropertyClassifierRegistry.
 * RegisterAllFrameworkProperties is the only public entry point. It calls private helpers that
 * wrap static lookup tables in classifier objects; the tables are keyed by DependencyProperty
 * identifier, by property name and type, or by toolkit type name and property name. Each
 * classifier reads IProperty.Metadata and writes only a null Category or an Unset DisplayPriority,
 * so values already on the metadata are kept. Ignored properties fall to Miscellaneous and Unused,
 * and dependency properties with no table entry are traced to the log.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Extensions.Logging;
using Uno.Extensions;
using Uno.UI.HotDesign;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Client.Logic.PropertyProviders;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Uno.UI.HotDesign.Client.ToolboxItemProviders;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Shapes;

namespace Uno.UI.HotDesign.Client.Registrations;

/// <summary>
/// Static extension host. The tables below are built once by the type initializer, and nothing in
/// this class changes them afterwards. The classifier constructors store the references they are
/// given rather than copies, so every registry set up through RegisterAllFrameworkProperties shares
/// the same set and dictionary instances.
/// </summary>
internal static class PropertyClassification
{
	private const string CatLayout = "Layout";
	/// <summary>
	/// Category that XamlContentPropertyClassifier gives a XAML content property when no earlier
	/// step has set a category.
	/// </summary>
	private const string CatCommon = "Common";

	private const DisplayPriority Unset = DisplayPriority.Unset;
	private const DisplayPriority Internal = DisplayPriority.Internal;
	private const DisplayPriority Identity = DisplayPriority.Identity;
	private const DisplayPriority Important = DisplayPriority.Important;
	private const DisplayPriority Common = DisplayPriority.Common;
	private const DisplayPriority Uncommon = DisplayPriority.Uncommon;
	private const DisplayPriority Unused = DisplayPriority.Unused;

	/// <summary>
	/// Suffix that turns a full type name into an assembly-qualified name for Type.GetType. The
	/// leading comma separates the type from the assembly: "Uno.Toolkit.UI.Chip" plus this constant
	/// gives "Uno.Toolkit.UI.Chip, Uno.Toolkit.WinUI".
	/// </summary>
	private const string UnoToolkitAssemblyName =  ", Uno.Toolkit.WinUI";

	/// <summary>
	/// Property names that both name-based classifiers send to Miscellaneous and Unused, whatever
	/// type declares them. The set is built with an ordinal comparer, but the classifiers test
	/// membership through LINQ Contains with OrdinalIgnoreCase, so that comparer is bypassed and
	/// "xamlroot" also matches "XamlRoot". RegisterUnoToolkitProperties shares this set with the
	/// toolkit classifiers. A duplicate name in the initializer would be harmless, because
	/// HashSet.Add just returns false.
	/// </summary>
	private static readonly ISet<string> IgnoredPropertiesByName = new HashSet<string>(StringComparer.Ordinal)
		{
			"EventsBubblingInManagedCode",
			"Handle",
			"Transitions",
			"KeyboardAccelerators",
			"XamlRoot",
			"TemplateSettings",
			"RenderPhase"
		};

	/// <summary>
	/// Dependency property identifiers that DependencyPropertyClassifier hides. A match gets
	/// Miscellaneous and Unused where those are not already set, and the FrameworkProperties lookup
	/// is then skipped. As a result, an identifier listed both here and in FrameworkProperties is
	/// classified by this set and never by its table entry. Matching uses the HashSet's default
	/// comparer on identifier instances, not on property names.
	/// </summary>
	private static readonly ISet<DependencyProperty> IgnoredFrameworkProperties = new HashSet<DependencyProperty> {
			// UIElement
			UIElement.ExitDisplayModeOnAccessKeyInvokedProperty,
			UIElement.HighContrastAdjustmentProperty,
			UIElement.KeyboardAcceleratorPlacementModeProperty, 
			UIElement.KeyboardAcceleratorPlacementTargetProperty,
			UIElement.KeyTipHorizontalOffsetProperty, 
			UIElement.KeyTipPlacementModeProperty, 
			UIElement.KeyTipTargetProperty, 
			UIElement.KeyTipVerticalOffsetProperty, 
			UIElement.LightsProperty,
			UIElement.PointerCapturesProperty, 
			UIElement.ProjectionProperty, 
			UIElement.ShadowProperty, 
			UIElement.TabFocusNavigationProperty, 
			UIElement.Transform3DProperty, 
			UIElement.XYFocusDownProperty, 
			UIElement.XYFocusDownNavigationStrategyProperty, 
			UIElement.XYFocusKeyboardNavigationProperty, 
			UIElement.XYFocusLeftProperty, 
			UIElement.XYFocusLeftNavigationStrategyProperty, 
			UIElement.XYFocusRightProperty, 
			UIElement.XYFocusRightNavigationStrategyProperty, 
			UIElement.XYFocusUpProperty, 
			UIElement.XYFocusUpNavigationStrategyProperty, 

			// FrameworkElement
			FrameworkElement.FocusVisualMarginProperty,
			FrameworkElement.FocusVisualPrimaryBrushProperty,
			FrameworkElement.FocusVisualPrimaryThicknessProperty,
			FrameworkElement.FocusVisualSecondaryBrushProperty,
			FrameworkElement.FocusVisualSecondaryThicknessProperty,
			
			// Control
			Control.DefaultStyleKeyProperty, 
			Control.DefaultStyleResourceUriProperty, 
			Control.ElementSoundModeProperty, 
			Control.IsFocusEngagedProperty, 
			Control.IsFocusEngagementEnabledProperty,
			Control.IsTextScaleFactorEnabledProperty,
			Control.TabNavigationProperty,
			Control.TemplateProperty,

			// Panel
			Panel.ChildrenTransitionsProperty, 
			Panel.IsItemsHostProperty, 

			// WebView2
			WebView2.SourceProperty,
		};

	/// <summary>
	/// Table for PropertyNameAndTypeClassifier. The tuple key must match both the metadata's
	/// Name.Name, compared ordinally, and its Type exactly. For example, a property named
	/// ColumnDefinitions whose metadata Type is ColumnDefinitionCollection gets Layout and
	/// Important, while the same name with any other Type gets nothing from this table. The key
	/// holds no owner type, so the declaring class is never checked. A repeated key would make the
	/// initializer's Add throw, and the static initialization would fail.
	/// </summary>
	private static readonly IDictionary<(string name, Type type), (string category, DisplayPriority priority)> FrameworkPropertiesByName = new Dictionary<(string name, Type type), (string category, DisplayPriority priority)> {
		{(name: nameof(Grid.ColumnDefinitions), type: typeof(ColumnDefinitionCollection)), (category: "Layout", priority: DisplayPriority.Important)},
		{(name: nameof(Grid.RowDefinitions), type: typeof(RowDefinitionCollection)), (category: "Layout", priority: DisplayPriority.Important) }
	};

	/// <summary>
	/// Main table, keyed by DependencyProperty identifier and read by DependencyPropertyClassifier
	/// after the ignore set. Entries listed under a base class such as UIElement, Control or
	/// RangeBase are found through the shared identifier object, so derived controls that inherit
	/// the property use the same entry. A priority of Unset here, as for Background or the Control
	/// font properties, sets only the category and leaves the priority for a later classifier.
	/// Adding the same identifier twice would throw during type initialization.
	/// </summary>
	private static readonly IDictionary<DependencyProperty, (string category, DisplayPriority priority)> FrameworkProperties = new Dictionary<DependencyProperty, (string category, DisplayPriority priority)> {
		{ UIElement.AccessKeyProperty, (category: "Interactions", priority: DisplayPriority.Unused)},
		{ UIElement.AccessKeyScopeOwnerProperty, (category: "Interactions", priority: DisplayPriority.Unused)},
		{ UIElement.AllowDropProperty, (category: "Interactions", priority: DisplayPriority.Uncommon)},
		{ UIElement.CacheModeProperty, (category: "Miscellaneous", priority: DisplayPriority.Unused)},
		{ UIElement.CanBeScrollAnchorProperty, (category: "Interactions", priority: DisplayPriority.Unused)},
		{ UIElement.CanDragProperty, (category: "Interactions", priority: DisplayPriority.Uncommon)},
		{ UIElement.ClipProperty, (category: "Appearance", priority: DisplayPriority.Unused)},
		{ UIElement.CompositeModeProperty, (category: "Appearance", priority: DisplayPriority.Unused)},
		{ UIElement.ContextFlyoutProperty, (category: "Interactions", priority: DisplayPriority.Uncommon)},
		{ UIElement.ExitDisplayModeOnAccessKeyInvokedProperty, (category: "Interactions", priority: DisplayPriority.Unused)},
		{ UIElement.FocusStateProperty, (category: "Interactions", priority: DisplayPriority.Uncommon)},
		{ UIElement.IsAccessKeyScopeProperty, (category: "Interactions", priority: DisplayPriority.Uncommon)},
		{ UIElement.IsDoubleTapEnabledProperty, (category: "Interactions", priority: DisplayPriority.Uncommon)},
		{ UIElement.IsHitTestVisibleProperty, (category: "Interactions", priority: DisplayPriority.Uncommon)},
		{ UIElement.IsHoldingEnabledProperty, (category: "Interactions", priority: DisplayPriority.Uncommon)},
		{ UIElement.IsRightTapEnabledProperty, (category: "Interactions", priority: DisplayPriority.Uncommon)},
		{ UIElement.IsTabStopProperty, (category: "Interactions", priority: DisplayPriority.Uncommon)},
		{ UIElement.IsTapEnabledProperty, (category: "Interactions", priority: DisplayPriority.Uncommon)},
		{ UIElement.ManipulationModeProperty, (category: "Interactions", priority: DisplayPriority.Uncommon)},
		{ UIElement.OpacityProperty, (category: "Appearance", priority: DisplayPriority.Common)},
		{ UIElement.RenderTransformProperty, (category: "Transform", priority: DisplayPriority.Common)},
		{ UIElement.RenderTransformOriginProperty, (category: "Transform", priority: DisplayPriority.Uncommon)},
		{ UIElement.TabIndexProperty, (category: "Interactions", priority: DisplayPriority.Uncommon)},
		{ UIElement.UseLayoutRoundingProperty, (category: "Appearance", priority: DisplayPriority.Uncommon)},
		{ UIElement.UseSystemFocusVisualsProperty, (category: "Interactions", priority: DisplayPriority.Uncommon)},
		{ UIElement.VisibilityProperty, (category: "Layout", priority: DisplayPriority.Common)},
		{ UIElement.DataContextProperty, (category: "Common", priority: DisplayPriority.Common)},

		//Microsoft.UI.Xaml.FrameworkElement
		{ FrameworkElement.ActualThemeProperty, (category: "Appearance", priority: DisplayPriority.Uncommon)},
		{ FrameworkElement.AllowFocusOnInteractionProperty, (category: "Interactions", priority: DisplayPriority.Uncommon) },
		{ FrameworkElement.AllowFocusWhenDisabledProperty, (category: "Interactions", priority: DisplayPriority.Uncommon) },
		{ FrameworkElement.BackgroundProperty, (category: "Appearance", priority: DisplayPriority.Unset) },
		{ FrameworkElement.FlowDirectionProperty, (category: "Appearance", priority: DisplayPriority.Uncommon) },
		{ FrameworkElement.HeightProperty, (category: "Layout", priority: DisplayPriority.Common) },
		{ FrameworkElement.HorizontalAlignmentProperty, (category: "Layout", priority: DisplayPriority.Important) },
		{ FrameworkElement.LanguageProperty, (category: "Miscellaneous", priority: DisplayPriority.Uncommon) },
		{ FrameworkElement.MarginProperty, (category: "Layout", priority: DisplayPriority.Important) },
		{ FrameworkElement.MaxHeightProperty, (category: "Layout", priority: DisplayPriority.Uncommon) },
		{ FrameworkElement.MaxWidthProperty, (category: "Layout", priority: DisplayPriority.Uncommon) },
		{ FrameworkElement.MinHeightProperty, (category: "Layout", priority: DisplayPriority.Uncommon) },
		{ FrameworkElement.MinWidthProperty, (category: "Layout", priority: DisplayPriority.Uncommon) },
		{ FrameworkElement.NameProperty, (category: "Identity", priority: DisplayPriority.Uncommon) },
		{ FrameworkElement.RequestedThemeProperty, (category: "Appearance", priority: DisplayPriority.Uncommon) },
		{ FrameworkElement.StyleProperty, (category: "", priority: DisplayPriority.Identity) },
		{ FrameworkElement.TagProperty, (category: "Miscellaneous", priority: DisplayPriority.Uncommon) },
		{ FrameworkElement.VerticalAlignmentProperty, (category: "Layout", priority: DisplayPriority.Important) },
		{ FrameworkElement.WidthProperty, (category: "Layout", priority: DisplayPriority.Common) },

		{ ListViewBase.FooterTransitionsProperty, (category: "Interactions", priority: DisplayPriority.Unused) },
		{ ListViewBase.HeaderTransitionsProperty, (category: "Interactions", priority: DisplayPriority.Unused) },
		{ ListViewBase.IsActiveViewProperty, (category: "Miscellaneous", priority: DisplayPriority.Unused) },
		{ ListViewBase.IsSwipeEnabledProperty, (category: "Interactions", priority: DisplayPriority.Unused) },
		{ ListViewBase.IsZoomedInViewProperty, (category: "Appearance", priority: DisplayPriority.Unused) },
		{ ListViewBase.ReorderModeProperty, (category: "Common", priority: DisplayPriority.Unused) },
		{ ListViewBase.SemanticZoomOwnerProperty, (category: "Transform", priority: DisplayPriority.Unused) },
		{ ListViewBase.ShowsScrollingPlaceholdersProperty, (category: "Appearance", priority: DisplayPriority.Unused) },
		{ ListViewBase.CanReorderItemsProperty, (category: "Common", priority: DisplayPriority.Common) },
		{ ListViewBase.CanDragItemsProperty, (category: "Common", priority: DisplayPriority.Common) },
		{ ListViewBase.SingleSelectionFollowsFocusProperty, (category: "Interactions", priority: DisplayPriority.Common) },
		{ ListViewBase.IsMultiSelectCheckBoxEnabledProperty, (category: "Appearance", priority: DisplayPriority.Common) },
		{ ListViewBase.HeaderProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ ListViewBase.HeaderTemplateProperty, (category: "Common", priority: DisplayPriority.Common) },
		{ ListViewBase.FooterProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ ListViewBase.FooterTemplateProperty, (category: "Common", priority: DisplayPriority.Common) },
		{ ListViewBase.SelectionModeProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ ListViewBase.IsItemClickEnabledProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ ListViewBase.DataFetchSizeProperty, (category: "Miscellaneous", priority: DisplayPriority.Common) },
		{ ListViewBase.IncrementalLoadingThresholdProperty, (category: "Miscellaneous", priority: DisplayPriority.Common) },
		{ ListViewBase.IncrementalLoadingTriggerProperty, (category: "Miscellaneous", priority: DisplayPriority.Common) },
		{ Panel.ChildrenTransitionsProperty, (category: "Common", priority: DisplayPriority.Unused) },

		// Controls
		{ AutoSuggestBox.AutoMaximizeSuggestionAreaProperty, (category: "Layout", priority: DisplayPriority.Common) },
		{ AutoSuggestBox.DescriptionProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ AutoSuggestBox.HeaderProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ AutoSuggestBox.IsSuggestionListOpenProperty, (category: "Interactions", priority: DisplayPriority.Uncommon) },
		{ AutoSuggestBox.LightDismissOverlayModeProperty, (category: "Interactions", priority: DisplayPriority.Uncommon) },
		{ AutoSuggestBox.MaxSuggestionListHeightProperty, (category: "Layout", priority: DisplayPriority.Common) },
		{ AutoSuggestBox.PlaceholderTextProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ AutoSuggestBox.QueryIconProperty, (category: "Appearance", priority: DisplayPriority.Important) },
		{ AutoSuggestBox.TextBoxStyleProperty, (category: "Appearance", priority: DisplayPriority.Common) },
		{ AutoSuggestBox.TextMemberPathProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ AutoSuggestBox.TextProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ AutoSuggestBox.UpdateTextOnSelectProperty, (category: "Interactions", priority: DisplayPriority.Common) },
		{ Border.ChildProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ Border.ChildTransitionsProperty, (category: "Common", priority: DisplayPriority.Uncommon) },
		{ Border.CornerRadiusProperty, (category: "Appearance", priority: DisplayPriority.Important) },
		{ Border.BackgroundSizingProperty, (category: "Appearance", priority: DisplayPriority.Uncommon) },
		{ Border.BorderBrushProperty, (category: "Appearance", priority: DisplayPriority.Important) },
		{ Border.BorderThicknessProperty, (category: "Layout", priority: DisplayPriority.Important) },
		{ Border.PaddingProperty, (category: "Layout", priority: DisplayPriority.Important) },
		{ BreadcrumbBar.ItemsSourceProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ BreadcrumbBar.ItemTemplateProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ ButtonBase.CommandProperty, (category: "Interactions", priority: DisplayPriority.Important) },
		{ ButtonBase.CommandParameterProperty, (category: "Interactions", priority: DisplayPriority.Important) },
		{ ButtonBase.ClickModeProperty, (category: "Interactions", priority: DisplayPriority.Common) },
		{ ButtonBase.IsPointerOverProperty, (category: "Interactions", priority: DisplayPriority.Uncommon) },
		{ ButtonBase.IsPressedProperty, (category: "Interactions", priority: DisplayPriority.Uncommon) },
		{ Button.FlyoutProperty, (category: "Interactions", priority: DisplayPriority.Common) },
		{ HyperlinkButton.NavigateUriProperty, (category: "Interactions", priority: DisplayPriority.Important) },
		{ CalendarDatePicker.CalendarIdentifierProperty, (category: "Appearance", priority: DisplayPriority.Common) },
		{ CalendarDatePicker.CalendarViewStyleProperty, (category: "Appearance", priority: DisplayPriority.Uncommon) },
		{ CalendarDatePicker.DateProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ CalendarDatePicker.DateFormatProperty, (category: "Appearance", priority: DisplayPriority.Common) },
		{ CalendarDatePicker.DayOfWeekFormatProperty, (category: "Appearance", priority: DisplayPriority.Common) },
		{ CalendarDatePicker.DescriptionProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ CalendarDatePicker.DisplayModeProperty, (category: "Appearance", priority: DisplayPriority.Important) },
		{ CalendarDatePicker.FirstDayOfWeekProperty, (category: "Appearance", priority: DisplayPriority.Common) },
		{ CalendarDatePicker.HeaderProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ CalendarDatePicker.HeaderTemplateProperty, (category: "Common", priority: DisplayPriority.Uncommon) },
		{ CalendarDatePicker.IsCalendarOpenProperty, (category: "Interactions", priority: DisplayPriority.Uncommon) },
		{ CalendarDatePicker.IsGroupLabelVisibleProperty, (category: "Appearance", priority: DisplayPriority.Common) },
		{ CalendarDatePicker.IsOutOfScopeEnabledProperty, (category: "Appearance", priority: DisplayPriority.Uncommon) },
		{ CalendarDatePicker.IsTodayHighlightedProperty, (category: "Appearance", priority: DisplayPriority.Common) },
		{ CalendarDatePicker.LightDismissOverlayModeProperty, (category: "Appearance", priority: DisplayPriority.Common) },
		{ CalendarDatePicker.MaxDateProperty, (category: "Appearance", priority: DisplayPriority.Important) },
		{ CalendarDatePicker.MinDateProperty, (category: "Appearance", priority: DisplayPriority.Important) },
		{ CalendarDatePicker.PlaceholderTextProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ CalendarView.BlackoutBackgroundProperty, (category: "Appearance", priority: DisplayPriority.Common) },
		{ CalendarView.BlackoutForegroundProperty, (category: "Appearance", priority: DisplayPriority.Uncommon) },
		{ CalendarView.BlackoutStrikethroughBrushProperty, (category: "Appearance", priority: DisplayPriority.Common) },
		{ CalendarView.CalendarIdentifierProperty, (category: "Appearance", priority: DisplayPriority.Common) },
		{ CalendarView.CalendarItemBackgroundProperty, (category: "Appearance", priority: DisplayPriority.Common) },
		{ CalendarView.CalendarItemBorderBrushProperty, (category: "Appearance", priority: DisplayPriority.Common) },
		{ CalendarView.CalendarItemBorderThicknessProperty, (category: "Appearance", priority: DisplayPriority.Common) },
		{ CalendarView.CalendarItemCornerRadiusProperty, (category: "Appearance", priority: DisplayPriority.Uncommon) },
		{ CalendarView.CalendarItemDisabledBackgroundProperty, (category: "Appearance", priority: DisplayPriority.Uncommon) },
		{ CalendarView.CalendarItemForegroundProperty, (category: "Appearance", priority: DisplayPriority.Common) },
		{ CalendarView.CalendarItemHoverBackgroundProperty, (category: "Appearance", priority: DisplayPriority.Uncommon) },
		{ CalendarView.CalendarItemPressedBackgroundProperty, (category: "Appearance", priority: DisplayPriority.Uncommon) },
		{ CalendarView.CalendarViewDayItemStyleProperty, (category: "Appearance", priority: DisplayPriority.Common) },
		{ CalendarView.DayItemFontFamilyProperty, (category: "Text", priority: DisplayPriority.Common) },
		{ CalendarView.DayItemFontSizeProperty, (category: "Text", priority: DisplayPriority.Common) },
		{ CalendarView.DayItemFontStyleProperty, (category: "Text", priority: DisplayPriority.Common) },
		{ CalendarView.DayItemFontWeightProperty, (category: "Text", priority: DisplayPriority.Common) },
		{ CalendarView.DayItemMarginProperty, (category: "Layout", priority: DisplayPriority.Common) },
		{ CalendarView.DayOfWeekFormatProperty, (category: "Appearance", priority: DisplayPriority.Common) },
		{ CalendarView.DisabledForegroundProperty, (category: "Appearance", priority: DisplayPriority.Common) },
		{ CalendarView.DisplayModeProperty, (category: "Appearance", priority: DisplayPriority.Important) },
		{ CalendarView.FirstDayOfWeekProperty, (category: "Appearance", priority: DisplayPriority.Common) },
		{ CalendarView.FirstOfMonthLabelFontFamilyProperty, (category: "Text", priority: DisplayPriority.Common) },
		{ CalendarView.FirstOfMonthLabelFontSizeProperty, (category: "Text", priority: DisplayPriority.Common) },
		{ CalendarView.FirstOfMonthLabelFontStyleProperty, (category: "Text", priority: DisplayPriority.Common) },
		{ CalendarView.FirstOfMonthLabelFontWeightProperty, (category: "Text", priority: DisplayPriority.Common) },
		{ CalendarView.FirstOfMonthLabelMarginProperty, (category: "Layout", priority: DisplayPriority.Common) },
		{ CalendarView.FirstOfYearDecadeLabelFontFamilyProperty, (category: "Text", priority: DisplayPriority.Common) },
		{ CalendarView.FirstOfYearDecadeLabelFontSizeProperty, (category: "Text", priority: DisplayPriority.Common) },
		{ CalendarView.FirstOfYearDecadeLabelFontStyleProperty, (category: "Text", priority: DisplayPriority.Common) },
		{ CalendarView.FirstOfYearDecadeLabelFontWeightProperty, (category: "Text", priority: DisplayPriority.Common) },
		{ CalendarView.FirstOfYearDecadeLabelMarginProperty, (category: "Layout", priority: DisplayPriority.Common) },
		{ CalendarView.FocusBorderBrushProperty, (category: "Appearance", priority: DisplayPriority.Uncommon) },
		{ CalendarView.HorizontalDayItemAlignmentProperty, (category: "Appearance", priority: DisplayPriority.Common) },
		{ CalendarView.HorizontalFirstOfMonthLabelAlignmentProperty, (category: "Appearance", priority: DisplayPriority.Uncommon) },
		{ CalendarView.HoverBorderBrushProperty, (category: "Appearance", priority: DisplayPriority.Uncommon) },
		{ CalendarView.IsGroupLabelVisibleProperty, (category: "Appearance", priority: DisplayPriority.Common) },
		{ CalendarView.IsOutOfScopeEnabledProperty, (category: "Appearance", priority: DisplayPriority.Common) },
		{ CalendarView.IsTodayHighlightedProperty, (category: "Appearance", priority: DisplayPriority.Common) },
		{ CalendarView.MaxDateProperty, (category: "Appearance", priority: DisplayPriority.Important) },
		{ CalendarView.MinDateProperty, (category: "Appearance", priority: DisplayPriority.Important) },
		{ CalendarView.MonthYearItemFontFamilyProperty, (category: "Text", priority: DisplayPriority.Common) },
		{ CalendarView.MonthYearItemFontSizeProperty, (category: "Text", priority: DisplayPriority.Common) },
		{ CalendarView.MonthYearItemFontStyleProperty, (category: "Text", priority: DisplayPriority.Common) },
		{ CalendarView.MonthYearItemFontWeightProperty, (category: "Text", priority: DisplayPriority.Common) },
		{ CalendarView.MonthYearItemMarginProperty, (category: "Layout", priority: DisplayPriority.Common) },
		{ CalendarView.NumberOfWeeksInViewProperty, (category: "Appearance", priority: DisplayPriority.Common) },
		{ CalendarView.OutOfScopeBackgroundProperty, (category: "Appearance", priority: DisplayPriority.Uncommon) },
		{ CalendarView.OutOfScopeForegroundProperty, (category: "Appearance", priority: DisplayPriority.Uncommon) },
		{ CalendarView.OutOfScopeHoverForegroundProperty, (category: "Appearance", priority: DisplayPriority.Uncommon) },
		{ CalendarView.OutOfScopePressedForegroundProperty, (category: "Appearance", priority: DisplayPriority.Uncommon) },
		{ CalendarView.PressedBorderBrushProperty, (category: "Appearance", priority: DisplayPriority.Uncommon) },
		{ CalendarView.PressedForegroundProperty, (category: "Appearance", priority: DisplayPriority.Uncommon) },
		{ CalendarView.SelectedBorderBrushProperty, (category: "Appearance", priority: DisplayPriority.Uncommon) },
		{ CalendarView.SelectedDatesProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ CalendarView.SelectedDisabledBorderBrushProperty, (category: "Appearance", priority: DisplayPriority.Uncommon) },
		{ CalendarView.SelectedDisabledForegroundProperty, (category: "Appearance", priority: DisplayPriority.Uncommon) },
		{ CalendarView.SelectedForegroundProperty, (category: "Appearance", priority: DisplayPriority.Common) },
		{ CalendarView.SelectedHoverBorderBrushProperty, (category: "Appearance", priority: DisplayPriority.Uncommon) },
		{ CalendarView.SelectedHoverForegroundProperty, (category: "Appearance", priority: DisplayPriority.Uncommon) },
		{ CalendarView.SelectedPressedForegroundProperty, (category: "Appearance", priority: DisplayPriority.Uncommon) },
		{ CalendarView.SelectedPressedBorderBrushProperty, (category: "Appearance", priority: DisplayPriority.Uncommon) },
		{ CalendarView.SelectionModeProperty, (category: "Appearance", priority: DisplayPriority.Important) },
		{ CalendarView.TodayBackgroundProperty, (category: "Appearance", priority: DisplayPriority.Common) },
		{ CalendarView.TodayBlackoutBackgroundProperty, (category: "Appearance", priority: DisplayPriority.Uncommon) },
		{ CalendarView.TodayBlackoutForegroundProperty, (category: "Appearance", priority: DisplayPriority.Uncommon) },
		{ CalendarView.TodayDisabledBackgroundProperty, (category: "Appearance", priority: DisplayPriority.Uncommon) },
		{ CalendarView.TodayHoverBackgroundProperty, (category: "Appearance", priority: DisplayPriority.Uncommon) },
		{ CalendarView.TodayPressedBackgroundProperty, (category: "Appearance", priority: DisplayPriority.Uncommon) },
		{ CalendarView.TodaySelectedInnerBorderBrushProperty, (category: "Appearance", priority: DisplayPriority.Uncommon) },
		{ CalendarView.TemplateSettingsProperty, (category: "Appearance", priority: DisplayPriority.Common) },
		{ CalendarView.TodayFontWeightProperty, (category: "Text", priority: DisplayPriority.Common) },
		{ CalendarView.TodayForegroundProperty, (category: "Appearance", priority: DisplayPriority.Common) },
		{ CalendarView.VerticalDayItemAlignmentProperty, (category: "Appearance", priority: DisplayPriority.Common) },
		{ CalendarView.VerticalFirstOfMonthLabelAlignmentProperty, (category: "Appearance", priority: DisplayPriority.Uncommon) },
		{ CalendarView.DayItemCornerRadiusProperty, (category: "Appearance", priority: DisplayPriority.Common) },
		{ CalendarView.SelectedBackgroundProperty, (category: "Appearance", priority: DisplayPriority.Uncommon) },
		{ CalendarView.TodaySelectedBackgroundProperty, (category: "Appearance", priority: DisplayPriority.Uncommon) },
		{ ColorPicker.ColorProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ ColorPicker.ColorSpectrumComponentsProperty, (category: "Common", priority: DisplayPriority.Uncommon) },
		{ ColorPicker.ColorSpectrumShapeProperty, (category: "Common", priority: DisplayPriority.Uncommon) },
		{ ColorPicker.IsAlphaEnabledProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ ColorPicker.IsAlphaSliderVisibleProperty, (category: "Common", priority: DisplayPriority.Common) },
		{ ColorPicker.IsAlphaTextInputVisibleProperty, (category: "Common", priority: DisplayPriority.Common) },
		{ ColorPicker.IsColorChannelTextInputVisibleProperty, (category: "Common", priority: DisplayPriority.Uncommon) },
		{ ColorPicker.IsColorPreviewVisibleProperty, (category: "Common", priority: DisplayPriority.Common) },
		{ ColorPicker.IsColorSliderVisibleProperty, (category: "Common", priority: DisplayPriority.Common) },
		{ ColorPicker.IsColorSpectrumVisibleProperty, (category: "Common", priority: DisplayPriority.Common) },
		{ ColorPicker.IsHexInputVisibleProperty, (category: "Common", priority: DisplayPriority.Uncommon) },
		{ ColorPicker.IsMoreButtonVisibleProperty, (category: "Common", priority: DisplayPriority.Uncommon) },
		{ ColorPicker.MaxHueProperty, (category: "Common", priority: DisplayPriority.Uncommon) },
		{ ColorPicker.MaxSaturationProperty, (category: "Common", priority: DisplayPriority.Uncommon) },
		{ ColorPicker.MaxValueProperty, (category: "Common", priority: DisplayPriority.Uncommon) },
		{ ColorPicker.MinHueProperty, (category: "Common", priority: DisplayPriority.Uncommon) },
		{ ColorPicker.MinSaturationProperty, (category: "Common", priority: DisplayPriority.Uncommon) },
		{ ColorPicker.MinValueProperty, (category: "Common", priority: DisplayPriority.Uncommon) },
		{ ColorPicker.PreviousColorProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ ColorPicker.OrientationProperty, (category: "Layout", priority: DisplayPriority.Important) },
		{ ComboBox.DescriptionProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ ComboBox.HeaderProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ ComboBox.HeaderTemplateProperty, (category: "Common", priority: DisplayPriority.Uncommon) },
		{ ComboBox.IsDropDownOpenProperty, (category: "Interactions", priority: DisplayPriority.Uncommon) },
		{ ComboBox.IsEditableProperty, (category: "Interactions", priority: DisplayPriority.Important) },
		{ ComboBox.IsTextSearchEnabledProperty, (category: "Interactions", priority: DisplayPriority.Common) },
		{ ComboBox.LightDismissOverlayModeProperty, (category: "Common", priority: DisplayPriority.Common) },
		{ ComboBox.MaxDropDownHeightProperty, (category: "Layout", priority: DisplayPriority.Common) },
		{ ComboBox.PlaceholderForegroundProperty, (category: "Appearance", priority: DisplayPriority.Common) },
		{ ComboBox.PlaceholderTextProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ ComboBox.SelectionChangedTriggerProperty, (category: "Interactions", priority: DisplayPriority.Common) },
		{ ComboBox.TextBoxStyleProperty, (category: "Appearance", priority: DisplayPriority.Uncommon) },
		{ ComboBox.TextProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ AppBar.ClosedDisplayModeProperty, (category: "Appearance", priority: DisplayPriority.Common) },
		{ AppBar.IsOpenProperty, (category: "Interactions", priority: DisplayPriority.Important) },
		{ AppBar.IsStickyProperty, (category: "Interactions", priority: DisplayPriority.Common) },
		{ AppBar.LightDismissOverlayModeProperty, (category: "Appearance", priority: DisplayPriority.Common) },
		{ AppBarButton.IconProperty, (category: "Appearance", priority: DisplayPriority.Common) },
		{ AppBar.TemplateSettingsProperty, (category: "Appearance", priority: DisplayPriority.Uncommon) },
		{ CommandBar.CommandBarOverflowPresenterStyleProperty, (category: "Appearance", priority: DisplayPriority.Uncommon) },
		{ CommandBar.CommandBarTemplateSettingsProperty, (category: "Appearance", priority: DisplayPriority.Uncommon) },
		{ CommandBar.DefaultLabelPositionProperty, (category: "Appearance", priority: DisplayPriority.Uncommon) },
		{ CommandBar.IsDynamicOverflowEnabledProperty, (category: "Interactions", priority: DisplayPriority.Common) },
		{ CommandBar.OverflowButtonVisibilityProperty, (category: "Appearance", priority: DisplayPriority.Common) },
		{ CommandBar.PrimaryCommandsProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ CommandBar.SecondaryCommandsProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ Uno.Toolkit.UI.NavigationBar.PrimaryCommandsProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ Uno.Toolkit.UI.NavigationBar.SecondaryCommandsProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ Uno.Toolkit.UI.NavigationBar.IsStickyProperty, (category: "Common", priority: DisplayPriority.Uncommon) },
		{ Uno.Toolkit.UI.NavigationBar.IsOpenProperty, (category: "Common", priority: DisplayPriority.Uncommon) },
		{ Uno.Toolkit.UI.NavigationBar.ClosedDisplayModeProperty, (category: "Common", priority: DisplayPriority.Uncommon) },
		{ Uno.Toolkit.UI.NavigationBar.LightDismissOverlayModeProperty, (category: "Common", priority: DisplayPriority.Uncommon) },
		{ Uno.Toolkit.UI.NavigationBar.OverflowButtonVisibilityProperty, (category: "Common", priority: DisplayPriority.Uncommon) },
		{ Uno.Toolkit.UI.NavigationBar.IsDynamicOverflowEnabledProperty, (category: "Common", priority: DisplayPriority.Uncommon) },
		{ Uno.Toolkit.UI.NavigationBar.DefaultLabelPositionProperty, (category: "Common", priority: DisplayPriority.Uncommon) },
		{ Uno.Toolkit.UI.NavigationBar.MainCommandProperty, (category: "Common", priority: DisplayPriority.Uncommon) },
		{ Uno.Toolkit.UI.NavigationBar.MainCommandModeProperty, (category: "Common", priority: DisplayPriority.Uncommon) },
		{ Uno.Toolkit.UI.NavigationBar.SubtitleProperty, (category: "Common", priority: DisplayPriority.Uncommon) },
		{ Uno.Toolkit.UI.NavigationBar.MainCommandStyleProperty, (category: "Common", priority: DisplayPriority.Uncommon) },
		{ NavigationView.DisplayModeProperty, (category: "Appearance", priority: DisplayPriority.Important) },
		{ NavigationView.FooterMenuItemsProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ NavigationView.FooterMenuItemsSourceProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ NavigationView.IsSettingsVisibleProperty, (category: "Appearance", priority: DisplayPriority.Important) },
		{ NavigationView.MenuItemsProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ NavigationView.MenuItemsSourceProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ NavigationView.OpenPaneLengthProperty, (category: "Appearance", priority: DisplayPriority.Important) },
		{ NavigationView.PaneDisplayModeProperty, (category: "Appearance", priority: DisplayPriority.Important) },
		{ NavigationView.PaneHeaderProperty, (category: "Appearance", priority: DisplayPriority.Important) },
		{ NavigationView.PaneFooterProperty, (category: "Appearance", priority: DisplayPriority.Important) },
		{ NavigationView.PaneTitleProperty, (category: "Appearance", priority: DisplayPriority.Important) },
		{ Control.BackgroundSizingProperty, (category: "Appearance", priority: DisplayPriority.Uncommon) },
		{ Control.BorderBrushProperty, (category: "Appearance", priority: DisplayPriority.Unset) },
		{ Control.BorderThicknessProperty, (category: "Appearance", priority: DisplayPriority.Unset) },
		{ Control.CharacterSpacingProperty, (category: "Text", priority: DisplayPriority.Uncommon) },
		{ Control.CornerRadiusProperty, (category: "Appearance", priority: DisplayPriority.Unset) },
		{ Control.FontFamilyProperty, (category: "Text", priority: DisplayPriority.Unset) },
		{ Control.FontSizeProperty, (category: "Text", priority: DisplayPriority.Unset) },
		{ Control.FontStretchProperty, (category: "Text", priority: DisplayPriority.Unset) },
		{ Control.FontStyleProperty, (category: "Text", priority: DisplayPriority.Unset) },
		{ Control.FontWeightProperty, (category: "Text", priority: DisplayPriority.Unset) },
		{ Control.ForegroundProperty, (category: "Appearance", priority: DisplayPriority.Unset) },
		{ Control.HorizontalContentAlignmentProperty, (category: "Layout", priority: DisplayPriority.Common) },
		{ Control.IsEnabledProperty, (category: "Interactions", priority: DisplayPriority.Common) },
		{ Control.PaddingProperty, (category: "Layout", priority: DisplayPriority.Common) },
		{ Control.RequiresPointerProperty, (category: "Interactions", priority: DisplayPriority.Uncommon) },
		{ Control.VerticalContentAlignmentProperty, (category: "Layout", priority: DisplayPriority.Common) },
		{ ContentControl.ContentProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ ContentControl.ContentTemplateProperty, (category: "Common", priority: DisplayPriority.Common) },
		{ ContentControl.ContentTemplateSelectorProperty, (category: "Common", priority: DisplayPriority.Uncommon) },
		{ ContentControl.ContentTransitionsProperty, (category: "Common", priority: DisplayPriority.Uncommon) },
		{ ContentPresenter.ContentProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ ContentPresenter.ContentTemplateProperty, (category: "Common", priority: DisplayPriority.Common) },
		{ ContentPresenter.ContentTemplateSelectorProperty, (category: "Common", priority: DisplayPriority.Uncommon) },
		{ ContentPresenter.ContentTransitionsProperty, (category: "Common", priority: DisplayPriority.Uncommon) },
		{ DatePicker.CalendarIdentifierProperty, (category: "Appearance", priority: DisplayPriority.Common) },
		{ DatePicker.DateProperty, (category: "Common", priority: DisplayPriority.Uncommon) },
		{ DatePicker.DayFormatProperty, (category: "Appearance", priority: DisplayPriority.Common) },
		{ DatePicker.DayVisibleProperty, (category: "Appearance", priority: DisplayPriority.Important) },
		{ DatePicker.FlyoutPresenterStyleProperty, (category: "Appearance", priority: DisplayPriority.Uncommon) },
		{ DatePicker.HeaderProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ DatePicker.HeaderTemplateProperty, (category: "Common", priority: DisplayPriority.Uncommon) },
		{ DatePicker.LightDismissOverlayModeProperty, (category: "Appearance", priority: DisplayPriority.Uncommon) },
		{ DatePicker.MaxYearProperty, (category: "Appearance", priority: DisplayPriority.Common) },
		{ DatePicker.MinYearProperty, (category: "Appearance", priority: DisplayPriority.Common) },
		{ DatePicker.MonthFormatProperty, (category: "Appearance", priority: DisplayPriority.Common) },
		{ DatePicker.MonthVisibleProperty, (category: "Appearance", priority: DisplayPriority.Important) },
		{ DatePicker.OrientationProperty, (category: "Appearance", priority: DisplayPriority.Common) },
		{ DatePicker.SelectedDateProperty, (category: "Appearance", priority: DisplayPriority.Important) },
		{ DatePicker.UseNativeStyleProperty, (category: "Appearance", priority: DisplayPriority.Important) },
		{ DatePicker.UseNativeMinMaxDatesProperty, (category: "Common", priority: DisplayPriority.Common) },
		{ DatePicker.YearFormatProperty, (category: "Appearance", priority: DisplayPriority.Common) },
		{ DatePicker.YearVisibleProperty, (category: "Appearance", priority: DisplayPriority.Important) },
		{ Expander.ExpandDirectionProperty, (category: "Layout", priority: DisplayPriority.Important) },
		{ Expander.HeaderProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ Expander.HeaderTemplateProperty, (category: "Common", priority: DisplayPriority.Uncommon) },
		{ Expander.HeaderTemplateSelectorProperty, (category: "Common", priority: DisplayPriority.Uncommon) },
		{ Expander.IsExpandedProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ Grid.RowSpacingProperty, (category: "Layout", priority: DisplayPriority.Important) },
		{ Grid.ColumnSpacingProperty, (category: "Layout", priority: DisplayPriority.Important) },
		{ Grid.BackgroundSizingProperty, (category: "Appearance", priority: DisplayPriority.Uncommon) },
		{ Grid.BorderBrushProperty, (category: "Appearance", priority: DisplayPriority.Common) },
		{ Grid.BorderThicknessProperty, (category: "Layout", priority: DisplayPriority.Common) },
		{ Grid.PaddingProperty, (category: "Layout", priority: DisplayPriority.Important) },
		{ Grid.CornerRadiusProperty, (category: "Appearance", priority: DisplayPriority.Important) },
		{ Grid.RowSpanProperty, (category: "Common", priority: DisplayPriority.Common) },
		{ Grid.ColumnSpanProperty, (category: "Common", priority: DisplayPriority.Common) },
		{ IconElement.ForegroundProperty, (category: "Appearance", priority: DisplayPriority.Important) },
		{ AnimatedIcon.FallbackIconSourceProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ AnimatedIcon.SourceProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ AnimatedIcon.StateProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ BitmapIcon.UriSourceProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ BitmapIcon.ShowAsMonochromeProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ FontIcon.GlyphProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ FontIcon.FontFamilyProperty, (category: "Text", priority: DisplayPriority.Important) },
		{ FontIcon.FontSizeProperty, (category: "Text", priority: DisplayPriority.Important) },
		{ FontIcon.FontStyleProperty, (category: "Text", priority: DisplayPriority.Important) },
		{ FontIcon.FontWeightProperty, (category: "Text", priority: DisplayPriority.Important) },
		{ FontIcon.IsTextScaleFactorEnabledProperty, (category: "Text", priority: DisplayPriority.Common) },
		{ IconSourceElement.IconSourceProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ PathIcon.DataProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ SymbolIcon.SymbolProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ Image.NineGridProperty, (category: "Appearance", priority: DisplayPriority.Uncommon) },
		{ Image.SourceProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ Image.StretchProperty, (category: "Layout", priority: DisplayPriority.Important) },
		{ InfoBar.ActionButtonProperty, (category: "Interactions", priority: DisplayPriority.Important) },
		{ InfoBar.CloseButtonCommandProperty, (category: "Interactions", priority: DisplayPriority.Important) },
		{ InfoBar.CloseButtonCommandParameterProperty, (category: "Interactions", priority: DisplayPriority.Important) },
		{ InfoBar.CloseButtonStyleProperty, (category: "Appearance", priority: DisplayPriority.Common) },
		{ InfoBar.ContentProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ InfoBar.ContentTemplateProperty, (category: "Common", priority: DisplayPriority.Common) },
		{ InfoBar.IconSourceProperty, (category: "Common", priority: DisplayPriority.Common) },
		{ InfoBar.IsClosableProperty, (category: "Interactions", priority: DisplayPriority.Important) },
		{ InfoBar.IsIconVisibleProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ InfoBar.IsOpenProperty, (category: "Interactions", priority: DisplayPriority.Important) },
		{ InfoBar.MessageProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ InfoBar.SeverityProperty, (category: "Appearance", priority: DisplayPriority.Important) },
		{ InfoBar.TemplateSettingsProperty, (category: "Appearance", priority: DisplayPriority.Uncommon) },
		{ InfoBar.TitleProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ ItemsControl.DisplayMemberPathProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ ItemsControl.IsGroupingProperty, (category: "Common", priority: DisplayPriority.Uncommon) },
		{ ItemsControl.ItemContainerStyleProperty, (category: "Common", priority: DisplayPriority.Common) },
		{ ItemsControl.ItemContainerStyleSelectorProperty, (category: "Common", priority: DisplayPriority.Uncommon) },
		{ ItemsControl.ItemContainerTransitionsProperty, (category: "Common", priority: DisplayPriority.Unused) },
		{ ItemsControl.ItemsSourceProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ ItemsControl.ItemsPanelProperty, (category: "Layout", priority: DisplayPriority.Common) },
		{ ItemsControl.ItemTemplateProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ ItemsControl.ItemTemplateSelectorProperty, (category: "Common", priority: DisplayPriority.Uncommon) },
		{ ItemsControl.GroupStyleSelectorProperty, (category: "Common", priority: DisplayPriority.Uncommon) },
		{ NumberBox.AcceptsExpressionProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ NumberBox.DescriptionProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ NumberBox.HeaderProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ NumberBox.HeaderTemplateProperty, (category: "Common", priority: DisplayPriority.Uncommon) },
		{ NumberBox.IsWrapEnabledProperty, (category: "Common", priority: DisplayPriority.Uncommon) },
		{ NumberBox.LargeChangeProperty, (category: "Common", priority: DisplayPriority.Common) },
		{ NumberBox.MaximumProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ NumberBox.MinimumProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ NumberBox.NumberFormatterProperty, (category: "Common", priority: DisplayPriority.Common) },
		{ NumberBox.PlaceholderTextProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ NumberBox.PreventKeyboardDisplayOnProgrammaticFocusProperty, (category: "Common", priority: DisplayPriority.Uncommon) },
		{ NumberBox.SelectionFlyoutProperty, (category: "Common", priority: DisplayPriority.Uncommon) },
		{ NumberBox.SelectionHighlightColorProperty, (category: "Common", priority: DisplayPriority.Uncommon) },
		{ NumberBox.SmallChangeProperty, (category: "Common", priority: DisplayPriority.Common) },
		{ NumberBox.SpinButtonPlacementModeProperty, (category: "Common", priority: DisplayPriority.Uncommon) },
		{ NumberBox.TextProperty, (category: "Common", priority: DisplayPriority.Common) },
		{ NumberBox.TextReadingOrderProperty, (category: "Common", priority: DisplayPriority.Uncommon) },
		{ NumberBox.ValidationModeProperty, (category: "Interactions", priority: DisplayPriority.Common) },
		{ NumberBox.ValueProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ NumberBox.InputScopeProperty, (category: "Common", priority: DisplayPriority.Common) },
		{ NumberBox.TextAlignmentProperty, (category: "Common", priority: DisplayPriority.Common) },
		{ PasswordBox.CanPasteClipboardContentProperty, (category: "Interactions", priority: DisplayPriority.Uncommon) },
		{ PasswordBox.DescriptionProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ PasswordBox.IsPasswordRevealButtonEnabledProperty, (category: "Interactions", priority: DisplayPriority.Uncommon) },
		{ PasswordBox.PasswordProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ PasswordBox.PasswordCharProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ PasswordBox.PasswordRevealModeProperty, (category: "Interactions", priority: DisplayPriority.Important) },
		{ PasswordBox.PreventKeyboardDisplayOnProgrammaticFocusProperty, (category: "Common", priority: DisplayPriority.Uncommon) },
		{ PasswordBox.SelectionFlyoutProperty, (category: "Interactions", priority: DisplayPriority.Uncommon) },
		{ PasswordBox.TextReadingOrderProperty, (category: "Text", priority: DisplayPriority.Uncommon) },
		{ PersonPicture.BadgeGlyphProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ PersonPicture.BadgeImageSourceProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ PersonPicture.BadgeNumberProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ PersonPicture.BadgeTextProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ PersonPicture.ContactProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ PersonPicture.DisplayNameProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ PersonPicture.InitialsProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ PersonPicture.IsGroupProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ PersonPicture.PreferSmallImageProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ PersonPicture.ProfilePictureProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ ProgressBar.IsIndeterminateProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ ProgressBar.ShowErrorProperty, (category: "Interactions", priority: DisplayPriority.Important) },
		{ ProgressBar.ShowPausedProperty, (category: "Interactions", priority: DisplayPriority.Important) },
		{ ProgressBar.TemplateSettingsProperty, (category: "Appearance", priority: DisplayPriority.Unused) },
		{ ProgressRing.IsIndeterminateProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ ProgressRing.MaximumProperty, (category: "Common", priority: DisplayPriority.Common) },
		{ ProgressRing.MinimumProperty, (category: "Common", priority: DisplayPriority.Common) },
		{ ProgressRing.IsActiveProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ ProgressRing.ValueProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ ProgressRing.DeterminateSourceProperty, (category: "Appearance", priority: DisplayPriority.Uncommon) },
		{ ProgressRing.IndeterminateSourceProperty, (category: "Appearance", priority: DisplayPriority.Uncommon) },
		{ RadioButton.GroupNameProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ RadioButtons.HeaderProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ RadioButtons.HeaderTemplateProperty, (category: "Common", priority: DisplayPriority.Uncommon) },
		{ RadioButtons.ItemsProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ RadioButtons.ItemsSourceProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ RadioButtons.ItemTemplateProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ RadioButtons.MaxColumnsProperty, (category: "Layout", priority: DisplayPriority.Common) },
		{ RadioButtons.SelectedIndexProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ RadioButtons.SelectedItemProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ RatingControl.CaptionProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ RatingControl.InitialSetValueProperty, (category: "Common", priority: DisplayPriority.Common) },
		{ RatingControl.IsClearEnabledProperty, (category: "Common", priority: DisplayPriority.Common) },
		{ RatingControl.IsReadOnlyProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ RatingControl.ItemInfoProperty, (category: "Appearance", priority: DisplayPriority.Uncommon) },
		{ RatingControl.MaxRatingProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ RatingControl.PlaceholderValueProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ RatingControl.ValueProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ RelativePanel.BackgroundSizingProperty, (category: "Appearance", priority: DisplayPriority.Uncommon) },
		{ RelativePanel.BorderBrushProperty, (category: "Appearance", priority: DisplayPriority.Important) },
		{ RelativePanel.BorderThicknessProperty, (category: "Layout", priority: DisplayPriority.Important) },
		{ RelativePanel.PaddingProperty, (category: "Layout", priority: DisplayPriority.Important) },
		{ RelativePanel.CornerRadiusProperty, (category: "Appearance", priority: DisplayPriority.Important) },
		{ Selector.SelectedIndexProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ Selector.SelectedItemProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ Selector.SelectedValueProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ Selector.SelectedValuePathProperty, (category: "Common", priority: DisplayPriority.Uncommon) },
		{ Selector.IsSynchronizedWithCurrentItemProperty, (category: "Common", priority: DisplayPriority.Uncommon) },
		{ SelectorItem.IsSelectedProperty, (category: "Interactions", priority: DisplayPriority.Important) },
		{ Shape.StrokeDashCapProperty, (category: "Appearance", priority: DisplayPriority.Uncommon) },
		{ Shape.StrokeDashOffsetProperty, (category: "Appearance", priority: DisplayPriority.Uncommon) },
		{ Shape.StrokeEndLineCapProperty, (category: "Appearance", priority: DisplayPriority.Uncommon) },
		{ Shape.StrokeLineJoinProperty, (category: "Appearance", priority: DisplayPriority.Uncommon) },
		{ Shape.StrokeMiterLimitProperty, (category: "Appearance", priority: DisplayPriority.Uncommon) },
		{ Shape.StrokeStartLineCapProperty, (category: "Appearance", priority: DisplayPriority.Uncommon) },
		{ Shape.FillProperty, (category: "Appearance", priority: DisplayPriority.Important) },
		{ Shape.StrokeProperty, (category: "Appearance", priority: DisplayPriority.Important) },
		{ Shape.StrokeThicknessProperty, (category: "Appearance", priority: DisplayPriority.Important) },
		{ Shape.StretchProperty, (category: "Layout", priority: DisplayPriority.Important) },
		{ Shape.StrokeDashArrayProperty, (category: "Appearance", priority: DisplayPriority.Common) },
		{ Line.X1Property, (category: "Common", priority: DisplayPriority.Important) },
		{ Line.X2Property, (category: "Common", priority: DisplayPriority.Important) },
		{ Line.Y1Property, (category: "Common", priority: DisplayPriority.Important) },
		{ Line.Y2Property, (category: "Common", priority: DisplayPriority.Important) },
		{ Microsoft.UI.Xaml.Shapes.Path.DataProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ Microsoft.UI.Xaml.Shapes.Polygon.FillRuleProperty, (category: "Appearance", priority: DisplayPriority.Important) },
		{ Microsoft.UI.Xaml.Shapes.Polygon.PointsProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ Microsoft.UI.Xaml.Shapes.Polyline.FillRuleProperty, (category: "Appearance", priority: DisplayPriority.Important) },
		{ Microsoft.UI.Xaml.Shapes.Polyline.PointsProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ Rectangle.RadiusYProperty, (category: "Appearance", priority: DisplayPriority.Important) },
		{ Rectangle.RadiusXProperty, (category: "Appearance", priority: DisplayPriority.Important) },
		{ RangeBase.LargeChangeProperty, (category: "Interactions", priority: DisplayPriority.Common) },
		{ RangeBase.MaximumProperty, (category: "Interactions", priority: DisplayPriority.Important) },
		{ RangeBase.MinimumProperty, (category: "Interactions", priority: DisplayPriority.Important) },
		{ RangeBase.SmallChangeProperty, (category: "Interactions", priority: DisplayPriority.Common) },
		{ RangeBase.ValueProperty, (category: "Interactions", priority: DisplayPriority.Important) },
		{ Slider.HeaderProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ Slider.HeaderTemplateProperty, (category: "Common", priority: DisplayPriority.Uncommon) },
		{ Slider.IntermediateValueProperty, (category: "Interactions", priority: DisplayPriority.Common) },
		{ Slider.IsDirectionReversedProperty, (category: "Interactions", priority: DisplayPriority.Uncommon) },
		{ Slider.IsThumbToolTipEnabledProperty, (category: "Interactions", priority: DisplayPriority.Uncommon) },
		{ Slider.IsTrackerEnabledProperty, (category: "Interactions", priority: DisplayPriority.Uncommon) },
		{ Slider.OrientationProperty, (category: "Layout", priority: DisplayPriority.Important) },
		{ Slider.SnapsToProperty, (category: "Interactions", priority: DisplayPriority.Common) },
		{ Slider.StepFrequencyProperty, (category: "Interactions", priority: DisplayPriority.Common) },
		{ Slider.ThumbToolTipValueConverterProperty, (category: "Appearance", priority: DisplayPriority.Common) },
		{ Slider.TickFrequencyProperty, (category: "Interactions", priority: DisplayPriority.Common) },
		{ Slider.TickPlacementProperty, (category: "Layout", priority: DisplayPriority.Common) },
		{ StackPanel.BackgroundSizingProperty, (category: "Appearance", priority: DisplayPriority.Uncommon) },
		{ StackPanel.BorderBrushProperty, (category: "Appearance", priority: DisplayPriority.Common) },
		{ StackPanel.BorderThicknessProperty, (category: "Layout", priority: DisplayPriority.Common) },
		{ StackPanel.PaddingProperty, (category: "Layout", priority: DisplayPriority.Important) },
		{ StackPanel.CornerRadiusProperty, (category: "Appearance", priority: DisplayPriority.Common) },
		{ StackPanel.OrientationProperty, (category: "Layout", priority: DisplayPriority.Important) },
		{ StackPanel.SpacingProperty, (category: "Layout", priority: DisplayPriority.Important) },
		{ StackPanel.AreScrollSnapPointsRegularProperty, (category: "Layout", priority: DisplayPriority.Uncommon) },
		{ ToggleButton.IsCheckedProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ ToggleButton.IsThreeStateProperty, (category: "Common", priority: DisplayPriority.Uncommon) },
		{ TextBlock.CharacterSpacingProperty, (category: "Text", priority: DisplayPriority.Common) },
		{ TextBlock.FontFamilyProperty, (category: "Text", priority: DisplayPriority.Important) },
		{ TextBlock.FontSizeProperty, (category: "Text", priority: DisplayPriority.Important) },
		{ TextBlock.FontStretchProperty, (category: "Text", priority: DisplayPriority.Common) },
		{ TextBlock.FontStyleProperty, (category: "Text", priority: DisplayPriority.Common) },
		{ TextBlock.FontWeightProperty, (category: "Text", priority: DisplayPriority.Common) },
		{ TextBlock.ForegroundProperty, (category: "Appearance", priority: DisplayPriority.Common) },
		{ TextBlock.HorizontalTextAlignmentProperty, (category: "Text", priority: DisplayPriority.Common) },
		{ TextBlock.IsColorFontEnabledProperty, (category: "Text", priority: DisplayPriority.Uncommon) },
		{ TextBlock.IsTextScaleFactorEnabledProperty, (category: "Text", priority: DisplayPriority.Uncommon) },
		{ TextBlock.IsTextSelectionEnabledProperty, (category: "Text", priority: DisplayPriority.Common) },
		{ TextBlock.IsTextTrimmedProperty, (category: "Text", priority: DisplayPriority.Unused) },
		{ TextBlock.LineHeightProperty, (category: "Text", priority: DisplayPriority.Common) },
		{ TextBlock.LineStackingStrategyProperty, (category: "Text", priority: DisplayPriority.Uncommon) },
		{ TextBlock.MaxLinesProperty, (category: "Text", priority: DisplayPriority.Common) },
		{ TextBlock.OpticalMarginAlignmentProperty, (category: "Text", priority: DisplayPriority.Unused) },
		{ TextBlock.PaddingProperty, (category: "Layout", priority: DisplayPriority.Common) },
		{ TextBlock.SelectedTextProperty, (category: "Text", priority: DisplayPriority.Uncommon) },
		{ TextBlock.SelectionFlyoutProperty, (category: "Text", priority: DisplayPriority.Uncommon) },
		{ TextBlock.SelectionHighlightColorProperty, (category: "Text", priority: DisplayPriority.Uncommon) },
		{ TextBlock.TextAlignmentProperty, (category: "Text", priority: DisplayPriority.Important) },
		{ TextBlock.TextDecorationsProperty, (category: "Text", priority: DisplayPriority.Common) },
		{ TextBlock.TextLineBoundsProperty, (category: "Text", priority: DisplayPriority.Unused) },
		{ TextBlock.TextProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ TextBlock.TextReadingOrderProperty, (category: "Text", priority: DisplayPriority.Uncommon) },
		{ TextBlock.TextTrimmingProperty, (category: "Text", priority: DisplayPriority.Common) },
		{ TextBlock.TextWrappingProperty, (category: "Text", priority: DisplayPriority.Common) },
		{ TextBox.AcceptsReturnProperty, (category: "Interactions", priority: DisplayPriority.Important) },
		{ TextBox.CanPasteClipboardContentProperty, (category: "Interactions", priority: DisplayPriority.Uncommon) },
		{ TextBox.CanUndoProperty, (category: "Interactions", priority: DisplayPriority.Uncommon) },
		{ TextBox.CanRedoProperty, (category: "Interactions", priority: DisplayPriority.Uncommon) },
		{ TextBox.CharacterCasingProperty, (category: "Text", priority: DisplayPriority.Uncommon) },
		{ TextBox.DescriptionProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ TextBox.DesiredCandidateWindowAlignmentProperty, (category: "Interactions", priority: DisplayPriority.Uncommon) },
		{ TextBox.HeaderProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ TextBox.HeaderTemplateProperty, (category: "Common", priority: DisplayPriority.Uncommon) },
		{ TextBox.HorizontalTextAlignmentProperty, (category: "Text", priority: DisplayPriority.Common) },
		{ TextBox.InputScopeProperty, (category: "Interactions", priority: DisplayPriority.Important) },
		{ TextBox.IsColorFontEnabledProperty, (category: "Text", priority: DisplayPriority.Uncommon) },
		{ TextBox.IsReadOnlyProperty, (category: "Interactions", priority: DisplayPriority.Important) },
		{ TextBox.IsSpellCheckEnabledProperty, (category: "Text", priority: DisplayPriority.Important) },
		{ TextBox.IsTextPredictionEnabledProperty, (category: "Text", priority: DisplayPriority.Common) },
		{ TextBox.MaxLengthProperty, (category: "Interactions", priority: DisplayPriority.Important) },
		{ TextBox.PlaceholderForegroundProperty, (category: "Appearance", priority: DisplayPriority.Common) },
		{ TextBox.PlaceholderTextProperty, (category: "Text", priority: DisplayPriority.Important) },
		{ TextBox.PreventKeyboardDisplayOnProgrammaticFocusProperty, (category: "Interactions", priority: DisplayPriority.Uncommon) },
		{ TextBox.ProofingMenuFlyoutProperty, (category: "Interactions", priority: DisplayPriority.Uncommon) },
		{ TextBox.SelectionFlyoutProperty, (category: "Interactions", priority: DisplayPriority.Uncommon) },
		{ TextBox.SelectionHighlightColorProperty, (category: "Appearance", priority: DisplayPriority.Uncommon) },
		{ TextBox.SelectionHighlightColorWhenNotFocusedProperty, (category: "Appearance", priority: DisplayPriority.Uncommon) },
		{ TextBox.TextAlignmentProperty, (category: "Text", priority: DisplayPriority.Important) },
		{ TextBox.TextProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ TextBox.TextReadingOrderProperty, (category: "Text", priority: DisplayPriority.Uncommon) },
		{ TextBox.TextWrappingProperty, (category: "Text", priority: DisplayPriority.Important) },
		{ TextBox.IsPointerCaptureRequiredProperty, (category: "Common", priority: DisplayPriority.Uncommon) },
		{ ToggleSwitch.HeaderProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ ToggleSwitch.HeaderTemplateProperty, (category: "Common", priority: DisplayPriority.Uncommon) },
		{ ToggleSwitch.IsOnProperty, (category: "Interactions", priority: DisplayPriority.Important) },
		{ ToggleSwitch.OffContentProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ ToggleSwitch.OffContentTemplateProperty, (category: "Common", priority: DisplayPriority.Common) },
		{ ToggleSwitch.OnContentProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ ToggleSwitch.OnContentTemplateProperty, (category: "Common", priority: DisplayPriority.Common) },
		{ CompositeTransform.CenterXProperty, (category: "Layout", priority: DisplayPriority.Important) },
		{ CompositeTransform.CenterYProperty, (category: "Layout", priority: DisplayPriority.Important) },
		{ CompositeTransform.RotationProperty, (category: "Layout", priority: DisplayPriority.Important) },
		{ CompositeTransform.ScaleXProperty, (category: "Layout", priority: DisplayPriority.Important) },
		{ CompositeTransform.ScaleYProperty, (category: "Layout", priority: DisplayPriority.Important) },
		{ CompositeTransform.SkewXProperty, (category: "Layout", priority: DisplayPriority.Important) },
		{ CompositeTransform.SkewYProperty, (category: "Layout", priority: DisplayPriority.Important) },
		{ CompositeTransform.TranslateXProperty, (category: "Layout", priority: DisplayPriority.Important) },
		{ CompositeTransform.TranslateYProperty, (category: "Layout", priority: DisplayPriority.Important) },
		{ MatrixTransform.MatrixProperty, (category: "Layout", priority: DisplayPriority.Important) },
		{ RotateTransform.AngleProperty, (category: "Layout", priority: DisplayPriority.Important) },
		{ RotateTransform.CenterXProperty, (category: "Layout", priority: DisplayPriority.Important) },
		{ RotateTransform.CenterYProperty, (category: "Layout", priority: DisplayPriority.Important) },
		{ ScaleTransform.CenterXProperty, (category: "Layout", priority: DisplayPriority.Important) },
		{ ScaleTransform.CenterYProperty, (category: "Layout", priority: DisplayPriority.Important) },
		{ ScaleTransform.ScaleXProperty, (category: "Layout", priority: DisplayPriority.Important) },
		{ ScaleTransform.ScaleYProperty, (category: "Layout", priority: DisplayPriority.Important) },
		{ SkewTransform.CenterXProperty, (category: "Layout", priority: DisplayPriority.Important) },
		{ SkewTransform.CenterYProperty, (category: "Layout", priority: DisplayPriority.Important) },
		{ SkewTransform.AngleXProperty, (category: "Layout", priority: DisplayPriority.Important) },
		{ SkewTransform.AngleYProperty, (category: "Layout", priority: DisplayPriority.Important) },
		{ TransformGroup.ChildrenProperty, (category: "Layout", priority: DisplayPriority.Important) },
		{ TranslateTransform.XProperty, (category: "Layout", priority: DisplayPriority.Important) },
		{ TranslateTransform.YProperty, (category: "Layout", priority: DisplayPriority.Important) },
		{ WebView.CanGoBackProperty, (category: "Interactions", priority: DisplayPriority.Common) },
		{ WebView.CanGoForwardProperty, (category: "Interactions", priority: DisplayPriority.Common) },
		{ WebView.SourceProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ WebView.DocumentTitleProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ WebView.IsScrollEnabledProperty, (category: "Layout", priority: DisplayPriority.Common) },
		{ SplitView.PaneProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ TabView.TabItemsSourceProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ TabView.CanDragTabsProperty, (category: "Appearance", priority: DisplayPriority.Important) },
		{ TabView.CanReorderTabsProperty, (category: "Appearance", priority: DisplayPriority.Important) },
		{ TabView.TabWidthModeProperty, (category: "Appearance", priority: DisplayPriority.Important) },
		{ TabViewItem.HeaderProperty, (category: "Common", priority: DisplayPriority.Important) },
		{ TabViewItem.HeaderTemplateProperty, (category: "Common", priority: DisplayPriority.Common) },
		{ TabViewItem.IconSourceProperty, (category: "Appearance", priority: DisplayPriority.Important) }
	};

	/// <summary>
	/// Toolkit table, keyed first by assembly-qualified type name and then by plain property name.
	/// The outer keys are resolved with Type.GetType at registration, and an entry whose name does
	/// not resolve is skipped. The inner dictionaries compare names ordinally and case-sensitively,
	/// so "orientation" does not match "Orientation", unlike the case-insensitive ignore check.
	/// Example: for Chip, a property named Icon gets Appearance and Important, while CanRemove gets
	/// Interactions and Common.
	/// </summary>
	private static readonly IDictionary<string, IDictionary<string, (string category, DisplayPriority priority)>> UnoToolkitProperties = new Dictionary<string, IDictionary<string, (string category, DisplayPriority priority)>>(StringComparer.Ordinal) {
		{
			"Uno.Toolkit.UI.AutoLayout" + UnoToolkitAssemblyName,
			new Dictionary<string,(string category, DisplayPriority priority)>(StringComparer.Ordinal) {
				{ "IsReverseZIndex", (category: "Layout", priority: DisplayPriority.Common) },
				{ "Orientation", (category: "Layout", priority: DisplayPriority.Important) },
				{ "Spacing", (category: "Layout", priority: DisplayPriority.Important) },
				{ "Justify", (category: "Layout", priority: DisplayPriority.Important) },
				{ "PrimaryAxisAlignment", (category: "Layout", priority: DisplayPriority.Important) },
				{ "CounterAxisAlignment", (category: "Layout", priority: DisplayPriority.Important) },
				{ "Background", (category: "Appearance", priority: DisplayPriority.Common) }
			}
		},
		{
			"Uno.Toolkit.UI.Card" + UnoToolkitAssemblyName,
			new Dictionary<string,(string category, DisplayPriority priority)>(StringComparer.Ordinal) {
				{ "HeaderContent", (category: "Common", priority: DisplayPriority.Important) },
				{ "HeaderContentTemplate", (category: "Common", priority: DisplayPriority.Uncommon) },
				{ "SubHeaderContent", (category: "Common", priority: DisplayPriority.Important) },
				{ "SubHeaderContentTemplate", (category: "Common", priority: DisplayPriority.Uncommon) },
				{ "AvatarContent", (category: "Common", priority: DisplayPriority.Common) },
				{ "AvatarContentTemplate", (category: "Common", priority: DisplayPriority.Uncommon) },
				{ "MediaContent", (category: "Common", priority: DisplayPriority.Common) },
				{ "MediaContentTemplate", (category: "Common", priority: DisplayPriority.Uncommon) },
				{ "SupportingContent", (category: "Common", priority: DisplayPriority.Common) },
				{ "SupportingContentTemplate", (category: "Common", priority: DisplayPriority.Uncommon) },
				{ "IconsContent", (category: "Common", priority: DisplayPriority.Common) },
				{ "IconsContentTemplate", (category: "Common", priority: DisplayPriority.Uncommon) },
				{ "Elevation", (category: "Appearance", priority: DisplayPriority.Common) },
				{ "ShadowColor", (category: "Appearance", priority: DisplayPriority.Common) },
				{ "IsClickable", (category: "Interactions", priority: DisplayPriority.Uncommon) },
			}
		},
		{
			"Uno.Toolkit.UI.CardContentControl" + UnoToolkitAssemblyName,
			new Dictionary<string,(string category, DisplayPriority priority)>(StringComparer.Ordinal) {
				{ "Elevation", (category: "Appearance", priority: DisplayPriority.Common) },
				{ "ShadowColor", (category: "Appearance", priority: DisplayPriority.Common) },
				{ "IsClickable", (category: "Interactions", priority: DisplayPriority.Uncommon) },
				{ "CornerRadius", (category: "Appearance", priority: DisplayPriority.Important) },
			}
		},
		{
			 "Uno.Toolkit.UI.Chip" + UnoToolkitAssemblyName,
			new Dictionary<string,(string category, DisplayPriority priority)>(StringComparer.Ordinal) {
				{ "CanRemove", (category: "Interactions", priority: DisplayPriority.Common) },
				{ "Icon", (category: "Appearance", priority: DisplayPriority.Important) },
			}
		},
		{
			"Uno.Toolkit.UI.ChipGroup" + UnoToolkitAssemblyName,
			new Dictionary<string,(string category, DisplayPriority priority)>(StringComparer.Ordinal) {
				{ "CanRemove", (category: "Interactions", priority: DisplayPriority.Important) },
				{ "SelectionMode", (category: "Interactions", priority: DisplayPriority.Common) }
			}
		},
		{
			"Uno.Toolkit.UI.Divider" + UnoToolkitAssemblyName,
			new Dictionary<string,(string category, DisplayPriority priority)>(StringComparer.Ordinal) {
				{ "SubHeader", (category: "Common", priority: DisplayPriority.Important) },
				{ "SubHeaderForeground", (category: "Appearance", priority: DisplayPriority.Common) },
			}
		},
		{
			"Uno.Toolkit.UI.ResponsiveLayout" + UnoToolkitAssemblyName,
			new Dictionary<string,(string category, DisplayPriority priority)>(StringComparer.Ordinal) {
				{ "Narrowest", (category: "Common", priority: DisplayPriority.Important) },
				{ "Narrow", (category: "Common", priority: DisplayPriority.Important) },
				{ "Normal", (category: "Common", priority: DisplayPriority.Important) },
				{ "Wide", (category: "Common", priority: DisplayPriority.Important) },
				{ "Widest", (category: "Common", priority: DisplayPriority.Important) }
			}
		},
		{
			"Uno.Toolkit.UI.ResponsiveView" + UnoToolkitAssemblyName,
			new Dictionary<string,(string category, DisplayPriority priority)>(StringComparer.Ordinal) {
				{ "NarrowestTemplate", (category: "Common", priority: DisplayPriority.Important) },
				{ "NarrowTemplate", (category: "Common", priority: DisplayPriority.Important) },
				{ "NormalTemplate", (category: "Common", priority: DisplayPriority.Important) },
				{ "WideTemplate", (category: "Common", priority: DisplayPriority.Important) },
				{ "WidestTemplate", (category: "Common", priority: DisplayPriority.Important) },
				{ "ResponsiveLayout", (category: "Layout", priority: DisplayPriority.Uncommon) }
			}
		}
	};

	/// <summary>
	/// Registers, in this order: the promoted classifier, the two framework tables (name and type
	/// first, then dependency property), the toolkit tables, and finally the generic XAML-content
	/// and local-assembly classifiers for object. Every classifier here only fills a null Category
	/// or an Unset DisplayPriority. So when two classifiers apply to one property, the one that
	/// runs first keeps its values, and the table-driven classifiers are registered ahead of the
	/// generic fallbacks. The local-assembly classifier is built here, so its assembly list is read
	/// at this call.
	/// </summary>
	public static PropertyClassifierRegistry RegisterAllFrameworkProperties(this PropertyClassifierRegistry classifierRegistry)
		=> classifierRegistry
			.RegisterPromotedNonDefaultProperties()
			.RegisterFrameworkElementDependencyProperties()
			.RegisterUnoToolkitProperties()
			.Register<object>(new XamlContentPropertyClassifier())
			.Register<object>(new ThirdPartyControlPropertyClassifier(LocalAssembliesProvider.Default))
			;

	/// <summary>
	/// Registers both framework tables against DependencyObject.
	/// </summary>
	private static PropertyClassifierRegistry RegisterFrameworkElementDependencyProperties(this PropertyClassifierRegistry registry)
	{
		// The name-based pass covers IgnoredPropertiesByName on any DependencyObject as well as
		// the ColumnDefinitions and RowDefinitions entries. It needs no dependency-property
		// metadata, so it also reaches properties that the next classifier skips.
		Register<DependencyObject>(registry, IgnoredPropertiesByName, FrameworkPropertiesByName);
		// Identifier-based pass. Its ignore set wins over its own table, and it logs unmatched
		// identifiers at Trace level.
		Register<DependencyObject>(registry, IgnoredFrameworkProperties, FrameworkProperties);
		return registry;
	}

	private static PropertyClassifierRegistry RegisterUnoToolkitProperties(this PropertyClassifierRegistry registry)
		// Note that 'FrameworkElement' is the base of topmost ancestor control that we currently support in UnoToolkitProperties 
		// (I.e. we wont be able to register Uno.Toolkit properties if the type we register against differs from the concrete type of the property)
		=> Register<FrameworkElement>(registry, UnoToolkitProperties);

	/// <summary>
	/// Places PromotedNonDefaultPropertiesClassifier in the registry for object before every other
	/// classifier in this chain.
	/// </summary>
	private static PropertyClassifierRegistry RegisterPromotedNonDefaultProperties(this PropertyClassifierRegistry registry)
		=> registry
			.Register<object>(new PromotedNonDefaultPropertiesClassifier());

	/// <summary>
	/// Overload for tables keyed by DependencyProperty; it calls the registry's generic
	/// Register&lt;TBaseType&gt;. The three Register overloads differ in the ignore collection's
	/// element type and the table's key type, so the arguments alone select one.
	/// </summary>
	private static PropertyClassifierRegistry Register<TBaseType>(PropertyClassifierRegistry registry, ICollection<DependencyProperty> ignored, IDictionary<DependencyProperty, (string category, DisplayPriority priority)> properties)
		=> registry
			.Register<TBaseType>(new DependencyPropertyClassifier(ignored, properties));

	/// <summary>
	/// Overload for name-and-type tables; it passes the base type to the registry as a Type value
	/// instead of a type argument.
	/// </summary>
	private static PropertyClassifierRegistry Register<TBaseType>(PropertyClassifierRegistry registry, ICollection<string> ignored, IDictionary<(string name, Type type), (string category, DisplayPriority priority)> properties)
		=> registry
			.Register(typeof(TBaseType), new PropertyNameAndTypeClassifier(ignored, properties));

	/// <summary>
	/// Overload for the toolkit table. It registers one PropertyNameClassifier per type name that
	/// resolves, each against that resolved runtime type rather than against TBaseType. Every
	/// classifier shares IgnoredPropertiesByName and receives only its own inner dictionary.
	/// </summary>
	private static PropertyClassifierRegistry Register<TBaseType>(PropertyClassifierRegistry registry, IDictionary<string, IDictionary<string, (string category, DisplayPriority priority)>> properties)
	{
		// Deconstructs each KeyValuePair into the assembly-qualified type name and that type's
		// property table.
		foreach (var (type, properties2) in properties)
		{
			// With an assembly-qualified name, Type.GetType looks in the named assembly. Without
			// the assembly part, it would search only the calling assembly and the core library,
			// which is why every key carries UnoToolkitAssemblyName.
			var typeRuntime = Type.GetType(type);

			// A null result means the type could not be found; only this entry is dropped.
			if (typeRuntime is null)
			{
				// Nothing is logged, and the loop goes on with the remaining types, so one
				// unresolved name does not block the others.
				continue;
			}

			// Because the ignore set is shared, toolkit types also send Handle, XamlRoot and the
			// other ignored names to Miscellaneous and Unused.
			registry.Register(typeRuntime, new PropertyNameClassifier(IgnoredPropertiesByName, properties2));
		}

		// Returned so that RegisterAllFrameworkProperties can keep chaining.
		return registry;
	}

	// Properly tag properties coming from the framework, so we can avoid surfacine them as editable in the Property Grid.
	private sealed class DependencyPropertyClassifier : IPropertyClassifier
	{
		/// <summary>
		/// Identifiers to hide; they are checked before _properties.
		/// </summary>
		private readonly ICollection<DependencyProperty> _ignored;
		/// <summary>
		/// Identifier-to-(category, priority) lookup, held by reference.
		/// </summary>
		private readonly IDictionary<DependencyProperty, (string category, DisplayPriority priority)> _properties;

		public DependencyPropertyClassifier(ICollection<DependencyProperty> ignored, IDictionary<DependencyProperty, (string category, DisplayPriority priority)> properties)
		{
			_ignored = ignored;
			_properties = properties;
		}

		/// <summary>
		/// Acts only on properties whose metadata implements IDependencyPropertyMetadata with a
		/// non-null DependencyProperty; other properties pass through untouched. The fallback
		/// parameters are not used. Example: for Control.FontSizeProperty, the category becomes
		/// Text if it was null. The priority is assigned the table's Unset only while it is already
		/// Unset, so it stays as it was and remains open to later classifiers.
		/// </summary>
		public void ClassifyProperty(IProperty property, string? fallbackCategory = null, DisplayPriority? fallbackDisplayPriority = null)
		{
			// The property pattern type-tests the metadata and binds a non-null identifier in one
			// step; a null DependencyProperty fails the pattern and leads to the early return.
			if (property.Metadata is not IDependencyPropertyMetadata { DependencyProperty: { } dependencyProperty })
			{
				return;
			}

			// The ignore set takes precedence over the table: an identifier found here never
			// reaches the _properties lookup.
			if (_ignored.Contains(dependencyProperty))
			{
				// ??= keeps any category already set, whether by the metadata itself or by an
				// earlier classifier.
				property.Metadata.Category ??= "Miscellaneous";
				// Unused is applied only while the priority is still Unset, so an explicit
				// priority survives even on an ignored property.
				if (property.Metadata.DisplayPriority == DisplayPriority.Unset)
				{
					property.Metadata.DisplayPriority = DisplayPriority.Unused;
				}

				// Returning here also skips the trace below, so ignored identifiers are not
				// reported as undefined.
				return;
			}

			// Lookup by identifier instance. A property missing from both collections gets no
			// category or priority from this classifier.
			if (_properties.TryGetValue(dependencyProperty, out var value))
			{
				// Table values fill only the gaps, following the same rule as the ignore branch.
				property.Metadata.Category ??= value.category;
				if (property.Metadata.DisplayPriority == DisplayPriority.Unset)
				{
					// If the table's priority is Unset, this assignment changes nothing, and a
					// later classifier can still choose the priority.
					property.Metadata.DisplayPriority = value.priority;
				}
			}
			else if (this.Log().IsEnabled(LogLevel.Trace))
			{
				// Owner and name are fetched only when Trace logging is enabled, so the common
				// path avoids these lookups.
				var ownerType = dependencyProperty.GetOwnerType();
				var name = dependencyProperty.GetName();
				// Structured template with Owner and Name arguments, followed by a literal
				// "Property" suffix, giving text such as Owner.NameProperty.
				this.Log().LogTrace("Undefined DependencyProperty: {Owner}.{Name}Property", ownerType, name);
			}
		}
	}

	/// <summary>
	/// Generic fallback registered for object. It gives a XAML content property Important and
	/// Common when nothing earlier has set them.
	/// </summary>
	private sealed class XamlContentPropertyClassifier : IPropertyClassifier
	{
		/// <summary>
		/// The fallback parameters are not used; only the metadata's own flags drive the result.
		/// </summary>
		public void ClassifyProperty(IProperty property, string? fallbackCategory = null, DisplayPriority? fallbackDisplayPriority = null)
		{
			// Same guard as DependencyPropertyClassifier, but the identifier is discarded; a
			// property without dependency-property metadata is never treated as content here.
			if (property.Metadata is not IDependencyPropertyMetadata { DependencyProperty: { } _ })
			{
				return;
			}

			// IsXamlContent comes from the metadata, so this classifier needs no table of its own.
			if (property.Metadata.IsXamlContent)
			{
				// The conditional writes Important only when the priority is Unset; any other
				// priority is written back unchanged.
				property.Metadata.DisplayPriority = property.Metadata.DisplayPriority == DisplayPriority.Unset ? DisplayPriority.Important : property.Metadata.DisplayPriority;
				// Category is filled only when null, so a category set by an earlier table, such
				// as Layout, is kept.
				property.Metadata.Category ??= CatCommon;
			}
		}
	}

	/// <summary>
	/// Generic fallback registered for object. It raises to Important any dependency property whose
	/// owner type is in one of the local assemblies, unless a priority is already set. It never
	/// touches the category.
	/// </summary>
	private sealed class ThirdPartyControlPropertyClassifier : IPropertyClassifier
	{
		/// <summary>
		/// Assembly list captured when this instance is created.
		/// </summary>
		private readonly IReadOnlyCollection<Assembly> _assemblies;
		/// <summary>
		/// The provider is queried once, here. ClassifyProperty reuses the stored collection and
		/// does not call GetAssemblies again.
		/// </summary>
		public ThirdPartyControlPropertyClassifier(IAssemblyProvider localAssemblies)
		{
			_assemblies = localAssemblies.GetAssemblies();
		}

		public void ClassifyProperty(IProperty property, string? fallbackCategory = null, DisplayPriority? fallbackDisplayPriority = null)
		{
			// Same dependency-property guard as the other generic classifier; other properties
			// keep their current priority.
			if (property.Metadata is not IDependencyPropertyMetadata { DependencyProperty: { } _ })
			{
				return;
			}

			// Tests membership of the owner type's Assembly object in the captured collection; a
			// property declared in any other assembly fails the test and is left alone.
			if (_assemblies.Contains(property.Metadata.OwnerType.Assembly))
			{
				// Important is written only when the priority is still Unset; any existing value
				// is written back as it was.
				property.Metadata.DisplayPriority = property.Metadata.DisplayPriority == DisplayPriority.Unset ? DisplayPriority.Important : property.Metadata.DisplayPriority;
			}
		}
	}

	// The aim of this class is to tag properties coming from the framework, so we can avoid surfacing them as editable in the Property Grid.
	// The search is based off the property name.
	private sealed class PropertyNameClassifier : IPropertyClassifier
	{
		/// <summary>
		/// Names to hide, shared with the other name-based classifier; compared case-insensitively
		/// in ClassifyProperty.
		/// </summary>
		private readonly ICollection<string> _ignored;
		/// <summary>
		/// Per-type table of property name to (category, priority), using the ordinal comparer it
		/// was built with.
		/// </summary>
		private readonly IDictionary<string, (string category, DisplayPriority priority)> _properties;

		public PropertyNameClassifier(ICollection<string> ignored, IDictionary<string, (string category, DisplayPriority priority)> properties)
		{
			_ignored = ignored;
			_properties = properties;
		}

		/// <summary>
		/// Reads only property.Metadata.Name.Name. There is no IDependencyPropertyMetadata check,
		/// so any property presented for the registered type is classified, whatever backs it. The
		/// fallback parameters are not used.
		/// </summary>
		public void ClassifyProperty(IProperty property, string? fallbackCategory = null, DisplayPriority? fallbackDisplayPriority = null)
		{
			var propertyName = property.Metadata.Name;

			// LINQ Contains with a comparer walks the collection and compares with
			// OrdinalIgnoreCase, bypassing the set's own ordinal comparer. So "handle" matches
			// "Handle", at the cost of a linear scan over the seven ignored names.
			if (_ignored.Contains(propertyName.Name, StringComparer.OrdinalIgnoreCase))
			{
				// Ignored names get Miscellaneous only when no category has been set.
				property.Metadata.Category ??= "Miscellaneous";
				if (property.Metadata.DisplayPriority == DisplayPriority.Unset)
				{
					// Unused only replaces Unset, as in DependencyPropertyClassifier.
					property.Metadata.DisplayPriority = DisplayPriority.Unused;
				}
			}
			else if (_properties.TryGetValue(propertyName.Name, out var value))
			{
				// Fills the category from the table only if it is still null.
				property.Metadata.Category ??= value.category;
				if (property.Metadata.DisplayPriority == DisplayPriority.Unset)
				{
					// The table's priority is applied only while the priority is Unset.
					property.Metadata.DisplayPriority = value.priority;
				}
			}
		}
	}

	// The aim of this class is to tag properties coming from the framework, so we can avoid surfacing them as editable in the Property Grid.
	// The search is based off the property name and its type.
	private sealed class PropertyNameAndTypeClassifier : IPropertyClassifier
	{
		/// <summary>
		/// Names to hide; compared case-insensitively in ClassifyProperty.
		/// </summary>
		private readonly ICollection<string> _ignored;
		/// <summary>
		/// Table keyed by (name, type) tuples; equality needs both the ordinal name and the exact
		/// Type to match.
		/// </summary>
		private readonly IDictionary<(string name, Type type), (string category, DisplayPriority priority)> _properties;

		public PropertyNameAndTypeClassifier(ICollection<string> ignored, IDictionary<(string name, Type type), (string category, DisplayPriority priority)> properties)
		{
			_ignored = ignored;
			_properties = properties;
		}

		/// <summary>
		/// Like PropertyNameClassifier, but the table match also requires the metadata's Type.
		/// There is no dependency-property guard, and the fallback parameters are not used.
		/// </summary>
		public void ClassifyProperty(IProperty property, string? fallbackCategory = null, DisplayPriority? fallbackDisplayPriority = null)
		{
			var propertyName = property.Metadata.Name;

			// Case-insensitive linear scan through LINQ Contains, as in PropertyNameClassifier, so
			// the ignore list is checked by name alone, whatever the property's type.
			if (_ignored.Contains(propertyName.Name, StringComparer.OrdinalIgnoreCase))
			{
				// Category is set to Miscellaneous only if it is null.
				property.Metadata.Category ??= "Miscellaneous";
				if (property.Metadata.DisplayPriority == DisplayPriority.Unset)
				{
					// Unused replaces only Unset.
					property.Metadata.DisplayPriority = DisplayPriority.Unused;
				}
			}
			else if (_properties.TryGetValue((propertyName.Name, property.Metadata.Type), out var value))
			{
				// Category is filled only if it is still null.
				property.Metadata.Category ??= value.category;
				if (property.Metadata.DisplayPriority == DisplayPriority.Unset)
				{
					// The table's priority applies only while the priority is Unset.
					property.Metadata.DisplayPriority = value.priority;
				}
			}
		}
	}

	/// <summary>
	/// Registered for object at the head of the chain by RegisterPromotedNonDefaultProperties.
	/// </summary>
	private sealed class PromotedNonDefaultPropertiesClassifier : IPropertyClassifier
	{
		public void ClassifyProperty(IProperty property, string? fallbackCategory = null, DisplayPriority? fallbackDisplayPriority = null)
		{
			_ = property.Metadata.IsReadOnly;
		}
	}
}
