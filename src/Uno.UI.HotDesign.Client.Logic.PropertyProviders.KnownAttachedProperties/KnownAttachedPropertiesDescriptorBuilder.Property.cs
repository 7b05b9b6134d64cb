/*
 * Wraps one attached-property definition as a dependency property entry that works only on
 * DependencyObject owners. Property checks the owner's type and then forwards reads, writes and
 * clears through PropertyMetadata to the definition. Bindings and default values go straight to
 * the dependency property. A non-DependencyObject owner gets false from the Try methods, while
 * GetValue throws.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using Uno.UI.HotDesign;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using Uno.Extensions;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Client.Logic.ObjectProperties;
using Windows.UI;
using Uno.UI.HotDesign.Logic.Abstractions;
using Microsoft.Extensions.Logging;
using Uno.UI.HotDesign.Models;
using Uno.UI.Xaml;

namespace Uno.UI.HotDesign.Client.Logic.PropertyProviders.KnownAttachedProperties;

internal sealed partial class KnownAttachedPropertiesDescriptorBuilder
{
	[DebuggerDisplay("Attached-{Metadata.DisplayName}")]
	private sealed partial class Property : IDependencyProperty
	{
		public Property(PropertyDefinition definition)
		{
			_metadata = new PropertyMetadata(definition);
		}

		public IPropertyMetadata Metadata => _metadata;

		public bool TrySetValue(object owner, object newValue)
		{
			// Any owner other than a DependencyObject is refused, and false from the definition's
			// setter is passed on as false.
			if (owner is DependencyObject dependencyObject && _metadata.TrySetValue(dependencyObject, newValue))
			{
				return true;
			}

			return false;
		}

		public bool TryClearValue(object owner)
		{
			if (owner is DependencyObject dependencyObject && _metadata.TryClearValue(dependencyObject))
			{
				return true;
			}

			return false;
		}

		public object GetValue(object owner)
		{
			if (owner is DependencyObject dependencyObject)
			{
				return _metadata.TryGetValue(dependencyObject);
			}
			// Unlike the Try methods, reading has no false result to return, so a wrong owner type
			// throws instead.
			throw new InvalidOperationException("Cannot get attached property value from non-DependencyObject");
		}

		public bool TryGetDefaultUnsetValue(object owner, out object value)
		{
			if (owner is DependencyObject dependencyObject)
			{
				// The third out value from the owner's default lookup is discarded; only the value
				// and the success flag are returned.
				return dependencyObject.TryGetDefaultUnsetValue(_metadata.DependencyProperty, out value, out _);
			}
			value = null;
			return false;
		}

		public bool TrySetBinding(object owner, Binding binding)
		{
			try
			{
				if (owner is not DependencyObject dependencyObject)
				{
					// A wrong owner type returns false without logging; only exceptions from
					// SetBinding are logged.
					return false;
				}
				BindingOperations.SetBinding(dependencyObject, _metadata.DependencyProperty, binding);
				return true;
			}
			catch (Exception)
			{
				if (this.Log().IsEnabled(LogLevel.Warning))
				{
					this.Log().LogWarning($"Failed to set binding for property {Metadata.Name} on {owner.GetType().Name}");
				}
			}

			return false;
		}

		public bool IsLocalValueSet(object element)
		{
			// For a non-DependencyObject the null-conditional yields null, which differs from
			// UnsetValue, so the method returns true.
			return (element as DependencyObject)?.ReadLocalValue(_metadata.DependencyProperty) != DependencyProperty.UnsetValue;
		}
	}

	internal sealed partial class PropertyMetadata : IDependencyPropertyMetadata
	{
		public PropertyName Name => _definition.Name;

		public Type Type => _definition.Type;

		/// <summary>
		/// Attached properties here have no custom rules, so callers receive null rather than an
		/// empty array.
		/// </summary>
		public CustomRule[] CustomRules => null;

		public bool IsReadOnly => _definition.IsReadOnly;

		public bool IsNullable => _definition.IsNullable;

		public Type OwnerType => _definition.OwnerType;

		/// <summary>
		/// Always true, so every entry built from a definition is presented as an attached
		/// property.
		/// </summary>
		public bool IsAttachedProperty => true;

		internal bool TrySetValue(DependencyObject element, object value)
		{
			// Reads, writes and clears all go through the definition, which decides how the value
			// is applied to the element.
			return _definition.SetValue(element, value);
		}

		internal object TryGetValue(DependencyObject element)
		{
			return _definition.GetValue(element);
		}

		internal bool TryClearValue(DependencyObject element)
		{
			return _definition.ClearValue(element);
		}
	}
}
