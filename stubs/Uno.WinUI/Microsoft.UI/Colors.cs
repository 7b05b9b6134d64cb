// Stand-in for Uno Platform's Microsoft.UI.Colors and ColorHelper, written from the calls in src/.
using System.Globalization;
using Windows.UI;

namespace Microsoft.UI;

public static class ColorHelper
{
	public static Color FromArgb(byte a, byte r, byte g, byte b) => Color.FromArgb(a, r, g, b);
	public static Color FromARGB(byte a, byte r, byte g, byte b) => Color.FromArgb(a, r, g, b);

	/// <summary>Parses "#RGB", "#ARGB", "#RRGGBB", "#AARRGGBB" or one of XAML's color names (the named colors of System.Drawing).</summary>
	internal static bool TryParse(string text, out Color color)
	{
		color = default;
		text = text.Trim();
		if (text.StartsWith('#'))
		{
			var hex = text[1..];
			if (hex.Length is 3 or 4)
			{
				hex = string.Concat(hex.Select(c => new string(c, 2)));
			}
			if (hex.Length == 6)
			{
				hex = "FF" + hex;
			}
			if (hex.Length != 8 || !uint.TryParse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out var v))
			{
				return false;
			}
			color = Color.FromArgb((byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v);
			return true;
		}
		if (System.Drawing.Color.FromName(text) is { IsKnownColor: true, IsSystemColor: false } named)
		{
			color = Color.FromArgb(named.A, named.R, named.G, named.B);
			return true;
		}
		return false;
	}
}

/// <summary>
/// Only nine colors are defined here, unlike Microsoft.UI.Colors, which has a property for each of
/// the named web colors.
/// </summary>
public static class Colors
{
	public static Color Transparent => Color.FromArgb(0, 255, 255, 255);
	public static Color White => Color.FromArgb(255, 255, 255, 255);
	public static Color Black => Color.FromArgb(255, 0, 0, 0);
	public static Color Red => Color.FromArgb(255, 255, 0, 0);
	public static Color Green => Color.FromArgb(255, 0, 128, 0);
	public static Color Blue => Color.FromArgb(255, 0, 0, 255);
	public static Color Gray => Color.FromArgb(255, 128, 128, 128);
	public static Color Yellow => Color.FromArgb(255, 255, 255, 0);
	public static Color Orange => Color.FromArgb(255, 255, 165, 0);
}
