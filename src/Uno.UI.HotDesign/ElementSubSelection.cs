using Uno.UI.HotDesign.Messages;

namespace Uno.UI.HotDesign;

/// <summary>A step of a selection below an element: the object reached, and its identifier in the XAML when it has one.</summary>
internal abstract record ElementSubSelection(object? Value, ElementIdentifier Identifier);

/// <summary>The value of a property of <paramref name="PropertyOwner"/>.</summary>
internal sealed record ElementPropertySubSelection(object PropertyOwner, IProperty? Property, object? Value = null, ElementIdentifier? Identifier = null)
	: ElementSubSelection(Value, Identifier ?? ElementIdentifier.Empty);

/// <summary>The item at <paramref name="Index"/> of a collection.</summary>
internal sealed record ElementIndexSubSelection(int Index, object? Value, ElementIdentifier Identifier)
	: ElementSubSelection(Value, Identifier);
