using System.Globalization;

namespace Uno.UI.HotDesign.Models;

/// <summary>
/// Values travel to the property grid as text, except for the types that serialize as is (primitives and enums).
/// </summary>
internal static class SerializationFriendlyConverter
{
	public static Type SerializationType(Type type)
		=> type.IsPrimitive || type.IsEnum || type == typeof(string) ? type : typeof(string);

	/// <summary>Turns a value received as text back into the type of the property, when it is a primitive or an enum.</summary>
	public static SinglePropertyValue ConvertBackFromSerialization(SinglePropertyValue value, Type type)
	{
		type = Nullable.GetUnderlyingType(type) ?? type;

		if (value.UntypedValue is not string text || type == typeof(string))
		{
			return value;
		}

		try
		{
			if (type.IsEnum)
			{
				return new SinglePropertyValue(Enum.Parse(type, text, ignoreCase: true));
			}

			if (type.IsPrimitive)
			{
				return new SinglePropertyValue(Convert.ChangeType(text, type, CultureInfo.InvariantCulture));
			}
		}
		catch (Exception e) when (e is FormatException or ArgumentException or OverflowException)
		{
		}

		return value;
	}
}
