/*
 * Carries Hot Design selection across hot reload element replacement; the assembly attribute
 * registers it as the metadata update handler for FrameworkElement. CaptureState copies the old
 * element's attached selection identifier and its computed identifier into the state bag.
 * RestoreState, on the new element, reapplies the selection identifier, raises
 * SelectedElementUpdated for SelectionService, and invalidates the old identifier by the new one.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Microsoft.UI.Xaml;

using Uno.UI.HotDesign.Messages;

[assembly: Uno.UI.RemoteControl.HotReload.ElementMetadataUpdateHandler(typeof(FrameworkElement), typeof(Uno.UI.HotDesign.Client.Logic.Selection.SelectionUpdateHandler))]

namespace Uno.UI.HotDesign.Client.Logic.Selection;

internal class SelectionUpdateHandler
{
	public static event EventHandler<(FrameworkElement updatedElement, ElementIdentifier identifier)>? SelectedElementUpdated;
	/// <summary>
	/// State bag keys shared by CaptureState and RestoreState; both sides must use the same
	/// strings.
	/// </summary>
	const string SelectedElementIdentifierKeyName = "HotDesignSelectedElementIdentifier";
	private const string OldIdentifierKeyName = "HotDesignOldIdentifier";

	/// <summary>
	/// Gets the HotDesignSelectedElementIdentifier which is used to store the <see cref="ElementIdentifier"/> of the selected element.
	/// </summary>
	public static ElementIdentifier GetHotDesignSelectedElementIdentifier(FrameworkElement obj)
		=> (ElementIdentifier)obj.GetValue(HotDesignSelectedElementIdentifierProperty);

	/// <summary>
	/// Sets the <see cref="DependencyProperty"/>
	/// </summary>
	public static void SetHotDesignSelectedElementIdentifier(FrameworkElement obj, ElementIdentifier value)
		=> obj.SetValue(HotDesignSelectedElementIdentifierProperty, value);

	public static void ClearHotDesignSelectedElementIdentifier(FrameworkElement obj)
		=> obj.ClearValue(HotDesignSelectedElementIdentifierProperty);

	public static void CaptureState(FrameworkElement oldElement, IDictionary<string, object> stateBag, Type[] updatedTypes)
	{
		var identifierProperty = GetHotDesignSelectedElementIdentifier(oldElement);
		// Unselected elements hold the null default, so no selection key is stored and
		// RestoreState skips its selection step.
		if (identifierProperty is not null)
		{
			stateBag[SelectedElementIdentifierKeyName] = identifierProperty;
		}

		// Stored for every element, selected or not, so RestoreState can link the old identifier
		// to the new one.
		stateBag[OldIdentifierKeyName] = oldElement.ToElementIdentifier();
	}

	public static Task RestoreState(FrameworkElement newElement, IDictionary<string, object> stateBag, Type[] updatedTypes)
	{
		if (stateBag.TryGetValue(SelectedElementIdentifierKeyName, out var identifier)
			&& identifier is ElementIdentifier selectedElementIdentifier)
		{
			SetHotDesignSelectedElementIdentifier(newElement, selectedElementIdentifier);
			SelectedElementUpdated?.Invoke(null, (newElement, selectedElementIdentifier));
		}

		if (stateBag.TryGetValue(OldIdentifierKeyName, out var oldIdentifier)
			&& oldIdentifier is ElementIdentifier oldElementIdentifier
			&& oldIdentifier != ElementIdentifier.Empty)
		{
			var newElementIdentifier = newElement.ToElementIdentifier();
			oldElementIdentifier.InvalidateBy(newElementIdentifier);
		}

		return Task.CompletedTask;
	}

	/// <summary>
	/// PropertyMetadata(default) passes a null object, which is what the getter returns for
	/// elements never selected.
	/// </summary>
	public static DependencyProperty HotDesignSelectedElementIdentifierProperty { get; } =
		DependencyProperty.RegisterAttached("HotDesignSelectedElementIdentifier", typeof(ElementIdentifier), typeof(SelectionUpdateHandler), new PropertyMetadata(default));
}
