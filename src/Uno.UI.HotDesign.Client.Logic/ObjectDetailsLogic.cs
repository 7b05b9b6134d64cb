/*
 * Builds the designer's property panel and data-binding picker responses from the live visual
 * tree. RequestObjectDetails turns each selected element or sub-selection into property details
 * taken from the object descriptor. It overlays markup values read back from XAML through the app
 * updater, adds content and design-time flags, and merges every selection into one
 * category-grouped message. A single selection that ends on a collection property yields a list of
 * its items instead. RequestNestedProperties walks properties by reflection from a DataContext, a
 * named element, a requested type or the x:Bind root, two levels deep unless a requested load path
 * reaches further.
 */
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Uno.Extensions;
using Uno.UI.HotDesign;
using Uno.UI.HotDesign.Client.Abstractions;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Client.Logic.Helpers;
using Uno.UI.HotDesign.Client.Logic.ObjectProperties;
using Uno.UI.HotDesign.Client.Logic.PropertyProviders;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Xaml;
using Uno.UI.HotDesign.Xaml.Values;
using Uno.UI.RemoteControl;
using Windows.Foundation.Metadata;

namespace Uno.UI.HotDesign.Client.Logic;

internal sealed class ObjectDetailsLogic : IObjectDetailsLogic
{
	private const int MaxSerializedCacheSize = 50;
	/// <summary>
	/// Depth handed to GetPropertyDataHierarchyFromProperty for top-level properties; with 2, each
	/// top-level property is listed with its value, but its children become a single Loading
	/// placeholder unless the requested load path covers it.
	/// </summary>
	private const int MaxInitialHierarchyLevel = 2;
	/// <summary>
	/// Properties whose names start with this prefix are dropped from the x:Bind hierarchy, which
	/// otherwise also lists declared non-public properties.
	/// </summary>
	private const string CompiledNonPublicInternalElementsName = "_component_";

	private readonly IObjectDescriptor _objectDescriptor;
	private readonly ITypesDiscovery _typesDiscovery;
	private IAppFeaturesProvider _appFeaturesProvider;
	/// <summary>
	/// Static, so the first result is shared by every instance and reused for the rest of the
	/// process; nothing here resets it.
	/// </summary>
	private static AppDataResponseMessage? _appResources;

	public ObjectDetailsLogic(IAppFeaturesProvider appFeaturesProvider, IObjectDescriptor objectDescriptor, ITypesDiscovery typesDiscovery)
	{
		_objectDescriptor = objectDescriptor;
		_typesDiscovery = typesDiscovery;
		_appFeaturesProvider = appFeaturesProvider;
	}

	/// <summary>
	/// Starts the image and font file lookups before awaiting either, so both can run at once; the
	/// resulting message bundles resource details sorted by key ignoring case, the image paths and
	/// the font families.
	/// </summary>
	public async Task<AppDataResponseMessage?> RequestAppLevelResourcesAsync()
	{
		// Only the first call does the asset scan; later calls return the cached message even if
		// the app's assets or resources have changed.
		if (_appResources == null)
		{
			var isResponsiveExtensionsAvailable = _appFeaturesProvider.Current.IsResponsiveExtensionsAvailable;
			// Get all image files in the app
			var imageFilesTask = AssetsHelper.GetImagePathFilesInPackage();

			// Get all font files in the app
			var fontFilesTask = AssetsHelper.GetFontPathFilesInPackage();

			var fonts = (await fontFilesTask).Select(f => new FontFamilyDisplay(f));
			var detailsList = new List<ResourceDetails>();
			detailsList.AddRange(ResourceHelper.AppResourceDetails.OrderBy(x => x.Key, StringComparer.OrdinalIgnoreCase));
			var filteredOutUnoAssets = new List<string>();
			// Image paths containing "Uno.UI.HotDesign" in any casing are left out, so the
			// designer's own assets do not show up in the picker.
			filteredOutUnoAssets.AddRange((await imageFilesTask).Where(res => !res.Contains("Uno.UI.HotDesign", StringComparison.OrdinalIgnoreCase)));
            _appResources = AppDataResponseMessage.Create(detailsList, filteredOutUnoAssets, fonts.ToList(), isResponsiveExtensionsAvailable);
		}

		return _appResources;
	}

