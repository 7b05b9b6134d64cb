// Stand-in for Uno Platform's runtime XAML reader (Microsoft.UI.Xaml.Markup.XamlReader), written from the calls in src/.
// A small object reader on System.Xml: the default namespace maps to the Microsoft.UI.Xaml types, "using:" and "clr-namespace:" to CLR
// namespaces; it handles x:Name, x:Key, attributes and property elements, content properties, attached properties, string conversions,
// {StaticResource}, {ThemeResource}, {Binding}, {TemplateBinding}, {x:Null}, and keeps templates as factories.
// AddShadowIds gives the elements of an app's XAML source their Hot Design shadow ids, as Uno's XAML generator does in a Hot Design build.
using System.Globalization;
using System.Reflection;
using System.Xml.Linq;
using Microsoft.UI.Text;
using Windows.UI.Text;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Windows.Foundation;

namespace Microsoft.UI.Xaml.Markup;

[AttributeUsage(AttributeTargets.Class, Inherited = true)]
public sealed class ContentPropertyAttribute : Attribute
{
	public string Name { get; set; } = "";
}

public static class XamlReader
{
	internal const string PresentationNamespace = "http://schemas.microsoft.com/winfx/2006/xaml/presentation";
	internal const string XamlNamespace = "http://schemas.microsoft.com/winfx/2006/xaml";

	private static readonly string[] _frameworkNamespaces =
	[
		"Microsoft.UI.Xaml", "Microsoft.UI.Xaml.Controls", "Microsoft.UI.Xaml.Controls.Primitives", "Microsoft.UI.Xaml.Shapes",
		"Microsoft.UI.Xaml.Media", "Microsoft.UI.Xaml.Media.Animation", "Microsoft.UI.Xaml.Media.Imaging", "Microsoft.UI.Xaml.Documents",
		"Microsoft.UI.Xaml.Data", "Microsoft.UI.Xaml.Input",
	];

	public static object Load(string xaml) => new Reader().Read(XElement.Parse(xaml, LoadOptions.SetLineInfo), null);

	/// <summary>Reads <paramref name="xaml"/> into the existing <paramref name="component"/> (what InitializeComponent does).</summary>
	internal static void LoadInto(object component, string xaml) => new Reader().Read(XElement.Parse(xaml, LoadOptions.SetLineInfo), component);

	/// <summary>
	/// What Uno's XAML generator does in a Hot Design build: each object element of the app's XAML file <paramref name="path"/> gets
	/// its shadow id, the file's path and the element's line and column as the shadow XAML DOM numbers them ("path#line:column"),
	/// in the attached property Uno.UI.HotDesign.ShadowDomHelper.ShadowDetails (when Hot Design is in the app).
	/// </summary>
	internal static string AddShadowIds(string xaml, string path)
	{
		var shadowDetails = XName.Get("ShadowDomHelper.ShadowDetails", "using:Uno.UI.HotDesign");
		if (ResolveType(XName.Get("ShadowDomHelper", shadowDetails.NamespaceName)) is null)
		{
			return xaml;
		}
		var document = XDocument.Parse(xaml, LoadOptions.SetLineInfo | LoadOptions.PreserveWhitespace);
		foreach (var element in document.Descendants().Where(e => !e.Name.LocalName.Contains('.') && e.Name.NamespaceName != XamlNamespace).ToArray())
		{
			var position = (System.Xml.IXmlLineInfo)element;
			element.SetAttributeValue(shadowDetails, $"{path}#{position.LineNumber}:{position.LinePosition}");
		}
		return document.ToString(SaveOptions.DisableFormatting);
	}

