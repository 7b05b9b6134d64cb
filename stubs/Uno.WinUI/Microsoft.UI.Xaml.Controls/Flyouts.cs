// Stand-in for Uno Platform's flyouts, menus, tool tips, teaching tips and dialogs (Microsoft.UI.Xaml.Controls), written from the calls in src/.
// They open into the window's popup layer; their items and buttons react to Tapped (raised by whoever drives the UI).
using System.Windows.Input;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Markup;
using Windows.Foundation;

namespace Microsoft.UI.Xaml.Controls;

[ContentProperty(Name = nameof(Content))]
public class Flyout : FlyoutBase
{
	public static DependencyProperty ContentProperty { get; } = DependencyProperty.Reg<Flyout, UIElement?>(nameof(Content));
	public static DependencyProperty FlyoutPresenterStyleProperty { get; } = DependencyProperty.Reg<Flyout, Style?>(nameof(FlyoutPresenterStyle));

	public UIElement? Content { get => (UIElement?)GetValue(ContentProperty); set => SetValue(ContentProperty, value); }
	public Style? FlyoutPresenterStyle { get => (Style?)GetValue(FlyoutPresenterStyleProperty); set => SetValue(FlyoutPresenterStyleProperty, value); }

	protected override Control CreatePresenter() => new FlyoutPresenter { Content = Content, Style = FlyoutPresenterStyle };
}

public class FlyoutPresenter : ContentControl
{
}

[ContentProperty(Name = nameof(Items))]
public class MenuFlyout : FlyoutBase
{
	public static DependencyProperty MenuFlyoutPresenterStyleProperty { get; } = DependencyProperty.Reg<MenuFlyout, Style?>(nameof(MenuFlyoutPresenterStyle));

	public IList<MenuFlyoutItemBase> Items { get; } = new List<MenuFlyoutItemBase>();
	public Style? MenuFlyoutPresenterStyle { get => (Style?)GetValue(MenuFlyoutPresenterStyleProperty); set => SetValue(MenuFlyoutPresenterStyleProperty, value); }

	public void ShowAt(UIElement? targetElement, Point point) => ShowAt(targetElement, new FlyoutShowOptions { Position = point });

	protected override Control CreatePresenter()
	{
		var presenter = new MenuFlyoutPresenter { Style = MenuFlyoutPresenterStyle };
		foreach (var item in Items)
		{
			item.OwnerFlyout = this;
			presenter.Items.Add(item);
		}
		return presenter;
	}
}

public class MenuFlyoutPresenter : ItemsControl
{
}

public class MenuFlyoutItemBase : Control
{
	/// <summary>The menu that shows this item.</summary>
	internal MenuFlyout? OwnerFlyout { get; set; }
}

public class MenuFlyoutItem : MenuFlyoutItemBase
{
	public static DependencyProperty TextProperty { get; } = DependencyProperty.Reg<MenuFlyoutItem, string>(nameof(Text), "");
	public static DependencyProperty IconProperty { get; } = DependencyProperty.Reg<MenuFlyoutItem, IconElement?>(nameof(Icon));
	public static DependencyProperty CommandProperty { get; } = DependencyProperty.Reg<MenuFlyoutItem, ICommand?>(nameof(Command));
	public static DependencyProperty CommandParameterProperty { get; } = DependencyProperty.Reg<MenuFlyoutItem, object?>(nameof(CommandParameter));
	public static DependencyProperty KeyboardAcceleratorTextOverrideProperty { get; } = DependencyProperty.Reg<MenuFlyoutItem, string>(nameof(KeyboardAcceleratorTextOverride), "");

	public MenuFlyoutItem() => AddHandler(TappedEvent, new TappedEventHandler((_, e) =>
	{
		e.Handled = true;
		PerformClick();
	}), false);

	public string Text { get => (string)GetValue(TextProperty)!; set => SetValue(TextProperty, value); }
	public IconElement? Icon { get => (IconElement?)GetValue(IconProperty); set => SetValue(IconProperty, value); }
	public ICommand? Command { get => (ICommand?)GetValue(CommandProperty); set => SetValue(CommandProperty, value); }
	public object? CommandParameter { get => GetValue(CommandParameterProperty); set => SetValue(CommandParameterProperty, value); }
	public string KeyboardAcceleratorTextOverride { get => (string)GetValue(KeyboardAcceleratorTextOverrideProperty)!; set => SetValue(KeyboardAcceleratorTextOverrideProperty, value); }

