// Stand-in for Uno Platform's styles, setters and resource dictionaries (Microsoft.UI.Xaml), written from the calls in src/.
using System.Collections;
using Microsoft.UI.Xaml.Data;

namespace Microsoft.UI.Xaml;

public class SetterBase : DependencyObject
{
	public bool IsSealed { get; internal set; }
}

public sealed class SetterBaseCollection : DependencyObjectCollection<SetterBase>
{
	public bool IsSealed { get; internal set; }
}

public sealed class PropertyPath
{
	public PropertyPath(string path) => Path = path;
	public string Path { get; }
	public static implicit operator PropertyPath(string path) => new(path);
	public override string ToString() => Path;
}

/// <summary>The element and property a visual-state setter targets.</summary>
public sealed class TargetPropertyPath
{
	public TargetPropertyPath() { }
	public TargetPropertyPath(object target, PropertyPath path) => (Target, Path) = (target, path);
	public TargetPropertyPath(object target, string path) : this(target, new PropertyPath(path)) { }
	public TargetPropertyPath(DependencyProperty property) => Property = property;

	public object? Target { get; set; }
	public PropertyPath? Path { get; set; }
	internal DependencyProperty? Property { get; }

	/// <summary>The element and property this path designates, the target being resolved in <paramref name="scope"/> when it is a name.</summary>
	internal (DependencyObject target, DependencyProperty property)? Resolve(FrameworkElement? scope)
	{
		var target = Target switch
		{
			ElementNameSubject subject => subject.ElementInstance as DependencyObject,
			string name => scope?.FindName(name) as DependencyObject,
			DependencyObject d => d,
			_ => null,
		};
		target ??= Target is null ? scope : null; // no target: the scope itself; a named target not there: nothing
		if (target is null)
		{
			return null;
		}
		var property = Property;
		if (property is null && Path?.Path is { } path)
		{
			property = Markup.XamlReader.FindProperty(target.GetType(), path.Trim('(', ')'));
		}
		return property is null ? null : (target, property);
	}
}

public sealed class Setter : SetterBase
{
	public static DependencyProperty ValueProperty { get; } = DependencyProperty.Register(nameof(Value), typeof(object), typeof(Setter), new PropertyMetadata(null, (d, _) => ((Setter)d).ValueChanged?.Invoke()));

	/// <summary>Raised when the value changes (a bound value follows its source while its visual state is applied).</summary>
	internal event Action? ValueChanged;

	public Setter() { }
	public Setter(DependencyProperty targetProperty, object? value) => (Property, Value) = (targetProperty, value);

	public DependencyProperty? Property { get; set; }
	public TargetPropertyPath? Target { get; set; }
	public object? Value { get => GetValue(ValueProperty); set => SetValue(ValueProperty, value); }

	/// <summary>The theme resource the value comes from (set by generated code).</summary>
	internal string? ThemeResourceKey { get; set; }
}

public class Style : DependencyObject
{
	private static readonly Dictionary<Type, (Uno.UI.IXamlResourceDictionaryProvider provider, bool isUiaFrameworkStyle)> _defaultStyles = new();

	public Style() { }
	public Style(Type targetType) => TargetType = targetType;

	public Type? TargetType { get; set; }
	public Style? BasedOn { get; set; }
	public SetterBaseCollection Setters { get; } = new();
	public bool IsSealed { get; private set; }

	/// <summary>
	/// Only the flag is set here; TargetType and the setters stay writable. In WinUI, a sealed
	/// style's TargetType and Setters can no longer be changed.
	/// </summary>
	public void Seal() => IsSealed = true;

	/// <summary>Registers the dictionary that holds the default style of <paramref name="type"/> (the generated themes call this).</summary>
	public static void RegisterDefaultStyleForType(Type type, Uno.UI.IXamlResourceDictionaryProvider dictionaryProvider, bool isUiaFrameworkStyle)
	{
		lock (_defaultStyles)
		{
			_defaultStyles[type] = (dictionaryProvider, isUiaFrameworkStyle);
		}
	}

	private static readonly HashSet<System.Reflection.Assembly> _initializedAssemblies = new();

	/// <summary>Runs what an app's generated code runs for the libraries it references: the GlobalStaticResources classes of <paramref name="assembly"/>.</summary>
	private static void InitializeResources(System.Reflection.Assembly assembly)
	{
		lock (_initializedAssemblies)
		{
			if (!_initializedAssemblies.Add(assembly))
			{
				return;
			}
		}
		var flags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static;
		foreach (var resources in assembly.GetTypes().Where(t => t.Name == "GlobalStaticResources" && !t.IsNested))
		{
			foreach (var step in new[] { "Initialize", "RegisterDefaultStyles", "RegisterResourceDictionariesBySource" })
			{
				resources.GetMethod(step, flags, Type.EmptyTypes)?.Invoke(null, null);
			}
		}
	}

