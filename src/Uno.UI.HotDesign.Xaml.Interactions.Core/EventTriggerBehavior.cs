/*
 * Lets XAML run actions when an element raises a named event. On attach it looks up the event
 * named EventName on the element by reflection and subscribes a handler; each time the event
 * fires, every IAction in Actions runs in order; on detach the same handler is removed.
 */
using System.Reflection;
using Uno.UI.HotDesign.Xaml.Interactivity;

namespace Uno.UI.HotDesign.Xaml.Interactions.Core;

/// <summary>Runs its actions when the element raises the event named EventName.</summary>
[Microsoft.UI.Xaml.Markup.ContentProperty(Name = nameof(Actions))]
public sealed class EventTriggerBehavior : Behavior
{
	public static readonly DependencyProperty ActionsProperty =
		DependencyProperty.Register(nameof(Actions), typeof(ActionCollection), typeof(EventTriggerBehavior), new PropertyMetadata(null));

	/// <summary>
	/// Keeps the event and the exact delegate that was added, so OnDetaching removes that same
	/// handler; stays null when no event was found.
	/// </summary>
	private (EventInfo info, Delegate handler)? _subscription;

	public string EventName { get; set; } = "Loaded";

	public ActionCollection Actions
	{
		get
		{
			// Created on first read and stored in the property, so later reads and XAML content
			// return this same collection.
			if (GetValue(ActionsProperty) is not ActionCollection actions)
			{
				SetValue(ActionsProperty, actions = new ActionCollection());
			}
			return actions;
		}
	}

	protected override void OnAttached()
	{
		// When the element has no event named EventName, nothing is subscribed and the actions
		// never run.
		if (AssociatedObject?.GetType().GetEvent(EventName) is { EventHandlerType: { } handlerType } info)
		{
			// Binds the private OnEvent to the event's own handler type, whose two parameters must
			// be passable as object.
			var handler = Delegate.CreateDelegate(handlerType, this, typeof(EventTriggerBehavior).GetMethod(nameof(OnEvent), BindingFlags.Instance | BindingFlags.NonPublic)!);
			info.AddEventHandler(AssociatedObject, handler);
			_subscription = (info, handler);
		}
	}

	protected override void OnDetaching()
	{
		if (_subscription is var (info, handler))
		{
			info.RemoveEventHandler(AssociatedObject, handler);
			_subscription = null;
		}
	}

	private void OnEvent(object? sender, object? args)
	{
		foreach (var action in Actions.OfType<IAction>())
		{
			action.Execute(sender, args);
		}
	}
}
