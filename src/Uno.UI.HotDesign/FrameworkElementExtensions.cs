/*
 * Extension methods for the design surface that measure element positions and walk the element
 * tree through an IObjectDescriptor's tree properties instead of the visual tree. Tree walks all
 * go through FindDirectChildrenByDescriptor, which adds each child it yields to a caller-owned
 * hierarchyElements list and skips children already in it. That shared list keeps the
 * breadth-first searches and the recursive descendant walk from visiting an element twice.
 * Drop-target helpers read the metadata of the XAML content property to classify a target as
 * taking one child, many children, or only an insert index in its parent. The remaining helpers
 * map selections, data properties and templates back to XAML and property names.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Uno.Extensions;
using Uno.UI.HotDesign.Client.Logic.ObjectProperties;
using Uno.UI.HotDesign.Client.Logic.PropertyProviders;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Xaml;
using Windows.Foundation;

namespace Uno.UI.HotDesign;

internal static partial class FrameworkElementExtensions
{
	/// <summary>
	/// The cast throws if TransformToVisual returns a transform that is not a MatrixTransform.
	/// </summary>
	public static Matrix GetPositionMatrix(this UIElement element, UIElement rootElement)
		=> ((MatrixTransform)element.TransformToVisual(rootElement)).Matrix;

	public static Point GetElementCenter(this FrameworkElement element, FrameworkElement rootElement)
	{
		// A missing element or root yields the origin rather than throwing.
		if (element == null || rootElement == null)
		{
			return new Point(0, 0);
		}
		var t = element.TransformToVisual(rootElement);
		// The element's local midpoint is mapped into root coordinates; a 100x40 element whose
		// top-left sits at (10,10) in the root gives (60,30).
		return t.TransformPoint(new Point(element.ActualWidth / 2, element.ActualHeight / 2));
	}

	/// <summary>
	/// Returns the 'Content' property of an element if it exists.
	/// </summary>
	/// <param name="element">Target element to get the content property of.</param>
	/// <param name="objectDescriptor">Descriptor to use to get properties.</param>
	/// <returns>Returns an <see cref="IProperty"/> if 'Content' property was found, otherwise null.</returns>
	public static IProperty? GetContentProperty(this DependencyObject element, IObjectDescriptor objectDescriptor)
	{
		// Succeeds only when exactly one high-priority tree property is flagged as XAML content;
		// none or several return null.
		var allProperties = objectDescriptor.GetTreeProperties(element, DisplayPriority.HighPriority);

		var properties = new List<IProperty>();

		properties.AddRange(allProperties.Where(p => p.Metadata.IsXamlContent));

		var xamlContentProperties = properties.AsReadOnly();

		if (xamlContentProperties.Count == 1)
		{
			return xamlContentProperties[0];
		}

		return null;
	}

	/// <summary>
	/// An element that passes IsValidDropTarget is Single unless its first XAML content property is
	/// a tree collection.
	/// </summary>
	public static DropTargetType GetDropTargetType(this DependencyObject element, IObjectDescriptor objectDescriptor)
	{
		if (element.IsValidDropTarget(objectDescriptor))
		{
			var allProperties = objectDescriptor.GetTreeProperties(element, DisplayPriority.HighPriority);

			var property = allProperties.FirstOrDefault(p => p.Metadata.IsXamlContent);
			// When no content property is found, property is null, the pattern fails and the
			// element is still reported as Single.
			if (property?.Metadata is { IsTreeCollection: true })
			{
				return DropTargetType.Multiple;
			}
			return DropTargetType.Single;
		}

		return DropTargetType.None;
	}

	/// <summary>
	/// Falls back to the parent: an element that cannot take children itself can still be a drop
	/// position inside a parent whose content property is a collection.
	/// </summary>
	public static DropTargetType GetDropTargetType(this DependencyObject element, DependencyObject? parent, IObjectDescriptor objectDescriptor)
	{
		var dropTargetType = element.GetDropTargetType(objectDescriptor);
		if (dropTargetType != DropTargetType.None)
		{
			return dropTargetType;
		}

		if (parent is not null && parent.IsValidDropTarget(objectDescriptor))
		{
			var allParentProperties = objectDescriptor.GetTreeProperties(parent, DisplayPriority.HighPriority);

			var parentProperty = allParentProperties.FirstOrDefault(p => p.Metadata.IsXamlContent);
			// Tests IsCollection here, while the element check above tests IsTreeCollection.
			if (parentProperty?.Metadata is { IsCollection: true })
			{
				return DropTargetType.Index;
			}
		}

		return DropTargetType.None;
	}

	/// <summary>
	/// A Single target accepts exactly one child at index 0 or below, so two children, or one child
	/// at index 1, are rejected; Index and None targets are always rejected.
	/// </summary>
	public static bool IsValidDropTarget(this DependencyObject element, IObjectDescriptor objectDescriptor, int proposedChildCount, int insertIndex) =>
		element.GetDropTargetType(objectDescriptor) switch
		{
			DropTargetType.Single => proposedChildCount == 1 && (insertIndex <= 0),
			DropTargetType.Multiple => true,
			_ => false
		};

	/// <summary>
	/// Passes a null parent, so the Index case can never be produced here.
	/// </summary>
	public static ElementIdentifierWithAssignedName[] ToElementIdentifierWithAssignedNames(this IEnumerable<ElementSelection> elements, IObjectDescriptor objectDescriptor, ITypesDiscovery typesDiscovery)
		=> elements
			.Select(e => new ElementIdentifierWithAssignedName(e.ToElementIdentifierWithPath(), e.Element.Name, e.Element.GetDropTargetType(null, objectDescriptor)))
			.ToArray();

	public static IReadOnlyList<(string name, FrameworkElement frameworkElement)> GetNamedDescendents(this FrameworkElement? refElement, IObjectDescriptor objectDescriptor, bool isTemplate)
	{
		if (refElement is null)
		{
			return [];
		}

		var hierarchyElements = new List<object> { refElement };
		// In template mode the walk starts at the first child of the first tree property;
		// FirstOrDefault on the tuple sequence gives a default tuple with a null Item2 when there
		// are no properties, hence the null-conditional. Otherwise it starts at the first Page
		// found, or at refElement.
		var startElement = isTemplate
			? refElement.FindDirectChildrenByDescriptor(objectDescriptor, hierarchyElements).FirstOrDefault().Item2?.FirstOrDefault()
			   ?? refElement
			: refElement.FindFirstOfTypeOnTreeByDescriptor(objectDescriptor, typeof(Page), hierarchyElements) ?? refElement;

		var result = new List<(string name, FrameworkElement element)>();
		var toVisit = new Queue<FrameworkElement>();

		toVisit.Enqueue(startElement);

		// Resets the visited list so elements recorded while finding the start point do not block
		// the walk below it.
		hierarchyElements = [startElement];

		while (toVisit.Count > 0)
		{
			var element = toVisit.Dequeue();

			// Only elements with a non-empty Name are collected; unnamed ones are still traversed.
			if (element.Name is { Length: > 0 })
			{
				result.Add((element.Name, element));
			}

			var elements = element.FindDirectChildrenByDescriptor(objectDescriptor, hierarchyElements);

			foreach (var properties in elements)
			{
				// Children rejected by IsValidChild are already recorded in hierarchyElements, so
				// no later step will visit them either.
				properties.Item2.Where(c => IsValidChild(c, element, isTemplate)).ForEach(c => toVisit.Enqueue(c));
			}
		}

		return [.. result];
	}

	/// <summary>
	/// Because &amp;&amp; binds tighter than ||, a child passes if it has no TemplatedParent at
	/// all, or, in template mode, if it shares the current element's TemplatedParent.
	/// </summary>
	private static bool IsValidChild(FrameworkElement child, FrameworkElement element, bool isTemplate)
		=> isTemplate && child.HasSameTemplatedParent(element) || !child.IsTemplatedElement();

	private static bool HasSameTemplatedParent(this FrameworkElement element, FrameworkElement sibiling)
		=> element.TemplatedParent?.Equals(sibiling.TemplatedParent) ?? false;

	private static bool IsTemplatedElement(this FrameworkElement element)
		=> element.TemplatedParent is not null;

	internal static ElementSelection? SelectionFromPath(this FrameworkElement element, IReadOnlyCollection<ElementSelectionPath> path, IAppUpdater appUpdater, IObjectDescriptor objectDescriptor)
	{
		var elementIdentifier = element.ToElementIdentifier();
		var (xaml, resources) = appUpdater.GetOriginalXamlFromShadowDom(elementIdentifier);

		// An empty XAML string from the shadow DOM means no selection can be built.
		if (xaml.Length == 0)
		{
			return null;
		}

		// Namespaces from the resources are added before conversion so the fragment can be parsed.
		xaml = XamlParser.AddNamespaces(xaml, resources);

		return objectDescriptor.ConvertElementIdToElementSelection(element, elementIdentifier, path, xaml);
	}

	/// <summary>
	/// Lazy iterator: each property's children are materialized with ToArray before being yielded,
	/// so hierarchyElements grows as the caller advances, not when the inner sequence is read.
	/// </summary>
	public static IEnumerable<(IProperty property, IEnumerable<FrameworkElement> elements)> FindDirectChildrenByDescriptor(this FrameworkElement element, IObjectDescriptor objectDescriptor, IList<object> hierarchyElements)
	{
		var childProperties = objectDescriptor.GetTreeProperties(element, DisplayPriority.HighPriority);

		foreach (var property in childProperties)
		{
			var childElements = Enumerable
				.Empty<FrameworkElement>() // Start with empty in case we meet untraversable element
				.Concat(property
					.GetChildrenElement(element)
					.OfType<FrameworkElement>()
					.Where(childElement => !hierarchyElements.Any(existing => existing == childElement))
					.SelectMany(child =>
					{
						// Records the first DataTemplate found by a fresh search from the child,
						// or the child itself when that search returns null.
						hierarchyElements.Add(child.FindFirstOfTypeOnTreeByDescriptor(objectDescriptor, typeof(DataTemplate), new List<object> { child }) ?? child);
						return new[] { child };
					}))
				.ToArray()
				.AsEnumerable();

			yield return (property, childElements);
		}
	}

	/// <summary>
	/// Breadth-first search that returns the first element whose runtime type is assignable to
	/// type. The start element is tested first, so it is returned if it matches.
	/// </summary>
	public static FrameworkElement? FindFirstOfTypeOnTreeByDescriptor(this FrameworkElement element, IObjectDescriptor objectDescriptor, Type type, IList<object> hierarchyElements)
	{
		var toVisit = new Queue<FrameworkElement>();

		toVisit.Enqueue(element);

		while (toVisit.Count > 0)
		{
			var item = toVisit.Dequeue();
			if (type.IsAssignableFrom(item.GetType()))
			{
				return item;
			}

			var elements = item.FindDirectChildrenByDescriptor(objectDescriptor, hierarchyElements);

			foreach (var properties in elements)
			{
				properties.Item2.Where(c => c is not null).ForEach(c => toVisit.Enqueue(c));
			}
		}

		return null;
	}

	/// <summary>
	/// Seeds the visited list with the element so it is never reported as its own descendant.
	/// </summary>
	public static IEnumerable<FrameworkElement> FindDescendants(this FrameworkElement element, IObjectDescriptor objectDescriptor)
		=> InnerFindDescendants(element, objectDescriptor, [element]);

	/// <summary>
	/// Recursively searches for all descendant elements of the specified element.
	/// </summary>
	/// <param name="element">The root element to start the search from.</param>
	/// <param name="objectDescriptor">Descriptor used to analyze the element's structure.</param>
	/// <param name="hierarchyObjects">List of already processed elements to avoid cycles.</param>
	/// <returns>All descendant elements of the specified element.</returns>
	private static IEnumerable<FrameworkElement> InnerFindDescendants(this FrameworkElement element, IObjectDescriptor objectDescriptor, IList<object> hierarchyObjects)
	{
		// Pre-order depth-first walk: each child is yielded before its own subtree. One list is
		// shared across the recursion, so an element reachable by two paths appears once.
		var elements = element.FindDirectChildrenByDescriptor(objectDescriptor, hierarchyObjects);

		foreach (var properties in elements)
		{
			foreach (var child in properties.elements)
			{
				yield return child;

				foreach (var descendant in InnerFindDescendants(child, objectDescriptor, hierarchyObjects))
				{
					yield return descendant;
				}
			}
		}
	}

	/// <summary>
	/// Gets all datatemplate properties <see cref="IProperty"/> of the given <see cref="FrameworkElement"/>.
	/// </summary>
	/// <param name="itemsControl">Target element to examine.</param>
	/// <param name="objectDescriptor">Descriptor to use to get properties.</param>
	/// <returns>A collection of <see cref="IProperty"/>.</returns>
	public static IReadOnlyCollection<IProperty> GetDataTemplateProperties(this FrameworkElement itemsControl, IObjectDescriptor objectDescriptor)
		=> objectDescriptor.GetTemplateProperties(itemsControl, DisplayPriority.MediumPriority);

	/// <summary>
	/// Gets all datatemplateselector properties <see cref="IProperty"/> of the given <see cref="FrameworkElement"/>.
	/// </summary>
	/// <param name="itemsControl">Target element to examine.</param>
	/// <param name="objectDescriptor">Descriptor to use to get properties.</param>
	/// <returns>A collection of <see cref="IProperty"/>.</returns>
	public static IReadOnlyCollection<IProperty> GetDataTemplateSelectorProperties(this FrameworkElement itemsControl, IObjectDescriptor objectDescriptor)
		=> objectDescriptor.GetTemplateSelectorProperties(itemsControl, DisplayPriority.HighPriority);

		/// <summary>
		/// Gets all datatemplate properties <see cref="IProperty"/> of the given <see cref="object"/>.
		/// </summary>
		/// <param name="item">Target element to examine.</param>
		/// <param name="objectDescriptor">Descriptor to use to get properties.</param>
		/// <returns>A collection of <see cref="IProperty"/>.</returns>
		public static IReadOnlyCollection<IProperty> GetDataTemplateProperties(this object item, IObjectDescriptor objectDescriptor)
			=> objectDescriptor.GetTemplateProperties(item, DisplayPriority.HighPriority);

	/// <summary>
	/// Uses reflection on the public instance property of that name; an unknown name returns null.
	/// </summary>
	public static object? GetPropertyValue(this FrameworkElement obj, string propertyName)
		=> obj.GetType().GetProperty(propertyName)?.GetValue(obj);

	public static IProperty? GetPropertyByValue(this object element, IObjectDescriptor objectDescriptor, IProperty templateProperty, object propertyValue)
	{
		var result = objectDescriptor
			.GetAllProperties(element, DisplayPriority.HighPriority)
			.Where(elementProperty =>
			{
				// Properties whose value is null never match, and the object-typed == below
				// compares references.
				var elementPropertyValue = elementProperty.GetValue(element);
				return elementPropertyValue is not null && elementPropertyValue == propertyValue;
			});

		// Guesses the data property from the template property's name, for example "ItemTemplate"
		// becomes "Item" and "ContentTemplate" becomes "Content".
		var fuzzyPropertyName = templateProperty.Metadata.Name.Name.Replace("Template", string.Empty);

		var dataPropertyRelated = result.FirstOrDefault(e => e.Metadata.Name.Name == fuzzyPropertyName);

		// A match with the guessed name is preferred; otherwise the first property holding the
		// same reference is returned.
		return dataPropertyRelated ?? result.FirstOrDefault();
	}

	public static PropertyName? ResolveDataPropertyName(this FrameworkElement? parentElement, IObjectDescriptor objectDescriptor, IProperty? parentProperty, DataTemplate? dt)
	{
		// Returns null when there is no template property or GetContentPresenters returns null.
		if (parentProperty is null || DependencyObjectExtensions.GetContentPresenters(parentElement) is not { } cps)
		{
			return null;
		}

		foreach (var cp in cps)
		{
			// Only presenters rendering this template are checked; their Content is traced back to
			// the parent property that supplies it, and the first match wins.
			if (cp.ContentTemplate == dt)
			{
				var dataProperty = parentElement.GetPropertyByValue(objectDescriptor, parentProperty, cp.Content);
				if (dataProperty is not null)
				{
					return dataProperty.Metadata.Name;
				}
			}
		}

		return null;
	}

	public static object? GetDataTemplateFromProperty(this FrameworkElement parentElement, IObjectDescriptor objectDescriptor, IProperty? parentProperty, PropertyName? selectorTemplatePropertyName)
	{
		var toReturn = parentProperty?.GetValue(parentElement); // the property might actually contain the template allready
		// When a selector is found and a property name is given, the template comes from the
		// selector's property of that name, and null is returned if it has none.
		if (toReturn is DataTemplateSelector selector && selectorTemplatePropertyName is not null)
		{
			// if not, it might be a selector, and differents properties may be the result of the selection
			if (selector.GetTemplateByPropertyName(objectDescriptor, selectorTemplatePropertyName) is not { } dt)
			{
				return null;
			}

			toReturn = dt;
		}

		// Returns the raw property value otherwise, which is still the selector when no name was
		// given.
		return toReturn;
	}
}
