/*
 * Behavior that moves the nearest Control at or above its attached element into a named visual
 * state. Once the element is loaded, it walks up the visual tree to find that control. If IsActive
 * is already true at that point, it enters StateName without transitions; if IsActive is switched
 * to true later, the state is entered with transitions.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Uno.UI.HotDesign.Xaml.Interactivity;

namespace Uno.UI.HotDesign.Client;
internal class ChangeStateBehavior : Behavior<FrameworkElement>
{
	private Control? _rootControl;

	public bool IsActive
	{
		get => (bool)GetValue(IsActiveProperty);
		set => SetValue(IsActiveProperty, value);
	}

	public static readonly DependencyProperty IsActiveProperty =
		DependencyProperty.Register(nameof(IsActive), typeof(bool), typeof(ChangeStateBehavior), new PropertyMetadata(false, IsActiveChanged));

	private static void IsActiveChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs args)
	{
		if (dependencyObject is ChangeStateBehavior behavior)
		{
			// Setting IsActive to false does nothing. If the control has not been found yet, the
			// state is applied later by FindRootControl.
			if (behavior._rootControl is not null && args.NewValue is bool && (bool)args.NewValue)
			{
				VisualStateManager.GoToState(behavior._rootControl, behavior.StateName, true);
			}
		}
	}

	public string StateName
	{
		get => (string)GetValue(StateNameProperty);
		set => SetValue(StateNameProperty, value);
	}

	/// <summary>
	/// Changing StateName alone does not move the control to a new state; only IsActive becoming
	/// true or the root search does.
	/// </summary>
	public static readonly DependencyProperty StateNameProperty =
		DependencyProperty.Register(nameof(StateName), typeof(string), typeof(ChangeStateBehavior), new PropertyMetadata(null));

	protected override void OnAttached()
	{
		base.OnAttached();

		if (AssociatedObject != null)
		{
			if (AssociatedObject.IsLoaded)
			{
				FindRootControl();
			}
			else
			{
				// An element that is not loaded may not be in the visual tree yet, so the search
				// waits for the first Loaded event and then unsubscribes.
				AssociatedObject.Loaded += OnAssociatedObjectLoaded;
			}
		}
	}

	private void OnAssociatedObjectLoaded(object sender, RoutedEventArgs e)
	{
		AssociatedObject.Loaded -= OnAssociatedObjectLoaded;
		FindRootControl();
	}

	private void FindRootControl()
	{
		// The search starts at the attached element itself, so a Control it is attached to is its
		// own root. If no Control is found, _rootControl ends as null and IsActive changes are
		// ignored.
		for (DependencyObject? current = AssociatedObject; current is not null; current = VisualTreeHelper.GetParent(current))
		{
			_rootControl = current as Control;

			if (_rootControl is not null)
			{
				if (IsActive)
				{
					_ = VisualStateManager.GoToState(_rootControl, StateName, false);
				}
				break;
			}
		}
	}
}
