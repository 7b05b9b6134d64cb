// Stand-in for Uno Platform's text input controls (TextBox, PasswordBox, AutoSuggestBox, NumberBox, RichEditBox), written from the calls in src/.
using Microsoft.UI.Xaml.Media;

namespace Microsoft.UI.Xaml.Controls;

public sealed class TextChangedEventArgs : RoutedEventArgs
{
	internal TextChangedEventArgs(object source) : base(source) { }
}

public delegate void TextChangedEventHandler(object sender, TextChangedEventArgs e);

public partial class TextBox : Control
{
	/// <summary>
	/// TextChanged is raised synchronously, from inside the property change, with the box as
	/// source; WinUI raises TextChanged asynchronously, after the text has changed.
	/// </summary>
	public static DependencyProperty TextProperty { get; } = DependencyProperty.Reg<TextBox, string>(nameof(Text), "", (d, _) => ((TextBox)d).TextChanged?.Invoke(d, new TextChangedEventArgs(d)));
	public static DependencyProperty PlaceholderTextProperty { get; } = DependencyProperty.Reg<TextBox, string>(nameof(PlaceholderText), "");
	public static DependencyProperty HeaderProperty { get; } = DependencyProperty.Reg<TextBox, object?>(nameof(Header));
	public static DependencyProperty IsReadOnlyProperty { get; } = DependencyProperty.Reg<TextBox, bool>(nameof(IsReadOnly));
	public static DependencyProperty AcceptsReturnProperty { get; } = DependencyProperty.Reg<TextBox, bool>(nameof(AcceptsReturn));
	public static DependencyProperty TextWrappingProperty { get; } = DependencyProperty.Reg<TextBox, TextWrapping>(nameof(TextWrapping));
	public static DependencyProperty TextAlignmentProperty { get; } = DependencyProperty.Reg<TextBox, TextAlignment>(nameof(TextAlignment), TextAlignment.Left);
	public static DependencyProperty MaxLengthProperty { get; } = DependencyProperty.Reg<TextBox, int>(nameof(MaxLength));

	public string Text { get => (string)GetValue(TextProperty)!; set => SetValue(TextProperty, value); }
	public string PlaceholderText { get => (string)GetValue(PlaceholderTextProperty)!; set => SetValue(PlaceholderTextProperty, value); }
	public object? Header { get => GetValue(HeaderProperty); set => SetValue(HeaderProperty, value); }
	public bool IsReadOnly { get => (bool)GetValue(IsReadOnlyProperty)!; set => SetValue(IsReadOnlyProperty, value); }
	public bool AcceptsReturn { get => (bool)GetValue(AcceptsReturnProperty)!; set => SetValue(AcceptsReturnProperty, value); }
	public TextWrapping TextWrapping { get => (TextWrapping)GetValue(TextWrappingProperty)!; set => SetValue(TextWrappingProperty, value); }
	public TextAlignment TextAlignment { get => (TextAlignment)GetValue(TextAlignmentProperty)!; set => SetValue(TextAlignmentProperty, value); }
	public int MaxLength { get => (int)GetValue(MaxLengthProperty)!; set => SetValue(MaxLengthProperty, value); }
	public int SelectionStart { get; set; }
	public int SelectionLength { get; set; }

	public event TextChangedEventHandler? TextChanged;

	/// <summary>Without a template of its own, a text box is one line of text high.</summary>
	protected override Windows.Foundation.Size MeasureOverride(Windows.Foundation.Size availableSize)
	{
		var size = base.MeasureOverride(availableSize);
		return new(size.Width, Math.Max(size.Height, Math.Ceiling(FontSize * 1.33)));
	}

	public void SelectAll() => (SelectionStart, SelectionLength) = (0, Text.Length);
	public void Select(int start, int length) => (SelectionStart, SelectionLength) = (start, length);
}

public partial class PasswordBox : Control
{
	public static DependencyProperty PasswordProperty { get; } = DependencyProperty.Reg<PasswordBox, string>(nameof(Password), "");
	public string Password { get => (string)GetValue(PasswordProperty)!; set => SetValue(PasswordProperty, value); }
}

public partial class AutoSuggestBox : ItemsControl
{
	public static DependencyProperty TextProperty { get; } = DependencyProperty.Reg<AutoSuggestBox, string>(nameof(Text), "");
	public static DependencyProperty PlaceholderTextProperty { get; } = DependencyProperty.Reg<AutoSuggestBox, string>(nameof(PlaceholderText), "");
	public string Text { get => (string)GetValue(TextProperty)!; set => SetValue(TextProperty, value); }
	public string PlaceholderText { get => (string)GetValue(PlaceholderTextProperty)!; set => SetValue(PlaceholderTextProperty, value); }
}

public partial class NumberBox : Control
{
	/// <summary>
	/// Value is stored as given and is never held between Minimum and Maximum, unlike NumberBox,
	/// which coerces a value outside that range into it.
	/// </summary>
	public static DependencyProperty ValueProperty { get; } = DependencyProperty.Reg<NumberBox, double>(nameof(Value), double.NaN);
	public static DependencyProperty MinimumProperty { get; } = DependencyProperty.Reg<NumberBox, double>(nameof(Minimum), double.MinValue);
	public static DependencyProperty MaximumProperty { get; } = DependencyProperty.Reg<NumberBox, double>(nameof(Maximum), double.MaxValue);
	public double Value { get => (double)GetValue(ValueProperty)!; set => SetValue(ValueProperty, value); }
	public double Minimum { get => (double)GetValue(MinimumProperty)!; set => SetValue(MinimumProperty, value); }
	public double Maximum { get => (double)GetValue(MaximumProperty)!; set => SetValue(MaximumProperty, value); }
}

public partial class RichEditBox : Control
{
}
