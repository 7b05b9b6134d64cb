/*
 * Supplies hand-written property descriptors for Grid, ItemsControl, Panel, Viewbox, WebView2,
 * MediaPlayerElement, Span, TextBlock, FrameworkElement and x:Uid, whose values need custom read,
 * write or clear logic. Each descriptor derives from Property<TOwner, TProperty>; its constructor
 * fills a PropertyMetadata from the generic arguments and the flags, then sets category and
 * display priority. Collection-valued descriptors return the owner's live collection, or a
 * converted form of it. They write by merging the incoming items into that collection rather than
 * replacing it.
 */
using System;
using System.Linq;
using System.Text.Json;
using Windows.Foundation;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Media;
using Microsoft.Extensions.Logging;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Client.Logic.ObjectProperties;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Models;
using WebUri = Uno.UI.HotDesign.WebUri;

namespace Uno.UI.HotDesign.Client.Logic.PropertyProviders.SpecialProperties;

/// <summary>
/// The implementation that will generate the DependencyObject properties 
/// of an instance of a type that extends from <see cref="DependencyObject"/>. 
/// </summary>
internal sealed partial class SpecialPropertiesProvider : IPropertiesProvider
{
	#region Property/PropertyMetadata implementation

	/// <summary>
	/// Represents a DependencyProperty of a DependencyObject instance described via <see cref="IPropertiesProvider"/>.
	/// </summary>
	private abstract partial class Property<TOwner, TProperty> : IProperty
	{
		/// <summary>
		/// Positional callers pass isReadOnly and isBindable as plain booleans, so the third and
		/// fourth arguments in the subclasses below are those two flags.
		/// </summary>
		protected Property(PropertyName propertyName, bool isReadOnly = false, bool isXamlContent = false, bool isBindable = true)
		{
			Metadata = new PropertyMetadata<TOwner, TProperty>(propertyName)
			{
				IsReadOnly = isReadOnly,
				IsXamlContent = isXamlContent,
				IsBindable = isBindable,
			};
		}

		/// <summary>
		/// Writes are refused by default, so a subclass that overrides only GetValue acts as
		/// read-only to the editor.
		/// </summary>
		public virtual bool TrySetValue(object? owner, object? newValue) => false;

		public virtual bool TryClearValue(object? owner) => false;

		/// <summary>
		/// Returning false tells callers that no known default exists; value is only a placeholder
		/// in that case.
		/// </summary>
		public virtual bool TryGetDefaultUnsetValue(object owner, out object? value)
		{
			value = null;
			return false;
		}

		/// <summary>
		/// Turns a wrong owner type into an InvalidOperationException that names the owner type,
		/// the expected type and the property. This keeps a mismatched descriptor from failing
		/// later with a bare cast error.
		/// </summary>
		protected TOwner AsOwnerType(object owner)
		{
			if (owner is TOwner t)
			{
				return t;
			}

			throw new InvalidOperationException($"The owner type {owner.GetType()} is not assignable to {typeof(TOwner)} for property {Metadata.Name}.");
		}
	}

	private sealed partial class PropertyMetadata<TOwner, TProperty> : IPropertyMetadata
	{
		internal PropertyMetadata(PropertyName propertyName)
		{
			Name = propertyName;
		}

		/// <summary>
		/// Both types come from the generic arguments, so the metadata always matches the
		/// descriptor's declared owner and value types.
		/// </summary>
		public Type OwnerType => typeof(TOwner);
		public Type Type => typeof(TProperty);
		public CustomRule[]? CustomRules => null;
	}
	#endregion

	#region Specialized PropertyDescriptor
	//For each class with a single(and weird) way to get/set the properties.

	private static partial class FrameworkElementDescriptor
	{
		#region ActualHeightProperty

		private sealed class ActualHeightProperty : Property<FrameworkElement, double>
		{
			internal ActualHeightProperty() : base((PropertyName)"ActualHeight", isReadOnly: true, isBindable: true)
			{
				Metadata.Category = "Layout";
			}