	/// <summary>
	/// Returns null for an empty selection; otherwise the message carries the merged, grouped
	/// properties, but the current property and resources come only from the first selected item.
	/// </summary>
	public IMessage? RequestObjectDetails(IReadOnlyList<ElementSelection>? selection, IAppUpdater appUpdater, IDesignTimeValueService designTimeService)
	{
		if (selection.Count == 0)
		{
			return null;
		}

		// The collection view is only tried for exactly one selected item that has sub-selections;
		// when TryRequestCollection declines, the normal property path below is used.
		if (selection.Count == 1 && selection[0] is { } subselectionOnly
			&& subselectionOnly.SubSelection is { Count: > 0 } && TryRequestCollection(subselectionOnly, out var collection))
		{
			// Collections handled above.
			return collection;
		}

		var elementResponses = GetElementResponses(selection, appUpdater, designTimeService);
		var properties = GetPropertyBuilder(elementResponses);
        var grouped = properties.GroupByCategory();

        var ep = elementResponses.FirstOrDefault()?.CurrentProperty;
		var orderedSelection = new List<ElementIdentifierWithPath>();
		// The identifiers keep the caller's selection order, matching the order of the element
		// responses.
		orderedSelection.AddRange(selection.Select(x => x.ToElementIdentifierWithPath()));
		return new SelectedElementPropertiesResponseMessage(ep, orderedSelection, grouped, elementResponses.FirstOrDefault()?.Resources ?? [] );
	}

	/// <summary>
	/// For each selected item, works out which property the sub-selection points at and which
	/// object owns it, then collects the full property list of the object actually shown.
	/// </summary>
	private List<ElementsPropertiesResponse> GetElementResponses(IReadOnlyList<ElementSelection> selection, IAppUpdater appUpdater, IDesignTimeValueService designTimeService)
	{
		List<ElementsPropertiesResponse> elementResponses = new(selection.Count);
		foreach (ElementSelection item in selection)
		{
			IProperty? property = null;
			ElementSubSelection? subSelection = null;
			object? elementOrSubSelection = item.Element;

			// When the last sub-selection is a property, that property is the one being edited and
			// its owner is the value of the sub-selection before it; with no earlier value the
			// root element stays the owner.
			if (item.LastSubSelection() is ElementPropertySubSelection propertySubSelection)
			{
				subSelection = propertySubSelection;
				property = propertySubSelection.Property;
				if (item.PreviousSubSelection(propertySubSelection) is { Value: { } previousValue })
				{
					elementOrSubSelection = previousValue;
				}
			}

			// For a path like Items then [2], the last step is an index after a property, so a
			// synthetic property for that slot is built and its owner is the value preceding the
			// collection property. Only one of this branch and the one above can apply, since both
			// test the last sub-selection.
			if (item.LastSubSelection() is ElementIndexSubSelection indexSubSelection
				&& item.PreviousSubSelection(indexSubSelection) is ElementPropertySubSelection previousProperty
				&& CollectionPropertiesBuilder.Create(previousProperty.Property, indexSubSelection.Index) is { } tempProperty)
			{
				subSelection = indexSubSelection;
				property = tempProperty;
				if (item.PreviousSubSelection(previousProperty) is { Value: { } previousValue2 })
				{
					elementOrSubSelection = previousValue2;
				}
			}

			// The acceptable types are every XAML-creatable type for the property, wrapped as
			// type-only values; current stays null when either the property or its owner is
			// unknown.
			var current =
#pragma warning disable CS8629
				property is not null && elementOrSubSelection is not null
#pragma warning restore CS8629
					? property.ToExtendedPropertyDetails(elementOrSubSelection, acceptableTypes: _typesDiscovery.GetXamlCreatableTypes(property).Select(t => TypeOnlyPropertyValue.Create(t, null)).ToList())
					: null;

			// When the sub-selection holds a value, the markup value is replaced by that value's
			// runtime type.
			if (current is not null && subSelection is not null && subSelection.Value is { } subSelectionValue)
			{
				current = current with
				{
					MarkupValue = TypeOnlyPropertyValue.Create(subSelectionValue.GetType())
				};
			}


			(object? elementOrSubSelectionToApply, ElementIdentifier identifier) = item.GetSelectionOrSubSelection();

			// Kept as a local function so the XAML properties are fetched only when there is
			// something to overlay them on.
			IReadOnlyDictionary<PropertyName, XamlValue>? FetchXamlPropertiesFromElementTask()
					=> appUpdater.GetXamlPropertiesFromElement(identifier);

			// Property details are read from the deepest selected object, which may be a
			// sub-selection value rather than the element itself.
			var updatedPropertyDetails = GetPropertyDetailsForSelection(out var xamlContentProperty, elementOrSubSelectionToApply);
			// Resources are gathered for the root element plus any sub-selection values that are
			// FrameworkElements; other values are ignored.
			var currentResources = ResourceHelper.GetResourceDetails(item.Element, new List<FrameworkElement>(item.SubSelection.Select(x => x.Value).OfType<FrameworkElement>()));

			// Markup values from XAML are merged only when the object yielded at least one
			// property detail.
			if (elementOrSubSelectionToApply is not null && updatedPropertyDetails.Any())
			{
				AddPropertyDetailsFromXaml(elementOrSubSelectionToApply.GetType(), xamlContentProperty, updatedPropertyDetails, FetchXamlPropertiesFromElementTask());

				// Design-time and content flags are applied only to dependency objects.
				if (elementOrSubSelectionToApply is DependencyObject { } target)
				{
					UpdateIsContentFlag(identifier, updatedPropertyDetails, designTimeService);
				}
			}

			elementResponses.Add(new ElementsPropertiesResponse(identifier, current, updatedPropertyDetails.ToArray(), currentResources));
		}

		return elementResponses;
	}

