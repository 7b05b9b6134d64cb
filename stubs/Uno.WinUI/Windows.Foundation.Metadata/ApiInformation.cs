// Stand-in for Uno Platform's Windows.Foundation.Metadata.ApiInformation, written from the calls in src/.
using System.Reflection;

namespace Windows.Foundation.Metadata;

public static class ApiInformation
{
	/// <summary>True when the type of full name <paramref name="typeName"/> has a property <paramref name="propertyName"/> that is implemented.</summary>
	public static bool IsPropertyPresent(string typeName, string propertyName)
		=> AppDomain.CurrentDomain.GetAssemblies()
			.Select(a => a.GetType(typeName))
			.OfType<Type>()
			.Select(t => t.GetProperty(propertyName))
			.Any(p => p is not null && p.GetCustomAttribute<Uno.NotImplementedAttribute>() is null);
}
