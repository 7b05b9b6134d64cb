using System.Reflection;
using Uno.UI.HotDesign.Logic.Abstractions;

namespace Uno.UI.HotDesign;

internal static class AssemblyExtensions
{
	/// <summary>The types of the assembly, leaving out those that fail to load.</summary>
	public static IReadOnlyCollection<Type> GetTypesSafe(this Assembly assembly)
	{
		try
		{
			return assembly.GetTypes();
		}
		catch (ReflectionTypeLoadException e)
		{
			return [.. e.Types.OfType<Type>()];
		}
	}

	/// <summary>The types that XAML can create: public concrete classes with a public parameterless constructor.</summary>
	public static IReadOnlyCollection<Type> GetCreatableTypes(IReadOnlyCollection<Assembly> assemblies)
		=> [.. assemblies
			.SelectMany(GetTypesSafe)
			.Where(t => t is { IsPublic: true, IsClass: true, IsAbstract: false, ContainsGenericParameters: false } && t.GetConstructor(Type.EmptyTypes) is not null)];

	public static IReadOnlyCollection<Type> GetCreatableTypes(this IAssemblyProvider assemblyProvider)
		=> GetCreatableTypes(assemblyProvider.GetAssemblies());
}
