// Stand-in for Uno Platform's storyboards (Microsoft.UI.Xaml.Media.Animation), written from the calls in src/.
// There is no animation: Begin sets each timeline's end value on its target at once, Stop removes it.
using Microsoft.UI.Xaml.Data;

namespace Microsoft.UI.Xaml.Media.Animation;

public class Timeline : DependencyObject
{
	public static DependencyProperty DurationProperty { get; } = DependencyProperty.Register(nameof(Duration), typeof(Duration), typeof(Timeline), new PropertyMetadata(Duration.Automatic));
	public static DependencyProperty BeginTimeProperty { get; } = DependencyProperty.Register(nameof(BeginTime), typeof(TimeSpan?), typeof(Timeline), new PropertyMetadata(null));

	public Duration Duration { get => (Duration)GetValue(DurationProperty)!; set => SetValue(DurationProperty, value); }
	public TimeSpan? BeginTime { get => (TimeSpan?)GetValue(BeginTimeProperty); set => SetValue(BeginTimeProperty, value); }
	public bool AutoReverse { get; set; }
	public bool EnableDependentAnimation { get; set; }

	public event EventHandler<object?>? Completed;

	internal void RaiseCompleted() => Completed?.Invoke(this, null);

	/// <summary>The value this timeline leaves on its target, or <see cref="DependencyProperty.UnsetValue"/>.</summary>
	internal virtual object? EndValue => DependencyProperty.UnsetValue;
}

public sealed class TimelineCollection : List<Timeline>
{
}

public sealed class Storyboard : Timeline
{
	public static DependencyProperty TargetNameProperty { get; } = DependencyProperty.RegisterAttached("TargetName", typeof(string), typeof(Storyboard), new PropertyMetadata(null));
	public static DependencyProperty TargetPropertyProperty { get; } = DependencyProperty.RegisterAttached("TargetProperty", typeof(string), typeof(Storyboard), new PropertyMetadata(null));
	private static readonly DependencyProperty TargetProperty = DependencyProperty.RegisterAttached("Target", typeof(object), typeof(Storyboard), new PropertyMetadata(null));

	private readonly List<(DependencyObject target, DependencyProperty property)> _applied = new();
	private FrameworkElement? _scope;

	public TimelineCollection Children { get; } = new();

	public static void SetTargetName(Timeline element, string name) => element.SetValue(TargetNameProperty, name);
	public static string? GetTargetName(Timeline element) => (string?)element.GetValue(TargetNameProperty);
	public static void SetTargetProperty(Timeline element, string path) => element.SetValue(TargetPropertyProperty, path);
	public static string? GetTargetProperty(Timeline element) => (string?)element.GetValue(TargetPropertyProperty);
	public static void SetTarget(Timeline timeline, object target) => timeline.SetValue(TargetProperty, target);

	public void Begin() => Begin(_scope);

	/// <summary>
	/// Unlike Uno, which runs each animation over time, this stub ignores Duration, BeginTime,
	/// AutoReverse, From and easing. It writes each child's end value to its target at once and
	/// raises Completed synchronously before Begin returns.
	/// </summary>
	internal void Begin(FrameworkElement? scope)
	{
		Stop();
		_scope = scope;
		foreach (var timeline in Children)
		{
			var target = timeline.GetValue(TargetProperty) switch
			{
				ElementNameSubject subject => subject.ElementInstance,
				DependencyObject d => d,
				_ => null,
			} ?? (GetTargetName(timeline) is { } name ? scope?.FindName(name) : null);
			var value = timeline.EndValue;
			if (target is DependencyObject d2 && GetTargetProperty(timeline) is { } path && value != DependencyProperty.UnsetValue
				&& Markup.XamlReader.FindProperty(d2.GetType(), path.Trim('(', ')')) is { } property)
			{
				d2.SetAnimatedValue(property, value);
				_applied.Add((d2, property));
			}
		}
		RaiseCompleted();
	}

	public void Stop()
	{
		foreach (var (target, property) in _applied)
		{
			target.SetAnimatedValue(property, DependencyProperty.UnsetValue);
		}
		_applied.Clear();
	}

	/// <summary>
	/// This stub's body is empty. In Uno, SkipToFill advances the storyboard to the end of its
	/// active period. Here Begin has already left every end value in place.
	/// </summary>
	public void SkipToFill()
	{
	}
}

public sealed class DoubleAnimation : Timeline
{
	public static DependencyProperty FromProperty { get; } = DependencyProperty.Register(nameof(From), typeof(double?), typeof(DoubleAnimation), new PropertyMetadata(null));
	public static DependencyProperty ToProperty { get; } = DependencyProperty.Register(nameof(To), typeof(double?), typeof(DoubleAnimation), new PropertyMetadata(null));

	public double? From { get => (double?)GetValue(FromProperty); set => SetValue(FromProperty, value); }
	public double? To { get => (double?)GetValue(ToProperty); set => SetValue(ToProperty, value); }
	public EasingFunctionBase? EasingFunction { get; set; }

	internal override object? EndValue => To is { } to ? to : DependencyProperty.UnsetValue;
}

public class EasingFunctionBase : DependencyObject
{
}

public struct KeyTime
{
	public TimeSpan TimeSpan { get; set; }
	public static KeyTime FromTimeSpan(TimeSpan timeSpan) => new() { TimeSpan = timeSpan };
	public static implicit operator KeyTime(TimeSpan timeSpan) => FromTimeSpan(timeSpan);
}

public class ObjectKeyFrame : DependencyObject
{
	public static DependencyProperty ValueProperty { get; } = DependencyProperty.Register(nameof(Value), typeof(object), typeof(ObjectKeyFrame), new PropertyMetadata(null));
	public static DependencyProperty KeyTimeProperty { get; } = DependencyProperty.Register(nameof(KeyTime), typeof(KeyTime), typeof(ObjectKeyFrame), new PropertyMetadata(default(KeyTime)));

	public object? Value { get => GetValue(ValueProperty); set => SetValue(ValueProperty, value); }
	public KeyTime KeyTime { get => (KeyTime)GetValue(KeyTimeProperty)!; set => SetValue(KeyTimeProperty, value); }
}

public sealed class DiscreteObjectKeyFrame : ObjectKeyFrame
{
}

public sealed class ObjectKeyFrameCollection : List<ObjectKeyFrame>
{
}

public sealed class ObjectAnimationUsingKeyFrames : Timeline
{
	public ObjectKeyFrameCollection KeyFrames { get; } = new();

	internal override object? EndValue
		=> KeyFrames.OrderBy(k => k.KeyTime.TimeSpan).LastOrDefault() is { } last ? last.Value : DependencyProperty.UnsetValue;
}

public class Transition : DependencyObject
{
}

public sealed class TransitionCollection : List<Transition>
{
}
