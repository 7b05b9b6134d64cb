using System.Collections;
using System.Reflection;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Markup;
using Uno.UI.Xaml;

namespace Uno.UI.HotDesign;

/// <summary>What the property providers and the property grid read of a type.</summary>
internal static class TypeExtensions
{
	/// <summary>
	/// A string enumerates its chars but is edited as a single value, so it is not treated as a
	/// collection.
	/// </summary>
	public static bool IsCollection(this Type type) => typeof(IEnumerable).IsAssignableFrom(type) && type != typeof(string);

	/// <summary>
	/// Returns false when the helper gives an empty list; properties is still set to what the
	/// helper returned.
	/// </summary>
	public static bool TryGetDependencyPropertiesForType(this Type type, out IReadOnlyList<DependencyProperty> properties)
	{
		properties = DependencyPropertyHelper.GetDependencyPropertiesForType(type);
		return properties.Count > 0;
	}

	/// <summary>The property <paramref name="name"/>, the most derived one when a type hides the one of its base.</summary>
	public static PropertyInfo? GetPropertyUnambiguous(this Type type, string name, BindingFlags flags)
	{
		// Each type is searched alone (DeclaredOnly), from the type up its bases. A derived
		// property that hides a base one with `new` is found first, instead of GetProperty
		// throwing AmbiguousMatchException.
		for (var t = type; t is not null; t = t.BaseType)
		{
			if (t.GetProperty(name, flags | BindingFlags.DeclaredOnly) is { } property)
			{
				return property;
			}
		}
		return null;
	}

	/// <summary>The name of the property the type's XAML content goes to ([ContentProperty]), if any.</summary>
	public static string? GetContentPropertyName(this Type type) => type.GetCustomAttribute<ContentPropertyAttribute>(inherit: true)?.Name;

	/// <summary>The properties (no indexers), one per name (the most derived); none if the type cannot be read (e.g. replaced by a hot reload).</summary>
	public static PropertyInfo[] GetPropertiesSafeForHotReload(this Type type, BindingFlags flags = BindingFlags.Public | BindingFlags.Instance)
	{
		try
		{
			// Indexers are dropped because they need arguments to be read. If Base.Value is hidden
			// by Derived.Value, both are listed, and the group keeps the one from Derived (depth 3
			// over 2).
			return [.. type.GetProperties(flags)
				.Where(p => p.GetIndexParameters().Length == 0)
				.GroupBy(p => p.Name)
				.Select(g => g.OrderByDescending(p => Depth(p.DeclaringType)).First())];
		}
		catch (Exception e) when (e is TypeLoadException or FileNotFoundException or NotSupportedException)
		{
			return [];
		}

		static int Depth(Type? t) => t is null ? 0 : 1 + Depth(t.BaseType);
	}

	/// <summary>The name of the type as written in C# (e.g. "List&lt;String&gt;").</summary>
	public static string GetDisplayName(this Type type)
		=> type.IsGenericType
			? $"{type.Name.Split('`')[0]}<{string.Join(", ", type.GetGenericArguments().Select(GetDisplayName))}>"
			: type.Name;

	/// <summary>The XAML of a new element of the type (e.g. &lt;utu:Chip /&gt;), with the namespace its prefix needs.</summary>
	public static string GetElementXaml(this Type type, out IReadOnlyDictionary<string, string>? namespaces)
	{
		var xaml = Xaml.Values.XamlValue.FromComplexObject(type, type);
		namespaces = xaml.Namespaces;
		return xaml.Value;
	}
}
