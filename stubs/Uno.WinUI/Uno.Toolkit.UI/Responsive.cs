// Stand-in for Uno Toolkit's responsive markup (Uno.Toolkit.UI: ResponsiveExtension, ResponsiveHelper, ResponsiveSizeProvider), written from the calls in src/.
// A responsive value picks, among the values it is given, the one of the widest breakpoint that the width reaches
// (Narrowest 0, Narrow 300, Normal 600, Wide 800, Widest 1080); the width is the window's, or the override size provider's when one is set.
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Markup;
using Windows.Foundation;

namespace Uno.Toolkit.UI;

/// <summary>A size that stands for the window's when the responsive values are chosen.</summary>
public class ResponsiveSizeProvider
{
	private Size _size;

	public Size Size
	{
		get => _size;
		set
		{
			_size = value;
			ResponsiveHelper.OnSizeChanged();
		}
	}
}

public static class ResponsiveHelper
{
	private static ResponsiveSizeProvider? _override;

	internal static event EventHandler? SizeChanged;

	public static void SetOverrideSizeProvider(ResponsiveSizeProvider? provider)
	{
		_override = provider;
		OnSizeChanged();
	}

	internal static double GetWidth(FrameworkElement? element)
		=> _override?.Size.Width ?? element?.XamlRoot?.Size.Width ?? Window.Current?.Bounds.Width ?? 0;

	internal static void OnSizeChanged() => SizeChanged?.Invoke(null, EventArgs.Empty);
}

public class ResponsiveExtension : MarkupExtension
{
	public object? Narrowest { get; set; }
	public object? Narrow { get; set; }
	public object? Normal { get; set; }
	public object? Wide { get; set; }
	public object? Widest { get; set; }

	/// <summary>The value for <paramref name="width"/>; with no value at or below the width, the narrowest value given.</summary>
	internal object? ValueFor(double width)
	{
		(double breakpoint, object? value)[] values = [(0, Narrowest), (300, Narrow), (600, Normal), (800, Wide), (1080, Widest)];
		var given = values.Where(v => v.value is not null).ToArray();
		return given.LastOrDefault(v => v.breakpoint <= width).value ?? given.FirstOrDefault().value;
	}

	protected override object? ProvideValue() => ValueFor(ResponsiveHelper.GetWidth(null));

	/// <summary>Sets <paramref name="propertyName"/> (of <paramref name="ownerType"/> when attached) of <paramref name="owner"/> to the value for the width, now and whenever it changes.</summary>
	public static void Install(FrameworkElement rootElement, DependencyObject owner, Type? ownerType, string propertyName, ResponsiveExtension extension)
	{
		var property = DependencyProperty.Find(ownerType ?? owner.GetType(), propertyName)
			?? throw new ArgumentException($"{ownerType ?? owner.GetType()} has no property {propertyName}.", nameof(propertyName));
		void Apply(object? sender, EventArgs e) => owner.SetValue(property, extension.ValueFor(ResponsiveHelper.GetWidth(rootElement)));
		Apply(null, EventArgs.Empty);
		ResponsiveHelper.SizeChanged += Apply;
	}
}
