using System;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Models;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Diagnostics;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using System.Reflection;
using Uno.Extensions;
using Uno.UI.HotDesign.Client.Logic.Abstractions;

namespace Uno.UI.HotDesign.Client.Logic.PropertyProviders;

/// <summary>
/// The implementation that will generate the DependencyObject properties 
/// of an instance of a type that extends from <see cref="DependencyObject"/>. 
/// </summary>
internal sealed partial class DependencyObjectPropertiesProvider : IPropertiesProvider
{
	#region DTO

	/// <summary>
	/// Desscribe a DependencyObject instance via its properties defined by <see cref="PropertyName.DependencyObject"/>.
	/// </summary>
	private sealed class Descriptor : BaseCachedTypeDescriptor<Property>
	{
		#region CTOR.

		public Descriptor(DependencyObject dependencyObject)
		{
			_owner = dependencyObject;
		}

		#endregion

		#region Accessors

		public override object Owner => _owner;

		/// <summary>
		/// The runtime type, not the declared one, selects which properties are listed.
		/// </summary>
		protected override Type OwnerType => _owner.GetType();
		#endregion

		#region DATA

		private readonly DependencyObject _owner;

		/// <summary>
		/// Those properties are filtered out since it's internal properties from FrameworkElement.
		/// NOTE: We could try to use the FrameworkPropertyMetadata.IsDataBingingAllowed instead.
		/// </summary>
		private static readonly HashSet<string> _excludedProperties = new()
		{
			"TemplatedParent", "ActualWidth", "ActualHeight"
		};
		#endregion
		///<inheritdoc/>
		protected override IReadOnlyCollection<IProperty> GetPropertiesForType(Type objectType)
		{
			// A dependency property is listed only when all of these hold: it is not attached, it
			// is not excluded, and a public, readable instance CLR property of the same name
			// exists. If no dependency property info is found for the type, the result is an empty
			// list.
			var properties = new List<Property>();

			if (objectType.TryGetDependencyPropertiesForType(out var dependencyProperties))
			{
				foreach (var dependencyProperty in dependencyProperties)
				{
					if (dependencyProperty.GetIsAttached() == false
							&& dependencyProperty.GetName() is var exposedName
							&& _excludedProperties.Contains(exposedName) == false
							&& objectType.GetPropertyUnambiguous(
								exposedName,
								BindingFlags.Instance | BindingFlags.Public)
							is { } clrPropertyInfo
							&& clrPropertyInfo.CanRead)
					{
						// Having no setter, or only a non-public one, makes the property
						// read-only. For example, a property with a private setter is still
						// listed, but cannot be set.
						var isReadOnly = clrPropertyInfo.SetMethod?.IsPublic != true;
						Type? overridenType = null;

						// When the CLR property's type differs from the dependency property's, the
						// CLR type becomes the metadata type. Values are then checked and
						// converted against that type.
						if (clrPropertyInfo.PropertyType != dependencyProperty.GetValueType())
						{
							var message = $"Property {exposedName} on {objectType} has a different type than the DependencyProperty [{dependencyProperty.GetValueType()}].";
							if (this.Log().IsEnabled(LogLevel.Trace))
							{
								this.Log().LogTrace(message);
							}

							overridenType = clrPropertyInfo.PropertyType;
						}

						properties.Add(new Property(objectType, dependencyProperty, isReadOnly, overridenType));
					}
				}
			}

			return properties;
		}
	}
	#endregion

	#region Property/PropertyMetadata implementation

	/// <summary>
	/// Represents a DependencyProperty of a DependencyObject instance described via <see cref="IPropertiesProvider"/>.
	/// </summary>
	[DebuggerDisplay("{" + nameof(Metadata) + "." + nameof(IPropertyMetadata.Name) + "}")]
	internal sealed partial class Property : IDependencyProperty
	{
		private readonly Type _ownerType;
		private readonly DependencyProperty _dependencyProperty;

