// Stand-in for Uno Platform's item controls (ItemsControl, Selector, ListView, GridView, ComboBox, ItemsRepeater and layouts), written from the calls in src/.
// Items come from Items or ItemsSource (followed when it raises CollectionChanged); each gets a container showing it through ItemTemplate,
// in the panel of ItemsPanel placed by the ItemsPresenter of the template. A tapped container is selected.
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Markup;
using Windows.Foundation;

namespace Microsoft.UI.Xaml.Controls;

public sealed class ItemCollection : ObservableCollection<object>
{
}

public class ItemsPanelTemplate : FrameworkTemplate
{
	public ItemsPanelTemplate() { }
	public ItemsPanelTemplate(object? owner, NewFrameworkTemplateBuilder builder) : base(owner, builder) { }
	public ItemsPanelTemplate(Func<UIElement?> factory) : base(factory) { }
}

[ContentProperty(Name = nameof(Items))]
public partial class ItemsControl : Control
{
	public static DependencyProperty ItemsSourceProperty { get; } = DependencyProperty.Reg<ItemsControl, object?>(nameof(ItemsSource), null, (d, e) => ((ItemsControl)d).OnItemsSourceChanged(e.OldValue, e.NewValue));
	public static DependencyProperty ItemTemplateProperty { get; } = DependencyProperty.Reg<ItemsControl, DataTemplate?>(nameof(ItemTemplate), null, (d, _) => ((ItemsControl)d).Realize());
	public static DependencyProperty ItemTemplateSelectorProperty { get; } = DependencyProperty.Reg<ItemsControl, DataTemplateSelector?>(nameof(ItemTemplateSelector), null, (d, _) => ((ItemsControl)d).Realize());
	public static DependencyProperty ItemsPanelProperty { get; } = DependencyProperty.Reg<ItemsControl, ItemsPanelTemplate?>(nameof(ItemsPanel), null, (d, _) => ((ItemsControl)d).ResetPanel());
	public static DependencyProperty ItemContainerStyleProperty { get; } = DependencyProperty.Reg<ItemsControl, Style?>(nameof(ItemContainerStyle));
	public static DependencyProperty ItemContainerStyleSelectorProperty { get; } = DependencyProperty.Reg<ItemsControl, StyleSelector?>(nameof(ItemContainerStyleSelector));
	public static DependencyProperty DisplayMemberPathProperty { get; } = DependencyProperty.Reg<ItemsControl, string>(nameof(DisplayMemberPath), "");

	private readonly List<DependencyObject> _containers = new();
	private Panel? _panel;

	public ItemsControl() => Items.CollectionChanged += (_, _) =>
	{
		if (ItemsSource is null)
		{
			Realize();
		}
	};

	/// <summary>
	/// Items stays a separate collection here and never shows the items of ItemsSource. In the
	/// library, once ItemsSource is set, Items reflects the source's items.
	/// </summary>
	public ItemCollection Items { get; } = new();
	public object? ItemsSource { get => GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
	public DataTemplate? ItemTemplate { get => (DataTemplate?)GetValue(ItemTemplateProperty); set => SetValue(ItemTemplateProperty, value); }
	public DataTemplateSelector? ItemTemplateSelector { get => (DataTemplateSelector?)GetValue(ItemTemplateSelectorProperty); set => SetValue(ItemTemplateSelectorProperty, value); }
	public ItemsPanelTemplate? ItemsPanel { get => (ItemsPanelTemplate?)GetValue(ItemsPanelProperty); set => SetValue(ItemsPanelProperty, value); }
	public Style? ItemContainerStyle { get => (Style?)GetValue(ItemContainerStyleProperty); set => SetValue(ItemContainerStyleProperty, value); }
	public StyleSelector? ItemContainerStyleSelector { get => (StyleSelector?)GetValue(ItemContainerStyleSelectorProperty); set => SetValue(ItemContainerStyleSelectorProperty, value); }
	public string DisplayMemberPath { get => (string)GetValue(DisplayMemberPathProperty)!; set => SetValue(DisplayMemberPathProperty, value); }

	/// <summary>The panel that holds the containers, once the template has an ItemsPresenter.</summary>
	public Panel? ItemsPanelRoot => _panel;

	/// <summary>The items shown: the source's when there is one.</summary>
	internal IReadOnlyList<object> CurrentItems => ItemsSource is IEnumerable source ? source.Cast<object>().ToList() : Items.ToList();

