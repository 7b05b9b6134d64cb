using System;
using System.Buffers;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Frozen;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Navigation;
using Uno.Extensions;
using Uno.Toolkit.UI;
using Uno.UI.HotDesign.Client.Controls;
using Uno.UI.HotDesign.Client.Controls.MarkupExtensions;
using Uno.UI.HotDesign.Client.Logic;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Client.Logic.ObjectProperties;
using Uno.UI.HotDesign.Client.Logic.PropertyProviders.ClrProperties;
using Uno.UI.HotDesign.Client.Services;
using Uno.UI.HotDesign.Client.XamlUpdates;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Xaml;
using Uno.UI.HotDesign.Xaml.Values;
using Uno.UI.RemoteControl;

namespace Uno.UI.HotDesign.Client;

internal sealed partial class AppUpdater : IAppUpdater, IChangeHistoryService
{
	/// <summary>
	/// Applies newPropertyValue to the live object, trying in order: responsive values, clear,
	/// null, resource, binding, single value, then a new instance of a type-only value. The first
	/// that succeeds fills result and returns true; the caller's change flags are carried into it,
	/// plus RequiresHotReload when the metadata asks for it. Returns false with a null result when
	/// nothing applies.
	/// </summary>
	internal static bool SetPropertyValue(
		FrameworkElement root,
		object objectToUpdate,
		ElementIdentifier objectIdentifier,
		IProperty property,
		ChangeInfo change,
		PropertyValueBase newPropertyValue,
		INamedElementsProvider namedElementsProvider,
		IReadOnlyCollection<ResourceDictionary> localResources,
		out PropertyOperationResult? result)
	{
		if (property.Metadata.IsRequiringHotReload)
		{
			change |= ChangeInfo.RequiresHotReload;
		}

		var elementToUpdate = objectToUpdate as FrameworkElement;
		// Read before any change so the result can report the previous value.
		var existingValue = property.GetPropertyValue(objectToUpdate, true);
		result = null;

		if (newPropertyValue is ResponsivePropertyValues responsiveValue)
		{
			// The same value in every state falls through and is applied as a plain value.
			if (responsiveValue.IsUniqueValueSet)
			{
				// For new XAML nodes of the same value across all responsive states, we just don't overwrite it with the responsive values.
				newPropertyValue = responsiveValue.FirstNonNullResponsiveValue; // FirstNonNullResponsiveValue could also be UnsetPropertyValue, caught by below.
			}
			else if (objectToUpdate is DependencyObject propertyOwner
				&& TrySetResponsivePropertyValues(responsiveValue, root, propertyOwner, property))
			{
				// Every breakpoint null means the property is cleared in XAML.
				if (responsiveValue.IsAllNullValueSet)
				{
					result = new PropertyOperationResult(propertyOwner, objectIdentifier, property, PropertySetOperation.Clear, existingValue, (string?)null, change);
				}
				else
				{
					result = new PropertyOperationResult(propertyOwner, objectIdentifier, property, PropertySetOperation.Set, existingValue, responsiveValue.ToXamlValue(), change);
				}
				
				return true;
			}
			
		}

		if (newPropertyValue is UnsetPropertyValue && property.TryClearValue(objectToUpdate))
		{
			// Clearing may change whether hot reload is needed, so the caller is asked to check.
			result = new PropertyOperationResult(objectToUpdate, objectIdentifier, property, PropertySetOperation.Clear, existingValue, (string?)null, change | ChangeInfo.CheckIfRequiresHotReload);
			return true;
		}

		// Only nullable properties take this path; see IsNullValue.
		if (IsNullValue(newPropertyValue, property)
			&& property.TrySetValue(objectToUpdate, null))
		{
			result = new PropertyOperationResult(objectToUpdate, objectIdentifier, property, PropertySetOperation.Set, existingValue, XamlValue.NullValue, change);
			return true;
		}

		if (newPropertyValue is ResourcePropertyValue resourceKey
			&& TrySetResourceValue(resourceKey, root, objectToUpdate, property, localResources))
		{
			result = new PropertyOperationResult(objectToUpdate, objectIdentifier, property, PropertySetOperation.Set, existingValue, resourceKey.ToXamlValue(), change);
			return true;
		}

		if (newPropertyValue is BindingExpressionValue be)
		{
			if (be.IsUnoToolkitBindingExpression
				&& be.TrySetToolkitBinding(objectToUpdate, property.Metadata.Name.Name, property.Metadata.Type))
			{
				result = new PropertyOperationResult(objectToUpdate, objectIdentifier, property, PropertySetOperation.Set, existingValue, be.CleanDefaultValues().ToXamlValue(), change);
				return true;
			}

			// Without a provider every ElementName lookup finds nothing.
			Func<string, FrameworkElement?> elementFinder = namedElementsProvider != null ? namedElementsProvider.GetElementByName : static elementName => null;
			if (be.IsMicrosoftBindingExpression)
			{
				// Objects that are not FrameworkElements resolve the binding against the root.
				if (BindingHelper.TryConvertBindingExpressionToBinding(be, elementFinder, objectToUpdate as FrameworkElement ?? root, out var binding, out var cleanBe))
				{
					if (property is IDependencyProperty dependencyProperty
						&& dependencyProperty.TrySetBinding(objectToUpdate, binding))
					{
						result = new PropertyOperationResult(objectToUpdate, objectIdentifier, property, PropertySetOperation.Set, existingValue, cleanBe.ToXamlValue(), change);
						return true;
					}

					// Non-dependency CLR properties take the binding separately.
					if (property is ClrPropertiesProvider.GenericClrReflectionProperty clrProperty
						&& clrProperty.TrySetBinding(objectToUpdate, binding))
					{
						result = new PropertyOperationResult(objectToUpdate, objectIdentifier, property, PropertySetOperation.Set, existingValue, cleanBe.ToXamlValue(), change);
						return true;
					}
				}
			}
		}

		if (newPropertyValue is SinglePropertyValue spv)
		{
			var untypedValue = spv.UntypedValue;
			var valueType = spv.ValueType;

			if (TrySetSinglePropertyValue(objectIdentifier, spv, objectToUpdate, property, out result))
			{
				// TrySetSinglePropertyValue knows neither the caller's flags nor the prior value,
				// so both are merged here.
				result = result with
				{
					Change = result.Change | change,
					ExistingValue = existingValue
				};
				return true;
			}
		}

		if (newPropertyValue is TypeOnlyPropertyValue typeOnlyPropertyValue)
		{
			var propertyType = typeOnlyPropertyValue.ValueType;

			// The value just contains the type, create an instance
			var instance = Activator.CreateInstance(propertyType);
			if (property.TrySetValue(objectToUpdate, instance))
			{
				var instanceXamlValue = XamlValue.FromComplexObject(instance, propertyType);

				// SetInstance makes the caller rewrite the XAML with the new object's serialized
				// form.
				result = new PropertyOperationResult(objectToUpdate, objectIdentifier, property, PropertySetOperation.SetInstance, existingValue, instanceXamlValue, change | ChangeInfo.CheckIfRequiresHotReload);

				return true;
			}
		}

		result = null;

		return false;
	}