	public event RoutedEventHandler? Click;

	/// <summary>Chooses the item: raises Click, runs its command and closes its menu.</summary>
	internal virtual void PerformClick()
	{
		if (!IsEnabled)
		{
			return;
		}
		Click?.Invoke(this, new RoutedEventArgs(this));
		if (Command is { } command && command.CanExecute(CommandParameter))
		{
			command.Execute(CommandParameter);
		}
		for (var menu = OwnerFlyout; menu is not null; menu = menu.Target is MenuFlyoutSubItem sub ? sub.OwnerFlyout : null)
		{
			menu.Hide();
		}
	}

	private protected override UIElement? CreateDefaultTemplateRoot() => new TextBlock { Text = Text };
}

public class ToggleMenuFlyoutItem : MenuFlyoutItem
{
	public static DependencyProperty IsCheckedProperty { get; } = DependencyProperty.Reg<ToggleMenuFlyoutItem, bool>(nameof(IsChecked));
	public bool IsChecked { get => (bool)GetValue(IsCheckedProperty)!; set => SetValue(IsCheckedProperty, value); }

	internal override void PerformClick()
	{
		IsChecked = !IsChecked;
		base.PerformClick();
	}
}

[ContentProperty(Name = nameof(Items))]
public class MenuFlyoutSubItem : MenuFlyoutItemBase
{
	public static DependencyProperty TextProperty { get; } = DependencyProperty.Reg<MenuFlyoutSubItem, string>(nameof(Text), "");
	public static DependencyProperty IconProperty { get; } = DependencyProperty.Reg<MenuFlyoutSubItem, IconElement?>(nameof(Icon));

	/// <summary>A tap opens the item's sub-menu (its items) at it; the sub-menu's items take the item's data context, as a menu's items take their owner's.</summary>
	public MenuFlyoutSubItem() => AddHandler(TappedEvent, new TappedEventHandler((_, e) =>
	{
		e.Handled = true;
		var menu = new MenuFlyout { MenuFlyoutPresenterStyle = OwnerFlyout?.MenuFlyoutPresenterStyle };
		foreach (var item in Items)
		{
			menu.Items.Add(item);
		}
		menu.ShowAt(this);
	}), false);

	public string Text { get => (string)GetValue(TextProperty)!; set => SetValue(TextProperty, value); }
	public IconElement? Icon { get => (IconElement?)GetValue(IconProperty); set => SetValue(IconProperty, value); }
	public IList<MenuFlyoutItemBase> Items { get; } = new List<MenuFlyoutItemBase>();

	private protected override UIElement? CreateDefaultTemplateRoot() => new TextBlock { Text = Text };
}

public class MenuFlyoutSeparator : MenuFlyoutItemBase
{
}

public class ToolTip : ContentControl
{
	/// <summary>
	/// Setting IsOpen only stores the value here and shows nothing, while in WinUI setting it to
	/// true opens the tool tip.
	/// </summary>
	public static DependencyProperty IsOpenProperty { get; } = DependencyProperty.Reg<ToolTip, bool>(nameof(IsOpen));
	public bool IsOpen { get => (bool)GetValue(IsOpenProperty)!; set => SetValue(IsOpenProperty, value); }
	public PlacementMode Placement { get; set; } = PlacementMode.Top;
	public double HorizontalOffset { get; set; }
	public double VerticalOffset { get; set; }
}

public enum PlacementMode { Bottom = 2, Left = 9, Mouse = 7, Right = 4, Top = 10 }

public static class ToolTipService
{
	public static DependencyProperty ToolTipProperty { get; } = DependencyProperty.RegAttached<ToolTip, object?>("ToolTip");
	public static DependencyProperty PlacementProperty { get; } = DependencyProperty.RegAttached<ToolTip, PlacementMode>("Placement", PlacementMode.Top);

