// Stand-in for Uno Themes' control attached properties (Uno.Themes.ControlExtensions), written from the calls in src/.
using Microsoft.UI.Xaml;

namespace Uno.Themes;

public static class ControlExtensions
{
	/// <summary>What a control shows instead of its content in its alternate state (e.g. a toggle's checked icon).</summary>
	public static DependencyProperty AlternateContentProperty { get; } = DependencyProperty.RegisterAttached("AlternateContent", typeof(object), typeof(ControlExtensions), new PropertyMetadata(null));

	public static object? GetAlternateContent(DependencyObject element) => element.GetValue(AlternateContentProperty);
	public static void SetAlternateContent(DependencyObject element, object? value) => element.SetValue(AlternateContentProperty, value);
}