	/// <summary>
	/// Gathers all property details for the given element or sub-selection.
	/// </summary>
	/// <param name="elementOrSubSelection">The element or sub-selection.</param>
	/// <param name="xamlContentProperty">The XAML content property, if it is found.</param>
	/// <returns>A <see cref="List{T}"/> of <see cref="PropertyDetails"/> for the given element or sub-selection.</returns>
    private List<PropertyDetails> GetPropertyDetailsForSelection(out IProperty? xamlContentProperty, object? elementOrSubSelection)
    {
        xamlContentProperty = null;

        var list = new List<PropertyDetails>();
        if (elementOrSubSelection is null)
        {
            return list;
        }

        // Keeps the descriptor's order; the list is later looked up by property name, so the order
        // of the first occurrence is what the panel shows.
        var properties = _objectDescriptor.GetPropertyGridProperties(elementOrSubSelection, DisplayPriority.Unknown);
        foreach (var prop in properties)
        {
            try
            {
                if (prop.Metadata.IsXamlContent)
                {
					// Only the first content property is kept; any later one is logged and skipped
					// entirely, so it never reaches the list.
					if (xamlContentProperty is not null)
						{
                        this.Log().LogError("The element {Element} has more than one XAML content property. This is not supported. Property {ExistingProperty} is already defined, and {OtherProperty} is found. This one is ignored.", elementOrSubSelection, xamlContentProperty.Metadata.Name, prop.Metadata.Name);
                        continue;
                    }
					xamlContentProperty = prop;
                }

                var propertyName = prop.Metadata.Name;
                // Duplicate names keep the first entry, which also lets UpdateIsContentFlag build
                // its dictionary by name without a key collision.
                var propertyDetailsIndex = list.FindIndex(p => p.Name == propertyName);

                if (propertyDetailsIndex >= 0)
                {
                    continue;
                }
                list.Add(prop.ToPropertyDetails(elementOrSubSelection));
            }
            catch (TargetInvocationException exception)
            {
                if (this.Log().IsEnabled(LogLevel.Trace))
                {
                    this.Log().LogTrace(exception, $"Unable to create {nameof(PropertyDetails)} for {{PropertyName}}", prop.Metadata.Name);
                }
            }
        }

		return list;
    }

	/// <summary>
	/// Updates the content and design-time flags of the properties.
	/// </summary>
	/// <param name="selection">The identifier of the selected element.</param>
	/// <param name="updatedPropertyDetails">The property details to update in place.</param>
	/// <param name="designTimeService">The service providing the design-time values.</param>
	private void UpdateIsContentFlag(ElementIdentifier selection, List<PropertyDetails> updatedPropertyDetails, IDesignTimeValueService designTimeService)
	{
		// Names are unique here because GetPropertyDetailsForSelection drops duplicates and
		// AddPropertyDetailsFromXaml only changes markup values.
		var updatedPropertyDetailsDictionary = updatedPropertyDetails.ToDictionary(p => p.Name, p => p);
		var designTimeValues = designTimeService.GetDesignTimeValues(selection);

		for (int i = 0; i < updatedPropertyDetails.Count; i++)
		{
			var prop = updatedPropertyDetails[i];

			// An object-typed property counts as content when a sibling named with a Template
			// suffix exists, for example Header with HeaderTemplate; an empty XAML name gives the
			// sibling a null XAML name.
			if (prop.Type == typeof(Object))
			{
				if (updatedPropertyDetailsDictionary.ContainsKey(prop.Name with { Name = prop.Name.Name + "Template", XamlName = prop.Name.XamlName?.Length > 0 ? $"{prop.Name.XamlName}Template" : null }))
				{
					prop = prop with
					{
						Flags = prop.Flags | PropertyDetailFlags.IsContent
					};
				}
			}

			// A design-time value for the property forces it to be shown and lets it accept
			// design-time values.
			if (designTimeValues.Any(p => p.Property.Metadata.Name.Equals(prop.Name)))
			{
				prop = prop with
				{
					Priority = DisplayPriority.Shown,
					Flags = prop.Flags | PropertyDetailFlags.AllowsDesignTime
				};
			}

			// The details are immutable records, so the modified copy must be written back into
			// the list.
			updatedPropertyDetails[i] = prop;
		}
	}

