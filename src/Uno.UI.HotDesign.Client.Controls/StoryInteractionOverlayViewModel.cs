/*
 * Drives the overlay shown over a story preview: `SetInteractionMode` chooses a mode from whether
 * story mode is on and whether a current story exists, and that mode drives the computed
 * visibility flags. The edit command builds a message that targets the story's element, or a path
 * through its template, and sends it through the broker. The back command sends a close-story
 * message the same way.
 */
using CommunityToolkit.Mvvm.Input;
using Microsoft.UI.Xaml;
using System.Diagnostics.CodeAnalysis;
using CommunityToolkit.Mvvm.ComponentModel;
using Uno.UI.HotDesign.Client.ApplicationMode;
using Uno.UI.RemoteControl;

namespace Uno.UI.HotDesign.Client.Controls;

internal sealed partial class StoryInteractionOverlayViewModel : ObservableObject
{
	/// <summary>
	/// Each change raises notifications for all three computed visibility flags so that bindings on
	/// them refresh.
	/// </summary>
	[ObservableProperty]
	[NotifyPropertyChangedFor(nameof(IsEditComponentVisible), nameof(IsBackToStoryVisible), nameof(IsOverlayVisible))]
	public partial StoryInteractionMode InteractionMode { get; set; }

	[ObservableProperty]
	[NotifyPropertyChangedFor(nameof(IsEditComponentVisible), nameof(IsBackToStoryVisible))]
	public partial bool IsPointerOver { get; set; }

	public bool IsEditComponentVisible => InteractionMode == StoryInteractionMode.DisplayEditComponent;

	public bool IsBackToStoryVisible => InteractionMode == StoryInteractionMode.DisplayBackToStory;

	/// <summary>
	/// True for both Disabled and DisplayEditComponent; false only when the back-to-story button is
	/// shown.
	/// </summary>
	public bool IsOverlayVisible => InteractionMode != StoryInteractionMode.DisplayBackToStory;

	private readonly IAppModeManager _appModeManager;

	public IMessageBrokerRegistration Broker { get; }

	public StoryInteractionOverlayViewModel(IMessageBrokerRegistration broker, IAppModeManager appModeManager)
	{
		Broker = broker;
		_appModeManager = appModeManager;
	}

	internal void ClearPointerOver() => IsPointerOver = false;

	internal void SetPointerOver() => IsPointerOver = true;

	internal Story? CurrentStory => _appModeManager.StoryEditor.CurrentStory as Story;

	public void SetInteractionMode(bool isStoryMode)
	{
		// Story mode with no current story gives Disabled, story mode with a story gives
		// DisplayEditComponent, and any call with false gives DisplayBackToStory whether or not a
		// story exists.
		var interactionMode = CurrentStory is null && isStoryMode
			? StoryInteractionMode.Disabled
			: isStoryMode ? StoryInteractionMode.DisplayEditComponent : StoryInteractionMode.DisplayBackToStory;

		InteractionMode = interactionMode;
	}

	[RelayCommand]
	public void EditStoryComponent()
	{
		if (CurrentStory == null)
		{
			return;
		}

		var storyParameters = GetStoryParameters();

		// Without an element identifier there is no target, so no message is sent.
		if (storyParameters?.ElementID is null)
		{
			return;
		}

		IMessage message;

		if (storyParameters.TemplatePropertyName is not null)
		{
			// This is a story for a template.
			// The objective is to open the DataTemplate in visual tree for edition
			// Since the story target is a relative path to a property in the DataTemplate,
			// the element path is first used to locate the DataTemplate element,
			// then the path to the visual element contained with the DataTemplate

			var elementIdOfTargetOfTheTemplate = ((Messages.ElementIdentifierWithPath)storyParameters.ElementID)
				+ new Messages.ElementSelectionPath(propertyName: storyParameters.TemplatePropertyName);

			// The data property, when present, is appended after the template property, giving
			// element, then template property, then data property.
			if (storyParameters.DataPropertyName is { } dataPropertyName)
			{
				elementIdOfTargetOfTheTemplate += new Messages.ElementSelectionPath(propertyName: dataPropertyName);
			}

			message = new Messages.EditTemplateMessage(elementIdOfTargetOfTheTemplate);
		}
		else
		{
			// Without a template property, the story's element itself is opened for editing.
			message = new Messages.EditUserControlMessage(storyParameters.ElementID);
		}

		Broker.SendMessage(message);
	}

	[RelayCommand]
	private void BackToStory()
	{
		Broker.SendMessage(new Messages.CloseStoryMessage());
	}
}
