using Microsoft.UI.Xaml;
using Uno.Extensions;
using Uno.UI.HotDesign.Models;
using Uno.UI.Xaml;

namespace Uno.UI.HotDesign;

/// <summary>What the property providers read of a dependency property.</summary>
internal static class DependencyPropertyExtensions
{
	public static string GetName(this DependencyProperty property) => DependencyPropertyHelper.GetName(property);

	public static Type GetOwnerType(this DependencyProperty property) => DependencyPropertyHelper.GetOwnerType(property);

	public static Type GetValueType(this DependencyProperty property) => DependencyPropertyHelper.GetPropertyType(property);

	public static bool GetIsAttached(this DependencyProperty property) => DependencyPropertyHelper.IsAttached(property);

	public static bool GetIsTypeNullable(this DependencyProperty property) => property.GetValueType().IsNullable();

	/// <summary>The name of the property; "Owner.Property" as XAML name for an attached property.</summary>
	public static PropertyName GetPropertyName(this DependencyProperty property)
		=> property.GetIsAttached()
			? new(property.GetName(), XamlName: $"{property.GetOwnerType().Name}.{property.GetName()}")
			: new(property.GetName());

	public static object? GetDefaultValue(this DependencyProperty property, Type forType)
		=> property.GetMetadata(forType).DefaultValue ?? DependencyPropertyHelper.GetDefaultValue(property);

	/// <summary>The value <paramref name="property"/> has on <paramref name="owner"/> when it is not set.</summary>
	public static bool TryGetDefaultUnsetValue(this DependencyObject owner, DependencyProperty property, out object? value, out bool isLocalValueSet)
	{
		value = property.GetDefaultValue(owner.GetType());
		isLocalValueSet = owner.ReadLocalValue(property) != DependencyProperty.UnsetValue;
		return true;
	}
}