	/// <summary>
	/// Merges the properties from the selected elements into a single list.
	/// </summary>
	/// <param name="elementResponses">The ordered collection of element responses.</param>
	/// <returns>The merged list of <see cref="PropertyDetails"/>.</returns>
	private ImmutableList<PropertyDetails>.Builder GetPropertyBuilder(IList<ElementsPropertiesResponse> elementResponses)
	{
		// The first response's properties seed the builder and each later response is folded in
		// through SummarizeProperties; no responses give an empty builder.
		var builder = ImmutableList.CreateBuilder<PropertyDetails>();

		if (elementResponses.Count > 0)
		{
			if (elementResponses[0].Properties is { } firstProperties)
			{
				builder.AddRange(firstProperties);
			}

			for (var i = 1; i < elementResponses.Count; i++)
			{
				var (_, current, properties, resources) = elementResponses[i];
				if (properties is not null)
				{
					builder.SummarizeProperties(properties);
				}
			}
		}
		return builder;
	}

	/// <summary>
	/// Succeeds only when the last sub-selection is a property sub-selection with both a property
	/// and an owner, the parent selection resolves to an object, and the property is marked as a
	/// collection.
	/// </summary>
	private bool TryRequestCollection(ElementSelection selection, [NotNullWhen(true)] out SelectedElementPropertyItemsResponseMessage? itemsResponseMessage)
	{
		itemsResponseMessage = null;
		if(selection.SubSelection.Count < 1)
		{
			return false;
		}

		if (selection.SubSelection.Last() is ElementPropertySubSelection
			{
				Property: { } sharedProperty,
				PropertyOwner : { } owner
			}
			&& selection.GetParentSelection() is { } parentSelection
			&& parentSelection.GetSelectionOrSubSelection() is { Item1: { } parent })
		{
			if (sharedProperty is { Metadata: { IsCollection: true } } prop)
			{
				// grab parent + sub selection value and property owner.
				// use those values to get the collection items from the property name.

				var idx = 0;
				// Items are labelled with their index and type name, for example a Button then a
				// null give "[0] Button" and "[1] "; ToArray enumerates once, so the counter
				// starts at zero. A value that is not an IEnumerable of object yields an empty
				// list, but the method still succeeds.
				string[] collectionItems = prop.GetValue(owner) is IEnumerable<object> collection 
					? collection.Select(collectionItem => $"[{idx++}] {collectionItem?.GetType().Name ?? String.Empty}").ToArray() 
					: [];

				// Determine acceptable XAML types for the property
				var acceptableTypes = _typesDiscovery.GetXamlCreatableTypes(prop)
					.Select(t => TypeOnlyPropertyValue.Create(t))
					.ToList();

				var extendedPropertyDetails = prop.ToExtendedPropertyDetails(owner, acceptableTypes: acceptableTypes);
				itemsResponseMessage = new SelectedElementPropertyItemsResponseMessage(extendedPropertyDetails, collectionItems.ToList());
				return true;
			}
		}

		return false;
	}

	/// <summary>
	/// Overlays values written in XAML onto the runtime property details, matching each XAML
	/// property to a detail by name and storing the converted value as its markup value.
	/// </summary>
	private void AddPropertyDetailsFromXaml(
		Type elementType,
		IProperty? xamlContentProperty,
		List<PropertyDetails> propertyDetails,
		IReadOnlyDictionary<PropertyName, XamlValue>? xamlProperties)
	{
		foreach (var (xamlPropertyName, xamlValue) in xamlProperties!)
		{
			var propertyName = xamlPropertyName;
			// The child element content of a XAML element arrives under this name and is
			// attributed to the element's content property.
			var isContent = propertyName.Name == "XAML Child Element Content";
			if (isContent && xamlContentProperty is null)
			{
				// Since there's no XAML content property, we can't show the content for this element.
				this.Log().LogTrace("Content will not be included in any property as there's no XAML content property, or the XAML content property is shown in Elements tree." + "The content \"{Content}\" will be ignored.", xamlValue);
				continue;
			}

			if (isContent && xamlContentProperty is not null)
			{
				propertyName = xamlContentProperty.Metadata.Name;
			}

			// Builds a second name to match: "Button.Content" on a Button also tries "Content", a
			// name qualified by another class gets no alternate, and an unqualified "Value" on
			// MyElement also tries "MyElement.Value".
			PropertyName? alternatePropertyName = propertyName.HasClassName ?
				propertyName.XamlClassName == elementType.Name ?
					(propertyName.XamlLocalName is { } name ? new PropertyName(XamlName: name, XamlPrefix: propertyName.XamlPrefix, XamlNamespace: propertyName.XamlNamespace) : null)
					: null :
				(new PropertyName(XamlName: $"{elementType.Name}.{propertyName.Name}", XamlPrefix: propertyName.XamlPrefix, XamlNamespace: propertyName.XamlNamespace));

			var matchedPropertyDetail = propertyDetails.Find(p => p.Name == propertyName || p.Name == alternatePropertyName);
			if (matchedPropertyDetail is null)
			{
				// Special case for custom elements default property. Ie. the runtime returns MyElement.Value for Value.
				// MyElement -> SetsValue(MyElement.Value, ...);
				var propertyByParameterType = propertyDetails.Find(p => p.IsContent);
				Type? parameterType = null;
				if (propertyByParameterType?.RuntimeValue is TypeOnlyPropertyValue { ValueType: var tovpvt })
				{
					parameterType = tovpvt;
				}
				else if (propertyByParameterType?.RuntimeValue is SinglePropertyValue { ValueType: var spvvt})
				{
					parameterType = spvvt;
				}

				if (parameterType is not null && parameterType.Name == propertyName.Name)
				{
					matchedPropertyDetail = propertyByParameterType;
				}
			}

			if (matchedPropertyDetail is not null)
			{
				var matchedPropertyDetailIndex = propertyDetails.IndexOf(matchedPropertyDetail);
				var type = matchedPropertyDetail.Type;
				// The declared type is first mapped to its serialization type, and the XAML value
				// is converted to that.
				type = SerializationFriendlyConverter.SerializationType(type);

				var propertyValue = xamlValue.ToPropertyValue(type, _typesDiscovery);

				// Only the markup value is replaced; the runtime value and flags stay as read from
				// the object.
				propertyDetails[matchedPropertyDetailIndex] = propertyDetails[matchedPropertyDetailIndex] with
				{
					MarkupValue = propertyValue
				};
			}
			else if (propertyName.Name == "Original XAML" || propertyName.Name == "xmlns" || propertyName.XamlPrefix == "xmlns")
			{
				if (this.Log().IsEnabled(LogLevel.Trace))
				{
					this.Log().LogTrace($"{propertyName.Name}: {xamlValue.ToPropertyValue(typeof(string))}");
				}
			}
		}
	}

