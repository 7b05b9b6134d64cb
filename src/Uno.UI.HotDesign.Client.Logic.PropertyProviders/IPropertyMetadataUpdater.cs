/*
 * Updates a given property's metadata.
 */
using Uno.UI.HotDesign.Logic.Abstractions;

namespace Uno.UI.HotDesign.Client.Logic.PropertyProviders;

internal interface IPropertyMetadataUpdater
{
	void UpdateMetadata(IProperty property);
}
