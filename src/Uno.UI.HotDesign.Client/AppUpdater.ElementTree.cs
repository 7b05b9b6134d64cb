/*
 * Links design-tool element identifiers and XAML text to live elements in the running app, and
 * edits parent/child relations between those elements. TryGetElements walks the tree from a root
 * and matches each identifier by hash code, shadow details or XAML file location. CreateFromXaml
 * and CreateItemAndChildren build objects from parsed XAML trees through the object descriptor,
 * type resolver and design-time property services. Reflection helpers add, insert, find or remove
 * a child in a parent's property. AddParent chains them: it detaches the element from its owner's
 * content property, creates the new parent at the same index, and puts the element back if that
 * creation fails. The remaining members pick data contexts from item sources, send tool refresh
 * requests and flush the pending file operation.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Markup;
using Uno.Extensions;
using Uno.Logging;
using Uno.UI;
using Uno.UI.HotDesign;
using Uno.UI.HotDesign.Client.Abstractions;
using Uno.UI.HotDesign.Client.ApplicationMode;
using Uno.UI.HotDesign.Client.Logic.ObjectProperties;
using Uno.UI.HotDesign.Client.Services;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Xaml;
using Uno.UI.RemoteControl;

#pragma warning disable CS0618 // Type or member is obsolete
namespace Uno.UI.HotDesign.Client;

internal sealed partial class AppUpdater : IAppUpdater, IChangeHistoryService
{
	/// <summary>
	/// Returns true only when every identifier to resolve is matched to an element; elements stays
	/// null on any failure, even when some identifiers were found.
	/// </summary>
	public bool TryGetElements(ElementIdentifier[] identifiers, [NotNullWhen(true)] out FrameworkElement[]? elements, FrameworkElement? alternativeRootElement = null)
	{
		elements = null;

		if (identifiers is not { Length: > 0 })
		{
			return false;
		}

		var root = alternativeRootElement ?? RootElement;

		// In Design mode every identifier is searched; otherwise those with IsValid false are
		// dropped first, so with three identifiers and one invalid, two matches are enough to
		// succeed and two elements are returned.
		var identifiersToResolve = _appModeManager.CurrentAppMode == AppMode.Design ? identifiers.ToList() : identifiers.Where(id => id.IsValid).ToList();

		var found = new List<(ElementIdentifier identifier, FrameworkElement element)>();

		// OrderBy is deferred, so found is still empty here; the ordering runs when ToArray is
		// called at a return point, which puts the result in the order of the input array rather
		// than the order of discovery.
		var orderedCandidates = found.OrderBy(candidate => identifiers.IndexOf(candidate.identifier));

		// The filtering above can leave nothing to search, so this check has to come after it.
		if (identifiersToResolve.Count == 0)
		{
			// No valid identifier, skip the search
			return false;
		}

		// The root is tested first, then each element that FindHierarchyDependences yields for it.
		foreach (var element in new[] { root }.Concat(_hierarchyLogic.FindHierarchyDependences(root)))
		{
			// Iterates over a copy because matched candidates are removed from
			// identifiersToResolve inside the loop; each break lets one element satisfy at most
			// one identifier.
			foreach (var candidate in identifiersToResolve.ToList())
			{
				var hash = element.GetHashCode();
				// A hash-code match is tried first, against the HashCode recorded in the
				// identifier.
				if (hash == candidate.HashCode)
				{
					identifiersToResolve.Remove(candidate);
					found.Add((candidate, element));

					if (identifiersToResolve.Count == 0)
					{
						elements = orderedCandidates.Select(e => e.element).ToArray();
						return true;
					}

					break;
				}
				else if (!string.IsNullOrWhiteSpace(candidate.ShadowIdentifier))
				{
					// Fallback: an ordinal substring match of the identifier's shadow id in the
					// element's shadow details.
					var details = element.GetShadowDetails();
					if (!string.IsNullOrEmpty(details)
						&& details!.Contains(candidate.ShadowIdentifier, StringComparison.Ordinal))
					{
						identifiersToResolve.Remove(candidate);
						found.Add((candidate, element));

						if (identifiersToResolve.Count == 0)
						{
							elements = orderedCandidates.Select(e => e.element).ToArray();
							return true;
						}

						break;
					}
				}

				// Location fallback, used only when the identifier carries a source line; a
				// missing FileName is formatted as "unspecified".
				if (candidate.SourceLine > -1)
				{
					if (element.ToElementIdentifier().GetFileLocationIdentifier() ==
						XamlFileLocationHelper.FormatFileLocation(candidate.FileName ?? "unspecified", candidate.SourceLine, candidate.LinePosition))
					{
						identifiersToResolve.Remove(candidate);
						found.Add((candidate, element));

						if (identifiersToResolve.Count == 0)
						{
							elements = orderedCandidates.Select(e => e.element).ToArray();
							return true;
						}

						break;
					}
				}
			}
		}

		// Each identifier still unmatched after the full walk is logged on its own before failing.
		if (identifiersToResolve.Count > 0 && this.Log().IsEnabled(LogLevel.Error))
		{
			foreach (var notFound in identifiersToResolve)
			{
				this.Log().LogError("AppUpdater was unable to find the elements with the Identifier: {Identifier}", notFound.AsKeyString());
			}
		}

		return false;
	}

	public async Task<DependencyObject?> CreateFromXaml(string xaml, IReadOnlyDictionary<string, string>? namespaces = null)
	{
		// Required namespaces are added to the XAML before parsing; a parse failure yields null.
		if (!XamlParser.TryParseIntoTree(XamlParser.EnsureIncludeRequiredNamespaces(xaml, namespaces), out var tree, out _))
		{
			return null;
		}
		var fileName = "placehol.der";
		// No parent and index -1, so the object is created without being attached anywhere; Item2
		// is the created object.
		return (await CreateItemAndChildren(null, fileName, -1, tree)).Item2;
	}

	public async Task<(string? memberPath, DependencyObject newObject, int? insertIndex, bool? isContentProperty, bool? isAttachedProperty)> CreateItemAndChildren(DependencyObject? parentForChildren,
		string fileName,
		int insertIndex,
		XamlTree tree,
		List<ResourceDictionary>? generatedResources = null,
		PropertyName? propertyName = null)
	{
		// Passes this instance's services to the static overload, and replaces a null
		// generatedResources with a new list.
		return await CreateItemAndChildren(_objectDescriptor, _typeResolver, _designTimePropertiesService, parentForChildren, fileName, insertIndex, tree, generatedResources ?? new List<ResourceDictionary>(), propertyName);
	}

	[SuppressMessage("Reliability", "CA1031:Do not catch general exception types", Justification = "<Pending>")]
	private static void LoadResponsiveExtensionValues(IObjectDescriptor objectDescriptor, FrameworkElement element, string elementXaml, IReadOnlyDictionary<string, string>? namespaces)
	{
		// Only values that convert to ResponsivePropertyValues are applied, and only when the
		// element exposes a property of that name.
		var properties = ObjectDetailsLogicHelper.GetPropertiesFromXaml(elementXaml, namespaces);

		foreach (var s in properties)
		{
			if (s.Value.ToPropertyValue(null) is ResponsivePropertyValues responsivePropertyValues)
			{
				var propertyOnInstance = objectDescriptor.GetPropertyByName(element, s.Key);
				if (propertyOnInstance != null)
				{
					TrySetResponsivePropertyValues(responsivePropertyValues, element, element, propertyOnInstance);
				}
			}
		}
	}

	private bool TryAddToProperty(DependencyObject parentForChildren,
		PropertyName propertyName,
		DependencyObject element,
		int insertIndex)
	{
		return TryAddToProperty(_objectDescriptor, parentForChildren, propertyName, element, insertIndex);
	}

	/// <summary>
	/// An editable collection gets the element appended or inserted; any other property takes the
	/// element as its value.
	/// </summary>
	internal static bool TryAddToProperty(IObjectDescriptor objectDescriptor,
		DependencyObject parentForChildren,
		PropertyName propertyName,
		DependencyObject element,
		int insertIndex)
	{
		var parentProperty = objectDescriptor.GetPropertyByName(parentForChildren, propertyName);
		if (parentProperty != null)
		{
			var valueOfProperty = parentProperty.GetRawValue(parentForChildren);
			var typeOfElement = element.GetType();

			// If the property is collection, it should be created by the generator, but some list
			// like ImageSource.Sources are not initialized and must be created.
			if (parentProperty.Metadata.IsEditableCollection)
			{
				// A null collection, or an empty array, is replaced by a new instance when the
				// property type has a parameterless constructor, and that instance is stored on
				// the parent before adding.
				if (valueOfProperty == null ||
					(valueOfProperty is Array { Length: 0 }))
				{
					var constructor = parentProperty.Metadata.Type.GetConstructor(Array.Empty<Type>());

					if (constructor != null)
					{
						valueOfProperty = Activator.CreateInstance(parentProperty.Metadata.Type);
						if (!parentProperty.TrySetValue(parentForChildren, valueOfProperty))
						{
							return false;
						}
					}
				}

				if (valueOfProperty != null)
				{
					// A negative index appends: -1 calls Add, while 2 calls Insert at position 2.
					return insertIndex < 0 ?
						TryAddElementToList(valueOfProperty, element) :
						TryInsertElementToList(valueOfProperty, element, insertIndex);
				}
			}
			else
			{
				// For a single-value property this reports true whatever TrySetValue returns.
				parentProperty.TrySetValue(parentForChildren, element);
				return true;
			}
		}
		return false;
	}
	private bool TryGetIndexFromProperty(DependencyObject parentForChildren,
		PropertyName propertyName,
		DependencyObject element
		, [NotNullWhen(true)] out int? insertIndex
		, [NotNullWhen(true)] out bool? isContentProperty
		, [NotNullWhen(true)] out bool? isAttachedProperty)
	{
		return TryGetIndexFromProperty(_objectDescriptor, parentForChildren, propertyName, element, out insertIndex, out isContentProperty, out isAttachedProperty);

	}

	/// <summary>
	/// isContentProperty and isAttachedProperty are filled whenever the property exists, even when
	/// false is returned; insertIndex is set only by the list lookup.
	/// </summary>
	internal static bool TryGetIndexFromProperty(IObjectDescriptor objectDescriptor,
		DependencyObject parentForChildren,
		PropertyName propertyName,
		DependencyObject element
		, [NotNullWhen(true)] out int? insertIndex
		, [NotNullWhen(true)] out bool? isContentProperty
		, [NotNullWhen(true)] out bool? isAttachedProperty)
	{
		insertIndex = null;
		var parentProperty = objectDescriptor.GetPropertyByName(parentForChildren, propertyName);
		if (parentProperty != null)
		{
			isContentProperty = parentProperty.Metadata.IsXamlContent;
			isAttachedProperty = parentProperty.Metadata.IsAttachedProperty;

			// Uses IsCollection, whereas adding uses IsEditableCollection.
			if (parentProperty.Metadata.IsCollection)
			{
				var valueOfProperty = parentProperty.GetRawValue(parentForChildren);

				if (valueOfProperty != null)
				{
					return TryGetIndexOfElementInList(valueOfProperty, element, out insertIndex);
				}
			}
			else
			{
				// Index can't be determined for non collection properties
				return false;
			}
		}
		else
		{
			isContentProperty = null;
			isAttachedProperty = null;
		}
		return false;
	}
	private bool TryRemoveFromProperty(DependencyObject parentForChildren,
		PropertyName propertyName,
		DependencyObject element)
	{
		return TryRemoveFromProperty(_objectDescriptor, parentForChildren, propertyName, element);
	}
	/// <summary>
	/// A collection loses the element through its Remove method; a single-value property is cleared
	/// and reported as removed.
	/// </summary>
	internal static bool TryRemoveFromProperty(IObjectDescriptor objectDescriptor,
		DependencyObject parentForChildren,
		PropertyName propertyName,
		DependencyObject element)
	{
		var parentProperty = objectDescriptor.GetPropertyByName(parentForChildren, propertyName);
		if (parentProperty != null)
		{
			if (parentProperty.Metadata.IsCollection)
			{
				var valueOfProperty = parentProperty.GetRawValue(parentForChildren);

				if (valueOfProperty != null)
				{
					return TryRemoveElementFromList(valueOfProperty, element);
				}
			}
			else
			{
				parentProperty.TryClearValue(parentForChildren);
				return true;
			}
		}
		return false;
	}
	internal static bool TryAddElementToList(object listValue, DependencyObject element)
	{
		var type = listValue.GetType();
		// A public method named Add is looked up first; otherwise the scan takes the first
		// one-parameter Add whose parameter type accepts the element.
		var method = type.GetMethod("Add");
		method ??= type.GetMethods().FirstOrDefault(m =>
		{
			if (m.Name == nameof(ICollection<int>.Add))
			{
				var parametersInfo = m.GetParameters();
				if (parametersInfo is { Length: 1 })
				{
					return parametersInfo[0].ParameterType.IsInstanceOfType(element);
				}
			}
			return false;
		});

		// Exceptions thrown by the invoked method are swallowed and reported as false.
		try
		{
			if (method == null)
			{
				return false;
			}

			method.Invoke(listValue, [element]);
			return true;
		}
		catch { }
		return false;
	}
	internal static bool TryInsertElementToList(object listValue, DependencyObject element, int insertIndex = 0)
	{
		var type = listValue.GetType();
		// Same lookup as for Add, but the method must take an int index followed by a parameter
		// that accepts the element.
		var method = type.GetMethod("Insert");
		method ??= type.GetMethods().FirstOrDefault(m =>
		{
			if (m.Name == nameof(IList<int>.Insert))
			{
				var parametersInfo = m.GetParameters();
				if (parametersInfo is { Length: 2 })
				{
					return parametersInfo[0].ParameterType == typeof(int) && parametersInfo[1].ParameterType.IsInstanceOfType(element);
				}
			}
			return false;
		});

		try
		{
			if (method == null)
			{
				return false;
			}

			method.Invoke(listValue, [insertIndex, element]);
			return true;
		}
		catch { }
		return false;
	}
	/// <summary>
	/// With an IList, an element that is absent still returns true with index -1, because
	/// IList.IndexOf reports -1.
	/// </summary>
	internal static bool TryGetIndexOfElementInList(object listValue, DependencyObject element, out int? index)
	{
		index = null;

		// Proper list
		if (listValue is IList list)
		{
			try
			{
				var value = list.IndexOf(element);
				index = value;
				return true;
			}
			catch { }

			return false;
		}

		// foreign list implementation with an IndexOf method defined.
		try
		{
			var type = listValue.GetType();
			var method = type.GetMethods()
				.Where(m => m.Name == nameof(IList<int>.IndexOf))
			.FirstOrDefault(m =>
			{
				var parametersInfo = m.GetParameters();
				return parametersInfo is { Length: 1 } && parametersInfo[0].ParameterType.IsInstanceOfType(element);
			});

			if (method == null)
			{
				return false;
			}

			var result = method.Invoke(listValue, new object?[] { element });
			// A result that is not an int becomes 0.
			var exitIndex = result is int value ? value : default;
			index = exitIndex;
			return index.HasValue;
		}
		catch { }
		return false;
	}

	/// <summary>
	/// Looks up Remove by name only and ignores its return value, so true means only that the call
	/// did not throw.
	/// </summary>
	internal static bool TryRemoveElementFromList(object listValue, DependencyObject element)
	{
		var type = listValue.GetType();
		var method = type.GetMethod("Remove");

		try
		{
			if (method == null)
			{
				return false;
			}

			method.Invoke(listValue, new object?[] { element });
			return true;
		}
		catch { }

		return false;
	}

	/// <summary>
	/// Wraps the element in a new element of the type <see cref="AddParentToElementMessage.Parent"/> names: its XAML is replaced by the new
	/// parent holding it, and so is the element in the running app (by the parent created from that XAML).
	/// </summary>
	private async Task<(ChangeInfo info, ElementIdentifierWithPath memberPath, BaseRevertibleMessage revertMessage)> AddParent(AddParentToElementMessage message,
		string revertIdentifier)
	{
		// Shadow ids are kept in the extracted XAML.
		var (xaml, _) = GetOriginalXamlFromShadowDom(message.ElementIdentifier, stripShadowId: false);
		var parent = message.Parent.XamlQualifiedName;
		// A namespace map is built only when the parent type has both a non-empty XAML prefix and
		// a namespace URI.
		var namespaces = message.Parent is { XamlPrefix: { Length: > 0 } prefix, XamlNamespace: { } uri } ? new Dictionary<string, string> { [prefix] = uri } : null;
		// The element's XAML is wrapped in the parent tag, for example "<Border>" + xaml +
		// "</Border>", and parsed as one tree.
		if (xaml.Length == 0
			|| !TryGetElement(message.ElementIdentifier, out var element)
			|| element.Parent is not { } owner
			|| _objectDescriptor.GetContentProperty(owner) is not { } content
			|| !XamlParser.TryParseIntoTree(XamlParser.EnrichWithNamespaces($"<{parent}>{xaml}</{parent}>", namespaces), out var tree, out _))
		{
			return (ChangeInfo.Canceled, null!, null!);
		}

		// The element's position in its owner's content property; when it can't be found, -1 is
		// used below, which appends.
		TryGetIndexFromProperty(owner, content.Metadata.Name, element, out var index, out _, out _);
		if (!TryRemoveFromProperty(owner, content.Metadata.Name, element))
		{
			return (ChangeInfo.Canceled, null!, null!);
		}

		// The new parent is created inside the owner at the element's old index; the memberPath it
		// returns is used as the replacement XAML.
		if (await CreateItemAndChildren(owner, message.ElementIdentifier.FileName ?? string.Empty, index ?? -1, tree) is not { newObject: { } newParent, memberPath: { } parentXaml })
		{
			// On failure the element is put back at its old index, so the live tree is as it was
			// before the call.
			TryAddToProperty(owner, content.Metadata.Name, element, index ?? -1);
			return (ChangeInfo.Canceled, null!, null!);
		}

		// The XAML at the element's shadow source location is replaced by the parent XAML,
		// carrying the same namespace map.
		var change = await ChangeXamlAndSendXamlUpdatedMessage(
			XamlChange.ReplaceElement(message.ElementIdentifier.GetShadowSourceLocationIdentifier(), parentXaml) with { Namespaces = namespaces },
			revertIdentifier);

		// Flagged as Structural in addition to what the XAML change reported; no revert message is
		// produced.
		return (change | ChangeInfo.Structural, newParent.ToElementIdentifier(), null!);
	}

	/// <summary>
	/// Precedence: propertyName, then templateName, then the element type; when a template property
	/// resolves to null, the element's DataContext is counted instead.
	/// </summary>
	public int GetDataContextMaxIndex(FrameworkElement element, PropertyName? templateName, PropertyName? propertyName)
	{
		if (propertyName != null && TryGetValueFromTemplatePropertyName(element, propertyName, out var op))
		{
			return GetAdditionalItemCount(op ?? element.DataContext);
		}

		if (templateName != null && TryGetValueFromTemplatePropertyName(element, templateName, out op))
		{
			return GetAdditionalItemCount(op ?? element.DataContext);
		}

		// ItemsControl counts ItemsSource when set, otherwise Items.
		return GetAdditionalItemCount(element switch
		{
			ItemsControl itemsControl => itemsControl.ItemsSource ?? itemsControl.Items,
			ItemsRepeater itemsRepeater => itemsRepeater.ItemsSource,
			_ => element.DataContext
		});
	}

	public object? GetDataContext(FrameworkElement element, PropertyName? templateName, PropertyName? propertyName, int dataIndex)
	{
		if (propertyName != null && TryGetValueFromTemplatePropertyName(element, propertyName, out var op))
		{
			return op ?? element.DataContext;
		}

		if (templateName != null && TryGetValueFromTemplatePropertyName(element, templateName, out op))
		{
			return op ?? element.DataContext;
		}

		// ItemsControl uses ItemsSource when it has items and falls back to Items; when neither
		// has any, the result is null. An index beyond the end makes ElementAt throw.
		return element switch
		{
			ItemsControl itemsControl => itemsControl.ItemsSource is IEnumerable enumerable1 && enumerable1.Any()
				? enumerable1.OfType<object>().ElementAt(dataIndex)
				: itemsControl.Items is IEnumerable enumerable2 && enumerable2.Any()
					? enumerable2.OfType<object>().ElementAt(dataIndex)
					: default,

			ItemsRepeater itemsRepeater => itemsRepeater.ItemsSource is IEnumerable enumerable && enumerable.Any()
				? enumerable.OfType<object>().ElementAt(dataIndex)
				: default,

			_ => element.DataContext
		};
	}

	/// <summary>
	/// Each flag sends one request message; stories are not refreshed by default.
	/// </summary>
	public void RefreshTools(bool updateToolbox = true, bool updateElements = true, bool updateProperties = true, bool updateStories = false)
	{
		if (updateToolbox)
		{
			_messageBrokerRegistration.SendMessage<ToolboxItemsRequestMessage>();
		}

		if (updateElements)
		{
			// The hierarchy request asks for a flushed cache, so the element tree is rebuilt and
			// not served from a cache.
			_messageBrokerRegistration.SendMessage(new HierarchyRequestMessage(RequestIsFromTool: false, FlushCache: true));
		}

		if (updateProperties)
		{
			_messageBrokerRegistration.SendMessage<SelectedElementsRequestMessage>();
		}

		if (updateStories)
		{
			_messageBrokerRegistration?.SendMessage<StoriesRequestMessage>();
		}
	}

	public IXamlUpdateService XamlUpdateService => _xamlUpdateService;

	public bool UpdateInProgress { get; private set; }

	public async Task ProcessAllXamlUpdateMessagesAndUpdateRunningApp()
	{
		// With nothing pending an empty operation still runs.
		var operation = _pendingFileOperation ??
						   FileUpdateOperation.Empty();

		// The field is cleared before awaiting, so the same pending operation is not taken again
		// by a later call.
		_pendingFileOperation = null;

		await RunUpdateOperation(operation);
	}

	public async Task<ChangeInfo> ChangeXamlAndSendXamlUpdatedMessage(XamlChange change, string revertIdentifier)
	{
		// Wraps the single change in a one-element array for the batch overload.
		return await ChangeXamlAndSendXamlUpdatedMessage(new XamlChange[] { change }, revertIdentifier);
	}
}
