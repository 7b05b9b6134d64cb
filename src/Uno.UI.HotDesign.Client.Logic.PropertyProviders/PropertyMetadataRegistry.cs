using System;
using System.Collections.Generic;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Uno.UI.HotDesign.Client.Registrations;
using Uno.UI.HotDesign.Logic.Abstractions;

namespace Uno.UI.HotDesign.Client.Logic.PropertyProviders;

/// <summary>
/// Registry of specialized property metadata updaters by owner type.
/// </summary>
internal sealed class PropertyMetadataRegistry : IPropertyMetadataUpdater
{
	/// <summary>
	/// Entries are kept in registration order and duplicates are allowed, so one updater registered
	/// twice runs twice.
	/// </summary>
	private readonly List<(Type baseType, IPropertyMetadataUpdater updater)> _metadataUpdaters = new();

	/// <summary>
	/// Default metadata registry with all the standard registered properties
	/// </summary>
	public static PropertyMetadataRegistry Default { get; } = PropertyMetadataUpdater.RegisterAllFrameworkProperties(new PropertyMetadataRegistry());

	/// <summary>
	/// Register a new property metadata updater for instances of the specified base type.
	/// </summary>
	/// <typeparam name="TBaseType">Base type of instance of the properties to update</typeparam>
	/// <param name="updater">Instance of the updated. Multiple type of property can be define here at once.</param>
	/// <returns>itself</returns>
	public PropertyMetadataRegistry Register<TBaseType>(IPropertyMetadataUpdater updater)
	{
		_metadataUpdaters.Add((typeof(TBaseType), updater));
		return this;
	}

	/// <summary>
	/// Register a new property metadata updater for instances of the specified base type.
	/// </summary>
	/// <param name="baseType">Base type of instance of the properties to update</param>
	/// <param name="updater">Instance of the updated. Multiple type of property can be define here at once.</param>
	/// <returns>itself</returns>
	public PropertyMetadataRegistry Register(Type baseType, IPropertyMetadataUpdater updater)
	{
		_metadataUpdaters.Add((baseType, updater));
		return this;
	}

	/// <inheritdoc />
	public void UpdateMetadata(IProperty property)
	{
		var roMetadata = property.Metadata;
		var type = roMetadata.OwnerType;
		// Unlike the classifier registry, there is no early exit: every matching updater runs, and
		// a later one can overwrite what an earlier one set.
		foreach (var updater in _metadataUpdaters)
		{
			// Both the base type and its subtypes match. If nothing is registered for the owner
			// type, the metadata is left unchanged.
			if (updater.baseType.IsAssignableFrom(type))
			{
				updater.updater.UpdateMetadata(property);
			}
		}
	}
}
