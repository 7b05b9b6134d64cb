/*
 * Reads and matches the DataTemplate objects held in a DataTemplateSelector's properties, which an
 * IObjectDescriptor lists. GetTemplateByPropertyName uses the properties shown at editor priority
 * to find one named property and return its template, and ToElementIdentifier builds an identifier
 * from that template. TryGetTemplateSelectorPropertyNameByItem works the other way: it asks the
 * selector which template it picks for an item, then finds the property that holds that same
 * instance.
 */
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Uno.UI.HotDesign.Client.Logic;
using Uno.UI.HotDesign.Client.Logic.ObjectProperties;
using Uno.UI.HotDesign.Client.Logic.PropertyProviders;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign;


internal static class DataTemplateSelectorExtensions
{
	public static ElementIdentifier? ToElementIdentifier(
		this DataTemplateSelector selector,
		IObjectDescriptor objectDescriptor,
		PropertyName propertyName)
	{
		var id = selector.GetTemplateByPropertyName(objectDescriptor, propertyName);

		if (id is null)
		{
			return default;
		}

		return id.ToElementIdentifier();
	}
	public static DataTemplate? GetTemplateByPropertyName(
		this DataTemplateSelector selector,
		IObjectDescriptor objectDescriptor,
		PropertyName propertyName)
	{
		var properties = objectDescriptor.GetAllProperties(selector, DisplayPriority.Editor).ToList();

		// The first property with a matching name wins. If none matches, prop is null and the
		// method returns null.
		var prop = properties.FirstOrDefault(e => e.Metadata.Name == propertyName);

		var value = prop?.GetValue(selector);

		return value as DataTemplate ?? default;
	}
	public static bool TryGetTemplateSelectorPropertyNameByItem(this DataTemplateSelector templateSelector, DependencyObject dependencyObject, IObjectDescriptor objectDescriptor, object? item, [NotNullWhen(true)] out PropertyName? dataPropertyName)
	{
		dataPropertyName = null;

		var selectedTemplate = templateSelector.SelectTemplate(item, dependencyObject);

		var prop = templateSelector.GetDataTemplateProperties(objectDescriptor).FirstOrDefault(iprop =>
		{
			var propValue = iprop.GetValue(templateSelector);

			// This can happen if someone created a DataTemplate instance by code and not by XAML
			var hasTemplate = propValue is DataTemplate;

			// Matching is by reference. When SelectTemplate returns null, a property whose value
			// is null would pass ReferenceEquals, but the DataTemplate type check rejects it.
			return hasTemplate && ReferenceEquals(propValue, selectedTemplate);
		});

		if (prop is not null)
		{
			dataPropertyName = prop.Metadata.Name;
			return true;
		}

		return false;
	}
}