	/// <summary>Sets the property to the resource: one of <paramref name="localResources"/>, of the element or its ancestors, or of the application.</summary>
	private static bool TrySetResourceValue(ResourcePropertyValue resource, FrameworkElement root, object objectToUpdate, IProperty property, IReadOnlyCollection<ResourceDictionary> localResources)
	{
		// Lookup order: the first local dictionary holding the key, then the element and its
		// ancestors, then the application. A null resource value counts as not found.
		var value = localResources.FirstOrDefault(d => d.ContainsKey(resource.ResourceName)) is { } dictionary
			? dictionary[resource.ResourceName]
			: ResourceHelper.GetResourceDetails(objectToUpdate as FrameworkElement ?? root, [])
				.Concat(ResourceHelper.AppResourceDetails)
				.FirstOrDefault(r => r.Key == resource.ResourceName)?.ResourceValue;

		return value is not null && property.TrySetValue(objectToUpdate, value);
	}

	/// <summary>
	/// Check if new property value is a "null value".
	/// Property value is checked based on nullable value type properties or TypeConverter which serializes "null" as a string value.
	/// </summary>
	/// <param name="newPropertyValue">New value to check</param>
	/// <param name="property">TypeConverter can change "null" string to an actual null value</param>
	/// <returns>True if the value is considered null</returns>
	private static bool IsNullValue(PropertyValueBase newPropertyValue, IProperty property)
	{
		// Non-nullable properties never count as null here, so a null markup expression on them
		// goes to the other setters.
		if (property.Metadata.IsNullable)
		{
			if (newPropertyValue is NullPropertyValue)
			{
				return true;
			}

			if (newPropertyValue is SinglePropertyValue spv
				&& MarkupExpressionHelper.TryParseNullExpression(spv.UntypedValue, out _))
			{
				return true;
			}
		}

		return false;
	}


