using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Messages;

/// <summary>A selected element with its x:Name and the way it accepts dropped elements.</summary>
internal sealed record ElementIdentifierWithAssignedName(ElementIdentifierWithPath ElementIdentifier, string? AssignedName, DropTargetType DropTargetType);
