/*
 * Supplies identity properties for framework elements. For each framework element it pushes one
 * descriptor to the subject. When that descriptor is asked for its properties, it pushes x:Name,
 * read from the element's Name, and x:Uid, both in the Identity category with high display
 * priority. Other objects get nothing, and clearing and app feature updates do nothing.
 */
using System;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Client.Logic.PropertyProviders.KnownAttachedProperties;
using Uno.UI.HotDesign.Models;
using Windows.Foundation;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Uno.UI.HotDesign.Client.Registrations;

namespace Uno.UI.HotDesign.Client.Logic.PropertyProviders.StandardProperties;

internal sealed partial class StandardPropertiesProvider : IPropertiesProvider
{
	public void Clear(Type? type = null)
	{ }

	public void ProvideDescriptors(object forObject, IPropertiesDescriptorSubject subject)
	{
		if (forObject is FrameworkElement element)
		{
			subject.PushDescriptor(new Descriptor(element));
		}
	}

	public void UpdateAppFeatures(IAppFeatures appFeatures)
	{ }

	private sealed class Descriptor(FrameworkElement element) : IPropertiesDescriptor
	{
		/// <summary>
		/// Owner is the element captured by the primary constructor, so each descriptor is bound to
		/// exactly one element.
		/// </summary>
		public object Owner => element;

		/// <summary>
		/// These names are created once and shared by every descriptor instance.
		/// </summary>
		private static readonly PropertyName XNamePropertyName = "x:Name";
		private static readonly PropertyName XUidPropertyName = "x:Uid";

		public void ExtractProperties(IPropertiesSubject subject)
		{
			subject.PushProperty(new Property<FrameworkElement, string>(
				XNamePropertyName,
				fe => fe.Name,
				"Identity", DisplayPriority.High));
			subject.PushProperty(new Property<FrameworkElement, string>(
				XUidPropertyName,
				fe => string.Empty,
				"Identity", DisplayPriority.High));
		}
	}
}
