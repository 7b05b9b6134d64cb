/*
 * Turns a registered PropertyDefinition into metadata for the property grid, taking its category
 * and display priority and exposing its dependency property.
 */
using Microsoft.UI.Xaml;
using Uno.UI.HotDesign.Client.Logic.ObjectProperties;

namespace Uno.UI.HotDesign.Client.Logic.PropertyProviders.KnownAttachedProperties;

internal sealed partial class KnownAttachedPropertiesDescriptorBuilder
{
	private sealed partial class Property
	{
		private readonly PropertyMetadata _metadata;
	}

	/// <summary>The metadata of a registered attached property, presented as its registration says.</summary>
	internal sealed partial class PropertyMetadata : PropertyMetadataBase
	{
		private readonly PropertyDefinition _definition;

		/// <summary>
		/// This constructor sets only the category and the priority, so name, type and owner keep
		/// the base class defaults.
		/// </summary>
		public PropertyMetadata(PropertyDefinition definition)
		{
			_definition = definition;
			Category = definition.Category;
			DisplayPriority = definition.DisplayPriority;
		}

		public DependencyProperty DependencyProperty => _definition.DependencyProperty;
	}
}
