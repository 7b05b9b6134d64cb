/*
 * Property metadata that also exposes its framework DependencyProperty.
 */
using Microsoft.UI.Xaml;

namespace Uno.UI.HotDesign.Logic.Abstractions;

internal interface IDependencyPropertyMetadata : IPropertyMetadata
{
	DependencyProperty DependencyProperty { get; }
}