	protected virtual DependencyObject GetContainerForItemOverride() => new ContentPresenter();

	protected virtual bool IsItemItsOwnContainerOverride(object item) => item is UIElement;

	protected virtual void PrepareContainerForItemOverride(DependencyObject element, object item)
	{
		var template = ItemTemplate ?? ItemTemplateSelector?.SelectTemplate(item, element);
		switch (element)
		{
			case ContentPresenter presenter when !ReferenceEquals(presenter, item):
				presenter.ContentTemplate = template;
				presenter.Content = item;
				presenter.DataContext = item;
				break;
			case ContentControl control when !ReferenceEquals(control, item):
				control.ContentTemplate = template;
				control.Content = item;
				control.DataContext = item;
				break;
		}
		if (element is FrameworkElement fe && (ItemContainerStyle ?? ItemContainerStyleSelector?.SelectStyle(item, element)) is { } style && fe.ReadLocalValue(StyleProperty) == DependencyProperty.UnsetValue)
		{
			fe.Style = style;
		}
	}

	protected virtual void ClearContainerForItemOverride(DependencyObject element, object item)
	{
	}

	public DependencyObject? ContainerFromIndex(int index) => index >= 0 && index < _containers.Count ? _containers[index] : null;
	public DependencyObject? ContainerFromItem(object? item) => CurrentItems.ToList().IndexOf(item!) is var index and >= 0 ? ContainerFromIndex(index) : null;
	public int IndexFromContainer(DependencyObject container) => _containers.IndexOf(container);
	public object? ItemFromContainer(DependencyObject container) => IndexFromContainer(container) is var index and >= 0 && index < CurrentItems.Count ? CurrentItems[index] : null;

	private void OnItemsSourceChanged(object? oldValue, object? newValue)
	{
		if (oldValue is INotifyCollectionChanged oldCollection)
		{
			oldCollection.CollectionChanged -= OnSourceCollectionChanged;
		}
		if (newValue is INotifyCollectionChanged newCollection)
		{
			newCollection.CollectionChanged += OnSourceCollectionChanged;
		}
		Realize();
	}

	private void OnSourceCollectionChanged(object? sender, NotifyCollectionChangedEventArgs e) => Realize();

	private protected override UIElement? CreateDefaultTemplateRoot() => new ItemsPresenter();

	/// <summary>Gives the items panel to the presenter of the template.</summary>
	internal Panel AttachPresenter(ItemsPresenter presenter)
	{
		_panel ??= ItemsPanel?.LoadContent(null) as Panel ?? new StackPanel();
		Realize();
		return _panel;
	}

	private void ResetPanel()
	{
		if (_panel is { } old && old.VisualParent is ItemsPresenter presenter)
		{
			_panel = null;
			presenter.Host(AttachPresenter(presenter));
		}
	}

	/// <summary>Creates a container for each item in the panel.</summary>
	internal void Realize()
	{
		if (_panel is not { } panel)
		{
			return;
		}
		var items = CurrentItems;
		for (var i = 0; i < _containers.Count; i++)
		{
			ClearContainerForItemOverride(_containers[i], i < items.Count ? items[i] : null!);
		}
		// Any change to the items, the template or the source throws away every container and
		// builds new ones for all items, so no container is kept or reused. The library updates
		// only the containers of changed items and, in virtualizing panels, creates containers
		// only for items near the view.
		panel.Children.Clear();
		_containers.Clear();
		foreach (var item in items)
		{
			var container = IsItemItsOwnContainerOverride(item) ? (DependencyObject)item : GetContainerForItemOverride();
			PrepareContainerForItemOverride(container, item);
			_containers.Add(container);
			if (container is UIElement element)
			{
				panel.Children.Add(element);
			}
		}
		OnItemsRealized();
	}

	private protected virtual void OnItemsRealized()
	{
	}
}

/// <summary>Shows the items panel of the ItemsControl whose template it is in.</summary>
public class ItemsPresenter : FrameworkElement
{
	private Panel? _panel;

	/// <summary>
	/// Header, Footer and Padding are only stored here and take no part in layout or drawing. In
	/// the library they are dependency properties, and the header and footer are shown around the
	/// items.
	/// </summary>
	public object? Header { get; set; }
	public object? Footer { get; set; }
	public Thickness Padding { get; set; }

	internal override void OnTemplatedParentChanged()
	{
		if (TemplatedParent is ItemsControl owner)
		{
			Host(owner.AttachPresenter(this));
		}
	}

