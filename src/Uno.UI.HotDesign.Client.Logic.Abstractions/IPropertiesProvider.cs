/*
 * Pushes descriptors for an object into a subject; Clear takes an optional Type that defaults to
 * null.
 */
using System;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.Logic.Abstractions;

internal interface IPropertiesProvider
{
    void ProvideDescriptors(object forObject, IPropertiesDescriptorSubject subject);
    void Clear(Type type = default);
	void UpdateAppFeatures(IAppFeatures appFeatures);
}
