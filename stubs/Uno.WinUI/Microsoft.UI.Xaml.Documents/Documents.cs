// Stand-in for Uno Platform's text elements (Microsoft.UI.Xaml.Documents), written from the calls in src/.
using Microsoft.UI.Text;
using Windows.UI.Text;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;

namespace Microsoft.UI.Xaml.Documents;

public abstract class TextElement : DependencyObject
{
	public static DependencyProperty FontSizeProperty { get; } = DependencyProperty.Reg<TextElement, double>(nameof(FontSize), 14.0);
	public static DependencyProperty FontWeightProperty { get; } = DependencyProperty.Reg<TextElement, FontWeight>(nameof(FontWeight), FontWeights.Normal);
	public static DependencyProperty ForegroundProperty { get; } = DependencyProperty.Reg<TextElement, Brush?>(nameof(Foreground));

	public double FontSize { get => (double)GetValue(FontSizeProperty)!; set => SetValue(FontSizeProperty, value); }
	public FontWeight FontWeight { get => (FontWeight)GetValue(FontWeightProperty)!; set => SetValue(FontWeightProperty, value); }
	public Brush? Foreground { get => (Brush?)GetValue(ForegroundProperty); set => SetValue(ForegroundProperty, value); }
	public string Name { get; set; } = "";
}

public abstract class Inline : TextElement
{
}

public sealed class InlineCollection : List<Inline>
{
}

[ContentProperty(Name = nameof(Text))]
public sealed class Run : Inline
{
	public static DependencyProperty TextProperty { get; } = DependencyProperty.Reg<Run, string>(nameof(Text), "");
	public string Text { get => (string)GetValue(TextProperty)!; set => SetValue(TextProperty, value); }
}

public sealed class LineBreak : Inline
{
}

[ContentProperty(Name = nameof(Inlines))]
public class Span : Inline
{
	public InlineCollection Inlines { get; } = new();
}

public sealed class Bold : Span
{
}

public sealed class Italic : Span
{
}

public sealed class Underline : Span
{
}

public sealed class Hyperlink : Span
{
	public Uri? NavigateUri { get; set; }
	public event Windows.Foundation.TypedEventHandler<Hyperlink, HyperlinkClickEventArgs>? Click;
	/// <summary>
	/// Clicking only raises Click and never opens NavigateUri, whereas a WinUI Hyperlink with a
	/// NavigateUri launches that URI when clicked.
	/// </summary>
	internal void PerformClick() => Click?.Invoke(this, new HyperlinkClickEventArgs());
}

public sealed class HyperlinkClickEventArgs : RoutedEventArgs
{
}

public abstract class Block : TextElement
{
}

[ContentProperty(Name = nameof(Inlines))]
public sealed class Paragraph : Block
{
	public InlineCollection Inlines { get; } = new();
}

public sealed class BlockCollection : List<Block>
{
}
