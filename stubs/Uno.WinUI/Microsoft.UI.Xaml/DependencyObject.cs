// Stand-in for Uno Platform's dependency property system (Microsoft.UI.Xaml.DependencyObject and friends), written from the calls in src/.
using System.Reflection;
using System.Runtime.CompilerServices;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml.Data;

namespace Microsoft.UI.Xaml;

public delegate void PropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e);
public delegate void DependencyPropertyChangedCallback(DependencyObject sender, DependencyProperty dp);
public delegate object CreateDefaultValueCallback();

public sealed class DependencyPropertyChangedEventArgs : EventArgs
{
	internal DependencyPropertyChangedEventArgs(DependencyProperty property, object? oldValue, object? newValue)
		=> (Property, OldValue, NewValue) = (property, oldValue, newValue);

	public DependencyProperty Property { get; }
	public object? OldValue { get; }
	public object? NewValue { get; }
}

public class PropertyMetadata
{
	private readonly CreateDefaultValueCallback? _create;

	public PropertyMetadata(object? defaultValue) => DefaultValue = defaultValue;
	public PropertyMetadata(object? defaultValue, PropertyChangedCallback? propertyChangedCallback)
		=> (DefaultValue, PropertyChangedCallback) = (defaultValue, propertyChangedCallback);
	private PropertyMetadata(CreateDefaultValueCallback create, PropertyChangedCallback? callback)
		=> (_create, PropertyChangedCallback) = (create, callback);

	public static PropertyMetadata Create(object? defaultValue) => new(defaultValue);
	public static PropertyMetadata Create(object? defaultValue, PropertyChangedCallback? callback) => new(defaultValue, callback);
	public static PropertyMetadata Create(CreateDefaultValueCallback create) => new(create, null);
	public static PropertyMetadata Create(CreateDefaultValueCallback create, PropertyChangedCallback? callback) => new(create, callback);

	public object? DefaultValue { get; }
	public PropertyChangedCallback? PropertyChangedCallback { get; }
	internal object? CreateDefault() => _create is { } c ? c() : DefaultValue;
}

/// <summary>A registered property: its name, type, owner, default value and change callback.</summary>
public sealed class DependencyProperty
{
	private static readonly List<DependencyProperty> _all = new();

	public static readonly object UnsetValue = new UnsetValueMarker();

	private DependencyProperty(string name, Type propertyType, Type ownerType, PropertyMetadata? metadata, bool attached)
	{
		Name = name;
		Type = propertyType;
		OwnerType = ownerType;
		Metadata = metadata ?? new PropertyMetadata(null);
		IsAttached = attached;
		lock (_all)
		{
			_all.Add(this);
		}
	}

	internal string Name { get; }
	internal Type Type { get; }
	internal Type OwnerType { get; }
	internal bool IsAttached { get; }
	internal bool Inherits { get; init; }
	internal PropertyMetadata Metadata { get; }

	public static DependencyProperty Register(string name, Type propertyType, Type ownerType, PropertyMetadata? typeMetadata)
		=> new(name, propertyType, ownerType, typeMetadata, attached: false);

	public static DependencyProperty RegisterAttached(string name, Type propertyType, Type ownerType, PropertyMetadata? defaultMetadata)
		=> new(name, propertyType, ownerType, defaultMetadata, attached: true);

	/// <summary>Shorthand for the stand-in's own registrations.</summary>
	internal static DependencyProperty Reg<TOwner, TValue>(string name, TValue defaultValue = default!, PropertyChangedCallback? changed = null)
		=> Register(name, typeof(TValue), typeof(TOwner), new PropertyMetadata(defaultValue, changed));

	internal static DependencyProperty RegAttached<TOwner, TValue>(string name, TValue defaultValue = default!, PropertyChangedCallback? changed = null)
		=> RegisterAttached(name, typeof(TValue), typeof(TOwner), new PropertyMetadata(defaultValue, changed));

	internal static DependencyProperty RegisterInherited(string name, Type propertyType, Type ownerType, PropertyMetadata? metadata)
		=> new(name, propertyType, ownerType, metadata, attached: false) { Inherits = true };

	public PropertyMetadata GetMetadata(Type forType) => Metadata;

	internal object? GetDefaultValue()
		=> Metadata.CreateDefault() is { } value
			? value
			: Type.IsValueType && Nullable.GetUnderlyingType(Type) is null ? Activator.CreateInstance(Type) : null;