	/// <summary>
	/// Some of design-time property values require an adjustment before applying to the target object.
	/// This algorithm takes care of these mappings.
	/// </summary>
	private static SinglePropertyValue SpecialDesignTimePropertyValues(IProperty property, SinglePropertyValue spv)
	{
		if (property.Metadata.OwnerType == typeof(Image)
			&& property.Metadata.Name.Name.Equals("Source")
			&& spv.UntypedValue is string path
			&& Uri.TryCreate(path, UriKind.RelativeOrAbsolute, out var uri)
			&& uri.IsAbsoluteUri
			&& uri?.Scheme.StartsWith("embedded", StringComparison.OrdinalIgnoreCase) == true)
		{
			var resourceName = EmbeddedImageExtension.FromResource(uri.PathAndQuery.Replace("/", ".").Trim('.'));
			return new SinglePropertyValue<BitmapImage>(resourceName);
		}

		return spv;
	}

	/// <summary>
	/// Logic for updating a dependency object value from its markup expression
	/// </summary>
	private static bool TrySetSinglePropertyValue(
		ElementIdentifier objectIdentifier,
		SinglePropertyValue spv,
		object element,
		IProperty property,
		[NotNullWhen(true)] out PropertyOperationResult? result)
	{
		// Undo the wire-format conversion before comparing with the default or setting.
		spv = SerializationFriendlyConverter.ConvertBackFromSerialization(spv, property.Metadata.Type);

		// Deal with design time property value corrections.
		// The general idea is to treat the design time value as data that is delivered by the backend.
		spv = SpecialDesignTimePropertyValues(property, spv);

		if (property.TryGetDefaultUnsetValue(element, out var defaultUnsetValue))
		{
			var value = spv.UntypedValue;
			// An empty string for a reference-typed, non-string property means null, so "" on a
			// property whose default is null clears it.
			if (spv.ValueType == typeof(string)
				&& spv.UntypedValue is string text
				&& text == ""
				&& property.Metadata.Type != typeof(string)
				&& !property.Metadata.Type.IsValueType)
			{
				// When the value is an empty string and the property is not meant to hold a string
				value = null;
			}

			// A value equal to the default is cleared instead of set, so the XAML attribute is
			// removed rather than written out.
			if (Equals(value, defaultUnsetValue)
				&& property.TryClearValue(element))
			{
				// ExistingValue is left null; SetPropertyValue fills it in.
				result = new PropertyOperationResult(element, objectIdentifier, property, PropertySetOperation.Clear, null, (string?)null, ChangeInfo.AlternateColor);
				return true;
			}
		}

		if (property.TrySetValueWithTypeConversion(element, spv.UntypedValue))
		{
			result = new PropertyOperationResult(element, objectIdentifier, property, PropertySetOperation.Set, null, spv.ToXamlValue(), ChangeInfo.AlternateColor);
			return true;
		}

		// A null value still counts as set, written as a null XAML value.
		if (spv.UntypedValue is null)
		{
			// Failing to convert from a string does not always generate a null value :(
			result = new PropertyOperationResult(element, objectIdentifier, property, PropertySetOperation.Set, null, XamlValue.NullValue, ChangeInfo.AlternateColor);
			return true;
		}

		result = null;
		return false;
	}

	/// <summary>
	/// Installs a Responsive extension with the five breakpoint values on propertyOwner. Any
	/// exception, including from converting a value, is logged and returns false.
	/// </summary>
	internal static bool TrySetResponsivePropertyValues(ResponsivePropertyValues responsiveValue, FrameworkElement rootElement, DependencyObject propertyOwner, IProperty property)
	{
		var type = property.Metadata.Type;
		try
		{
			var responsiveExtension = new ResponsiveExtension
			{
				Narrowest = ResponsiveExtensionHelper.ConvertResponsiveValue(responsiveValue.Narrowest, type, rootElement),
				Narrow = ResponsiveExtensionHelper.ConvertResponsiveValue(responsiveValue.Narrow, type, rootElement),
				Normal = ResponsiveExtensionHelper.ConvertResponsiveValue(responsiveValue.Normal, type, rootElement),
				Wide = ResponsiveExtensionHelper.ConvertResponsiveValue(responsiveValue.Wide, type, rootElement),
				Widest = ResponsiveExtensionHelper.ConvertResponsiveValue(responsiveValue.Widest, type, rootElement)
			};

			// Unwrap type for attached nested properties. Example: Grid.Row="{u:Responsive ...}"
			// Property is Grid.RowProperty, but the helper must receive "Row" as the propertyName and "Grid" as the owner.
			var ownerType = property.Metadata.IsAttachedProperty ? property.Metadata.OwnerType : null;
			// Concatenating with string.Empty turns a null name into "".
			var propertyName = string.Empty + property.Metadata.Name.Name;
			ResponsiveExtension.Install(rootElement, propertyOwner, ownerType, propertyName, responsiveExtension);

			return true;
		}
		catch (Exception e)
		{
			var log = typeof(AppUpdater).Log();
			if (log != null && log.IsEnabled(LogLevel.Error))
			{
				log.LogError(e, "Failed to set ResponsivePropertyValues.");
			}
		}

		return false;
	}

