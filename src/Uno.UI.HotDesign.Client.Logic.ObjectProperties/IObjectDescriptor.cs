/*
 * Lists the properties of any object and turns a selection path into an ElementSelection. An
 * implementation supplies the properties by pushing descriptors and properties into a collector
 * object; each query method builds a collector that filters by display priority plus its own test,
 * runs the abstract GetAllProperties on it, and returns what was kept. Built on those queries,
 * content children are found by index and property values are read by name.
 * ConvertElementIdToElementSelection then walks a path over live objects and parsed XAML in step,
 * passing each reached object the "Sxid" attribute of its matching XML element.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Xml.Linq;
using Microsoft.UI.Xaml;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Client.Logic.PropertyProviders;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Xaml;

namespace Uno.UI.HotDesign.Client.Logic.ObjectProperties;

/// <summary>
/// Implementers provide only the three bodiless members; the rest are default implementations, most
/// of which reach properties only through the collector-based GetAllProperties.
/// </summary>
interface IObjectDescriptor
{
	void Clear(Type? type = null);

	void GetAllProperties(object forObject, IPropertiesDescriptorSubject subject);

	void UpdateAppFeatures(IAppFeatures appFeatures);

	/// <summary>
	/// A pseudo name that carries a collection item index is tried first through its base
	/// collection property, looked up at PropertyGrid priority. If that fails, every property down
	/// to MiscellaneousExpert is scanned for an exact full-name match.
	/// </summary>
	public IProperty? FindPropertyForObject(object forObject, PropertyName propertyName)
	{
		if (PropertyName.TryGetCollectionPropertyNameWithIndexFromPseudoPropertyName(propertyName, out PropertyName actualPropertyName, out _))
		{
			// First, try to get base collection property if it was a pseudo property
			var basePseudoProperty = GetPropertyByName(forObject, actualPropertyName, DisplayPriority.PropertyGrid, null);
			if (basePseudoProperty != null && CollectionPropertiesBuilder.TryGetCollectionPseudoProperty(basePseudoProperty, propertyName, out var pseudoProperty))
			{
				return pseudoProperty;
			}
		}

		var properties = GetAllProperties(forObject, DisplayPriority.MiscellaneousExpert);
		return properties.FirstOrDefault(p => p.Metadata.Name == propertyName);
	}

	/// <summary>
	/// A null classifier or metadata updater falls back to the registry defaults. The list comes
	/// back in push order, with one entry per full property name.
	/// </summary>
	public IReadOnlyCollection<IProperty> GetAllProperties(object forObject, DisplayPriority minimalPriority = DisplayPriority.MiscellaneousExpert, IPropertyClassifier? classifier = null, IPropertyMetadataUpdater? metadataUpdater = null)
	{
		var subject = new Subject(minimalPriority, classifier ?? PropertyClassifierRegistry.Default, metadataUpdater ?? PropertyMetadataRegistry.Default);
		GetAllProperties(forObject, subject);
		return subject.Properties;
	}

	public IReadOnlyCollection<IProperty> GetPropertyGridProperties(object forObject, DisplayPriority minimalPriority = DisplayPriority.MiscellaneousExpert, IPropertyClassifier? classifier = null, IPropertyMetadataUpdater? metadataUpdater = null)
	{
		var subject = new SubjectForPropertyGrid(minimalPriority, classifier ?? PropertyClassifierRegistry.Default, metadataUpdater ?? PropertyMetadataRegistry.Default);
		GetAllProperties(forObject, subject);
		return subject.Properties;
	}

	public IReadOnlyCollection<IProperty> GetPropertiesOfType<T>(FrameworkElement element, DisplayPriority minimalPriority = DisplayPriority.MiscellaneousExpert, IPropertyClassifier? classifier = null, IPropertyMetadataUpdater? metadataUpdater = null)
	{
		var subject = new SubjectForType<T>(minimalPriority, classifier ?? PropertyClassifierRegistry.Default, metadataUpdater ?? PropertyMetadataRegistry.Default);
		GetAllProperties(element, subject);
		return subject.Properties;
	}

	/// <summary>
	/// Result starts as root, so a selection whose sub-selection list is empty returns the root
	/// with true. Otherwise the value of the last sub-selection is returned, and the method gives
	/// false when that value is null.
	/// </summary>
	internal bool TryGetObjectAtPath(FrameworkElement root, IReadOnlyCollection<ElementSelectionPath> path, IAppUpdater appUpdater, [NotNullWhen(true)] out object? result)
	{
		result = root;

		var selection = root.SelectionFromPath(path, appUpdater, this);
		if (selection == null)
		{
			return false;
		}

		if (selection.SubSelection?.Count <= 0)
		{
			return true;
		}

		result = selection.SubSelection.Last().Value;
		return result != null;
	}

	/// <summary>
	/// Index counts only non-null items, because OfType&lt;object&gt; drops nulls: content items
	/// [a, null, b] with index 1 give b. A non-collection content property answers only index 0.
	/// Without a content property, the owner itself is enumerated when it is IEnumerable. An
	/// out-of-range index gives null.
	/// </summary>
	public object? GetObjectByIndex(object owner, int index)
	{
		var contentProperty = GetContentProperty(owner);
		if (contentProperty != null)
		{
			var contentValue = contentProperty.GetValue(owner);
			if (!contentProperty.Metadata.IsCollection && index == 0)
			{
				return contentValue;
			}
			if (contentValue is IEnumerable value)
			{
				var currentObject = value.OfType<object>().Skip(index).FirstOrDefault();
				if (currentObject != null)
				{
					return currentObject;
				}
			}
			return null;
		}
		else
		{
			// This is the case with Canvas for instance.
			if (owner is IEnumerable items)
			{
				if (items.OfType<object>().Skip(index).FirstOrDefault() is { } currentObject)
				{
					return currentObject;
				}
			}
		}

		return null;
	}

	/// <summary>
	/// The content property is searched among tree properties at the default PropertyGrid priority,
	/// and the first one flagged IsXamlContent wins.
	/// </summary>
	public IProperty? GetContentProperty(object owner)
	{
		return GetTreeProperties(owner).FirstOrDefault(x => x.Metadata.IsXamlContent);
	}

	/// <summary>
	/// A null value comes back both for an unknown name and for a known property holding null; the
	/// returned property tells the two apart.
	/// </summary>
	public (object? value, IProperty? property) GetValueOfPropertyByName(object owner, PropertyName propertyName)
	{
		var property = GetPropertyByName(owner, propertyName);
		var value = property?.GetValue(owner);

		if (value is not null)
		{
			return (value, property);
		}

		return (null, property);
	}

	/// <summary>
	/// Walks the path while tracking the current object and the XElement matching it. Each step can
	/// carry an index, a property, or both. When a step has both, the property result replaces the
	/// index sub-selection, and the property is read from the object reached before that step.
	/// </summary>
	public ElementSelection? ConvertElementIdToElementSelection(in FrameworkElement root, in ElementIdentifier elementIdentifier, in IReadOnlyCollection<ElementSelectionPath>? path, string xamlWithNamespaces)
	{
		if (path is not { Count: > 0 })
		{
			// Guard to allow LVR without XAML provided to recover the point of the first ElementSelectionPath.Index.
			// This happen in Hot Design Android when the user press escape when Hot reload is still happening.
			// For a weird reason, LVR without XAML bypasses the ReloadState.LoadingFailed restricting the LVR process.
			// Once we're back on connected state, we don't have any XAML available and the process is blocked here.
			// Returning a selection of the root only lets LVR without XAML succeed.
			return ElementSelection.Create(root, elementIdentifier);
		}

		// Parsing happens only when there is a path to walk; malformed text makes XElement.Parse
		// throw.
		var currentXElement = XElement.Parse(xamlWithNamespaces);

		object? currentObject = root;

		var subSelections = new List<ElementSubSelection>(path.Count);

		foreach (var selectionPath in path)
		{
			ElementSubSelection? subSelection = null;

			if (selectionPath.Index is not null)
			{
				var index = selectionPath.Index.GetValueOrDefault();
				var newObject = GetObjectByIndex(currentObject, index);

				if (newObject is not null)
				{
					// When no XML element with a Sxid matches, currentXElement becomes null, and
					// every later step falls back to the path's own identifier or Empty.
					if (currentXElement is not null
						&& GetIdentifierFromXmlByIndex(currentXElement, index) is { } propertyInformation)
					{
						newObject.SetShadowDetails(propertyInformation.identifier);
						var identifier = ElementIdentifier.FromShadowIdentifier(propertyInformation.identifier, newObject.GetType());
						subSelection = new ElementIndexSubSelection(index, newObject, identifier);
						currentXElement = propertyInformation.xElement;
					}
					else
					{
						subSelection = new ElementIndexSubSelection(index, newObject, selectionPath.ElementIdentifier ?? ElementIdentifier.Empty);
						currentXElement = null;
					}
				}
				else
				{
					// A missing child still records an index step, with a null value;
					// currentObject then stays where it was.
					subSelection = new ElementIndexSubSelection(index, null, selectionPath.ElementIdentifier ?? ElementIdentifier.Empty);
				}
			}

			if (selectionPath.Property is not null)
			{
				var propertyValueTuple = GetValueOfPropertyByName(currentObject, selectionPath.Property);
				var property = propertyValueTuple.property;
				if (property is not null)
				{
					var value = propertyValueTuple.value;
					if (value != null)
					{
						if (currentXElement is not null
							&& GetIdentifierFromXmlByPropertyName(currentXElement, selectionPath.Property, propertyValueTuple.property.Metadata.IsXamlContent, propertyValueTuple.property.Metadata.IsCollection) is { } propertyInformation)
						{
							// A property element without a Sxid still moves the XML position
							// forward, but its sub-selection gets an empty identifier.
							if (propertyInformation.identifier is { Length: > 0 })
							{
								value.SetShadowDetails(propertyInformation.identifier);
								var propertyIdentifier = ElementIdentifier.FromShadowIdentifier(propertyInformation.identifier, propertyValueTuple.value.GetType());
								subSelection = new ElementPropertySubSelection(currentObject, property, propertyValueTuple.value, propertyIdentifier);
							}
							else
							{
								subSelection = new ElementPropertySubSelection(currentObject, property, value, ElementIdentifier.Empty);
							}

							currentXElement = propertyInformation.xElement;
						}
						else
						{
							subSelection = new ElementPropertySubSelection(currentObject, property, value, ElementIdentifier.Empty);
							currentXElement = null;
						}
					}
					else
					{
						// A null value gives a sub-selection with no value; neither currentObject
						// nor currentXElement advances.
						subSelection = new ElementPropertySubSelection(currentObject, property);
					}
				}
				else
				{
					// An unknown property name aborts the whole conversion.
					return null;
				}
			}

			// A step with neither an index nor a property also ends with null.
			if (subSelection is null)
			{
				return null;
			}

			subSelections.Add(subSelection);

			// Only a non-null value becomes the object the next step starts from.
			if (subSelection?.Value is { } nextObject)
			{
				currentObject = nextObject;
			}
		}

		return ElementSelection.Create(root, elementIdentifier, subSelections.ToArray());
	}

	/// <summary>
	/// Picks the index-th element of Elements(true) and succeeds only when it has a non-empty Sxid;
	/// a null return makes the caller stop following the XML.
	/// </summary>
	private (string identifier, XElement xElement)? GetIdentifierFromXmlByIndex(XElement currentXElement, int index)
	{
		var xElement = currentXElement.Elements(true).Skip(index).FirstOrDefault();
		if (TrySelectionShadowId(xElement, out var selectionShadowId))
		{
			if (xElement is not null)
			{
				return (selectionShadowId!, xElement);
			}
		}

		return null;
	}

	/// <summary>
	/// For a collection, the property element named after the owner is used if present; otherwise
	/// the current element is used. For other properties, the property element's first node is used
	/// when it is an element. The identifier is empty when no Sxid is found.
	/// </summary>
	private (string identifier, XElement xElement)? GetIdentifierFromXmlByPropertyName(XElement currentXElement, PropertyName propertyName, bool isXamlContent, bool isCollectionProperty)
	{
		var name = propertyName.AsPropertyElementXName(currentXElement.Name);
		XElement? xElement = null;
		if (isCollectionProperty)
		{
			xElement = currentXElement.Element(name) ?? (currentXElement.Descendants() is not null ? currentXElement : null);
		}
		else
		{
			xElement = currentXElement.Element(name)?.FirstNode as XElement;
			// special case for ToolbarItem which when only text is there, the Content property is set as group: Toolbar
			if (xElement is null && isXamlContent)
			{
				xElement = currentXElement.Elements().FirstOrDefault(x => !x.Name.LocalName.Contains('.', StringComparison.OrdinalIgnoreCase));
			}
		}
		if (xElement is not null)
		{
			TrySelectionShadowId(xElement, out var selectionShadowId);
			return (selectionShadowId ?? string.Empty, xElement);
		}

		return null;
	}

	/// <summary>
	/// Reads the unqualified "Sxid" attribute; a null element, a missing attribute or an empty
	/// value all give false.
	/// </summary>
	private bool TrySelectionShadowId(XElement? propertyElement, [NotNullWhen(true)] out string? selectionShadowId)
	{
		selectionShadowId = propertyElement?.Attribute("Sxid")?.Value;
		return selectionShadowId?.Length > 0;
	}

	/// <summary>
	/// With the default PropertyGrid minimum, properties ranked past PropertyGrid are not found.
	/// Because of the name-based deduplication, at most one property is returned: the first one
	/// pushed.
	/// </summary>
	public IProperty? GetPropertyByName(object forObject, PropertyName propertyName, DisplayPriority minimalPriority = DisplayPriority.PropertyGrid, IPropertyClassifier? classifier = null, IPropertyMetadataUpdater? metadataUpdater = null)
	{
		var subject = new SubjectForName(propertyName, minimalPriority, classifier ?? PropertyClassifierRegistry.Default, metadataUpdater ?? PropertyMetadataRegistry.Default);
		GetAllProperties(forObject, subject);
		return subject.Properties.FirstOrDefault();
	}

	public IReadOnlyCollection<IProperty> GetTreeProperties(object forObject, DisplayPriority minimalPriority = DisplayPriority.PropertyGrid, IPropertyClassifier? classifier = null, IPropertyMetadataUpdater? metadataUpdater = null)
	{
		var subject = new SubjectForTree(minimalPriority, classifier ?? PropertyClassifierRegistry.Default, metadataUpdater ?? PropertyMetadataRegistry.Default);
		GetAllProperties(forObject, subject);
		return subject.Properties;
	}

	public IReadOnlyCollection<IProperty> GetTemplateProperties(object forObject, DisplayPriority minimalPriority = DisplayPriority.MiscellaneousExpert, IPropertyClassifier? classifier = null, IPropertyMetadataUpdater? metadataUpdater = null)
	{
		var subject = new SubjectForTemplate(minimalPriority, classifier ?? PropertyClassifierRegistry.Default, metadataUpdater ?? PropertyMetadataRegistry.Default);
		GetAllProperties(forObject, subject);
		return subject.Properties;
	}

	public IReadOnlyCollection<IProperty> GetTemplateSelectorProperties(object forObject, DisplayPriority minimalPriority = DisplayPriority.MiscellaneousExpert, IPropertyClassifier? classifier = null, IPropertyMetadataUpdater? metadataUpdater = null)
	{
		var subject = new SubjectForTemplateSelector(minimalPriority, classifier ?? PropertyClassifierRegistry.Default, metadataUpdater ?? PropertyMetadataRegistry.Default);
		GetAllProperties(forObject, subject);
		return subject.Properties;
	}

	/// <summary>
	/// Collector handed to the implementation. A pushed descriptor extracts its properties back
	/// into the same collector, so nested descriptors fill one shared list.
	/// </summary>
	private class Subject : IPropertiesDescriptorSubject, IPropertiesSubject
	{
		private readonly DisplayPriority _minimalPriority;
		private readonly IPropertyClassifier _classifier;
		private readonly IPropertyMetadataUpdater _metadataUpdater;

		private readonly List<IProperty> _properties;

		public Subject(DisplayPriority minimalPriority, IPropertyClassifier classifier, IPropertyMetadataUpdater metadataUpdater)
		{
			_minimalPriority = minimalPriority;
			_classifier = classifier;
			_metadataUpdater = metadataUpdater;
			_properties = new List<IProperty>();
		}

		public IReadOnlyCollection<IProperty> Properties => _properties;

		public void PushDescriptor(IPropertiesDescriptor descriptor)
			=> descriptor.ExtractProperties(this);

		/// <summary>
		/// The priority test runs on the metadata as pushed, before the updater and the classifier
		/// can change it. The classifier is given "Miscellaneous" and PropertyGrid as defaults. For
		/// duplicate full names, the first pushed is kept.
		/// </summary>
		public void PushProperty(IProperty property)
		{
			if (IsMatch(property))
			{
				_metadataUpdater.UpdateMetadata(property);

				_classifier.ClassifyProperty(property, "Miscellaneous", DisplayPriority.PropertyGrid);

				if (!_properties.Exists(x => x.Metadata.Name == property.Metadata.Name))
				{
					// Order matters here. Property with unique name only containing Name.Name might be hidden by other property
					// That are actually overriding it. Example: Frame.Content and Grid.Content.
					if (_properties.Exists(x => x.Metadata.Name.Name == property.Metadata.Name.Name && !x.Metadata.IsAttachedProperty && property.Metadata.IsAttachedProperty))
					{
						property.Metadata.DisplayPriority = DisplayPriority.PropertyGrid;
					}
					_properties.Add(property);
				}
			}
		}

		/// <summary>
		/// The minimum is an inclusive upper bound on the enum value: a property passes when its
		/// DisplayPriority is less than or equal to it.
		/// </summary>
		protected virtual bool IsMatch(IProperty property)
			=> property.Metadata.DisplayPriority <= _minimalPriority;
	}

	private sealed class SubjectForTree : Subject
	{
		public SubjectForTree(DisplayPriority minimalPriority, IPropertyClassifier classifier, IPropertyMetadataUpdater metadataUpdater)
			: base(minimalPriority, classifier, metadataUpdater)
		{
		}

		/// <summary>
		/// A property must be flagged as a tree property and also pass the priority test.
		/// </summary>
		protected override bool IsMatch(IProperty property)
			=> property.Metadata.IsTreeProperty && base.IsMatch(property);
	}

	private sealed class SubjectForPropertyGrid : Subject
	{
		public SubjectForPropertyGrid(DisplayPriority minimalPriority, IPropertyClassifier classifier, IPropertyMetadataUpdater metadataUpdater)
			: base(minimalPriority, classifier, metadataUpdater)
		{
		}

		/// <summary>
		/// Applies only the base priority test.
		/// </summary>
		protected override bool IsMatch(IProperty property)
			=> base.IsMatch(property);
	}

	private sealed class SubjectForType<T> : Subject
	{
		public SubjectForType(DisplayPriority minimalPriority, IPropertyClassifier classifier, IPropertyMetadataUpdater metadataUpdater)
			: base(minimalPriority, classifier, metadataUpdater)
		{
		}

		/// <summary>
		/// Keeps properties whose declared type can be assigned to T; with T as object, every
		/// property passing the priority test is kept.
		/// </summary>
		protected override bool IsMatch(IProperty property)
			=> base.IsMatch(property) && typeof(T).IsAssignableFrom(property.Metadata.Type);
	}

	private sealed class SubjectForName : Subject
	{
		private readonly PropertyName _propertyName;

		public SubjectForName(PropertyName propertyName, DisplayPriority minimalPriority, IPropertyClassifier classifier, IPropertyMetadataUpdater metadataUpdater)
			: base(minimalPriority, classifier, metadataUpdater)
		{
			_propertyName = propertyName;
		}

		/// <summary>
		/// Requires exact equality of the full name, owner included, before the priority test.
		/// </summary>
		protected override bool IsMatch(IProperty property)
			=> property.Metadata.Name == _propertyName && base.IsMatch(property);
	}

	private sealed class SubjectForTemplate : Subject
	{
		public SubjectForTemplate(DisplayPriority minimalPriority, IPropertyClassifier classifier, IPropertyMetadataUpdater metadataUpdater)
			: base(minimalPriority, classifier, metadataUpdater)
		{
		}

		/// <summary>
		/// Keeps properties typed as DataTemplate or a type derived from it.
		/// </summary>
		protected override bool IsMatch(IProperty property)
			=> property.Metadata.Type.IsAssignableTo(typeof(DataTemplate)) && base.IsMatch(property);
	}

	private sealed class SubjectForTemplateSelector : Subject
	{
		public SubjectForTemplateSelector(DisplayPriority minimalPriority, IPropertyClassifier classifier, IPropertyMetadataUpdater metadataUpdater)
			: base(minimalPriority, classifier, metadataUpdater)
		{
		}

		/// <summary>
		/// Keeps properties typed as DataTemplateSelector or a type derived from it.
		/// </summary>
		protected override bool IsMatch(IProperty property)
			=> property.Metadata.Type.IsAssignableTo(typeof(Microsoft.UI.Xaml.Controls.DataTemplateSelector)) && base.IsMatch(property);
	}
}
