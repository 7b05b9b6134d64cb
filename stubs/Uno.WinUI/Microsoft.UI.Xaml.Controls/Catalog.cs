// Stand-in for the controls and dependency properties of Uno Platform's Microsoft.UI.Xaml.Controls that src only names in its property
// catalogue (Registrations: categories and priorities of the property grid) and in its toolbox, with no behaviour.
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Media;

namespace Microsoft.UI.Xaml.Controls;

public enum BackgroundSizing
{
	InnerBorderEdge,
	OuterBorderEdge,
}

public partial class AppBar : ContentControl
{
	public static DependencyProperty ClosedDisplayModeProperty { get; } = DependencyProperty.Reg<AppBar, object?>("ClosedDisplayMode");
	/// <summary>
	/// AppBar's properties are registered without a change callback, so setting IsOpen here opens
	/// or closes nothing as it does in WinUI; ClosedDisplayMode and LightDismissOverlayMode are
	/// typed object rather than their WinUI enums.
	/// </summary>
	public static DependencyProperty IsOpenProperty { get; } = DependencyProperty.Reg<AppBar, bool>("IsOpen");
	public static DependencyProperty IsStickyProperty { get; } = DependencyProperty.Reg<AppBar, bool>("IsSticky");
	public static DependencyProperty LightDismissOverlayModeProperty { get; } = DependencyProperty.Reg<AppBar, object?>("LightDismissOverlayMode");
	public static DependencyProperty TemplateSettingsProperty { get; } = DependencyProperty.Reg<AppBar, object?>("TemplateSettings");
}

public partial class AutoSuggestBox
{
	public static DependencyProperty AutoMaximizeSuggestionAreaProperty { get; } = DependencyProperty.Reg<AutoSuggestBox, object?>("AutoMaximizeSuggestionArea");
	public static DependencyProperty DescriptionProperty { get; } = DependencyProperty.Reg<AutoSuggestBox, object?>("Description");
	public static DependencyProperty HeaderProperty { get; } = DependencyProperty.Reg<AutoSuggestBox, object?>("Header");
	public static DependencyProperty IsSuggestionListOpenProperty { get; } = DependencyProperty.Reg<AutoSuggestBox, bool>("IsSuggestionListOpen");
	public static DependencyProperty LightDismissOverlayModeProperty { get; } = DependencyProperty.Reg<AutoSuggestBox, object?>("LightDismissOverlayMode");
	public static DependencyProperty MaxSuggestionListHeightProperty { get; } = DependencyProperty.Reg<AutoSuggestBox, double>("MaxSuggestionListHeight");
	public static DependencyProperty QueryIconProperty { get; } = DependencyProperty.Reg<AutoSuggestBox, IconElement?>("QueryIcon");
	public static DependencyProperty TextBoxStyleProperty { get; } = DependencyProperty.Reg<AutoSuggestBox, Style?>("TextBoxStyle");
	public static DependencyProperty TextMemberPathProperty { get; } = DependencyProperty.Reg<AutoSuggestBox, string>("TextMemberPath");
	public static DependencyProperty UpdateTextOnSelectProperty { get; } = DependencyProperty.Reg<AutoSuggestBox, bool>("UpdateTextOnSelect");
}

public partial class Border
{
	public static DependencyProperty BackgroundSizingProperty { get; } = DependencyProperty.Reg<Border, BackgroundSizing>("BackgroundSizing", BackgroundSizing.InnerBorderEdge);
	public static DependencyProperty ChildTransitionsProperty { get; } = DependencyProperty.Reg<Border, Microsoft.UI.Xaml.Media.Animation.TransitionCollection?>("ChildTransitions");
}

public partial class BreadcrumbBar : Control
{
	public static DependencyProperty ItemTemplateProperty { get; } = DependencyProperty.Reg<BreadcrumbBar, DataTemplate?>("ItemTemplate");
	public static DependencyProperty ItemsSourceProperty { get; } = DependencyProperty.Reg<BreadcrumbBar, object?>("ItemsSource");
}

public partial class CalendarDatePicker : Control
{
	public static DependencyProperty CalendarIdentifierProperty { get; } = DependencyProperty.Reg<CalendarDatePicker, string>("CalendarIdentifier");
	public static DependencyProperty CalendarViewStyleProperty { get; } = DependencyProperty.Reg<CalendarDatePicker, Style?>("CalendarViewStyle");
	public static DependencyProperty DateProperty { get; } = DependencyProperty.Reg<CalendarDatePicker, DateTimeOffset?>("Date");
	public static DependencyProperty DateFormatProperty { get; } = DependencyProperty.Reg<CalendarDatePicker, string>("DateFormat");
	public static DependencyProperty DayOfWeekFormatProperty { get; } = DependencyProperty.Reg<CalendarDatePicker, string>("DayOfWeekFormat");
	public static DependencyProperty DescriptionProperty { get; } = DependencyProperty.Reg<CalendarDatePicker, object?>("Description");
	public static DependencyProperty DisplayModeProperty { get; } = DependencyProperty.Reg<CalendarDatePicker, object?>("DisplayMode");
	public static DependencyProperty FirstDayOfWeekProperty { get; } = DependencyProperty.Reg<CalendarDatePicker, object?>("FirstDayOfWeek");
	public static DependencyProperty HeaderProperty { get; } = DependencyProperty.Reg<CalendarDatePicker, object?>("Header");
	public static DependencyProperty HeaderTemplateProperty { get; } = DependencyProperty.Reg<CalendarDatePicker, DataTemplate?>("HeaderTemplate");
	/// <summary>
	/// Registered without a change callback, so setting it does not show the calendar as the WinUI
	/// CalendarDatePicker does.
	/// </summary>
	public static DependencyProperty IsCalendarOpenProperty { get; } = DependencyProperty.Reg<CalendarDatePicker, bool>("IsCalendarOpen");
	public static DependencyProperty IsGroupLabelVisibleProperty { get; } = DependencyProperty.Reg<CalendarDatePicker, bool>("IsGroupLabelVisible");
	public static DependencyProperty IsOutOfScopeEnabledProperty { get; } = DependencyProperty.Reg<CalendarDatePicker, bool>("IsOutOfScopeEnabled");
	/// <summary>
	/// No default is passed here, while in WinUI IsTodayHighlighted defaults to true.
	/// </summary>
	public static DependencyProperty IsTodayHighlightedProperty { get; } = DependencyProperty.Reg<CalendarDatePicker, bool>("IsTodayHighlighted");
	public static DependencyProperty LightDismissOverlayModeProperty { get; } = DependencyProperty.Reg<CalendarDatePicker, object?>("LightDismissOverlayMode");
	public static DependencyProperty MaxDateProperty { get; } = DependencyProperty.Reg<CalendarDatePicker, DateTimeOffset>("MaxDate");
	public static DependencyProperty MinDateProperty { get; } = DependencyProperty.Reg<CalendarDatePicker, DateTimeOffset>("MinDate");
	public static DependencyProperty PlaceholderTextProperty { get; } = DependencyProperty.Reg<CalendarDatePicker, string>("PlaceholderText");
}

