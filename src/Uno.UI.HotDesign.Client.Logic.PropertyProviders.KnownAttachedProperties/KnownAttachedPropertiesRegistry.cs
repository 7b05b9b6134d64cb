/*
 * Maps known attached properties to the elements they apply to, using three lookups: resolved
 * styles, element types matched by assignability, and exact parent types with an element type and
 * optional selector. The static Instance is filled once by chaining the framework, toolkit, themes
 * and extensions registration calls. UpdateAppFeatures clears all three maps and reruns that chain
 * with new features. ProvideDescriptors collects the builders that match a live element and pushes
 * one descriptor per distinct builder. The metadata queries merge builder metadata keyed by owner
 * type and property name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using Uno.Extensions;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Client.Registrations;

namespace Uno.UI.HotDesign.Client.Logic.PropertyProviders.KnownAttachedProperties
{
	internal sealed class KnownAttachedPropertiesRegistry
	{
		/// <summary>
		/// Keyed by the Style objects resolved from resource keys; ForKnownStyles throws when a
		/// style is added a second time.
		/// </summary>
		private readonly Dictionary<Style, KnownAttachedPropertiesDescriptorBuilder> _styleDescriptors = new();

		/// <summary>
		/// Matched by assignability, so a builder registered for a base type also applies to every
		/// derived element type.
		/// </summary>
		private readonly Dictionary<Type, KnownAttachedPropertiesDescriptorBuilder> _typeDescriptors = new();

		/// <summary>
		/// The parent-type key is looked up with the parent's exact runtime type. Entries without a
		/// selector are reused by the selector-less overloads, while selector entries are always
		/// appended as new entries.
		/// </summary>
		private readonly Dictionary<Type, List<(Type type, Func<DependencyObject, DependencyObject, bool>? selector, KnownAttachedPropertiesDescriptorBuilder descriptor)>> _parentTypeDescriptors = new();

		/// <summary>
		/// The registration methods return the registry, which is what lets the four calls chain;
		/// this instance always starts from ApplicationFeatures.Default.
		/// </summary>
		public static KnownAttachedPropertiesRegistry Instance { get; } = FrameworkAttachedProperties.RegisterAllFrameworkProperties(new())
			.RegisterAllUnoToolkitProperties(ApplicationFeatures.Default)
			.RegisterAllUnoThemesProperties(ApplicationFeatures.Default)
			.RegisterAllUnoExtensionsProperties(ApplicationFeatures.Default);

		private void RegisterAll(IAppFeatures features)
		{
			// Clearing first stops registrations from piling up on a rerun; without it,
			// ForKnownStyles would throw on styles it had already added.
			_styleDescriptors.Clear();
			_typeDescriptors.Clear();
			_parentTypeDescriptors.Clear();

			FrameworkAttachedProperties.RegisterAllFrameworkProperties(this)
				.RegisterAllUnoToolkitProperties(features)
				.RegisterAllUnoThemesProperties(features)
				.RegisterAllUnoExtensionsProperties(features);
		}

		internal IReadOnlyCollection<IDependencyPropertyMetadata> GetRegisteredAttachedPropertyMetadata(
			Type elementType)
		{
			// Non-DependencyObject types can never match a registration, so they get an empty
			// result.
			if (!typeof(DependencyObject).IsAssignableFrom(elementType))
			{
				return [];
			}

			// De-duplicate by (OwnerType, Name) - the same attached property can appear under
			// multiple builders when a type matches several registrations.

			var metadata = new Dictionary<(Type, string), IDependencyPropertyMetadata>();

			// Only type registrations are read here. For example, a Button element collects the
			// builders registered for Button and for FrameworkElement, but no style or parent-type
			// builders.
			foreach (var (type, builder) in _typeDescriptors)
			{
				if (elementType.IsAssignableTo(type))
				{
					CollectMetadata(builder, metadata);
				}
			}

			return metadata.Count != 0
				? metadata.Values.ToArray()
				: [];
		}

		/// <summary>
		/// Enumerates registered attached-property metadata by the <b>owner type</b> that each property is attached
		/// to (e.g. <c>Microsoft.UI.Xaml.Controls.Grid</c> for <c>Grid.ColumnDefinitions</c>), independently of
		/// the element type. Unlike <see cref="GetRegisteredAttachedPropertyMetadata"/>, <b>no type applicability
		/// check is performed</b>: this provides the metadata of <i>all</i> registered attached properties whose
		/// <c>OwnerType</c> exact-matches <paramref name="ownerType"/>.
		/// </summary>
		internal IReadOnlyCollection<IDependencyPropertyMetadata> GetRegisteredAttachedPropertyMetadataByOwnerType(
			Type ownerType)
		{
			if (ownerType is null)
			{
				throw new ArgumentNullException(nameof(ownerType));
			}

			// De-duplicate by (OwnerType, Name): the same attached property can appear under several builders.
			var metadata = new Dictionary<(Type, string), IDependencyPropertyMetadata>();

			// Unlike the element-type query, this one reads style and parent-type builders as
			// well, filtered only by the exact owner type.
			foreach (var builder in EnumerateAllBuilders())
			{
				CollectMetadata(builder, metadata, ownerType);
			}

			return metadata.Count != 0
				? metadata.Values.ToArray()
				: [];
		}

		// Collects the metadata of a builder into a (OwnerType, Name) keyed sink. When ownerTypeFilter is provided,
		// only properties whose OwnerType exact-matches it are kept.
		private static void CollectMetadata(
			KnownAttachedPropertiesDescriptorBuilder builder,
			IDictionary<(Type, string), IDependencyPropertyMetadata> sink,
			Type? ownerTypeFilter = null)
		{
			foreach (var metadata in builder.EnumerateMetadata())
			{
				if (ownerTypeFilter is not null && metadata.OwnerType != ownerTypeFilter)
				{
					continue;
				}

				// The key uses the name's Name text, so when two builders carry the same attached
				// property, the one enumerated last overwrites the earlier entry.
				var key = (metadata.OwnerType, metadata.Name.Name);
				sink[key] = metadata;
			}
		}

		/// <summary>
		/// Enumerates every builder currently referenced by this registry (type-, style- and parent-type based descriptors),
		/// each builder being yielded at most once even when referenced by several entries.
		/// </summary>
		private IEnumerable<KnownAttachedPropertiesDescriptorBuilder> EnumerateAllBuilders()
		{
			// Builders can be shared, for example one ForKnownStyles builder across several style
			// keys, so the set keeps each one from being yielded more than once.
			var seen = new HashSet<KnownAttachedPropertiesDescriptorBuilder>();

			foreach (var builder in _typeDescriptors.Values)
			{
				if (seen.Add(builder))
				{
					yield return builder;
				}
			}

			foreach (var builder in _styleDescriptors.Values)
			{
				if (seen.Add(builder))
				{
					yield return builder;
				}
			}

			foreach (var descriptors in _parentTypeDescriptors.Values)
			{
				foreach (var (_, _, builder) in descriptors)
				{
					if (seen.Add(builder))
					{
						yield return builder;
					}
				}
			}
		}

		public KnownAttachedPropertiesDescriptorBuilder ForKnownStyles<TElement>(params string[] styleKeys)
			where TElement : FrameworkElement
		{
			// One builder is shared by every style key passed in this call.
			var builder = new KnownAttachedPropertiesDescriptorBuilder(typeof(TElement));

			foreach (var styleKey in styleKeys)
			{
				// The style's TargetType must be TElement or a subtype. With TElement as Button, a
				// style targeting Control is rejected, while one targeting a Button subclass is
				// accepted. Keys that do not resolve or that fail this check are only logged.
				if (ResourceResolver.ResolveResourceStatic<Style>(styleKey, null) is { TargetType: { } targetType } style &&
					targetType.IsAssignableTo(typeof(TElement)))
				{
					if (!_styleDescriptors.TryAdd(style, builder))
					{
						throw new InvalidOperationException($"Style '{styleKey}' is already registered as an attached property builder.");
					}
				}
				else if (this.Log().IsEnabled(LogLevel.Information))
				{
					this.Log().LogInformation("Style '{StyleKey}' is not found or not applicable to type '{Type}'", styleKey, typeof(TElement).Name);
				}
			}

			return builder;
		}

		public KnownAttachedPropertiesDescriptorBuilder ForKnownElementType<TElement>() where TElement : DependencyObject
		{
			var type = typeof(TElement);

			// Get-or-create: repeated calls for the same type return the same builder, so
			// properties registered across several calls build up on one builder.
			if (!_typeDescriptors.TryGetValue(type, out var builder))
			{
				_typeDescriptors[type] = builder = new KnownAttachedPropertiesDescriptorBuilder(type);
			}

			return builder;
		}

		public KnownAttachedPropertiesDescriptorBuilder ForKnownElementType(in Type elementType)
		{
			if (!_typeDescriptors.TryGetValue(elementType, out var builder))
			{
				// Validation runs only on creation; any type already in the map passed this check
				// or came from the generic overload.
				if (!typeof(DependencyObject).IsAssignableFrom(elementType))
				{
					throw new ArgumentException("Type must be a DependencyObject", nameof(elementType));
				}

				_typeDescriptors[elementType] = builder = new KnownAttachedPropertiesDescriptorBuilder(elementType);
			}

			return builder;
		}

		public KnownAttachedPropertiesDescriptorBuilder? ForKnownElementType(in string elementType, bool throwIfNotFound = false)
		{
			// Type.GetType resolves only names it can find from here; types in other assemblies
			// usually need an assembly-qualified name. A null result returns null unless
			// throwIfNotFound is set.
			if (Type.GetType(elementType) is not { } type)
			{
				if (throwIfNotFound)
				{
					throw new ArgumentException($"Type {elementType} not found", nameof(elementType));
				}

				return null;
			}

			return ForKnownElementType(in type);
		}

		public KnownAttachedPropertiesDescriptorBuilder FromKnownParentType<TParent, TElement>()
			where TParent: DependencyObject
			where TElement: DependencyObject
		{
			var parentType = typeof(TParent);
			var elementType = typeof(TElement);

			if (!_parentTypeDescriptors.TryGetValue(parentType, out var parentDescriptors))
			{
				_parentTypeDescriptors[parentType] = parentDescriptors = new();
			}

			// Only an entry with the exact element type and no selector is reused; selector
			// entries are never returned here.
			if(parentDescriptors.Find(t => t.type == elementType && t.selector is null) is { descriptor: not null } found)
			{
				return found.descriptor;
			}

			var childDescriptor = new KnownAttachedPropertiesDescriptorBuilder(elementType);

			parentDescriptors.Add((elementType, null, childDescriptor));

			return childDescriptor;
		}

		/// <summary>
		/// Registers a child type to be selected for the given parent type, only
		/// if a selector function matches the pair of elements.
		/// </summary>
		public object FromKnownParentType<TParent, TElement>(Func<TParent, TElement, bool> selector)
			where TParent : DependencyObject
			where TElement : DependencyObject
		{
			var parentType = typeof(TParent);
			var elementType = typeof(TElement);

			if (!_parentTypeDescriptors.TryGetValue(parentType, out var parentDescriptors))
			{
				_parentTypeDescriptors[parentType] = parentDescriptors = new();
			}

			// Every call appends a new builder, even for a pair that is already registered.
			var childDescriptor = new KnownAttachedPropertiesDescriptorBuilder(elementType);

			// The typed selector is wrapped to take DependencyObject pairs. EnumerateBuilders
			// calls it only when the parent's runtime type is exactly TParent and the element is
			// assignable to TElement.
			parentDescriptors.Add((elementType, (parent, child) => selector((TParent)parent, (TElement)child), childDescriptor));

			return childDescriptor;
		}

		public KnownAttachedPropertiesDescriptorBuilder FromKnownParentType(in Type parentType, in Type elementType)
		{
			if (!_parentTypeDescriptors.TryGetValue(parentType, out var parentDescriptors))
			{
				// The parent type is checked only when its list is first created.
				if (!typeof(DependencyObject).IsAssignableFrom(parentType))
				{
					throw new ArgumentException("Type must be a DependencyObject", nameof(parentType));
				}

				_parentTypeDescriptors[parentType] = parentDescriptors = new();
			}

			// Lambdas cannot capture in parameters, so the element type is copied into a local for
			// the Find predicate.
			var et = elementType;

			if (parentDescriptors.Find(t => t.type == et && t.selector is null) is { descriptor: not null } found)
			{
				return found.descriptor;
			}

			// The element type is validated only when a new entry is about to be added; the reuse
			// path above returns before this check.
			if (!typeof(DependencyObject).IsAssignableFrom(elementType))
			{
				throw new ArgumentException("Type must be a DependencyObject", nameof(elementType));
			}

			var childDescriptor = new KnownAttachedPropertiesDescriptorBuilder(elementType);

			parentDescriptors.Add((elementType, null, childDescriptor));

			return childDescriptor;
		}

		public KnownAttachedPropertiesDescriptorBuilder? FromKnownParentType(in string parentType, in string elementType, bool throwIfNotFound = false)
		{
			// Both names are resolved before either is checked, and a missing parent is reported
			// before a missing element.
			var parent = Type.GetType(parentType);
			var element = Type.GetType(elementType);

			if (parent is null)
			{
				if (throwIfNotFound)
				{
					throw new ArgumentException($"Type {parentType} not found", nameof(parentType));
				}

				return null;
			}

			if (element is null)
			{
				if (throwIfNotFound)
				{
					throw new ArgumentException($"Type {elementType} not found", nameof(elementType));
				}

				return null;
			}

			return FromKnownParentType(in parent, in element);
		}

		public KnownAttachedPropertiesDescriptorBuilder? FromKnownParentType<TElement>(in string parentType, bool throwIfNotFound = false)
		{
			var parent = Type.GetType(parentType);

			if (parent is null)
			{
				if (throwIfNotFound)
				{
					throw new ArgumentException($"Type {parentType} not found", nameof(parentType));
				}

				return null;
			}

			var elementType = typeof(TElement);

			return FromKnownParentType(in parent, in elementType);
		}

		internal void ProvideDescriptors(in DependencyObject element, in IPropertiesDescriptorSubject subject)
		{
			// Distinct drops a builder that matches several ways, such as by style and by type, so
			// it yields one descriptor. Style builders come first, then type builders, then parent
			// builders.
			foreach (var descriptor in EnumerateBuilders(element).Distinct())
			{
				subject.PushDescriptor(descriptor.CreateDescriptor(element));
			}
		}

		internal void UpdateAppFeatures(IAppFeatures appFeatures)
		{
			RegisterAll(appFeatures);
		}

		private IEnumerable<KnownAttachedPropertiesDescriptorBuilder> EnumerateBuilders(DependencyObject e)
		{
			if (e is FrameworkElement fe)
			{
				foreach (var builder in EnumerateBuilders(fe))
				{
					yield return builder;
				}
			}

			var elementType = e.GetType();

			foreach (var (type, builder) in _typeDescriptors)
			{
				if (elementType.IsAssignableTo(type))
				{
					yield return builder;
				}
			}

			// Only the direct visual parent is read, and its exact runtime type must be a key. A
			// parent that derives from a registered parent type finds no entries.
			if(VisualTreeHelper.GetParent(e) is DependencyObject parent &&
				parent.GetType() is Type parentType &&
			   _parentTypeDescriptors.TryGetValue(parentType, out var parentDescriptors))
			{
				foreach (var (type, selector, builder) in parentDescriptors)
				{
					// A selector is only called after the element type check passes; entries
					// without a selector match on type alone.
					if (elementType.IsAssignableTo(type) && (selector is null || selector(parent, e)))
					{
						yield return builder;
					}
				}
			}
		}

		private IEnumerable<KnownAttachedPropertiesDescriptorBuilder> EnumerateBuilders(FrameworkElement fe)
		{
			// Only Style objects yielded by the element's Enumerate() are used, each expanded
			// through its own Enumerate() in reverse order. Only styles that were registered
			// through ForKnownStyles produce builders.
			foreach (var style in fe.Enumerate().OfType<Style>()
				.SelectMany(s => s.Enumerate().Reverse()))
			{
				if (_styleDescriptors.TryGetValue(style, out var builder))
				{
					yield return builder;
				}
			}
		}
	}
}