	/// <summary>Finds the dependency property <paramref name="name"/> ("Prop" or "Owner.Prop") for <paramref name="type"/>.</summary>
	internal static DependencyProperty? FindProperty(Type type, string name)
	{
		var dot = name.LastIndexOf('.');
		if (dot > 0)
		{
			var ownerName = name[..dot];
			// An attached-property owner outside the framework namespaces is matched only by its
			// simple name across all loaded assemblies, because the callers pass the local name
			// and drop the XML namespace; XAML resolves the owner through the prefix's xmlns
			// mapping.
			var owner = FindFrameworkType(ownerName) ?? FindTypeByName(ownerName);
			return owner is null ? null : DependencyProperty.Find(owner, name[(dot + 1)..]);
		}
		return DependencyProperty.Find(type, name);
	}

	private static Type? FindFrameworkType(string name)
		=> _frameworkNamespaces.Select(ns => typeof(XamlReader).Assembly.GetType(ns + "." + name)).FirstOrDefault(t => t is not null);

	private static Type? FindTypeByName(string name)
		=> AppDomain.CurrentDomain.GetAssemblies().SelectMany(SafeTypes).FirstOrDefault(t => t.Name == name && t.IsPublic);

	private static IEnumerable<Type> SafeTypes(Assembly assembly)
	{
		try
		{
			return assembly.GetTypes();
		}
		catch (ReflectionTypeLoadException e)
		{
			return e.Types.OfType<Type>();
		}
	}