public partial class CalendarView : Control
{
	public static DependencyProperty BlackoutBackgroundProperty { get; } = DependencyProperty.Reg<CalendarView, Brush?>("BlackoutBackground");
	public static DependencyProperty BlackoutForegroundProperty { get; } = DependencyProperty.Reg<CalendarView, Brush?>("BlackoutForeground");
	public static DependencyProperty BlackoutStrikethroughBrushProperty { get; } = DependencyProperty.Reg<CalendarView, Brush?>("BlackoutStrikethroughBrush");
	public static DependencyProperty CalendarIdentifierProperty { get; } = DependencyProperty.Reg<CalendarView, string>("CalendarIdentifier");
	public static DependencyProperty CalendarItemBackgroundProperty { get; } = DependencyProperty.Reg<CalendarView, Brush?>("CalendarItemBackground");
	public static DependencyProperty CalendarItemBorderBrushProperty { get; } = DependencyProperty.Reg<CalendarView, Brush?>("CalendarItemBorderBrush");
	public static DependencyProperty CalendarItemBorderThicknessProperty { get; } = DependencyProperty.Reg<CalendarView, Thickness>("CalendarItemBorderThickness");
	public static DependencyProperty CalendarItemCornerRadiusProperty { get; } = DependencyProperty.Reg<CalendarView, CornerRadius>("CalendarItemCornerRadius");
	public static DependencyProperty CalendarItemDisabledBackgroundProperty { get; } = DependencyProperty.Reg<CalendarView, Brush?>("CalendarItemDisabledBackground");
	public static DependencyProperty CalendarItemForegroundProperty { get; } = DependencyProperty.Reg<CalendarView, Brush?>("CalendarItemForeground");
	public static DependencyProperty CalendarItemHoverBackgroundProperty { get; } = DependencyProperty.Reg<CalendarView, Brush?>("CalendarItemHoverBackground");
	public static DependencyProperty CalendarItemPressedBackgroundProperty { get; } = DependencyProperty.Reg<CalendarView, Brush?>("CalendarItemPressedBackground");
	public static DependencyProperty CalendarViewDayItemStyleProperty { get; } = DependencyProperty.Reg<CalendarView, Style?>("CalendarViewDayItemStyle");
	public static DependencyProperty DayItemCornerRadiusProperty { get; } = DependencyProperty.Reg<CalendarView, CornerRadius>("DayItemCornerRadius");
	public static DependencyProperty DayItemFontFamilyProperty { get; } = DependencyProperty.Reg<CalendarView, FontFamily?>("DayItemFontFamily");
	public static DependencyProperty DayItemFontSizeProperty { get; } = DependencyProperty.Reg<CalendarView, double>("DayItemFontSize");
	/// <summary>
	/// Registered as a Style here, while in WinUI DayItemFontStyle holds a
	/// Windows.UI.Text.FontStyle value.
	/// </summary>
	public static DependencyProperty DayItemFontStyleProperty { get; } = DependencyProperty.Reg<CalendarView, Style?>("DayItemFontStyle");
	public static DependencyProperty DayItemFontWeightProperty { get; } = DependencyProperty.Reg<CalendarView, Windows.UI.Text.FontWeight>("DayItemFontWeight");
	public static DependencyProperty DayItemMarginProperty { get; } = DependencyProperty.Reg<CalendarView, Thickness>("DayItemMargin");
	public static DependencyProperty DayOfWeekFormatProperty { get; } = DependencyProperty.Reg<CalendarView, string>("DayOfWeekFormat");
	public static DependencyProperty DisabledForegroundProperty { get; } = DependencyProperty.Reg<CalendarView, Brush?>("DisabledForeground");
	public static DependencyProperty DisplayModeProperty { get; } = DependencyProperty.Reg<CalendarView, object?>("DisplayMode");
	public static DependencyProperty FirstDayOfWeekProperty { get; } = DependencyProperty.Reg<CalendarView, object?>("FirstDayOfWeek");
	public static DependencyProperty FirstOfMonthLabelFontFamilyProperty { get; } = DependencyProperty.Reg<CalendarView, FontFamily?>("FirstOfMonthLabelFontFamily");
	public static DependencyProperty FirstOfMonthLabelFontSizeProperty { get; } = DependencyProperty.Reg<CalendarView, double>("FirstOfMonthLabelFontSize");
	/// <summary>
	/// Registered as a Style, while in WinUI this holds a Windows.UI.Text.FontStyle value.
	/// </summary>
	public static DependencyProperty FirstOfMonthLabelFontStyleProperty { get; } = DependencyProperty.Reg<CalendarView, Style?>("FirstOfMonthLabelFontStyle");
	public static DependencyProperty FirstOfMonthLabelFontWeightProperty { get; } = DependencyProperty.Reg<CalendarView, Windows.UI.Text.FontWeight>("FirstOfMonthLabelFontWeight");
	public static DependencyProperty FirstOfMonthLabelMarginProperty { get; } = DependencyProperty.Reg<CalendarView, Thickness>("FirstOfMonthLabelMargin");
	public static DependencyProperty FirstOfYearDecadeLabelFontFamilyProperty { get; } = DependencyProperty.Reg<CalendarView, FontFamily?>("FirstOfYearDecadeLabelFontFamily");
	public static DependencyProperty FirstOfYearDecadeLabelFontSizeProperty { get; } = DependencyProperty.Reg<CalendarView, double>("FirstOfYearDecadeLabelFontSize");
	/// <summary>
	/// Registered as a Style, while in WinUI this holds a Windows.UI.Text.FontStyle value.
	/// </summary>
	public static DependencyProperty FirstOfYearDecadeLabelFontStyleProperty { get; } = DependencyProperty.Reg<CalendarView, Style?>("FirstOfYearDecadeLabelFontStyle");
	public static DependencyProperty FirstOfYearDecadeLabelFontWeightProperty { get; } = DependencyProperty.Reg<CalendarView, Windows.UI.Text.FontWeight>("FirstOfYearDecadeLabelFontWeight");
	public static DependencyProperty FirstOfYearDecadeLabelMarginProperty { get; } = DependencyProperty.Reg<CalendarView, Thickness>("FirstOfYearDecadeLabelMargin");
	public static DependencyProperty FocusBorderBrushProperty { get; } = DependencyProperty.Reg<CalendarView, Brush?>("FocusBorderBrush");
	public static DependencyProperty HorizontalDayItemAlignmentProperty { get; } = DependencyProperty.Reg<CalendarView, HorizontalAlignment>("HorizontalDayItemAlignment");
	public static DependencyProperty HorizontalFirstOfMonthLabelAlignmentProperty { get; } = DependencyProperty.Reg<CalendarView, HorizontalAlignment>("HorizontalFirstOfMonthLabelAlignment");
	public static DependencyProperty HoverBorderBrushProperty { get; } = DependencyProperty.Reg<CalendarView, Brush?>("HoverBorderBrush");
	public static DependencyProperty IsGroupLabelVisibleProperty { get; } = DependencyProperty.Reg<CalendarView, bool>("IsGroupLabelVisible");
	public static DependencyProperty IsOutOfScopeEnabledProperty { get; } = DependencyProperty.Reg<CalendarView, bool>("IsOutOfScopeEnabled");
	/// <summary>
	/// No default is passed here, while in WinUI CalendarView highlights today by default.
	/// </summary>
	public static DependencyProperty IsTodayHighlightedProperty { get; } = DependencyProperty.Reg<CalendarView, bool>("IsTodayHighlighted");
	public static DependencyProperty MaxDateProperty { get; } = DependencyProperty.Reg<CalendarView, DateTimeOffset>("MaxDate");
	public static DependencyProperty MinDateProperty { get; } = DependencyProperty.Reg<CalendarView, DateTimeOffset>("MinDate");
	public static DependencyProperty MonthYearItemFontFamilyProperty { get; } = DependencyProperty.Reg<CalendarView, FontFamily?>("MonthYearItemFontFamily");
	public static DependencyProperty MonthYearItemFontSizeProperty { get; } = DependencyProperty.Reg<CalendarView, double>("MonthYearItemFontSize");
	/// <summary>
	/// Registered as a Style, while in WinUI this holds a Windows.UI.Text.FontStyle value.
	/// </summary>
	public static DependencyProperty MonthYearItemFontStyleProperty { get; } = DependencyProperty.Reg<CalendarView, Style?>("MonthYearItemFontStyle");
	public static DependencyProperty MonthYearItemFontWeightProperty { get; } = DependencyProperty.Reg<CalendarView, Windows.UI.Text.FontWeight>("MonthYearItemFontWeight");
	public static DependencyProperty MonthYearItemMarginProperty { get; } = DependencyProperty.Reg<CalendarView, Thickness>("MonthYearItemMargin");
	/// <summary>
	/// No default is passed here, while in WinUI NumberOfWeeksInView defaults to 6.
	/// </summary>
	public static DependencyProperty NumberOfWeeksInViewProperty { get; } = DependencyProperty.Reg<CalendarView, int>("NumberOfWeeksInView");
	public static DependencyProperty OutOfScopeBackgroundProperty { get; } = DependencyProperty.Reg<CalendarView, Brush?>("OutOfScopeBackground");
	public static DependencyProperty OutOfScopeForegroundProperty { get; } = DependencyProperty.Reg<CalendarView, Brush?>("OutOfScopeForeground");
	public static DependencyProperty OutOfScopeHoverForegroundProperty { get; } = DependencyProperty.Reg<CalendarView, Brush?>("OutOfScopeHoverForeground");
	public static DependencyProperty OutOfScopePressedForegroundProperty { get; } = DependencyProperty.Reg<CalendarView, Brush?>("OutOfScopePressedForeground");
	public static DependencyProperty PressedBorderBrushProperty { get; } = DependencyProperty.Reg<CalendarView, Brush?>("PressedBorderBrush");
	public static DependencyProperty PressedForegroundProperty { get; } = DependencyProperty.Reg<CalendarView, Brush?>("PressedForeground");
	public static DependencyProperty SelectedBackgroundProperty { get; } = DependencyProperty.Reg<CalendarView, Brush?>("SelectedBackground");
	public static DependencyProperty SelectedBorderBrushProperty { get; } = DependencyProperty.Reg<CalendarView, Brush?>("SelectedBorderBrush");
	public static DependencyProperty SelectedDatesProperty { get; } = DependencyProperty.Reg<CalendarView, object?>("SelectedDates");
	public static DependencyProperty SelectedDisabledBorderBrushProperty { get; } = DependencyProperty.Reg<CalendarView, Brush?>("SelectedDisabledBorderBrush");
	public static DependencyProperty SelectedDisabledForegroundProperty { get; } = DependencyProperty.Reg<CalendarView, Brush?>("SelectedDisabledForeground");
	public static DependencyProperty SelectedForegroundProperty { get; } = DependencyProperty.Reg<CalendarView, Brush?>("SelectedForeground");
	public static DependencyProperty SelectedHoverBorderBrushProperty { get; } = DependencyProperty.Reg<CalendarView, Brush?>("SelectedHoverBorderBrush");
	public static DependencyProperty SelectedHoverForegroundProperty { get; } = DependencyProperty.Reg<CalendarView, Brush?>("SelectedHoverForeground");
	public static DependencyProperty SelectedPressedBorderBrushProperty { get; } = DependencyProperty.Reg<CalendarView, Brush?>("SelectedPressedBorderBrush");
	public static DependencyProperty SelectedPressedForegroundProperty { get; } = DependencyProperty.Reg<CalendarView, Brush?>("SelectedPressedForeground");
	public static DependencyProperty SelectionModeProperty { get; } = DependencyProperty.Reg<CalendarView, object?>("SelectionMode");
	public static DependencyProperty TemplateSettingsProperty { get; } = DependencyProperty.Reg<CalendarView, object?>("TemplateSettings");
	public static DependencyProperty TodayBackgroundProperty { get; } = DependencyProperty.Reg<CalendarView, Brush?>("TodayBackground");
	public static DependencyProperty TodayBlackoutBackgroundProperty { get; } = DependencyProperty.Reg<CalendarView, Brush?>("TodayBlackoutBackground");
	public static DependencyProperty TodayBlackoutForegroundProperty { get; } = DependencyProperty.Reg<CalendarView, Brush?>("TodayBlackoutForeground");
	public static DependencyProperty TodayDisabledBackgroundProperty { get; } = DependencyProperty.Reg<CalendarView, Brush?>("TodayDisabledBackground");
	public static DependencyProperty TodayFontWeightProperty { get; } = DependencyProperty.Reg<CalendarView, Windows.UI.Text.FontWeight>("TodayFontWeight");
	public static DependencyProperty TodayForegroundProperty { get; } = DependencyProperty.Reg<CalendarView, Brush?>("TodayForeground");
	public static DependencyProperty TodayHoverBackgroundProperty { get; } = DependencyProperty.Reg<CalendarView, Brush?>("TodayHoverBackground");
	public static DependencyProperty TodayPressedBackgroundProperty { get; } = DependencyProperty.Reg<CalendarView, Brush?>("TodayPressedBackground");
	public static DependencyProperty TodaySelectedBackgroundProperty { get; } = DependencyProperty.Reg<CalendarView, Brush?>("TodaySelectedBackground");
	public static DependencyProperty TodaySelectedInnerBorderBrushProperty { get; } = DependencyProperty.Reg<CalendarView, Brush?>("TodaySelectedInnerBorderBrush");
	public static DependencyProperty VerticalDayItemAlignmentProperty { get; } = DependencyProperty.Reg<CalendarView, VerticalAlignment>("VerticalDayItemAlignment");
	public static DependencyProperty VerticalFirstOfMonthLabelAlignmentProperty { get; } = DependencyProperty.Reg<CalendarView, VerticalAlignment>("VerticalFirstOfMonthLabelAlignment");
}

