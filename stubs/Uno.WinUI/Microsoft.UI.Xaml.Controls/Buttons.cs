// Stand-in for Uno Platform's buttons (Button, HyperlinkButton, CheckBox, RadioButton, AppBar buttons, ToggleSwitch), written from the calls in src/.
using Microsoft.UI.Xaml.Controls.Primitives;

namespace Microsoft.UI.Xaml.Controls;

public partial class Button : ButtonBase
{
	public static DependencyProperty FlyoutProperty { get; } = DependencyProperty.Reg<Button, FlyoutBase?>(nameof(Flyout));

	public FlyoutBase? Flyout { get => (FlyoutBase?)GetValue(FlyoutProperty); set => SetValue(FlyoutProperty, value); }

	protected override void OnClick() => Flyout?.ShowAt(this);
}

public class HyperlinkButton : ButtonBase
{
	/// <summary>
	/// HyperlinkButton adds no click handling in this stub, while a WinUI HyperlinkButton opens
	/// NavigateUri when it is clicked.
	/// </summary>
	public static DependencyProperty NavigateUriProperty { get; } = DependencyProperty.Reg<HyperlinkButton, Uri?>(nameof(NavigateUri));
	public Uri? NavigateUri { get => (Uri?)GetValue(NavigateUriProperty); set => SetValue(NavigateUriProperty, value); }
}

public class CheckBox : ToggleButton
{
}

public class RadioButton : ToggleButton
{
	public static DependencyProperty GroupNameProperty { get; } = DependencyProperty.Reg<RadioButton, string>(nameof(GroupName), "");
	public string GroupName { get => (string)GetValue(GroupNameProperty)!; set => SetValue(GroupNameProperty, value); }
}

public class DropDownButton : Button
{
}

public class SplitButton : ContentControl
{
	/// <summary>
	/// Flyout is a plain property with no click handling here, whereas a WinUI SplitButton shows it
	/// when its secondary part is clicked.
	/// </summary>
	public FlyoutBase? Flyout { get; set; }
}

public class AppBarButton : Button
{
	public static DependencyProperty IconProperty { get; } = DependencyProperty.Reg<AppBarButton, IconElement?>(nameof(Icon));
	public IconElement? Icon { get => (IconElement?)GetValue(IconProperty); set => SetValue(IconProperty, value); }
	public string Label { get; set; } = "";
}

public class AppBarToggleButton : ToggleButton
{
	public IconElement? Icon { get; set; }
	public string Label { get; set; } = "";
}

public class AppBarSeparator : Control
{
}

public class ToggleSwitch : Control
{
	public static DependencyProperty IsOnProperty { get; } = DependencyProperty.Reg<ToggleSwitch, bool>(nameof(IsOn), false, (d, _) => ((ToggleSwitch)d).Toggled?.Invoke(d, new RoutedEventArgs(d)));
	public static DependencyProperty HeaderProperty { get; } = DependencyProperty.Reg<ToggleSwitch, object?>(nameof(Header));
	public static DependencyProperty HeaderTemplateProperty { get; } = DependencyProperty.Reg<ToggleSwitch, DataTemplate?>(nameof(HeaderTemplate));
	public static DependencyProperty OnContentProperty { get; } = DependencyProperty.Reg<ToggleSwitch, object?>(nameof(OnContent));
	public static DependencyProperty OffContentProperty { get; } = DependencyProperty.Reg<ToggleSwitch, object?>(nameof(OffContent));
	public static DependencyProperty OnContentTemplateProperty { get; } = DependencyProperty.Reg<ToggleSwitch, DataTemplate?>(nameof(OnContentTemplate));
	public static DependencyProperty OffContentTemplateProperty { get; } = DependencyProperty.Reg<ToggleSwitch, DataTemplate?>(nameof(OffContentTemplate));

	public bool IsOn { get => (bool)GetValue(IsOnProperty)!; set => SetValue(IsOnProperty, value); }
	public object? Header { get => GetValue(HeaderProperty); set => SetValue(HeaderProperty, value); }
	public DataTemplate? HeaderTemplate { get => (DataTemplate?)GetValue(HeaderTemplateProperty); set => SetValue(HeaderTemplateProperty, value); }
	public object? OnContent { get => GetValue(OnContentProperty); set => SetValue(OnContentProperty, value); }
	public object? OffContent { get => GetValue(OffContentProperty); set => SetValue(OffContentProperty, value); }
	public DataTemplate? OnContentTemplate { get => (DataTemplate?)GetValue(OnContentTemplateProperty); set => SetValue(OnContentTemplateProperty, value); }
	public DataTemplate? OffContentTemplate { get => (DataTemplate?)GetValue(OffContentTemplateProperty); set => SetValue(OffContentTemplateProperty, value); }

	public event RoutedEventHandler? Toggled;
}
