/*
 * Adds to the dependency-object property metadata the dependency property it describes, which its
 * constructor sets.
 */
using Microsoft.UI.Xaml;
using Uno.UI.HotDesign.Client.Logic.ObjectProperties;

namespace Uno.UI.HotDesign.Client.Logic.PropertyProviders;

internal sealed partial class DependencyObjectPropertiesProvider
{
	internal sealed partial class Property
	{
		internal sealed partial class PropertyMetadata : PropertyMetadataBase
		{
			public DependencyProperty DependencyProperty { get; }
		}
	}
}
