/*
 * Manages a stack of editors, enumerable as IEditorItem, with counts, ids, the current item, the
 * overlay mode, the design size and the current element selection. Push, Pop and Clear are
 * asynchronous. PushTemplateEditor pairs a DataTemplateEditor with an ElementIdentifier. Selection
 * changes report their outcome as a bool.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using Uno.UI.HotDesign.Client.ApplicationMode;
using Uno.UI.HotDesign.Client.Controls;
using Uno.UI.HotDesign.Messages;
using Windows.Foundation;

namespace Uno.UI.HotDesign.Client.Logic.Abstractions;

internal interface IEditorsManager : IEnumerable<IEditorItem>
{
    int EditorsCount { get; }
    int TemplateEditorsCount { get; }
    IReadOnlyList<ElementIdentifier> EditorsIds { get; }
    DataTemplateEditor ActiveTemplateEditor { get; }
    IEditorItem CurrentItem { get; }
    OverlayMode OverlayMode { get; }
    string CurrentDesignSettingsKey { get; }
    Size CurrentDesignSize { get; }
    IReadOnlyList<ElementSelection> CurrentSelection { get; }

    bool AddToSelection(bool clearPrevious, IReadOnlyCollection<ElementSelection> selection);

    bool RemoveFromSelection(Func<ElementSelection, bool> predicate);
    Task<bool> Push(IEditorItem editorStackItem);
    Task Clear();
    /// <summary>
    /// Synchronous, unlike Push, Pop and Clear, which return tasks.
    /// </summary>
    void PopToIndex(int index);
    Task Pop();
    Task<bool> PushTemplateEditor(ElementIdentifier elementIdentifier, DataTemplateEditor editor);
    Task<bool> ReloadItem(InPlaceEditor editor);
    FrameworkElement GetRootElement();
    FrameworkElement GetPreviousStackItemRootElement(IEditorItem editor);

    bool VisibleOverlayRequired();

    int IndexOf(IEditorItem editor);

    /// <summary>
    /// Returns one breadcrumb item per template editor level, as a read-only list.
    /// </summary>
    IReadOnlyList<TemplateEditorBreadcrumbItem> GetBreadcrumbItems();

    Task UpdateEditors();
}