public partial class ColorPicker : Control
{
	/// <summary>
	/// Registered without a change callback, so setting Color raises nothing here, whereas WinUI's
	/// ColorPicker raises ColorChanged.
	/// </summary>
	public static DependencyProperty ColorProperty { get; } = DependencyProperty.Reg<ColorPicker, Windows.UI.Color>("Color");
	public static DependencyProperty ColorSpectrumComponentsProperty { get; } = DependencyProperty.Reg<ColorPicker, object?>("ColorSpectrumComponents");
	public static DependencyProperty ColorSpectrumShapeProperty { get; } = DependencyProperty.Reg<ColorPicker, object?>("ColorSpectrumShape");
	public static DependencyProperty IsAlphaEnabledProperty { get; } = DependencyProperty.Reg<ColorPicker, bool>("IsAlphaEnabled");
	public static DependencyProperty IsAlphaSliderVisibleProperty { get; } = DependencyProperty.Reg<ColorPicker, bool>("IsAlphaSliderVisible");
	public static DependencyProperty IsAlphaTextInputVisibleProperty { get; } = DependencyProperty.Reg<ColorPicker, bool>("IsAlphaTextInputVisible");
	public static DependencyProperty IsColorChannelTextInputVisibleProperty { get; } = DependencyProperty.Reg<ColorPicker, bool>("IsColorChannelTextInputVisible");
	public static DependencyProperty IsColorPreviewVisibleProperty { get; } = DependencyProperty.Reg<ColorPicker, bool>("IsColorPreviewVisible");
	public static DependencyProperty IsColorSliderVisibleProperty { get; } = DependencyProperty.Reg<ColorPicker, bool>("IsColorSliderVisible");
	public static DependencyProperty IsColorSpectrumVisibleProperty { get; } = DependencyProperty.Reg<ColorPicker, bool>("IsColorSpectrumVisible");
	public static DependencyProperty IsHexInputVisibleProperty { get; } = DependencyProperty.Reg<ColorPicker, bool>("IsHexInputVisible");
	public static DependencyProperty IsMoreButtonVisibleProperty { get; } = DependencyProperty.Reg<ColorPicker, bool>("IsMoreButtonVisible");
	public static DependencyProperty MaxHueProperty { get; } = DependencyProperty.Reg<ColorPicker, int>("MaxHue");
	public static DependencyProperty MaxSaturationProperty { get; } = DependencyProperty.Reg<ColorPicker, int>("MaxSaturation");
	public static DependencyProperty MaxValueProperty { get; } = DependencyProperty.Reg<ColorPicker, int>("MaxValue");
	public static DependencyProperty MinHueProperty { get; } = DependencyProperty.Reg<ColorPicker, int>("MinHue");
	public static DependencyProperty MinSaturationProperty { get; } = DependencyProperty.Reg<ColorPicker, int>("MinSaturation");
	public static DependencyProperty MinValueProperty { get; } = DependencyProperty.Reg<ColorPicker, int>("MinValue");
	public static DependencyProperty OrientationProperty { get; } = DependencyProperty.Reg<ColorPicker, Orientation>("Orientation");
	public static DependencyProperty PreviousColorProperty { get; } = DependencyProperty.Reg<ColorPicker, Windows.UI.Color?>("PreviousColor");
}

public partial class ComboBox
{
	public static DependencyProperty DescriptionProperty { get; } = DependencyProperty.Reg<ComboBox, object?>("Description");
	public static DependencyProperty HeaderTemplateProperty { get; } = DependencyProperty.Reg<ComboBox, DataTemplate?>("HeaderTemplate");
	/// <summary>
	/// No change callback, so IsEditable does not switch the box into an editable text field as it
	/// does in WinUI.
	/// </summary>
	public static DependencyProperty IsEditableProperty { get; } = DependencyProperty.Reg<ComboBox, bool>("IsEditable");
	/// <summary>
	/// No default is passed here, while in WinUI IsTextSearchEnabled defaults to true.
	/// </summary>
	public static DependencyProperty IsTextSearchEnabledProperty { get; } = DependencyProperty.Reg<ComboBox, bool>("IsTextSearchEnabled");
	public static DependencyProperty LightDismissOverlayModeProperty { get; } = DependencyProperty.Reg<ComboBox, object?>("LightDismissOverlayMode");
	public static DependencyProperty MaxDropDownHeightProperty { get; } = DependencyProperty.Reg<ComboBox, double>("MaxDropDownHeight");
	public static DependencyProperty PlaceholderForegroundProperty { get; } = DependencyProperty.Reg<ComboBox, Brush?>("PlaceholderForeground");
	public static DependencyProperty SelectionChangedTriggerProperty { get; } = DependencyProperty.Reg<ComboBox, object?>("SelectionChangedTrigger");
	public static DependencyProperty TextProperty { get; } = DependencyProperty.Reg<ComboBox, string>("Text");
	public static DependencyProperty TextBoxStyleProperty { get; } = DependencyProperty.Reg<ComboBox, Style?>("TextBoxStyle");
}