			/// <summary>
			/// A non-FrameworkElement or null element yields 0 instead of throwing; the
			/// null-coalesced value is still a double.
			/// </summary>
			public override object? GetValue(object? element) => (element as FrameworkElement)?.ActualHeight ?? 0;
		}

		#endregion

		#region ActualWidthProperty

		private sealed class ActualWidthProperty : Property<FrameworkElement, double>
		{
			internal ActualWidthProperty() : base((PropertyName)"ActualWidth", isReadOnly: true, isBindable: true)
			{
				Metadata.Category = "Layout";
			}

			public override object? GetValue(object? element) => (element as FrameworkElement)?.ActualWidth ?? 0;
		}

		#endregion
	}

	private static partial class GridDescriptor
	{
		#region RowDefinitionProperty

		/// <summary>
		/// IProperty is listed again so that GetRawValue can be given an explicit implementation,
		/// separate from the converted value that GetValue returns.
		/// </summary>
		private sealed class RowDefinitionProperty : Property<Grid, RowDefinitionCollection>, IProperty
		{
			/// <summary>
			/// Positional flags: not read-only, not bindable.
			/// </summary>
			internal RowDefinitionProperty() : base((PropertyName)"RowDefinitions", false, isXamlContent: false, false)
			{
				Metadata.Category = "Layout";
				Metadata.DisplayPriority = DisplayPriority.High;
			}

			/// <summary>
			/// Returns the converted definitions for display, while the explicit GetRawValue below
			/// exposes the live RowDefinitionCollection itself.
			/// </summary>
			public override object? GetValue(object? owner) => AsOwnerType(owner).RowDefinitions.ToGridDefinitions();

			object? IProperty.GetRawValue(object? owner) => AsOwnerType(owner).RowDefinitions;

			public override bool TrySetValue(object? owner, object? newValue)
			{
				if (newValue is RowDefinitionCollection typedValue)
				{
					var collection = AsOwnerType(owner).RowDefinitions;
					// ToArray snapshots the incoming items before the owner's collection is
					// updated in place. This matters when the new value is the owner's own
					// collection, since enumerating it while it changes would fail. The result of
					// UpdateCollections becomes the success flag.
					return collection.UpdateCollections(typedValue.ToArray());
				}

				// Any value that is not a RowDefinitionCollection, including null, is rejected
				// without touching the grid.
				return false;
			}

			public override bool TryClearValue(object? owner)
			{
				// Clearing empties the existing collection instead of assigning a new one, so the
				// owner keeps the same collection instance.
				AsOwnerType(owner).RowDefinitions.Clear();

				return true;
			}
		}

		#endregion

		#region ColumnDefinitionProperty

		private sealed class ColumnDefinitionProperty : Property<Grid, ColumnDefinitionCollection>, IProperty
		{
			internal ColumnDefinitionProperty() : base((PropertyName)"ColumnDefinitions", false, isXamlContent: false, false)
			{
				Metadata.Category = "Layout";
				Metadata.DisplayPriority = DisplayPriority.High;
			}

			/// <summary>
			/// Mirrors the row descriptor: a converted value for display here, the live collection
			/// from GetRawValue.
			/// </summary>
			public override object? GetValue(object? owner) => AsOwnerType(owner).ColumnDefinitions.ToGridDefinitions();

			object? IProperty.GetRawValue(object? owner) => AsOwnerType(owner).ColumnDefinitions;

			public override bool TrySetValue(object? owner, object? newValue)
			{
				if (newValue is ColumnDefinitionCollection typedValue)
				{
					var collection = AsOwnerType(owner).ColumnDefinitions;
					// Same snapshot-then-merge as the row case, for the same reason.
					return collection.UpdateCollections(typedValue.ToArray());
				}

				return false;
			}

			public override bool TryClearValue(object? owner)
			{
				AsOwnerType(owner).ColumnDefinitions.Clear();
				return true;
			}
		}
		#endregion
	}

