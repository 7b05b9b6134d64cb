/*
 * Holds an ordered list of property providers and passes Clear and feature updates on to each of
 * them. Providers are added through the chained RegisterProvider call, and Default registers five
 * providers in a fixed order, which DefaultObjectDescriptor follows when asking for descriptors.
 */
using System.Collections.Generic;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Client.Logic.PropertyProviders.ClrProperties;
using Uno.UI.HotDesign.Client.Logic.PropertyProviders.Events;
using Uno.UI.HotDesign.Client.Logic.PropertyProviders.SpecialProperties;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.Logic.PropertyProviders;

internal class CompositeDescriptorProvidersRegistry
{
    internal CompositeDescriptorProvidersRegistry RegisterProvider<T>()
        where T : IPropertiesProvider, new()
    {
        // Each call creates a new instance, so registering the same type twice adds two providers.
        _providers.Add(new T());

        return this;
    }

    /// <summary>
    /// Exposes the live list, so readers see providers registered later.
    /// </summary>
    internal IReadOnlyCollection<IPropertiesProvider> Providers => _providers;

    public static CompositeDescriptorProvidersRegistry Default { get; }
        = new CompositeDescriptorProvidersRegistry()
            .RegisterProvider<DependencyObjectPropertiesProvider>()
            .RegisterProvider<KnownAttachedProperties.KnownAttachedPropertiesProvider>()
            .RegisterProvider<SpecialPropertiesProvider>()
            .RegisterProvider<EventsProvider>()
            .RegisterProvider<ClrPropertiesProvider>();

    public void Clear(System.Type? type = null)
    {
        foreach (var provider in _providers)
        {
            // A null type is passed through unchanged to every provider.
            provider.Clear(type);
        }
    }

    internal void UpdateAppFeatures(IAppFeatures appFeatures)
    {
        foreach (var provider in _providers)
        {
            provider.UpdateAppFeatures(appFeatures);
        }
    }

    private readonly List<IPropertiesProvider> _providers = new List<IPropertiesProvider>();
}
