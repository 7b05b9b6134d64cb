using Uno.UI.HotDesign.Messages;

namespace Uno.UI.HotDesign;

/// <summary>A step of a selection below an element: the object reached, and its identifier in the XAML when it has one.</summary>
internal abstract record ElementSubSelection(object? Value, ElementIdentifier Identifier);

/// <summary>The value of a property of its owner.</summary>
internal sealed record ElementPropertySubSelection : ElementSubSelection
{
	public ElementPropertySubSelection(object propertyOwner, IProperty? property, object? value = null, ElementIdentifier? identifier = null)
		: base(value, identifier ?? ElementIdentifier.Empty)
	{
		PropertyOwner = propertyOwner;
		Property = property;
	}

	public object PropertyOwner { get; }

	public IProperty? Property { get; }
}

/// <summary>The item at <paramref name="Index"/> of a collection.</summary>
internal sealed record ElementIndexSubSelection(int Index, object? Value, ElementIdentifier Identifier)
	: ElementSubSelection(Value, Identifier);
