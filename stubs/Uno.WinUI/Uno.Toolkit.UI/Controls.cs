// Stand-in for Uno Toolkit's controls that src/ names or puts in the toolbox XAML (Uno.Toolkit.UI: TabBar, TabBarItem, NavigationBar,
// Chip, ChipGroup, AutoLayout, Divider), written from the calls in src/. They hold their properties; a TabBar shows its items in TabBarItems; AutoLayout stacks like a StackPanel.
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;

namespace Uno.Toolkit.UI;

public class TabBar : Selector
{
	public static DependencyProperty OrientationProperty { get; } = DependencyProperty.Reg<TabBar, Orientation>(nameof(Orientation), Orientation.Horizontal);

	public Orientation Orientation { get => (Orientation)GetValue(OrientationProperty)!; set => SetValue(OrientationProperty, value); }

	protected override DependencyObject GetContainerForItemOverride() => new TabBarItem();

	protected override bool IsItemItsOwnContainerOverride(object item) => item is TabBarItem;
}

public class TabBarItem : SelectorItem
{
	public static DependencyProperty IconProperty { get; } = DependencyProperty.Reg<TabBarItem, IconElement?>(nameof(Icon));

	public IconElement? Icon { get => (IconElement?)GetValue(IconProperty); set => SetValue(IconProperty, value); }
}

public enum MainCommandMode { Back, Action }

/// <summary>
/// Every property here is only stored, and no back button appears for MainCommandMode.Back. Uno
/// Toolkit's NavigationBar shows a back button when its frame can go back and navigates back when
/// it is pressed.
/// </summary>
public class NavigationBar : ContentControl
{
	public static DependencyProperty PrimaryCommandsProperty { get; } = DependencyProperty.Reg<NavigationBar, IList<object>>(nameof(PrimaryCommands));
	public static DependencyProperty SecondaryCommandsProperty { get; } = DependencyProperty.Reg<NavigationBar, IList<object>>(nameof(SecondaryCommands));
	public static DependencyProperty IsStickyProperty { get; } = DependencyProperty.Reg<NavigationBar, bool>(nameof(IsSticky));
	public static DependencyProperty IsOpenProperty { get; } = DependencyProperty.Reg<NavigationBar, bool>(nameof(IsOpen));
	public static DependencyProperty ClosedDisplayModeProperty { get; } = DependencyProperty.Reg<NavigationBar, object?>(nameof(ClosedDisplayMode));
	public static DependencyProperty LightDismissOverlayModeProperty { get; } = DependencyProperty.Reg<NavigationBar, LightDismissOverlayMode>(nameof(LightDismissOverlayMode));
	public static DependencyProperty OverflowButtonVisibilityProperty { get; } = DependencyProperty.Reg<NavigationBar, object?>(nameof(OverflowButtonVisibility));
	public static DependencyProperty IsDynamicOverflowEnabledProperty { get; } = DependencyProperty.Reg<NavigationBar, bool>(nameof(IsDynamicOverflowEnabled), true);
	public static DependencyProperty DefaultLabelPositionProperty { get; } = DependencyProperty.Reg<NavigationBar, object?>(nameof(DefaultLabelPosition));
	public static DependencyProperty MainCommandProperty { get; } = DependencyProperty.Reg<NavigationBar, AppBarButton?>(nameof(MainCommand));
	public static DependencyProperty MainCommandModeProperty { get; } = DependencyProperty.Reg<NavigationBar, MainCommandMode>(nameof(MainCommandMode));
	public static DependencyProperty SubtitleProperty { get; } = DependencyProperty.Reg<NavigationBar, string>(nameof(Subtitle), "");
	public static DependencyProperty MainCommandStyleProperty { get; } = DependencyProperty.Reg<NavigationBar, Style?>(nameof(MainCommandStyle));

	public NavigationBar()
	{
		PrimaryCommands = new List<object>();
		SecondaryCommands = new List<object>();
	}

