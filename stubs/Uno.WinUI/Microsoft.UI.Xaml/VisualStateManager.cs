// Stand-in for Uno Platform's visual states (VisualStateManager, VisualStateGroup, VisualState, state triggers), written from the calls in src/.
// Going to a state applies its setters and the end values of its storyboard at once (there is no animation); each group records its current state.
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Animation;

namespace Microsoft.UI.Xaml;

public class VisualStateManager : DependencyObject
{
	public static DependencyProperty VisualStateGroupsProperty { get; } = DependencyProperty.RegisterAttached("VisualStateGroups", typeof(IList<VisualStateGroup>), typeof(VisualStateManager), new PropertyMetadata(null, OnGroupsChanged));

	public static IList<VisualStateGroup> GetVisualStateGroups(FrameworkElement obj)
	{
		if (obj.GetValue(VisualStateGroupsProperty) is not IList<VisualStateGroup> groups)
		{
			groups = new GroupCollection(obj);
			obj.SetValue(VisualStateGroupsProperty, groups);
		}
		return groups;
	}

	/// <summary>The groups of an element, each joining it as it is added (its triggers read the element's data context).</summary>
	private sealed class GroupCollection(FrameworkElement owner) : System.Collections.ObjectModel.Collection<VisualStateGroup>
	{
		protected override void InsertItem(int index, VisualStateGroup item)
		{
			base.InsertItem(index, item);
			item.Attach(owner);
		}
	}

	public static void SetVisualStateGroups(DependencyObject obj, IList<VisualStateGroup> value) => obj.SetValue(VisualStateGroupsProperty, value);

	private static void OnGroupsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
	{
		if (d is FrameworkElement owner && e.NewValue is IList<VisualStateGroup> groups)
		{
			foreach (var group in groups)
			{
				group.Attach(owner);
			}
		}
	}

	/// <summary>Moves <paramref name="control"/> to the state named <paramref name="stateName"/> of its template's groups.</summary>
	public static bool GoToState(Control control, string stateName, bool useTransitions)
	{
		foreach (var root in StateRoots(control))
		{
			if (root.GetValue(VisualStateGroupsProperty) is not IList<VisualStateGroup> groups)
			{
				continue;
			}
			foreach (var g in groups.Where(g => g.Owner != root))
			{
				g.Attach(root);
			}
			if (groups.FirstOrDefault(g => g.States.Any(s => s.Name == stateName)) is { } group)
			{
				group.GoTo(group.States.First(s => s.Name == stateName), useTransitions);
				return true;
			}
		}
		return false;
	}

	private static IEnumerable<FrameworkElement> StateRoots(Control control)
	{
		if (control.TemplateRoot is FrameworkElement templateRoot)
		{
			yield return templateRoot;
		}
		yield return control;
		if (control is UserControl { Content: FrameworkElement content })
		{
			yield return content;
		}
	}
}

public sealed class VisualStateGroup : DependencyObject
{
	private FrameworkElement? _owner;

	public string Name { get; set; } = "";
	public IList<VisualState> States { get; } = new List<VisualState>();
	/// <summary>
	/// Transitions are stored but GoTo never reads them, so no transition storyboard runs on a
	/// state change. In Uno, the matching VisualTransition plays when useTransitions is true.
	/// </summary>
	public IList<VisualTransition> Transitions { get; } = new List<VisualTransition>();
	public VisualState? CurrentState { get; private set; }

	public event VisualStateChangedEventHandler? CurrentStateChanging;
	public event VisualStateChangedEventHandler? CurrentStateChanged;

	internal FrameworkElement? Owner => _owner;

	internal void Attach(FrameworkElement owner)
	{
		_owner = owner;
		foreach (var state in States)
		{
			state.Materialize();
			foreach (var trigger in state.StateTriggers)
			{
				trigger.Owner = this;
				owner.AddBindingDependent(trigger);
			}
			// A setter's bound value (e.g. a column width bound to the view model) is evaluated against the owner's data context.
			foreach (var setter in state.Setters.OfType<Setter>().Where(s => s.Bindings.Any()))
			{
				owner.AddBindingDependent(setter);
			}
		}
		EvaluateTriggers();
	}