	/// <summary>
	/// Recursive reflection walk; limit drops by one per level. From 2, a top-level property runs
	/// at 1 and its children at 0, which return null unless loadPath contains the parent path. For
	/// example, loadPath "Foo" expands Foo's children, but grandchildren check "Foo.Bar" against
	/// "Foo" and stop. The match is a case-insensitive substring test.
	/// </summary>
	public PropertyDataHierarchy? GetPropertyDataHierarchyFromProperty(FrameworkElement targetElement, PropertyInfo propertyInfo, object? dataSource, string currentPath,
		int limit, string? loadPath = null, bool usePropertyTypeOnly = false)
	{
		limit--;
		var childProps = new List<PropertyDataHierarchy>();
		if (limit <= 0)
		{
			if (loadPath?.Contains(currentPath, StringComparison.OrdinalIgnoreCase) != true)
			{
				// return null to stop the process until the requested path is loaded.
				return null;
			}
		}

		// Properties without a declaring type full name return null, which the calling loop treats
		// the same as a not-yet-loaded branch.
		if (propertyInfo.DeclaringType?.FullName is { } declaringType)
		{
			GetObjectFromPropertyInfo(targetElement, propertyInfo, dataSource, out var newSource, out var propValue);

			if (newSource is FrameworkElement fe)
			{
				targetElement = fe; // if we got an FE, use this as the new target element context
			}

			// The child properties come from the runtime type of the value, or from the declared
			// type when usePropertyTypeOnly is set or the value is null.
			var type = usePropertyTypeOnly ? propertyInfo.PropertyType : newSource?.GetType() ?? propertyInfo.PropertyType;
			currentPath = (currentPath == string.Empty ? string.Empty : currentPath + ".") + propertyInfo.Name;

			var properties = type.GetPropertiesSafeForHotReload(BindingFlags.Instance | BindingFlags.Public | BindingFlags.FlattenHierarchy);
			foreach (var prop in properties)
			{
				var dataHierarchy = GetPropertyDataHierarchyFromProperty(targetElement, prop, newSource, currentPath, limit, loadPath, usePropertyTypeOnly);
				if (dataHierarchy is not null)
				{
					childProps.Add(dataHierarchy);
				}
				else
				{
					// One unloaded child adds a single Loading marker and stops listing its
					// siblings, so the node shows as not yet expanded.
					childProps.Add(PropertyDataHierarchy.Loading);
					break;
				}
			}

			// An empty property name shows only the type name; otherwise the name is shown as
			// "Name (Type)".
			var elemDescr = propertyInfo.Name == string.Empty ? type.Name ?? string.Empty :
				propertyInfo.Name + " (" + (type.Name ?? string.Empty) + ")";

			// Children are sorted by name ignoring case, and a property without a setter is marked
			// read-only.
			return new PropertyDataHierarchy
			(
				Path: propertyInfo.Name,
				Name: elemDescr,
				Value: propValue ?? string.Empty,
				Type: type,
				Children: new List<PropertyDataHierarchy>(childProps.OrderBy(e => e.Name, StringComparer.OrdinalIgnoreCase)),
				IsReadOnly: propertyInfo.CanWrite == false
			);
		}

		return null;
	}