	public static object? GetToolTip(DependencyObject element) => element.GetValue(ToolTipProperty);
	/// <summary>
	/// Only stores the value on the element; WinUI also opens the tool tip when the pointer rests
	/// on the element.
	/// </summary>
	public static void SetToolTip(DependencyObject element, object? value) => element.SetValue(ToolTipProperty, value);
	public static PlacementMode GetPlacement(DependencyObject element) => (PlacementMode)element.GetValue(PlacementProperty)!;
	public static void SetPlacement(DependencyObject element, PlacementMode value) => element.SetValue(PlacementProperty, value);
}

public enum TeachingTipPlacementMode { Auto, Top, Bottom, Left, Right, TopRight, TopLeft, BottomRight, BottomLeft, LeftTop, LeftBottom, RightTop, RightBottom, Center }
public enum TeachingTipCloseReason { CloseButton, LightDismiss, Programmatic }

public sealed class TeachingTipClosingEventArgs : EventArgs
{
	internal TeachingTipClosingEventArgs(TeachingTipCloseReason reason) => Reason = reason;
	public TeachingTipCloseReason Reason { get; }
	public bool Cancel { get; set; }
}

public sealed class TeachingTipClosedEventArgs : EventArgs
{
	internal TeachingTipClosedEventArgs(TeachingTipCloseReason reason) => Reason = reason;
	public TeachingTipCloseReason Reason { get; }
}

/// <summary>A tip that, while open, shows its title, subtitle, content and buttons in the window's popup layer.</summary>
public class TeachingTip : ContentControl
{
	public static DependencyProperty IsOpenProperty { get; } = DependencyProperty.Reg<TeachingTip, bool>(nameof(IsOpen), false, (d, e) => ((TeachingTip)d).OnIsOpenChanged((bool)e.NewValue!));
	public static DependencyProperty TitleProperty { get; } = DependencyProperty.Reg<TeachingTip, string>(nameof(Title), "");
	public static DependencyProperty SubtitleProperty { get; } = DependencyProperty.Reg<TeachingTip, string>(nameof(Subtitle), "");
	public static DependencyProperty TargetProperty { get; } = DependencyProperty.Reg<TeachingTip, FrameworkElement?>(nameof(Target));
	public static DependencyProperty ActionButtonContentProperty { get; } = DependencyProperty.Reg<TeachingTip, object?>(nameof(ActionButtonContent));
	public static DependencyProperty CloseButtonContentProperty { get; } = DependencyProperty.Reg<TeachingTip, object?>(nameof(CloseButtonContent));
	public static DependencyProperty ActionButtonCommandProperty { get; } = DependencyProperty.Reg<TeachingTip, ICommand?>(nameof(ActionButtonCommand));
	/// <summary>
	/// IsLightDismissEnabled and PreferredPlacement are only stored here: a tap outside never
	/// closes the tip and the placement is not used, while WinUI light-dismisses the tip when this
	/// is true and places it by PreferredPlacement.
	/// </summary>
	public static DependencyProperty IsLightDismissEnabledProperty { get; } = DependencyProperty.Reg<TeachingTip, bool>(nameof(IsLightDismissEnabled));
	public static DependencyProperty PreferredPlacementProperty { get; } = DependencyProperty.Reg<TeachingTip, TeachingTipPlacementMode>(nameof(PreferredPlacement));
	public static DependencyProperty HeroContentProperty { get; } = DependencyProperty.Reg<TeachingTip, UIElement?>(nameof(HeroContent));

	private Popup? _popup;

