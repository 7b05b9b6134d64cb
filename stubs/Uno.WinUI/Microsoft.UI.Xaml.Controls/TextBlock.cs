// Stand-in for Uno Platform's Microsoft.UI.Xaml.Controls.TextBlock, written from the calls in src/. Text is measured at a fixed width per character.
using Microsoft.UI.Text;
using Windows.UI.Text;
using Microsoft.UI.Xaml.Media;
using Windows.Foundation;

namespace Microsoft.UI.Xaml.Controls;

public partial class TextBlock : FrameworkElement
{
	public static DependencyProperty TextProperty { get; } = DependencyProperty.Register(nameof(Text), typeof(string), typeof(TextBlock), new PropertyMetadata("", (d, _) => ((UIElement)d).InvalidateMeasure()));
	public static DependencyProperty FontSizeProperty { get; } = DependencyProperty.Register(nameof(FontSize), typeof(double), typeof(TextBlock), new PropertyMetadata(14.0, (d, _) => ((UIElement)d).InvalidateMeasure()));
	public static DependencyProperty FontFamilyProperty { get; } = DependencyProperty.Register(nameof(FontFamily), typeof(FontFamily), typeof(TextBlock), new PropertyMetadata(null));
	public static DependencyProperty FontWeightProperty { get; } = DependencyProperty.Register(nameof(FontWeight), typeof(FontWeight), typeof(TextBlock), new PropertyMetadata(FontWeights.Normal));
	public static DependencyProperty ForegroundProperty { get; } = DependencyProperty.Register(nameof(Foreground), typeof(Brush), typeof(TextBlock), new PropertyMetadata(null));
	public static DependencyProperty TextWrappingProperty { get; } = DependencyProperty.Register(nameof(TextWrapping), typeof(TextWrapping), typeof(TextBlock), new PropertyMetadata(TextWrapping.NoWrap));
	public static DependencyProperty TextTrimmingProperty { get; } = DependencyProperty.Register(nameof(TextTrimming), typeof(TextTrimming), typeof(TextBlock), new PropertyMetadata(TextTrimming.None));
	public static DependencyProperty TextAlignmentProperty { get; } = DependencyProperty.Register(nameof(TextAlignment), typeof(TextAlignment), typeof(TextBlock), new PropertyMetadata(TextAlignment.Left));
	public static DependencyProperty PaddingProperty { get; } = DependencyProperty.Register(nameof(Padding), typeof(Thickness), typeof(TextBlock), new PropertyMetadata(default(Thickness), (d, _) => ((UIElement)d).InvalidateMeasure()));
	public static DependencyProperty MaxLinesProperty { get; } = DependencyProperty.Register(nameof(MaxLines), typeof(int), typeof(TextBlock), new PropertyMetadata(0));

	public Documents.InlineCollection Inlines { get; } = new();
	public string Text { get => (string)GetValue(TextProperty)!; set => SetValue(TextProperty, value); }
	public double FontSize { get => (double)GetValue(FontSizeProperty)!; set => SetValue(FontSizeProperty, value); }
	public FontFamily? FontFamily { get => (FontFamily?)GetValue(FontFamilyProperty); set => SetValue(FontFamilyProperty, value); }
	public FontWeight FontWeight { get => (FontWeight)GetValue(FontWeightProperty)!; set => SetValue(FontWeightProperty, value); }
	public Brush? Foreground { get => (Brush?)GetValue(ForegroundProperty); set => SetValue(ForegroundProperty, value); }
	public TextWrapping TextWrapping { get => (TextWrapping)GetValue(TextWrappingProperty)!; set => SetValue(TextWrappingProperty, value); }
	public TextTrimming TextTrimming { get => (TextTrimming)GetValue(TextTrimmingProperty)!; set => SetValue(TextTrimmingProperty, value); }
	public TextAlignment TextAlignment { get => (TextAlignment)GetValue(TextAlignmentProperty)!; set => SetValue(TextAlignmentProperty, value); }
	public Thickness Padding { get => (Thickness)GetValue(PaddingProperty)!; set => SetValue(PaddingProperty, value); }
	public int MaxLines { get => (int)GetValue(MaxLinesProperty)!; set => SetValue(MaxLinesProperty, value); }

	protected override Size MeasureOverride(Size availableSize)
	{
		// Unlike Uno, which lays out the font's glyphs, width here is length × FontSize × 0.5 and
		// each line is ceil(FontSize × 1.33) high, with Inlines, MaxLines and TextTrimming
		// ignored: 10 characters at size 14 measure 70 by 19, and wrapped into 30 they take
		// ceil(70 / 30) = 3 lines, so 30 by 57, before padding.
		var width = (Text ?? "").Length * FontSize * 0.5;
		var lines = 1.0;
		if (TextWrapping != TextWrapping.NoWrap && width > availableSize.Width && availableSize.Width > 0)
		{
			lines = Math.Ceiling(width / availableSize.Width);
			width = availableSize.Width;
		}
		return new Size(width + Padding.Left + Padding.Right, lines * Math.Ceiling(FontSize * 1.33) + Padding.Top + Padding.Bottom);
	}
}
