namespace Uno.UI.HotDesign.Messages;

/// <summary>Undo (<paramref name="IsRevert"/>) or redo up to the history entry <paramref name="Identifier"/>.</summary>
internal sealed record ApplyChangesFromHistoryMessage(string Identifier, bool IsRevert) : HotDesignMessage;

/// <summary>Asks to undo the history entry <paramref name="Identifier"/> (after the user confirms).</summary>
internal sealed record UndoChangeRequestMessage(string Identifier) : HotDesignMessage;

/// <summary>The undo and redo stacks, as (identifier, description) from the bottom to the top.</summary>
internal sealed record ChangeHistoryChangedMessage(
	(string Identifier, string Description)[] RevertStack,
	(string Identifier, string Description)[] RestoreStack) : HotDesignMessage;
