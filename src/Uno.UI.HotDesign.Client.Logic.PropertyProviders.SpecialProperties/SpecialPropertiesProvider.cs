/*
 * Adds properties written by hand for specific element types, such as ActualWidth, Children,
 * Inlines and x:Uid. Each object gets one Descriptor, and on extraction it pushes the properties
 * of every type test the object passes. Clear and UpdateAppFeatures have nothing to do.
 * InlinesPropertyManager holds the inline-collection logic that TextBlock and Span share.
 */
using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Shapes;
using Uno.Extensions;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Client.Logic.PropertyProviders.KnownAttachedProperties;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Models;
using Windows.Foundation;
using System.Linq;
using Microsoft.UI.Xaml.Markup;
using Uno.UI.HotDesign.Client.Registrations;

namespace Uno.UI.HotDesign.Client.Logic.PropertyProviders.SpecialProperties;

internal sealed partial class SpecialPropertiesProvider : IPropertiesProvider
{
	public void Clear(Type? type = null)
	{ }

	public void ProvideDescriptors(object forObject, IPropertiesDescriptorSubject subject)
		=> subject.PushDescriptor(new Descriptor(forObject));

	public void UpdateAppFeatures(IAppFeatures appFeatures)
	{ }

	private sealed class Descriptor(object forObject) : IPropertiesDescriptor
	{
		public object Owner { get; } = forObject;
		public void ExtractProperties(IPropertiesSubject subject)
		{
			// The tests are separate ifs, not else-ifs, so one owner can match several. A Grid
			// pushes ActualHeight, ActualWidth, ColumnDefinitions, RowDefinitions and then
			// Children, in that order.
			if (Owner is FrameworkElement) { FrameworkElementDescriptor.ExtractProperties(subject); }
			if (Owner is Grid) { GridDescriptor.ExtractProperties(subject); }
			if (Owner is Panel) { PanelDescriptor.ExtractProperties(subject); }
			if (Owner is ItemsControl) { ItemsControlDescriptor.ExtractProperties(subject); }
			if (Owner is MediaPlayerElement) { MediaPlayerElementDescriptor.ExtractProperties(subject); }
			if (Owner is TextBlock) { TextBlockDescriptor.ExtractProperties(subject); }
			if (Owner is Span) { SpanDescriptor.ExtractProperties(subject); }
			if (Owner is Viewbox) { ViewboxDescriptor.ExtractProperties(subject); }
			// x:Uid support is chosen by the IsXUidProvider extension, not by a type test.
			if (Owner.IsXUidProvider()) { XUidDescriptor.ExtractProperties(subject); }
			if (Owner is WebView2) { WebView2Descriptor.ExtractProperties(subject); }
		}
	}

	private static partial class FrameworkElementDescriptor
	{
		internal static void ExtractProperties(IPropertiesSubject subject)
		{
			subject.PushProperty(new ActualHeightProperty());
			subject.PushProperty(new ActualWidthProperty());
		}
	}

	private static partial class TextBlockDescriptor
	{
		internal static void ExtractProperties(IPropertiesSubject subject)
			=> subject.PushProperty(new InlinesProperty());
	}

	private static partial class SpanDescriptor
	{
		internal static void ExtractProperties(IPropertiesSubject subject)
			=> subject.PushProperty(new InlinesProperty());
	}
	private static partial class PanelDescriptor
	{
		internal static void ExtractProperties(IPropertiesSubject subject)
			=> subject.PushProperty(new ChildrenProperty());
	}

	private static partial class ItemsControlDescriptor
	{
		internal static void ExtractProperties(IPropertiesSubject subject)
			=> subject.PushProperty(new ItemsProperty());
	}

	private static partial class GridDescriptor
	{
		internal static void ExtractProperties(IPropertiesSubject subject)
		{
			subject.PushProperty(new ColumnDefinitionProperty());
			subject.PushProperty(new RowDefinitionProperty());
		}
	}

	private static partial class XUidDescriptor
	{
		internal static void ExtractProperties(IPropertiesSubject subject)
			=> subject.PushProperty(new XUidProperty());
	}

	private static partial class WebView2Descriptor
	{
		internal static void ExtractProperties(IPropertiesSubject subject)
			=> subject.PushProperty(new SourceProperty());
	}

	private class InlinesPropertyManager<TElement>(Func<TElement, InlineCollection> inlines)
	{
		private InlineCollection Inlines(TElement element)
			=> inlines(element);

		/// <summary>
		/// An element that is not a TElement gives null instead of throwing.
		/// </summary>
		public object GetValue(object element)
			=> element is not TElement tElement ? null! : Inlines(tElement);

		/// <summary>
		/// Only an InlineCollection is accepted; any other value, or an element of the wrong type,
		/// returns false. The new items are copied into the element's existing collection, and
		/// UpdateCollections decides the result.
		/// </summary>
		public bool TrySetValue(object element, object newValue)
		{
			if (element is not TElement tElement)
			{
				return false;
			}

			if (newValue is InlineCollection newValues)
			{
				var list = Inlines(tElement);
				// The new items are copied to an array before they go into the element's
				// collection.
				return SerializationHelper.UpdateCollections(list, newValues.ToArray());
			}

			return false;
		}

		/// <summary>
		/// Clearing empties the element's inline collection in place rather than unsetting a
		/// property.
		/// </summary>
		public bool TryClearValue(object element)
		{
			if (element is TElement tElement)
			{
				Inlines(tElement).Clear();
				return true;
			}
			return false;
		}
	}

	private static partial class ViewboxDescriptor
	{
		internal static void ExtractProperties(IPropertiesSubject subject)
			=> subject.PushProperty(new ChildProperty());
	}

	private static partial class MediaPlayerElementDescriptor
	{
		internal static void ExtractProperties(IPropertiesSubject subject)
			=> subject.PushProperty(new TransportControlsProperty());
	}
}
