/*
 * Exposes dependency objects to the property pipeline by pushing one descriptor to the subject for
 * each dependency object it is given. Clear passes its optional type on to the shared cache of the
 * cached type descriptor base for Property. App feature updates are ignored.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Markup;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Xaml;
using Uno.Extensions;

namespace Uno.UI.HotDesign.Client.Logic.PropertyProviders;

internal sealed partial class DependencyObjectPropertiesProvider : IPropertiesProvider
{
	/// <summary>
	/// The optional type argument, null by default, is passed through unchanged.
	/// </summary>
	public void Clear(Type? type = null) => BaseCachedTypeDescriptor<Property>.Clear(type);

	public void ProvideDescriptors(object forObject, IPropertiesDescriptorSubject subject)
	{
		// Objects that are not dependency objects are skipped, so the subject receives no
		// descriptor for them.
		if (forObject is DependencyObject dependencyObject)
		{
			subject.PushDescriptor(new Descriptor(dependencyObject));
		}
	}

	public void UpdateAppFeatures(IAppFeatures appFeatures)
	{ }
}
