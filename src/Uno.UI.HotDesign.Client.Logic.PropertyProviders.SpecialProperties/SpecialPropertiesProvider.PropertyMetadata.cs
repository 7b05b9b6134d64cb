/*
 * Shapes the provider's typed properties and defines the Inlines properties of Span and TextBlock.
 * Both work on their element's inline collection through one static manager each. Both are marked
 * as XAML content and placed in the "Common" category.
 */
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Documents;
using Uno.UI.HotDesign.Client.Logic.ObjectProperties;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.Logic.PropertyProviders.SpecialProperties;

internal sealed partial class SpecialPropertiesProvider
{
	private abstract partial class Property<TOwner, TProperty>
	{
		public IPropertyMetadata Metadata { get; }

		public abstract object? GetValue(object? owner);
	}

	private sealed partial class PropertyMetadata<TOwner, TProperty> : PropertyMetadataBase
	{
	}

	private static partial class SpanDescriptor
	{
		private sealed partial class InlinesProperty
		{
			/// <summary>
			/// One manager per element type, created once and shared by every InlinesProperty
			/// instance; it selects Span.Inlines.
			/// </summary>
			private static readonly InlinesPropertyManager<Span> _inlinesPropertyManager = new(span => span.Inlines);

			/// <summary>
			/// The category is set after the base constructor has built the metadata, which is why
			/// the metadata's Category has a setter.
			/// </summary>
			internal InlinesProperty() : base((PropertyName)"Inlines", isXamlContent: true)
				=> Metadata.Category = "Common";
		}
	}

	private static partial class TextBlockDescriptor
	{
		private sealed partial class InlinesProperty
		{
			private static readonly InlinesPropertyManager<TextBlock> _inlinesPropertyManager = new(textBlock => textBlock.Inlines);

			internal InlinesProperty() : base((PropertyName)"Inlines", isXamlContent: true)
				=> Metadata.Category = "Common";
		}
	}
}
