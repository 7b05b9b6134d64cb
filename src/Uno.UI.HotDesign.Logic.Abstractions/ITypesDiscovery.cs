namespace Uno.UI.HotDesign.Logic.Abstractions;

/// <summary>
/// Gives, for a given property, the types that XAML can create.
/// </summary>
internal interface ITypesDiscovery
{
	/// <summary>The types that can be created in XAML as the value (or the items) of the property.</summary>
	IReadOnlyList<Type> GetXamlCreatableTypes(IProperty property);
}
