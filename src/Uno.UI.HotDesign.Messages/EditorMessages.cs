/*
 * Messages that open editors on a template or user control, close editors back to a level, and
 * read or change which data item an edited template shows. The response reports the current
 * DataIndex together with MaxDataIndex.
 */
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Messages;

internal sealed record EditTemplateMessage(ElementIdentifierWithPath TemplateIdentifierWithPath) : HotDesignMessage;

internal sealed record EditUserControlMessage(ElementIdentifier ElementIdentifier) : HotDesignMessage;

/// <summary>Closes the editors above <paramref name="Index"/>.</summary>
internal sealed record ReturnParentTemplateRequestMessage(int Index) : HotDesignMessage;

internal sealed record DataContextIndexRequestMessage : HotDesignMessage;

/// <summary>Which item of its items source the edited template shows.</summary>
internal sealed record DataContextIndexResponseMessage(
	ElementIdentifier? TemplateIdentifier,
	PropertyName TemplatePropertyName,
	PropertyName? DataPropertyName,
	int DataIndex,
	int MaxDataIndex) : HotDesignMessage;

/// <summary>
/// Carries only the index, not the template it applies to.
/// </summary>
internal sealed record DataContextUpdateRequestMessage(int DataIndex) : HotDesignMessage;