	private protected override void OnEnteringLiveTree()
	{
		base.OnEnteringLiveTree();
		if (_panel is null && VisualParent is ItemsControl owner)
		{
			Host(owner.AttachPresenter(this));
		}
	}

	internal void Host(Panel panel)
	{
		if (_panel is { } old && old != panel)
		{
			RemoveVisualChild(old);
		}
		_panel = panel;
		AddVisualChild(panel);
	}
}

public class StyleSelector
{
	public Style? SelectStyle(object? item, DependencyObject? container) => SelectStyleCore(item, container);
	protected virtual Style? SelectStyleCore(object? item, DependencyObject? container) => null;
}

public sealed class SelectionChangedEventArgs : RoutedEventArgs
{
	public SelectionChangedEventArgs(IList<object> removedItems, IList<object> addedItems) => (RemovedItems, AddedItems) = (removedItems, addedItems);
	public IList<object> AddedItems { get; }
	public IList<object> RemovedItems { get; }
}

public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

public sealed class ItemClickEventArgs : RoutedEventArgs
{
	internal ItemClickEventArgs(object? clickedItem) => ClickedItem = clickedItem;
	public object? ClickedItem { get; }
}

public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

public enum ListViewSelectionMode { None, Single, Multiple, Extended }

public class SelectorItem : ContentControl
{
	public static DependencyProperty IsSelectedProperty { get; } = DependencyProperty.Reg<SelectorItem, bool>(nameof(IsSelected));

	public SelectorItem() => AddHandler(TappedEvent, new TappedEventHandler((_, e) =>
	{
		if (ItemsControlFromContainer() is Selector selector)
		{
			e.Handled = true;
			selector.OnContainerTapped(this);
		}
	}), false);

	public bool IsSelected { get => (bool)GetValue(IsSelectedProperty)!; set => SetValue(IsSelectedProperty, value); }

	private ItemsControl? ItemsControlFromContainer()
	{
		for (var e = VisualParent; e is not null; e = e.VisualParent)
		{
			if (e is ItemsControl owner)
			{
				return owner;
			}
		}
		return null;
	}
}

public partial class ListViewBase : Selector
{
	public static DependencyProperty SelectionModeProperty { get; } = DependencyProperty.Reg<ListViewBase, ListViewSelectionMode>(nameof(SelectionMode), ListViewSelectionMode.Single);
	public static DependencyProperty IsItemClickEnabledProperty { get; } = DependencyProperty.Reg<ListViewBase, bool>(nameof(IsItemClickEnabled));
	/// <summary>
	/// CanDragItems and CanReorderItems are only stored, and no drag or reorder happens in this
	/// stub. The library lets the user drag items out of the list or within it.
	/// </summary>
	public static DependencyProperty CanDragItemsProperty { get; } = DependencyProperty.Reg<ListViewBase, bool>(nameof(CanDragItems));
	public static DependencyProperty CanReorderItemsProperty { get; } = DependencyProperty.Reg<ListViewBase, bool>(nameof(CanReorderItems));
	public static DependencyProperty HeaderProperty { get; } = DependencyProperty.Reg<ListViewBase, object?>(nameof(Header));
	public static DependencyProperty FooterProperty { get; } = DependencyProperty.Reg<ListViewBase, object?>(nameof(Footer));

	public ListViewSelectionMode SelectionMode { get => (ListViewSelectionMode)GetValue(SelectionModeProperty)!; set => SetValue(SelectionModeProperty, value); }
	public bool IsItemClickEnabled { get => (bool)GetValue(IsItemClickEnabledProperty)!; set => SetValue(IsItemClickEnabledProperty, value); }
	public bool CanDragItems { get => (bool)GetValue(CanDragItemsProperty)!; set => SetValue(CanDragItemsProperty, value); }
	public bool CanReorderItems { get => (bool)GetValue(CanReorderItemsProperty)!; set => SetValue(CanReorderItemsProperty, value); }
	public object? Header { get => GetValue(HeaderProperty); set => SetValue(HeaderProperty, value); }
	public object? Footer { get => GetValue(FooterProperty); set => SetValue(FooterProperty, value); }
	public IList<object> SelectedItems { get; } = new List<object>();

	public event ItemClickEventHandler? ItemClick;

	/// <summary>
	/// Does nothing in this stub. The library scrolls the list until the item is in view.
	/// </summary>
	public void ScrollIntoView(object item)
	{
	}

