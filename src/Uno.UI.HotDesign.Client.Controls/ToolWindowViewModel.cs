/*
 * Defines the fixed set of confirmation dialogs the designer shows. Each is a shared static
 * instance built once, with a title, a message, Cancel as the primary button, the confirming
 * action as the secondary button, and the text used when confirming fails.
 */
namespace Uno.UI.HotDesign.Client.Controls;

/// <summary>The content of a confirmation dialog of the designer (<see cref="ToolWindowDialog"/>): its texts and its two buttons.</summary>
internal sealed record ToolWindowViewModel(string Title, string Text, ToolWindowButton PrimaryButtonContent, ToolWindowButton SecondaryButtonContent, string ErrorMessage)
{
	/// <summary>
	/// This one Cancel button instance is shared as the primary button of every prompt below.
	/// </summary>
	private static readonly ToolWindowButton _cancel = new("Cancel");

	/// <summary>
	/// The confirming Undo is the secondary button, so the dialog's secondary result means the user
	/// accepted.
	/// </summary>
	public static ToolWindowViewModel PromptUserToolWindowViewModel { get; } = new(
		"Undo change", "Do you want to undo the last change?", _cancel, new("Undo"), "Failed to confirm the undo.");

	/// <summary>
	/// The three agent prompts differ only in the action that would stop a running generation:
	/// exiting, leaving design mode, or starting a new chat.
	/// </summary>
	public static ToolWindowViewModel PromptConfirmInterruptAgentGenerationViewModel { get; } = new(
		"Exit Hot Design", "The agent is generating. Exiting Hot Design stops the generation.", _cancel, new("Exit"), "Failed to confirm exiting during a generation.");

	public static ToolWindowViewModel PromptConfirmDesignModeInterruptAgentGenerationViewModel { get; } = new(
		"Leave design mode", "The agent is generating. Leaving the design mode stops the generation.", _cancel, new("Leave"), "Failed to confirm leaving the design mode during a generation.");

	public static ToolWindowViewModel PromptConfirmNewChatInterruptAgentGenerationViewModel { get; } = new(
		"New chat", "The agent is generating. A new chat stops the generation.", _cancel, new("New chat"), "Failed to confirm a new chat during a generation.");

	/// <summary>
	/// Both design-time data prompts warn that the action removes the design-time values set on the
	/// running app's elements.
	/// </summary>
	public static ToolWindowViewModel PromptConfirmRemovingDesignTimeDataClosingEditorViewModel { get; } = new(
		"Close editor", "Closing this editor removes its design-time data.", _cancel, new("Close"), "Failed to confirm closing the editor.");

	public static ToolWindowViewModel PromptConfirmRemovingDesignTimeDataExitingHDViewModel { get; } = new(
		"Exit Hot Design", "Exiting Hot Design removes the design-time data.", _cancel, new("Exit"), "Failed to confirm exiting Hot Design.");

	public static ToolWindowViewModel PromptConfirmApplyingTemplateViewModel { get; } = new(
		"Apply template", "Applying this template replaces the content of the element.", _cancel, new("Apply"), "Failed to confirm applying the template.");
}
