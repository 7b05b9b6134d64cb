/*
 * Finds the template-selector property name that applies to one item of an ItemsControl, handing
 * the work to the selector's own lookup.
 */
using System.Diagnostics.CodeAnalysis;
using Microsoft.UI.Xaml.Controls;
using Uno.UI.HotDesign;
using Uno.UI.HotDesign.Client.Logic.ObjectProperties;
using Uno.UI.HotDesign.Models;

internal static class ItemsControlExtensions
{
	public static bool TryGetTemplateSelectorPropertyNameByItem(this ItemsControl itemsControl, IObjectDescriptor objectDescriptor, object item, [NotNullWhen(true)] out PropertyName dataPropertyName)
	{
		dataPropertyName = null;

		var itemTemplateSelector = itemsControl.ItemTemplateSelector;

		// Runs only with a selector set and no ItemTemplate; otherwise returns false with the name
		// left null.
		if (itemTemplateSelector is not null
			&& itemsControl.ItemTemplate is null
			&& itemTemplateSelector
			.TryGetTemplateSelectorPropertyNameByItem(
				itemsControl,
				objectDescriptor,
				item,
				out var itemTemplateSelectorPropertyName))
		{
			dataPropertyName = itemTemplateSelectorPropertyName;
			return true;
		}

		return false;
	}
}
