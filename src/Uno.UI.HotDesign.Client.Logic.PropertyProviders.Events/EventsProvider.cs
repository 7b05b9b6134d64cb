/*
 * Lists an object's public instance events as read-only "Events" entries. The descriptor creates
 * one EventProperty per event of the owner's type. Each entry carries only metadata: writes and
 * clears return false, reading yields null, and the default is reported as null.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using Uno.Extensions;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Client.Logic.ObjectProperties;
using Uno.UI.HotDesign.Hierarchy;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Models;
namespace Uno.UI.HotDesign.Client.Logic.PropertyProviders.Events;

internal sealed partial class EventsProvider : IPropertiesProvider
{
    private sealed class Descriptor(object forObject) : BaseCachedTypeDescriptor<EventProperty>
    {
        public override object Owner => forObject;

        protected override Type OwnerType => forObject.GetType();

        protected override IReadOnlyCollection<IProperty> GetPropertiesForType(Type objectType)
        {
            var eventInfos = objectType.GetEvents(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
            // ToArray fixes the list at one entry per event found by reflection on the type.
            return eventInfos.Select(ei => new EventProperty(objectType, ei)).ToArray();
        }
    }
    [DebuggerDisplay("{Metadata.Name}")]
    internal sealed partial class EventProperty : IProperty
    {

        public EventProperty(Type ownerType, EventInfo eventInfo)
        {
            _eventInfo = eventInfo;
            Metadata = new GenericPropertyMetadata
            {
                Name = eventInfo.Name,
                Type = eventInfo.EventHandlerType ?? typeof(Delegate),
                OwnerType = ownerType,
                IsReadOnly = true,
                DisplayPriority = DisplayPriority.UserProperty,
                Category = "Events",
                IsEvent = true,
            };
        }

        public bool TrySetValue(object owner, object newValue)
        {
            // Event entries never accept a value, matching IsReadOnly in their metadata.
            return false;
        }

        public bool TryClearValue(object owner)
        {
            return false;
        }

        public object GetValue(object owner)
        {
            return null;
        }

        public bool TryGetDefaultUnsetValue(object owner, out object value)
        {
            value = null;
            // Reports success with a null default, so callers that ask for a default still get
            // one.
            return true;
        }
    }

}