	/// <summary>
	/// Walk through all tuples of objects and property values in the design-time service, applying the given action for each one.
	/// </summary>
	private void InvokeForAllDesignTimeValues(Action<FrameworkElement, IProperty, object> action)
	{
		foreach (var tuples in _designTimeService.AllDesignValues())
		{
			// The object may have been replaced since its value was stored; the latest id is used.
			var objectId = tuples.objectId.TryGetLatestUpdate(out var latestId) ? latestId : tuples.objectId;

			// Values for objects no longer found are skipped.
			if (TryGetElement(objectId, out FrameworkElement element, null))
			{
				foreach (var valuePair in tuples.values)
				{
					var property = valuePair.property;
					var value = valuePair.value;
					action(element, property, value);
				}
			}
		}
	}

	private void ApplyDesignTimeValues()
	{
		// Queued on the UI dispatcher because the values are set on UI objects. The enqueue result
		// is ignored, and an exception stops the remaining values with only a warning logged.
		_ = Window.Current.DispatcherQueue.TryEnqueue(() =>
		{
			try
			{
				InvokeForAllDesignTimeValues((element, property, value) => _designTimeService.SetDesignTimeValue(element, property, value));
			}
			catch (Exception e)
			{
				if (this.Log().IsEnabled(LogLevel.Warning))
				{
					this.Log().LogWarning(e, "Failed to apply design-time values.");
				}
			}
		});

	}

	public void ClearDesignTimeValues()
	{
		// Each value is cleared on its element first; after ClearAll there would be nothing left
		// to enumerate.
		InvokeForAllDesignTimeValues((element, property, _) => _designTimeService.ClearDesignTimeValue(element, property));
		_designTimeService.ClearAll();
	}

	public void UpdateWithDesignTimeValues(FrameworkElement element, IDictionary<PropertyName, XamlValue>? designTimeProperties = null)
	{
		UpdateWithDesignTimeValues(_objectDescriptor, _designTimePropertiesService, element, designTimeProperties);
	}

	/// <summary>
	/// Populates element and it's descendant with the data from Design Time variables.
	/// </summary>
	/// <param name="element">Root element.</param>
	/// <param name="designTimeProperties">Design time variables.</param>
	public static void UpdateWithDesignTimeValues(IObjectDescriptor objectDescriptor, IDesignTimePropertiesService designTimeService, FrameworkElement element, IDictionary<PropertyName, XamlValue>? designTimeProperties = null)
	{
		// In order for binding to work we need to copy data context 
		// as well as provide the main object as the design-time view model.
		if (designTimeProperties != null
			&& designTimeProperties.Count > 0)
		{
			// Bindings
			element.Resources.Add("DesignTimeViewModel", new DesignTimeSampleData());

			// Does nothing when no design-time properties are given. The root comes first, then
			// its descendants as found by the object descriptor.
			var allObjects = new List<DependencyObject> { element };
			allObjects.AddRange(element.FindDescendants(objectDescriptor));

			// don't enumerate while changing the materialized list
			IReadOnlyList<DependencyObject> allObjectsCopy = [.. allObjects];

			foreach (var obj in allObjectsCopy)
			{
				if (obj is FrameworkElement fe)
				{
					designTimeService.ApplyDesignTimeProperties(fe, designTimeProperties);
				}
			}
		}
	}

	/// <summary>
	/// Extracts design time properties from a document, and applies them to this updater.
	/// </summary>
	public IDictionary<PropertyName, XamlValue> ExtractDesignTimeProperties(XamlTree xamlTree)
		=> _designTimePropertiesService.ExtractDesignTimeProperties(xamlTree);

