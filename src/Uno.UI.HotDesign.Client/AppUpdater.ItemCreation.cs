/*
 * Builds a live DependencyObject and the matching shadow XAML string from a parsed XamlTree,
 * recursing through property elements, content children and templates. The element is first loaded
 * from a stripped copy of its XAML, tagged with an Sxid and, when a parent is given, inserted into
 * one of the parent's properties. After that, design-time values, property-element children,
 * attributes, content children and templates are applied in that order. Each step rebuilds a
 * ShadowXamlModifier from the current xamlToAdd and keeps the string it returns. Recursive calls
 * share generatedResources, which collects ResourceDictionary instances created along the way.
 */
using System.Collections.ObjectModel;
using System.Xml;
using System.Xml.Linq;
using Microsoft.UI.Xaml.Markup;
using Uno.UI.HotDesign.Client.Logic.ObjectProperties;
using Microsoft.Extensions.Logging;
using Uno.Extensions;
using Uno.UI.HotDesign.Client.Logic;
using Uno.UI.HotDesign.Client.Services;
using Uno.UI.HotDesign.Client.XamlUpdates;
using Uno.UI.HotDesign.Extensions;
using Uno.UI.HotDesign.Logic;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Messaging;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Xaml;
using Uno.UI.HotDesign.Xaml.Values;
using Color = Windows.UI.Color;
using Thickness = Microsoft.UI.Xaml.Thickness;
using Uno.UI.HotDesign.Client.Logic.PropertyProviders;
using XmlException = System.Xml.XmlException;
using Uno.UI.HotDesign.Hierarchy;

namespace Uno.UI.HotDesign.Client;

