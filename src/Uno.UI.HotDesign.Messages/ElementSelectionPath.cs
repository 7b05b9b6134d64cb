using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Messages;

/// <summary>One step from an element down to a sub-object: a property of it and/or an index in a collection.</summary>
internal sealed record ElementSelectionPath
{
	public ElementSelectionPath(ElementIdentifier? elementIdentifier = null, PropertyName? propertyName = null, int? index = null)
	{
		ElementIdentifier = elementIdentifier;
		Property = propertyName;
		Index = index;
	}

	public ElementIdentifier? ElementIdentifier { get; init; }

	public PropertyName? Property { get; init; }

	public int? Index { get; init; }
}
