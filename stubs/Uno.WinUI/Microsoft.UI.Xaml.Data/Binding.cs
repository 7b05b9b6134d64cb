// Stand-in for Uno Platform's data binding (Microsoft.UI.Xaml.Data), written from the calls in src/.
// A binding follows a dotted path from its source (the data context, a named element, the templated parent, itself or a given object)
// and updates its target when a property on the way changes (INotifyPropertyChanged or dependency property).
using System.ComponentModel;
using System.Reflection;

namespace Microsoft.UI.Xaml.Data;

public enum BindingMode { OneWay = 1, OneTime = 2, TwoWay = 3 }
public enum RelativeSourceMode { None, TemplatedParent, Self }
public enum UpdateSourceTrigger { Default, PropertyChanged, Explicit, LostFocus }

public interface IValueConverter
{
	object? Convert(object? value, Type targetType, object? parameter, string language);
	object? ConvertBack(object? value, Type targetType, object? parameter, string language);
}

public sealed class RelativeSource
{
	public RelativeSource() { }
	public RelativeSource(RelativeSourceMode mode) => Mode = mode;
	public RelativeSourceMode Mode { get; set; }
}

public class BindingBase : DependencyObject
{
}

public class Binding : BindingBase
{
	public PropertyPath? Path { get; set; }
	public BindingMode Mode { get; set; } = BindingMode.OneWay;
	public object? Source { get; set; }
	public object? ElementName { get; set; }
	public RelativeSource? RelativeSource { get; set; }
	public IValueConverter? Converter { get; set; }
	public object? ConverterParameter { get; set; }
	public string? ConverterLanguage { get; set; }
	public object? FallbackValue { get; set; }
	public object? TargetNullValue { get; set; }
	public UpdateSourceTrigger UpdateSourceTrigger { get; set; }
}

/// <summary>Uno's reference to a named element that may be created after the reference.</summary>
public sealed class ElementNameSubject
{
	private object? _instance;

	public ElementNameSubject() { }
	public ElementNameSubject(bool isRuntimeBound, string name) => Name = name;

	public string? Name { get; }

	public object? ElementInstance
	{
		get => _instance;
		set
		{
			_instance = value;
			ElementInstanceChanged?.Invoke(this, value);
		}
	}

	public event EventHandler<object?>? ElementInstanceChanged;
}

public sealed class BindingExpression
{
	private readonly DependencyObject _target;
	private readonly DependencyProperty _property;
	private readonly List<Action> _unsubscribe = new();
	private ElementNameSubject? _subject;

	internal BindingExpression(DependencyObject target, DependencyProperty property, Binding binding)
		=> (_target, _property, ParentBinding) = (target, property, binding);

	public Binding ParentBinding { get; }
	public object? DataItem { get; private set; }
	internal bool IsUpdatingTarget { get; private set; }

	private FrameworkElement? ContextElement => _target as FrameworkElement ?? _target.ContextElement;

	private object? ResolveSource()
	{
		var binding = ParentBinding;
		if (binding.Source is { } source)
		{
			return source;
		}
		if (binding.ElementName is { } elementName)
		{
			if (elementName is ElementNameSubject subject)
			{
				if (_subject is null)
				{
					_subject = subject;
					subject.ElementInstanceChanged += (_, _) => Refresh();
				}
				return subject.ElementInstance;
			}
			return ContextElement?.FindName(elementName.ToString()!);
		}
		return binding.RelativeSource?.Mode switch
		{
			RelativeSourceMode.Self => _target,
			RelativeSourceMode.TemplatedParent => ContextElement?.TemplatedParent,
			_ => _property == FrameworkElement.DataContextProperty
				? (ContextElement?.VisualParent as FrameworkElement)?.DataContext
				: ContextElement?.DataContext,
		};
	}