	internal static Type? ResolveType(XName name)
	{
		var ns = name.NamespaceName;
		if (ns == PresentationNamespace || ns.Length == 0)
		{
			return FindFrameworkType(name.LocalName);
		}
		var clrNamespace = ns.StartsWith("using:", StringComparison.Ordinal) ? ns[6..]
			: ns.StartsWith("clr-namespace:", StringComparison.Ordinal) ? ns[14..].Split(';')[0]
			: null;
		if (clrNamespace is null)
		{
			// x:String, x:Double, x:Int32, x:Boolean
			return ns == XamlNamespace ? Type.GetType("System." + name.LocalName) : null;
		}
		var fullName = clrNamespace + "." + name.LocalName;
		return AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(fullName)).FirstOrDefault(t => t is not null);
	}

	/// <summary>Converts the text of an attribute to <paramref name="type"/>.</summary>
	internal static object? ConvertFromString(Type type, string text)
	{
		type = Nullable.GetUnderlyingType(type) ?? type;
		var culture = CultureInfo.InvariantCulture;
		if (type == typeof(string) || type == typeof(object))
		{
			return text;
		}
		if (type.IsEnum)
		{
			return Enum.Parse(type, text.Trim(), ignoreCase: true);
		}
		if (type == typeof(double))
		{
			return text.Trim() switch { "Auto" or "NaN" => double.NaN, "Infinity" => double.PositiveInfinity, var t => double.Parse(t, culture) };
		}
		if (type == typeof(float))
		{
			return float.Parse(text, culture);
		}
		if (type == typeof(int))
		{
			return int.Parse(text, culture);
		}
		if (type == typeof(bool))
		{
			return bool.Parse(text);
		}
		var numbers = text.Split(new[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries);
		double N(int i) => double.Parse(numbers[i], culture);
		if (type == typeof(Thickness))
		{
			return numbers.Length switch { 1 => new Thickness(N(0)), 2 => new Thickness(N(0), N(1), N(0), N(1)), _ => new Thickness(N(0), N(1), N(2), N(3)) };
		}
		if (type == typeof(CornerRadius))
		{
			return numbers.Length == 1 ? new CornerRadius(N(0)) : new CornerRadius(N(0), N(1), N(2), N(3));
		}
		if (type == typeof(GridLength))
		{
			var t = text.Trim();
			return t.Equals("Auto", StringComparison.OrdinalIgnoreCase) ? GridLength.Auto
				: t.EndsWith('*') ? new GridLength(t.Length == 1 ? 1 : double.Parse(t[..^1], culture), GridUnitType.Star)
				: new GridLength(double.Parse(t, culture));
		}
		if (type == typeof(Point))
		{
			return new Point(N(0), N(1));
		}
		if (type == typeof(Size))
		{
			return new Size(N(0), N(1));
		}
		if (type == typeof(Rect))
		{
			return new Rect(N(0), N(1), N(2), N(3));
		}
		if (type == typeof(Windows.UI.Color))
		{
			return Microsoft.UI.ColorHelper.TryParse(text, out var color) ? color : throw new FormatException($"'{text}' is not a color.");
		}
		if (type.IsAssignableFrom(typeof(SolidColorBrush)))
		{
			return Microsoft.UI.ColorHelper.TryParse(text, out var color) ? new SolidColorBrush(color) : throw new FormatException($"'{text}' is not a brush.");
		}
		if (type == typeof(FontFamily))
		{
			return new FontFamily(text);
		}
		if (type == typeof(FontWeight))
		{
			return typeof(FontWeights).GetProperty(text.Trim())?.GetValue(null) ?? new FontWeight(ushort.Parse(text, culture));
		}
		if (type == typeof(TimeSpan))
		{
			return TimeSpan.Parse(text, culture);
		}
		// A Duration is read here only through TimeSpan.Parse, so "Automatic" and "Forever", which
		// XAML accepts for a Duration, throw a FormatException in this stub.
		if (type == typeof(Duration))
		{
			return new Duration(TimeSpan.Parse(text, culture));
		}
		if (type == typeof(Uri))
		{
			return new Uri(text, UriKind.RelativeOrAbsolute);
		}
		if (type == typeof(Type))
		{
			// A prefixed name such as "local:MyControl" loses its prefix here and is then matched
			// by simple name against the public types of every loaded assembly, so the CLR
			// namespace that the prefix maps to plays no part; XAML resolves a prefixed type name
			// through the file's xmlns declaration.
			return FindFrameworkType(text) ?? FindTypeByName(text.Split(':').Last());
		}
		if (type == typeof(TargetPropertyPath))
		{
			var dot = text.IndexOf('.');
			return dot < 0 ? new TargetPropertyPath { Path = new PropertyPath(text) } : new TargetPropertyPath(text[..dot], text[(dot + 1)..]);
		}
		if (type == typeof(PropertyPath))
		{
			return new PropertyPath(text);
		}
		if (type.GetMethod("op_Implicit", [typeof(string)]) is { } implicitFromString)
		{
			return implicitFromString.Invoke(null, [text]);
		}
		throw new FormatException($"Cannot convert '{text}' to {type.Name}.");
	}

	private sealed class Reader
	{
		private readonly Stack<ResourceDictionary> _resources = new();
		private NameScope _scope = new();
		private object? _root;

		public object Read(XElement element, object? into)
		{
			var result = Create(element, into, isRoot: true);
			if (result is DependencyObject d && NameScope.GetNameScope(d) is null)
			{
				NameScope.SetNameScope(d, _scope);
				_scope.Owner = d;
			}
			return result;
		}

		private object Create(XElement element, object? into = null, bool isRoot = false)
		{
			if (element.Name == XName.Get("StaticResource", PresentationNamespace))
			{
				// <StaticResource x:Key="..." ResourceKey="..." />: another key for a resource.
				var found = LookupResource(element.Attribute("ResourceKey")?.Value ?? "");
				return found == DependencyProperty.UnsetValue ? null! : found!;
			}
			var type = ResolveType(element.Name) ?? throw new InvalidOperationException($"Unknown XAML type {element.Name} (line {((System.Xml.IXmlLineInfo)element).LineNumber}).");
			if (type == typeof(ControlTemplate) || type == typeof(DataTemplate) || type.IsSubclassOf(typeof(FrameworkTemplate)) && element.Elements().Count() <= 1)
			{
				return CreateTemplate(type, element);
			}
			if (into is null && !element.HasElements && (type.IsValueType || type == typeof(string)))
			{
				// a value written as text: <Thickness x:Key="...">0</Thickness>, <x:Double>12</x:Double>
				return ConvertFromString(type, element.Value.Trim())!;
			}
			var instance = into ?? Activator.CreateInstance(type)!;
			if (isRoot)
			{
				_root = instance;
			}
			var pushed = false;
			if (instance is FrameworkElement fe && element.Elements().Any(e => e.Name.LocalName.EndsWith(".Resources", StringComparison.Ordinal)))
			{
				_resources.Push(fe.Resources);
				pushed = true;
			}
			if (instance is ResourceDictionary dictionary)
			{
				_resources.Push(dictionary);
				pushed = true;
			}
			try
			{
				if (instance is FrameworkElement { IsParsing: false } parsing)
				{
					parsing.IsParsing = true;
				}
				// Property elements first (resources must exist before the attributes that use them).
				foreach (var child in element.Elements().Where(IsPropertyElement))
				{
					SetPropertyElement(instance, type, child);
				}
				foreach (var attribute in element.Attributes())
				{
					SetAttribute(instance, type, attribute);
				}
				foreach (var node in element.Nodes())
				{
					if (node is XElement child && !IsPropertyElement(child))
					{
						AddContent(instance, type, Create(child), child);
					}
					else if (node is XText text && !string.IsNullOrWhiteSpace(text.Value))
					{
						AddContent(instance, type, text.Value.Trim(), null);
					}
				}
				(instance as FrameworkElement)?.CreationComplete();
			}
			finally
			{
				if (pushed)
				{
					_resources.Pop();
				}
			}
			return instance;
		}

		private static bool IsPropertyElement(XElement element) => element.Name.LocalName.Contains('.');

		private object CreateTemplate(Type type, XElement element)
		{
			var content = element.Elements().FirstOrDefault(e => !IsPropertyElement(e));
			var resources = _resources.ToArray();
			NewFrameworkTemplateBuilder builder = (_, _) =>
			{
				if (content is null)
				{
					return null;
				}
				var reader = new Reader();
				foreach (var dictionary in resources.Reverse())
				{
					reader._resources.Push(dictionary);
				}
				return reader.Read(content, null) as UIElement;
			};
			var template = (FrameworkTemplate)Activator.CreateInstance(type, [null, builder])!;
			if (template is ControlTemplate controlTemplate && element.Attribute("TargetType") is { } targetType)
			{
				controlTemplate.TargetType = (Type?)ConvertFromString(typeof(Type), StripPrefix(targetType.Value));
			}
			if (element.Attribute(XName.Get("Key", XamlNamespace)) is { } key)
			{
				_pendingKey = key.Value;
			}
			foreach (var attached in element.Attributes().Where(a => a.Name.LocalName.Contains('.')))
			{
				SetAttribute(template, type, attached); // e.g. the template's shadow id
			}
			return template;
		}

		private string? _pendingKey;

		private static string StripPrefix(string name) => name.Contains(':') ? name[(name.IndexOf(':') + 1)..] : name;

		private void SetAttribute(object instance, Type type, XAttribute attribute)
		{
			if (attribute.IsNamespaceDeclaration)
			{
				return;
			}
			var ns = attribute.Name.NamespaceName;
			var name = attribute.Name.LocalName;
			if (ns == XamlNamespace)
			{
				if (name == "Name")
				{
					SetName(instance, attribute.Value);
				}
				return;
			}
			if (ns.Length > 0 && ns != PresentationNamespace && !ns.StartsWith("using:", StringComparison.Ordinal) && !ns.StartsWith("clr-namespace:", StringComparison.Ordinal))
			{
				// This drops any attribute whose namespace is neither the presentation namespace
				// nor a CLR mapping, whether or not mc:Ignorable lists its prefix; a XAML parser
				// skips only prefixes declared ignorable and reports attributes from other unknown
				// namespaces as errors.
				return; // design-time (d:), markup compatibility (mc:) and other ignorable namespaces
			}
			if (name == "Name" && instance is FrameworkElement)
			{
				SetName(instance, attribute.Value);
				return;
			}
			SetMember(instance, type, name, attribute.Value, attribute.Parent);
		}

		private void SetName(object instance, string name)
		{
			if (instance.GetType().GetProperty("Name", typeof(string)) is { CanWrite: true } nameProperty)
			{
				nameProperty.SetValue(instance, name); // an element's, a visual state's or a group's name
			}
			_scope.RegisterName(name, instance);
			if (_root is not null && _root != instance
				&& _root.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic) is { } field
				&& field.FieldType.IsInstanceOfType(instance))
			{
				field.SetValue(_root, instance);
			}
		}

		private void SetMember(object instance, Type type, string name, object? value, XElement? context)
		{
			if (value is string text && text.StartsWith('{') && !text.StartsWith("{}", StringComparison.Ordinal))
			{
				value = ProvideMarkupValue(instance, type, name, text[1..^1].Trim(), context);
				if (value == DependencyProperty.UnsetValue)
				{
					return;
				}
			}
			if (instance is DependencyObject d && FindProperty(type, name) is { } dp)
			{
				d.SetValue(dp, value is string s && dp.Type != typeof(object) && dp.Type != typeof(string) ? ConvertFromString(dp.Type, s) : value);
				return;
			}
			var property = type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
			if (property is { CanWrite: true })
			{
				if (instance is Setter setter && name == nameof(Setter.Property) && value is string propertyName)
				{
					var targetType = (context?.Parent?.Name.LocalName == "Style.Setters" ? context.Parent.Parent : context?.Parent)?.Attribute("TargetType")?.Value;
					var owner = targetType is null ? typeof(FrameworkElement) : (Type?)ConvertFromString(typeof(Type), StripPrefix(targetType)) ?? typeof(FrameworkElement);
					setter.Property = FindProperty(owner, propertyName);
					return;
				}
				if (instance is Setter valueSetter && name == nameof(Setter.Value) && value is string && valueSetter.Property is { } setterProperty)
				{
					value = ConvertFromString(setterProperty.Type, (string)value);
				}
				property.SetValue(instance, value is string str && property.PropertyType != typeof(string) && property.PropertyType != typeof(object) ? ConvertFromString(property.PropertyType, str) : value);
				return;
			}
			if (type.GetEvent(name) is not null)
			{
				return; // event handlers of code-behind are not connected
			}
			throw new InvalidOperationException($"{type.Name} has no property {name}.");
		}

		private object? ProvideMarkupValue(object instance, Type type, string name, string markup, XElement? context)
		{
			var space = markup.IndexOf(' ');
			var extension = StripPrefix(space < 0 ? markup : markup[..space]);
			var argument = space < 0 ? "" : markup[(space + 1)..].Trim();
			switch (extension)
			{
				case "Null":
					return null;
				case "StaticResource":
				case "ThemeResource":
					if (extension == "ThemeResource" && instance is DependencyObject owner && FindProperty(type, name) is { } themed && !_resources.Any(r => r.ContainsKey(argument)))
					{
						Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(owner, themed, argument, true, false);
						return DependencyProperty.UnsetValue;
					}
					return LookupResource(argument);
				case "Binding":
				case "Bind":
				case "TemplateBinding":
					return CreateBinding(extension, argument);
				default:
					return ProvideExtensionValue(markup, space < 0 ? markup : markup[..space], argument, context);
			}
		}

		/// <summary>Creates the markup extension <paramref name="name"/> (prefix:Name, of type NameExtension), sets its arguments and returns its value.</summary>
		private static object? ProvideExtensionValue(string markup, string name, string argument, XElement? context)
		{
			var colon = name.IndexOf(':');
			var ns = colon < 0 ? XNamespace.Get(PresentationNamespace) : context?.GetNamespaceOfPrefix(name[..colon]);
			var typeName = name[(colon + 1)..];
			var type = ns is null ? null : ResolveType(ns + (typeName + "Extension")) ?? ResolveType(ns + typeName);
			if (type is null || Activator.CreateInstance(type) is not IMarkupExtensionOverrides extension)
			{
				throw new InvalidOperationException($"Unknown markup extension {{{markup}}}.");
			}
			foreach (var part in SplitArguments(argument))
			{
				var equals = part.IndexOf('=');
				if (equals > 0 && type.GetProperty(part[..equals].Trim()) is { CanWrite: true } property)
				{
					property.SetValue(extension, ConvertFromString(property.PropertyType, part[(equals + 1)..].Trim()));
				}
			}
			return extension.ProvideValue();
		}

		private object? LookupResource(string key)
		{
			foreach (var dictionary in _resources)
			{
				if (dictionary.TryGetValue(key, out var value))
				{
					return value;
				}
			}
			// Like Uno, a resource that cannot be found leaves the property unset (the themes of absent libraries are not here).
			return Uno.UI.ResourceResolver.TryFind(null, key, out var found) ? found : DependencyProperty.UnsetValue;
		}

		private Binding CreateBinding(string extension, string argument)
		{
			var binding = new Binding();
			if (extension == "TemplateBinding")
			{
				binding.RelativeSource = new RelativeSource(RelativeSourceMode.TemplatedParent);
			}
			foreach (var part in SplitArguments(argument))
			{
				var equals = part.IndexOf('=');
				if (equals < 0)
				{
					binding.Path = new PropertyPath(part);
					continue;
				}
				var key = part[..equals].Trim();
				var value = part[(equals + 1)..].Trim();
				// Only the keys below are read, and any other key, such as UpdateSourceTrigger or
				// Source, is dropped without an error; the platform's Binding has those properties
				// and XAML sets them from the same markup.
				switch (key)
				{
					case "Path": binding.Path = new PropertyPath(value); break;
					case "Mode": binding.Mode = Enum.Parse<BindingMode>(value); break;
					case "ElementName": binding.ElementName = value; break;
					case "ConverterParameter": binding.ConverterParameter = value; break;
					case "FallbackValue": binding.FallbackValue = value; break;
					case "TargetNullValue": binding.TargetNullValue = value; break;
					case "Converter": binding.Converter = LookupResource(value.Trim('{', '}').Split(' ', 2)[1]) as IValueConverter; break;
					case "RelativeSource":
						binding.RelativeSource = new RelativeSource(value.Contains("TemplatedParent") ? RelativeSourceMode.TemplatedParent : RelativeSourceMode.Self);
						break;
				}
			}
			return binding;
		}

		private static IEnumerable<string> SplitArguments(string text)
		{
			var depth = 0;
			var start = 0;
			for (var i = 0; i < text.Length; i++)
			{
				depth += text[i] == '{' ? 1 : text[i] == '}' ? -1 : 0;
				if (text[i] == ',' && depth == 0)
				{
					yield return text[start..i].Trim();
					start = i + 1;
				}
			}
			if (text[start..].Trim() is { Length: > 0 } last)
			{
				yield return last;
			}
		}

		private void SetPropertyElement(object instance, Type type, XElement element)
		{
			var name = element.Name.LocalName[(element.Name.LocalName.IndexOf('.') + 1)..];
			var ownerName = element.Name.LocalName[..element.Name.LocalName.IndexOf('.')];
			var qualified = ownerName == type.Name || ResolveType(XName.Get(ownerName, element.Name.NamespaceName))?.IsAssignableFrom(type) == true ? name : ownerName + "." + name;
			var current = GetMember(instance, type, qualified);
			var children = element.Elements().ToArray();
			if (current is ResourceDictionary resources && !(children.Length == 1 && children[0].Name.LocalName == "ResourceDictionary"))
			{
				_resources.Push(resources);
				try
				{
					foreach (var child in children)
					{
						AddToDictionary(resources, child);
					}
				}
				finally
				{
					_resources.Pop();
				}
				return;
			}
			if (current is IDictionary<object, object?> themes and not ResourceDictionary)
			{
				// ResourceDictionary.ThemeDictionaries: dictionaries by their x:Key
				foreach (var child in children)
				{
					themes[child.Attribute(XName.Get("Key", XamlNamespace))?.Value ?? ""] = Create(child);
				}
				return;
			}
			if (Adder(current) is { } add && !(children.Length == 1 && ResolveType(children[0].Name) is { } t && current!.GetType().IsAssignableFrom(t)))
			{
				foreach (var child in children)
				{
					add(Create(child));
				}
				return;
			}
			var value = children.Length > 0 ? Create(children[0]) : element.Value;
			SetMember(instance, type, qualified, value, element);
		}

		/// <summary>How to add an item to <paramref name="collection"/> (a list, or a typed collection such as a setter collection).</summary>
		private static Action<object?>? Adder(object? collection)
			=> collection is System.Collections.IList list ? item => list.Add(item)
				: collection?.GetType().GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(ICollection<>)) is { } typed
					? item => typed.GetMethod("Add")!.Invoke(collection, [item])
					: null;

		private static object? GetMember(object instance, Type type, string name)
		{
			if (instance is DependencyObject d && FindProperty(type, name) is { } dp
				&& (d.GetValue(dp) ?? dp.OwnerType.GetMethod("Get" + dp.Name, BindingFlags.Public | BindingFlags.Static, [d.GetType()])?.Invoke(null, [d])) is { } value)
			{
				// an attached collection is created by its owner's getter (Interaction.GetBehaviors, VisualStateManager.GetVisualStateGroups)
				return value;
			}
			// a collection not set yet is created by its property's getter (EventTriggerBehavior.Actions)
			return type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance)?.GetValue(instance);
		}

		private void AddToDictionary(ResourceDictionary dictionary, XElement child)
		{
			var value = Create(child);
			var key = child.Attribute(XName.Get("Key", XamlNamespace))?.Value ?? _pendingKey
				?? (object?)(value as Style)?.TargetType
				?? child.Attribute(XName.Get("Name", XamlNamespace))?.Value
				?? throw new InvalidOperationException($"A resource of type {child.Name.LocalName} has no x:Key.");
			_pendingKey = null;
			dictionary[key] = value;
		}

		private void AddContent(object instance, Type type, object content, XElement? element)
		{
			switch (instance)
			{
				case ResourceDictionary dictionary when element is not null:
					dictionary[element.Attribute(XName.Get("Key", XamlNamespace))?.Value ?? _pendingKey ?? (object?)(content as Style)?.TargetType ?? ""] = content;
					_pendingKey = null;
					return;
				case Panel panel when content is UIElement child:
					panel.Children.Add(child);
					return;
				case Style style when content is SetterBase setter:
					style.Setters.Add(setter);
					return;
				case VisualStateGroup group when content is VisualState state:
					group.States.Add(state);
					return;
				case Media.Animation.Storyboard storyboard when content is Media.Animation.Timeline timeline:
					storyboard.Children.Add(timeline);
					return;
			}
			var contentProperty = type.GetCustomAttribute<ContentPropertyAttribute>()?.Name
				?? instance switch
				{
					ContentControl or UserControl or ContentPresenter => "Content",
					Border => "Child",
					TextBlock => "Text",
					_ => null,
				};
			if (contentProperty is null)
			{
				throw new InvalidOperationException($"{type.Name} has no content property.");
			}
			if (GetMember(instance, type, contentProperty) is System.Collections.IList list && content is not System.Collections.IList)
			{
				list.Add(content);
			}
			else
			{
				SetMember(instance, type, contentProperty, content, element);
			}
		}
	}
}
