using System;
using System.Collections.Generic;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Client.Logic.DesignTimeData;
using Uno.UI.HotDesign.Client.Logic.ObjectProperties;
using Uno.UI.HotDesign.Client.Logic.PropertyProviders;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Xaml;
using Uno.UI.HotDesign.Xaml.Values;

namespace Uno.UI.HotDesign.Client.Services;

/// <summary>
/// Service for extracting and applying design-time properties to FrameworkElements
/// </summary>
internal class DesignTimePropertiesService : IDesignTimePropertiesService
{
	/// <summary>
	/// Shared instance with a no-op logger. NullLogger reports every level as disabled, so the
	/// IsEnabled guards below skip all logging.
	/// </summary>
	public static DesignTimePropertiesService Default { get; } = new(
		DefaultObjectDescriptor.Default,
		DesignTimeValueService.Default,
		Microsoft.Extensions.Logging.Abstractions.NullLogger<DesignTimePropertiesService>.Instance);

	private readonly IObjectDescriptor _objectDescriptor;
	private readonly IDesignTimeValueService _valueService;
	private readonly ILogger<DesignTimePropertiesService> _logger;

	public DesignTimePropertiesService(
		IObjectDescriptor objectDescriptor,
		IDesignTimeValueService valueService,
		ILogger<DesignTimePropertiesService> logger)
	{
		_objectDescriptor = objectDescriptor;
		_valueService = valueService;
		_logger = logger;
	}

	/// <summary>
	/// Extracts design-time properties from a XamlTree
	/// </summary>
	/// <param name="xamlTree">The XamlTree to extract properties from</param>
	/// <returns>Dictionary of design-time properties</returns>
	public IDictionary<PropertyName, XamlValue> ExtractDesignTimeProperties(XamlTree xamlTree)
	{
		// A null tree is a caller error. A tree with no design-time properties gives an empty
		// dictionary instead.
		if (xamlTree is null)
		{
			throw new ArgumentNullException(nameof(xamlTree), "XamlTree cannot be null");
		}

		var result = new Dictionary<PropertyName, XamlValue>();

		// Null or empty DesignTimeProperties leave the result empty.
		if (xamlTree.DesignTimeProperties is { Count: > 0 } designTimeProperties)
		{
			foreach (var (xamlPropertyName, value) in designTimeProperties)
			{
				var propertyName = ToPropertyName(xamlPropertyName);
				// A null value is stored as XamlValue.NullValue so the entry is kept. If two XAML
				// names convert to equal PropertyName keys, the later one overwrites the earlier.
				result[propertyName] = value ?? XamlValue.NullValue;
			}
		}

		return result;
	}

	/// <summary>
	/// Applies design-time properties directly to a FrameworkElement instance.
	/// This method applies all design-time properties to the element sequentially.
	/// </summary>
	/// <param name="element">The element to apply properties to</param>
	/// <param name="designTimeProperties">The design-time properties to apply</param>
	public void ApplyDesignTimeProperties(FrameworkElement element, IDictionary<PropertyName, XamlValue> designTimeProperties)
	{
		// Each property is applied on its own: a missing, rejected or throwing property is logged
		// and skipped, and the rest still apply. designTimeProperties must not be null.
		foreach (var (propertyName, value) in designTimeProperties)
		{
			TryApplyDesignTimeProperty(element, propertyName, value);
		}
	}

	/// <summary>
	/// If several values carry the same name, the first one returned by the value service wins.
	/// </summary>
	public object? GetDesignTimeProperty(DependencyObject element, PropertyName propertyName)
		=> _valueService.GetDesignTimeValues(element.ToElementIdentifier()).FirstOrDefault(v => v.Property.Metadata.Name == propertyName).Value;

	/// <summary>
	/// Converts a XamlPropertyName to a PropertyName for design-time property lookup
	/// </summary>
	private static PropertyName ToPropertyName(XamlPropertyName xamlPropertyName)
	{
		var name = xamlPropertyName.PropertyName;

		// Handle @Content implicit content properties
		if (name == "@Content")
		{
			// ContentControl.Content -> Content
			return new PropertyName("Content");
		}

		// Handle attached properties
		if (xamlPropertyName.IsQualified && !string.IsNullOrEmpty(xamlPropertyName.OwnerName))
		{
			// Attached property: OwnerName.PropertyName
			// Example: Grid.Column -> OwnerName="Grid", PropertyName="Column"
			const string ownerTypeDelimiter = ".";
			var fullName = $"{xamlPropertyName.OwnerName}{ownerTypeDelimiter}{name}";

			// Check if we have prefix/namespace info for the owner type
			if (!string.IsNullOrEmpty(xamlPropertyName.Prefix) && !string.IsNullOrEmpty(xamlPropertyName.Namespace))
			{
				// Prefix and namespace are kept only as a pair. If either is missing, both are
				// dropped and only the short and full names remain.
				return new PropertyName(name, xamlPropertyName.Prefix, fullName, xamlPropertyName.Namespace);
			}
			return new PropertyName(name, null, fullName, null);
		}

		// Regular property with namespace information
		if (!string.IsNullOrEmpty(xamlPropertyName.Prefix) && !string.IsNullOrEmpty(xamlPropertyName.Namespace))
		{
			// Without an owner, the full name is the short name itself.
			return new PropertyName(name, xamlPropertyName.Prefix, name, xamlPropertyName.Namespace);
		}

		// Simple property
		return new PropertyName(name);
	}

	/// <summary>
	/// Attempts to apply a design-time property to a FrameworkElement
	/// </summary>
	private bool TryApplyDesignTimeProperty(
		FrameworkElement element,
		PropertyName designTimePropertyName,
		XamlValue value)
	{
		// Everything is caught so that one failing property never stops ApplyDesignTimeProperties
		// from applying the others.
		try
		{
			// Try to resolve the property on the element
			var property = _objectDescriptor.GetPropertyByName(element, designTimePropertyName);

			if (property is null)
			{
				// The guard avoids formatting the log arguments when the level is off.
				if (_logger.IsEnabled(LogLevel.Debug))
				{
					_logger.LogDebug(
						"Property '{PropertyName}' not found on element of type '{ElementType}'",
						designTimePropertyName,
						element.GetType().Name);
				}
				return false;
			}

			// A false result means the value service refused the value without throwing.
			var successfullyApplied = _valueService.SetDesignTimeValue(element, property, value);

			if (!successfullyApplied)
			{
				if (_logger.IsEnabled(LogLevel.Warning))
				{
					_logger.LogWarning(
						"Failed to set property '{PropertyName}' to value '{ConvertedValue}' on element of type '{ElementType}'",
						designTimePropertyName,
						value,
						element.GetType().Name);
				}
				return false;
			}

			// Log successful application
			if (_logger.IsEnabled(LogLevel.Debug))
			{
				_logger.LogDebug(
					"Successfully applied design-time property '{PropertyName}' with value '{ConvertedValue}' to element of type '{ElementType}'",
					designTimePropertyName,
					value,
					element.GetType().Name);
			}

			return true;
		}
		catch (Exception ex)
		{
			if (_logger.IsEnabled(LogLevel.Warning))
			{
				_logger.LogWarning(
					ex,
					"Exception while applying design-time property '{PropertyName}' to element of type '{ElementType}'",
					designTimePropertyName,
					element.GetType().Name);
			}
			return false;
		}
	}
}