public partial class CommandBar : AppBar
{
	public static DependencyProperty CommandBarOverflowPresenterStyleProperty { get; } = DependencyProperty.Reg<CommandBar, Style?>("CommandBarOverflowPresenterStyle");
	public static DependencyProperty CommandBarTemplateSettingsProperty { get; } = DependencyProperty.Reg<CommandBar, object?>("CommandBarTemplateSettings");
	public static DependencyProperty DefaultLabelPositionProperty { get; } = DependencyProperty.Reg<CommandBar, object?>("DefaultLabelPosition");
	/// <summary>
	/// No default is passed here, while in WinUI IsDynamicOverflowEnabled defaults to true.
	/// </summary>
	public static DependencyProperty IsDynamicOverflowEnabledProperty { get; } = DependencyProperty.Reg<CommandBar, bool>("IsDynamicOverflowEnabled");
	public static DependencyProperty OverflowButtonVisibilityProperty { get; } = DependencyProperty.Reg<CommandBar, object?>("OverflowButtonVisibility");
	/// <summary>
	/// Typed object with no value passed, while in WinUI PrimaryCommands and SecondaryCommands are
	/// read-only collections of command bar elements that the control creates.
	/// </summary>
	public static DependencyProperty PrimaryCommandsProperty { get; } = DependencyProperty.Reg<CommandBar, object?>("PrimaryCommands");
	public static DependencyProperty SecondaryCommandsProperty { get; } = DependencyProperty.Reg<CommandBar, object?>("SecondaryCommands");
}

public partial class ContentControl
{
	public static DependencyProperty ContentTransitionsProperty { get; } = DependencyProperty.Reg<ContentControl, Microsoft.UI.Xaml.Media.Animation.TransitionCollection?>("ContentTransitions");
}

public partial class ContentPresenter
{
	public static DependencyProperty BackgroundSizingProperty { get; } = DependencyProperty.Reg<ContentPresenter, BackgroundSizing>("BackgroundSizing", BackgroundSizing.InnerBorderEdge);
	public static DependencyProperty ContentTransitionsProperty { get; } = DependencyProperty.Reg<ContentPresenter, Microsoft.UI.Xaml.Media.Animation.TransitionCollection?>("ContentTransitions");
}

public partial class Control
{
	public static DependencyProperty BackgroundSizingProperty { get; } = DependencyProperty.Reg<Control, BackgroundSizing>("BackgroundSizing", BackgroundSizing.InnerBorderEdge);
	public static DependencyProperty CharacterSpacingProperty { get; } = DependencyProperty.Reg<Control, int>("CharacterSpacing");
	public static DependencyProperty DefaultStyleKeyProperty { get; } = DependencyProperty.Reg<Control, object?>("DefaultStyleKey");
	public static DependencyProperty DefaultStyleResourceUriProperty { get; } = DependencyProperty.Reg<Control, Uri?>("DefaultStyleResourceUri");
	public static DependencyProperty ElementSoundModeProperty { get; } = DependencyProperty.Reg<Control, ElementSoundMode>("ElementSoundMode");
	public static DependencyProperty FontStretchProperty { get; } = DependencyProperty.Reg<Control, Windows.UI.Text.FontStretch>("FontStretch");
	public static DependencyProperty FontStyleProperty { get; } = DependencyProperty.Reg<Control, Windows.UI.Text.FontStyle>("FontStyle");
	public static DependencyProperty IsFocusEngagedProperty { get; } = DependencyProperty.Reg<Control, bool>("IsFocusEngaged");
	public static DependencyProperty IsFocusEngagementEnabledProperty { get; } = DependencyProperty.Reg<Control, bool>("IsFocusEngagementEnabled");
	/// <summary>
	/// No default is passed here, while in WinUI IsTextScaleFactorEnabled defaults to true.
	/// </summary>
	public static DependencyProperty IsTextScaleFactorEnabledProperty { get; } = DependencyProperty.Reg<Control, bool>("IsTextScaleFactorEnabled");
	public static DependencyProperty RequiresPointerProperty { get; } = DependencyProperty.Reg<Control, object?>("RequiresPointer");
	public static DependencyProperty TabNavigationProperty { get; } = DependencyProperty.Reg<Control, object?>("TabNavigation");
}

public partial class DatePicker : Control
{
	public static DependencyProperty CalendarIdentifierProperty { get; } = DependencyProperty.Reg<DatePicker, string>("CalendarIdentifier");
	public static DependencyProperty DateProperty { get; } = DependencyProperty.Reg<DatePicker, DateTimeOffset?>("Date");
	public static DependencyProperty DayFormatProperty { get; } = DependencyProperty.Reg<DatePicker, string>("DayFormat");
	/// <summary>
	/// No default is passed for DayVisible, MonthVisible or YearVisible, while in WinUI all three
	/// default to true.
	/// </summary>
	public static DependencyProperty DayVisibleProperty { get; } = DependencyProperty.Reg<DatePicker, bool>("DayVisible");
	public static DependencyProperty FlyoutPresenterStyleProperty { get; } = DependencyProperty.Reg<DatePicker, Style?>("FlyoutPresenterStyle");
	public static DependencyProperty HeaderProperty { get; } = DependencyProperty.Reg<DatePicker, object?>("Header");
	public static DependencyProperty HeaderTemplateProperty { get; } = DependencyProperty.Reg<DatePicker, DataTemplate?>("HeaderTemplate");
	public static DependencyProperty LightDismissOverlayModeProperty { get; } = DependencyProperty.Reg<DatePicker, object?>("LightDismissOverlayMode");
	public static DependencyProperty MaxYearProperty { get; } = DependencyProperty.Reg<DatePicker, DateTimeOffset>("MaxYear");
	public static DependencyProperty MinYearProperty { get; } = DependencyProperty.Reg<DatePicker, DateTimeOffset>("MinYear");
	public static DependencyProperty MonthFormatProperty { get; } = DependencyProperty.Reg<DatePicker, string>("MonthFormat");
	public static DependencyProperty MonthVisibleProperty { get; } = DependencyProperty.Reg<DatePicker, bool>("MonthVisible");
	public static DependencyProperty OrientationProperty { get; } = DependencyProperty.Reg<DatePicker, Orientation>("Orientation");
	public static DependencyProperty SelectedDateProperty { get; } = DependencyProperty.Reg<DatePicker, DateTimeOffset?>("SelectedDate");
	public static DependencyProperty UseNativeMinMaxDatesProperty { get; } = DependencyProperty.Reg<DatePicker, bool>("UseNativeMinMaxDates");
	public static DependencyProperty UseNativeStyleProperty { get; } = DependencyProperty.Reg<DatePicker, Style?>("UseNativeStyle");
	public static DependencyProperty YearFormatProperty { get; } = DependencyProperty.Reg<DatePicker, string>("YearFormat");
	public static DependencyProperty YearVisibleProperty { get; } = DependencyProperty.Reg<DatePicker, bool>("YearVisible");
}

public partial class Expander : ContentControl
{
	public static DependencyProperty ExpandDirectionProperty { get; } = DependencyProperty.Reg<Expander, object?>("ExpandDirection");
	public static DependencyProperty HeaderProperty { get; } = DependencyProperty.Reg<Expander, object?>("Header");
	public static DependencyProperty HeaderTemplateProperty { get; } = DependencyProperty.Reg<Expander, DataTemplate?>("HeaderTemplate");
	public static DependencyProperty HeaderTemplateSelectorProperty { get; } = DependencyProperty.Reg<Expander, DataTemplateSelector?>("HeaderTemplateSelector");
	/// <summary>
	/// Registered without a change callback, so IsExpanded shows or hides nothing here as it does
	/// in WinUI.
	/// </summary>
	public static DependencyProperty IsExpandedProperty { get; } = DependencyProperty.Reg<Expander, bool>("IsExpanded");
}

public partial class Grid
{
	public static DependencyProperty BackgroundSizingProperty { get; } = DependencyProperty.Reg<Grid, BackgroundSizing>("BackgroundSizing", BackgroundSizing.InnerBorderEdge);
}

