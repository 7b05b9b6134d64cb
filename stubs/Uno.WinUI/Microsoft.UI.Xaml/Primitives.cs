// Stand-in for Uno Platform's WinUI value types, enums and routed-event arguments (Microsoft.UI.Xaml), written from the calls in src/.
using System.Globalization;

namespace Microsoft.UI.Xaml;

public enum Visibility { Visible, Collapsed }
public enum HorizontalAlignment { Left, Center, Right, Stretch }
public enum VerticalAlignment { Top, Center, Bottom, Stretch }
/// <summary>
/// In this stub the members count up from 0. In WinUI, NoWrap is 1, Wrap is 2 and WrapWholeWords is
/// 3, so numbers cast to or from this enum differ between the two.
/// </summary>
public enum TextWrapping { NoWrap, Wrap, WrapWholeWords }
public enum TextAlignment { Center, Left, Start = Left, Right, End = Right, Justify, DetectFromContent }
public enum TextTrimming { None, CharacterEllipsis, WordEllipsis, Clip }
public enum ElementTheme { Default, Light, Dark }
public enum ApplicationTheme { Light, Dark }
public enum FlowDirection { LeftToRight, RightToLeft }
public enum ElementSoundMode { Default, FocusOnly, Off }
public enum FocusState { Unfocused, Pointer, Keyboard, Programmatic }
public enum GridUnitType { Auto, Pixel, Star }

public struct Thickness : IEquatable<Thickness>
{
	public Thickness(double uniformLength) : this(uniformLength, uniformLength, uniformLength, uniformLength) { }
	public Thickness(double leftRight, double topBottom) : this(leftRight, topBottom, leftRight, topBottom) { }
	public Thickness(double left, double top, double right, double bottom) => (Left, Top, Right, Bottom) = (left, top, right, bottom);

	public double Left { get; set; }
	public double Top { get; set; }
	public double Right { get; set; }
	public double Bottom { get; set; }

	public bool Equals(Thickness other) => Left == other.Left && Top == other.Top && Right == other.Right && Bottom == other.Bottom;
	public override bool Equals(object? obj) => obj is Thickness t && Equals(t);
	public override int GetHashCode() => HashCode.Combine(Left, Top, Right, Bottom);
	public static bool operator ==(Thickness a, Thickness b) => a.Equals(b);
	public static bool operator !=(Thickness a, Thickness b) => !a.Equals(b);
	public override string ToString() => string.Create(CultureInfo.InvariantCulture, $"{Left},{Top},{Right},{Bottom}");
}

public static class ThicknessHelper
{
	public static Thickness FromLengths(double left, double top, double right, double bottom) => new(left, top, right, bottom);
	public static Thickness FromUniformLength(double uniformLength) => new(uniformLength);
	public static Thickness FromUniformLengths(double leftRight, double topBottom) => new(leftRight, topBottom);
}

public struct CornerRadius : IEquatable<CornerRadius>
{
	public CornerRadius(double uniformRadius) : this(uniformRadius, uniformRadius, uniformRadius, uniformRadius) { }
	public CornerRadius(double topLeft, double topRight, double bottomRight, double bottomLeft)
		=> (TopLeft, TopRight, BottomRight, BottomLeft) = (topLeft, topRight, bottomRight, bottomLeft);

	public double TopLeft { get; set; }
	public double TopRight { get; set; }
	public double BottomRight { get; set; }
	public double BottomLeft { get; set; }

	public bool Equals(CornerRadius other) => TopLeft == other.TopLeft && TopRight == other.TopRight && BottomRight == other.BottomRight && BottomLeft == other.BottomLeft;
	public override bool Equals(object? obj) => obj is CornerRadius c && Equals(c);
	public override int GetHashCode() => HashCode.Combine(TopLeft, TopRight, BottomRight, BottomLeft);
	public static bool operator ==(CornerRadius a, CornerRadius b) => a.Equals(b);
	public static bool operator !=(CornerRadius a, CornerRadius b) => !a.Equals(b);
	public override string ToString() => string.Create(CultureInfo.InvariantCulture, $"{TopLeft},{TopRight},{BottomRight},{BottomLeft}");
}