	internal static Style? GetDefaultStyleForType(Type type)
	{
		InitializeResources(type.Assembly);
		(Uno.UI.IXamlResourceDictionaryProvider provider, bool) entry;
		lock (_defaultStyles)
		{
			if (!_defaultStyles.TryGetValue(type, out entry))
			{
				return null;
			}
		}
		return entry.provider.GetResourceDictionary().TryGetValue(type, out var style) ? style as Style : null;
	}

	/// <summary>Collects the values of this style's setters (its BasedOn's first) into <paramref name="values"/>.</summary>
	internal void CollectValues(Dictionary<DependencyProperty, object?> values)
	{
		BasedOn?.CollectValues(values);
		foreach (var setter in Setters.OfType<Setter>())
		{
			if (setter.Property is { } dp)
			{
				values[dp] = setter.Value;
			}
		}
	}
}

/// <summary>A dictionary of resources, with merged and theme dictionaries.</summary>
public class ResourceDictionary : DependencyObject, IDictionary<object, object?>
{
	private readonly Dictionary<object, object?> _values = new();
	private IList<ResourceDictionary>? _merged;
	private IDictionary<object, object?>? _themes;

	private Uri? _source;

	/// <summary>The XAML file of the dictionary: the dictionary registered for it (by generated code) is merged into this one.</summary>
	public Uri? Source
	{
		get => _source;
		set
		{
			_source = value;
			if (value is not null && Uno.UI.ResourceResolver.TryRetrieveDictionaryForSource(value.ToString()) is { } registered)
			{
				MergedDictionaries.Add(registered);
			}
		}
	}

	public IList<ResourceDictionary> MergedDictionaries => _merged ??= new List<ResourceDictionary>();

	public IDictionary<object, object?> ThemeDictionaries => _themes ??= new Dictionary<object, object?>();

	/// <summary>Finds <paramref name="key"/> here, in the dictionary of <paramref name="theme"/>, then in the merged dictionaries (last first).</summary>
	internal bool TryLookup(object key, ElementTheme theme, out object? value)
	{
		if (_values.TryGetValue(key, out value))
		{
			value = Materialize(key, value);
			return true;
		}
		if (_themes is { Count: > 0 } themes)
		{
			var name = theme == ElementTheme.Dark ? "Dark" : "Light";
			foreach (var themeKey in new[] { name, name == "Light" ? "Default" : name, "HighContrast" }.Distinct())
			{
				if (themes.TryGetValue(themeKey, out var dictionary) && (Materialize(themeKey, dictionary, themes) as ResourceDictionary)?.TryLookup(key, theme, out value) == true)
				{
					return true;
				}
			}
		}
		if (_merged is { } merged)
		{
			for (var i = merged.Count - 1; i >= 0; i--)
			{
				if (merged[i].TryLookup(key, theme, out value))
				{
					return true;
				}
			}
		}
		value = null;
		return false;
	}

	private object? Materialize(object key, object? value, IDictionary<object, object?>? owner = null)
	{
		if (value is Uno.UI.Xaml.WeakResourceInitializer initializer)
		{
			value = initializer.Create();
			(owner ?? this)[key] = value;
		}
		return value;
	}

	public object? this[object key]
	{
		get => TryLookup(key, Application.Current?.RequestedTheme == ApplicationTheme.Dark ? ElementTheme.Dark : ElementTheme.Light, out var v) ? v : null;
		set => _values[key] = value;
	}

	public bool TryGetValue(object key, out object? value)
		=> TryLookup(key, Application.Current?.RequestedTheme == ApplicationTheme.Dark ? ElementTheme.Dark : ElementTheme.Light, out value);

	public bool ContainsKey(object key) => TryGetValue(key, out _);
	public ICollection<object> Keys => _values.Keys;
	public ICollection<object?> Values => _values.Keys.Select(k => this[k]).ToList();
	public int Count => _values.Count;
	public bool IsReadOnly => false;
	public void Add(object key, object? value) => _values.Add(key, value);
	public void Add(KeyValuePair<object, object?> item) => _values.Add(item.Key, item.Value);
	public bool Remove(object key) => _values.Remove(key);
	public bool Remove(KeyValuePair<object, object?> item) => _values.Remove(item.Key);
	public void Clear() => _values.Clear();
	public bool Contains(KeyValuePair<object, object?> item) => _values.ContainsKey(item.Key);
	public void CopyTo(KeyValuePair<object, object?>[] array, int arrayIndex) => ((ICollection<KeyValuePair<object, object?>>)_values).CopyTo(array, arrayIndex);
	public IEnumerator<KeyValuePair<object, object?>> GetEnumerator()
		=> _values.Keys.ToArray().Select(k => new KeyValuePair<object, object?>(k, this[k])).GetEnumerator();
	IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
}