	public IList<object> PrimaryCommands { get => (IList<object>)GetValue(PrimaryCommandsProperty)!; private set => SetValue(PrimaryCommandsProperty, value); }
	public IList<object> SecondaryCommands { get => (IList<object>)GetValue(SecondaryCommandsProperty)!; private set => SetValue(SecondaryCommandsProperty, value); }
	public bool IsSticky { get => (bool)GetValue(IsStickyProperty)!; set => SetValue(IsStickyProperty, value); }
	public bool IsOpen { get => (bool)GetValue(IsOpenProperty)!; set => SetValue(IsOpenProperty, value); }
	public object? ClosedDisplayMode { get => GetValue(ClosedDisplayModeProperty); set => SetValue(ClosedDisplayModeProperty, value); }
	public LightDismissOverlayMode LightDismissOverlayMode { get => (LightDismissOverlayMode)GetValue(LightDismissOverlayModeProperty)!; set => SetValue(LightDismissOverlayModeProperty, value); }
	public object? OverflowButtonVisibility { get => GetValue(OverflowButtonVisibilityProperty); set => SetValue(OverflowButtonVisibilityProperty, value); }
	public bool IsDynamicOverflowEnabled { get => (bool)GetValue(IsDynamicOverflowEnabledProperty)!; set => SetValue(IsDynamicOverflowEnabledProperty, value); }
	public object? DefaultLabelPosition { get => GetValue(DefaultLabelPositionProperty); set => SetValue(DefaultLabelPositionProperty, value); }
	public AppBarButton? MainCommand { get => (AppBarButton?)GetValue(MainCommandProperty); set => SetValue(MainCommandProperty, value); }
	public MainCommandMode MainCommandMode { get => (MainCommandMode)GetValue(MainCommandModeProperty)!; set => SetValue(MainCommandModeProperty, value); }
	public string Subtitle { get => (string)GetValue(SubtitleProperty)!; set => SetValue(SubtitleProperty, value); }
	public Style? MainCommandStyle { get => (Style?)GetValue(MainCommandStyleProperty); set => SetValue(MainCommandStyleProperty, value); }
}

/// <summary>
/// CanRemove is only stored: no remove button is shown and there are no Removing or Removed events,
/// unlike Uno Toolkit's Chip, which offers them when CanRemove is true.
/// </summary>
public class Chip : ToggleButton
{
	public static DependencyProperty CanRemoveProperty { get; } = DependencyProperty.Reg<Chip, bool>(nameof(CanRemove));

	public bool CanRemove { get => (bool)GetValue(CanRemoveProperty)!; set => SetValue(CanRemoveProperty, value); }
}

public class ChipGroup : ItemsControl
{
	public static DependencyProperty CanRemoveProperty { get; } = DependencyProperty.Reg<ChipGroup, bool>(nameof(CanRemove));

	public bool CanRemove { get => (bool)GetValue(CanRemoveProperty)!; set => SetValue(CanRemoveProperty, value); }
}

public class Divider : Control
{
}

public enum AutoLayoutAlignment { Start, Center, End, Stretch }

public enum AutoLayoutJustify { Stack, SpaceBetween }

/// <summary>
/// Layout comes from StackPanel, so Justify, PrimaryAxisAlignment, CounterAxisAlignment and
/// CounterAlignment are only stored and move nothing. Uno Toolkit's AutoLayout uses them:
/// SpaceBetween spreads the free space between the children, and the alignments place them.
/// </summary>
public class AutoLayout : StackPanel
{
	public static DependencyProperty PrimaryAxisAlignmentProperty { get; } = DependencyProperty.Reg<AutoLayout, AutoLayoutAlignment>(nameof(PrimaryAxisAlignment));
	public static DependencyProperty CounterAxisAlignmentProperty { get; } = DependencyProperty.Reg<AutoLayout, AutoLayoutAlignment>(nameof(CounterAxisAlignment), AutoLayoutAlignment.Stretch);
	public static DependencyProperty JustifyProperty { get; } = DependencyProperty.Reg<AutoLayout, AutoLayoutJustify>(nameof(Justify));
	public static DependencyProperty CounterAlignmentProperty { get; } = DependencyProperty.RegAttached<AutoLayout, AutoLayoutAlignment>("CounterAlignment", AutoLayoutAlignment.Stretch);

	public AutoLayoutAlignment PrimaryAxisAlignment { get => (AutoLayoutAlignment)GetValue(PrimaryAxisAlignmentProperty)!; set => SetValue(PrimaryAxisAlignmentProperty, value); }
	public AutoLayoutAlignment CounterAxisAlignment { get => (AutoLayoutAlignment)GetValue(CounterAxisAlignmentProperty)!; set => SetValue(CounterAxisAlignmentProperty, value); }
	public AutoLayoutJustify Justify { get => (AutoLayoutJustify)GetValue(JustifyProperty)!; set => SetValue(JustifyProperty, value); }

	public static AutoLayoutAlignment GetCounterAlignment(DependencyObject element) => (AutoLayoutAlignment)element.GetValue(CounterAlignmentProperty)!;
	public static void SetCounterAlignment(DependencyObject element, AutoLayoutAlignment value) => element.SetValue(CounterAlignmentProperty, value);
}