public static class CornerRadiusHelper
{
	public static CornerRadius FromRadii(double topLeft, double topRight, double bottomRight, double bottomLeft) => new(topLeft, topRight, bottomRight, bottomLeft);
	public static CornerRadius FromUniformRadius(double uniformRadius) => new(uniformRadius);
}

public struct GridLength : IEquatable<GridLength>
{
	public GridLength(double pixels) : this(pixels, GridUnitType.Pixel) { }
	public GridLength(double value, GridUnitType type) => (Value, GridUnitType) = (value, type);

	public static GridLength Auto => new(1, GridUnitType.Auto);
	public static implicit operator GridLength(double pixels) => new(pixels);
	public double Value { get; }
	public GridUnitType GridUnitType { get; }
	public bool IsAbsolute => GridUnitType == GridUnitType.Pixel;
	public bool IsAuto => GridUnitType == GridUnitType.Auto;
	public bool IsStar => GridUnitType == GridUnitType.Star;

	public bool Equals(GridLength other) => Value == other.Value && GridUnitType == other.GridUnitType;
	public override bool Equals(object? obj) => obj is GridLength g && Equals(g);
	public override int GetHashCode() => HashCode.Combine(Value, GridUnitType);
	public static bool operator ==(GridLength a, GridLength b) => a.Equals(b);
	public static bool operator !=(GridLength a, GridLength b) => !a.Equals(b);
	public override string ToString() => GridUnitType switch
	{
		GridUnitType.Auto => "Auto",
		GridUnitType.Star => Value == 1 ? "*" : string.Create(CultureInfo.InvariantCulture, $"{Value}*"),
		_ => Value.ToString(CultureInfo.InvariantCulture),
	};
}

public static class GridLengthHelper
{
	public static GridLength Auto => GridLength.Auto;
	public static GridLength FromPixels(double pixels) => new(pixels);
	public static GridLength FromValueAndType(double value, GridUnitType type) => new(value, type);
}

public enum DurationType { Automatic, TimeSpan, Forever }

public struct Duration : IEquatable<Duration>
{
	public Duration(TimeSpan timeSpan) => (TimeSpan, Type) = (timeSpan, DurationType.TimeSpan);

	public TimeSpan TimeSpan { get; }
	public DurationType Type { get; private set; }
	public bool HasTimeSpan => Type == DurationType.TimeSpan;
	public static Duration Automatic => new() { Type = DurationType.Automatic };
	public static Duration Forever => new() { Type = DurationType.Forever };

	public bool Equals(Duration other) => TimeSpan == other.TimeSpan && Type == other.Type;
	public override bool Equals(object? obj) => obj is Duration d && Equals(d);
	public override int GetHashCode() => HashCode.Combine(TimeSpan, Type);
	public static implicit operator Duration(TimeSpan timeSpan) => new(timeSpan);
}

public static class DurationHelper
{
	public static Duration FromTimeSpan(TimeSpan timeSpan) => new(timeSpan);
}

public class RoutedEventArgs : EventArgs
{
	public RoutedEventArgs() { }
	internal RoutedEventArgs(object? originalSource) => OriginalSource = originalSource;
	public object? OriginalSource { get; internal set; }
	internal bool IsHandled { get; set; }
}

public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);

public sealed class RoutedEvent
{
	internal RoutedEvent(string name) => Name = name;
	internal string Name { get; }
}

public sealed class SizeChangedEventArgs : RoutedEventArgs
{
	internal SizeChangedEventArgs(object source, Windows.Foundation.Size previousSize, Windows.Foundation.Size newSize) : base(source)
		=> (PreviousSize, NewSize) = (previousSize, newSize);
	public Windows.Foundation.Size PreviousSize { get; }
	public Windows.Foundation.Size NewSize { get; }
}

public delegate void SizeChangedEventHandler(object sender, SizeChangedEventArgs e);

public sealed class DataContextChangedEventArgs : EventArgs
{
	internal DataContextChangedEventArgs(object? newValue) => NewValue = newValue;
	public object? NewValue { get; }
	public bool Handled { get; set; }
}

public sealed class ExceptionRoutedEventArgs : RoutedEventArgs
{
	public string ErrorMessage { get; internal set; } = "";
}

public delegate void ExceptionRoutedEventHandler(object sender, ExceptionRoutedEventArgs e);
