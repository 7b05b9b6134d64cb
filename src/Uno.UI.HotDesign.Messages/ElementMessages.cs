/*
 * Editing commands for the running app and its XAML. Each derives from BaseRevertibleMessage, so
 * its history description is its type name without "Message" (DeleteElementMessage gives
 * DeleteElement). GetFileNames lists the XAML files whose content is saved so the change can be
 * undone. Of these, only ChangeMultiplePropertiesMessage overrides CanBeGlobbed.
 */
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Messages;

// The editing messages: each one changes the running app and its XAML, and can be undone.

internal sealed record AddElementMessage(
	ElementIdentifier ParentElementIdentifier,
	PropertyName? Property,
	string XamlToAdd,
	IReadOnlyDictionary<string, string> Namespaces,
	int InsertIndex) : BaseRevertibleMessage
{
	/// <summary>
	/// Only the parent's file is listed, since the new XAML is inserted under that parent.
	/// </summary>
	public override IEnumerable<string> GetFileNames() => [ParentElementIdentifier.FileName];
}

internal sealed record AddPropertyElementMessage(ElementIdentifierWithPath ElementIdentifier, TypeOnlyPropertyValue TypeToAdd) : BaseRevertibleMessage
{
	public override IEnumerable<string> GetFileNames() => [ElementIdentifier.Id.FileName];
}

internal sealed record AddParentToElementMessage(ElementIdentifier ElementIdentifier, PropertyName Parent) : BaseRevertibleMessage
{
	public override IEnumerable<string> GetFileNames() => [ElementIdentifier.FileName];
}

internal sealed record ApplyTemplateMessage(ElementIdentifier ElementIdentifier, ToolboxItem TemplateToApply) : BaseRevertibleMessage
{
	public override IEnumerable<string> GetFileNames() => [ElementIdentifier.FileName];
}

internal sealed record DeleteElementMessage(ElementIdentifierWithPath ElementIdWithPath) : BaseRevertibleMessage
{
	public static DeleteElementMessage Create(ElementIdentifierWithPath elementIdWithPath) => new(elementIdWithPath);

	public override IEnumerable<string> GetFileNames() => [ElementIdWithPath.Id.FileName];
}

/// <summary>
/// Not a message itself: one element, property and value, where PropertyName and NewValue may be
/// null.
/// </summary>
internal sealed record ElementPropertyChange(ElementIdentifierWithPath ElementIdentifier, PropertyName? PropertyName, PropertyValueBase? NewValue);

internal sealed record ChangeMultiplePropertiesMessage(ElementPropertyChange[] Changes) : BaseRevertibleMessage
{
	/// <summary>
	/// Every element gets the same value instance, so two elements yield two changes sharing one
	/// value record.
	/// </summary>
	public static ChangeMultiplePropertiesMessage Create<TValue>(ElementIdentifierWithPath[] elements, PropertyName propertyName, TValue value)
		where TValue : PropertyValueBase
		=> new([.. elements.Select(element => new ElementPropertyChange(element, propertyName, value))]);

	/// <summary>
	/// Distinct lists each file once: three changes spread over two files give two names.
	/// </summary>
	public override IEnumerable<string> GetFileNames() => Changes.Select(c => c.ElementIdentifier.Id.FileName).Distinct();

	/// <summary>Successive changes of the same properties of the same elements (e.g. a value being dragged) make one history entry.</summary>
	public override bool CanBeGlobbed(IRevertibleMessage previous)
		=> previous is ChangeMultiplePropertiesMessage other
			&& other.Changes.Select(c => (c.ElementIdentifier, c.PropertyName)).SequenceEqual(Changes.Select(c => (c.ElementIdentifier, c.PropertyName)));
}

internal sealed record MoveElementsMessage(ElementIdentifierWithPath[] ElementsToMove, ElementIdentifierWithPath NewContainer) : BaseRevertibleMessage
{
	/// <summary>
	/// The container's file is appended because a move can span a source and a destination file.
	/// </summary>
	public override IEnumerable<string> GetFileNames() => ElementsToMove.Select(e => e.Id.FileName).Append(NewContainer.Id.FileName).Distinct();
}

internal sealed record MoveElementInXamlMessage(ElementIdentifier ElementToMove, PlacementIdentifier NewPlacement, bool? IsContentProperty = null) : BaseRevertibleMessage
{
	/// <summary>
	/// For a move within one file both names are equal, and Distinct leaves one.
	/// </summary>
	public override IEnumerable<string> GetFileNames() => new[] { ElementToMove.FileName, NewPlacement.Container.FileName }.Distinct();
}

/// <summary>Where an element is dropped: its new container, index and, for grids and canvases, its cell or position.</summary>
internal sealed record PlacementIdentifier
{
	/// <summary>
	/// Required, so no placement is built without a container; the other members default to 0 or
	/// null.
	/// </summary>
	public required ElementIdentifier Container { get; init; }

	public int Index { get; init; }

	public PropertyName? PropertyName { get; init; }

	/// <summary>
	/// GridRow, GridColumn, CanvasLeft and CanvasTop stay 0 unless set, which is the first cell or
	/// the canvas origin.
	/// </summary>
	public int GridRow { get; init; }

	public int GridColumn { get; init; }

	public double CanvasLeft { get; init; }

	public double CanvasTop { get; init; }
}