public partial class InfoBar : Control
{
	public static DependencyProperty ActionButtonProperty { get; } = DependencyProperty.Reg<InfoBar, ButtonBase?>("ActionButton");
	public static DependencyProperty CloseButtonCommandProperty { get; } = DependencyProperty.Reg<InfoBar, System.Windows.Input.ICommand?>("CloseButtonCommand");
	public static DependencyProperty CloseButtonCommandParameterProperty { get; } = DependencyProperty.Reg<InfoBar, object?>("CloseButtonCommandParameter");
	public static DependencyProperty CloseButtonStyleProperty { get; } = DependencyProperty.Reg<InfoBar, Style?>("CloseButtonStyle");
	public static DependencyProperty ContentProperty { get; } = DependencyProperty.Reg<InfoBar, object?>("Content");
	public static DependencyProperty ContentTemplateProperty { get; } = DependencyProperty.Reg<InfoBar, DataTemplate?>("ContentTemplate");
	public static DependencyProperty IconSourceProperty { get; } = DependencyProperty.Reg<InfoBar, IconSource?>("IconSource");
	/// <summary>
	/// No default is passed for IsClosable or IsIconVisible, while in WinUI both default to true.
	/// </summary>
	public static DependencyProperty IsClosableProperty { get; } = DependencyProperty.Reg<InfoBar, bool>("IsClosable");
	public static DependencyProperty IsIconVisibleProperty { get; } = DependencyProperty.Reg<InfoBar, bool>("IsIconVisible");
	/// <summary>
	/// Registered without a change callback, so IsOpen does not show or hide the bar as it does in
	/// WinUI.
	/// </summary>
	public static DependencyProperty IsOpenProperty { get; } = DependencyProperty.Reg<InfoBar, bool>("IsOpen");
	public static DependencyProperty MessageProperty { get; } = DependencyProperty.Reg<InfoBar, string>("Message");
	public static DependencyProperty SeverityProperty { get; } = DependencyProperty.Reg<InfoBar, object?>("Severity");
	public static DependencyProperty TemplateSettingsProperty { get; } = DependencyProperty.Reg<InfoBar, object?>("TemplateSettings");
	public static DependencyProperty TitleProperty { get; } = DependencyProperty.Reg<InfoBar, object?>("Title");
}

public partial class ItemsControl
{
	public static DependencyProperty GroupStyleSelectorProperty { get; } = DependencyProperty.Reg<ItemsControl, object?>("GroupStyleSelector");
	public static DependencyProperty IsGroupingProperty { get; } = DependencyProperty.Reg<ItemsControl, bool>("IsGrouping");
	public static DependencyProperty ItemContainerTransitionsProperty { get; } = DependencyProperty.Reg<ItemsControl, Microsoft.UI.Xaml.Media.Animation.TransitionCollection?>("ItemContainerTransitions");
}

public partial class ListViewBase
{
	public static DependencyProperty DataFetchSizeProperty { get; } = DependencyProperty.Reg<ListViewBase, double>("DataFetchSize");
	public static DependencyProperty FooterTemplateProperty { get; } = DependencyProperty.Reg<ListViewBase, DataTemplate?>("FooterTemplate");
	public static DependencyProperty FooterTransitionsProperty { get; } = DependencyProperty.Reg<ListViewBase, Microsoft.UI.Xaml.Media.Animation.TransitionCollection?>("FooterTransitions");
	public static DependencyProperty HeaderTemplateProperty { get; } = DependencyProperty.Reg<ListViewBase, DataTemplate?>("HeaderTemplate");
	public static DependencyProperty HeaderTransitionsProperty { get; } = DependencyProperty.Reg<ListViewBase, Microsoft.UI.Xaml.Media.Animation.TransitionCollection?>("HeaderTransitions");
	public static DependencyProperty IncrementalLoadingThresholdProperty { get; } = DependencyProperty.Reg<ListViewBase, double>("IncrementalLoadingThreshold");
	public static DependencyProperty IncrementalLoadingTriggerProperty { get; } = DependencyProperty.Reg<ListViewBase, object?>("IncrementalLoadingTrigger");
	public static DependencyProperty IsActiveViewProperty { get; } = DependencyProperty.Reg<ListViewBase, bool>("IsActiveView");
	public static DependencyProperty IsMultiSelectCheckBoxEnabledProperty { get; } = DependencyProperty.Reg<ListViewBase, bool>("IsMultiSelectCheckBoxEnabled");
	public static DependencyProperty IsSwipeEnabledProperty { get; } = DependencyProperty.Reg<ListViewBase, bool>("IsSwipeEnabled");
	public static DependencyProperty IsZoomedInViewProperty { get; } = DependencyProperty.Reg<ListViewBase, bool>("IsZoomedInView");
	public static DependencyProperty ReorderModeProperty { get; } = DependencyProperty.Reg<ListViewBase, object?>("ReorderMode");
	public static DependencyProperty SemanticZoomOwnerProperty { get; } = DependencyProperty.Reg<ListViewBase, object?>("SemanticZoomOwner");
	public static DependencyProperty ShowsScrollingPlaceholdersProperty { get; } = DependencyProperty.Reg<ListViewBase, object?>("ShowsScrollingPlaceholders");
	public static DependencyProperty SingleSelectionFollowsFocusProperty { get; } = DependencyProperty.Reg<ListViewBase, object?>("SingleSelectionFollowsFocus");
}

public partial class NavigationView : ContentControl
{
	public static DependencyProperty DisplayModeProperty { get; } = DependencyProperty.Reg<NavigationView, object?>("DisplayMode");
	public static DependencyProperty FooterMenuItemsProperty { get; } = DependencyProperty.Reg<NavigationView, object?>("FooterMenuItems");
	public static DependencyProperty FooterMenuItemsSourceProperty { get; } = DependencyProperty.Reg<NavigationView, object?>("FooterMenuItemsSource");
	/// <summary>
	/// No default is passed here, while in WinUI IsSettingsVisible defaults to true.
	/// </summary>
	public static DependencyProperty IsSettingsVisibleProperty { get; } = DependencyProperty.Reg<NavigationView, bool>("IsSettingsVisible");
	public static DependencyProperty MenuItemsProperty { get; } = DependencyProperty.Reg<NavigationView, object?>("MenuItems");
	public static DependencyProperty MenuItemsSourceProperty { get; } = DependencyProperty.Reg<NavigationView, object?>("MenuItemsSource");
	/// <summary>
	/// No default is passed here, while in WinUI OpenPaneLength defaults to 320.
	/// </summary>
	public static DependencyProperty OpenPaneLengthProperty { get; } = DependencyProperty.Reg<NavigationView, double>("OpenPaneLength");
	public static DependencyProperty PaneDisplayModeProperty { get; } = DependencyProperty.Reg<NavigationView, object?>("PaneDisplayMode");
	public static DependencyProperty PaneFooterProperty { get; } = DependencyProperty.Reg<NavigationView, UIElement?>("PaneFooter");
	public static DependencyProperty PaneHeaderProperty { get; } = DependencyProperty.Reg<NavigationView, UIElement?>("PaneHeader");
	public static DependencyProperty PaneTitleProperty { get; } = DependencyProperty.Reg<NavigationView, string>("PaneTitle");
}

public partial class NumberBox
{
	public static DependencyProperty AcceptsExpressionProperty { get; } = DependencyProperty.Reg<NumberBox, bool>("AcceptsExpression");
	public static DependencyProperty DescriptionProperty { get; } = DependencyProperty.Reg<NumberBox, object?>("Description");
	public static DependencyProperty HeaderProperty { get; } = DependencyProperty.Reg<NumberBox, object?>("Header");
	public static DependencyProperty HeaderTemplateProperty { get; } = DependencyProperty.Reg<NumberBox, DataTemplate?>("HeaderTemplate");
	public static DependencyProperty InputScopeProperty { get; } = DependencyProperty.Reg<NumberBox, object?>("InputScope");
	public static DependencyProperty IsWrapEnabledProperty { get; } = DependencyProperty.Reg<NumberBox, bool>("IsWrapEnabled");
	/// <summary>
	/// No default is passed here, while in WinUI LargeChange defaults to 10.
	/// </summary>
	public static DependencyProperty LargeChangeProperty { get; } = DependencyProperty.Reg<NumberBox, double>("LargeChange");
	public static DependencyProperty NumberFormatterProperty { get; } = DependencyProperty.Reg<NumberBox, object?>("NumberFormatter");
	public static DependencyProperty PlaceholderTextProperty { get; } = DependencyProperty.Reg<NumberBox, string>("PlaceholderText");
	public static DependencyProperty PreventKeyboardDisplayOnProgrammaticFocusProperty { get; } = DependencyProperty.Reg<NumberBox, bool>("PreventKeyboardDisplayOnProgrammaticFocus");
	public static DependencyProperty SelectionFlyoutProperty { get; } = DependencyProperty.Reg<NumberBox, Microsoft.UI.Xaml.Controls.Primitives.FlyoutBase?>("SelectionFlyout");
	public static DependencyProperty SelectionHighlightColorProperty { get; } = DependencyProperty.Reg<NumberBox, SolidColorBrush?>("SelectionHighlightColor");
	/// <summary>
	/// No default is passed here, while in WinUI SmallChange defaults to 1.
	/// </summary>
	public static DependencyProperty SmallChangeProperty { get; } = DependencyProperty.Reg<NumberBox, double>("SmallChange");
	public static DependencyProperty SpinButtonPlacementModeProperty { get; } = DependencyProperty.Reg<NumberBox, object?>("SpinButtonPlacementMode");
	public static DependencyProperty TextProperty { get; } = DependencyProperty.Reg<NumberBox, string>("Text");
	public static DependencyProperty TextAlignmentProperty { get; } = DependencyProperty.Reg<NumberBox, TextAlignment>("TextAlignment");
	public static DependencyProperty TextReadingOrderProperty { get; } = DependencyProperty.Reg<NumberBox, object?>("TextReadingOrder");
	public static DependencyProperty ValidationModeProperty { get; } = DependencyProperty.Reg<NumberBox, object?>("ValidationMode");
}