	/// <summary>Reads the value at the end of the path and sets it on the target.</summary>
	internal void Refresh()
	{
		Detach();
		var value = ResolveSource();
		DataItem = value;
		// The path is split only at dots and each part is read as a plain member name, so an
		// indexer such as Items[0] or an attached path such as (Grid.Row), which WinUI bindings
		// follow, finds no member and gives the fallback value.
		var segments = ParentBinding.Path?.Path is { Length: > 0 } path ? path.Split('.') : [];
		var found = value is not null;
		foreach (var segment in segments)
		{
			if (value is null)
			{
				found = false;
				break;
			}
			Subscribe(value, segment);
			found = TryGetMember(value, segment, out value);
			if (!found)
			{
				break;
			}
		}
		object? result;
		if (!found)
		{
			result = ParentBinding.FallbackValue ?? DependencyProperty.UnsetValue;
		}
		else
		{
			result = ParentBinding.Converter is { } converter
				? converter.Convert(value, _property.Type, ParentBinding.ConverterParameter, ParentBinding.ConverterLanguage ?? "")
				: value;
			if (result is null && ParentBinding.TargetNullValue is { } nullValue)
			{
				result = nullValue;
			}
		}
		IsUpdatingTarget = true;
		try
		{
			_target.SetValueFromBinding(_property, result);
		}
		finally
		{
			IsUpdatingTarget = false;
		}
	}

	/// <summary>Writes <paramref name="value"/> back to the end of the path (two-way bindings).</summary>
	internal void UpdateSource(object? value)
	{
		var segments = ParentBinding.Path?.Path is { Length: > 0 } path ? path.Split('.') : [];
		if (segments.Length == 0)
		{
			return;
		}
		var owner = ResolveSource();
		foreach (var segment in segments[..^1])
		{
			if (owner is null || !TryGetMember(owner, segment, out owner))
			{
				return;
			}
		}
		if (owner is null)
		{
			return;
		}
		var name = segments[^1];
		if (ParentBinding.Converter is { } converter)
		{
			// ConvertBack is told the target type is object, where WinUI passes the type of the
			// source property.
			value = converter.ConvertBack(value, typeof(object), ParentBinding.ConverterParameter, ParentBinding.ConverterLanguage ?? "");
		}
		if (owner is DependencyObject d && Markup.XamlReader.FindProperty(d.GetType(), name) is { } dp)
		{
			d.SetValue(dp, value);
		}
		else if (owner.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance) is { CanWrite: true } property)
		{
			property.SetValue(owner, Markup.XamlBindingHelper.ConvertValue(property.PropertyType, value));
		}
	}

	private static bool TryGetMember(object owner, string name, out object? value)
	{
		if (owner is DependencyObject d && Markup.XamlReader.FindProperty(d.GetType(), name) is { } dp)
		{
			value = d.GetValue(dp);
			return true;
		}
		if (owner.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.FlattenHierarchy) is { } property)
		{
			value = property.GetValue(owner);
			return true;
		}
		value = null;
		return false;
	}

	private void Subscribe(object owner, string name)
	{
		if (owner is DependencyObject d && Markup.XamlReader.FindProperty(d.GetType(), name) is { } dp)
		{
			var token = d.RegisterPropertyChangedCallback(dp, (_, _) => Refresh());
			_unsubscribe.Add(() => d.UnregisterPropertyChangedCallback(dp, token));
		}
		else if (owner is INotifyPropertyChanged notifier)
		{
			PropertyChangedEventHandler handler = (_, e) =>
			{
				if (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == name)
				{
					Refresh();
				}
			};
			notifier.PropertyChanged += handler;
			_unsubscribe.Add(() => notifier.PropertyChanged -= handler);
		}
	}

	internal void Detach()
	{
		foreach (var unsubscribe in _unsubscribe)
		{
			unsubscribe();
		}
		_unsubscribe.Clear();
	}

	public void UpdateSource() => UpdateSource(_target.GetValue(_property));
}

[AttributeUsage(AttributeTargets.Class)]
public sealed class BindableAttribute : Attribute
{
}

public static class BindingOperations
{
	public static void SetBinding(DependencyObject target, DependencyProperty dp, BindingBase binding) => target.SetBinding(dp, binding);
}