	/// <summary>
	/// Reads a property value and a display string: first through the object descriptor for
	/// UIElements, then by reflection when that gave no value. The display string is only set for
	/// types listed in AllowedTypesForDisplayValue.
	/// </summary>
	private void GetObjectFromPropertyInfo(FrameworkElement element, PropertyInfo info, object? obj, out object? newSource, out string? propValue)
	{
		newSource = null;
		propValue = null;

		// try to get properties from dependency property
		if (obj is UIElement uiElement)
		{
			var propDescrFromName = _objectDescriptor?.GetPropertyByName(uiElement, info.Name);
			if (propDescrFromName is not null)
			{
				try
				{
					var val = propDescrFromName.GetValue(uiElement);
					if (ObjectDetailsLogicHelper.AllowedTypesForDisplayValue.Any(x => info.PropertyType.IsAssignableTo(x)))
					{
						// Removing "{x:Null}" makes a null value display as an empty string.
						propValue = val.GetXamlRepresentation()!.ToString()?.Replace("{x:Null}", string.Empty, StringComparison.OrdinalIgnoreCase);
					}
					newSource = val;
				}
				catch (TargetInvocationException)
				{
					// this might break when trying to get a property
					// from a dependency property that has not yet exist
					// so catch and continue
				}
				catch (Exception ex)
				{
					if (info.Log().IsEnabled(LogLevel.Trace))
					{
						info.Log().LogTrace("Unable to GetValue from PropertyInfo {Name} with Exception {Exception}", info.Name, ex.Message);
					}
				}
			}
		}

		try
		{
			// if DP failed, get value via reflection
			if (newSource is null && info.CanRead)
			{
				if (obj is not null)
				{
					// skip properties marked as not implemented
					if (info.GetCustomAttribute<NotImplementedAttribute>() is not null)
					{
						return;
					}

					// skip indexers
					if (info.GetIndexParameters().Length != 0 && !(info.GetIndexParameters().Length != 0 && info.GetIndexParameters()[0].GetType() == obj.GetType()))
					{
						return;
					}

					// ignore unsupported properties by checking
					if (obj is UIElement
						&& (!(ApiInformation.IsPropertyPresent("UIElement", info.Name) || info.DeclaringType == obj.GetType())))
					{
						return;
					}

					// skip type objects
					if (obj is Type)
					{
						return;
					}

					// When this getter throws, the catch below leaves newSource null, so the node
					// shows no value and is walked by declared type.
					newSource = info.GetValue(obj);
					if (ObjectDetailsLogicHelper.AllowedTypesForDisplayValue.Any(x => info.PropertyType.IsAssignableTo(x)))
					{
						propValue = newSource?.ToString();
					}
				}
			}
		}
		catch (Exception ex)
		{
			if (info.Log().IsEnabled(LogLevel.Trace))
			{
				info.Log().LogTrace("Unable to GetValue from PropertyInfo {Name} with Exception {Exception}", info.Name, ex.Message);
			}
		}
	}

	/// <summary>
	/// Only a single selection gives a target: the nearest FrameworkElement ancestor of the
	/// selected object, otherwise the last FrameworkElement in the selection path; multiple or
	/// empty selections return null.
	/// </summary>
	private static FrameworkElement? GetTargetElement(IReadOnlyList<ElementSelection> selection)
	{
		FrameworkElement? result = null;
		if (selection != null && selection.Count == 1 && selection[0] is { } selectedItem)
		{
			var (elementOrSubSelection, _) = selectedItem.GetSelectionOrSubSelection();
			if (elementOrSubSelection is DependencyObject dependencyObject)
			{
				if (dependencyObject.GetNearestFrameworkElementAncestor() is { } parentElement)
				{
					return parentElement;
				}
			}

			if (selectedItem.LastFrameworkElement() is FrameworkElement fe)
			{
				return fe;
			}
		}

		return result;
	}

	public IReadOnlyList<PropertyDataHierarchy> GetDataHierarchyForBindingAndNamedElement(NestedPropertiesRequestMessage rnprm, FrameworkElement fe, IReadOnlyList<NamedElement> namedElements)
	{
		if (string.IsNullOrEmpty(rnprm.ElementName))
		{
			// A null DataContext, or no hierarchy for it, yields an empty list.
			if (fe.DataContext is {} context && GetPropertyDataHierarchyForType(fe, context.GetType(), context, rnprm.Path) is { } hierarchyForContext)
			{
				return new [] {hierarchyForContext};
			}
		
			return Array.Empty<PropertyDataHierarchy>();
		}

		// With an ElementName, every named element carrying that name becomes its own root branch.
		return GetPropertyDataHierarchyForNamedElement(fe, rnprm.Path, namedElements, rnprm.ElementName) ?? Array.Empty<PropertyDataHierarchy>();
	}

