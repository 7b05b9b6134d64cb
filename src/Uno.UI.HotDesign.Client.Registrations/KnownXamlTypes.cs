/*
 * Fills the shared type converter with parse and serialize delegates for common XAML value types,
 * each under an "xaml:" key. Parsing mostly goes through XamlBindingHelper, while serializing
 * either converts to string the same way or writes invariant-culture comma-separated components.
 */
using System;
using System.Globalization;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Markup;
using Uno.UI.HotDesign.Models;
using Windows.Foundation;
using Windows.UI;
using Windows.UI.Text;
using static System.Globalization.CultureInfo;

namespace Uno.UI.HotDesign.Client.Registrations;

internal static class KnownXamlTypes
{
	public static void RegisterDefault()
	{
		var converter = KnownXamlTypeConverter.Default;
		// Color, Duration, GridLength, Matrix and Rect use XamlBindingHelper both ways; ToString
		// throws when the conversion yields no string.
		converter.RegisterType(typeof(Color), "xaml:Color", s => XamlBindingHelper.ConvertValue(typeof(Color), s), ToString);
		converter.RegisterType(typeof(Duration), "xaml:Duration", s => XamlBindingHelper.ConvertValue(typeof(Duration), s), ToString);
		converter.RegisterType(typeof(GridLength), "xaml:GridLength", s => XamlBindingHelper.ConvertValue(typeof(GridLength), s), ToString);
		converter.RegisterType(typeof(Microsoft.UI.Xaml.Media.Matrix), "xaml:Matrix", s => XamlBindingHelper.ConvertValue(typeof(Microsoft.UI.Xaml.Media.Matrix), s), ToString);
		converter.RegisterType(typeof(Rect), "xaml:Rect", s => XamlBindingHelper.ConvertValue(typeof(Rect), s), ToString);
		// Invariant culture keeps the decimal point a period in any locale, so Left 1.5, Top 2,
		// Right 0, Bottom 0 writes "1.5,2,0,0".
		converter.RegisterType(typeof(Thickness), "xaml:Thickness", s => XamlBindingHelper.ConvertValue(typeof(Thickness), s), o =>
			o is Thickness t
				? string.Create(InvariantCulture, $"{t.Left},{t.Top},{t.Right},{t.Bottom}")
				: throw new InvalidOperationException("Failed to serialize value."));
		// Corners go clockwise from TopLeft: TopLeft, TopRight, BottomRight, BottomLeft.
		converter.RegisterType(typeof(CornerRadius), "xaml:CornerRadius", s => XamlBindingHelper.ConvertValue(typeof(CornerRadius), s), o =>
			o is CornerRadius cornerRadius
				? string.Create(InvariantCulture, $"{cornerRadius.TopLeft},{cornerRadius.TopRight},{cornerRadius.BottomRight},{cornerRadius.BottomLeft}")
				: throw new InvalidOperationException("Failed to serialize value."));
		converter.RegisterType(typeof(Point), "xaml:Point", s => XamlBindingHelper.ConvertValue(typeof(Point), s), o =>
			o is Point point
				? string.Create(InvariantCulture, $"{point.X},{point.Y}")
				: throw new InvalidOperationException("Failed to serialize value."));
		converter.RegisterType(typeof(Size), "xaml:Size", s =>
		{
			// Commas, tabs and spaces all separate values and empty pieces are dropped, so "10,
			// 20" gives "10" and "20".
			var split = s.Split([',', '\t', ' '], StringSplitOptions.RemoveEmptyEntries);
			// Any count other than two yields null instead of throwing.
			if (split is not { Length: 2 })
			{
				return null!;
			}
			// Non-numeric parts still throw from double.Parse.
			return new Size(double.Parse(split[0], InvariantCulture), double.Parse(split[1], InvariantCulture));
		}, ToString);

		// FontWeight is read and written as its plain numeric Weight, such as "700"; names like
		// Bold, or values above 65535, make ushort.Parse throw.
		converter.RegisterType(typeof(FontWeight), "xaml:FontWeight", s => new FontWeight
		{
			Weight = ushort.Parse(s, System.Globalization.NumberFormatInfo.InvariantInfo)
		}, o =>
		o is FontWeight fontWeight
			? fontWeight.Weight.ToString(System.Globalization.NumberFormatInfo.InvariantInfo)
			: throw new InvalidOperationException("Failed to serialize value."));
	}

	internal static string ToString(object o)
		=> XamlBindingHelper.ConvertValue(typeof(string), o) as string
			?? throw new InvalidOperationException("Failed to serialize value.");
}