	#region IChangeHistoryService implementation

	public event EventHandler? UpdatingXamlRequiringHotReloadStarted;
	public event EventHandler? UpdatingXamlRequiringHotReloadCompleted;

	/// <summary>
	/// The entries that are available to be 'reverted' (each entry is the point of change before the change is made).
	/// Replaces IDE:ChangeHistoryService RevertStack.
	/// </summary>
	public Stack<HistoryEntry> RevertStack
		=> new Stack<HistoryEntry>(_innerRevertVirtualStack);

	/// <summary>
	/// Entries that are available to be 'restored' (each entry is the point of change after the change is made).
	/// Replaces IDE:ChangeHistoryService RestoreStack.
	/// </summary>
	public Stack<HistoryEntry> RestoreStack
		=> new Stack<HistoryEntry>(_innerRestoreVirtualStack);

	/// <summary>
	/// Creates an entry in the Revert Stack, so that the change can be 'undone'
	/// (examine the revert stack items to see what the resulting changes will be)
	/// </summary>
	/// <param name="message">The message causing the change, which is stored and re-sent if the change is reverted</param>
	/// <returns>An undo actionee, that can be reverted</returns>
	public IRevertibleChange CreateRevertEntry(IRevertibleMessage message)
	{
		// Every file the message touches is snapshotted before the change; a blank name or empty
		// contents throws, and no entry is recorded.
		var state = new List<(string, string[])>();

		foreach (var file in message.GetFileNames())
		{
			if (!String.IsNullOrWhiteSpace(file))
			{
				var fileContents = _shadowDom.GetFileContents(file);
				if (fileContents.Length > 0)
				{
					state.Add((file, fileContents));
				}
				else
				{
					throw new AppUpdaterException($"Failed to create revert entry for '{message}' as the file contents for '{file}' were blank.");
				}
			}
			else
			{
				throw new AppUpdaterException($"Failed to create revert entry for '{message}' as the filename was blank.");
			}
		}

		// When globbed, the identifier of the previous entry comes back, so one undo covers both
		// messages.
		if (!TryCreateRevertStackEntry(message, state, message.GetHistoryDescription(), out var revertIdentifier))
		{
			throw new AppUpdaterException("Unable to create revert stack entry for " + message.GetHistoryDescription());
		}

		// The restore stack gets cleared at this point - can't restore where we might have reverted until we revert AST changes
		_innerRestoreVirtualStack.Clear();

		return new RevertibleChange(this, revertIdentifier);
	}

	/// <summary>
	/// Tries to create a Revert stack entry for the given message, including Globbing (where sequential messages are amalgamated)
	/// </summary>
	/// <param name="revertIdentifier">A new identifier, OR the GUID of the entry where this change has been applied</param>
	private bool TryCreateRevertStackEntry(IRevertibleMessage message, IList<(string fileName, string[] contents)> fileNameAndContents, string description, [NotNullWhen(true)] out string? revertIdentifier)
	{
		revertIdentifier = null;

		if (fileNameAndContents.Count == 0)
		{
			if (this.Log().IsEnabled(LogLevel.Error))
			{
				this.Log().LogError("Attempted to create revert entry with no file names and contents. (" + description + ")");
			}
			return false;
		}

		// The last list item is the top of the stack.
		var lastEntry = _innerRevertVirtualStack.LastOrDefault();

		// Attempt to 'glob' the message with the preceding one, if appropriate (we use a command name if present, otherwise just the incoming message type)
		if (lastEntry != null && message.CanBeGlobbed(lastEntry.Message))
		{
			// Only the message is replaced; the file snapshots stay those taken before the first
			// merged message.
			lastEntry.Message = message;
			lastEntry.IsGlobbed = true;
			revertIdentifier = lastEntry.RevertIdentifier;

			return true;
		}

		var guid = Guid.NewGuid().ToString();
		if (typeof(AppUpdater).Log().IsEnabled(LogLevel.Trace))
		{
			typeof(AppUpdater).Log().LogTrace($"Create REVERT entry, identifier:'{guid}' description:'{description}'");
		}

		List<string> files = new List<string>();

		foreach (var file in fileNameAndContents)
		{
			files.Add(file.fileName);

			if (!_fileHistories.ContainsKey(file.fileName))
			{
				// Per-file snapshots keyed by revert identifier.
				_fileHistories.Add(file.fileName, new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase));
			}

			_fileHistories[file.fileName].Add(guid, file.contents);
		}

