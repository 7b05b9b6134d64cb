/*
 * Collects attached dependency properties into a list of definitions, in registration order. A
 * property can be given by object, by name on an owner type, or by the full name of its type, and
 * every registration returns the builder so calls chain. CreateDescriptor wraps an element, and
 * its descriptor pushes one Property per definition. The list is read when properties are
 * extracted, so definitions added after a descriptor is created still appear. A failed lookup
 * either throws or is skipped silently, as throwIfNotFound says.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Microsoft.UI.Xaml;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Xaml;
using Uno.UI.Xaml;

namespace Uno.UI.HotDesign.Client.Logic.PropertyProviders.KnownAttachedProperties;

internal sealed partial class KnownAttachedPropertiesDescriptorBuilder
{
	/// <summary>
	/// There is no check for duplicates: registering the same property twice gives two entries, and
	/// both are pushed.
	/// </summary>
	private readonly List<PropertyDefinition> _propertyDefinitions;
	/// <summary>
	/// The owner used by the name-only overload.
	/// </summary>
	private readonly Type? _ownerType;
	public KnownAttachedPropertiesDescriptorBuilder(Type ownerType)
	{
		_propertyDefinitions = [];
		_ownerType = ownerType;
	}

	internal IPropertiesDescriptor CreateDescriptor(DependencyObject element)
		=> new Descriptor(this, element);

	/// <summary>
	/// Builds a new PropertyMetadata for each definition on every enumeration; nothing is cached.
	/// </summary>
	internal IEnumerable<IDependencyPropertyMetadata> EnumerateMetadata()
	{
		var count = _propertyDefinitions.Count;
		if (count is 0)
		{
			yield break;
		}

		for (var i = 0; i < count; i++)
		{
			yield return new PropertyMetadata(_propertyDefinitions[i]);
		}
	}

	/// <summary>
	/// Register an attached property to be provided.
	/// </summary>
	/// <param name="property">Property to register</param>
	/// <param name="category">Category to be used to group that attached property. If unspecified, the owner type name will be used as default.</param>
	/// <param name="priority">If specified, priority sorting of the attached property.</param>
	/// <param name="isReadOnly">Set to true if property is to be considered readonly.</param>
	/// <returns>itself</returns>
	public KnownAttachedPropertiesDescriptorBuilder RegisterAttachedProperty(in DependencyProperty property,
		in string? category = null,
		in DisplayPriority priority = DisplayPriority.None,
		bool isReadOnly = false)
	{
		// The owner comes from the property's own registration, so the category defaults to that
		// type's name.
		var ownerType = property.GetOwnerType();
		return RegisterAttachedProperty(in ownerType, in property, in category, in priority, isReadOnly);
	}

	/// <summary>
	/// Register an attached property to be provided on the current media UWP.
	/// </summary>
	/// <param name="propertyName">Property name to instantiate from the UWP.</param>
	/// <param name="category">Category to be used to group that attached property. If unspecified, the owner type name will be used as default.</param>
	/// <param name="priority">If specified, priority sorting of the attached property.</param>
	/// <param name="isReadOnly">Set to true if property is to be considered readonly.</param>
	/// <param name="throwIfNotFound">Set to true if an exception should be thrown if the property is not found.</param>
	/// <returns>itself</returns>
	public KnownAttachedPropertiesDescriptorBuilder RegisterAttachedProperty(in string propertyName,
		in string? category = null,
		in DisplayPriority priority = DisplayPriority.None,
		bool isReadOnly = false,
		bool throwIfNotFound = false)
	{
		return RegisterAttachedProperty(in _ownerType, in propertyName, in category, in priority, isReadOnly, throwIfNotFound);
	}

	public KnownAttachedPropertiesDescriptorBuilder RegisterAttachedProperty(
		in Type ownerType,
		in DependencyProperty property,
		in string? category = null,
		in DisplayPriority priority = DisplayPriority.None,
		bool isReadOnly = false)
	{
		// A null category falls back to the owner type name, so Grid.Row is grouped under "Grid".
		var def = new PropertyDefinition(property, ownerType, isReadOnly)
		{
			Category = category ?? ownerType.Name,
			DisplayPriority = priority,
		};

		_propertyDefinitions.Add(def);
		return this;
	}

	public KnownAttachedPropertiesDescriptorBuilder RegisterAttachedProperty(
		in Type ownerType,
		in string propertyName,
		in string? category = null,
		in DisplayPriority priority = DisplayPriority.None,
		bool isReadOnly = false,
		bool throwIfNotFound = false,
		bool isChildren = false)
	{
		// A property that is not found leaves the builder unchanged, unless throwIfNotFound is
		// set, in which case the lookup throws.
		if (!TryFindDependencyProperty(ownerType, propertyName, throwIfNotFound, out var property))
		{
			return this;
		}
		return RegisterAttachedProperty(in ownerType, in property, in category,
			in priority, isReadOnly                  );
	}

	public KnownAttachedPropertiesDescriptorBuilder RegisterAttachedProperty<TOwner>(
		in DependencyProperty property,
		in string? category = null,
		in DisplayPriority priority = DisplayPriority.None,
		bool isReadOnly = false,
		bool isChildren = false)
		where TOwner : DependencyObject
	{
		// Unlike the overload above, the category is not replaced by the owner name and may stay
		// null. TOwner becomes the owner in place of the property's registered owner.
		var def = new PropertyDefinition(property, typeof(TOwner), isReadOnly)
		{
			Category = category!,
			DisplayPriority = priority,
		};

		_propertyDefinitions.Add(def);
		return this;
	}

	public KnownAttachedPropertiesDescriptorBuilder RegisterAttachedProperty(
		in string typeFullName,
		in string propertyName,
		in string? category = null,
		in DisplayPriority priority = DisplayPriority.None,
		bool isReadOnly = false,
		bool isContent = false,
		bool throwIfNotFound = false)
	{
		// Type.GetType gives null when the name cannot be resolved, for example a full name
		// without its assembly whose type lies in another assembly.
		Type? ownerType = Type.GetType(typeFullName);

		if (ownerType is null)
		{
			if (throwIfNotFound)
			{
				throw new ArgumentException($"The type '{typeFullName}' could not be resolved.", nameof(typeFullName));
			}

			return this;
		}

		// A type passes if it is top-level public or nested public. An internal type is rejected,
		// and the exception is thrown only when throwIfNotFound is set.
		if (ownerType is not { IsPublic: true } and not { IsNestedPublic: true })
		{
			if (throwIfNotFound)
			{
				throw new ArgumentException($"The type '{typeFullName}' is not public.", nameof(typeFullName));
			}

			return this;
		}

		if (!TryFindDependencyProperty(ownerType, propertyName, throwIfNotFound, out var property))
		{
			return this;
		}

		// Here too the category is kept as given, with no fallback to the owner name.
		var def = new PropertyDefinition(property, ownerType, isReadOnly)
		{
			Category = category,
			DisplayPriority = priority,
		};

		_propertyDefinitions.Add(def);
		return this;
	}

	private static bool TryFindDependencyProperty(Type type, string propertyName,
		bool throwIfNotFound,
		[NotNullWhen(true)] out DependencyProperty? dependencyProperty)
	{
		// A null result means no dependency property of that name was found on the type.
		dependencyProperty = DependencyPropertyHelper.GetDependencyPropertyByName(propertyName, type);

		if (dependencyProperty == null)
		{
			if (throwIfNotFound)
			{
				throw new ArgumentException($"No dependency property {propertyName} registered on type {type}.", nameof(propertyName));
			}
			return false;
		}
		return true;
	}

	/// <summary>
	/// Keeps the builder itself rather than a copy of its list, so each extraction sees the current
	/// definitions.
	/// </summary>
	private sealed class Descriptor(KnownAttachedPropertiesDescriptorBuilder builder, DependencyObject element)
		: IPropertiesDescriptor
	{
		private  readonly KnownAttachedPropertiesDescriptorBuilder _builder = builder;
		private readonly DependencyObject _element = element;

		public object Owner => _element;

		public void ExtractProperties(IPropertiesSubject subject)
		{
			var count = _builder._propertyDefinitions.Count;
			if (count < 1)
			{
				return;
			}

			for (var i = 0; i < count; i++)
			{
				// A new Property wraps each definition on every extraction, so the subject never
				// gets the same instance twice.
				var property = new Property(_builder._propertyDefinitions[i]);
				subject.PushProperty(property);
			}
		}
	}

	[DebuggerDisplay("{Name.XamlName}[{Type.Name}]")]
	internal sealed class PropertyDefinition
	{
		/// <summary>
		/// Without an explicit owner, the owner is the one the dependency property was registered
		/// on.
		/// </summary>
		public PropertyDefinition(DependencyProperty property, Type? ownerType = null,
			bool isReadOnly = false)
		{
			ownerType ??= property.GetOwnerType();

			DependencyProperty = property;
			var name = property.GetName();
			Type = property.GetValueType();
			OwnerType = ownerType;
			IsReadOnly = isReadOnly;

			var nsUri = NamespaceHelper.GetNamespaceUri(ownerType.Namespace);
			var nsPrefix = NamespaceHelper.GeneratePrefix(ownerType.Namespace);

			if (nsPrefix is "xaml")
			{
				// The default is "", so we don't need to add "xaml "
				nsPrefix = null;
			}

			// The display name is the bare property name; the XAML name is qualified by its owner,
			// for example "Row" with "Grid.Row".
			Name = new(
				Name: name,
				XamlPrefix: nsPrefix,
				XamlName: $"{ownerType.Name}.{name}", // ex. Grid.Row
				XamlNamespace: nsUri
			);

			IsNullable = property.GetIsTypeNullable();
			// The default value is read for the resolved owner type, which may be the explicit
			// owner rather than the registered one.
			DefaultValue = property.GetDefaultValue(ownerType);
		}

		internal DependencyProperty DependencyProperty { get; }
		public PropertyName Name { get; }
		public Type Type { get; }
		public Type OwnerType { get; }
		public object? DefaultValue { get; }
		public string? Category { get; init; }
		public DisplayPriority DisplayPriority { get; init; }
		internal bool IsReadOnly { get; }
		internal bool IsNullable { get; }

		/// <summary>
		/// A read-only definition refuses the write and returns false without touching the element.
		/// Otherwise the value goes to the dependency property as is, with no conversion.
		/// </summary>
		internal bool SetValue(DependencyObject element, object? value)
		{
			if (IsReadOnly)
			{
				return false;
			}
			element.SetValue(DependencyProperty, value);
			return true;
		}

		/// <summary>
		/// Reads go through the dependency property whether or not the definition is read-only.
		/// </summary>
		internal object? GetValue(DependencyObject element)
			=> element.GetValue(DependencyProperty);
		/// <summary>
		/// Like SetValue, refuses read-only definitions. Otherwise it removes the local value, so
		/// the element falls back to its default or other value sources.
		/// </summary>
		internal bool ClearValue(DependencyObject element)
		{
			if (IsReadOnly)
			{
				return false;
			}
			element.ClearValue(DependencyProperty);
			return true;
		}
	}
}
