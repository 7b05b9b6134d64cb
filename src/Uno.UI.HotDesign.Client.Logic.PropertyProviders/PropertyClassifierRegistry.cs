using System;
using System.Collections.Generic;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Client.Registrations;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.Logic.PropertyProviders;

/// <summary>
/// A classifier that categorizes properties based on their owner type and metadata.
/// </summary>
internal sealed class PropertyClassifierRegistry : IPropertyClassifier
{

	/// <summary>
	/// Order matters: classifiers run in registration order, and the loop stops once category and
	/// priority are both set, so earlier entries take precedence.
	/// </summary>
	private readonly List<(Type baseType, IPropertyClassifier classifier)> _classifiers = new();

	public static PropertyClassifierRegistry Default { get; } = PropertyClassification.RegisterAllFrameworkProperties(new PropertyClassifierRegistry());

	/// <summary>
	/// Register a new property classifier for instances of the specified base type.
	/// </summary>
	/// <typeparam name="TBaseType">Base type of instance of the properties to classify</typeparam>
	/// <param name="classifier">Instance of the classifier. Multiple type of property can be defined here at once.</param>
	/// <returns>itself</returns>
	public PropertyClassifierRegistry Register<TBaseType>(IPropertyClassifier classifier)
	{
		_classifiers.Add((typeof(TBaseType), classifier));
		return this;
	}

	/// <summary>
	/// Register a new property classifier for instances of the specified base type.
	/// </summary>
	/// <param name="baseType">Base type of instance of the properties to classify</param>
	/// <param name="classifier">Instance of the classifier. Multiple type of property can be defined here at once.</param>
	/// <returns>itself</returns>
	public PropertyClassifierRegistry Register(Type baseType, IPropertyClassifier classifier)
	{
		_classifiers.Add((baseType, classifier));
		return this;
	}

	public void ClassifyProperty(IProperty property, string? fallbackCategory = null, DisplayPriority? fallbackDisplayPriority = null)
	{
		var metadata = property.Metadata;

		// When both values are already set, no classifier runs and the fallbacks are never
		// applied.
		if (metadata is { Category: not null, DisplayPriority: not DisplayPriority.None })
		{
			// No need to look for any classification, we are done.
			return;
		}

		var type = metadata.OwnerType;
		foreach (var classifier in _classifiers)
		{
			// IsAssignableFrom matches the registered type and any subtype, so an entry for
			// Control also handles properties owned by Button.
			if (classifier.baseType.IsAssignableFrom(type))
			{
				// We can't directly update the metadata as it ma get overwritten by a later classifier.
				classifier.classifier.ClassifyProperty(property);
			}

			// Checked after every entry, matching or not, so later classifiers are skipped once
			// both values are set.
			if (metadata is { Category: not null, DisplayPriority: not DisplayPriority.None })
			{
				// No need to continue
				return;
			}
		}

		// Apply best guess from the known framework properties
		if (metadata.Category is null)
		{
			// A null fallback leaves the category null.
			metadata.Category = fallbackCategory;
		}

		// The priority is replaced only while it is still None and a fallback was supplied.
		if (metadata.DisplayPriority is DisplayPriority.None && fallbackDisplayPriority is { } priority)
		{
			metadata.DisplayPriority = priority;
		}
	}
}