		// Add a new item for our message to the virtual stack
		_innerRevertVirtualStack.Add(new HistoryEntry(message, guid, description, files.ToArray()));

		revertIdentifier = guid;

		return true;
	}

	/// <summary>
	/// Restore to a given point in history, or move back one history entry if no identifier is provided.
	/// </summary>
	public async Task<ChangeInfo> RestoreToEntry(string? identifier = null)
	{
		// With an empty restore stack the identifier stays null and the lookup below decides.
		if (identifier == null)
		{
			if (RestoreStack.TryPeek(out var v))
			{
				identifier = v.RestoreIdentifier;
			}
			else
			{
				if (typeof(AppUpdater).Log().IsEnabled(LogLevel.Warning))
				{
					typeof(AppUpdater).Log().LogWarning("Attempted to restore to a history entry with a null RestoreIdentifier and no items on the Restore stack");
				}
			}
		}

		if (typeof(AppUpdater).Log().IsEnabled(LogLevel.Trace))
		{
			typeof(AppUpdater).Log().LogTrace("RESTORing identifier:'{Identifier}'", identifier);
		}

		// RestoreStack is a copy whose top is the last list item; popping it leaves the history
		// untouched.
		var restoreStack = RestoreStack;
		if (!restoreStack.Any(e => e.RestoreIdentifier == identifier))
		{
			// An unknown identifier changes nothing.
			return ChangeInfo.None;
		}

		// Building the set of messages that might be restored.
		restoreStack.TryPop(out var entry);
		var restoringEntries = new List<HistoryEntry>();

		// Entries above the target move from the restore list back to the revert list, top first.
		// After each removal the list's last item is the next one down.
		while (entry != null && entry.RestoreIdentifier != identifier)
		{
			restoringEntries.Add(entry);
			_innerRestoreVirtualStack.Remove(entry);
			_innerRevertVirtualStack.Add(entry);
			entry = _innerRestoreVirtualStack.LastOrDefault();
		}

		ChangeInfo changes = ChangeInfo.None;

		// The element we are looking for resides in the element to be restored.
		if (entry is not null)
		{
			_innerRestoreVirtualStack.Remove(entry);
			_innerRevertVirtualStack.Add(entry);
			restoringEntries.Add(entry);

			// Unfortunately we need to do a by-file restore when some messages do not provide enough information
			// to restore via AST modifications.
			bool hrRequired = false;
			foreach (var entry2 in restoringEntries)
			{
				if (entry2.Message is BaseRevertibleMessage brm)
				{
					// The entry is already back on the revert list, so replaying must not add
					// another.
					var result = await ChangeApplication(brm, addToRevertStack: false);
					changes |= result.Change;
					// A replay that reports no change, or a message that cannot be replayed, falls
					// back to writing the target entry's file snapshots plus a hot reload.
					if (result.Change == ChangeInfo.None)
					{
						hrRequired = true;
					}
				}
				else
				{
					hrRequired = true;
				}
			}

			if (hrRequired)
			{
				RestoreFileContentsForEntryIdentifier(entry, identifier);
				changes |= ChangeInfo.RequiresHotReload;
			}
		}

		return changes;
	}

	/// <summary>
	/// Called once a change is accepted; assumes the revert list is not empty, since ^1 on an empty
	/// list throws.
	/// </summary>
	private void UpdateChangeHistory(IRevertibleMessage? reverseMessage = null)
	{
		// Make the most recently added entry the only entry on the undo stack
		var revertEntry = _innerRevertVirtualStack[^1];
		// A globbed entry keeps the reverse message it already had.
		if (revertEntry is { IsGlobbed: false })
		{
			revertEntry.ReverseMessage = reverseMessage;
		}
	}

	/// <summary>
	/// Send a message that contains the RevertStack and RestoreStack information
	/// Lets the IDE (ChangeHistoryService instance) know about the changes made so it can enable/disable undo and redo buttons.
	/// </summary>
	public void BroadcastChangeHistory()
	{
		// Both lists are sent in list order; a missing restore identifier is sent as an empty
		// string.
		_messageBrokerRegistration.SendMessage(new ChangeHistoryChangedMessage(
			[.. _innerRevertVirtualStack.Select(x => (x.RevertIdentifier, x.Description))],
			[.. _innerRestoreVirtualStack.Select(x => (x.RestoreIdentifier ?? string.Empty, x.Description))]));
	}
	#endregion
}