		#region ctor
		/// <param name="ownerType"><inheritdoc cref="IPropertyMetadata.OwnerType"/></param>
		/// <param name="dependencyProperty">The dependency property related to this instance.</param>
		/// <param name="isReadOnly">true if a property corresponding to the dependency property is yet Readonly.</param>
		/// <param name="overrideType">An alternate to be used as the <see cref="IPropertyMetadata.Type"/>.</param>
		public Property(Type ownerType, DependencyProperty dependencyProperty, bool isReadOnly, Type? overrideType)
		{
			// Throws at construction when the owner is not a DependencyObject.
			if (ownerType.IsAssignableTo(typeof(DependencyObject)) == false)
			{
				throw new InvalidOperationException($"The owner type {ownerType} is not a DependencyObject.");
			}

			_ownerType = ownerType;
			_dependencyProperty = dependencyProperty;
			// Metadata is shared per owner type and dependency property. The first isReadOnly and
			// overrideType seen for that pair are the ones kept.
			Metadata = MetadataProvider.GetMetadata(ownerType, _dependencyProperty, isReadOnly, overrideType);
		}
		#endregion

		public IPropertyMetadata Metadata { get; }

		#region IProperty
		///<inheritdoc/>
		public bool TrySetValue(object? owner, object? newValue)
		{
			if (Metadata.IsReadOnly)
			{
				return false;
			}

			var type = Metadata.Type;
			if (owner is DependencyObject ownerInstance)
			{
				// Null can be given to a value type only when it is Nullable<T>. Otherwise the set
				// fails and the dependency property is left unchanged.
				if (newValue == null && type.IsValueType)
				{
					if (type.IsNullable())
					{
						ownerInstance.SetValue(_dependencyProperty, newValue);
						return true;
					}

					return false;
				}

				try
				{
					// A value already of the target type is stored as is. Anything else goes
					// through Convert.ChangeType with the invariant culture, so "1.5" becomes 1.5
					// as a double on any machine. A failed conversion or SetValue returns false
					// instead of throwing.
					if (type.IsInstanceOfType(newValue))
					{
						ownerInstance.SetValue(_dependencyProperty, newValue);
						return true;
					}
					else
					{
						var converted = Convert.ChangeType(newValue, type, CultureInfo.InvariantCulture);

						ownerInstance.SetValue(_dependencyProperty, converted);
						return true;
					}
				}
				catch
				{
					return false;
				}
			}

			// Owners that are not a DependencyObject cannot be set.
			return false;
		}

		private void ValidateOwnerType(object owner)
		{
			// Compared with Metadata.OwnerType, which is the dependency property's owner type.
			// Instances of any derived type therefore pass. A mismatch throws; it does not return
			// false.
			if (owner.GetType().IsAssignableTo(Metadata.OwnerType) is false)
			{
				throw new InvalidOperationException($"The owner type {owner.GetType()} is not assignable to {Metadata.OwnerType} for property {Metadata.Name}.");
			}
		}

		///<inheritdoc/>
		public bool TryClearValue(object? owner)
		{
			// Clearing stores UnsetValue as the local value and reports success once validation
			// passes.
			ValidateOwnerType(owner);

			(owner as DependencyObject)?.SetValue(_dependencyProperty, DependencyProperty.UnsetValue);

			return true;
		}

		///<inheritdoc/>
		public object? GetValue(object? owner)
		{
			ValidateOwnerType(owner);

			return (owner as DependencyObject)?.GetValue(_dependencyProperty);
		}

		/// <inheritdoc/>
		public bool TryGetDefaultUnsetValue(object owner, out object? value)
		{
			ValidateOwnerType(owner);

			// The direct cast relies on ValidateOwnerType having accepted the owner.
			return
				((DependencyObject)owner).TryGetDefaultUnsetValue(
					_dependencyProperty,
					out value,
					out _);
		}

