/*
 * Provider-side members of the CLR properties provider. Each described object gets a new
 * Descriptor pushed to the subject. Clear forwards its optional type to the cache that
 * BaseCachedTypeDescriptor of GenericClrReflectionProperty shares between descriptors.
 */
using System.Collections.Concurrent;
using System.Reflection;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.Logic.PropertyProviders.ClrProperties;

/// <summary>Describes the public CLR properties of an object (read and written through compiled accessors, cached by type).</summary>
internal sealed partial class ClrPropertiesProvider
{
	public void Clear(Type? type = null) => BaseCachedTypeDescriptor<GenericClrReflectionProperty>.Clear(type);

	public void ProvideDescriptors(object forObject, IPropertiesDescriptorSubject subject) => subject.PushDescriptor(new Descriptor(forObject));

	public void UpdateAppFeatures(IAppFeatures appFeatures)
	{
	}

	internal sealed partial class GenericClrReflectionProperty
	{
		/// <summary>
		/// Static and keyed by string, so every property instance, across all described types,
		/// shares these accessor delegates.
		/// </summary>
		private static readonly ConcurrentDictionary<string, Func<object, object>> Getters;
		private static readonly ConcurrentDictionary<string, Action<object, object>> Setters;

		private readonly PropertyInfo _propertyInfo;
		/// <summary>
		/// Per-instance accessors, null until they are assigned.
		/// </summary>
		private Func<object, object>? _getter;
		private Action<object, object>? _setter;

		public IPropertyMetadata Metadata { get; }
	}
}
