using System.Diagnostics.CodeAnalysis;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Xaml.Values;

namespace Uno.UI.HotDesign.Xaml;

internal static class MarkupExpressionHelper
{
	/// <summary>Whether <paramref name="value"/> is the text of the null markup expression ({x:Null}).</summary>
	public static bool TryParseNullExpression(object? value, [NotNullWhen(true)] out NullPropertyValue? nullValue)
	{
		nullValue = value is string text ? new XamlValue(text).ToPropertyValue() as NullPropertyValue : null;
		return nullValue is not null;
	}
}