		///<inheritdoc/>
		public bool TrySetBinding(object? owner, Microsoft.UI.Xaml.Data.Binding binding)
		{
			ValidateOwnerType(owner);
			// A binding failure is logged as a warning and reported as false, not rethrown.
			try
			{
				BindingOperations.SetBinding((DependencyObject)owner, _dependencyProperty, binding);
				return true;
			}
			catch (Exception)
			{
				if (this.Log().IsEnabled(LogLevel.Warning))
				{
					this.Log().LogWarning($"Failed to set binding for property {Metadata.Name} on {((DependencyObject)owner).GetType().Name}");
				}
			}

			return false;
		}

		///<inheritdoc/>
		public bool IsLocalValueSet(object? owner)
		{
			return (owner as DependencyObject)?.ReadLocalValue(_dependencyProperty) != DependencyProperty.UnsetValue;
		}

		#endregion

		#region Helpers

		/// <summary>
		/// A helper class to provide the implementation of <see cref="IDependencyPropertyMetadata"/>.
		/// </summary>
		private static class MetadataProvider
		{
			/// <summary>
			/// Holds the cache of metadata.
			/// </summary>
			private static readonly Dictionary<(Type OwnerType, DependencyProperty DependencyProperty), IPropertyMetadata> _metadataDictionary = new();

			/// <summary>
			/// Gets the IDependencyPropertyMetadata instance corresponding to the <paramref name="ownerType"/> and <paramref name="dependencyProperty"/> provided.
			/// In case the metadata are not yet existing, <see cref="PropertyMetadata"/> instance is created and cached.
			/// </summary>
			/// <param name="ownerType"><inheritdoc cref="IPropertyMetadata.OwnerType"/></param>
			/// <param name="dependencyProperty"><see cref="DependencyProperty"/></param>
			/// <param name="isReadOnly"><inheritdoc cref="PropertyMetadata.IsReadOnly"/></param>
			/// <param name="overrideType"><inheritdoc cref="PropertyMetadata.Type"/></param>
			/// <returns>The corresponding metadata.</returns>
			public static IPropertyMetadata GetMetadata(Type ownerType, DependencyProperty dependencyProperty, bool isReadOnly, Type? overrideType)
			{
				// Keyed by owner type and dependency property. Once a pair is cached, later
				// isReadOnly and overrideType arguments are ignored.
				if (_metadataDictionary.TryGetValue((ownerType, dependencyProperty), out var metadata))
				{
					return metadata;
				}

				var metadataValue = new PropertyMetadata(ownerType, dependencyProperty, isReadOnly, overrideType);
				_metadataDictionary[(ownerType, dependencyProperty)] = metadataValue;

				return metadataValue;
			}
		}

		/// <summary>
		/// IDependencyPropertyMetadata implementation.
		/// </summary>
		internal sealed partial class PropertyMetadata : IDependencyPropertyMetadata
		{
			#region CTOR.
			/// <param name="propertyOwner"><inheritdoc cref="PropertyMetadata.OwnerType"/></param>
			/// <param name="dependencyProperty"><inheritdoc cref="DependencyProperty"/></param>
			/// <param name="isReadOnly"><inheritdoc cref="PropertyMetadata.IsReadOnly"/></param>
			/// <param name="overrideType">An alternate to be used as the <see cref="PropertyMetadata.Type"/>.</param>
			internal PropertyMetadata(Type propertyOwner, DependencyProperty dependencyProperty, bool isReadOnly, Type? overrideType)
			{
				// OwnerType comes from the dependency property. propertyOwner is used only to
				// decide whether this is the XAML content property.
				DependencyProperty = dependencyProperty;
				Name = dependencyProperty.GetPropertyName();
				OwnerType = dependencyProperty.GetOwnerType();
				// An override type, when given, replaces the dependency property's value type.
				Type = overrideType ?? dependencyProperty.GetValueType();
				IsReadOnly = isReadOnly;

				IsXamlContent = propertyOwner.GetContentPropertyName() == Name.Name;
				IsNullable = dependencyProperty.GetIsTypeNullable();

				dependencyProperty.GetDefaultValue(OwnerType);
			}
			#endregion
		}
		#endregion
	}
	#endregion
}
