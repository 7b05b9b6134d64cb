/*
 * Tracks which mode is current and hands out that mode's EditorsManager; root element, data
 * context and active template editor are all read through it. Design mode has its own stack only
 * when a story editor is given.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Uno.UI.HotDesign.Client.Controls;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Logic.Abstractions;

namespace Uno.UI.HotDesign.Client.ApplicationMode;

/// <summary>
/// The designer's two modes, each with its own stack of editors: the app itself (Application) and the stories (Design).
/// </summary>
internal sealed class AppModeManager(
	INamedElementsProvider namedElementsProvider,
	IEditorItem appEditor,
	IStoryEditorItem? storyEditor,
	Grid? appEditorsGrid,
	Grid? designEditorsGrid) : IAppModeManager
{
	private readonly EditorsManager _appEditors = new(appEditor, appEditorsGrid);
	/// <summary>
	/// Without a story editor there is no Design stack, and Design mode uses the app's stack.
	/// </summary>
	private readonly EditorsManager? _designEditors = storyEditor is null ? null : new(storyEditor, designEditorsGrid);

	public AppMode CurrentAppMode { get; private set; } = AppMode.Application;

	/// <summary>
	/// For example, Design mode with no story editor still returns the app's editors.
	/// </summary>
	public IEditorsManager CurrentEditorsManager => CurrentAppMode == AppMode.Design && _designEditors is not null ? _designEditors : _appEditors;

	public DataTemplateEditor ActiveTemplateEditor => CurrentEditorsManager.ActiveTemplateEditor;

	public IStoryEditorItem StoryEditor => storyEditor!;

	public IEditorItem AppEditor => appEditor;

	public void ChangeAppMode(AppMode appMode)
	{
		// The mode is set first because GetRootElement reads it through CurrentEditorsManager; the
		// named elements are then rebuilt from the new mode's root.
		CurrentAppMode = appMode;
		namedElementsProvider.Clear();
		namedElementsProvider.PushRootElement(GetRootElement());
	}

	public FrameworkElement GetRootElement() => CurrentEditorsManager.GetRootElement();

	public object GetCurrentDataContext() => CurrentEditorsManager.CurrentItem.GetCurrentDataContext();
}