	/// <summary>Finds the property named <paramref name="name"/> declared by <paramref name="type"/> or one of its base types.</summary>
	internal static DependencyProperty? Find(Type type, string name)
	{
		for (var t = type; t is not null; t = t.BaseType)
		{
			RuntimeHelpers.RunClassConstructor(t.TypeHandle);
			if (t.GetField(name + "Property", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static)?.GetValue(null) is DependencyProperty field)
			{
				return field;
			}
			if (t.GetProperty(name + "Property", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static)?.GetValue(null) is DependencyProperty prop)
			{
				return prop;
			}
		}
		return null;
	}

	public override string ToString() => $"{OwnerType.Name}.{Name}";

	private sealed class UnsetValueMarker
	{
		public override string ToString() => "{UnsetValue}";
	}
}

/// <summary>The base of every object with dependency properties.</summary>
public class DependencyObject
{
	private readonly Dictionary<DependencyProperty, object?> _local = new();
	private readonly Dictionary<DependencyProperty, object?> _styled = new();
	private readonly Dictionary<DependencyProperty, object?> _animated = new();
	private readonly Dictionary<DependencyProperty, BindingExpression> _bindings = new();
	private List<(long token, DependencyProperty dp, DependencyPropertyChangedCallback callback)>? _callbacks;
	private static long _nextToken;

	/// <summary>
	/// This gives the queue of the calling thread, unlike WinUI, where it is the queue of the
	/// thread the object was created on.
	/// </summary>
	public DispatcherQueue DispatcherQueue => DispatcherQueue.GetForCurrentThread();

	/// <summary>For an object that is not an element, the element whose data context its bindings use.</summary>
	internal FrameworkElement? ContextElement { get; set; }

	/// <summary>The parent that values are inherited from (the visual parent for elements).</summary>
	internal virtual DependencyObject? InheritanceParent => null;

	public object? GetValue(DependencyProperty dp)
	{
		if (_animated.TryGetValue(dp, out var animated))
		{
			return animated;
		}
		return GetAnimationBaseValue(dp);
	}

	public object? GetAnimationBaseValue(DependencyProperty dp)
	{
		if (_local.TryGetValue(dp, out var local))
		{
			return local;
		}
		if (_styled.TryGetValue(dp, out var styled))
		{
			return styled;
		}
		if (dp.Inherits && InheritanceParent is { } parent)
		{
			return parent.GetValue(dp);
		}
		return GetDefaultValue(dp);
	}

	private object? GetDefaultValue(DependencyProperty dp)
	{
		if (_defaults?.TryGetValue(dp, out var value) == true)
		{
			return value;
		}
		value = dp.GetDefaultValue();
		if (value is DependencyObject or System.Collections.IList)
		{
			// A default created for this owner (e.g. a collection) stays the same instance.
			(_defaults ??= new())[dp] = value;
		}
		return value;
	}
	private Dictionary<DependencyProperty, object?>? _defaults;

	public void SetValue(DependencyProperty dp, object? value)
	{
		if (value == DependencyProperty.UnsetValue)
		{
			ClearValue(dp);
			return;
		}
		if (value is BindingBase binding && !typeof(BindingBase).IsAssignableFrom(dp.Type))
		{
			SetBinding(dp, binding);
			return;
		}
		if (_bindings.TryGetValue(dp, out var expression) && !expression.IsUpdatingTarget)
		{
			if (expression.ParentBinding.Mode == BindingMode.TwoWay)
			{
				var oldTwoWay = GetValue(dp);
				_local[dp] = Coerce(dp, value);
				expression.UpdateSource(value);
				RaiseIfChanged(dp, oldTwoWay);
				return;
			}
			_bindings.Remove(dp);
			expression.Detach();
		}
		var old = GetValue(dp);
		_local[dp] = Coerce(dp, value);
		RaiseIfChanged(dp, old);
	}

	public void ClearValue(DependencyProperty dp)
	{
		if (_bindings.Remove(dp, out var expression))
		{
			expression.Detach();
		}
		var old = GetValue(dp);
		if (_local.Remove(dp))
		{
			RaiseIfChanged(dp, old);
		}
	}

	public object? ReadLocalValue(DependencyProperty dp)
		=> _bindings.TryGetValue(dp, out var binding)
			? binding
			: _local.TryGetValue(dp, out var value) ? value : DependencyProperty.UnsetValue;

	public long RegisterPropertyChangedCallback(DependencyProperty dp, DependencyPropertyChangedCallback callback)
	{
		var token = Interlocked.Increment(ref _nextToken);
		(_callbacks ??= new()).Add((token, dp, callback));
		return token;
	}

