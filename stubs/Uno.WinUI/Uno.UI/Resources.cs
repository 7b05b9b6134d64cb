// Stand-in for Uno Platform's resource resolution used by generated XAML code (Uno.UI.ResourceResolverSingleton, IXamlResourceDictionaryProvider,
// Uno.UI.Xaml.WeakResourceInitializer, XamlParseContext), written from the calls in src/.
// A resource is looked up from the element up through its ancestors' resources, the application's resources, then the dictionary of the
// generated code that asks; theme resources are looked up again when the element loads (those not found yet) or its theme changes.
using Microsoft.UI.Xaml;

namespace Uno.UI
{
	public interface IXamlResourceDictionaryProvider
	{
		ResourceDictionary GetResourceDictionary();
	}

	public sealed class ResourceResolverSingleton
	{
		public static ResourceResolverSingleton Instance { get; } = new();

		private static readonly DependencyProperty ResourceReferencesProperty = DependencyProperty.RegisterAttached("ResourceReferences", typeof(List<ResourceReference>), typeof(ResourceResolverSingleton), new PropertyMetadata(null));

		internal sealed record ResourceReference(DependencyProperty Property, object Key, bool IsTheme, Xaml.XamlParseContext? Context);

		/// <summary>Sets <paramref name="property"/> of <paramref name="owner"/> to the resource <paramref name="resourceKey"/>; a theme resource is kept up to date.</summary>
		public void ApplyResource(DependencyObject owner, DependencyProperty property, object resourceKey, bool isThemeResourceExtension, bool isDelayedStyle, Xaml.XamlParseContext? context)
			=> ApplyResource(owner, property, resourceKey, isThemeResourceExtension, isHotReloadSupported: false, (object?)context);

		public void ApplyResource(DependencyObject owner, DependencyProperty property, object resourceKey, bool isThemeResourceExtension = false, bool isHotReloadSupported = false, object? context = null)
		{
			var reference = new ResourceReference(property, resourceKey, isThemeResourceExtension, context as Xaml.XamlParseContext);
			if (owner.GetValue(ResourceReferencesProperty) is not List<ResourceReference> references)
			{
				owner.SetValue(ResourceReferencesProperty, references = new List<ResourceReference>());
			}
			references.RemoveAll(r => r.Property == property);
			references.Add(reference);
			Resolve(owner, reference);
		}

		public object? ResolveResourceStatic(object key, Type type, object? context = null)
			=> ResourceResolver.TryFind(null, key, out var value, context as Xaml.XamlParseContext)
				? Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(type, value)
				: null;

		/// <summary>Looks up again every theme resource of <paramref name="owner"/> when its theme changes; on load, those not found yet (<paramref name="unsetOnly"/>).</summary>
		internal void UpdateThemeResources(DependencyObject owner, bool unsetOnly = false)
		{
			if (owner.GetValue(ResourceReferencesProperty) is List<ResourceReference> references)
			{
				foreach (var reference in references.Where(r => r.IsTheme && !(unsetOnly && owner.HasLocalValue(r.Property))).ToArray())
				{
					Resolve(owner, reference);
				}
			}
		}

		private static void Resolve(DependencyObject owner, ResourceReference reference)
		{
			if (ResourceResolver.TryFind(owner as FrameworkElement ?? owner.ContextElement, reference.Key, out var value, reference.Context))
			{
				owner.SetValue(reference.Property, value);
			}
		}
	}

	public static class ResourceResolver
	{
		private static readonly List<ResourceDictionary> _systemDictionaries = new();
		private static readonly Dictionary<string, Func<ResourceDictionary>> _bySource = new();

		public static T? ResolveResourceStatic<T>(object key, object? context = null) where T : class
			=> ResourceResolverSingleton.Instance.ResolveResourceStatic(key, typeof(T), context) as T;

