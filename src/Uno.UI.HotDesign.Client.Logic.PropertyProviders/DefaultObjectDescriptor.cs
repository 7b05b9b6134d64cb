/*
 * Produces property descriptors for an object by asking each provider of a registry, in
 * registration order, to push descriptors to a subject; objects implementing the test-only
 * descriptor interface supply themselves instead. Clear and feature updates are forwarded to the
 * registry.
 */
using System;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Client.Logic.ObjectProperties;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.Logic.PropertyProviders;

internal class DefaultObjectDescriptor : IObjectDescriptor
{
    public DefaultObjectDescriptor(CompositeDescriptorProvidersRegistry registry)
    {
        Registry = registry;
    }

    /// <summary>
    /// Binds to the shared default registry; used only by the static Default instance.
    /// </summary>
    private DefaultObjectDescriptor() : this(CompositeDescriptorProvidersRegistry.Default)
    {
    }

    public static DefaultObjectDescriptor Default { get; } = new DefaultObjectDescriptor();

    public CompositeDescriptorProvidersRegistry Registry { get; }

    public void GetAllProperties(object forObject, IPropertiesDescriptorSubject subject)
    {
        // Such an object becomes the only descriptor, and no registry provider is consulted.
        if (forObject is ITestOnlyPropertiesDescriptor testDescriptor)
        {
            subject.PushDescriptor(testDescriptor);
            return;
        }

        var providers = Registry.Providers;
        foreach (var provider in providers)
        {
            provider.ProvideDescriptors(forObject, subject);
        }
    }

    public void Clear(Type? type = null)
    {
        Registry.Clear(type);
    }

    public void UpdateAppFeatures(IAppFeatures appFeatures)
    {
        Registry.UpdateAppFeatures(appFeatures);
    }
}