	public void UnregisterPropertyChangedCallback(DependencyProperty dp, long token)
		=> _callbacks?.RemoveAll(c => c.token == token);

	internal void SetStyleValue(DependencyProperty dp, object? value) => SetLayerValue(_styled, dp, value);

	internal void SetAnimatedValue(DependencyProperty dp, object? value) => SetLayerValue(_animated, dp, value);

	private void SetLayerValue(Dictionary<DependencyProperty, object?> layer, DependencyProperty dp, object? value)
	{
		var old = GetValue(dp);
		if (value == DependencyProperty.UnsetValue)
		{
			layer.Remove(dp);
		}
		else
		{
			layer[dp] = Coerce(dp, value);
		}
		RaiseIfChanged(dp, old);
	}

	internal bool HasLocalValue(DependencyProperty dp) => _local.ContainsKey(dp) || _bindings.ContainsKey(dp);

	internal bool HasStyleValue(DependencyProperty dp) => _styled.ContainsKey(dp);

	internal IEnumerable<DependencyProperty> LocallySetProperties => _local.Keys.Concat(_bindings.Keys).Distinct().ToArray();

	public void SetBinding(DependencyProperty dp, BindingBase binding)
	{
		if (_bindings.Remove(dp, out var previous))
		{
			previous.Detach();
		}
		var expression = new BindingExpression(this, dp, (Binding)binding);
		_bindings[dp] = expression;
		expression.Refresh();
	}

	/// <summary>Binds the dependency property named <paramref name="propertyName"/> of this object.</summary>
	public void SetBinding(string propertyName, BindingBase binding)
		=> SetBinding(Markup.XamlReader.FindProperty(GetType(), propertyName) ?? throw new ArgumentException($"{GetType().Name} has no property {propertyName}.", nameof(propertyName)), binding);

	internal BindingExpression? GetBindingExpression(DependencyProperty dp) => _bindings.GetValueOrDefault(dp);

	internal IEnumerable<BindingExpression> Bindings => _bindings.Values.ToArray();

	internal void SetValueFromBinding(DependencyProperty dp, object? value)
	{
		var old = GetValue(dp);
		if (value == DependencyProperty.UnsetValue)
		{
			_local.Remove(dp);
		}
		else
		{
			_local[dp] = Coerce(dp, value);
		}
		RaiseIfChanged(dp, old);
	}

	/// <summary>
	/// Unlike WinUI, which rejects a value of the wrong type, such a value is converted here
	/// through XamlBindingHelper.ConvertValue, and null on a non-nullable value type becomes the
	/// registered default, e.g. null on a property registered with 1.0 stores 1.0.
	/// </summary>
	private static object? Coerce(DependencyProperty dp, object? value)
		=> value is null ? (dp.Type.IsValueType && Nullable.GetUnderlyingType(dp.Type) is null ? dp.Metadata.DefaultValue : null) // null is the default of a value type
			: dp.Type.IsInstanceOfType(value) ? value : Markup.XamlBindingHelper.ConvertValue(dp.Type, value);

	internal void RaiseIfChanged(DependencyProperty dp, object? oldValue)
	{
		var newValue = GetValue(dp);
		if (Equals(oldValue, newValue))
		{
			return;
		}
		RaisePropertyChanged(dp, oldValue, newValue);
	}

	internal void RaisePropertyChanged(DependencyProperty dp, object? oldValue, object? newValue)
	{
		var args = new DependencyPropertyChangedEventArgs(dp, oldValue, newValue);
		OnPropertyChanged(args);
		dp.Metadata.PropertyChangedCallback?.Invoke(this, args);
		if (_callbacks is { } callbacks)
		{
			foreach (var c in callbacks.Where(c => c.dp == dp).ToArray())
			{
				c.callback(this, dp);
			}
		}
		if (dp.Inherits)
		{
			foreach (var child in InheritanceChildren)
			{
				if (!child.HasLocalValue(dp) && !child._styled.ContainsKey(dp))
				{
					child.RaisePropertyChanged(dp, oldValue, newValue);
				}
				else if (dp == FrameworkElement.DataContextProperty && child._bindings.TryGetValue(dp, out var binding))
				{
					binding.Refresh(); // a data context bound to a path of its parent's follows it
				}
			}
		}
	}

	/// <summary>The objects that inherit values from this one.</summary>
	internal virtual IEnumerable<DependencyObject> InheritanceChildren => Array.Empty<DependencyObject>();

	/// <summary>Called for every change of an effective value, before the metadata callback.</summary>
	internal virtual void OnPropertyChanged(DependencyPropertyChangedEventArgs args)
	{
	}
}