	public bool IsOpen { get => (bool)GetValue(IsOpenProperty)!; set => SetValue(IsOpenProperty, value); }
	public string Title { get => (string)GetValue(TitleProperty)!; set => SetValue(TitleProperty, value); }
	public string Subtitle { get => (string)GetValue(SubtitleProperty)!; set => SetValue(SubtitleProperty, value); }
	public FrameworkElement? Target { get => (FrameworkElement?)GetValue(TargetProperty); set => SetValue(TargetProperty, value); }
	public object? ActionButtonContent { get => GetValue(ActionButtonContentProperty); set => SetValue(ActionButtonContentProperty, value); }
	public object? CloseButtonContent { get => GetValue(CloseButtonContentProperty); set => SetValue(CloseButtonContentProperty, value); }
	public ICommand? ActionButtonCommand { get => (ICommand?)GetValue(ActionButtonCommandProperty); set => SetValue(ActionButtonCommandProperty, value); }
	public bool IsLightDismissEnabled { get => (bool)GetValue(IsLightDismissEnabledProperty)!; set => SetValue(IsLightDismissEnabledProperty, value); }
	public TeachingTipPlacementMode PreferredPlacement { get => (TeachingTipPlacementMode)GetValue(PreferredPlacementProperty)!; set => SetValue(PreferredPlacementProperty, value); }
	public UIElement? HeroContent { get => (UIElement?)GetValue(HeroContentProperty); set => SetValue(HeroContentProperty, value); }

	public event Windows.Foundation.TypedEventHandler<TeachingTip, object>? ActionButtonClick;
	public event Windows.Foundation.TypedEventHandler<TeachingTip, object>? CloseButtonClick;
	public event Windows.Foundation.TypedEventHandler<TeachingTip, TeachingTipClosingEventArgs>? Closing;
	public event Windows.Foundation.TypedEventHandler<TeachingTip, TeachingTipClosedEventArgs>? Closed;

	/// <summary>The panel shown in the popup layer while the tip is open.</summary>
	internal Panel? TipPanel => _popup?.Child as Panel;

	private void OnIsOpenChanged(bool isOpen)
	{
		if (isOpen)
		{
			var action = new Button { Name = "ActionButton", Content = ActionButtonContent, Visibility = ActionButtonContent is null ? Visibility.Collapsed : Visibility.Visible };
			action.Click += (_, _) =>
			{
				ActionButtonClick?.Invoke(this, this);
				// The command runs with a null parameter; WinUI passes
				// ActionButtonCommandParameter, which this stub does not have.
				if (ActionButtonCommand is { } command && command.CanExecute(null))
				{
					command.Execute(null);
				}
			};
			var close = new Button { Name = "CloseButton", Content = CloseButtonContent ?? "Close" };
			close.Click += (_, _) =>
			{
				CloseButtonClick?.Invoke(this, this);
				Close(TeachingTipCloseReason.CloseButton);
			};
			var panel = new StackPanel { DataContext = DataContext };
			panel.Children.Add(new TextBlock { Name = "TitleTextBlock", Text = Title });
			panel.Children.Add(new TextBlock { Name = "SubtitleTextBlock", Text = Subtitle });
			if (Content is not null)
			{
				panel.Children.Add(new ContentPresenter { Content = Content, ContentTemplate = ContentTemplate });
			}
			panel.Children.Add(action);
			panel.Children.Add(close);
			_popup = new Popup { Child = panel, PlacementTarget = Target ?? this, XamlRoot = XamlRoot ?? Target?.XamlRoot };
			_popup.IsOpen = true;
		}
		else if (_popup is { } popup)
		{
			// Closing is raised, but its Cancel is never read here or in Close, so a handler
			// cannot keep the tip open as it can in WinUI.
			Closing?.Invoke(this, new TeachingTipClosingEventArgs(TeachingTipCloseReason.Programmatic));
			_popup = null;
			popup.IsOpen = false;
			popup.Child = null;
			Closed?.Invoke(this, new TeachingTipClosedEventArgs(TeachingTipCloseReason.Programmatic));
		}
	}

	private void Close(TeachingTipCloseReason reason)
	{
		if (_popup is { } popup)
		{
			Closing?.Invoke(this, new TeachingTipClosingEventArgs(reason));
			_popup = null;
			popup.IsOpen = false;
			popup.Child = null;
			IsOpen = false;
			Closed?.Invoke(this, new TeachingTipClosedEventArgs(reason));
		}
	}
}

public enum ContentDialogButton { None, Primary, Secondary, Close }
public enum ContentDialogResult { None, Primary, Secondary }

