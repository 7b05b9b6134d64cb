using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Markup;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Xaml.Values;
using Uno.UI.Xaml;

namespace Uno.UI.HotDesign;

/// <summary>A property of an object as the property grid and the elements tree read it.</summary>
internal static class PropertyExtensions
{
	/// <summary>The property with its current value on <paramref name="owner"/> and where that value comes from (binding, local value or style).</summary>
	public static PropertyDetails ToPropertyDetails(this IProperty property, object owner)
	{
		var metadata = property.Metadata;
		var flags = PropertyDetailFlags.None;
		if (owner is DependencyObject dependencyObject && metadata is IDependencyPropertyMetadata { DependencyProperty: { } dependencyProperty })
		{
			var localValue = dependencyObject.ReadLocalValue(dependencyProperty);
			flags = localValue is BindingExpression ? PropertyDetailFlags.SetByBinding
				: localValue != DependencyProperty.UnsetValue ? PropertyDetailFlags.SetLocally
				: DependencyPropertyHelper.IsSetByStyle(dependencyObject, dependencyProperty) ? PropertyDetailFlags.SetByStyle
				: PropertyDetailFlags.None;
		}

		return new(metadata.Name, metadata.Type, metadata.Category, metadata.DisplayPriority, flags, ToPropertyValue(property, owner));
	}

	public static ExtendedPropertyDetails ToExtendedPropertyDetails(this IProperty property, object owner, IReadOnlyList<TypeOnlyPropertyValue> acceptableTypes)
		=> new(property.ToPropertyDetails(owner), acceptableTypes);

	/// <summary>The objects the property holds on <paramref name="owner"/>: the items of a collection, or its value
	/// (for the data content of a content control, the element its template shows for it).</summary>
	public static IEnumerable<object> GetChildrenElement(this IProperty property, FrameworkElement owner)
		=> property.GetRawValue(owner) switch
		{
			not (null or UIElement) when owner is ContentControl { ContentTemplate: not null } && property.Metadata.IsXamlContent
				=> owner.GetContentPresenterRootChild() is { } templateRoot ? [templateRoot] : [],
			null or string => [],
			System.Collections.IEnumerable items => items.OfType<object>(),
			var value => [value],
		};

	/// <summary>The value of the property on <paramref name="owner"/> as the property grid shows it; when <paramref name="safe"/>, a value that cannot be read gives the unset value.</summary>
	public static PropertyValueBase GetPropertyValue(this IProperty property, object owner, bool safe)
		=> ToPropertyValue(property, owner, safe);

	/// <summary>Sets the value, converted first to the property's type when it is not of it (e.g. the text typed in the property grid).</summary>
	public static bool TrySetValueWithTypeConversion(this IProperty property, object target, object? value)
	{
		try
		{
			return property.TrySetValue(target, XamlBindingHelper.ConvertValue(property.Metadata.Type, value));
		}
		catch (Exception e) when (e is FormatException or InvalidCastException or ArgumentException or OverflowException)
		{
			return false;
		}
	}

	/// <summary>The value as the property grid shows it: as is for the types that serialize (text, numbers, enums), else as XAML text or as its type.</summary>
	private static PropertyValueBase ToPropertyValue(IProperty property, object owner, bool safe = true)
	{
		object? value;
		try
		{
			value = property.GetValue(owner);
		}
		catch (Exception) when (safe)
		{
			return UnsetPropertyValue.Instance;
		}

		return value switch
		{
			null => new NullPropertyValue(),
			_ when SerializationFriendlyConverter.SerializationType(value.GetType()) == value.GetType() => new SinglePropertyValue(value),
			_ when value.GetXamlRepresentation() is XamlValue.RawXamlValue => TypeOnlyPropertyValue.Create(value.GetType()),
			_ => new SinglePropertyValue(value.GetXamlRepresentation().Value),
		};
	}
}
