/*
 * Messages of an AI XAML generation. A request carries a GenerationRequestId, and the response,
 * progress and preview messages carry a Guid of the same name, so a reply can be matched to its
 * request. GenerationThreadId ties previews and responses to a generation thread.
 */
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Messages;

// Messages of the AI XAML generation (agent mode).

internal sealed record GenerateXamlRequestMessage(XamlGenerationOptions Options, Guid GenerationRequestId) : HotDesignMessage;

/// <summary>
/// All fields after the request id are optional: by default there is no content, no error, Canceled
/// is false and CreditUsed is 0.
/// </summary>
internal sealed record GenerateXamlResponseMessage(
	Guid GenerationRequestId,
	Guid? GenerationThreadId = null,
	string? ProposedXamlContent = null,
	string? Error = null,
	string? StackTrace = null,
	bool Canceled = false,
	double CreditUsed = 0) : HotDesignMessage;

internal sealed record GenerateXamlProgressMessage(ChatMessageType MessageType, NotificationViewType NotificationViewType, string Text, Guid GenerationRequestId) : HotDesignMessage;

/// <summary>
/// Has no request id, so it names no particular generation.
/// </summary>
internal sealed record CancelGenerateXamlMessage : HotDesignMessage;

/// <summary>
/// GeneratedXaml may be null.
/// </summary>
internal sealed record PreviewGeneratedXamlMessage(Guid GenerationThreadId, string? GeneratedXaml, Guid GenerationRequestId) : HotDesignMessage;

internal sealed record InsertGeneratedXamlMessage(string GeneratedXaml) : HotDesignMessage;

internal sealed record CleanPreviewGeneratedXamlMessage : HotDesignMessage;

internal sealed record ConfirmNewChatRequestMessage : HotDesignMessage;

internal sealed record ConfirmNewChatResponseMessage(bool Confirmed) : HotDesignMessage;

/// <summary>The context of the agent: its cost so far, the edited view and data context, and the generations in progress.</summary>
internal sealed record ContextOptionChangedMessage(
	double XamlGeneratorCost,
	string? ViewName,
	string? TypeNameOfDataContext,
	bool IsGenerating,
	Guid? LastPreviewGenerationThreadId,
	Guid? CurrentGenerationThreadId) : HotDesignMessage;
