namespace Uno.UI.HotDesign.Logic.Abstractions;

internal interface ITypeResolver
{
	/// <summary>Finds the type of a XAML type name (prefix:Name), given the XML namespaces in scope.</summary>
	bool TryResolveType(string typeName, IReadOnlyDictionary<string, string>? namespaces, out Type? type);
}
