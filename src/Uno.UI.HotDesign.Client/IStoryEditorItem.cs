/*
 * An editor item that also exposes its current story and opens a story from a StoriesItem.
 */
using Microsoft.UI.Xaml;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client;

internal interface IStoryEditorItem : IEditorItem
{
	FrameworkElement CurrentStory { get; }

	Task OpenStory(StoriesItem storiesItem, IAppUpdater appUpdater);
}
