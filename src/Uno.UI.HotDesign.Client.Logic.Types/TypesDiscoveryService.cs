using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Uno.UI.HotDesign.Client.Logic.AssemblyProviders;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Xaml;
using static Uno.UI.HotDesign.AssemblyExtensions;

namespace Uno.UI.HotDesign.Client.Logic.Types;

/// <summary>
/// Finds the types XAML can create for a property and resolves XAML type names. Results are cached
/// per type and never invalidated.
/// </summary>
internal sealed class TypesDiscoveryService(IAssemblyProvider? assemblyProvider = null) : ITypesDiscovery, ITypeResolver
{
	internal static TypesDiscoveryService Default { get; } = new();

	private IReadOnlyCollection<Type>? _allXamlCreatableTypes;
	private readonly IDictionary<Type, IReadOnlyList<Type>> _cacheCreatableTypesForType = new Dictionary<Type, IReadOnlyList<Type>>();
	private IAssemblyProvider AllAssembliesProvider { get; } = assemblyProvider
					?? CompositeAssembliesProvider.AllApplicationAssemblies;

	public IReadOnlyList<Type> GetXamlCreatableTypes(IProperty property)
	{
		// For collection properties, the candidates come from the item type T of the collection's
		// IEnumerable<T>.
		var creatableTypes = property.Metadata.IsCollection
			? GetXamlCreatableTypesForCollection(property)
			: GetXamlCreatableTypesForBaseType(property.Metadata.Type);

		var result = new List<Type>();
		// Copied into a new list, so callers never get the cached list itself. Sorted ordinal and
		// case-insensitive.
		result.AddRange(
			creatableTypes.OrderBy(t => t.Name, StringComparer.OrdinalIgnoreCase));

		return result.AsReadOnly();
	}

	private IReadOnlyList<Type> GetXamlCreatableTypesForBaseType(Type type)
	{
		// If we're asking stuff to work with a type object, we trim that as we can't provide Visual Studio capabilities for object based properties.
		if (type == typeof(object))
		{
			// Object-typed properties offer DependencyObject subclasses and are cached under
			// DependencyObject.
			type = typeof(Microsoft.UI.Xaml.DependencyObject);
		}

		if (_cacheCreatableTypesForType.TryGetValue(type, out var cachedResult))
		{
			return cachedResult;
		}

		var allPotentiallyXamlCreatableTypes = GetAllPotentiallyXamlCreatableTypes();

		return _cacheCreatableTypesForType[type] =
			[.. allPotentiallyXamlCreatableTypes.Where(t => t.IsAssignableTo(type))];
	}

	/// <summary>
	/// The assembly scan runs once per instance. Assemblies returned by the provider afterwards
	/// aren't considered.
	/// </summary>
	private IReadOnlyCollection<Type> GetAllPotentiallyXamlCreatableTypes() =>
		_allXamlCreatableTypes ??=
			GetCreatableTypes(
				AllAssembliesProvider.GetAssemblies());

	private IReadOnlyList<Type> GetXamlCreatableTypesForCollection(IProperty property)
	{
		var type = property.Metadata.Type;
		if (_cacheCreatableTypesForType.TryGetValue(type, out var cachedResult))
		{
			return cachedResult;
		}

		// Still look for IEnumerable<T> debugging as we want to provide Visual Studio capabilities.
		var enumerableType =
			type
				.GetInterfaces()
				.Where(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>))
				.Select(i => i.GetGenericArguments()[0])
				.FirstOrDefault();

		// Without IEnumerable<T>, nothing is cached, so the interface lookup repeats on every
		// call.
		if (enumerableType == null)
		{
			return [];
		}

		var result = GetXamlCreatableTypesForBaseType(enumerableType);

		// For example, List<Button> caches the same list that Button maps to.
		return _cacheCreatableTypesForType[type] = result;
	}

	public bool TryResolveType(string typeString, IReadOnlyDictionary<string, string>? namespaces, [NotNullWhen(true)] out Type? type)
	{
		if (string.IsNullOrWhiteSpace(typeString))
		{
			type = null;
			return false;
		}

		// Fast path, we have a fully qualified assembly name
		type = Type.GetType(typeString);

		// For "local:MyControl", the string is split at the first colon into "local" and
		// "MyControl". An unknown prefix or null namespaces leaves type null.
		if (type == null && typeString.Contains(':'))
		{
			// We have a prefixed type, so we need to resolve the namespace
			if (typeString.Split(':', 2) is [var prefix, var typeName]
				&& namespaces?.TryGetValue(prefix, out var @namespace) == true)
			{
				type = NamespaceHelper.ResolveTypeFromTypeAndNamespace(@namespace, typeName);
			}
		}
		else if (type == null)
		{
			// We have a type name without a namespace, so currently we rely on SkipDeclaringNamespaceAttribute
			// See also https://learn.microsoft.com/en-us/windows/uwp/xaml-platform/xml-namespaces-and-namespace-mapping-for-xaml#assumption-of-the-root-namespace

			type = NamespaceHelper.ResolveTypeFromTypeAndNamespace("http://schemas.microsoft.com/winfx/2006/xaml/presentation", typeString);
		}

		return type != null;
	}
}