		/// <summary>Registers the dictionary of a XAML file (generated code calls this); it becomes the dictionary its parse context looks in.</summary>
		public static void RegisterResourceDictionaryBySource(string uri, Xaml.XamlParseContext? context, Func<ResourceDictionary> dictionary)
		{
			lock (_bySource)
			{
				_bySource[uri] = dictionary;
			}
			if (context is not null)
			{
				context.DictionaryFactory ??= dictionary;
			}
		}

		internal static ResourceDictionary? TryRetrieveDictionaryForSource(string uri)
		{
			lock (_bySource)
			{
				return _bySource.GetValueOrDefault(uri)?.Invoke();
			}
		}

		/// <summary>The dictionary registered for <paramref name="source"/>, relative to <paramref name="baseUri"/> or by the end of its path in the same library.</summary>
		public static ResourceDictionary RetrieveDictionaryForSource(string baseUri, string source)
		{
			lock (_bySource)
			{
				var absolute = new Uri(new Uri(baseUri), source).ToString();
				var library = new Uri(baseUri).Host + new Uri(baseUri).Segments.ElementAtOrDefault(1);
				var factory = _bySource.GetValueOrDefault(absolute)
					?? _bySource.FirstOrDefault(e => e.Key.EndsWith("/" + source.TrimStart('/'), StringComparison.OrdinalIgnoreCase)
						&& new Uri(e.Key).Host + new Uri(e.Key).Segments.ElementAtOrDefault(1) == library).Value;
				return factory?.Invoke() ?? new ResourceDictionary();
			}
		}

		/// <summary>Registers a dictionary searched after the application's (the generated themes of the loaded libraries).</summary>
		internal static void RegisterSystemDictionary(ResourceDictionary dictionary)
		{
			lock (_systemDictionaries)
			{
				if (!_systemDictionaries.Contains(dictionary))
				{
					_systemDictionaries.Add(dictionary);
				}
			}
		}

		internal static bool TryFind(FrameworkElement? element, object key, out object? value, Xaml.XamlParseContext? context = null)
		{
			var theme = element?.ActualTheme ?? (Application.Current?.RequestedTheme == ApplicationTheme.Dark ? ElementTheme.Dark : ElementTheme.Light);
			for (var e = element; e is not null; e = e.Parent as FrameworkElement ?? e.VisualParent as FrameworkElement)
			{
				if (e.ResourcesOrNull?.TryLookup(key, theme, out value) == true)
				{
					return true;
				}
			}
			if (Application.Current?.Resources.TryLookup(key, theme, out value) == true)
			{
				return true;
			}
			if (context?.Dictionary?.TryLookup(key, theme, out value) == true)
			{
				return true;
			}
			ResourceDictionary[] system;
			lock (_systemDictionaries)
			{
				system = _systemDictionaries.ToArray();
			}
			foreach (var dictionary in system)
			{
				if (dictionary.TryLookup(key, theme, out value))
				{
					return true;
				}
			}
			value = null;
			return false;
		}
	}
}

namespace Uno.UI.Xaml
{
	/// <summary>Where generated XAML code comes from: the assembly, and the dictionary its resource references look in first.</summary>
	public sealed class XamlParseContext
	{
		private ResourceDictionary? _dictionary;

		public string? AssemblyName { get; set; }
		internal Func<ResourceDictionary>? DictionaryFactory { get; set; }
		internal ResourceDictionary? Dictionary { get => _dictionary ??= DictionaryFactory?.Invoke(); set => _dictionary = value; }
	}

	/// <summary>A resource that the generated code creates the first time it is looked up.</summary>
	public sealed class WeakResourceInitializer
	{
		private readonly object? _owner;
		private readonly ResourceInitializerWithOwner _initializer;

		public delegate object? ResourceInitializerWithOwner(object? owner);

		public WeakResourceInitializer(object? owner, ResourceInitializerWithOwner initializer) => (_owner, _initializer) = (owner, initializer);

		internal object? Create() => _initializer(_owner);
	}
}