	internal override void OnContainerTapped(SelectorItem container)
	{
		if (IsItemClickEnabled)
		{
			ItemClick?.Invoke(this, new ItemClickEventArgs(ItemFromContainer(container)));
		}
		if (SelectionMode != ListViewSelectionMode.None)
		{
			base.OnContainerTapped(container);
		}
	}
}

public class ListView : ListViewBase
{
	protected override DependencyObject GetContainerForItemOverride() => new ListViewItem();
	protected override bool IsItemItsOwnContainerOverride(object item) => item is ListViewItem;
}

public class ListViewItem : SelectorItem
{
}

public class GridView : ListViewBase
{
	protected override DependencyObject GetContainerForItemOverride() => new GridViewItem();
	protected override bool IsItemItsOwnContainerOverride(object item) => item is GridViewItem;
}

public class GridViewItem : SelectorItem
{
}

public class ListBox : Selector
{
	protected override DependencyObject GetContainerForItemOverride() => new ListBoxItem();
	protected override bool IsItemItsOwnContainerOverride(object item) => item is ListBoxItem;
}

public class ListBoxItem : SelectorItem
{
}

public class FlipView : Selector
{
	protected override DependencyObject GetContainerForItemOverride() => new FlipViewItem();
}

public class FlipViewItem : SelectorItem
{
}

public partial class ComboBox : Selector
{
	public static DependencyProperty IsDropDownOpenProperty { get; } = DependencyProperty.Reg<ComboBox, bool>(nameof(IsDropDownOpen));
	public static DependencyProperty PlaceholderTextProperty { get; } = DependencyProperty.Reg<ComboBox, string>(nameof(PlaceholderText), "");
	public static DependencyProperty HeaderProperty { get; } = DependencyProperty.Reg<ComboBox, object?>(nameof(Header));

	public bool IsDropDownOpen { get => (bool)GetValue(IsDropDownOpenProperty)!; set => SetValue(IsDropDownOpenProperty, value); }
	public string PlaceholderText { get => (string)GetValue(PlaceholderTextProperty)!; set => SetValue(PlaceholderTextProperty, value); }
	public object? Header { get => GetValue(HeaderProperty); set => SetValue(HeaderProperty, value); }

	protected override DependencyObject GetContainerForItemOverride() => new ComboBoxItem();
	protected override bool IsItemItsOwnContainerOverride(object item) => item is ComboBoxItem;
}

public class ComboBoxItem : SelectorItem
{
}

public class Layout : DependencyObject
{
}

public class NonVirtualizingLayout : Layout
{
}

public class VirtualizingLayout : Layout
{
}

public class StackLayout : VirtualizingLayout
{
	public Orientation Orientation { get; set; } = Orientation.Vertical;
	public double Spacing { get; set; }
}

public class UniformGridLayout : VirtualizingLayout
{
	public Orientation Orientation { get; set; } = Orientation.Horizontal;
	public double MinItemWidth { get; set; }
	public double MinItemHeight { get; set; }
	public double MinRowSpacing { get; set; }
	public double MinColumnSpacing { get; set; }
	public int MaximumRowsOrColumns { get; set; } = -1;
}

public sealed class ItemsRepeaterElementPreparedEventArgs : EventArgs
{
	internal ItemsRepeaterElementPreparedEventArgs(UIElement element, int index) => (Element, Index) = (element, index);
	public UIElement Element { get; }
	public int Index { get; }
}

public sealed class ItemsRepeaterElementClearingEventArgs : EventArgs
{
	internal ItemsRepeaterElementClearingEventArgs(UIElement element) => Element = element;
	public UIElement Element { get; }
}

/// <summary>Creates an element for each item of ItemsSource through ItemTemplate, laid out by Layout (a stack unless it says otherwise).</summary>
public class ItemsRepeater : Panel
{
	public static DependencyProperty ItemsSourceProperty { get; } = DependencyProperty.Reg<ItemsRepeater, object?>(nameof(ItemsSource), null, (d, e) => ((ItemsRepeater)d).OnItemsSourceChanged(e.OldValue, e.NewValue));
	public static DependencyProperty ItemTemplateProperty { get; } = DependencyProperty.Reg<ItemsRepeater, object?>(nameof(ItemTemplate), null, (d, _) => ((ItemsRepeater)d).Realize());
	public static DependencyProperty LayoutProperty { get; } = DependencyProperty.Reg<ItemsRepeater, Layout?>(nameof(Layout), null, (d, _) => ((UIElement)d).InvalidateMeasure());

