using System.Collections.Generic;
using System;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Logic.Abstractions;

namespace Uno.UI.HotDesign.Client.Logic.PropertyProviders;

/// <summary>
/// Enhanced base class with unified caching mechanism for property descriptors.
/// Properties are cached per descriptor type and targeted type combination,
/// eliminating redundant property extraction.
/// </summary>
internal abstract class BaseCachedTypeDescriptor<TProperty> : IPropertiesDescriptor
    where TProperty : IProperty
{
    // Static cache shared across all instances with the same property marker type
    // Key: Type being described (e.g., typeof(Button))
    // Value: Extracted properties for that type
    private static readonly IDictionary<Type, IReadOnlyCollection<IProperty>> _propertiesCache = new Dictionary<Type, IReadOnlyCollection<IProperty>>();

    public abstract object Owner { get; }

    protected abstract Type OwnerType { get; }

    protected abstract IReadOnlyCollection<IProperty> GetPropertiesForType(Type objectType);

    /// <summary>
    /// Extracts properties with unified caching mechanism.
    /// Cache key: Type being described
    /// This prevents duplicate extraction when the same object type
    /// is described more than once.
    /// </summary>
    public void ExtractProperties(IPropertiesSubject subject)
    {
        var type = OwnerType;

        // The first extraction for a type is stored and later calls replay it without calling
        // GetPropertiesForType, so changes only appear after Clear for that type.
        if (!_propertiesCache.TryGetValue(type, out var properties))
        {
            properties = GetPropertiesForType(type);
            _propertiesCache[type] = properties;
        }

        foreach (var prop in properties)
        {
            subject.PushProperty(prop);
        }
    }

    /// <summary>
    /// Null empties the whole cache for this TProperty; otherwise only that type's entry is
    /// removed, and an absent type is ignored.
    /// </summary>
    public static void Clear(Type? type = null)
    {
        if (type is null)
        {
            _propertiesCache.Clear();
        }
        else
        {
            _propertiesCache.Remove(type);
        }
    }
}
