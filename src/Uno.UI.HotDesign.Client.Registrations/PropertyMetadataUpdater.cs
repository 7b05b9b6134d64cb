/*
 * Adjusts property metadata for the designer's property panel. A public entry point chains two
 * updaters into a PropertyMetadataRegistry. One updater marks the ItemsRepeater ItemTemplate
 * property as a data template or selector. The other sets IsStringContent on certain object-typed
 * and Geometry-typed properties. Each updater only sets flags on metadata instances whose concrete
 * type it recognizes; any other metadata is left untouched.
 */
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Uno.UI.HotDesign.Client.Logic.PropertyProviders;
using PropertyMetadata = Uno.UI.HotDesign.Client.Logic.PropertyProviders.DependencyObjectPropertiesProvider.Property.PropertyMetadata;
using Uno.UI.HotDesign.Client.Logic.PropertyProviders.KnownAttachedProperties;


namespace Uno.UI.HotDesign.Client.Registrations;
internal static class PropertyMetadataUpdater
{
	/// <summary>
	/// Returns the registry after registration so callers can keep chaining.
	/// </summary>
	public static PropertyMetadataRegistry RegisterAllFrameworkProperties(this PropertyMetadataRegistry updaterRegistry)
	{
		return updaterRegistry.RegisterPromotedNonDefaultProperties();
	}


	private static PropertyMetadataRegistry RegisterPromotedNonDefaultProperties(this PropertyMetadataRegistry registry)
	{
		// The ItemsRepeater updater is registered before the object-wide one. If updaters run in
		// that order, the flag it sets on ItemTemplate keeps the second updater from marking that
		// property as string content.
		return registry
			.Register<ItemsRepeater>(new MetadataUpdater.ItemsRepeaterItemTemplatePropertyUpdater())
			.Register<object>(new MetadataUpdater.OverrideIsStringContentPropertyUpdater());
	}


	private sealed class MetadataUpdater
	{
		internal sealed class ItemsRepeaterItemTemplatePropertyUpdater : IPropertyMetadataUpdater
		{
			/// <inheritdoc />
			public void UpdateMetadata(IProperty property)
			{
				// All three conditions must hold, and the flag is set only when the metadata is
				// the mutable provider type. A property named ItemTemplate on another owner is
				// ignored.
				if (property.Metadata.OwnerType == typeof(ItemsRepeater)
						&& property.Metadata.Name.Name == "ItemTemplate"
						&& property.Metadata is PropertyMetadata propertyMetadata)
				{
					propertyMetadata.IsDataTemplateOrSelector = true;
				}
			}
		}

		internal sealed class OverrideIsStringContentPropertyUpdater : IPropertyMetadataUpdater
		{
			public void UpdateMetadata(IProperty property)
			{
				// && binds tighter than ||, so a Geometry-typed property qualifies even when it is
				// neither XAML content nor attached. For example, an attached property of type
				// object qualifies, but an attached property of type string does not.
				if ((property.Metadata.IsXamlContent || property.Metadata.IsAttachedProperty)
					&& property.Metadata.Type == typeof(object)
					|| property.Metadata.Type == typeof(Geometry)
					)
				{
					// Template-like properties are excluded, so they are never flagged as string
					// content.
					if (!property.Metadata.IsDataTemplate
						&& !property.Metadata.IsDataTemplateSelector
						&& !property.Metadata.IsDataTemplateOrSelector)
					{
						// Known attached property metadata is a separate type, so it is checked
						// first; other metadata types get no change.
						if (property.Metadata is KnownAttachedPropertiesDescriptorBuilder.PropertyMetadata knownAttachedProperty)
						{
							knownAttachedProperty.IsStringContent = true;
						}
						else if (property.Metadata is PropertyMetadata propertyMetadata)
						{
							propertyMetadata.IsStringContent = true;
						}
					}
				}
			}
		}
	}
}
