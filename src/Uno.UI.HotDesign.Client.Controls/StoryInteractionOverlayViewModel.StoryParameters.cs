using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.Controls;

internal sealed partial class StoryInteractionOverlayViewModel
{
	/// <summary>
	/// The component the open story shows: for a data template story, the story's content template; otherwise the story's content,
	/// in the story. Null when no story is open.
	/// </summary>
	internal StoryParameters? GetStoryParameters()
	{
		if (CurrentStory is not { } story)
		{
			return null;
		}

		// For a data template story, the story itself is the element, ContentTemplate is the
		// template property, and there is no parent.
		if (story.ContentTemplate is not null)
		{
			return new(nameof(DataTemplate), story.ToElementIdentifier(), null, nameof(ContentControl.ContentTemplate), null, story);
		}

		// A story whose content is not a FrameworkElement, including null content, gives null even
		// though a story is open.
		return story.Content is FrameworkElement content
			? new(content.GetType().Name, content.ToElementIdentifier(), story.ToElementIdentifier(), null, null, content)
			: null;
	}

	/// <summary>The component of a story, for its context menu and its editing.</summary>
	internal sealed record StoryParameters(
		string ElementName,
		ElementIdentifier? ElementID,
		ElementIdentifier? ParentId,
		PropertyName? TemplatePropertyName,
		PropertyName? DataPropertyName,
		FrameworkElement? FlyoutTarget);
}
