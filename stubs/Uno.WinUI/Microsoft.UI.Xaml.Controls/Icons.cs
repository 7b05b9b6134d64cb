// Stand-in for Uno Platform's icons and images (IconElement, PathIcon, FontIcon, SymbolIcon, BitmapIcon, AnimatedIcon, icon sources, Image), written from the calls in src/.
using Microsoft.UI.Text;
using Windows.UI.Text;
using Microsoft.UI.Xaml.Media;

namespace Microsoft.UI.Xaml.Controls;

/// <summary>
/// Only these nine symbols are defined in this stub. The library's Symbol enumeration has many more
/// members, so code that names any other symbol does not compile against it.
/// </summary>
public enum Symbol { Accept = 0xE10B, Add = 0xE109, Cancel = 0xE10A, Delete = 0xE107, Edit = 0xE104, Home = 0xE10F, More = 0xE10C, Refresh = 0xE149, Setting = 0xE115 }

public partial class IconElement : FrameworkElement
{
	public static DependencyProperty ForegroundProperty { get; } = DependencyProperty.RegisterInherited(nameof(Foreground), typeof(Brush), typeof(IconElement), new PropertyMetadata(null));
	public Brush? Foreground { get => (Brush?)GetValue(ForegroundProperty); set => SetValue(ForegroundProperty, value); }
}

public class PathIcon : IconElement
{
	public static DependencyProperty DataProperty { get; } = DependencyProperty.Reg<PathIcon, Geometry?>(nameof(Data));
	public Geometry? Data { get => (Geometry?)GetValue(DataProperty); set => SetValue(DataProperty, value); }
}

public class FontIcon : IconElement
{
	public static DependencyProperty GlyphProperty { get; } = DependencyProperty.Reg<FontIcon, string>(nameof(Glyph), "");
	public static DependencyProperty FontFamilyProperty { get; } = DependencyProperty.Reg<FontIcon, FontFamily?>(nameof(FontFamily));
	public static DependencyProperty FontSizeProperty { get; } = DependencyProperty.Reg<FontIcon, double>(nameof(FontSize), 20.0);
	public static DependencyProperty FontWeightProperty { get; } = DependencyProperty.Reg<FontIcon, FontWeight>(nameof(FontWeight), FontWeights.Normal);
	public static DependencyProperty FontStyleProperty { get; } = DependencyProperty.Reg<FontIcon, Windows.UI.Text.FontStyle>(nameof(FontStyle));
	public static DependencyProperty IsTextScaleFactorEnabledProperty { get; } = DependencyProperty.Reg<FontIcon, bool>(nameof(IsTextScaleFactorEnabled), true);

	public string Glyph { get => (string)GetValue(GlyphProperty)!; set => SetValue(GlyphProperty, value); }
	public FontFamily? FontFamily { get => (FontFamily?)GetValue(FontFamilyProperty); set => SetValue(FontFamilyProperty, value); }
	public double FontSize { get => (double)GetValue(FontSizeProperty)!; set => SetValue(FontSizeProperty, value); }
	public FontWeight FontWeight { get => (FontWeight)GetValue(FontWeightProperty)!; set => SetValue(FontWeightProperty, value); }
	public Windows.UI.Text.FontStyle FontStyle { get => (Windows.UI.Text.FontStyle)GetValue(FontStyleProperty)!; set => SetValue(FontStyleProperty, value); }
	public bool IsTextScaleFactorEnabled { get => (bool)GetValue(IsTextScaleFactorEnabledProperty)!; set => SetValue(IsTextScaleFactorEnabledProperty, value); }
}

public class SymbolIcon : IconElement
{
	public static DependencyProperty SymbolProperty { get; } = DependencyProperty.Reg<SymbolIcon, Symbol>(nameof(Symbol));
	public SymbolIcon() { }
	public SymbolIcon(Symbol symbol) => Symbol = symbol;
	public Symbol Symbol { get => (Symbol)GetValue(SymbolProperty)!; set => SetValue(SymbolProperty, value); }
}

public class BitmapIcon : IconElement
{
	public static DependencyProperty UriSourceProperty { get; } = DependencyProperty.Reg<BitmapIcon, Uri?>(nameof(UriSource));
	public static DependencyProperty ShowAsMonochromeProperty { get; } = DependencyProperty.Reg<BitmapIcon, bool>(nameof(ShowAsMonochrome), true);
	public Uri? UriSource { get => (Uri?)GetValue(UriSourceProperty); set => SetValue(UriSourceProperty, value); }
	public bool ShowAsMonochrome { get => (bool)GetValue(ShowAsMonochromeProperty)!; set => SetValue(ShowAsMonochromeProperty, value); }
}

public class IconSource : DependencyObject
{
	/// <summary>
	/// Icon sources here hold plain properties with no dependency properties behind them. In the
	/// library, Foreground, Symbol, Glyph, FontFamily, FontSize and Data are dependency properties
	/// that bindings and styles can set.
	/// </summary>
	public Brush? Foreground { get; set; }
}

