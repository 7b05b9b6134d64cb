// Stand-in for Uno Platform's Windows.Foundation geometry structs and event delegate, written from the calls in src/.
using System.Globalization;

namespace Windows.Foundation;

public delegate void TypedEventHandler<TSender, TResult>(TSender sender, TResult args);

public struct Point : IEquatable<Point>
{
	public Point(double x, double y) => (X, Y) = (x, y);
	public double X { get; set; }
	public double Y { get; set; }
	public bool Equals(Point other) => X == other.X && Y == other.Y;
	public override bool Equals(object? obj) => obj is Point p && Equals(p);
	public override int GetHashCode() => HashCode.Combine(X, Y);
	public static bool operator ==(Point a, Point b) => a.Equals(b);
	public static bool operator !=(Point a, Point b) => !a.Equals(b);
	public override string ToString() => string.Create(CultureInfo.InvariantCulture, $"{X},{Y}");
}

public struct Size : IEquatable<Size>
{
	public Size(double width, double height) => (Width, Height) = (width, height);
	public double Width { get; set; }
	public double Height { get; set; }
	public static Size Empty => new(double.NegativeInfinity, double.NegativeInfinity);
	public bool IsEmpty => Width < 0;
	public bool Equals(Size other) => Width == other.Width && Height == other.Height;
	public override bool Equals(object? obj) => obj is Size s && Equals(s);
	public override int GetHashCode() => HashCode.Combine(Width, Height);
	public static bool operator ==(Size a, Size b) => a.Equals(b);
	public static bool operator !=(Size a, Size b) => !a.Equals(b);
	public override string ToString() => string.Create(CultureInfo.InvariantCulture, $"{Width},{Height}");
}

public struct Rect : IEquatable<Rect>
{
	public Rect(double x, double y, double width, double height) => (X, Y, Width, Height) = (x, y, width, height);
	public Rect(Point location, Size size) : this(location.X, location.Y, size.Width, size.Height) { }
	public Rect(Point a, Point b) : this(Math.Min(a.X, b.X), Math.Min(a.Y, b.Y), Math.Abs(a.X - b.X), Math.Abs(a.Y - b.Y)) { }

	public double X { get; set; }
	public double Y { get; set; }
	public double Width { get; set; }
	public double Height { get; set; }
	public double Left => X;
	public double Top => Y;
	public double Right => X + Width;
	public double Bottom => Y + Height;
	public static Rect Empty => new(double.PositiveInfinity, double.PositiveInfinity, double.NegativeInfinity, double.NegativeInfinity);
	public bool IsEmpty => Width < 0;

	public bool Contains(Point point) => point.X >= X && point.X <= Right && point.Y >= Y && point.Y <= Bottom;

	public void Intersect(Rect rect)
	{
		var x = Math.Max(X, rect.X);
		var y = Math.Max(Y, rect.Y);
		var right = Math.Min(Right, rect.Right);
		var bottom = Math.Min(Bottom, rect.Bottom);
		this = right < x || bottom < y ? Empty : new Rect(x, y, right - x, bottom - y);
	}

	public void Union(Rect rect)
	{
		if (IsEmpty)
		{
			this = rect;
		}
		else if (!rect.IsEmpty)
		{
			var x = Math.Min(X, rect.X);
			var y = Math.Min(Y, rect.Y);
			this = new Rect(x, y, Math.Max(Right, rect.Right) - x, Math.Max(Bottom, rect.Bottom) - y);
		}
	}

	public bool Equals(Rect other) => X == other.X && Y == other.Y && Width == other.Width && Height == other.Height;
	public override bool Equals(object? obj) => obj is Rect r && Equals(r);
	public override int GetHashCode() => HashCode.Combine(X, Y, Width, Height);
	public static bool operator ==(Rect a, Rect b) => a.Equals(b);
	public static bool operator !=(Rect a, Rect b) => !a.Equals(b);
	public override string ToString() => string.Create(CultureInfo.InvariantCulture, $"{X},{Y},{Width},{Height}");
}
