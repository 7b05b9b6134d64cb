using System.Collections;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Uno.UI.HotDesign.Client.Controls;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Messages;
using Windows.Foundation;

namespace Uno.UI.HotDesign.Client.ApplicationMode;

/// <summary>
/// The stack of the editors open in one app mode: at the bottom the root editor (the app, or the stories), above it the templates,
/// user controls and popups edited in place; the top one is edited. It also keeps the selection.
/// </summary>
internal sealed class EditorsManager(IEditorItem rootEditor, Grid? editorsGrid) : IEditorsManager
{
	private readonly List<(IEditorItem Item, DataTemplateEditor? TemplateEditor)> _editors = [(rootEditor, null)];
	private List<ElementSelection> _selection = [];

	public int EditorsCount => _editors.Count;

	public int TemplateEditorsCount => _editors.Count(e => e.TemplateEditor is not null);

	/// <summary>The identifiers of the editors, from the edited one down to the root.</summary>
	public IReadOnlyList<ElementIdentifier> EditorsIds => [.. _editors.Select(e => e.Item.ElementIdentifier).Reverse()];

	public DataTemplateEditor ActiveTemplateEditor => _editors.LastOrDefault(e => e.TemplateEditor is not null).TemplateEditor!;

	public IEditorItem CurrentItem => _editors[^1].Item;

	public OverlayMode OverlayMode => CurrentItem.OverlayMode;

	public string CurrentDesignSettingsKey => CurrentItem.DesignSettingsKey;

	public Size CurrentDesignSize => CurrentItem.DesignSize;

	public IReadOnlyList<ElementSelection> CurrentSelection => _selection;

	public bool AddToSelection(bool clearPrevious, IReadOnlyCollection<ElementSelection> selection)
	{
		var kept = clearPrevious ? [] : _selection.Where(s => !selection.Any(n => n.Element == s.Element)).ToList();
		var updated = kept.Concat(selection).ToList();
		var changed = !updated.SequenceEqual(_selection);
		_selection = updated;
		return changed;
	}

	public bool RemoveFromSelection(Func<ElementSelection, bool> predicate)
		=> _selection.RemoveAll(s => predicate(s)) > 0;

	public Task<bool> Push(IEditorItem editorStackItem) => Push(editorStackItem, null);

	public Task<bool> PushTemplateEditor(ElementIdentifier elementIdentifier, DataTemplateEditor editor)
		=> Push(EditorItem.CreateTemplate(elementIdentifier, editor, editorsGrid!.Children), editor);

	/// <summary>Opens the editor over the edited one; false when it could not be initialized (it is still on the stack).</summary>
	private async Task<bool> Push(IEditorItem item, DataTemplateEditor? templateEditor)
	{
		var parentRoot = GetRootElement();
		_selection = [];
		_editors.Add((item, templateEditor));
		return await item.Initialize(parentRoot);
	}

	public async Task Pop()
	{
		if (_editors.Count > 1)
		{
			var (item, _) = _editors[^1];
			_editors.RemoveAt(_editors.Count - 1);
			_selection = [];
			await item.Close();
		}
	}

	public void PopToIndex(int index)
	{
		while (_editors.Count - 1 > Math.Max(index, 0))
		{
			_ = Pop();
		}
	}

	public Task Clear()
	{
		PopToIndex(0);
		return Task.CompletedTask;
	}

	public Task<bool> ReloadItem(InPlaceEditor editor) => CurrentItem.Initialize(GetPreviousStackItemRootElement(CurrentItem));

	public FrameworkElement GetRootElement() => CurrentItem.GetRootElement();

	public FrameworkElement GetPreviousStackItemRootElement(IEditorItem editor)
		=> _editors[Math.Max(IndexOf(editor) - 1, 0)].Item.GetRootElement();

	public bool VisibleOverlayRequired() => _editors.Any(e => e.Item.OverlayMode == OverlayMode.Popup);

	public int IndexOf(IEditorItem editor) => _editors.FindIndex(e => e.Item == editor);

	public IReadOnlyList<TemplateEditorBreadcrumbItem> GetBreadcrumbItems()
		=> [.. _editors.Select((e, index) => new TemplateEditorBreadcrumbItem(DisplayName(e.Item), index))];

	/// <summary>Initializes the open editors again (after the app was reloaded); those that cannot be are closed.</summary>
	public async Task UpdateEditors()
	{
		for (var i = 1; i < _editors.Count; i++)
		{
			if (!await _editors[i].Item.Initialize(_editors[i - 1].Item.GetRootElement()))
			{
				PopToIndex(i - 1);
			}
		}
	}

	public IEnumerator<IEditorItem> GetEnumerator() => _editors.Select(e => e.Item).GetEnumerator();

	IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

	private static string DisplayName(IEditorItem item)
		=> string.IsNullOrEmpty(item.ElementTypeName) || item.ElementTypeName == item.DetailName
			? item.DetailName
			: $"{item.ElementTypeName}.{item.DetailName}";
}