internal sealed partial class AppUpdater : IAppUpdater, IChangeHistoryService
{
	/// <summary>
	/// On failure the result is an empty string with a null item and null flags, which callers
	/// treat as "nothing created". The index and the two collection flags are filled only when
	/// parentForChildren is non-null and the insertion succeeded. Recursive calls pass -1 as
	/// insertIndex.
	/// </summary>
	private static async Task<(string shadowXaml, DependencyObject? item, int? index, bool? isCollectionItem, bool? isCollection)> CreateItemAndChildren(
		IObjectDescriptor objectDescriptor,
		ITypeResolver typeResolver,
		IDesignTimePropertiesService designTimePropertiesService,
		DependencyObject? parentForChildren,
		string fileName,
		int insertIndex,
		XamlTree tree,
		List<ResourceDictionary> generatedResources,
		PropertyName? propertyName = null
	)
	{
		// If this element contains templates, we want to use the version of the element that doesn't contain any templates
		// first to make sure its loaded properly.
		string xaml = tree.ElementXamlWithoutTemplates;

		// The xaml has to be in the correct form, but we have no guarantees that they sent us
		// something in canonical form. Do what we can to clean it up.
		string xamlWithoutWhitespacing = xaml;
		// Stays null when parsing throws, and in that case the attribute step further down is
		// skipped entirely.
		XElement? rootElement = null;
		try
		{
			// Namespaces are added first so that prefixed element and attribute names resolve when
			// the fragment is parsed on its own.
			var xdoc = XDocument.Parse(XamlParser.EnrichWithNamespaces(xaml, tree.Namespaces));
			rootElement = xdoc.Root;
			if (rootElement != null)
			{
				string name = rootElement.GetNameInXaml();
				// Child elements are created below (content, property elements, templates): only text content is loaded with the element.
				bool shouldCollapse = rootElement.Elements().Any() || rootElement.FirstNode?.NodeType != XmlNodeType.Text;
				// Attributes are dropped here and reapplied one by one in the attribute loop. For
				// example, <TextBlock Text="a">Hi</TextBlock> becomes <TextBlock>Hi</TextBlock>,
				// <Grid><Button/></Grid> becomes <Grid />, and an empty <Border></Border>
				// (FirstNode null) also collapses to <Border />.
				string? innerXaml = shouldCollapse ? string.Empty : string.Concat(rootElement.Nodes().Select(n => n.ToString(SaveOptions.DisableFormatting)));
				xamlWithoutWhitespacing = shouldCollapse ? $"<{name} />" : $"<{name}>{innerXaml}</{name}>";
			}
		}
		catch
		{
			// Falls back to the unmodified XAML, with attributes and children intact, when it
			// cannot be parsed as XML.
			xamlWithoutWhitespacing = xaml;
		}

		object? instance = null;
		try
		{
			// A load failure returns the empty result without logging.
			instance = XamlReader.Load(XamlParser.EnsureIncludeRequiredNamespaces(xamlWithoutWhitespacing, tree.Namespaces));
		}
		catch
		{
			return (string.Empty, null, default, default, default);
		}

		// Covers a null result and loaded objects that are not DependencyObjects; both are logged
		// and abandoned.
		if (instance is not DependencyObject itemDependencyObject)
		{
			if (typeof(AppUpdater).Log().IsEnabled(LogLevel.Error))
			{
				typeof(AppUpdater).Log().LogError("Unable to create new element from XAML: '{ElementXaml}'", tree.ElementXaml);
			}

			return (string.Empty, null, default, default, default);
		}

		bool isAttachedPropertyXaml = false;
		// A non-FrameworkElement that had attributes lost them in the collapsed load, so it is
		// reloaded from the full XAML. When this succeeds, isAttachedPropertyXaml skips the
		// attribute loop, because the attributes are already part of the loaded instance. If the
		// reload yields a non-DependencyObject, the first instance is kept.
		if (!(instance is FrameworkElement) && rootElement?.HasAttributes == true)
		{
			try
			{
				// The passed Xaml is an attached property like: <Setter.Value>Hello World</Setter.Value>
				instance = XamlReader.Load(XamlParser.EnsureIncludeRequiredNamespaces(xaml, tree.Namespaces));
				if (instance is DependencyObject itemDependencyObject2)
				{
					xaml = xaml.ReplaceAttachedPropertyWithSxid();
					xamlWithoutWhitespacing = xaml;
					itemDependencyObject = itemDependencyObject2;
					isAttachedPropertyXaml = true;
				}
			}
			catch
			{
				return (string.Empty, null, default, default, default);
			}
		}

		// Add an Sxid
		var sxid = tree.ShadowIdentifier ?? ShadowDomHelper.FormatShadowDetails(fileName, ShadowDomHelper.CreateNewId());
		ShadowDomHelper.SetShadowDetails(itemDependencyObject, sxid);

		int? actualInsertedIndex = null;
		bool? isCollectionItem = null;
		bool? isCollection = null;

		// With no parent, the item is created detached and the index and flags stay null.
		if (parentForChildren != null)
		{
			if (propertyName == null)
			{
				// Without an explicit property, the parent's first tree property flagged as XAML
				// content is used as the target.
				var contentProperty = objectDescriptor.GetTreeProperties(parentForChildren).FirstOrDefault(p => p.Metadata.IsXamlContent);
				propertyName = contentProperty?.Metadata.Name;
			}

			if (propertyName is not null && TryAddToProperty(objectDescriptor, parentForChildren, propertyName, itemDependencyObject, insertIndex))
			{
				// The index is read back from the property after insertion instead of being taken
				// from insertIndex, so the caller sees where the item actually landed.
				TryGetIndexFromProperty(objectDescriptor, parentForChildren, propertyName, itemDependencyObject, out actualInsertedIndex, out isCollectionItem, out isCollection);
			}
			else
			{
				if (typeof(AppUpdater).Log().IsEnabled(LogLevel.Error))
				{
					typeof(AppUpdater).Log().LogError("Unable to identify property to add element to: '{ElementXaml}'", tree.ElementXaml);
				}

				// The item has already been created, but it is discarded because it could not be
				// attached to the parent.
				return (string.Empty, null, default, default, default);
			}
		}

		if (itemDependencyObject is FrameworkElement frameworkElement)
		{
			// Responsive values are read from tree.ElementXaml, the original markup, because the
			// collapsed XAML no longer carries attributes.
			LoadResponsiveExtensionValues(objectDescriptor, frameworkElement, tree.ElementXaml, tree.Namespaces);
		}

		// Modify the Xaml
		var updatedShadowXaml = new ShadowXamlModifier(xamlWithoutWhitespacing, tree.Namespaces);
		// From here on, xamlToAdd is the accumulated shadow XAML. It starts as the collapsed
		// element with the Sxid attribute set.
		var xamlToAdd = updatedShadowXaml.SetPropertyValue("Sxid", sxid);

		if (itemDependencyObject is FrameworkElement itemFrameworkElement)
		{
			var designTimeValues = designTimePropertiesService.ExtractDesignTimeProperties(tree);

			// Update the live version of the dependency object to include design time properties
			// This ensures that we're not format-dependant (i.e. passing valid Xaml vs invalid Xaml)
			// This also has the effect of actually updating the live object to include the design-time values.
			UpdateWithDesignTimeValues(
				objectDescriptor,
				designTimePropertiesService,
				itemFrameworkElement,
				designTimeValues);
		}

		// Update any child elements
		if (tree.PropertyElements.Count > 0)
		{
			var isValidshadowXaml = XamlParser.TryParseContainerElementName(xamlToAdd, out string elementName);

			foreach (var child in tree.PropertyElements)
			{
				if (child.Value is null)
				{
					continue;
				}

				// For example, "Grid.RowDefinitions" becomes "RowDefinitions". A name ending in a
				// dot, such as "Grid.", fails the second check and is left unchanged.
				string propLocalName = child.Key.ToString();

				// Discard owning type name prefix if present and leave the type local name
				int index = propLocalName.LastIndexOf('.');
				if (index >= 0 && index < propLocalName.Length - 1)
				{
					propLocalName = propLocalName[(index + 1)..];
				}

				List<string> processedChildren = new List<string>(Math.Max(1, child.Value.Children.Count));

				// Matching uses only the local name against the high-priority properties. When
				// nothing matches, the reflection branch below is used instead.
				var allAssociatedProperties = objectDescriptor.GetAllProperties(itemDependencyObject, DisplayPriority.HighPriority);
				var propInfo = allAssociatedProperties.FirstOrDefault(prop => prop.Metadata.Name.Name == propLocalName);

				// A property element whose parsed tree has no children may still contain elements,
				// so its XAML is re-parsed below.
				IReadOnlyList<XamlTree> children = child.Value.Children.Count > 0 ? child.Value.Children : Array.Empty<XamlTree>();

				// if the node is empty, let's try if there are XElements inside
				if (!children.Any())
				{
					try
					{
						var parsedDocument = XDocument.Parse(XamlParser.EnrichWithNamespaces(child.Value.ElementXamlWithoutTemplates, tree.Namespaces));
						var element = parsedDocument.Root;

						if (element != null)
						{
							// A root whose name contains a dot is a property element such as
							// <Grid.RowDefinitions>, so its child elements become the subtrees.
							// Any other root is treated as the single child itself. Fragments that
							// fail TryParseIntoTree are silently dropped.
							IEnumerable<XElement> xElements = element.Name.LocalName.Contains('.') ? element.Elements() : new[] { element };
							var subtrees = new List<XamlTree>();

							foreach (var child2 in xElements)
							{
								string content = child2.ToString(SaveOptions.DisableFormatting);
								IReadOnlyDictionary<string, string>? contentNamespaces;
								if (XamlParser.TryParseIntoTree(content, out var subtree, out contentNamespaces))
								{
									subtrees.Add(subtree);
								}
							}

							children = subtrees;
						}
					}
					catch
					{
						// We didn't have an XElement
					}
				}

				if (propInfo is not null)
				{
					foreach (var grandChild in children)
					{
						string? processedChild = null;
						DependencyObject? dependencyObject = null;

						// Style and ResourceDictionary children skip recursion and go straight to
						// the raw load below, as do children whose recursion produced no object.
						if (!grandChild.ElementXaml.StartsWith("<Style")
						&& !grandChild.ElementXaml.StartsWith("<ResourceDictionary"))
						{
							(processedChild, dependencyObject, _, _, _) = await CreateItemAndChildren(
								objectDescriptor,
								typeResolver,
								designTimePropertiesService,
								itemDependencyObject,
								fileName,
								-1,
								grandChild,
								generatedResources,
								propInfo.Metadata.Name)
								;
						}

						if (dependencyObject == null)
						{
							try
							{
								var rawChild = grandChild.GetCompleteXaml();
								var instanceChild = XamlReader.Load(rawChild);
								var childDo = instanceChild as DependencyObject;
								// The loaded child is first added into the property as a
								// DependencyObject. If that is not possible, the whole instance is
								// set as the property value. processedChild is recorded only when
								// one of these succeeds.
								if (childDo != null && TryAddToProperty(objectDescriptor, itemDependencyObject, propInfo.Metadata.Name, childDo, -1)
									|| (instanceChild is not null && propInfo.TrySetValue(itemDependencyObject, instanceChild)))
								{
									rawChild = rawChild.ReplaceAttachedPropertyWithSxid();
									processedChild = rawChild;
								}

								// When loading a .xml file, we may also load the Resources in the ResourceDictionary
								if (childDo is ResourceDictionary rd)
								{
									// Every loaded ResourceDictionary is collected, even when
									// adding it to the property failed.
									generatedResources.Add(rd);
								}
							}
							catch
							{
								// Failed to set a property. Just continue processing the children.
							}
						}

						// Children with empty results are left out, so if none succeed the raw
						// fallback below is used for the whole property element.
						if (!string.IsNullOrWhiteSpace(processedChild))
						{
							processedChildren.Add(processedChild);
						}
					}
				}
				else
				{
					// Property not found? Let's try casting and set the value
					try
					{
						// The fallback matches a public CLR property by the same local name. If
						// its value is null, the type has a parameterless constructor and the
						// property is writable, a new instance is created and assigned, so the
						// children have a list to go into.
						var localNameProperty = itemDependencyObject.GetType().GetProperty(propLocalName);
						if (localNameProperty != null)
						{
							var localNameValue = localNameProperty?.GetValue(itemDependencyObject);
							if (localNameValue is null && localNameProperty?.PropertyType.GetConstructor(Type.EmptyTypes) != null && localNameProperty.CanWrite)
							{
								localNameValue = Activator.CreateInstance(localNameProperty.PropertyType);
								localNameProperty.SetValue(itemDependencyObject, localNameValue);
							}

							foreach (var grandChild in children)
							{
								(string? processedChild, var dependencyObject, _, _, _) = await CreateItemAndChildren(
									objectDescriptor,
									typeResolver,
									designTimePropertiesService,
									null,
									fileName,
									-1,
									grandChild,
									generatedResources)
									;

								if (dependencyObject != null && localNameValue != null)
								{
									TryAddElementToList(localNameValue, dependencyObject);
								}

								if (!string.IsNullOrWhiteSpace(processedChild))
								{
									processedChildren.Add(processedChild);
								}
							}
						}
					}
					catch
					{
						// We cannot cast to the specific element type
					}
				}


				// This branch is reached when no child produced shadow XAML: the property had no
				// parseable children, every child failed, or the property could not be found at
				// all.
				if (processedChildren.Count == 0)
				{
					// The property must be set with a full string value (no child items)
					// Example:
					//	<TextBlock.FontFamily>
					//		<FontFamily>Segoe UI</FontFamily>
					//	</TextBlock.FontFamily>
					var rawChildElement = child.Value.GetCompleteXaml();
					try
					{
						// Ensure the namespaces for propertyName (aliases for control namespaces aren't included in the rawChildElement string by default).
						var instance2 = XamlReader.Load($"<Grid xmlns=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation\">{rawChildElement}</Grid>");
						if (instance2 is Grid grid && child.Key.IsQualified)
						{
							Type? t = null;
							if (!string.IsNullOrEmpty(child.Key.Namespace))
							{
								var elementNamespace = child.Key.Namespace;
								// The presentation namespace maps to the Microsoft.UI.Xaml CLR
								// namespace, and other namespaces have that URI replaced the same
								// way. Both the Microsoft.UI.Xaml and Windows.UI.Xaml assemblies
								// are tried.
								var nameSpaceName = elementNamespace == "http://schemas.microsoft.com/winfx/2006/xaml/presentation"
									? "Microsoft.UI.Xaml"
									: child.Key.Namespace.Replace("http://schemas.microsoft.com/winfx/2006/xaml/presentation", "Microsoft.UI.Xaml");
								t = Type.GetType($"{nameSpaceName}.{child.Key.OwnerName}, Microsoft.UI.Xaml")
									?? Type.GetType($"{nameSpaceName}.{child.Key.OwnerName}, Windows.UI.Xaml");
							}

							if (t == null)
							{
								if (child.Key.OwnerName is string ownerTypeName
									&& ownerTypeName.Length > 0
									&& typeResolver.TryResolveType(ownerTypeName, ReadOnlyDictionary<string, string>.Empty, out var resolvedOwnerType))
								{
									t = resolvedOwnerType;
								}
							}

							if (t != null)
							{
								// Static Get{Name}/Set{Name} methods on the owner type follow the
								// attached-property pattern. The value attached to the wrapper
								// Grid is read and copied to the item, and only a non-null value
								// is copied.
								var getInfo = t.GetMethod($"Get{propLocalName}");
								if (getInfo != null)
								{
									var result = getInfo.Invoke(null, new object[] { grid });
									var setInfo = t.GetMethod($"Set{propLocalName}");
									if (setInfo != null && result != null)
									{
										setInfo.Invoke(null, [itemDependencyObject, result]);
									}
								}
							}
						}
						else if (instance2 is Grid grid2)
						{
							// The item type's property is read from the wrapper Grid. If that
							// property is declared on a type the Grid is not an instance of,
							// GetValue throws and the catch below takes over.
							var localNameProperty = itemDependencyObject.GetType().GetProperty(propLocalName);
							if (localNameProperty != null)
							{
								var resourceResult = localNameProperty.GetValue(grid2);
								if (resourceResult != null && localNameProperty.CanWrite)
								{
									localNameProperty.SetValue(itemDependencyObject, resourceResult);
								}
							}
						}

						// Create a new Xaml element for this grandchild
						var xamlChild = new ShadowXamlModifier(xamlToAdd, tree.Namespaces);
						// The raw property element is appended to the shadow XAML whether or not a
						// value was copied, as long as nothing threw.
						xamlToAdd = xamlChild.AddChild(rawChildElement);
					}
					catch
					{
						// On failure, an unqualified property element is still appended, with
						// namespaces added. A qualified one is left out of the shadow XAML.
						if (!child.Key.IsQualified)
						{
							var rawChildElementWithNamespaces = XamlParser.EnrichWithNamespaces(child.Value.ElementXamlWithoutTemplates, tree.Namespaces);
							var xamlChild = new ShadowXamlModifier(xamlToAdd, tree.Namespaces);
							xamlToAdd = xamlChild.AddChild(rawChildElementWithNamespaces);
						}
					}
				}
				else
				{
					// Property might be set with array of child values.
					// Example that must be set as a single string (1st child is "Red", 2nd is Value="10" )
					// <Style.Setters>
					//	<Setter Property="Width" Value="10" />
					// </Style.Setters>
					var prop = child.Key.ToString();
					// For example, two processed setters give <Style.Setters><Setter .../><Setter
					// .../></Style.Setters>, which is then added as one child element.
					var innerPropXaml = $"<{prop}>{string.Join(string.Empty, processedChildren)}</{prop}>";

					innerPropXaml = XamlParser.ClearNamespaces(innerPropXaml);

					var xamlChild = new ShadowXamlModifier(xamlToAdd, tree.Namespaces);
					xamlToAdd = xamlChild.AddChild(innerPropXaml);
				}
			}
		}

		// Update any tree properties
		if (rootElement != null && !isAttachedPropertyXaml)
		{
			// Apply any NEW properties
			foreach (var attribute in rootElement.Attributes())
			{
				// Don't apply Sxid
				if (string.Equals(attribute.Name.LocalName, "Sxid", StringComparison.Ordinal))
				{
					continue;
				}

				// Don't update designtime namespace parameters
				if (NamespaceHelper.IsDesignTimeNamespace(attribute.Name.NamespaceName, out _))
				{
					continue;
				}

				var localPropertyName = attribute.Name.LocalName;
				PropertyName attributePropertyName;
				// For an unprefixed "Grid.Row", this yields the name "Row" with XAML name
				// "Grid.Row" and no prefix or namespace. A prefixed attribute also keeps its
				// prefix and namespace URI.
				if (attribute.Name.Namespace != XNamespace.None && rootElement.GetPrefixOfNamespace(attribute.Name.Namespace) is { Length: > 0 } propertyNamespacePrefix)
				{
					attributePropertyName = new PropertyName(localPropertyName.LastIndexOf('.') < 0 ? localPropertyName : localPropertyName[(localPropertyName.LastIndexOf('.') + 1) ..], propertyNamespacePrefix, localPropertyName, attribute.Name.NamespaceName);
				}
				else
				{
					attributePropertyName = new PropertyName(localPropertyName.LastIndexOf('.') < 0 ? localPropertyName : localPropertyName[(localPropertyName.LastIndexOf('.') + 1) ..], null, localPropertyName, null);
				}

				var property = objectDescriptor.GetPropertyByName(itemDependencyObject, attributePropertyName);
				// A qualified name that is not found is retried with a PropertyName built only
				// from the attribute's local name. Attributes that still match nothing are
				// skipped, so they disappear from the shadow XAML.
				if (property is null && attributePropertyName.XamlName?.Contains('.') == true)
				{
					property = objectDescriptor.GetPropertyByName(itemDependencyObject, new PropertyName(localPropertyName));
				}
				if (property is null)
				{
					continue;
				}

				// In the case dealing with property parsed as XamlProperty e.g. Uno:xx.Name
				// we can not assume they are the same type
				if (attribute.Name.Namespace.NamespaceName is string { Length: > 0 } name && !(name.StartsWith("http", StringComparison.OrdinalIgnoreCase)) && property.Metadata.OwnerType.Namespace != attribute.Name.Namespace.NamespaceName.Replace("using:", string.Empty))
				{
					continue;
				}

				// Update Xaml property
				var newValue = attribute.Value;
				// Need to escape characters so we properly create Xaml from them
				newValue = System.Security.SecurityElement.Escape(newValue);
				var xamlValue = XamlValue.FromString(newValue);
				var itemFe = itemDependencyObject as FrameworkElement;
				// Non-FrameworkElements are set through the property with the string form, and
				// FrameworkElements through SetPropertyValue. Any single failure abandons the
				// whole element.
				if (itemFe is null && !property.TrySetValue(itemDependencyObject, xamlValue.ToString())
					|| itemFe is not null
					&& !SetPropertyValue(
						itemFe,
						itemDependencyObject,
						itemDependencyObject.ToElementIdentifier(),
						property,
						default,
						xamlValue.ToPropertyValue(),
						null,
						generatedResources,
						out _))
				{
					// The property is not writeable
					return (string.Empty, null, default, default, default);
				}

				// Update Xaml
				var attributeNameNode = attribute.Name.LocalName;
				// The source prefix is kept so that the shadow attribute keeps its prefixed form,
				// for example ns:Prop.
				if (attribute.Name.Namespace != XNamespace.None && rootElement.GetPrefixOfNamespace(attribute.Name.Namespace) is { Length: > 0 } prefix)
				{
					attributeNameNode = $"{prefix}:{attribute.Name.LocalName}";
				}

				var isAttachedProperty = property.Metadata.IsAttachedProperty;
				var isXamlContent = property.Metadata.IsXamlContent;

				var updatedShadowXamlProperty = new ShadowXamlModifier(xamlToAdd, tree.Namespaces);
				xamlToAdd = updatedShadowXamlProperty.SetPropertyValue(attributeNameNode, newValue, isXamlContent, isAttachedProperty);
			}
		}

		// Content children are created with this item as their parent and appended in tree order.
		// An empty result just skips that child, but an exception abandons the whole element.
		foreach (var child in tree.Children)
		{
			try
			{
				(string shadowXamlChild, var dependencyObject, _, _, _) = await CreateItemAndChildren(
					objectDescriptor,
					typeResolver,
					designTimePropertiesService,
					itemDependencyObject,
					fileName,
					-1,
					child,
					generatedResources
				);

				if (!string.IsNullOrEmpty(shadowXamlChild))
				{
					var updatedShadowXaml2 = new ShadowXamlModifier(xamlToAdd, tree.Namespaces);
					xamlToAdd = updatedShadowXaml2.AddChild(shadowXamlChild);
				}
			}
			catch
			{
				// Something happened creating the children
				return (string.Empty, null, default, default, default);
			}
		}

		var templates = tree.Templates.Where(t => t.Value is not null);

		foreach (var template in templates)
		{
			var (templatePropertyName, templateXamlTree) = template;

			(string templateShadowXaml, var frameworkTemplate) = await CreateDataTemplate(
				 objectDescriptor,
				 typeResolver,
				 designTimePropertiesService,
				 fileName,
				 templateXamlTree,
				 generatedResources,
				 tree.Namespaces
			 );

			// The template is applied only when its shadow XAML, the template object, a
			// FrameworkElement parent and the container name are all available. For example,
			// container "ListView" with property "ItemTemplate" is wrapped as
			// <ListView.ItemTemplate>…</ListView.ItemTemplate>.
			if (!string.IsNullOrWhiteSpace(templateShadowXaml) && itemDependencyObject is FrameworkElement parent && frameworkTemplate != null
				&& XamlParser.TryParseContainerElementName(xamlToAdd, out string parentElementName))
			{
				SetDataTemplate(parent, objectDescriptor, templatePropertyName, frameworkTemplate);

				var fullyQualifiedPropertyName = $"{parentElementName}.{templatePropertyName}";
				var templateXaml = $"<{fullyQualifiedPropertyName}>{templateShadowXaml}</{fullyQualifiedPropertyName}>";
				templateXaml = templateXaml.ReplaceAttachedPropertyWithSxid();

				var xamlChild = new ShadowXamlModifier(xamlToAdd, tree.Namespaces);
				xamlToAdd = xamlChild.AddChild(templateXaml);
			}
			else
			{
				// A template failure is only logged, and the element is still returned without it.
				if (typeof(AppUpdater).Log().IsEnabled(LogLevel.Error))
				{
					typeof(AppUpdater).Log().LogError("Unable to create data template from XAML: '{TemplateTree}'", templateXamlTree);
				}
			}
		}

		// Only reached when no step above abandoned the element. The index and flags are null
		// unless the item was inserted into a parent.
		return (xamlToAdd, itemDependencyObject, actualInsertedIndex, isCollectionItem, isCollection);
	}
}
