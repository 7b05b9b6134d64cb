namespace Uno.UI.HotDesign.Client.Logic.Abstractions;

/// <summary>An object that describes its own properties, in place of the property providers (used by tests).</summary>
internal interface ITestOnlyPropertiesDescriptor : IPropertiesDescriptor
{
}