	public object? ItemsSource { get => GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
	public object? ItemTemplate { get => GetValue(ItemTemplateProperty); set => SetValue(ItemTemplateProperty, value); }
	public Layout? Layout { get => (Layout?)GetValue(LayoutProperty); set => SetValue(LayoutProperty, value); }
	/// <summary>
	/// Both cache lengths are stored and never read, because every item gets an element at once.
	/// The library uses them to size the buffer of elements realized beyond the viewport.
	/// </summary>
	public double HorizontalCacheLength { get; set; }
	public double VerticalCacheLength { get; set; }

	public event Windows.Foundation.TypedEventHandler<ItemsRepeater, ItemsRepeaterElementPreparedEventArgs>? ElementPrepared;
	public event Windows.Foundation.TypedEventHandler<ItemsRepeater, ItemsRepeaterElementClearingEventArgs>? ElementClearing;

	public UIElement? TryGetElement(int index) => index >= 0 && index < Children.Count ? Children[index] : null;
	public UIElement? GetOrCreateElement(int index) => TryGetElement(index);
	public int GetElementIndex(UIElement element) => Children.IndexOf(element);

	private void OnItemsSourceChanged(object? oldValue, object? newValue)
	{
		if (oldValue is INotifyCollectionChanged oldCollection)
		{
			oldCollection.CollectionChanged -= OnSourceChanged;
		}
		if (newValue is INotifyCollectionChanged newCollection)
		{
			newCollection.CollectionChanged += OnSourceChanged;
		}
		Realize();
	}

	private void OnSourceChanged(object? sender, NotifyCollectionChangedEventArgs e) => Realize();

	private void Realize()
	{
		// Every source change clears and recreates all elements, raising ElementClearing for each
		// old element first. The library keeps and recycles elements and realizes only those the
		// layout needs.
		foreach (var old in Children.ToArray())
		{
			ElementClearing?.Invoke(this, new ItemsRepeaterElementClearingEventArgs(old));
		}
		Children.Clear();
		var index = 0;
		foreach (var item in (ItemsSource as IEnumerable)?.Cast<object>() ?? [])
		{
			var template = ItemTemplate switch
			{
				DataTemplate t => t,
				DataTemplateSelector selector => selector.SelectTemplate(item, this),
				_ => null,
			};
			var element = template?.LoadContent() as UIElement ?? item as UIElement ?? new TextBlock { Text = item?.ToString() ?? "" };
			if (element is FrameworkElement fe && !ReferenceEquals(element, item))
			{
				fe.DataContext = item;
			}
			Children.Add(element);
			ElementPrepared?.Invoke(this, new ItemsRepeaterElementPreparedEventArgs(element, index++));
		}
	}

	protected override Size MeasureOverride(Size availableSize)
	{
		var (horizontal, spacing) = Flow();
		double along = 0, across = 0;
		foreach (var child in Children)
		{
			child.Measure(horizontal ? new Size(double.PositiveInfinity, availableSize.Height) : new Size(availableSize.Width, double.PositiveInfinity));
			along += horizontal ? child.DesiredSize.Width : child.DesiredSize.Height;
			across = Math.Max(across, horizontal ? child.DesiredSize.Height : child.DesiredSize.Width);
		}
		along += spacing * Math.Max(0, Children.Count - 1);
		return horizontal ? new Size(along, across) : new Size(across, along);
	}

	protected override Size ArrangeOverride(Size finalSize)
	{
		var (horizontal, spacing) = Flow();
		double offset = 0;
		foreach (var child in Children)
		{
			child.Arrange(horizontal ? new Rect(offset, 0, child.DesiredSize.Width, finalSize.Height) : new Rect(0, offset, finalSize.Width, child.DesiredSize.Height));
			offset += (horizontal ? child.DesiredSize.Width : child.DesiredSize.Height) + spacing;
		}
		return finalSize;
	}

	/// <summary>
	/// UniformGridLayout is laid out here as a single row or column spaced by MinColumnSpacing. Its
	/// minimum item sizes, row spacing and MaximumRowsOrColumns are ignored, whereas the library
	/// wraps items into a grid.
	/// </summary>
	private (bool horizontal, double spacing) Flow() => Layout switch
	{
		StackLayout stack => (stack.Orientation == Orientation.Horizontal, stack.Spacing),
		UniformGridLayout grid => (grid.Orientation == Orientation.Horizontal, grid.MinColumnSpacing),
		_ => (false, 0),
	};
}
