// Generated-code support (own): the name scope, parse context and named parts of the designer chrome template whose
// visual states xaml/Uno.UI.HotDesign.Client/Resources/DesignerChromeTemplate.VisualStates.cs sets up. The elements are
// reached through their subjects (as the XAML generator does), which the builder of the template fills.
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;

namespace Uno.UI.HotDesign.Client.Resources;

internal sealed partial class DesignerChromeTemplate
{
	/// <summary>
	/// Each template instance owns its own name scope; the field is readonly, so the scope is
	/// created with the instance and never replaced.
	/// </summary>
	private readonly NameScope _nameScope = new();
	/// <summary>
	/// Readonly and initialized to null, this field is always null, so any code that reads it has
	/// to handle null.
	/// </summary>
	private readonly global::Uno.UI.Xaml.XamlParseContext? _parseContext = null;

	/// <summary>
	/// Each named part has its own subject, created with the template and never replaced, so code
	/// can hold a subject before the builder has filled it.
	/// </summary>
	internal ElementNameSubject AgentBackgroundAnimatedVisualPlayer { get; } = new();
	internal ElementNameSubject AgentGenerationInProgress { get; } = new();
	internal ElementNameSubject AgentModeBackground { get; } = new();
	internal ElementNameSubject AgentPreviewHost { get; } = new();
	internal ElementNameSubject DataContextNavigationGrid { get; } = new();
	internal ElementNameSubject DefaultEditorModeBackground { get; } = new();
	internal ElementNameSubject DisableToolboxAndElementsGridByAgent { get; } = new();
	internal ElementNameSubject GeneratingAnimatedVisualPlayer { get; } = new();
	internal ElementNameSubject NotificationGeneratingOverlay { get; } = new();
	internal ElementNameSubject NotificationView { get; } = new();
	internal ElementNameSubject PART_ActualContent { get; } = new();
	internal ElementNameSubject PART_ContentOverlay { get; } = new();
	internal ElementNameSubject PART_StoryEditor { get; } = new();
	internal ElementNameSubject StoryModeBackground { get; } = new();
	internal ElementNameSubject TemplateEditorModeBackground { get; } = new();

	/// <summary>
	/// The visual states stay null until this partial class assigns them through its private
	/// setters, so callers must check for null before going to a state.
	/// </summary>
	internal VisualState? AgentChatActiveState { get; private set; }
	internal VisualState? AgentChatDisabled { get; private set; }
	internal VisualState? AgentNotificationVisibleState { get; private set; }
	internal VisualState? AgentPreview { get; private set; }
	internal VisualState? AgentNoPreview { get; private set; }
	internal VisualState? AgentGenerating { get; private set; }
	internal VisualState? AgentNotGenerating { get; private set; }
	internal VisualState? NoEditor { get; private set; }
	internal VisualState? DefaultEditor { get; private set; }
	internal VisualState? StoryEditor { get; private set; }
	internal VisualState? TemplateEditor { get; private set; }

	/// <summary>
	/// The groups are nullable and privately set in the same way as the states; code that looks up
	/// a state through its group must expect null until both are assigned.
	/// </summary>
	internal VisualStateGroup? AgentChatStates { get; private set; }
	internal VisualStateGroup? AgentNotificationVisibleStates { get; private set; }
	internal VisualStateGroup? AgentPreviewStates { get; private set; }
	internal VisualStateGroup? AgentGenerationStates { get; private set; }
}
