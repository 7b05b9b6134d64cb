/*
 * Applies reloaded changes and carries out requests to move elements to a new container position,
 * as part of the updater class. ReloadApplyChanges takes the recorded updated types, runs the UI
 * update with them, reapplies design-time values, flushes two local caches and then sends a shadow
 * DOM reload message, in that order. HandleMoveElements resolves the target and each source from
 * an id plus a path selection. It hands each move to HandleMoveElement and combines the returned
 * change flags.
 */
using System.Linq;
using System.Threading.Tasks;
using Microsoft.UI.Xaml;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Messages;

namespace Uno.UI.HotDesign.Client;

internal sealed partial class AppUpdater : IAppUpdater, IChangeHistoryService
{
	internal enum PropertySetOperation
	{
		Set,
		Clear,
		SetInstance
	}

	#region ReloadApplication management

	private async Task ReloadApplyChanges()
	{
		// Copying the types to an array before Clear keeps the snapshot intact. Types recorded
		// while the UI update is awaited remain in the set for the next call.
		var updatedTypes = HotReloadUpdateHandler.UpdatedTypes.ToArray();
		HotReloadUpdateHandler.UpdatedTypes.Clear();

		await _xamlUpdateService.RunUIUpdate(updatedTypes);

		ApplyDesignTimeValues();

		_xamlFileActions.FlushLocalCache();
		_xamlProviderWithAnnotatedFiles.FlushLocalCache();
		_messageBrokerRegistration.SendMessage<ReloadShadowDomMessage>();
	}

	#endregion ReloadApplication management

	#region Element moves

	/// <summary>
	/// The beforeElement and revertMessage slots are null on every return here. The target
	/// selection must end with an index step, and that index is where all moved elements are
	/// placed.
	/// </summary>
	private async Task<(ChangeInfo change, ElementIdentifierWithPath? beforeElement, BaseRevertibleMessage? revertMessage)> HandleMoveElements(MoveElementsMessage message, string revertIdentifier)
	{
		var changes = ChangeInfo.None;
		var elementsToMove = message.ElementsToMove;

		if (!TryGetElement(message.NewContainer.Id, out FrameworkElement? container, null))
		{
			return (changes, null, null);
		}

		var targetSelection = container!.SelectionFromPath(message.NewContainer.Path, this, _objectDescriptor);
		DependencyObject? targetParent = targetSelection?.Element;

		if (targetParent is null || targetSelection!.LastSubSelection() is not ElementIndexSubSelection targetIndexSelection)
		{
			return (changes, null, null);
		}

		var targetIndex = targetIndexSelection.Index;

		if (targetSelection.PreviousSubSelection(targetIndexSelection) is ElementPropertySubSelection targetPropertySelection
			&& targetSelection.PreviousSubSelection(targetPropertySelection)?.Value is DependencyObject targetPropertyOwner)
		{
			// The property owner is the actual parent receiving the moved elements.
			targetParent = targetPropertyOwner;
		}

		// This is null when the step before the index is not a property step; the user message
		// then reports an empty property name.
		var targetProperty = (targetSelection.PreviousSubSelection(targetIndexSelection) as ElementPropertySubSelection)?.Property;

		foreach (var elementToMove in elementsToMove)
		{
			if (!TryGetElement(elementToMove.Id, out FrameworkElement? source, null))
			{
				continue;
			}

			var sourceSelection = source!.SelectionFromPath(elementToMove.Path, this, _objectDescriptor);
			DependencyObject? sourceParent = sourceSelection?.Element;

			if (sourceParent is null || sourceSelection!.LastSubSelection() is not ElementIndexSubSelection sourceIndexSelection)
			{
				continue;
			}

			var sourceIndex = sourceIndexSelection.Index;
			var sourceIdentifier = sourceIndexSelection.Identifier;

			if (sourceIndexSelection.Value is not DependencyObject movedElement)
			{
				continue;
			}

			// Unlike the target, any step before the index, whatever its kind, lets that step's
			// owner become the source parent.
			if (sourceSelection.PreviousSubSelection(sourceIndexSelection) is { } sourcePropertySelection
				&& sourceSelection.PreviousSubSelection(sourcePropertySelection)?.Value is DependencyObject sourcePropertyOwner)
			{
				sourceParent = sourcePropertyOwner;
			}

			var sourceProperty = (sourceSelection.PreviousSubSelection(sourceIndexSelection) as ElementPropertySubSelection)?.Property;

			// A move into the element itself, out of itself, or to the same parent, property and
			// index ends the whole batch with None, dropping flags gathered from earlier elements.
			if (targetParent == movedElement
				|| sourceParent == movedElement
				|| (targetParent == sourceParent && targetProperty == sourceProperty && targetIndex == sourceIndex))
			{
				return (ChangeInfo.None, null, null);
			}

			var change = await HandleMoveElement(movedElement, targetParent, targetProperty, targetIndex, sourceParent, sourceIdentifier, sourceProperty, revertIdentifier);

			// A failed move stops the loop and reports None overall, even if earlier elements were
			// already moved.
			if (change == ChangeInfo.None)
			{
				changes = ChangeInfo.None;
				break;
			}

			_messageBrokerRegistration.SendUserInformationMessage(
				PredefinedMessages.ElementMoved,
				movedElement.GetType().Name,
				targetParent.GetType().Name,
				targetProperty?.Metadata.Name.Name ?? string.Empty,
				targetIndex);

			// Flags from each successful move are ORed, so the result covers every kind of change
			// made in the batch.
			changes |= change;
		}

		return (changes, null, null);
	}

	#endregion Element moves
}