	private static partial class ItemsControlDescriptor
	{
		#region ItemsProperty

		private sealed class ItemsProperty : Property<ItemsControl, ItemCollection>
		{
			/// <summary>
			/// Marked as XAML content, so Items is the property that child elements inside the
			/// control map to.
			/// </summary>
			internal ItemsProperty() : base((PropertyName)"Items", false, isXamlContent: true, isBindable: true)
			{
				Metadata.Category = "Miscellaneous";
			}

			public override object? GetValue(object? owner) => AsOwnerType(owner).Items;

			public override bool TrySetValue(object? owner, object? newValue)
			{
				if (newValue is ItemCollection typedValue)
				{
					var collection = AsOwnerType(owner).Items;
					// Items are merged into the control's existing ItemCollection. For example, a
					// source holding three items is copied to an array and passed to
					// UpdateCollections against the current items.
					return collection.UpdateCollections(typedValue.ToArray());
				}

				return false;
			}

			public override bool TryClearValue(object? owner)
			{
				AsOwnerType(owner).Items.Clear();

				return true;
			}
		}

		#endregion
	}

	private static partial class MediaPlayerElementDescriptor
	{
		#region TransportControlsProperty

		private sealed class TransportControlsProperty : Property<MediaPlayerElement, MediaTransportControls>
		{
			internal TransportControlsProperty() : base((PropertyName)"TransportControls", false, isXamlContent: false, false)
			{
				Metadata.Category = "Interactions";
				Metadata.DisplayPriority = DisplayPriority.High;
			}

			public override object? GetValue(object? owner) => AsOwnerType(owner).TransportControls;

			public override bool TrySetValue(object? owner, object? newValue)
			{
				if (newValue is MediaTransportControls typedValue)
				{
					AsOwnerType(owner).TransportControls = typedValue;
					return true;
				}

				return false;
			}

			public override bool TryClearValue(object? owner)
			{
				// Clearing detaches the transport controls by assigning null, which differs from
				// an unsupported write that returns false.
				AsOwnerType(owner).TransportControls = null;

				return true;
			}
		}
		#endregion
	}

	private static partial class PanelDescriptor
	{
		#region ChildrenProperty

		private sealed class ChildrenProperty : Property<Panel, UIElementCollection>
		{
			internal ChildrenProperty() : base((PropertyName)"Children", false, isXamlContent: true, isBindable: true)
			{
				Metadata.Category = "Common";
			}

			public override object? GetValue(object? owner) => AsOwnerType(owner).Children;

			public override bool TrySetValue(object? owner, object? newValue)
			{
				// Children cannot be replaced through this descriptor; edits happen on the
				// collection returned by GetValue or through TryClearValue.
				return false;
			}

			public override bool TryClearValue(object? owner)
			{
				// Removes every child from the panel and always reports success.
				AsOwnerType(owner).Children.Clear();

				return true;
			}
		}

		#endregion
	}

	private static partial class SpanDescriptor
	{
		#region InlinesProperty

		private sealed partial class InlinesProperty : Property<Span, InlineCollection>
		{
			/// <summary>
			/// Reads, writes and clears all go through _inlinesPropertyManager; this class adds no
			/// logic of its own.
			/// </summary>
			public override object? GetValue(object? element) => _inlinesPropertyManager.GetValue(element);

			public override bool TrySetValue(object? element, object? newValue) => _inlinesPropertyManager.TrySetValue(element, newValue);

			public override bool TryClearValue(object? element) => _inlinesPropertyManager.TryClearValue(element);
		}

		#endregion
	}

	private static partial class TextBlockDescriptor
	{
		#region InlinesProperty

		private sealed partial class InlinesProperty : Property<TextBlock, InlineCollection>
		{
			/// <summary>
			/// Same forwarding as the Span descriptor, with TextBlock as the owner type.
			/// </summary>
			public override object? GetValue(object? element) => _inlinesPropertyManager.GetValue(element);

