using System.Diagnostics.CodeAnalysis;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.Logic.PropertyProviders;

/// <summary>
/// Helper class responsible for generating collection-related properties,
/// including collection item properties and other collection-specific property filters.
/// </summary>
internal sealed partial class CollectionPropertiesBuilder
{
    /// <summary>
    /// Attempts to convert a pseudo-property name (e.g., "[0].Text") into a corresponding collection item property.
    /// Handles collection access syntax like "[index].propertyName".
    /// </summary>
    /// <param name="collectionProperty">The collection property that contains the item</param>
    /// <param name="propertyName">The property name with potential collection indexing</param>
    /// <param name="itemProperty">The resulting collection item property if successful</param>
    /// <returns>True if the property name represents a valid collection item access</returns>
    public static bool TryGetCollectionPseudoProperty(IProperty collectionProperty, PropertyName propertyName, [NotNullWhen(true)] out IProperty? itemProperty)
    {
        // The pseudo-name must parse, and its base name must equal this collection property's
        // name; otherwise no item property is produced.
        if (PropertyName.TryGetCollectionPropertyNameWithIndexFromPseudoPropertyName(propertyName, out var baseName, out var index)
            && baseName == collectionProperty.Metadata.Name)
        {
            // The ! assumes that a successful parse always yields an index.
            itemProperty = Create(collectionProperty, index!.Value);
            return true;
        }

        itemProperty = null;
        return false;
    }

    /// <summary>
    /// Creates a collection item property with the specified index.
    /// </summary>
    public static IProperty Create(IProperty collectionProperty, int index)
        => new CollectionItemProperty(collectionProperty, index);
}