	public IReadOnlyList<PropertyDataHierarchy> GetDataHierarchyForElementType(NestedPropertiesRequestMessage rnprm, FrameworkElement fe)
	{
		// The Type object itself is passed as the data source, so GetObjectFromPropertyInfo reads
		// no values and the tree follows declared property types only.
		if (rnprm.ElementType?.ValueType is { } elementType &&
			GetPropertyDataHierarchyForType(fe, elementType, elementType, rnprm.Path) is { } hierarchyForType)
		{
			return new[] { hierarchyForType };
		}

		return Array.Empty<PropertyDataHierarchy>();
	}

	/// <summary>
	/// Gets the property data hierarchy for a named element. This will get the name of the element and the page containing it.
	/// If multiple elements are found in the page with the same name, they will get added as sibling branches in the 
	/// hierarchy.
	/// </summary>
	/// <param name="element">The element used as the context to read the property values.</param>
	/// <param name="loadPath">The property path requested to be loaded.</param>
	/// <param name="namedElements">The named elements available.</param>
	/// <param name="elementName">The name of the element to look for.</param>
	/// <returns>The property data hierarchies of the matching named elements.</returns>
	private IReadOnlyList<PropertyDataHierarchy>? GetPropertyDataHierarchyForNamedElement(FrameworkElement element, string loadPath, IReadOnlyList<NamedElement> namedElements, string elementName)
	{
		// Values are read from the named element, while the element argument is only the context
		// passed down the recursion.
		IList<PropertyDataHierarchy> pageHierarchy = new List<PropertyDataHierarchy>();
		foreach (var item in namedElements.Where(ne => ne.Name == elementName))
		{

			pageHierarchy.Add(
				new PropertyDataHierarchy(
					Name: !string.IsNullOrEmpty(item.Target.Name) ? item.Target.Name + " (" + item.Target.GetType().GetDisplayName() + ")" : item.Target.GetType().GetDisplayName(),
					Value: string.Empty,
					Path: string.Empty,
					Type: item.Target.GetType(),
					Children: new List<PropertyDataHierarchy>(
						item.Target
							.GetType()
							.GetPropertiesSafeForHotReload()
							.Select(e => GetPropertyDataHierarchyFromProperty(element, e, item.Target, string.Empty, MaxInitialHierarchyLevel, loadPath))
							.Where(e => e is not null)
							.Cast<PropertyDataHierarchy>()
							.OrderBy(e => e.Name, StringComparer.OrdinalIgnoreCase)
							.ToList()),
					false));
		}


		var pageHierarchyList = new List<PropertyDataHierarchy>();
		pageHierarchyList.AddRange(pageHierarchy.Where(x => x != null));
		return pageHierarchyList;
	}

	/// <summary>
	/// Root node named after the type, with its public properties walked to the initial depth and
	/// sorted by name.
	/// </summary>
	private PropertyDataHierarchy? GetPropertyDataHierarchyForType(FrameworkElement element, Type type, object dataContextOrPage, string loadPath)
	{
		return new PropertyDataHierarchy(
						Name: type.GetDisplayName(),
						Value: string.Empty,
						Path: string.Empty,
						Type: type,
						Children: new List<PropertyDataHierarchy>(
							type
								.GetPropertiesSafeForHotReload()
								.Select(item => GetPropertyDataHierarchyFromProperty(element, item, dataContextOrPage, string.Empty, MaxInitialHierarchyLevel, loadPath))
								.Where(pdh => pdh is not null)
								.Cast<PropertyDataHierarchy>()
								.OrderBy(e => e.Name, StringComparer.OrdinalIgnoreCase)
	),
						IsReadOnly: false)
			;
	}
	/// <summary>
	/// With a valid template host whose presenter has a root child, the template data type and that
	/// child's DataContext replace the control; a null data type then gives no hierarchy. Declared
	/// non-public properties are included, and children follow declared types only.
	/// </summary>
	private PropertyDataHierarchy? GetPropertyDataHierarchyForXBind(FrameworkElement element, object dataContextOrPage, string loadPath, bool isValidTemplateHost, Type? templateDataType)
	{
		var realType = dataContextOrPage.GetType();
		var realTypeDisplayName = realType.GetDisplayName();
		if (isValidTemplateHost
			&& dataContextOrPage is ContentControl contentControl
			&& contentControl.GetContentPresenterRootChild() is { } child)
		{
			if (templateDataType is null)
			{
				return null;
            }

            // use the data of the type itself.
            dataContextOrPage = child.DataContext;
			realType = templateDataType;
			realTypeDisplayName = "DataContext (" + realType.Name + ")";
        }

		return new PropertyDataHierarchy(
						Name: realTypeDisplayName,
						Value: string.Empty,
						Path: string.Empty,
						Type: realType,
						Children: new List<PropertyDataHierarchy>(
							realType
								.GetPropertiesSafeForHotReload().Concat(
								realType.GetPropertiesSafeForHotReload(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic))
								.Where(e => !e.Name.StartsWith(CompiledNonPublicInternalElementsName))
								.Select(item => GetPropertyDataHierarchyFromProperty(element, item, dataContextOrPage, string.Empty, MaxInitialHierarchyLevel, loadPath, usePropertyTypeOnly: true))
								.Where(pdh => pdh is not null)
								.Cast<PropertyDataHierarchy>()
								.Select(x => x)
								.OrderBy(e => e.Name, StringComparer.OrdinalIgnoreCase)
								.ToList()),
						IsReadOnly: false)
			;

	}

