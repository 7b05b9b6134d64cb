using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Messages;

/// <summary>
/// An element (<see cref="Id"/>) and a path from it to a sub-selection: each step goes into a property, or to an item of
/// the collection reached (<see cref="ElementSelectionPath.Index"/>).
/// </summary>
internal sealed record ElementIdentifierWithPath(ElementIdentifier Id, IReadOnlyList<ElementSelectionPath> Path)
{
	public ElementIdentifierWithPath(ElementIdentifier id)
		: this(id, [])
	{
	}

	public bool IsEmptyPath => Path.Count == 0;

	/// <summary>The property of the last step.</summary>
	public PropertyName? SelectionProperty => Path.LastOrDefault()?.Property;

	/// <summary>The element reached by the last step, if known.</summary>
	public ElementIdentifier? SelectionIdentifier => Path.LastOrDefault()?.ElementIdentifier;

	public bool IsTargetingCollectionItem => Path.LastOrDefault()?.Index is not null;

	/// <summary>The last property the path goes into.</summary>
	public PropertyName? GetPropertyName() => Path.LastOrDefault(p => p.Property is not null)?.Property;

	public static implicit operator ElementIdentifierWithPath(ElementIdentifier id) => new(id);

	public static ElementIdentifierWithPath operator +(ElementIdentifierWithPath identifier, ElementSelectionPath step)
		=> identifier with { Path = [.. identifier.Path, step] };

	/// <summary>The path without its last <paramref name="steps"/> steps.</summary>
	public static ElementIdentifierWithPath operator -(ElementIdentifierWithPath identifier, int steps)
		=> identifier with { Path = [.. identifier.Path.Take(Math.Max(0, identifier.Path.Count - steps))] };

	public bool Equals(ElementIdentifierWithPath? other) => other is not null && Id == other.Id && Path.SequenceEqual(other.Path);

	public override int GetHashCode() => System.HashCode.Combine(Id, Path.Count);
}
