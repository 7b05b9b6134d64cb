/*
 * Applies design-time edits both to source files and to the running app. XAML edits go into
 * _shadowDom first, and the full text of each touched file becomes a FileUpdateOperation on the
 * immutable _messageQueue. ProcessUpdateMessages is a loop that drains that queue: it writes each
 * file through _xamlUpdateService and, for forced operations, reloads the app. It wakes through
 * the shared _messageQueueEvent completion source, which it swaps on every pass. ChangeApplication
 * sends each revertible message to its handler by type and records a revert entry and an analytics
 * event; property edits reach live objects through TrySetPropertyLocally.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Uno.Extensions;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Client.Logic.ObjectProperties;
using Uno.UI.HotDesign.Client.XamlUpdates;
using Uno.UI.HotDesign.Extensions;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Xaml;

namespace Uno.UI.HotDesign.Client;

internal sealed partial class AppUpdater : IAppUpdater, IChangeHistoryService
{
	/// <summary>
	/// Returns Failed when _shadowDom rejects the batch, and in that case nothing is queued.
	/// Otherwise it returns Unchanged if any change needs hot reload and XamlOnly if none does.
	/// </summary>
	public async Task<ChangeInfo> ChangeXamlAndSendXamlUpdatedMessage(IReadOnlyCollection<XamlChange> changes, string revertIdentifier)
	{
		var requiresHotReload = changes.Any(c => c.RequiresHotReload);

		if (_shadowDom.TryMakeChanges(changes, out var error))
		{
			// Location data is stripped so that changes at several spots in one file give a single
			// operation item, which Distinct then keeps once.
			var fileNames = changes
				.Select(c => ElementIdentifier.StripLocationDataFromFileName(c.FileLocationIdentifier))
				.Distinct();

			var operations = new Collection<FileUpdateOperationItem>();

			foreach (var fileName in fileNames)
			{
				// The item carries the whole file text after every change in the batch has been
				// applied, not a per-change diff.
				var allLines = _shadowDom.GetFileContents(fileName);
				operations.Add(FileUpdateOperationItem.Create(fileName, allLines));
			}

			var fileUpdate = FileUpdateOperation.Create(operations, revertIdentifier);
			// Waits for processing only when the operation forces hot reload; otherwise the call
			// returns as soon as the operation is queued.
			await EnqueueOrRunOperation(fileUpdate);

			return requiresHotReload ? ChangeInfo.Unchanged : ChangeInfo.XamlOnly;
		}

		if (this.Log().IsEnabled(LogLevel.Error))
		{
			this.Log().LogError(error);
		}

		_messageBrokerRegistration.SendUserInformationMessage(PredefinedMessages.ServerFailure, error);
		return ChangeInfo.Failed;
	}

	/// <summary>
	/// Forced operations block the caller until the processing loop finishes them. Other operations
	/// are queued and the caller does not wait.
	/// </summary>
	private async Task EnqueueOrRunOperation(FileUpdateOperation fileUpdate)
	{
		if (fileUpdate.ForceHotReload)
		{
			await RunUpdateOperation(fileUpdate);
		}
		else
		{
			EnqueueUpdateOperation(fileUpdate);
		}
	}

	private async Task RunUpdateOperation(FileUpdateOperation operation)
	{
		// The started and completed events bracket the whole wait, and finally raises completed
		// even if enqueueing or waiting throws.
		UpdatingXamlRequiringHotReloadStarted?.Invoke(this, EventArgs.Empty);

		try
		{
			// The record copy shares the same TaskCompletion, so awaiting it here sees the loop's
			// TrySetResult on the queued copy.
			operation = operation with { ForceHotReload = true };
			EnqueueUpdateOperation(operation);
			await operation.TaskCompletion.Task;
		}
		finally
		{
			UpdatingXamlRequiringHotReloadCompleted?.Invoke(this, EventArgs.Empty);
		}
	}

	private void EnqueueUpdateOperation(FileUpdateOperation operation)
	{
		// Asserts only valid XAML can be sent to the client.
		// File could be saved during typing, and make the client XAML temporarily go out of sync.
		// A full consistency check can't be implemented easily due to complex xml that includes Xui specifics.
		// However, it can be expected that the client is able handle any update when XAML is valid.
		if (operation.OperationItems.All(CheckValidXamlSource))
		{
			// The key is the sorted, distinct list of file paths; for example, items for B.xaml,
			// A.xaml and A.xaml give "A.xaml;B.xaml". The second delegate completes the task of
			// any queued operation this call drops, so that its awaiter is released.
			ImmutableQueueExtensions.EnqueueWhileRemovingPreviousEquivalent(
				ref _messageQueue,
				operation,
				o => string.Join(";", o.OperationItems.Select(i => i.FilePath).Distinct().Order()),
				o => o.TaskCompletion.TrySetResult()
			);

			// Wakes ProcessUpdateMessages if it is waiting on the current event source.
			_messageQueueEvent.TrySetResult();
		}
		else
		{
			// A rejected operation is completed at once, so a forced caller awaiting it in
			// RunUpdateOperation is not left hanging.
			operation.TaskCompletion.TrySetResult();
		}
	}

	/// <summary>
	/// Only items with a .xaml path (any letter case) and non-empty sources are parsed, so "App.cs"
	/// or an empty source passes unchecked.
	/// </summary>
	private bool CheckValidXamlSource(FileUpdateOperationItem item)
	{
		if (item.FilePath.EndsWith(".xaml", StringComparison.OrdinalIgnoreCase)
			&& item.Sources is { Length: > 0 })
		{
			// The hash code of the source text, turned into a string, is the third argument to
			// CodeDocument.
			var doc = new CodeDocument(item.Sources.AsMemory(), "file-update.xaml", item.Sources.GetHashCode().ToString());

			XamlTree tree = default;
			IReadOnlyDictionary<string, string>? output = null;
			if (!XamlParser.TryParseIntoTree(doc, ref tree, ref output))
			{
				if (this.Log().IsEnabled(LogLevel.Error))
				{
					this.Log().LogError("Failed to parse XAML for '{FilePath}'.", item.FilePath);
				}

				_messageBrokerRegistration.SendUserInformationMessage(PredefinedMessages.ServerFailure, "Unable to save '" + item.FilePath + "'");

				return false;
			}
		}

		return true;
	}

	private async Task ProcessUpdateMessages()
		{
			while (_xamlUpdateService.XamlUpdatingEnabled)
		{
			// A fresh source is swapped in before draining, so an enqueue that lands during the
			// drain signals tcsToWait and the loop makes another pass instead of sleeping.
			var tcsToWait = new TaskCompletionSource();
			Interlocked.Exchange(ref _messageQueueEvent, tcsToWait);

			while (ImmutableInterlocked.TryDequeue(ref _messageQueue, out var operation))
			{
				UpdateInProgress = true;

				var totalItems = operation.OperationItems.Count;
				var idx = 0;

				foreach (var item in operation.OperationItems)
				{
					// With three items, idx becomes 1, 2 and 3, and only the third is flagged as
					// last when it is passed to UpdateFileAsync.
					var isLast = ++idx == totalItems;

					// Items with an empty path are skipped, but they still count towards isLast
					// and the delay between items.
					if (item.FilePath is { Length: > 0 })
					{
						try
						{
							if (!await _xamlUpdateService.UpdateFileAsync(item.FilePath, item.Sources, isLast))
							{
								// If the file was not updated, we need to remove all other update operations for the this revert ID, if any.
								if (operation.RevertIdentifier is { Length: > 0 } revertIdentifier)
								{
									// Properties directly update the runtime state and as a consequence can be discarded here.
									// This situation can occur if multiple property changes are sent in a short period of time.
									ImmutableQueueExtensions.Empty(ref _messageQueue, o => o.TaskCompletion.TrySetResult());

									// The undo is requested after the queue is emptied, so no
									// queued write for the same edit runs after it.
									_messageBrokerRegistration.SendMessage(new UndoChangeRequestMessage(revertIdentifier));
								}
							}
						}
						catch (Exception e)
						{
							if (this.Log().IsEnabled(LogLevel.Error))
							{
								this.Log().LogError("Failed to update file '{FilePath}': {Error}", item.FilePath, e);
							}

							_messageBrokerRegistration.SendUserInformationMessage(PredefinedMessages.ServerFailure, "Unable to save '" + item.FilePath + "' due to an error: " + e.Message);
						}
					}


					// An operation with three items waits 3000 ms twice, about six seconds in all;
					// there is no wait after the last item.
					if (!isLast)
					{
						// Try workaround for file-watcher duplicate notifications for a few ms after the actual change
						// Enforced delay for xaml writes including dependent code files IF those are not part of the project.
						await Task.Delay(3000);
					}
				}

				// Only forced operations reload, and the reload happens after every file in the
				// operation has been written.
				if (operation.ForceHotReload)
				{
					await ReloadApplyChanges();
				}

				UpdateInProgress = false;
				// Completing here releases RunUpdateOperation, and it happens only after the files
				// are written and any reload is done.
				operation.TaskCompletion.TrySetResult();
			}

			await tcsToWait.Task;
		}
	}

	public void ClearCachedTypeInformation(Type type)
	{
		_objectDescriptor.Clear(type);
	}

	public async Task<(ChangeInfo Change, ElementIdentifierWithPath? ParentElement)> ChangeApplication(BaseRevertibleMessage message)
	{
		return await ChangeApplication(message, addToRevertStack: true);
	}

	private async Task<(ChangeInfo Change, ElementIdentifierWithPath? ParentElement)> ChangeApplication(BaseRevertibleMessage message, bool addToRevertStack)
	{
		// The revert entry is created before the handler runs, and its identifier is passed into
		// every handler. When no entry is recorded, handlers receive null.
		var revertible = addToRevertStack
			? CreateRevertEntry(message)
			: null;

		var analyticsEvent = message.ToAnalyticsEvent();

		try
		{
			// An unhandled message type throws NotSupportedException, and the catch below tracks,
			// logs and rethrows it.
			Task<(ChangeInfo Change, ElementIdentifierWithPath? ParentElement, BaseRevertibleMessage? RevertMessage)> t = message switch
			{
				ChangeMultiplePropertiesMessage changeMultipleProperties
					=> UpdateChangedPropertiesAndGetUdiff(changeMultipleProperties, revertible?.RevertIdentifier),
				MoveElementsMessage moveElements
					=> MoveElements(moveElements, revertible?.RevertIdentifier),
				MoveElementInXamlMessage moveElementInXaml
					=> MoveElementInXaml(moveElementInXaml, revertible?.RevertIdentifier),
				ApplyTemplateMessage applyTemplateToElement
					=> ApplyTemplateAsync(applyTemplateToElement, revertible?.RevertIdentifier),
				DeleteElementMessage deleteElement
					=> DeleteElement(deleteElement, revertible?.RevertIdentifier),
				AddPropertyElementMessage addPropertyElement
					=> AddPropertyElement(addPropertyElement, revertible?.RevertIdentifier),
				AddElementMessage addElement
					=> AddElement(addElement, revertible?.RevertIdentifier),
				AddParentToElementMessage addParent
					=> AddParent(addParent, revertible?.RevertIdentifier),
				_ => throw new NotSupportedException("Unsupported message type: " + message.GetType().Name)
			};

			var result = await t;

			if (analyticsEvent is { } evt)
			{
				// Success means the handler returned any non-zero ChangeInfo.
				_analyticsService.TrackEvent(evt,
					("Success", (result.Change != 0).ToString()));
			}

			if (revertible is not null)
			{
				revertible.ReverseMessage = result.RevertMessage;

				if (result.Change != 0)
				{
					// Changes are accepted only when the handler reported a change, so disposing a
					// failed entry leaves it unchanged.
					revertible.AcceptChanges();
				}

				await revertible.DisposeAsync();

				// If the entry ends up with no change after disposal, the result is downgraded to
				// Unchanged even when the handler reported a change.
				if (!revertible.IsChanged)
				{
					result.Change = ChangeInfo.Unchanged;
				}
			}

			return (result.Change, result.ParentElement);
		}
		catch (Exception e)
		{
			if (analyticsEvent is { } evt)
			{
				_analyticsService.TrackEvent(evt,
					("Success", false.ToString()),
					("ExceptionType", e.GetType().Name));
			}

			if (this.Log().IsEnabled(LogLevel.Error))
			{
				this.Log().LogError(e, "Failed to apply changes to the running app.");
			}

			if (revertible is not null)
			{
				// The entry is rejected and disposed before the rethrow; throw keeps the original
				// stack trace.
				revertible.RejectChanges();
				await revertible.DisposeAsync();
			}

			throw;
		}
	}

	private PropertyOperationResult? TryChangePropertyInRunningApp(ElementPropertyChange change)
	{
		var fullElementPath = change.ElementIdentifier;
		// A type-only value replaces the object itself, so the property is set on its parent. A
		// collection item uses fullElementPath - 2, and any other target uses fullElementPath - 1.
		var requiresParentUpdate = change.NewValue is TypeOnlyPropertyValue;
		var elementPath = requiresParentUpdate
			? (fullElementPath.IsTargetingCollectionItem ? fullElementPath - 2 : fullElementPath - 1)
			: fullElementPath;
		// For a collection item at index 3, the property name becomes a pseudo-property built from
		// the name and index 3.
		var propertyName = fullElementPath.IsTargetingCollectionItem && change.NewValue is TypeOnlyPropertyValue
			? change.PropertyName!.CreateCollectionWithIndexPseudoProperty(fullElementPath.Path.Last().Index!.Value)
			: change.PropertyName!;

		// 2. Update the local state
		if (TryGetElement(fullElementPath.Id, out var localUi) && TrySetPropertyLocally(localUi, elementPath.Path, propertyName, change.NewValue, out var result))
		{
			_messageBrokerRegistration.SendUserInformationMessage(PredefinedMessages.PropertySetSuccessful, change.PropertyName!, change.ElementIdentifier.Id.ElementTypeName!);
			return result;
		}

		_messageBrokerRegistration.SendUserInformationMessage(PredefinedMessages.PropertySetFailed, change.PropertyName!, change.ElementIdentifier.Id.ElementTypeName!);

		return null;
	}

	/// <summary>
	/// Each check logs a warning and returns false with a null result. Any exception is logged as
	/// an error and also ends with false.
	/// </summary>
	private bool TrySetPropertyLocally(FrameworkElement? root, IReadOnlyCollection<ElementSelectionPath> path, PropertyName? propertyName, PropertyValueBase? newPropertyValue, [NotNullWhen(true)] out PropertyOperationResult? result)
	{
		try
		{
			if (root is null)
			{
				if (this.Log().IsEnabled(LogLevel.Warning))
				{
					this.Log().LogWarning("Failed to SET local property: element is null.");
				}

				result = null;
				return false;
			}

			if (!_objectDescriptor.TryGetObjectAtPath(root, path, this, out var objectToUpdate))
			{
				if (this.Log().IsEnabled(LogLevel.Warning))
				{
					this.Log().LogWarning("Failed to SET local property: object not found at path.");
				}

				result = null;
				return false;
			}

			if (objectToUpdate is not {} objectIdentifier
				|| objectIdentifier.ToElementIdentifier() is not { IsValid: true } identifier)
			{
				if (this.Log().IsEnabled(LogLevel.Warning))
				{
					this.Log().LogWarning("Failed to SET local property: not valid elementIdentifier.");
				}

				result = null;
				return false;
			}

			if (_objectDescriptor.FindPropertyForObject(objectToUpdate, propertyName) is not { } property)
			{
				if (this.Log().IsEnabled(LogLevel.Warning))
				{
					this.Log().LogWarning("Failed to SET local property: property '{PropertyName}' not found on element.", propertyName!);
				}

				result = null;
				return false;
			}

			if (newPropertyValue is null)
			{
				if (this.Log().IsEnabled(LogLevel.Warning))
				{
					this.Log().LogWarning("Failed to SET local property: new value is null for property '{PropertyName}'.", propertyName!);
				}

				result = null;
				return false;
			}

			// Every successful set reports RequiresReload, and Updated is added when a design-time
			// value was actually cleared from the dependency object.
			var changeInfo = ChangeInfo.RequiresReload;

			if (objectToUpdate is DependencyObject dependencyObject
				&& _designTimeService.ClearDesignTimeValue(dependencyObject, property))
			{
				changeInfo |= ChangeInfo.Updated;
			}

			return SetPropertyValue(root, objectToUpdate, identifier, property, changeInfo, newPropertyValue, _namedElementsProvider, out result);
		}
		catch (Exception e)
		{
			if (this.Log().IsEnabled(LogLevel.Error))
			{
				this.Log().LogError(e, "Failed to SET local property");
			}
		}

		result = null;
		return false;
	}

	internal static bool SetPropertyValue(FrameworkElement root, object objectToUpdate, ElementIdentifier objectIdentifier, IProperty property, ChangeInfo change, PropertyValueBase newPropertyValue, INamedElementsProvider namedElementsProvider, out PropertyOperationResult? result)
		=> SetPropertyValue(root, objectToUpdate, objectIdentifier, property, change, newPropertyValue, namedElementsProvider, [], out result);
}