	/// <summary>
	/// An ElementType request takes precedence; otherwise binding or named-element hierarchies are
	/// returned, with the x:Bind root hierarchy appended only when no ElementName is given.
	/// </summary>
	public NestedPropertiesResponseMessage RequestNestedProperties(NestedPropertiesRequestMessage rnprm, IReadOnlyList<ElementSelection> selection, INamedElementsProvider namedElementsProvider, IAppUpdater appUpdater)
	{
		if (GetTargetElement(selection) is not { } element)
		{
			return new NestedPropertiesResponseMessage(Array.Empty<PropertyDataHierarchy>());
		}

		if (rnprm.ElementType is not null)
		{
			return new NestedPropertiesResponseMessage(GetDataHierarchyForElementType(rnprm, element));
		}

		var hierarchies = new List<PropertyDataHierarchy>(GetDataHierarchyForBindingAndNamedElement(rnprm, element, namedElementsProvider.GetNamedElements()));
		if (string.IsNullOrEmpty(rnprm.ElementName) && GetXBindRoot(element, appUpdater) is { } root)
		{
			hierarchies.AddRange(GetDataHierarchyForXBind(rnprm, root.Element, root.TemplateDataType!, root.TemplateDataType is not null));
		}

		return new NestedPropertiesResponseMessage(hierarchies);
	}

	/// <summary>
	/// Wraps the single x:Bind hierarchy in a one-item array, or returns an empty array when there
	/// is none.
	/// </summary>
	public IReadOnlyList<PropertyDataHierarchy> GetDataHierarchyForXBind(NestedPropertiesRequestMessage rnprm, FrameworkElement element, Type templateDataType, bool isValidTemplateHost)
		=> GetPropertyDataHierarchyForXBind(element, element, rnprm.Path, isValidTemplateHost, templateDataType) is { } hierarchy
			? new[] { hierarchy }
			: Array.Empty<PropertyDataHierarchy>();

	/// <summary>
	/// What x:Bind expressions of <paramref name="element"/> bind to: its page or user control, or the content control hosting the
	/// template being edited that it is in (with the x:DataType of that template).
	/// </summary>
	private static (FrameworkElement Element, Type? TemplateDataType)? GetXBindRoot(FrameworkElement element, IAppUpdater appUpdater)
	{
		FrameworkElement? top = null;
		// Walks visual parents upward from the element itself; the first Page or UserControl found
		// wins.
		for (DependencyObject? current = element; current is not null; current = Microsoft.UI.Xaml.Media.VisualTreeHelper.GetParent(current))
		{
			if (current is Page or UserControl)
			{
				return ((FrameworkElement)current, null);
			}

			// A content control with shadow details counts as a template host when its XAML
			// DataType resolves. For "local:ItemModel" the prefix "local" picks the namespace;
			// without a colon the empty prefix is used.
			if (current is ContentControl host
				&& host.GetShadowDetails() is { Length: > 0 }
				&& appUpdater.GetXamlPropertiesFromElement(host.ToElementIdentifier()).FirstOrDefault(p => p.Key.Name == "DataType").Value is { } dataType
				&& NamespaceHelper.ResolveTypeFromTypeAndNamespace(dataType.Namespaces?.GetValueOrDefault(dataType.Value.Contains(':') ? dataType.Value[..dataType.Value.IndexOf(':')] : string.Empty) ?? string.Empty, dataType.Value) is { } templateDataType)
			{
				return (host, templateDataType);
			}

			// Remembers the outermost FrameworkElement reached, which becomes the fallback root
			// when no page, user control or template host is found.
			top = current as FrameworkElement ?? top;
		}

		return top is null ? null : (top, null);
	}

	public ElementNamesResponseMessage? RequestElementNames(INamedElementsProvider namedElementsProvider)
	{
		// A null result from the provider is treated as no named elements; names are returned
		// as-is, including duplicates.
		var namedElements = namedElementsProvider.GetNamedElements() ?? Array.Empty<NamedElement>();

        var payload = new ElementNamesResponseMessage(new List<string>(namedElements.Select(x => x.Name)));

		return payload;
	}

	public enum PropertyDiscoveryMode
	{
		Binding = 0,
		XBind = 1,
		NamedElement = 2
	}
}
