namespace Uno.UI.HotDesign;

/// <summary>The icon shown at the end of a text box (ZoomSizeFlyout.xaml sets it; its text box style shows it).</summary>
public static class IconExtensions
{
	public static DependencyProperty TrailingIconProperty { get; } = DependencyProperty.RegisterAttached(
		"TrailingIcon", typeof(UIElement), typeof(IconExtensions), new PropertyMetadata(null));

	public static UIElement? GetTrailingIcon(DependencyObject element) => (UIElement?)element.GetValue(TrailingIconProperty);

	public static void SetTrailingIcon(DependencyObject element, UIElement? value) => element.SetValue(TrailingIconProperty, value);
}
