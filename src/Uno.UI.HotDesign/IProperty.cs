using Uno.UI.HotDesign.Logic.Abstractions;

namespace Uno.UI.HotDesign;

/// <summary>A property of an object as the designer reads and edits it (dependency, attached, CLR property, event...).</summary>
internal interface IProperty
{
	IPropertyMetadata Metadata { get; }

	object? GetValue(object target);

	/// <summary>The value as the object holds it (<see cref="GetValue"/> may give a form of it made for the property grid).</summary>
	object? GetRawValue(object target) => GetValue(target);

	bool TrySetValue(object target, object? value);

	bool TryClearValue(object target);

	/// <summary>The value the property has when it is not set, when there is one.</summary>
	bool TryGetDefaultUnsetValue(object target, out object? value);
}
