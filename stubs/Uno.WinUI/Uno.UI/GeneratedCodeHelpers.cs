// Stand-in for the Uno Platform helpers that code of Uno's XAML generator calls (Uno.UI.FrameworkElementHelper, Uno.UI.Xaml.BindingHelper,
// Uno.UI.Helpers.MarkupHelper, Uno.UI.Helpers.Xaml.SetterExtensions), written from the calls in src/.
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Markup;

namespace Uno.UI
{
	public static class FrameworkElementHelper
	{
		private static readonly DependencyProperty ObjectReferencesProperty = DependencyProperty.RegisterAttached("ObjectReferences", typeof(List<object>), typeof(FrameworkElementHelper), new PropertyMetadata(null));

		/// <summary>Records the XAML file an element comes from.</summary>
		public static void SetBaseUri(object? target, string uri)
		{
			if (target is FrameworkElement element)
			{
				element.BaseUri = new Uri(uri, UriKind.RelativeOrAbsolute);
			}
		}

		/// <summary>Runs <paramref name="apply"/> on <paramref name="instance"/> (generated code names and binds elements this way).</summary>
		public static T Apply<T>(this T instance, Action<T> apply) where T : DependencyObject
		{
			apply(instance);
			return instance;
		}

		/// <summary>Keeps <paramref name="reference"/> (the generated builder holding the element's named parts) alive as long as <paramref name="target"/>.</summary>
		public static void AddObjectReference(this DependencyObject? target, object reference)
		{
			if (target is null)
			{
				return;
			}
			if (target.GetValue(ObjectReferencesProperty) is not List<object> references)
			{
				target.SetValue(ObjectReferencesProperty, references = new List<object>());
			}
			references.Add(reference);
		}
	}
}

namespace Uno.UI.Xaml
{
	public static class BindingHelper
	{
		/// <summary>Looks up again the theme resources of <paramref name="target"/>.</summary>
		public static void UpdateResourceBindings(DependencyObject? target, DependencyObject? resourceOwner) => UpdateResourceBindings(target);

		public static void UpdateResourceBindings(DependencyObject? target)
		{
			if (target is not null)
			{
				ResourceResolverSingleton.Instance.UpdateThemeResources(target);
			}
		}

		public static DependencyObject GetDependencyObjectForXBind(this object owner) => (DependencyObject)owner;
	}
}

namespace Uno.UI.Helpers
{
	public static class MarkupHelper
	{
		/// <summary>Defers the content of <paramref name="state"/> until a visual state manager needs it.</summary>
		public static void SetVisualStateLazy(VisualState state, Action builder) => state.LazyBuilder = builder;

		public static void SetVisualTransitionLazy(VisualTransition transition, Action builder) => transition.LazyBuilder = builder;

		public static IXamlServiceProvider CreateParserContext(object? target, Type propertyDeclaringType, string propertyName, Type propertyType, object? rootObject)
			=> new ParserContext(target, propertyName, propertyType, rootObject);

		private sealed record ParserContext(object? TargetObject, string PropertyName, Type PropertyType, object? RootObject) : IXamlServiceProvider, IProvideValueTarget, IRootObjectProvider
		{
			public object? TargetProperty => PropertyName;

			public object? GetService(Type serviceType) => serviceType.IsInstanceOfType(this) ? this : null;
		}
	}
}

namespace Uno.UI.Helpers.Xaml
{
	public static class SetterExtensions
	{
		/// <summary>Marks <paramref name="setter"/> as holding the theme resource <paramref name="themeResourceKey"/>.</summary>
		public static Setter ApplyThemeResourceUpdateValues(this Setter setter, string themeResourceKey, Uno.UI.Xaml.XamlParseContext? context = null, bool isStandaloneInstance = true,
			bool overrideAdjusting = false, bool allowChildOverWrite = false, bool allowThemeOverWrite = false, bool isThemeResourceExtension = true)
		{
			setter.ThemeResourceKey = themeResourceKey;
			return setter;
		}
	}
}