/// <summary>A dialog shown in the window's popup layer until one of its buttons is clicked or it is hidden.</summary>
public class ContentDialog : ContentControl
{
	public static DependencyProperty TitleProperty { get; } = DependencyProperty.Reg<ContentDialog, object?>(nameof(Title));
	public static DependencyProperty PrimaryButtonTextProperty { get; } = DependencyProperty.Reg<ContentDialog, string>(nameof(PrimaryButtonText), "");
	public static DependencyProperty SecondaryButtonTextProperty { get; } = DependencyProperty.Reg<ContentDialog, string>(nameof(SecondaryButtonText), "");
	public static DependencyProperty CloseButtonTextProperty { get; } = DependencyProperty.Reg<ContentDialog, string>(nameof(CloseButtonText), "");
	public static DependencyProperty DefaultButtonProperty { get; } = DependencyProperty.Reg<ContentDialog, ContentDialogButton>(nameof(DefaultButton));
	public static DependencyProperty PrimaryButtonStyleProperty { get; } = DependencyProperty.Reg<ContentDialog, Style?>(nameof(PrimaryButtonStyle));
	public static DependencyProperty SecondaryButtonStyleProperty { get; } = DependencyProperty.Reg<ContentDialog, Style?>(nameof(SecondaryButtonStyle));

	private Popup? _popup;
	private TaskCompletionSource<ContentDialogResult>? _result;

	public object? Title { get => GetValue(TitleProperty); set => SetValue(TitleProperty, value); }
	public string PrimaryButtonText { get => (string)GetValue(PrimaryButtonTextProperty)!; set => SetValue(PrimaryButtonTextProperty, value); }
	public string SecondaryButtonText { get => (string)GetValue(SecondaryButtonTextProperty)!; set => SetValue(SecondaryButtonTextProperty, value); }
	public string CloseButtonText { get => (string)GetValue(CloseButtonTextProperty)!; set => SetValue(CloseButtonTextProperty, value); }
	public ContentDialogButton DefaultButton { get => (ContentDialogButton)GetValue(DefaultButtonProperty)!; set => SetValue(DefaultButtonProperty, value); }
	public Style? PrimaryButtonStyle { get => (Style?)GetValue(PrimaryButtonStyleProperty); set => SetValue(PrimaryButtonStyleProperty, value); }
	public Style? SecondaryButtonStyle { get => (Style?)GetValue(SecondaryButtonStyleProperty); set => SetValue(SecondaryButtonStyleProperty, value); }

	/// <summary>
	/// Nothing checks for a dialog that is already open, and no Opening or Opened event is raised;
	/// WinUI throws when a second ContentDialog is shown while one is open.
	/// </summary>
	public Task<ContentDialogResult> ShowAsync()
	{
		_result = new TaskCompletionSource<ContentDialogResult>();
		_popup = new Popup { Child = this, XamlRoot = XamlRoot ?? Window.Current?.XamlRoot };
		_popup.IsOpen = true;
		return _result.Task;
	}

	public void Hide() => Complete(ContentDialogResult.None);

	protected override void OnApplyTemplate()
	{
		base.OnApplyTemplate();
		Hook("PrimaryButton", ContentDialogResult.Primary);
		Hook("SecondaryButton", ContentDialogResult.Secondary);
		Hook("CloseButton", ContentDialogResult.None);

		void Hook(string part, ContentDialogResult result)
		{
			if (GetTemplateChild(part) is ButtonBase button)
			{
				button.Click += (_, _) => Complete(result);
			}
		}
	}

	/// <summary>
	/// All three buttons are added even when their text is empty, and DefaultButton is not used;
	/// WinUI's dialog hides a button whose text is empty.
	/// </summary>
	private protected override UIElement? CreateDefaultTemplateRoot()
	{
		var panel = new StackPanel();
		var content = new ContentPresenter();
		content.BindToOwner(this);
		panel.Children.Add(content);
		panel.Children.Add(new Button { Name = "PrimaryButton", Content = PrimaryButtonText });
		panel.Children.Add(new Button { Name = "SecondaryButton", Content = SecondaryButtonText });
		panel.Children.Add(new Button { Name = "CloseButton", Content = CloseButtonText });
		return panel;
	}

	private void Complete(ContentDialogResult result)
	{
		if (_popup is { } popup)
		{
			_popup = null;
			popup.IsOpen = false;
			popup.Child = null;
		}
		_result?.TrySetResult(result);
	}
}
