/*
 * Tracks the current AppMode and switches it, exposing the editors manager, active template
 * editor, story and app editors, the root element and the data context.
 */
using Microsoft.UI.Xaml;
using Uno.UI.HotDesign.Client.Controls;
using Uno.UI.HotDesign.Client.Logic.Abstractions;

namespace Uno.UI.HotDesign.Client.ApplicationMode;

internal interface IAppModeManager
{
    AppMode CurrentAppMode { get; }
    IEditorsManager CurrentEditorsManager { get; }
    DataTemplateEditor ActiveTemplateEditor { get; }
    IStoryEditorItem StoryEditor { get; }
    IEditorItem AppEditor { get; }

    void ChangeAppMode(AppMode appMode);
    FrameworkElement GetRootElement();
    object GetCurrentDataContext();
}
