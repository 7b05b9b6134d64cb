/*
 * Holds the story that is open in the editor and two flags derived from it for binding: whether
 * the intro is shown (no story open) and whether the open story has a name. Both flags are
 * re-notified on every change of CurrentStory.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Uno.UI.HotDesign;
using Uno.UI.HotDesign.Messages;

namespace Uno.UI.HotDesign.Client.Controls;

[Microsoft.UI.Xaml.Data.Bindable]
internal sealed partial class StoryEditorViewModel : ObservableObject
{
	public StoryEditorViewModel(IMessageBrokerRegistration broker)
	{
		Broker = broker;
	}

	public IMessageBrokerRegistration Broker { get; }

	[ObservableProperty]
	[NotifyPropertyChangedFor(nameof(IsStoryIntroVisible))]
	[NotifyPropertyChangedFor(nameof(IsStoryWithName))]
	private Story? _currentStory;

	public bool IsStoryIntroVisible => CurrentStory is null;

	public bool IsStoryWithName => CurrentStory?.StoryName is not null;
}
