/*
 * Adapts the known attached properties registry to the properties provider contract. Dependency
 * objects are forwarded to the registry, which pushes their descriptors to the subject, and app
 * feature updates are passed through to it as well; clearing does nothing here.
 */
using System;
using Microsoft.UI.Xaml;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Client.Logic.PropertyProviders.KnownAttachedProperties;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.Logic.PropertyProviders.KnownAttachedProperties;

internal sealed class KnownAttachedPropertiesProvider : IPropertiesProvider
{
	private KnownAttachedPropertiesRegistry _registry;

	public KnownAttachedPropertiesProvider(KnownAttachedPropertiesRegistry registry)
	{
		_registry = registry;
	}

	/// <summary>
	/// The parameterless form uses the registry's shared Instance.
	/// </summary>
	public KnownAttachedPropertiesProvider()
	: this(KnownAttachedPropertiesRegistry.Instance)
	{ }
	public void Clear(Type? type = null)
	{ }

	public void ProvideDescriptors(object forObject, IPropertiesDescriptorSubject subject)
	{
		// Any other object gets no descriptor from this provider.
		if (forObject is DependencyObject d)
		{
			_registry.ProvideDescriptors(in d, in subject);
		}
	}

	public void UpdateAppFeatures(IAppFeatures appFeatures)
	{
		_registry.UpdateAppFeatures(appFeatures);
	}
}
