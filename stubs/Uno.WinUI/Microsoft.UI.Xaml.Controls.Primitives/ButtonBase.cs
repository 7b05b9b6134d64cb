// Stand-in for Uno Platform's button primitives (Microsoft.UI.Xaml.Controls.Primitives.ButtonBase, ToggleButton, RangeBase), written from the calls in src/.
// A button clicks when a Tapped event reaches it (raised by whoever drives the UI) or when PerformClick is called.
using System.Windows.Input;
using Microsoft.UI.Xaml.Input;

namespace Microsoft.UI.Xaml.Controls.Primitives;

public enum ClickMode { Release, Press, Hover }

public partial class ButtonBase : ContentControl
{
	public static DependencyProperty CommandProperty { get; } = DependencyProperty.Reg<ButtonBase, ICommand?>(nameof(Command));
	public static DependencyProperty CommandParameterProperty { get; } = DependencyProperty.Reg<ButtonBase, object?>(nameof(CommandParameter));
	public static DependencyProperty ClickModeProperty { get; } = DependencyProperty.Reg<ButtonBase, ClickMode>(nameof(ClickMode));
	public static DependencyProperty IsPointerOverProperty { get; } = DependencyProperty.Reg<ButtonBase, bool>(nameof(IsPointerOver));
	public static DependencyProperty IsPressedProperty { get; } = DependencyProperty.Reg<ButtonBase, bool>(nameof(IsPressed));

	/// <summary>
	/// Clicks on Tapped and ignores ClickMode, whereas the library's button clicks on pointer press
	/// or release as ClickMode says.
	/// </summary>
	public ButtonBase() => AddHandler(TappedEvent, new TappedEventHandler((_, e) =>
	{
		e.Handled = true;
		PerformClick();
	}), false);

	public ICommand? Command { get => (ICommand?)GetValue(CommandProperty); set => SetValue(CommandProperty, value); }
	public object? CommandParameter { get => GetValue(CommandParameterProperty); set => SetValue(CommandParameterProperty, value); }
	public ClickMode ClickMode { get => (ClickMode)GetValue(ClickModeProperty)!; set => SetValue(ClickModeProperty, value); }
	/// <summary>
	/// Never set in this stub, so always false, whereas the library sets them from pointer input.
	/// </summary>
	public bool IsPointerOver => (bool)GetValue(IsPointerOverProperty)!;
	public bool IsPressed => (bool)GetValue(IsPressedProperty)!;

	public event RoutedEventHandler? Click;

	/// <summary>Clicks the button: raises Click, then runs its command.</summary>
	internal void PerformClick()
	{
		if (!IsEnabled)
		{
			return;
		}
		OnClick();
		Click?.Invoke(this, new RoutedEventArgs(this));
		// CanExecute is checked only at click time, whereas the library disables the button while
		// it is false.
		if (Command is { } command && command.CanExecute(CommandParameter))
		{
			command.Execute(CommandParameter);
		}
	}

	protected virtual void OnClick()
	{
	}
}

public partial class ToggleButton : ButtonBase
{
	public static DependencyProperty IsCheckedProperty { get; } = DependencyProperty.Reg<ToggleButton, bool?>(nameof(IsChecked), false, (d, e) => ((ToggleButton)d).OnIsCheckedChanged((bool?)e.NewValue));
	public static DependencyProperty IsThreeStateProperty { get; } = DependencyProperty.Reg<ToggleButton, bool>(nameof(IsThreeState));

	public bool? IsChecked { get => (bool?)GetValue(IsCheckedProperty); set => SetValue(IsCheckedProperty, value); }
	public bool IsThreeState { get => (bool)GetValue(IsThreeStateProperty)!; set => SetValue(IsThreeStateProperty, value); }

	public event RoutedEventHandler? Checked;
	public event RoutedEventHandler? Unchecked;
	public event RoutedEventHandler? Indeterminate;

	protected override void OnClick() => IsChecked = IsChecked switch { true => IsThreeState ? null : false, null => false, false => true };

	private void OnIsCheckedChanged(bool? value)
		=> (value switch { true => Checked, false => Unchecked, null => Indeterminate })?.Invoke(this, new RoutedEventArgs(this));
}

/// <summary>
/// Clicks once per tap, whereas the library's RepeatButton repeats Click while it is held.
/// </summary>
public class RepeatButton : ButtonBase
{
}

public class RangeBase : Control
{
	public static DependencyProperty MinimumProperty { get; } = DependencyProperty.Reg<RangeBase, double>(nameof(Minimum));
	public static DependencyProperty MaximumProperty { get; } = DependencyProperty.Reg<RangeBase, double>(nameof(Maximum), 1.0);
	/// <summary>
	/// Value is not kept between Minimum and Maximum in this stub, unlike the library.
	/// </summary>
	public static DependencyProperty ValueProperty { get; } = DependencyProperty.Reg<RangeBase, double>(nameof(Value), 0.0, (d, e) => ((RangeBase)d).ValueChanged?.Invoke(d, new RangeBaseValueChangedEventArgs((double)e.OldValue!, (double)e.NewValue!)));
	public static DependencyProperty SmallChangeProperty { get; } = DependencyProperty.Reg<RangeBase, double>(nameof(SmallChange), 0.1);
	public static DependencyProperty LargeChangeProperty { get; } = DependencyProperty.Reg<RangeBase, double>(nameof(LargeChange), 1.0);

	public double Minimum { get => (double)GetValue(MinimumProperty)!; set => SetValue(MinimumProperty, value); }
	public double Maximum { get => (double)GetValue(MaximumProperty)!; set => SetValue(MaximumProperty, value); }
	public double Value { get => (double)GetValue(ValueProperty)!; set => SetValue(ValueProperty, value); }
	public double SmallChange { get => (double)GetValue(SmallChangeProperty)!; set => SetValue(SmallChangeProperty, value); }
	public double LargeChange { get => (double)GetValue(LargeChangeProperty)!; set => SetValue(LargeChangeProperty, value); }

	public event RangeBaseValueChangedEventHandler? ValueChanged;
}

public sealed class RangeBaseValueChangedEventArgs : RoutedEventArgs
{
	internal RangeBaseValueChangedEventArgs(double oldValue, double newValue) => (OldValue, NewValue) = (oldValue, newValue);
	public double OldValue { get; }
	public double NewValue { get; }
}

public delegate void RangeBaseValueChangedEventHandler(object sender, RangeBaseValueChangedEventArgs e);

public class ScrollBar : RangeBase
{
	/// <summary>
	/// These are plain properties here, not dependency properties as in the library.
	/// </summary>
	public Orientation Orientation { get; set; }
	public double ViewportSize { get; set; }
}