public partial class Panel
{
	public static DependencyProperty ChildrenTransitionsProperty { get; } = DependencyProperty.Reg<Panel, Microsoft.UI.Xaml.Media.Animation.TransitionCollection?>("ChildrenTransitions");
	public static DependencyProperty IsItemsHostProperty { get; } = DependencyProperty.Reg<Panel, bool>("IsItemsHost");
}

public partial class PasswordBox
{
	public static DependencyProperty CanPasteClipboardContentProperty { get; } = DependencyProperty.Reg<PasswordBox, bool>("CanPasteClipboardContent");
	public static DependencyProperty DescriptionProperty { get; } = DependencyProperty.Reg<PasswordBox, object?>("Description");
	public static DependencyProperty IsPasswordRevealButtonEnabledProperty { get; } = DependencyProperty.Reg<PasswordBox, bool>("IsPasswordRevealButtonEnabled");
	public static DependencyProperty PasswordCharProperty { get; } = DependencyProperty.Reg<PasswordBox, string>("PasswordChar");
	public static DependencyProperty PasswordRevealModeProperty { get; } = DependencyProperty.Reg<PasswordBox, object?>("PasswordRevealMode");
	public static DependencyProperty PreventKeyboardDisplayOnProgrammaticFocusProperty { get; } = DependencyProperty.Reg<PasswordBox, bool>("PreventKeyboardDisplayOnProgrammaticFocus");
	public static DependencyProperty SelectionFlyoutProperty { get; } = DependencyProperty.Reg<PasswordBox, Microsoft.UI.Xaml.Controls.Primitives.FlyoutBase?>("SelectionFlyout");
	public static DependencyProperty TextReadingOrderProperty { get; } = DependencyProperty.Reg<PasswordBox, object?>("TextReadingOrder");
}

public partial class PersonPicture : Control
{
	public static DependencyProperty BadgeGlyphProperty { get; } = DependencyProperty.Reg<PersonPicture, string>("BadgeGlyph");
	public static DependencyProperty BadgeImageSourceProperty { get; } = DependencyProperty.Reg<PersonPicture, ImageSource?>("BadgeImageSource");
	public static DependencyProperty BadgeNumberProperty { get; } = DependencyProperty.Reg<PersonPicture, int>("BadgeNumber");
	public static DependencyProperty BadgeTextProperty { get; } = DependencyProperty.Reg<PersonPicture, string>("BadgeText");
	public static DependencyProperty ContactProperty { get; } = DependencyProperty.Reg<PersonPicture, object?>("Contact");
	public static DependencyProperty DisplayNameProperty { get; } = DependencyProperty.Reg<PersonPicture, string>("DisplayName");
	public static DependencyProperty InitialsProperty { get; } = DependencyProperty.Reg<PersonPicture, string>("Initials");
	public static DependencyProperty IsGroupProperty { get; } = DependencyProperty.Reg<PersonPicture, bool>("IsGroup");
	public static DependencyProperty PreferSmallImageProperty { get; } = DependencyProperty.Reg<PersonPicture, object?>("PreferSmallImage");
	public static DependencyProperty ProfilePictureProperty { get; } = DependencyProperty.Reg<PersonPicture, ImageSource?>("ProfilePicture");
}

public partial class ProgressBar : RangeBase
{
	public static DependencyProperty IsIndeterminateProperty { get; } = DependencyProperty.Reg<ProgressBar, bool>("IsIndeterminate");
	public static DependencyProperty ShowErrorProperty { get; } = DependencyProperty.Reg<ProgressBar, bool>("ShowError");
	public static DependencyProperty ShowPausedProperty { get; } = DependencyProperty.Reg<ProgressBar, bool>("ShowPaused");
	public static DependencyProperty TemplateSettingsProperty { get; } = DependencyProperty.Reg<ProgressBar, object?>("TemplateSettings");
}

public partial class ProgressRing : Control
{
	public static DependencyProperty DeterminateSourceProperty { get; } = DependencyProperty.Reg<ProgressRing, object?>("DeterminateSource");
	public static DependencyProperty IndeterminateSourceProperty { get; } = DependencyProperty.Reg<ProgressRing, object?>("IndeterminateSource");
	/// <summary>
	/// No default is passed here, while in WinUI ProgressRing's IsActive defaults to true.
	/// </summary>
	public static DependencyProperty IsActiveProperty { get; } = DependencyProperty.Reg<ProgressRing, bool>("IsActive");
	public static DependencyProperty IsIndeterminateProperty { get; } = DependencyProperty.Reg<ProgressRing, bool>("IsIndeterminate");
	public static DependencyProperty MaximumProperty { get; } = DependencyProperty.Reg<ProgressRing, double>("Maximum");
	public static DependencyProperty MinimumProperty { get; } = DependencyProperty.Reg<ProgressRing, double>("Minimum");
	public static DependencyProperty ValueProperty { get; } = DependencyProperty.Reg<ProgressRing, double>("Value");
}

public partial class RadioButtons : Control
{
	public static DependencyProperty HeaderProperty { get; } = DependencyProperty.Reg<RadioButtons, object?>("Header");
	public static DependencyProperty HeaderTemplateProperty { get; } = DependencyProperty.Reg<RadioButtons, DataTemplate?>("HeaderTemplate");
	public static DependencyProperty ItemTemplateProperty { get; } = DependencyProperty.Reg<RadioButtons, DataTemplate?>("ItemTemplate");
	public static DependencyProperty ItemsProperty { get; } = DependencyProperty.Reg<RadioButtons, object?>("Items");
	public static DependencyProperty ItemsSourceProperty { get; } = DependencyProperty.Reg<RadioButtons, object?>("ItemsSource");
	/// <summary>
	/// No default is passed here, while in WinUI MaxColumns defaults to 1.
	/// </summary>
	public static DependencyProperty MaxColumnsProperty { get; } = DependencyProperty.Reg<RadioButtons, int>("MaxColumns");
	/// <summary>
	/// No default is passed here, while in WinUI SelectedIndex defaults to -1, meaning nothing is
	/// selected.
	/// </summary>
	public static DependencyProperty SelectedIndexProperty { get; } = DependencyProperty.Reg<RadioButtons, int>("SelectedIndex");
	public static DependencyProperty SelectedItemProperty { get; } = DependencyProperty.Reg<RadioButtons, object?>("SelectedItem");
}

public partial class RatingControl : Control
{
	public static DependencyProperty CaptionProperty { get; } = DependencyProperty.Reg<RatingControl, string>("Caption");
	public static DependencyProperty InitialSetValueProperty { get; } = DependencyProperty.Reg<RatingControl, int>("InitialSetValue");
	/// <summary>
	/// No default is passed here, while in WinUI IsClearEnabled defaults to true.
	/// </summary>
	public static DependencyProperty IsClearEnabledProperty { get; } = DependencyProperty.Reg<RatingControl, bool>("IsClearEnabled");
	public static DependencyProperty IsReadOnlyProperty { get; } = DependencyProperty.Reg<RatingControl, bool>("IsReadOnly");
	public static DependencyProperty ItemInfoProperty { get; } = DependencyProperty.Reg<RatingControl, object?>("ItemInfo");
	/// <summary>
	/// No default is passed here, while in WinUI MaxRating defaults to 5.
	/// </summary>
	public static DependencyProperty MaxRatingProperty { get; } = DependencyProperty.Reg<RatingControl, int>("MaxRating");
	public static DependencyProperty PlaceholderValueProperty { get; } = DependencyProperty.Reg<RatingControl, double>("PlaceholderValue");
	public static DependencyProperty ValueProperty { get; } = DependencyProperty.Reg<RatingControl, double>("Value");
}