public class SymbolIconSource : IconSource
{
	public Symbol Symbol { get; set; }
}

public class FontIconSource : IconSource
{
	public string Glyph { get; set; } = "";
	public FontFamily? FontFamily { get; set; }
	public double FontSize { get; set; } = 20;
}

public class PathIconSource : IconSource
{
	public Geometry? Data { get; set; }
}

public class IconSourceElement : IconElement
{
	public static DependencyProperty IconSourceProperty { get; } = DependencyProperty.Reg<IconSourceElement, IconSource?>(nameof(IconSource));
	public IconSource? IconSource { get => (IconSource?)GetValue(IconSourceProperty); set => SetValue(IconSourceProperty, value); }
}

public class AnimatedIcon : IconElement
{
	public static DependencyProperty SourceProperty { get; } = DependencyProperty.Reg<AnimatedIcon, IAnimatedVisualSource2?>(nameof(Source));
	public static DependencyProperty FallbackIconSourceProperty { get; } = DependencyProperty.Reg<AnimatedIcon, IconSource?>(nameof(FallbackIconSource));
	public static DependencyProperty StateProperty { get; } = DependencyProperty.RegAttached<AnimatedIcon, string>("State", "");
	public IAnimatedVisualSource2? Source { get => (IAnimatedVisualSource2?)GetValue(SourceProperty); set => SetValue(SourceProperty, value); }
	public IconSource? FallbackIconSource { get => (IconSource?)GetValue(FallbackIconSourceProperty); set => SetValue(FallbackIconSourceProperty, value); }
	public static void SetState(DependencyObject element, string value) => element.SetValue(StateProperty, value);
	public static string GetState(DependencyObject element) => (string)element.GetValue(StateProperty)!;
}

public interface IAnimatedVisualSource
{
}

public interface IAnimatedVisualSource2 : IAnimatedVisualSource
{
}

public class AnimatedVisualPlayer : FrameworkElement
{
	public static DependencyProperty SourceProperty { get; } = DependencyProperty.Reg<AnimatedVisualPlayer, IAnimatedVisualSource?>(nameof(Source));
	public static DependencyProperty AutoPlayProperty { get; } = DependencyProperty.Reg<AnimatedVisualPlayer, bool>(nameof(AutoPlay), true);
	public static DependencyProperty StretchProperty { get; } = DependencyProperty.Reg<AnimatedVisualPlayer, Stretch>(nameof(Stretch), Stretch.Uniform);
	public static DependencyProperty PlaybackRateProperty { get; } = DependencyProperty.Reg<AnimatedVisualPlayer, double>(nameof(PlaybackRate), 1.0);

	public IAnimatedVisualSource? Source { get => (IAnimatedVisualSource?)GetValue(SourceProperty); set => SetValue(SourceProperty, value); }
	public bool AutoPlay { get => (bool)GetValue(AutoPlayProperty)!; set => SetValue(AutoPlayProperty, value); }
	public Stretch Stretch { get => (Stretch)GetValue(StretchProperty)!; set => SetValue(StretchProperty, value); }
	public double PlaybackRate { get => (double)GetValue(PlaybackRateProperty)!; set => SetValue(PlaybackRateProperty, value); }
	public bool IsPlaying { get; private set; }

	/// <summary>
	/// Ignores all three arguments, sets IsPlaying and returns a task that has already completed.
	/// In the library the task completes only when playback ends or Stop is called.
	/// </summary>
	public Task PlayAsync(double fromProgress, double toProgress, bool looped)
	{
		IsPlaying = true;
		return Task.CompletedTask;
	}

	public void Stop() => IsPlaying = false;
}

public partial class Image : FrameworkElement
{
	public static DependencyProperty SourceProperty { get; } = DependencyProperty.Reg<Image, ImageSource?>(nameof(Source));
	public static DependencyProperty StretchProperty { get; } = DependencyProperty.Reg<Image, Stretch>(nameof(Stretch), Stretch.Uniform);
	public static DependencyProperty NineGridProperty { get; } = DependencyProperty.Reg<Image, Thickness>(nameof(NineGrid));

	public ImageSource? Source { get => (ImageSource?)GetValue(SourceProperty); set => SetValue(SourceProperty, value); }
	public Stretch Stretch { get => (Stretch)GetValue(StretchProperty)!; set => SetValue(StretchProperty, value); }
	public Thickness NineGrid { get => (Thickness)GetValue(NineGridProperty)!; set => SetValue(NineGridProperty, value); }

	/// <summary>
	/// Neither event is raised anywhere in this stub. The library raises ImageOpened once the
	/// source has loaded and ImageFailed when it cannot load.
	/// </summary>
	public event RoutedEventHandler? ImageOpened;
	public event ExceptionRoutedEventHandler? ImageFailed;
}