	internal void EvaluateTriggers()
	{
		var active = States.FirstOrDefault(s => s.StateTriggers.Any(t => t.IsTriggerActive));
		if (_owner is not null && active is not null && active != CurrentState)
		{
			GoTo(active, false);
		}
		else if (_owner is not null && active is null && CurrentState is { StateTriggers.Count: > 0 } triggered)
		{
			// No trigger holds any more: the values the triggered state set are taken back.
			triggered.Unapply(_owner);
			CurrentState = null;
		}
	}

	internal void GoTo(VisualState state, bool useTransitions)
	{
		var previous = CurrentState;
		if (previous == state)
		{
			return;
		}
		CurrentStateChanging?.Invoke(this, new VisualStateChangedEventArgs(previous, state));
		if (previous is not null)
		{
			previous.Unapply(_owner);
		}
		CurrentState = state;
		state.Apply(_owner);
		CurrentStateChanged?.Invoke(this, new VisualStateChangedEventArgs(previous, state));
	}
}

public sealed class VisualStateChangedEventArgs : RoutedEventArgs
{
	internal VisualStateChangedEventArgs(VisualState? oldState, VisualState newState) => (OldState, NewState) = (oldState, newState);
	public VisualState? OldState { get; }
	public VisualState NewState { get; }
}

public delegate void VisualStateChangedEventHandler(object sender, VisualStateChangedEventArgs e);

public sealed class VisualState : DependencyObject
{
	private readonly List<(DependencyObject target, DependencyProperty property, Setter setter, Action update)> _applied = new();

	public string Name { get; set; } = "";
	public SetterBaseCollection Setters { get; } = new();
	public IList<StateTriggerBase> StateTriggers { get; } = new List<StateTriggerBase>();
	public Storyboard? Storyboard { get; set; }

	/// <summary>The generated code that fills the state, run the first time the state is needed.</summary>
	internal Action? LazyBuilder { get; set; }

	internal void Materialize()
	{
		if (LazyBuilder is { } builder)
		{
			LazyBuilder = null;
			builder();
		}
	}

	internal void Apply(FrameworkElement? scope)
	{
		foreach (var setter in Setters.OfType<Setter>())
		{
			if (setter.Target?.Resolve(scope) is var (target, property))
			{
				void Update() => target.SetAnimatedValue(property, setter.Value);
				Update();
				setter.ValueChanged += Update;
				_applied.Add((target, property, setter, Update));
			}
		}
		Storyboard?.Begin(scope);
	}

	internal void Unapply(FrameworkElement? scope)
	{
		foreach (var (target, property, setter, update) in _applied)
		{
			setter.ValueChanged -= update;
			target.SetAnimatedValue(property, DependencyProperty.UnsetValue);
		}
		_applied.Clear();
		Storyboard?.Stop();
	}
}

public sealed class VisualTransition : DependencyObject
{
	public string From { get; set; } = "";
	public string To { get; set; } = "";
	public Duration GeneratedDuration { get; set; }
	public Storyboard? Storyboard { get; set; }
	internal Action? LazyBuilder { get; set; }
}

public class StateTriggerBase : DependencyObject
{
	private bool _active;

	internal VisualStateGroup? Owner { get; set; }
	internal bool IsTriggerActive => _active;

	protected void SetActive(bool isActive)
	{
		_active = isActive;
		Owner?.EvaluateTriggers();
	}
}

public class StateTrigger : StateTriggerBase
{
	public static DependencyProperty IsActiveProperty { get; } = DependencyProperty.Register(nameof(IsActive), typeof(bool), typeof(StateTrigger), new PropertyMetadata(false, (d, e) => ((StateTrigger)d).SetActive((bool)e.NewValue!)));

	public bool IsActive { get => (bool)GetValue(IsActiveProperty)!; set => SetValue(IsActiveProperty, value); }
}

public class AdaptiveTrigger : StateTriggerBase
{
	/// <summary>
	/// These thresholds are only stored: nothing compares them with the window size and SetActive
	/// is never called, so this trigger never becomes active. In Uno, an AdaptiveTrigger activates
	/// once the window is at least this wide and tall.
	/// </summary>
	public double MinWindowWidth { get; set; }
	public double MinWindowHeight { get; set; }
}