public partial class RelativePanel : Panel
{
	public static DependencyProperty AboveProperty { get; } = DependencyProperty.RegAttached<RelativePanel, object?>("Above");
	public static DependencyProperty AlignBottomWithProperty { get; } = DependencyProperty.RegAttached<RelativePanel, object?>("AlignBottomWith");
	/// <summary>
	/// Typed object here, while in WinUI the ...WithPanel attached properties hold bool values.
	/// </summary>
	public static DependencyProperty AlignBottomWithPanelProperty { get; } = DependencyProperty.RegAttached<RelativePanel, object?>("AlignBottomWithPanel");
	public static DependencyProperty AlignHorizontalCenterWithProperty { get; } = DependencyProperty.RegAttached<RelativePanel, object?>("AlignHorizontalCenterWith");
	public static DependencyProperty AlignHorizontalCenterWithPanelProperty { get; } = DependencyProperty.RegAttached<RelativePanel, object?>("AlignHorizontalCenterWithPanel");
	public static DependencyProperty AlignLeftWithProperty { get; } = DependencyProperty.RegAttached<RelativePanel, object?>("AlignLeftWith");
	public static DependencyProperty AlignLeftWithPanelProperty { get; } = DependencyProperty.RegAttached<RelativePanel, object?>("AlignLeftWithPanel");
	public static DependencyProperty AlignRightWithProperty { get; } = DependencyProperty.RegAttached<RelativePanel, object?>("AlignRightWith");
	public static DependencyProperty AlignRightWithPanelProperty { get; } = DependencyProperty.RegAttached<RelativePanel, object?>("AlignRightWithPanel");
	public static DependencyProperty AlignTopWithProperty { get; } = DependencyProperty.RegAttached<RelativePanel, object?>("AlignTopWith");
	public static DependencyProperty AlignTopWithPanelProperty { get; } = DependencyProperty.RegAttached<RelativePanel, object?>("AlignTopWithPanel");
	public static DependencyProperty AlignVerticalCenterWithProperty { get; } = DependencyProperty.RegAttached<RelativePanel, object?>("AlignVerticalCenterWith");
	public static DependencyProperty AlignVerticalCenterWithPanelProperty { get; } = DependencyProperty.RegAttached<RelativePanel, object?>("AlignVerticalCenterWithPanel");
	public static DependencyProperty BackgroundSizingProperty { get; } = DependencyProperty.Reg<RelativePanel, BackgroundSizing>("BackgroundSizing", BackgroundSizing.InnerBorderEdge);
	public static DependencyProperty BelowProperty { get; } = DependencyProperty.RegAttached<RelativePanel, object?>("Below");
	public static DependencyProperty BorderBrushProperty { get; } = DependencyProperty.Reg<RelativePanel, Brush?>("BorderBrush");
	public static DependencyProperty BorderThicknessProperty { get; } = DependencyProperty.Reg<RelativePanel, Thickness>("BorderThickness");
	public static DependencyProperty CornerRadiusProperty { get; } = DependencyProperty.Reg<RelativePanel, CornerRadius>("CornerRadius");
	public static DependencyProperty LeftOfProperty { get; } = DependencyProperty.RegAttached<RelativePanel, object?>("LeftOf");
	public static DependencyProperty PaddingProperty { get; } = DependencyProperty.Reg<RelativePanel, Thickness>("Padding");
	public static DependencyProperty RightOfProperty { get; } = DependencyProperty.RegAttached<RelativePanel, object?>("RightOf");
}

public partial class Slider : RangeBase
{
	public static DependencyProperty HeaderProperty { get; } = DependencyProperty.Reg<Slider, object?>("Header");
	public static DependencyProperty HeaderTemplateProperty { get; } = DependencyProperty.Reg<Slider, DataTemplate?>("HeaderTemplate");
	public static DependencyProperty IntermediateValueProperty { get; } = DependencyProperty.Reg<Slider, double>("IntermediateValue");
	public static DependencyProperty IsDirectionReversedProperty { get; } = DependencyProperty.Reg<Slider, bool>("IsDirectionReversed");
	/// <summary>
	/// No default is passed here, while in WinUI IsThumbToolTipEnabled defaults to true.
	/// </summary>
	public static DependencyProperty IsThumbToolTipEnabledProperty { get; } = DependencyProperty.Reg<Slider, bool>("IsThumbToolTipEnabled");
	public static DependencyProperty IsTrackerEnabledProperty { get; } = DependencyProperty.Reg<Slider, bool>("IsTrackerEnabled");
	public static DependencyProperty OrientationProperty { get; } = DependencyProperty.Reg<Slider, Orientation>("Orientation");
	public static DependencyProperty SnapsToProperty { get; } = DependencyProperty.Reg<Slider, object?>("SnapsTo");
	public static DependencyProperty StepFrequencyProperty { get; } = DependencyProperty.Reg<Slider, double>("StepFrequency");
	public static DependencyProperty ThumbToolTipValueConverterProperty { get; } = DependencyProperty.Reg<Slider, Microsoft.UI.Xaml.Data.IValueConverter?>("ThumbToolTipValueConverter");
	public static DependencyProperty TickFrequencyProperty { get; } = DependencyProperty.Reg<Slider, double>("TickFrequency");
	public static DependencyProperty TickPlacementProperty { get; } = DependencyProperty.Reg<Slider, object?>("TickPlacement");
}

public partial class SplitView : Control
{
	/// <summary>
	/// Registered without a change callback, so a Pane set here is not shown beside the content as
	/// in WinUI's SplitView.
	/// </summary>
	public static DependencyProperty PaneProperty { get; } = DependencyProperty.Reg<SplitView, UIElement?>("Pane");
}

public partial class StackPanel
{
	public static DependencyProperty AreScrollSnapPointsRegularProperty { get; } = DependencyProperty.Reg<StackPanel, bool>("AreScrollSnapPointsRegular");
	public static DependencyProperty BackgroundSizingProperty { get; } = DependencyProperty.Reg<StackPanel, BackgroundSizing>("BackgroundSizing", BackgroundSizing.InnerBorderEdge);
}

public partial class TabView : Control
{
	public static DependencyProperty CanDragTabsProperty { get; } = DependencyProperty.Reg<TabView, bool>("CanDragTabs");
	public static DependencyProperty CanReorderTabsProperty { get; } = DependencyProperty.Reg<TabView, bool>("CanReorderTabs");
	public static DependencyProperty TabItemsSourceProperty { get; } = DependencyProperty.Reg<TabView, object?>("TabItemsSource");
	public static DependencyProperty TabWidthModeProperty { get; } = DependencyProperty.Reg<TabView, object?>("TabWidthMode");
}

public partial class TabViewItem : ListViewItem
{
	public static DependencyProperty HeaderProperty { get; } = DependencyProperty.Reg<TabViewItem, object?>("Header");
	public static DependencyProperty HeaderTemplateProperty { get; } = DependencyProperty.Reg<TabViewItem, DataTemplate?>("HeaderTemplate");
	public static DependencyProperty IconSourceProperty { get; } = DependencyProperty.Reg<TabViewItem, IconSource?>("IconSource");
}

public partial class TextBlock
{
	public static DependencyProperty CharacterSpacingProperty { get; } = DependencyProperty.Reg<TextBlock, int>("CharacterSpacing");
	public static DependencyProperty FontStretchProperty { get; } = DependencyProperty.Reg<TextBlock, Windows.UI.Text.FontStretch>("FontStretch");
	public static DependencyProperty FontStyleProperty { get; } = DependencyProperty.Reg<TextBlock, Windows.UI.Text.FontStyle>("FontStyle");
	public static DependencyProperty HorizontalTextAlignmentProperty { get; } = DependencyProperty.Reg<TextBlock, TextAlignment>("HorizontalTextAlignment");
	/// <summary>
	/// No default is passed here, while in WinUI IsColorFontEnabled defaults to true.
	/// </summary>
	public static DependencyProperty IsColorFontEnabledProperty { get; } = DependencyProperty.Reg<TextBlock, bool>("IsColorFontEnabled");
	public static DependencyProperty IsTextScaleFactorEnabledProperty { get; } = DependencyProperty.Reg<TextBlock, bool>("IsTextScaleFactorEnabled");
	public static DependencyProperty IsTextSelectionEnabledProperty { get; } = DependencyProperty.Reg<TextBlock, bool>("IsTextSelectionEnabled");
	/// <summary>
	/// An ordinary settable registration here, while in WinUI IsTextTrimmed is read-only and
	/// reports whether layout trimmed the text.
	/// </summary>
	public static DependencyProperty IsTextTrimmedProperty { get; } = DependencyProperty.Reg<TextBlock, bool>("IsTextTrimmed");
	public static DependencyProperty LineHeightProperty { get; } = DependencyProperty.Reg<TextBlock, double>("LineHeight");
	public static DependencyProperty LineStackingStrategyProperty { get; } = DependencyProperty.Reg<TextBlock, object?>("LineStackingStrategy");
	public static DependencyProperty OpticalMarginAlignmentProperty { get; } = DependencyProperty.Reg<TextBlock, object?>("OpticalMarginAlignment");
	public static DependencyProperty SelectedTextProperty { get; } = DependencyProperty.Reg<TextBlock, string>("SelectedText");
	public static DependencyProperty SelectionFlyoutProperty { get; } = DependencyProperty.Reg<TextBlock, Microsoft.UI.Xaml.Controls.Primitives.FlyoutBase?>("SelectionFlyout");
	public static DependencyProperty SelectionHighlightColorProperty { get; } = DependencyProperty.Reg<TextBlock, SolidColorBrush?>("SelectionHighlightColor");
	public static DependencyProperty TextDecorationsProperty { get; } = DependencyProperty.Reg<TextBlock, Windows.UI.Text.TextDecorations>("TextDecorations");
	public static DependencyProperty TextLineBoundsProperty { get; } = DependencyProperty.Reg<TextBlock, object?>("TextLineBounds");
	public static DependencyProperty TextReadingOrderProperty { get; } = DependencyProperty.Reg<TextBlock, object?>("TextReadingOrder");
}

