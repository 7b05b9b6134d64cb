// Stand-in for Uno Platform's Uno.UI.Xaml.DependencyPropertyHelper (what is known of a dependency property and of where an
// object's value comes from), written from the calls in src/.
using System.Reflection;
using System.Runtime.CompilerServices;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;

namespace Uno.UI.Xaml;

public static class DependencyPropertyHelper
{
	public static string GetName(DependencyProperty property) => property.Name;

	public static Type GetPropertyType(DependencyProperty property) => property.Type;

	public static Type GetOwnerType(DependencyProperty property) => property.OwnerType;

	public static bool IsAttached(DependencyProperty property) => property.IsAttached;

	public static object? GetDefaultValue(DependencyProperty property) => property.GetDefaultValue();

	public static DependencyProperty? GetDependencyPropertyByName(string name, Type type) => DependencyProperty.Find(type, name);

	/// <summary>The properties declared by <paramref name="type"/> and its base types.</summary>
	public static IReadOnlyList<DependencyProperty> GetDependencyPropertiesForType(Type type)
	{
		var properties = new List<DependencyProperty>();
		for (var t = type; t is not null; t = t.BaseType)
		{
			RuntimeHelpers.RunClassConstructor(t.TypeHandle);
			const BindingFlags flags = BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly;
			properties.AddRange(t.GetFields(flags).Where(f => f.FieldType == typeof(DependencyProperty)).Select(f => f.GetValue(null)).OfType<DependencyProperty>());
			properties.AddRange(t.GetProperties(flags).Where(p => p.PropertyType == typeof(DependencyProperty)).Select(p => p.GetValue(null)).OfType<DependencyProperty>());
		}
		return properties.Distinct().ToArray();
	}

	/// <summary>Whether the value of <paramref name="property"/> on <paramref name="owner"/> comes from a style setter.</summary>
	public static bool IsSetByStyle(DependencyObject owner, DependencyProperty property) => owner.HasStyleValue(property);
}

public static class DependencyObjectBindingExtensions
{
	/// <summary>Binds the dependency property named <paramref name="propertyName"/> of <paramref name="target"/>.</summary>
	public static void SetBinding(this DependencyObject target, string propertyName, BindingBase binding)
		=> target.SetBinding(
			DependencyProperty.Find(target.GetType(), propertyName) ?? throw new ArgumentException($"{target.GetType()} has no dependency property {propertyName}.", nameof(propertyName)),
			binding);
}
