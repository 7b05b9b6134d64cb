// Stand-in for Uno Platform's Microsoft.UI.Xaml.Controls.Primitives.Selector (the item controls with a selected item), written from the calls in src/.
using Microsoft.UI.Xaml.Controls;

namespace Microsoft.UI.Xaml.Controls.Primitives;

public class Selector : ItemsControl
{
	public static DependencyProperty SelectedIndexProperty { get; } = DependencyProperty.Reg<Selector, int>(nameof(SelectedIndex), -1, (d, e) => ((Selector)d).OnSelectedIndexChanged((int)e.OldValue!, (int)e.NewValue!));
	public static DependencyProperty SelectedItemProperty { get; } = DependencyProperty.Reg<Selector, object?>(nameof(SelectedItem), null, (d, e) => ((Selector)d).OnSelectedItemChanged(e.NewValue));
	public static DependencyProperty SelectedValueProperty { get; } = DependencyProperty.Reg<Selector, object?>(nameof(SelectedValue));
	public static DependencyProperty SelectedValuePathProperty { get; } = DependencyProperty.Reg<Selector, string>(nameof(SelectedValuePath), "");
	public static DependencyProperty IsSynchronizedWithCurrentItemProperty { get; } = DependencyProperty.Reg<Selector, bool?>(nameof(IsSynchronizedWithCurrentItem));

	public int SelectedIndex { get => (int)GetValue(SelectedIndexProperty)!; set => SetValue(SelectedIndexProperty, value); }
	public object? SelectedItem { get => GetValue(SelectedItemProperty); set => SetValue(SelectedItemProperty, value); }
	public object? SelectedValue { get => GetValue(SelectedValueProperty); set => SetValue(SelectedValueProperty, value); }
	public string SelectedValuePath { get => (string)GetValue(SelectedValuePathProperty)!; set => SetValue(SelectedValuePathProperty, value); }
	public bool? IsSynchronizedWithCurrentItem { get => (bool?)GetValue(IsSynchronizedWithCurrentItemProperty); set => SetValue(IsSynchronizedWithCurrentItemProperty, value); }

	public event SelectionChangedEventHandler? SelectionChanged;

	internal virtual void OnContainerTapped(SelectorItem container) => SelectedIndex = IndexFromContainer(container);

	private void OnSelectedIndexChanged(int oldIndex, int newIndex)
	{
		var items = CurrentItems;
		var item = newIndex >= 0 && newIndex < items.Count ? items[newIndex] : null;
		if (!Equals(SelectedItem, item))
		{
			SelectedItem = item;
		}
		UpdateContainers();
	}

	private void OnSelectedItemChanged(object? item)
	{
		var index = item is null ? -1 : CurrentItems.ToList().IndexOf(item);
		if (SelectedIndex != index)
		{
			SelectedIndex = index;
		}
		// SelectedValue gets the item itself and SelectedValuePath is ignored, whereas WinUI reads
		// the property named by SelectedValuePath from the selected item.
		SelectedValue = item;
		// RemovedItems is always empty here, whereas WinUI lists the previously selected item in
		// it.
		SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(Array.Empty<object>(), item is null ? Array.Empty<object>() : [item]));
	}

	private protected override void OnItemsRealized() => UpdateContainers();

	private void UpdateContainers()
	{
		for (var i = 0; ContainerFromIndex(i) is { } container; i++)
		{
			if (container is SelectorItem selectorItem)
			{
				selectorItem.IsSelected = i == SelectedIndex;
			}
		}
	}
}