public partial class TextBox
{
	public static DependencyProperty CanPasteClipboardContentProperty { get; } = DependencyProperty.Reg<TextBox, bool>("CanPasteClipboardContent");
	/// <summary>
	/// Ordinary settable registrations here, while in WinUI CanRedo and CanUndo are read-only and
	/// follow the text box's edit history.
	/// </summary>
	public static DependencyProperty CanRedoProperty { get; } = DependencyProperty.Reg<TextBox, bool>("CanRedo");
	public static DependencyProperty CanUndoProperty { get; } = DependencyProperty.Reg<TextBox, bool>("CanUndo");
	public static DependencyProperty CharacterCasingProperty { get; } = DependencyProperty.Reg<TextBox, object?>("CharacterCasing");
	public static DependencyProperty DescriptionProperty { get; } = DependencyProperty.Reg<TextBox, object?>("Description");
	public static DependencyProperty DesiredCandidateWindowAlignmentProperty { get; } = DependencyProperty.Reg<TextBox, object?>("DesiredCandidateWindowAlignment");
	public static DependencyProperty HeaderTemplateProperty { get; } = DependencyProperty.Reg<TextBox, DataTemplate?>("HeaderTemplate");
	public static DependencyProperty HorizontalTextAlignmentProperty { get; } = DependencyProperty.Reg<TextBox, TextAlignment>("HorizontalTextAlignment");
	public static DependencyProperty InputScopeProperty { get; } = DependencyProperty.Reg<TextBox, object?>("InputScope");
	public static DependencyProperty IsColorFontEnabledProperty { get; } = DependencyProperty.Reg<TextBox, bool>("IsColorFontEnabled");
	public static DependencyProperty IsPointerCaptureRequiredProperty { get; } = DependencyProperty.Reg<TextBox, bool>("IsPointerCaptureRequired");
	/// <summary>
	/// No default is passed here, while in WinUI IsSpellCheckEnabled defaults to true for a
	/// TextBox.
	/// </summary>
	public static DependencyProperty IsSpellCheckEnabledProperty { get; } = DependencyProperty.Reg<TextBox, bool>("IsSpellCheckEnabled");
	/// <summary>
	/// No default is passed here, while in WinUI IsTextPredictionEnabled defaults to true.
	/// </summary>
	public static DependencyProperty IsTextPredictionEnabledProperty { get; } = DependencyProperty.Reg<TextBox, bool>("IsTextPredictionEnabled");
	public static DependencyProperty PlaceholderForegroundProperty { get; } = DependencyProperty.Reg<TextBox, Brush?>("PlaceholderForeground");
	public static DependencyProperty PreventKeyboardDisplayOnProgrammaticFocusProperty { get; } = DependencyProperty.Reg<TextBox, bool>("PreventKeyboardDisplayOnProgrammaticFocus");
	public static DependencyProperty ProofingMenuFlyoutProperty { get; } = DependencyProperty.Reg<TextBox, Microsoft.UI.Xaml.Controls.Primitives.FlyoutBase?>("ProofingMenuFlyout");
	public static DependencyProperty SelectionFlyoutProperty { get; } = DependencyProperty.Reg<TextBox, Microsoft.UI.Xaml.Controls.Primitives.FlyoutBase?>("SelectionFlyout");
	public static DependencyProperty SelectionHighlightColorProperty { get; } = DependencyProperty.Reg<TextBox, SolidColorBrush?>("SelectionHighlightColor");
	public static DependencyProperty SelectionHighlightColorWhenNotFocusedProperty { get; } = DependencyProperty.Reg<TextBox, SolidColorBrush?>("SelectionHighlightColorWhenNotFocused");
	public static DependencyProperty TextReadingOrderProperty { get; } = DependencyProperty.Reg<TextBox, object?>("TextReadingOrder");
}

public partial class VariableSizedWrapGrid : Panel
{
	/// <summary>
	/// No default is passed for ColumnSpan or RowSpan, while in WinUI both default to 1.
	/// </summary>
	public static DependencyProperty ColumnSpanProperty { get; } = DependencyProperty.RegAttached<VariableSizedWrapGrid, int>("ColumnSpan");
	public static DependencyProperty RowSpanProperty { get; } = DependencyProperty.RegAttached<VariableSizedWrapGrid, int>("RowSpan");
}

public partial class WebView : FrameworkElement
{
	public static DependencyProperty CanGoBackProperty { get; } = DependencyProperty.Reg<WebView, bool>("CanGoBack");
	public static DependencyProperty CanGoForwardProperty { get; } = DependencyProperty.Reg<WebView, bool>("CanGoForward");
	public static DependencyProperty DocumentTitleProperty { get; } = DependencyProperty.Reg<WebView, string>("DocumentTitle");
	public static DependencyProperty IsScrollEnabledProperty { get; } = DependencyProperty.Reg<WebView, bool>("IsScrollEnabled");
	/// <summary>
	/// Typed object here, while in WinUI WebView's Source holds a Uri.
	/// </summary>
	public static DependencyProperty SourceProperty { get; } = DependencyProperty.Reg<WebView, object?>("Source");
}

public partial class WebView2 : FrameworkElement
{
	public static DependencyProperty SourceProperty { get; } = DependencyProperty.Reg<WebView2, Uri?>("Source");

	/// <summary>
	/// Setting Source only stores the value, as the registration has no change callback, whereas
	/// WinUI's WebView2 navigates to the new Source.
	/// </summary>
	public Uri? Source { get => (Uri?)GetValue(SourceProperty); set => SetValue(SourceProperty, value); }
}
/// <summary>
/// The body is empty, while WinUI's TimePicker has properties such as Time and MinuteIncrement and
/// opens a picker to choose a time.
/// </summary>
public class TimePicker : Control
{
}

public class InfoBadge : Control
{
}

public class NavigationViewItem : ContentControl
{
}

/// <summary>
/// The body is empty, while WinUI's TreeView shows hierarchical nodes that can be expanded and
/// selected.
/// </summary>
public class TreeView : Control
{
}

public class TreeViewItem : ListViewItem
{
}

public enum PipsPagerButtonVisibility { Visible, VisibleOnPointerOver, Collapsed }

public class PipsPager : Control
{
	public Orientation Orientation { get; set; } = Orientation.Horizontal;
	public PipsPagerButtonVisibility PreviousButtonVisibility { get; set; } = PipsPagerButtonVisibility.Collapsed;
	public PipsPagerButtonVisibility NextButtonVisibility { get; set; } = PipsPagerButtonVisibility.Collapsed;
}

public class SelectorBar : Control
{
}

public class SelectorBarItem : ContentControl
{
}

public class MediaPlayerElement : Control
{
	public MediaTransportControls? TransportControls { get; set; }
}

public class MediaTransportControls : Control
{
}

public class CommandBarFlyout : FlyoutBase
{
	/// <summary>
	/// Returns a plain FlyoutPresenter, while WinUI's CommandBarFlyout presents a
	/// CommandBarFlyoutCommandBar holding its primary and secondary commands.
	/// </summary>
	protected override Control CreatePresenter() => new FlyoutPresenter();
}

public class DatePickerFlyout : FlyoutBase
{
	/// <summary>
	/// Returns a plain FlyoutPresenter, while WinUI's DatePickerFlyout presents a
	/// DatePickerFlyoutPresenter with day, month and year selectors.
	/// </summary>
	protected override Control CreatePresenter() => new FlyoutPresenter();
}

/// <summary>The Fluent theme resources of the controls (the stand-in's controls have no theme of their own, so it is empty).</summary>
public class XamlControlsResourcesV2 : ResourceDictionary
{
}