			public override bool TrySetValue(object? element, object? newValue) => _inlinesPropertyManager.TrySetValue(element, newValue);

			public override bool TryClearValue(object? element) => _inlinesPropertyManager.TryClearValue(element);
		}

		#endregion
	}

	private static partial class ViewboxDescriptor
	{
		#region ChildProperty

		private sealed class ChildProperty : Property<Viewbox, UIElement>
		{
			internal ChildProperty() : base((PropertyName)"Child", false, isXamlContent: true, isBindable: true)
			{
				Metadata.Category = "Common";
			}

			public override object? GetValue(object? owner) => AsOwnerType(owner).Child;

			public override bool TrySetValue(object? owner, object? newValue)
			{
				if (newValue is UIElement typedValue)
				{
					AsOwnerType(owner).Child = typedValue;
					return true;
				}

				return false;
			}

			public override bool TryClearValue(object? owner)
			{
				AsOwnerType(owner).Child = null;
				return true;
			}

			/// <summary>
			/// Unlike the base, this reports that a default is known and that it is null. Callers
			/// can therefore treat an absent child as the unset state.
			/// </summary>
			public override bool TryGetDefaultUnsetValue(object? owner, out object? value)
			{
				value = null;
				return true;
			}
		}
		#endregion
	}

	private static partial class WebView2Descriptor
	{
		#region SourceProperty

		private sealed class SourceProperty : Property<WebView2, WebUri>
		{
			public SourceProperty() : base((PropertyName)"Source", false, isXamlContent: false, isBindable: true)
			{
				Metadata.Category = "Common";
				Metadata.DisplayPriority = DisplayPriority.High;
			}

			/// <summary>
			/// Wraps the platform Uri in a WebUri built from its OriginalString, so the text is
			/// kept as written. A missing source or a non-WebView2 owner yields null.
			/// </summary>
			public override object? GetValue(object? owner)
			{
				if (owner is WebView2 typedOwner && typedOwner?.Source is { } source)
				{
					return new WebUri(source.OriginalString);
				}

				return null;
			}

			public override bool TrySetValue(object? owner, object? newValue)
			{
				if (owner is WebView2 typedOwner && newValue is WebUri { } typedValue)
				{
					// Converts back with WebUri's explicit cast to Uri. A null or non-WebUri value
					// fails the pattern match above and returns false. Clearing is not overridden,
					// so it stays unsupported.
					typedOwner.Source = (Uri)typedValue;

					return true;
				}

				return false;
			}
		}
		#endregion
	}

	private static partial class XUidDescriptor
	{
		#region XUidProperty

		private sealed class XUidProperty : Property<object, string>
		{
			/// <summary>
			/// Identifies the property as Uid with prefix x in the XAML namespace, so it is treated
			/// as the x:Uid directive and not a normal member.
			/// </summary>
			private static readonly PropertyName XUidPropertyName = new("Uid", "x", null, "http://schemas.microsoft.com/winfx/2006/xaml");

			/// <summary>
			/// Typed against object, so this descriptor applies to any owner.
			/// </summary>
			internal XUidProperty() : base(XUidPropertyName, isReadOnly: false, isBindable: false)
			{
				Metadata.Category = "Identity";
				Metadata.DisplayPriority = DisplayPriority.Highest;
			}

			/// <summary>
			/// Returns null whenever TryGetXUid fails, which makes "no Uid" and "cannot read" look
			/// the same to the caller.
			/// </summary>
			public override object? GetValue(object? owner) => owner.TryGetXUid(out var value) ? value : null;

			/// <summary>
			/// Only strings are accepted, so null cannot be set here; removal goes through
			/// TryClearValue, which passes null to TrySetXUid.
			/// </summary>
			public override bool TrySetValue(object? owner, object? newValue) =>
				newValue is string value && owner.TrySetXUid(value);

			public override bool TryClearValue(object? owner) => owner.TrySetXUid(null);
		}
		#endregion
	}
	#endregion
}
