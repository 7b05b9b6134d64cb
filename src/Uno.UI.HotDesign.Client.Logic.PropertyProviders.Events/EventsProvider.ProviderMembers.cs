using System.Reflection;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.Logic.PropertyProviders.Events;

/// <summary>Describes the public events of an object, shown in the property grid as properties of the "Events" category.</summary>
internal sealed partial class EventsProvider
{
	/// <summary>
	/// Drops entries from the per-type cache of EventProperty lists shared by all descriptors.
	/// </summary>
	public void Clear(Type? type = null) => BaseCachedTypeDescriptor<EventProperty>.Clear(type);

	/// <summary>
	/// A new descriptor per call; the event lists come from the type cache.
	/// </summary>
	public void ProvideDescriptors(object forObject, IPropertiesDescriptorSubject subject) => subject.PushDescriptor(new Descriptor(forObject));

	/// <summary>
	/// Nothing here depends on app features.
	/// </summary>
	public void UpdateAppFeatures(IAppFeatures appFeatures)
	{
	}

	internal sealed partial class EventProperty
	{
		private readonly EventInfo _eventInfo;

		public IPropertyMetadata Metadata { get; }
	}
}
